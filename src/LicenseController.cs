/*
 * Single shared instance that reads and writes per-language license flags and keys in the user
 * settings. It judges a key by regenerating one from user name, language name and a fixed salt,
 * then comparing the two strings.
 */
using System;

namespace IxriLor
{
    public class LicenseController
    {
        private static LicenseController instance;


        private LicenseController() { }

        public static LicenseController Instance
        {
            get
            {
                if(instance == null)
                {
                    instance = new LicenseController();
                }
                return instance;
            }
        }

        /// <summary>
        /// German always reports false here; other languages return their stored activation flag.
        /// </summary>
        public bool GetLicenseState(Language language)
        {
            if (language.LanguageKey != Languages.de)
            {
                return (bool)Properties.Settings.Default[language.LanguageCode + "LicenseActivated"];
            }
            return false;
        }

        public void ActivateLicense(Language language)
        {
            bool b = (bool)Properties.Settings.Default[language.LanguageCode + "LicenseActivated"];

            Properties.Settings.Default.lastActiveLanguage = language.Name;
            // Flips the stored flag rather than setting it to true. It also records the language
            // as last active, so the next start restores it.
            Properties.Settings.Default[language.LanguageCode + "LicenseActivated"] = !b;
            Properties.Settings.Default.Save();
        }

        public bool CheckLicenseKey(string username, string language, string licenseKey)
        {
            // Concatenates with no separator, and the comparison is exact and case-sensitive
            // string equality.
            string licenseToCheck = EncryptionWorker.GenerateLicenseKey(username + language + Keywords.Salt);
            return licenseToCheck == licenseKey;
        }

        /// <summary>
        /// Blanks each stored key but leaves the activation flags alone. Save is not called here.
        /// </summary>
        public void ResetLicenseKeyEntries()
        {
            foreach (Language language in LanguageController.Instance.LanguageList)
            {
                try
                {
                    Properties.Settings.Default[language.LanguageCode + "LicenseKey"] = "";
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }
        }
    }
}
