/*
 * Copies a loaded project and its event history into the Access data model, one table at a time.
 * Each Map method builds row objects from sourceProject, or from sourceCrono for the history. It
 * asks ws.DbAccessContext for an ID through an Add call, then passes the row to the matching
 * Insert call. Child rows take their parent IDs from the first entry at each level of
 * DbAccessContext.Root, so Root must already hold a project, a configuration under it and a panel
 * under that; in this class those rows come from MapProjectsDataModel, MapConfigurationDataModel
 * and MapCentraleDataModel. MapToCronoData must run before MapCronologicoDataModel, and every Map
 * method returns true, so a failure shows only as an exception.
 */
using System;
using System.Collections.Generic;
using SirFire3.AppEngine.DataTypes;
using SirFire3.AppEngine.Engine.Chronological;
using LibFAPDataModel;
using System.Data.OleDb;
using AccessDataModel;

namespace ZalriVel.Engine{
    /// <summary>
    /// Holds one source project for its lifetime and writes through the Workspace singleton's
    /// DbAccessContext rather than a context of its own.
    /// </summary>
    internal class MapToAccessProject{
        /// <summary>
        /// The project being converted; set only by the constructor and read by every Map method
        /// except MapCronologicoDataModel.
        /// </summary>
        private MellaRio.FAPDataModel sourceProject = null;
        /// <summary>
        /// Event history read by MapCronologicoDataModel; it stays null until MapToCronoData is
        /// called.
        /// </summary>
        private MellaRio.ChronoDataModel sourceCrono = null;
        /// <summary>
        /// Target database context holder, taken from Workspace.GetInstance in the constructor.
        /// </summary>
        Workspace ws { get; set; } = null;
        /// <summary>
        /// Only stores the project reference; no row is written until a Map method is called.
        /// </summary>
        public MapToAccessProject(MellaRio.FAPDataModel _in){
            sourceProject = _in;
            ws = Workspace.GetInstance();
        }
        /// <summary>
        /// Replaces a null argument with a new, empty ChronoDataModel, so sourceCrono is set after
        /// this call whatever is passed.
        /// </summary>
        public void MapToCronoData(MellaRio.ChronoDataModel _in){
            if (_in != null){
                sourceCrono = _in;
            }else{
                sourceCrono = new MellaRio.ChronoDataModel();
            }
        }

        /// <summary>
        /// Builds the single project row; name must not be null, since its Length is read, and the
        /// workspace ID is fixed at 1.
        /// </summary>
        public bool MapProjectsDataModel(string name){
            Projects item = new Projects();
            item.ID_Workspace = 1;
            // Folder keeps at most 50 characters: a 60-character name is cut to its first 50,
            // while a 20-character one is kept whole.
            if(name.Length > 50){
                item.Folder = name.Substring(0, 50);
            }else{
                item.Folder = name;
            }
            // An empty or missing saved date falls back to the current time; a given one must parse
            // with DateTime.Parse under the current culture, or this throws.
            if (string.IsNullOrEmpty(sourceProject.Configurazione.Data.Data)) {
                item.Date = DateTime.Now;
            } else{
                item.Date = DateTime.Parse(sourceProject.Configurazione.Data.Data);
            }
            // The text form of the brand value is stored, lowercased, as the author field.
            item.Autore = sourceProject.Configurazione.Data.Brand.ToString().ToLower();
            // AddProjects supplies the ID written back onto the row before InsertProjects receives
            // it; every Map method follows this Add-then-Insert order.
            item.ID = ws.DbAccessContext.AddProjects(item);
            ws.DbAccessContext.InsertProjects(item);
            return true;
        }
        /// <summary>
        /// Builds the configuration row under the first project in Root, copying author,
        /// description and date text from the source configuration.
        /// </summary>
        public bool MapConfigurationDataModel(){
            Configurations item = new Configurations();
            item.ID_Projects = ws.DbAccessContext.Root[0].ID;
            item.Creatore = sourceProject.Configurazione.Data.Autore;
            // The date stays text here: an empty one becomes DateTime.Now.ToString() in the
            // current culture's format, otherwise the saved string is copied without parsing.
            if(string.IsNullOrEmpty(sourceProject.Configurazione.Data.Data)){
                item.Data = DateTime.Now.ToString();
            }else{
                item.Data = sourceProject.Configurazione.Data.Data;
            }
            item.Description = sourceProject.Configurazione.Data.Descrizione;
            // The restore date starts equal to the configuration date, and the restore description
            // gets a fixed default text.
            item.DataRipristino = item.Data;
            item.DescrRipristino = "Nessuna descrizione";
            item.ID = ws.DbAccessContext.AddConfigurations(item);
            ws.DbAccessContext.InsertConfigurations(item);
            return true;
        }
        /// <summary>
        /// Builds the panel row under the first configuration in Root, flattening the source
        /// panel's general, display, modem, maintenance and relay settings into one record.
        /// </summary>
        public bool MapCentraleDataModel(){
            Centrali item = new Centrali();
            item.ID_Configurations = ws.DbAccessContext.Root[0].Configurations[0].ID;
            // Same date fallback as the configuration row: the saved text, or the current time as
            // text when it is empty.
            if(string.IsNullOrEmpty(sourceProject.Configurazione.Data.Data)){
                item.CR_TimeStamp = DateTime.Now.ToString();
            }else{
                item.CR_TimeStamp = sourceProject.Configurazione.Data.Data;
            }
            item.NomeImpianto = sourceProject.Centrale.Generale.Descrizione;
            item.Address = (int)sourceProject.Centrale.Generale.Indirizzo; // Address(MAX_CODED_VALUE)
            item.RevisioneHw = 14;
            // Only the first element of FirmwareCode is stored as the firmware revision.
            item.RevisioneFw = (int)sourceProject.Centrale.Generale.FirmwareCode[0];
            item.MAX_LINEE = (Int16)sourceProject.Centrale.Generale.NumeroLinee;
            item.MAX_PUNTI = 128;
            item.TempoVerAllarme = (int)sourceProject.Centrale.Generale.TempoVerificaAllarme;
            item.TempoHotel = (int)sourceProject.Centrale.Generale.TempoRicaricaHotel;
            item.Master = sourceProject.Centrale.MasterSlave.IsMaster;
            // The source holds whether the beep is enabled and the row holds whether it is
            // disabled, so the value is inverted.
            item.BeepDisabled = !sourceProject.Centrale.Generale.BeepAbilitato;
            item.PwdAttive = sourceProject.Centrale.Generale.PasswordAbilitato;
            // An excluded printer counts as present as well as excluded; a state outside the three
            // cases leaves both flags at the row's defaults.
            switch (sourceProject.Centrale.Generale.StampanteState.Value) {
            case Centrale_Generale.StampanteState_e.NonPresente:
                item.PrnPresente = false;
                item.PrnEsclusa = false;
                break;
            case Centrale_Generale.StampanteState_e.Presente:
                item.PrnPresente = true;
                item.PrnEsclusa = false;
                break;
            case Centrale_Generale.StampanteState_e.Esclusa:
                item.PrnPresente = true;
                item.PrnEsclusa = true;
                break;
            }
            // The language enum is stored as its numeric value in decimal text, not as its name.
            item.Lingue = ((int)sourceProject.Centrale.Generale.Lingua).ToString(); 
            item.Passwd1 = sourceProject.Centrale.Generale.Pwd01; 
            item.Passwd2 = sourceProject.Centrale.Generale.Pwd02; 
            item.Passwd3 = sourceProject.Centrale.Generale.Pwd03; 
            item.Passwd4 = sourceProject.Centrale.Generale.Pwd04; 
            item.Passwd5 = sourceProject.Centrale.Generale.Pwd05; 
            item.Passwd6 = sourceProject.Centrale.Generale.Pwd06; 
            item.Passwd7 = sourceProject.Centrale.Generale.Pwd07; 
            item.Passwd8 = sourceProject.Centrale.Generale.Pwd08; 
            item.Passwd9 = sourceProject.Centrale.Generale.Pwd09; 
            item.Passwd10 = sourceProject.Centrale.Generale.Pwd10;
            // The four idle display lines go to LineeVideo1-4 and the four alarm lines to
            // LineeVideo5-8, so each array needs at least four entries.
            item.LineeVideo1 = sourceProject.Centrale.LineeVideo.Riposo[0];
            item.LineeVideo2 = sourceProject.Centrale.LineeVideo.Riposo[1];
            item.LineeVideo3 = sourceProject.Centrale.LineeVideo.Riposo[2];
            item.LineeVideo4 = sourceProject.Centrale.LineeVideo.Riposo[3];
            item.LineeVideo5 = sourceProject.Centrale.LineeVideo.Allarme[0];
            item.LineeVideo6 = sourceProject.Centrale.LineeVideo.Allarme[1];
            item.LineeVideo7 = sourceProject.Centrale.LineeVideo.Allarme[2];
            item.LineeVideo8 = sourceProject.Centrale.LineeVideo.Allarme[3];

            // Modem present (not connected) and excluded set the modem flags as the Access-to-project
            // mapping reads them back; any other state counts as no modem.
            if(sourceProject.Centrale.Modem.ModemState == Centrale_Modem.ModemState_e.NonPresent){
                item.MdmPresente = false;
                item.MdmEscluso = false;
            }else if (sourceProject.Centrale.Modem.ModemState == Centrale_Modem.ModemState_e.PresentNotConnected){ 
                item.MdmPresente = true;
                item.MdmEscluso = false;
            }else if (sourceProject.Centrale.Modem.ModemState == Centrale_Modem.ModemState_e.ModemExcluded){
                item.MdmPresente = true;
                item.MdmEscluso = true;
            }else{
                item.MdmPresente = false;
                item.MdmEscluso = false;
            }

            item.MdmPwd = sourceProject.Centrale.Modem.PwdModem;
            item.ModoOperativo = 0;
            item.ComandiAT_1 = sourceProject.Centrale.Modem.AtCommand[0];
            item.ComandiAT_2 = sourceProject.Centrale.Modem.AtCommand[1];
            item.ComandiAT_3 = sourceProject.Centrale.Modem.AtCommand[2];
            item.RubricaMdm_1 = sourceProject.Centrale.Modem.PhoneNum[0];
            item.RubricaMdm_2 = sourceProject.Centrale.Modem.PhoneNum[1];
            item.RubricaMdm_3 = sourceProject.Centrale.Modem.PhoneNum[2];
            item.RubricaMdm_4 = sourceProject.Centrale.Modem.PhoneNum[3];
            item.RubricaALGSGCMN = "0000000000000000";
            // Times are written as a two-digit hour, a dot and a two-digit minute: 7:05 becomes
            // "07.05".
            item.InizioGiornoHHMM = sourceProject.Centrale.Manutenzione.OraInizio.Hour.ToString("D2") + "." + sourceProject.Centrale.Manutenzione.OraInizio.Minute.ToString("D2");
            item.FineGiornoHHMM = sourceProject.Centrale.Manutenzione.OraFine.Hour.ToString("D2") + "." + sourceProject.Centrale.Manutenzione.OraFine.Minute.ToString("D2");
            item.LMMGVSD = "";
            // One character per day flag, in array order: flags true, false, true give "101", so
            // the string is as long as AttivazioneGiorno.
            for (int i = 0; i < sourceProject.Centrale.Manutenzione.AttivazioneGiorno.Length;i++){
                if (sourceProject.Centrale.Manutenzione.AttivazioneGiorno[i]){
                    item.LMMGVSD += "1";
                }else{
                    item.LMMGVSD += "0";
                }
            }
            item.AdeguamentoSensori = (int)sourceProject.Centrale.Manutenzione.Periodo.Value;
            item.OrarioAdeguaSensoriHHMM = sourceProject.Centrale.Manutenzione.Orario.Hour.ToString("D2") + "." + sourceProject.Centrale.Manutenzione.Orario.Minute.ToString("D2");
            // The alarm relay counts as enabled when either the siren output or the siren relay is
            // set.
            item.ReleAllarmeAbilitato = sourceProject.Centrale.Rele.UscitaSirena || sourceProject.Centrale.Rele.ReleSirena;
            item.ReleAllarmeRitardo = (int)sourceProject.Centrale.Rele.ReleSirenaRitardo;
            item.ReleSirenaModo = 0;
            item.ReleGuastoAbilitato = sourceProject.Centrale.Rele.ReleGuasto;
            item.ReleGuastoRitardo = (int)sourceProject.Centrale.Rele.ReleGuastoRitardo;
            item.need_sync = 0;
            item.LSB_FIRMW_PRINTER = 0;
            item.MSB_FIRMW_PRINTER = 0;
            item.MDM_TIPO = (int)sourceProject.Centrale.Modem.ModemType;
            item.MDM_BMP_EXCLU = 0;

            item.ID = ws.DbAccessContext.AddCentrali(item);
            ws.DbAccessContext.InsertCentrali(item);
            return true;
        }
        /// <summary>
        /// Adds one line row per source line, numbered from 0 in array order and all under the
        /// first panel in Root; MapPuntiDataModel later looks the rows up by that index.
        /// </summary>
        public bool MapLineeDataModel(){
            for(int i =0;i<sourceProject.Linee.Linee.Length;i++){
                Linee item = new Linee();
                item.ID_Centrale = ws.DbAccessContext.Root[0].Configurations[0].Centrale[0].ID; // ID Centrale
                item.NumeroLinea = (Int16)i;
                item.Presente = sourceProject.Linee.Linee[i].Presente;
                item.Esclusa = sourceProject.Linee.Linee[i].Esclusa;
                item.Aperta = sourceProject.Linee.Linee[i].Aperta;
                item.need_sync = 0;
                item.ID = ws.DbAccessContext.AddLinee(item);
                ws.DbAccessContext.InsertLinea(item);
            }
            return true;
        }
        /// <summary>
        /// Reads Punti as a 16 by 128 grid, so the source grid needs at least those bounds and the
        /// panel's line rows must reach index 15.
        /// </summary>
        public bool MapPuntiDataModel(){
            // Writes all 128 points of each of the 16 lines, not present ones included, under the
            // line rows just added (their index is the line number).
            for (int i = 0; i < 16; i++){
                for (int k = 0; k < 128; k++){
                    Punto p = sourceProject.Punti.Punti[i, k];
                    Punti item = new Punti();
                    item.ID_Linea = ws.DbAccessContext.Root[0].Configurations[0].Centrale[0].Linee[i].ID;
                    item.ID_Centrale = ws.DbAccessContext.Root[0].Configurations[0].Centrale[0].ID; // ID Centrale
                    // Line and point are numbered from 0, following array order.
                    item.NumeroLinea = i;
                    item.NumeroPunto = (Int16)k;
                    // The raw fields, as the point is sent to the panel.
                    item.Tipo = (int)p.Tipo.Value;
                    item.Status = p.Stato;
                    item.Config = p.Config;
                    item.Misura1 = p.Measure1;
                    item.Misura2 = p.Measure2;
                    item.Misura3Tmr1 = p.Timer1;
                    item.Timer2 = p.Timer2;
                    item.ModoAttivazione = p.ModoAttuatore;
                    item.Bitmap0 = p.Bitmap0;
                    item.Bitmap1 = p.Bitmap1;
                    item.Zona = p.Zona;
                    item.Peso = p.Peso;
                    item.Nome = p.Descrizione;
                    // Only output modules have hold-off and feedback times; no point type has a
                    // reset time.
                    if (p is Punto_03ModuloUscita){
                        item.HoldOff_T = ((Punto_03ModuloUscita)p).TempoHoldOff;
                        item.Feedback_T = ((Punto_03ModuloUscita)p).TempoFeedback;
                    }
                    item.Reset_T = 0;
                    item.need_sync = 0;
                    item.ID = ws.DbAccessContext.AddPunti(item);
                    ws.DbAccessContext.InsertPunti(item);
                }
            }
            return true;
        }
        /// <summary>
        /// Adds one zone row per source zone, numbered from 0; for each zone it also scans every
        /// point of the 16 by 128 grid for output modules assigned to it.
        /// </summary>
        public bool MapZoneDataModel(){ 
            for (int i = 0; i < sourceProject.Zone.Zone.Length; i++){
                Zone item = new Zone();
                item.ID_Centrale = ws.DbAccessContext.Root[0].Configurations[0].Centrale[0].ID; // ID Centrale
                item.NumeroZona = i;
                item.Stato = (int)sourceProject.Zone.Zone[i].State;
                // Type and both delays are stored one lower than in the source: a source type of 1
                // is written as 0.
                item.Tipo = (int)sourceProject.Zone.Zone[i].Tipo - 1;
                item.Modo = (int)sourceProject.Zone.Zone[i].Modo;
                item.Bitmap0 = (int)sourceProject.Zone.Zone[i].Bitmap0;
                item.Bitmap1 = (int)sourceProject.Zone.Zone[i].Bitmap1;
                item.Tmr_sens = (int)sourceProject.Zone.Zone[i].RitardoSensori - 1;
                item.Tmr_point = (int)sourceProject.Zone.Zone[i].RitardoPulsante - 1;
                item.Peso = (int)sourceProject.Zone.Zone[i].Peso;
                item.Descrizione = sourceProject.Zone.Zone[i].Descrizione;
                // cerco gli attuatori della zona
                string mAttuatori = "";
                // scorro le linee
                for (int j = 0; j < 16; j++){
                    // scorro i punti
                    for (int k = 0; k < 128; k++){
                        // The type check comes before the cast, so only output-module points are
                        // cast to Punto_03ModuloUscita.
                        if (sourceProject.Punti.Punti[j, k].Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita){
                            if (((Punto_03ModuloUscita)sourceProject.Punti.Punti[j, k]).isInZone(i)){
                                string mLinea = j.ToString("X2");
                                string mPunto = k.ToString("X2");
                                mAttuatori = mAttuatori + mLinea + mPunto;
                            }
                        }
                    }
                }
                // riempimento
                mAttuatori = mAttuatori.PadRight(200, 'F');
                item.Attuatori = mAttuatori;
                item.need_sync = 0;
                item.ID = ws.DbAccessContext.AddZone(item);
                ws.DbAccessContext.InsertZone(item);
            }
            return true;
        }
        /// <summary>
        /// Adds 240 point-group rows, numbered 0 to 239; output modules in a group go to Attuatori
        /// and every other present point goes to Dispositivi.
        /// </summary>
        public bool MapGrpPuntiDataModel() {
            for (int i = 0; i < 240; i++) {
                Grp_Punti item = new Grp_Punti();
                item.ID_CENTRALE = ws.DbAccessContext.Root[0].Configurations[0].Centrale[0].ID; // ID Centrale
                item.NUMERO = i;
                item.STATO = (int)sourceProject.GrpPunti.GrpPunti[i].State;
                // Type, both delays and weight are stored one lower than in the source, while
                // state, mode and bitmaps are copied unchanged.
                item.TIPO = (int)sourceProject.GrpPunti.GrpPunti[i].Tipo - 1;
                item.MODO = (int)sourceProject.GrpPunti.GrpPunti[i].Modo;
                item.BITMAP0 = (int)sourceProject.GrpPunti.GrpPunti[i].Bitmap0;
                item.BITMAP1 = (int)sourceProject.GrpPunti.GrpPunti[i].Bitmap1;
                item.TMR_SENS = sourceProject.GrpPunti.GrpPunti[i].RitardoSensore - 1;
                item.TMR_POINT = sourceProject.GrpPunti.GrpPunti[i].RitardoPulsante - 1;
                // No extra delay is carried over; it is written as 0 for every group.
                item.DELAY_ADD = 0;
                item.PESO = sourceProject.GrpPunti.GrpPunti[i].Peso - 1;

                // cerco gli attuatori e i dispositivi del gruppo punti
                string mAttuatori = "";
                string mDispositivi = "";
                // scorro le linee
                for (int j = 0; j < 16; j++){
                    // scorro i punti
                    for (int k = 0; k < 128; k++){
                        if (sourceProject.Punti.Punti[j, k].Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita){
                            // Membership is read from the point's GrpPunti list of group numbers,
                            // and each point is scanned once, so it adds at most one entry per
                            // group.
                            if (sourceProject.Punti.Punti[j, k].GrpPunti.Contains(i)){
                                string tipo = j.ToString("X2");
                                string modulo = k.ToString("X2");
                                mAttuatori = mAttuatori + tipo + modulo;
                            }
                        }else if (sourceProject.Punti.Punti[j, k].Tipo.Value != Punto.Tipo_e._00_Non_presente){
                            if (sourceProject.Punti.Punti[j, k].GrpPunti.Contains(i)){
                                string loop = j.ToString("X2");
                                string punto = k.ToString("X2");
                                mDispositivi = mDispositivi + loop + punto;
                            }
                        }
                    }
                }
                // riempimento
                mAttuatori = mAttuatori.PadRight(200, 'F');
                mDispositivi = mDispositivi.PadRight(200, 'F');
                item.Attuatori = mAttuatori;
                item.Dispositivi = mDispositivi;
                item.Descrizione = sourceProject.GrpPunti.GrpPunti[i].Descrizione;
                item.need_sync = 0;
                item.ID = ws.DbAccessContext.AddGrp_Punti(item);
                ws.DbAccessContext.InsertGrpPunti(item);
            }
            return true;
        }
        /// <summary>
        /// Adds 240 zone-group rows, each listing the output modules and the zones assigned to that
        /// group.
        /// </summary>
        public bool MapGrpZoneDataModel(){
            for (int i = 0; i < 240; i++){
                Grp_Zone item = new Grp_Zone();
                item.ID_CENTRALE = ws.DbAccessContext.Root[0].Configurations[0].Centrale[0].ID; // ID Centrale
                item.NUMERO = i;
                item.STATO = (int)sourceProject.GrpZone.GrpZone[i].State;
                item.TIPO = (int)sourceProject.GrpZone.GrpZone[i].Tipo - 1;
                item.MODO = (int)sourceProject.GrpZone.GrpZone[i].Modo;
                item.BITMAP0 = (int)sourceProject.GrpZone.GrpZone[i].Bitmap0;
                item.BITMAP1 = (int)sourceProject.GrpZone.GrpZone[i].Bitmap1;
                // The group delay and weight are stored one lower than in the source; zone groups
                // have no separate point delay.
                item.TMR_SENS = sourceProject.GrpZone.GrpZone[i].RitardoGruppo - 1;
                item.DELAY_ADD = 0;
                item.PESO = sourceProject.GrpZone.GrpZone[i].Peso - 1;
                // cerco gli attuatori e le zone del gruppo zone
                string mAttuatori = "";
                string mZone = "";
                // scorro le linee

                for (int j = 0; j < 16; j++){
                    // scorro i punti
                    for (int k = 0; k < 128; k++){
                        if (sourceProject.Punti.Punti[j, k].Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita){
                            // IL GRUPPO ZONA CONTIENE UN ATTUATORE CHE E' CONTENUTO IN UNA ZONA
                            if (((Punto_03ModuloUscita)sourceProject.Punti.Punti[j, k]).GrpZone.Contains(i)){
                                string tipo = j.ToString("X2");
                                string modulo = k.ToString("X2");
                                mAttuatori = mAttuatori + tipo + modulo;
                            }
                        }
                    }
                }

                // Zones are checked by index from 0 to 479, so the source zone array needs at
                // least 480 entries.
                for (int j = 0; j < 480; j++){
                    if (sourceProject.Zone.Zone[j].GrpZone.Contains(i)){
                        // Zone entries are the zone number in four hex digits: zone 300 gives
                        // "012C", so 50 zones fill the 200-character field.
                        string desc = j.ToString("X4");
                        mZone = mZone + desc;
                    }
                }
                // riempimento
                mAttuatori = mAttuatori.PadRight(200, 'F');
                mZone = mZone.PadRight(200, 'F');
                item.ATTUATORI = mAttuatori;
                item.ZONE = mZone;
                item.Descrizione = sourceProject.GrpZone.GrpZone[i].Descrizione;
                item.need_sync = 0;
                item.ID = ws.DbAccessContext.AddGrp_Zone(item);
                ws.DbAccessContext.InsertGrpZone(item);
            }
            return true;
        }

        /// <summary>
        /// Adds 16 remote-panel rows; each row's number is the source ID minus one, so ID 1 becomes
        /// panel 0, and the state is stored as its enum value.
        /// </summary>
        public bool MapPannelliDataModel(){
            for (int i = 0; i < 16; i++){
                Pannelli item = new Pannelli();
                item.ID_Centrale = ws.DbAccessContext.Root[0].Configurations[0].Centrale[0].ID; // ID Centrale
                item.Numero = sourceProject.PannelliRemoti.PannelliRemoti[i].ID-1;
                item.Stato = (int)sourceProject.PannelliRemoti.PannelliRemoti[i].State.Value;
                item.Nome = sourceProject.PannelliRemoti.PannelliRemoti[i].Descrizione;
                item.need_sync = 0;
                item.ID = ws.DbAccessContext.AddPannelli(item);
                ws.DbAccessContext.InsertPannelli(item);
            }
            return true;
        }

        /// <summary>
        /// Builds the single network row for the panel, turning the byte arrays of the source
        /// settings into text.
        /// </summary>
        public bool MapComunicazioneDataModel(){
            Comunicazione item = new Comunicazione();
            item.ID_Centrale = ws.DbAccessContext.Root[0].Configurations[0].Centrale[0].ID;
            // This 0 is overwritten by the ID that AddComunicazione returns.
            item.ID = 0;
            // GetMAC gives six upper-case hex pairs joined by '-', and GetIP gives dotted decimal;
            // a null array or one of the wrong length stores null.
            item.LAN_MACADDR = Utils.GetMAC(sourceProject.Centrale.ParametriComunicazione.MAC);
            item.LAN_IP = Utils.GetIP(sourceProject.Centrale.ParametriComunicazione.IP);
            item.LAN_SUBNETMASK = Utils.GetIP(sourceProject.Centrale.ParametriComunicazione.Subnet);
            item.LAN_GATEWAY = Utils.GetIP(sourceProject.Centrale.ParametriComunicazione.Gateway);
            item.LAN_DNS1 = Utils.GetIP(sourceProject.Centrale.ParametriComunicazione.DNS1);
            item.LAN_DNS2 = Utils.GetIP(sourceProject.Centrale.ParametriComunicazione.DNS2);
            item.LAN_DHCP = sourceProject.Centrale.ParametriComunicazione.DHCP;
            item.LAN_NAME = sourceProject.Centrale.ParametriComunicazione.Hostname;
            item.LAN_PORT = (Int16)sourceProject.Centrale.ParametriComunicazione.Port;
            item.ID = ws.DbAccessContext.AddComunicazione(item);

            ws.DbAccessContext.InsertComunicazione(item);



            return true;
        }

        /// <summary>
        /// Adds one slave row per entry in MasterSlave.Masters; a slave is enabled only when its
        /// state is Presente.
        /// </summary>
        public bool MapSlaveDataModel(){
            for (int i = 0; i < sourceProject.Centrale.MasterSlave.Masters.Length; i++){
                Slave item = new Slave();
                item.ID_Centrale = ws.DbAccessContext.Root[0].Configurations[0].Centrale[0].ID;
                item.Numero = i;
                item.Abilitata = (sourceProject.Centrale.MasterSlave.Masters[i].SlaveState.Value)==(Master.State.Presente);
                item.Descrizione = sourceProject.Centrale.MasterSlave.Masters[i].SlaveDescrizione;
                // The identifier packs the address above a two-bit phase field: address 5 and
                // phase 2 give (5 << 2) | 2 = 22.
                item.Identificatore= (((int)sourceProject.Centrale.MasterSlave.Masters[i].SlaveIndirizzo)<<2) | ((int)sourceProject.Centrale.MasterSlave.Masters[i].SlaveFase);
                item.ID = ws.DbAccessContext.AddSlave(item);
                ws.DbAccessContext.InsertSlave(item);
            }
            return true;
        }

        /// <summary>
        /// Copies the event history in the order GetChronological returns it, then pads the table
        /// with blank records.
        /// </summary>
        public bool MapCronologicoDataModel(){
            List<CronoData> isoCrono = sourceCrono.Cronologico.Crono.GetChronological();
            int lastItems = 0;
            // Crea file di crono
            for (int i = 0; i < isoCrono.Count; i++){
                // A progress text is posted every 500 records, at records 0, 500, 1000 and so on,
                // as "i/total", for example "500/1234".
                if(i%500 == 0){
                    MsgInt_Text item = new MsgInt_Text(i.ToString()+"/" + isoCrono.Count.ToString(), MsgInt_Text.MessageSeverity_e.Informational);
                    DataMgrs.EventDataManager emd = DataMgrs.EventDataManager.GetInstance();
                    emd.MessageQueueOut.PutEvent(item);
                }

                AccessDataModel.Cronologico cronologico = new AccessDataModel.Cronologico();
                cronologico.ID_Centrale = ws.DbAccessContext.Root[0].Configurations[0].Centrale[0].ID; // ID Centrale
                cronologico.validflag = 1;
                // Contatore is the record's position in the list, counted from 0.
                cronologico.Contatore = (short)i;
                // Se mi chiedi perche centrale Non lo so
                cronologico.Decode_Centrale = SirFire3.AppEngine.Engine.Chronological.Cronologico.EventDecode(isoCrono[i].EventType, isoCrono[i].EventInfo);
                Int16 temp;
                // The timestamp is read by position: characters 0-1 are the day, 3-4 the month,
                // 6-7 the year, 11-12 the hour and 14-15 the minute. A part that does not parse
                // leaves that field at its default, and a timestamp shorter than 16 characters
                // makes Substring throw.
                if(Int16.TryParse(isoCrono[i].Timestamp.Substring(0, 2),out temp)){
                    cronologico.Giorno = temp;
                }
                if(Int16.TryParse(isoCrono[i].Timestamp.Substring(3, 2), out temp)){
                    cronologico.Mese = temp;
                }
                if(Int16.TryParse(isoCrono[i].Timestamp.Substring(6, 2), out temp)){
                    cronologico.Anno = temp;
                }
                if(Int16.TryParse(isoCrono[i].Timestamp.Substring(11, 2), out temp)){
                    cronologico.Ore = (Int16)temp;
                }
                if(Int16.TryParse(isoCrono[i].Timestamp.Substring(14, 2), out temp)){
                    cronologico.Minuti = (Int16)temp;
                }
                cronologico.Tipo = (short)isoCrono[i].EventType;
                
                // EventInfo holds the four info bytes in record order, Info0 first.
                cronologico.Info0 = isoCrono[i].EventInfo[0];
                cronologico.Info1 = isoCrono[i].EventInfo[1];
                cronologico.Info2 = isoCrono[i].EventInfo[2];
                cronologico.Info3 = isoCrono[i].EventInfo[3];

                cronologico.ID = ws.DbAccessContext.AddCronologico(cronologico);
                ws.DbAccessContext.InsertCrono(cronologico);
                // Keeps the count of real records written, which sizes the padding below.
                lastItems = i + 1;
            }

            // crea file aggiuntivi
            int resto = lastItems % 100;
            int add_events = 100 - resto;
            if(lastItems > 10000){
                add_events = 0;
            }

            for (int x = 0; x <add_events; x++){

                AccessDataModel.Cronologico item = new AccessDataModel.Cronologico();
                item.ID_Centrale = ws.DbAccessContext.Root[0].Configurations[0].Centrale[0].ID;
                // Blank records are marked with validflag 0 and type 255, and they continue the
                // Contatore numbering after the real ones.
                item.validflag = 0;
                item.Contatore = (short)lastItems;
                item.Decode_Centrale = "";
                item.Giorno = 0;
                item.Mese = 0;
                item.Anno = 0;
                item.Ore =0;
                item.Minuti =0;
                item.Tipo =(short)255;
                item.Info0 = 0;
                item.Info0 = 1;
                item.Info0 = 2;
                item.Info0 = 3;
                item.ID = ws.DbAccessContext.AddCronologico(item);
                ws.DbAccessContext.InsertCrono(item);
                lastItems++;
            }

            return true;
        }
    }
}
