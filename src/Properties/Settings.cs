/*
 * Keeps two per-user string settings, the temperature unit and the language, behind one shared
 * instance. Each property reads and writes the base class indexer under its own name, and both
 * settings are empty strings until a value is saved.
 */
namespace MineTra.Properties
{
    /// <summary>
    /// User settings of the program: the chosen temperature unit ("K", "°C", "°F", "°R") and language.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that calls from several threads reach it one at a
        /// time; Default hands every caller this same object.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("")]
        public string CurrentTemperatureUnit
        {
            get { return (string)this["CurrentTemperatureUnit"]; }
            set { this["CurrentTemperatureUnit"] = value; }
        }

        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("")]
        public string Language
        {
            get { return (string)this["Language"]; }
            set { this["Language"] = value; }
        }
    }
}
