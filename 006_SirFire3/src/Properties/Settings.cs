/*
 * The program's settings, built on ApplicationSettingsBase, held in one shared instance. Each
 * property reads and writes the base indexer under its own name. Its attributes choose the scope
 * and a default text, which is converted to the property's type when no stored value exists.
 * Application-scoped properties have only a getter; user-scoped ones also have a setter.
 */
using System.Collections.Specialized;
using System.Configuration;

namespace SirFire3.Properties
{
    /// <summary>
    /// Impostazioni del programma. Quelle che il programma legge soltanto sono di applicazione,
    /// quelle che scrive sono dell'utente e vengono salvate con Save().
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Created once when the type initializes. Synchronized wraps the instance so that access
        /// from several threads is serialized.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Every caller goes through this one instance, so a value set through it is seen by all of
        /// them.
        /// </summary>
        public static Settings Default { get { return defaultInstance; } }

        /// <summary>
        /// Application-scoped, so it is read-only at run time: the value comes from the application
        /// configuration, or from the default.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("Mibeza")]
        public string Brand { get { return (string)this["Brand"]; } }

        /// <summary>
        /// A user-scoped setter changes only the value held in memory until the settings are saved.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("English")]
        public string Language { get { return (string)this["Language"]; } set { this["Language"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Password { get { return (string)this["Password"]; } set { this["Password"] = value; } }

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string FileDirectory { get { return (string)this["FileDirectory"]; } }

        /// <summary>
        /// Ultimi 10 file aperti.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string /><string /><string /><string /><string /><string /><string /><string /><string /><string />\r\n</ArrayOfString>")]
        public StringCollection LastOpenedFiles { get { return (StringCollection)this["LastOpenedFiles"]; } set { this["LastOpenedFiles"] = value; } }

        /// <summary>
        /// The default text "False" is converted to the bool false.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("False")]
        public bool LogEnabled { get { return (bool)this["LogEnabled"]; } }

        [ApplicationScopedSetting]
        [DefaultSettingValue("False")]
        public bool OutputEnabled { get { return (bool)this["OutputEnabled"]; } }

        [ApplicationScopedSetting]
        [DefaultSettingValue("False")]
        public bool OutputHeartBeat { get { return (bool)this["OutputHeartBeat"]; } }

        /// <summary>
        /// The indexer key must match the property name as it is spelled here. Renaming one without
        /// the other breaks the lookup.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("True")]
        public bool DefaultLables { get { return (bool)this["DefaultLables"]; } }

        [ApplicationScopedSetting]
        [DefaultSettingValue("False")]
        public bool ProtoRawLogEnabled { get { return (bool)this["ProtoRawLogEnabled"]; } }

        /// <summary>
        /// An int delay with default 0. This and the next three properties are user-scoped and
        /// writable.
        /// </summary>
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
        [ApplicationScopedSetting]
        [DefaultSettingValue("60")]
        public int Timeout_C0 { get { return (int)this["Timeout_C0"]; } }

        /// <summary>
        /// Each timeout below has a default of 60 seconds, except Timeout_C4.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("60")]
        public int Timeout_C3 { get { return (int)this["Timeout_C3"]; } }

        /// <summary>
        /// The default here is 0, unlike the 60 of the other timeouts.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        public int Timeout_C4 { get { return (int)this["Timeout_C4"]; } }

        [ApplicationScopedSetting]
        [DefaultSettingValue("60")]
        public int Timeout_C5 { get { return (int)this["Timeout_C5"]; } }

        [ApplicationScopedSetting]
        [DefaultSettingValue("60")]
        public int Timeout_C6 { get { return (int)this["Timeout_C6"]; } }

        [ApplicationScopedSetting]
        [DefaultSettingValue("60")]
        public int Timeout_C7 { get { return (int)this["Timeout_C7"]; } }

        [ApplicationScopedSetting]
        [DefaultSettingValue("60")]
        public int Timeout_C8 { get { return (int)this["Timeout_C8"]; } }
    }
}
