using System.Configuration;

namespace IxriLor.Properties
{
    /// <summary>
    /// User scoped settings of the program. The licence, key and voice settings are read by name
    /// ("&lt;code&gt;LicenseActivated", "&lt;code&gt;LicenseKey", "&lt;code&gt;Voice"); a name that
    /// is not defined here makes the indexer throw, which the callers count on.
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Name of the foreign language loaded at the last start.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("Demo")]
        public string lastActiveLanguage
        {
            get { return (string)this["lastActiveLanguage"]; }
            set { this["lastActiveLanguage"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string registeredUserName
        {
            get { return (string)this["registeredUserName"]; }
            set { this["registeredUserName"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool enLicenseActivated
        {
            get { return (bool)this["enLicenseActivated"]; }
            set { this["enLicenseActivated"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool frLicenseActivated
        {
            get { return (bool)this["frLicenseActivated"]; }
            set { this["frLicenseActivated"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool demoLicenseActivated
        {
            get { return (bool)this["demoLicenseActivated"]; }
            set { this["demoLicenseActivated"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string enLicenseKey
        {
            get { return (string)this["enLicenseKey"]; }
            set { this["enLicenseKey"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string frLicenseKey
        {
            get { return (string)this["frLicenseKey"]; }
            set { this["frLicenseKey"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string deVoice
        {
            get { return (string)this["deVoice"]; }
            set { this["deVoice"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string enVoice
        {
            get { return (string)this["enVoice"]; }
            set { this["enVoice"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string frVoice
        {
            get { return (string)this["frVoice"]; }
            set { this["frVoice"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string demoVoice
        {
            get { return (string)this["demoVoice"]; }
            set { this["demoVoice"] = value; }
        }

        /// <summary>
        /// Speech rate from -5 to 5.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public int speakerRate
        {
            get { return (int)this["speakerRate"]; }
            set { this["speakerRate"] = value; }
        }
    }
}
