/*
 * Exposes two read-only application-scoped settings, a connection string and the Start flag,
 * through one synchronized shared instance. A value missing from the config file falls back to the
 * attribute default.
 */
using System.Configuration;

namespace renbeRen.Properties
{
    /// <summary>
    /// Ustawienia programu zapisane w pliku "valvaNo - RMK.exe.config".
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that reads from several threads are serialized.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("Data Source=127.0.0.1,1433;Initial Catalog=rmk_demo;User ID=rmk;Password=rmk")]
        public string SzkieletConnectionString
        {
            get { return (string)this["SzkieletConnectionString"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("False")]
        public bool Start
        {
            // Program.Main reads this flag, and true skips the licence check at start.
            get { return (bool)this["Start"]; }
        }
    }
}
