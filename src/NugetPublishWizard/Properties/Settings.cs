/*
 * Exposes a per-user ApiKey setting, empty by default, through one synchronized shared instance;
 * assigned values persist only once Save is called.
 */
using System.Configuration;

namespace NugetPublishWizard.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ApiKey
        {
            get { return (string)this["ApiKey"]; }
            set { this["ApiKey"] = value; }
        }
    }
}
