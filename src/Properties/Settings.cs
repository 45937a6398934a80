/*
 * Holds two per-user settings, the port name and whether the port was open. Both are exposed
 * through one shared synchronized instance.
 */
namespace okulZili.Properties
{
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance so that Default can be read and written from
        /// several threads.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("")]
        public string PortName
        {
            // The indexer returns object, so the casts rely on the declared defaults: an empty
            // string for PortName and False for PortOpened.
            get { return (string)this["PortName"]; }
            set { this["PortName"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool PortOpened
        {
            get { return (bool)this["PortOpened"]; }
            set { this["PortOpened"] = value; }
        }
    }
}
