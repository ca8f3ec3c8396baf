namespace LibFAPComm.Command
{
    /// <summary>
    /// Names SirFire3's RXCommandWorker tests answers with.
    /// </summary>
    public partial class FAPCommand
    {
        /// <summary>
        /// Answer code of a valid answer
        /// </summary>
        public const FAPAnswers _FAPCOMM_ANSWER_VALID = FAPAnswers.PC_COM_OK;

        #region Public Enum
        /// <summary>
        /// IDs of the read commands whose answers RXCommandWorker handles; each value is the ID of
        /// the read command class named in its comment.
        /// </summary>
        public enum _FAPCOMM_ID : byte
        {
            // Devices (points)
            _FAPCOMM_CONFIGURATION = 0x06,                  // _06_DeviceConfiguration_Read
            _FAPCOMM_DESCRITION = 0x08,                     // _08_DeviceName_Read
            _FAPCOMM_EXTENDED_CONFIGURATION = 0x16,         // _16_DeviceConfiguration_Read

            // Zones, device groups, zone groups
            _FAPCOMM_ZONE_CONFIGURATION = 0x0E,             // _0E_ZoneConfiguration_Read
            _FAPCOMM_ZONE_DESCRIPTION = 0x10,               // _10_ZoneName_Read
            _FAPCOMM_GRPPUNTI_CONFIGURATION = 0x19,         // _19_DeviceGroupConfiguration_Read
            _FAPCOMM_GRPPUNTI_DESCRIPTION = 0x1B,           // _1B_DeviceGroupName_Read
            _FAPCOMM_ZONEGRP_CONFIGURATION = 0x28,          // _28_ZoneGroupConfiguration_Read
            _FAPCOMM_ZONEGRP_DESCRIPTION = 0x2A,            // _2A_ZoneGroupName_Read

            // Associations
            _FAPCOMM_ACTUATORS_ASSO_0_24 = 0x12,            // _12_ActuatorsAssociation0_24_Read
            _FAPCOMM_ACTUATOR_ASSO_25_49 = 0x14,            // _14_ActuatorsAssociation25_49_Read
            _FAPCOMM_DEVICESPGRP_0_24 = 0x1D,               // _1D_DevicesAssociation0_24_Read
            _FAPCOMM_DEVICESPGRP_25_49 = 0x1F,              // _1F_DevicesAssociation25_49_Read
            _FAPCOMM_ACTUATORSPGRP_0_24 = 0x21,             // _21_ActuatorsAssociation0_24_Read
            _FAPCOMM_ACTUATORSPGRP_25_49 = 0x23,            // _23_ActuatorsAssociation25_49_Read
            _FAPCOMM_ACTUATORS_ASSOCIATIONS_TABLE = 0x25,   // _25_ActuatorsAssociation_Read
            _FAPCOMM_ZONESGRP_0_24 = 0x2C,                  // _2C_Zone0_24toGroupZoneAssociation_Read
            _FAPCOMM_ZONESGRP_25_49 = 0x2E,                 // _2E_Zone25_49toGroupZoneAssociation_Read
            _FAPCOMM_GRPPUNTI_OUTNUM0_24 = 0x30,            // _30_Actuators0_24ZoneAssociation_Read
            _FAPCOMM_GRPPUNTI_OUTNUM25_49 = 0x32,           // _32_Actuators25_49ZoneAssociation_Read

            // Output module timings, zone timings
            _FAPCOMM_OUTPUTMODULE_ZONE_ACTIVATE = 0x43,     // _43_OutputModulesTemporized_Read
            _FAPCOMM_OUTPUTMODULE0_24_ZONE_ACTIVATE = 0xB2, // _B2_OutputModules0_24Temporized_Read
            _FAPCOMM_OUTPUTMODULE25_49_ZONE_ACTIVATE = 0xB4,// _B4_OutputModules25_49Temporized_Read
            _FAPCOMM_ZONE_TIMES = 0xB6,                     // _B6_TemporizedData_Read

            // Panel: general, relays, maintenance, display lines
            _FAPCOMM_UNI11224_MODE = 0x4A,                  // _4A_MaintenanceUNI11224_Read
            _FAPCOMM_LANGUAGE = 0x50,                       // _50_LanguageMessagesCentral_Read
            _FAPCOMM_CENTRALCONFIGURATION = 0x52,           // _52_CentralConfiguration_Read
            _FAPCOMM_LINE_INFO_ON_DISPLAY = 0x56,           // _56_InfoLineOnDisplay_Read
            _FAPCOMM_PWD = 0x58,                            // _58_Password_Read
            _FAPCOMM_CENTRALNAME = 0x5A,                    // _5A_CentralName_Read
            _FAPCOMM_DAY_NIGHT_MODE = 0x5C,                 // _5C_DayNightTime_Read
            _FAPCOMM_OPTICAL_REVEL_TIME_FREQ = 0x5E,        // _5E_OpticalRevelatorTimeFreq_Read
            _FAPCOMM_XMS_ALARM_ACKNOLEDGE = 0x62,           // _62_GeneralTimersAlarm_Read
            _FAPCOMM_OUTPUT_SIREN_SETTINGS = 0x64,          // _64_OutputSirenRelay_Read
            _FAPCOMM_PRINTER_STATE = 0x75,                  // _75_PrinterConfig_Read
            _FAPCOMM_CUSTOM_RELE_DESC = 0x7E,               // _7E_CustomInformation_Read
            _FAPCOMM_FIRMWARE_REVISION = 0xAF,              // _AF_FirmwareRevision_Read
            _FAPCOMM_READ_HADWARE_STATUS = 0xB1,            // _B1_IPComunicatorHandler, sub-command 0x81

            // Lines, remote panels
            _FAPCOMM_LINE_FIRMWARE_CODE = 0x69,             // _69_LineModuleFirmwareCode_Read
            _FAPCOMM_LINE_STATUS = 0x6B,                    // _6B_LineModuleData_Read
            _FAPCOMM_PRESENCE_REM = 0x70,                   // _70_RemotePanelData_Read
            _FAPCOMM_NAME_REM = 0x72,                       // _72_RemotePanelName_Read

            // Modem
            _FAPCOMM_MODEM_PWD = 0x82,                      // _82_ModemPassword_Read
            _FAPCOMM_MODEM_CONFIG = 0x84,                   // _84_ModemConfig_Read
            _FAPCOMM_MODEM_NUM = 0x86,                      // _86_ModemPhoneNumber_Read
            _FAPCOMM_MODEM_ATCMD = 0x88,                    // _88_ModemATCommand_Read

            // Ethernet, UART2
            _FAPCOMM_UART2_BAUDRATE = 0x66,                 // _66_UART2BaudRate_Read
            _FAPCOMM_ETHERNET_MAC_ADDRESS = 0x8D,           // _8D_EthernetMACAddress_Read
            _FAPCOMM_ETHERNET_IP_ADDRESS = 0x8F,            // _8F_EthernetIPAddress_Read
            _FAPCOMM_ETHERNET_GATEWAY = 0x91,               // _91_EthernetGateway_Read
            _FAPCOMM_ETHERNET_SUBNET_MASK = 0x93,           // _93_EthernetSubnetMask_Read
            _FAPCOMM_ETHERNET_PRIMATY_DNS = 0x95,           // _95_EthernetPrimaryDNS_Read
            _FAPCOMM_ETHERNET_SECONDARY_DNS = 0x97,         // _97_EthernetSecondayDNS_Read
            _FAPCOMM_ETHERNET_DHCP = 0x99,                  // _99_EthernetDHCP_Read
            _FAPCOMM_ETHERNET_HOST_NAME = 0x9B,             // _9B_EthernetHostname_Read
            _FAPCOMM_ETHERNET_PORT_TCP_SERVER = 0x9D,       // _9D_EthernetTCPServerPort_Read

            // Slave panels in the master: A0 answers 7 bytes (with zone and firmware), A2 answers 4
            _FAPCOMM_SLAVE_PARAMETERS_IN_MASTER = 0xA0,     // _A0_SlaveConfigInMaster_Read
            _FAPCOMM_SLAVE_PARAMETERS_IN_MASTER_2 = 0xA2,   // _A2_SlaveCentralConfigInMaster_Read
            _FAPCOMM_SLAVE_NAME_IN_MASTER = 0xA4,           // _A4_SlaveCentralNameInMaster_Read
        };
        #endregion
    }
}
