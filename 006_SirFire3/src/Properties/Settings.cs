using System.Collections.Specialized;
using System.Configuration;

namespace SirFire3.Properties
{
    /// <summary>
    /// Impostazioni del programma. Brand e' di applicazione (solo lettura), le altre sono
    /// dell'utente e vengono salvate con Save().
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default { get { return defaultInstance; } }

        [ApplicationScopedSetting]
        [DefaultSettingValue("Mibeza")]
        public string Brand { get { return (string)this["Brand"]; } }

        [UserScopedSetting]
        [DefaultSettingValue("Italian")]
        public string Language { get { return (string)this["Language"]; } set { this["Language"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Password { get { return (string)this["Password"]; } set { this["Password"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string FileDirectory { get { return (string)this["FileDirectory"]; } set { this["FileDirectory"] = value; } }

        /// <summary>
        /// Ultimi 10 file aperti.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string /><string /><string /><string /><string /><string /><string /><string /><string /><string />\r\n</ArrayOfString>")]
        public StringCollection LastOpenedFiles { get { return (StringCollection)this["LastOpenedFiles"]; } set { this["LastOpenedFiles"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool LogEnabled { get { return (bool)this["LogEnabled"]; } set { this["LogEnabled"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool OutputEnabled { get { return (bool)this["OutputEnabled"]; } set { this["OutputEnabled"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool OutputHeartBeat { get { return (bool)this["OutputHeartBeat"]; } set { this["OutputHeartBeat"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool DefaultLables { get { return (bool)this["DefaultLables"]; } set { this["DefaultLables"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ProtoRawLogEnabled { get { return (bool)this["ProtoRawLogEnabled"]; } set { this["ProtoRawLogEnabled"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int DelayTX_Rev14 { get { return (int)this["DelayTX_Rev14"]; } set { this["DelayTX_Rev14"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int DelayRX_Rev14 { get { return (int)this["DelayRX_Rev14"]; } set { this["DelayRX_Rev14"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int DelayTX_Rev20 { get { return (int)this["DelayTX_Rev20"]; } set { this["DelayTX_Rev20"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int DelayRX_Rev20 { get { return (int)this["DelayRX_Rev20"]; } set { this["DelayRX_Rev20"] = value; } }

        // Timeout in secondi (valori predefiniti di LibFAPComm)
        [UserScopedSetting]
        [DefaultSettingValue("60")]
        public int Timeout_C0 { get { return (int)this["Timeout_C0"]; } set { this["Timeout_C0"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("60")]
        public int Timeout_C3 { get { return (int)this["Timeout_C3"]; } set { this["Timeout_C3"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int Timeout_C4 { get { return (int)this["Timeout_C4"]; } set { this["Timeout_C4"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("60")]
        public int Timeout_C5 { get { return (int)this["Timeout_C5"]; } set { this["Timeout_C5"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("60")]
        public int Timeout_C6 { get { return (int)this["Timeout_C6"]; } set { this["Timeout_C6"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("60")]
        public int Timeout_C7 { get { return (int)this["Timeout_C7"]; } set { this["Timeout_C7"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("60")]
        public int Timeout_C8 { get { return (int)this["Timeout_C8"]; } set { this["Timeout_C8"] = value; } }
    }
}
