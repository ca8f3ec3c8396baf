using System.Configuration;

namespace ZalriVel.Properties
{
    /// <summary>
    /// Impostazioni del programma: Brand e' di applicazione (solo lettura).
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default { get { return defaultInstance; } }

        [ApplicationScopedSetting]
        [DefaultSettingValue("Mibeza")]
        public string Brand { get { return (string)this["Brand"]; } }
    }
}
