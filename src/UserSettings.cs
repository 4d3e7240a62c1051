using IxriLor.Properties;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Speech.Synthesis;

namespace IxriLor
{
    /// <summary>
    /// Single instance for the user settings that span several languages: licence reset and voices.
    /// </summary>
    public class UserSettings
    {
        private static UserSettings instance;

        private UserSettings() { }

        public static UserSettings Instance
        {
            get
            {
                if(instance == null)
                {
                    instance = new UserSettings();
                }
                return instance;
            }
        }

        /// <summary>
        /// Sets every language's "&lt;code&gt;LicenseActivated" to false and clears the registered
        /// user name, so that a new name can be registered.
        /// </summary>
        public void ResetLicenses()
        {
            foreach (Language language in LanguageController.Instance.LanguageList)
            {
                try
                {
                    Settings.Default[language.LanguageCode + "LicenseActivated"] = false;
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }
            Settings.Default.registeredUserName = "";
            Settings.Default.Save();
        }

        /// <summary>
        /// Names of the installed voices for the language's culture; all installed voices where the
        /// language code names no culture (Demo).
        /// </summary>
        public List<string> GetVoices(Language language)
        {
            var synthesizer = new SpeechSynthesizer();
            var voices = new List<string>();
            IEnumerable<InstalledVoice> installedVoices;
            try
            {
                installedVoices = synthesizer.GetInstalledVoices(new CultureInfo(language.LanguageCode));
            }
            catch (CultureNotFoundException)
            {
                installedVoices = synthesizer.GetInstalledVoices();
            }
            foreach (InstalledVoice voice in installedVoices)
            {
                voices.Add(voice.VoiceInfo.Name);
            }
            return voices;
        }
    }
}
