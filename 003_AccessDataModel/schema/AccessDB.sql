-- Tables of the Access database of FAPConfigurator, one per record class of 003 (src/AccessDataModel):
-- table = class name, one column per simple property, ID = AutoNumber key.
-- Used by the Access engine stand-in (stubs/OleDb) to create a new database file, in SQLite's dialect;
-- the Access type of each column is noted beside it.

CREATE TABLE [Projects] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT, -- AutoNumber
    [ID_Workspace] INTEGER,                 -- Long
    [Folder] TEXT,                          -- Text
    [Date] DATETIME,                        -- Date/Time
    [Autore] TEXT                           -- Text
);

CREATE TABLE [Configurations] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT, -- AutoNumber
    [ID_Projects] INTEGER,                  -- Long
    [Creatore] TEXT,                        -- Text
    [Data] TEXT,                            -- Text
    [Description] TEXT,                     -- Text
    [Folder] TEXT,                          -- Text
    [Ripristino] SMALLINT,                  -- Integer
    [DataRipristino] TEXT,                  -- Text
    [DescrRipristino] TEXT                  -- Text
);

CREATE TABLE [Centrali] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT, -- AutoNumber
    [Address] INTEGER,                      -- Long
    [AdeguamentoSensori] INTEGER,           -- Long
    [AlGsGcMn] TEXT,                        -- Text
    [BeepDisabled] BIT,                     -- Yes/No
    [ComandiAT_1] TEXT,                     -- Text
    [ComandiAT_2] TEXT,                     -- Text
    [ComandiAT_3] TEXT,                     -- Text
    [CR_TimeStamp] TEXT,                    -- Text
    [FineGiornoHHMM] TEXT,                  -- Text
    [IdCentrale] TEXT,                      -- Text
    [InizioGiornoHHMM] TEXT,                -- Text
    [LineeVideo1] TEXT,                     -- Text
    [LineeVideo2] TEXT,                     -- Text
    [LineeVideo3] TEXT,                     -- Text
    [LineeVideo4] TEXT,                     -- Text
    [LineeVideo5] TEXT,                     -- Text
    [LineeVideo6] TEXT,                     -- Text
    [LineeVideo7] TEXT,                     -- Text
    [LineeVideo8] TEXT,                     -- Text
    [Lingue] TEXT,                          -- Text
    [LMMGVSD] TEXT,                         -- Text
    [LSB_FIRMW_PRINTER] INTEGER,            -- Long
    [Master] BIT,                           -- Yes/No
    [MAX_LINEE] SMALLINT,                   -- Integer
    [MAX_PUNTI] INTEGER,                    -- Long
    [MDM_BMP_EXCLU] INTEGER,                -- Long
    [MDM_TIPO] INTEGER,                     -- Long
    [MdmEscluso] BIT,                       -- Yes/No
    [MdmPresente] BIT,                      -- Yes/No
    [MdmPwd] TEXT,                          -- Text
    [ModoOperativo] INTEGER,                -- Long
    [MSB_FIRMW_PRINTER] INTEGER,            -- Long
    [need_sync] SMALLINT,                   -- Integer
    [NomeImpianto] TEXT,                    -- Text
    [NumeroTelefonico] TEXT,                -- Text
    [OrarioAdeguaSensoriHHMM] TEXT,         -- Text
    [Passwd1] TEXT,                         -- Text
    [Passwd10] TEXT,                        -- Text
    [Passwd2] TEXT,                         -- Text
    [Passwd3] TEXT,                         -- Text
    [Passwd4] TEXT,                         -- Text
    [Passwd5] TEXT,                         -- Text
    [Passwd6] TEXT,                         -- Text
    [Passwd7] TEXT,                         -- Text
    [Passwd8] TEXT,                         -- Text
    [Passwd9] TEXT,                         -- Text
    [PrnEsclusa] BIT,                       -- Yes/No
    [PrnPresente] BIT,                      -- Yes/No
    [PwdAttive] BIT,                        -- Yes/No
    [ReleAllarmeAbilitato] BIT,             -- Yes/No
    [ReleAllarmeRitardo] INTEGER,           -- Long
    [ReleGuastoAbilitato] BIT,              -- Yes/No
    [ReleGuastoRitardo] INTEGER,            -- Long
    [ReleMultiusoAbilitato] BIT,            -- Yes/No
    [ReleMultiusoModo] INTEGER,             -- Long
    [ReleMultiusoRitardo] INTEGER,          -- Long
    [ReleSirenaAbilitato] BIT,              -- Yes/No
    [ReleSirenaModo] INTEGER,               -- Long
    [ReleSirenaRitardo] INTEGER,            -- Long
    [REV_FIRMW_PRINTER] INTEGER,            -- Long
    [RevisioneFw] INTEGER,                  -- Long
    [RevisioneHw] INTEGER,                  -- Long
    [RubricaALGSGCMN] TEXT,                 -- Text
    [RubricaMdm_1] TEXT,                    -- Text
    [RubricaMdm_2] TEXT,                    -- Text
    [RubricaMdm_3] TEXT,                    -- Text
    [RubricaMdm_4] TEXT,                    -- Text
    [TempoHotel] INTEGER,                   -- Long
    [TempoVerAllarme] INTEGER,              -- Long
    [ID_Configurations] INTEGER             -- Long
);

CREATE TABLE [Comunicazione] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT, -- AutoNumber
    [ID_Centrale] INTEGER,                  -- Long
    [LAN_MACADDR] TEXT,                     -- Text
    [LAN_IP] TEXT,                          -- Text
    [LAN_SUBNETMASK] TEXT,                  -- Text
    [LAN_GATEWAY] TEXT,                     -- Text
    [LAN_DNS1] TEXT,                        -- Text
    [LAN_DNS2] TEXT,                        -- Text
    [LAN_DHCP] BIT,                         -- Yes/No
    [LAN_NAME] TEXT,                        -- Text
    [LAN_PORT] SMALLINT,                    -- Integer
    [USB_DEVICE] TEXT,                      -- Text
    [USB_REPORT_ID] INTEGER,                -- Long
    [COM_NUMBER] INTEGER,                   -- Long
    [COM_BAUD] INTEGER,                     -- Long
    [COM_PARITY] INTEGER,                   -- Long
    [COM_DATABITS] INTEGER,                 -- Long
    [COM_STOP] INTEGER,                     -- Long
    [MODEM_TEL_NUMBER] TEXT,                -- Text
    [MODEM_DEVNAME] TEXT                    -- Text
);

CREATE TABLE [Cronologico] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT, -- AutoNumber
    [ID_Centrale] INTEGER,                  -- Long
    [validflag] SMALLINT,                   -- Integer
    [Contatore] SMALLINT,                   -- Integer
    [raw_buffer] TEXT,                      -- Text
    [Ore] SMALLINT,                         -- Integer
    [Minuti] SMALLINT,                      -- Integer
    [Giorno] SMALLINT,                      -- Integer
    [Mese] SMALLINT,                        -- Integer
    [Anno] SMALLINT,                        -- Integer
    [Tipo] SMALLINT,                        -- Integer
    [Info0] SMALLINT,                       -- Integer
    [Info1] SMALLINT,                       -- Integer
    [Info2] SMALLINT,                       -- Integer
    [Info3] SMALLINT,                       -- Integer
    [Decode_Centrale] TEXT,                 -- Text
    [SECONDI] INTEGER,                      -- Long
    [UserCounter] INTEGER                   -- Long
);

CREATE TABLE [Grp_Punti] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT, -- AutoNumber
    [ID_CENTRALE] INTEGER,                  -- Long
    [NUMERO] INTEGER,                       -- Long
    [STATO] INTEGER,                        -- Long
    [TIPO] INTEGER,                         -- Long
    [MODO] INTEGER,                         -- Long
    [BITMAP0] INTEGER,                      -- Long
    [BITMAP1] INTEGER,                      -- Long
    [TMR_SENS] INTEGER,                     -- Long
    [TMR_POINT] INTEGER,                    -- Long
    [DELAY_ADD] INTEGER,                    -- Long
    [PESO] INTEGER,                         -- Long
    [Dispositivi] VARCHAR(200),             -- Text(200)
    [Attuatori] VARCHAR(200),               -- Text(200)
    [Descrizione] TEXT,                     -- Text
    [need_sync] INTEGER                     -- Long
);

CREATE TABLE [Grp_Zone] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT, -- AutoNumber
    [ID_CENTRALE] INTEGER,                  -- Long
    [NUMERO] INTEGER,                       -- Long
    [STATO] INTEGER,                        -- Long
    [TIPO] INTEGER,                         -- Long
    [MODO] INTEGER,                         -- Long
    [BITMAP0] INTEGER,                      -- Long
    [BITMAP1] INTEGER,                      -- Long
    [TMR_SENS] INTEGER,                     -- Long
    [TMR_POINT] INTEGER,                    -- Long
    [DELAY_ADD] INTEGER,                    -- Long
    [PESO] INTEGER,                         -- Long
    [ZONE] VARCHAR(200),                    -- Text(200)
    [ATTUATORI] VARCHAR(200),               -- Text(200)
    [Descrizione] TEXT,                     -- Text
    [need_sync] SMALLINT                    -- Integer
);

CREATE TABLE [Linee] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT, -- AutoNumber
    [ID_Centrale] INTEGER,                  -- Long
    [NumeroLinea] SMALLINT,                 -- Integer
    [Presente] BIT,                         -- Yes/No
    [Esclusa] BIT,                          -- Yes/No
    [Aperta] BIT,                           -- Yes/No
    [need_sync] SMALLINT                    -- Integer
);

CREATE TABLE [Pannelli] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT, -- AutoNumber
    [ID_Centrale] INTEGER,                  -- Long
    [Numero] INTEGER,                       -- Long
    [Stato] INTEGER,                        -- Long
    [Produzione] INTEGER,                   -- Long
    [Revisione] INTEGER,                    -- Long
    [Nome] TEXT,                            -- Text
    [need_sync] SMALLINT                    -- Integer
);

CREATE TABLE [Punti] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT, -- AutoNumber
    [ID_Linea] INTEGER,                     -- Long
    [ID_Centrale] INTEGER,                  -- Long
    [NumeroLinea] INTEGER,                  -- Long
    [NumeroPunto] SMALLINT,                 -- Integer
    [Tipo] INTEGER,                         -- Long
    [Status] INTEGER,                       -- Long
    [Config] INTEGER,                       -- Long
    [Misura1] INTEGER,                      -- Long
    [Misura2] INTEGER,                      -- Long
    [Misura3Tmr1] INTEGER,                  -- Long
    [Timer2] INTEGER,                       -- Long
    [ModoAttivazione] INTEGER,              -- Long
    [Bitmap0] INTEGER,                      -- Long
    [Bitmap1] INTEGER,                      -- Long
    [Zona] INTEGER,                         -- Long
    [Peso] INTEGER,                         -- Long
    [Nome] TEXT,                            -- Text
    [Feedback_T] SMALLINT,                  -- Integer
    [HoldOff_T] SMALLINT,                   -- Integer
    [Reset_T] SMALLINT,                     -- Integer
    [need_sync] SMALLINT                    -- Integer
);

CREATE TABLE [Slave] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT, -- AutoNumber
    [Numero] INTEGER,                       -- Long
    [ID_Centrale] INTEGER,                  -- Long
    [Abilitata] BIT,                        -- Yes/No
    [Descrizione] TEXT,                     -- Text
    [Identificatore] INTEGER                -- Long
);

CREATE TABLE [Zone] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT, -- AutoNumber
    [Attuatori] VARCHAR(200),               -- Text(200)
    [Bitmap0] INTEGER,                      -- Long
    [Bitmap1] INTEGER,                      -- Long
    [Delay_add] INTEGER,                    -- Long
    [Descrizione] TEXT,                     -- Text
    [ID_Centrale] INTEGER,                  -- Long
    [Modo] INTEGER,                         -- Long
    [need_sync] INTEGER,                    -- Long
    [NumeroZona] INTEGER,                   -- Long
    [Peso] INTEGER,                         -- Long
    [Stato] INTEGER,                        -- Long
    [Tipo] INTEGER,                         -- Long
    [Tmr_point] INTEGER,                    -- Long
    [Tmr_sens] INTEGER                      -- Long
);

