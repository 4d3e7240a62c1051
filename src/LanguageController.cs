/*
 * Keeps one shared instance that holds a fixed list of languages. German is always the native side
 * and one other language is the foreign side, and the instance loads two lookup tables for that
 * pair: German-to-foreign and foreign-to-German. On first access it builds the list, restores the
 * foreign language saved by name in the user settings, and checks each stored license key; without
 * an active license it falls back to the demo. Each switch of foreign language reloads both
 * dictionaries behind a wait dialog and saves the chosen name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IxriLor
{
    public class LanguageController
    {
        /// <summary>
        /// Created on first access to Instance and then kept in this static field.
        /// </summary>
        private static LanguageController instance;

        public List<Language> LanguageList { get; private set; }
        public Language NativeLanguage { get; private set; }
        public Language ForeignLanguage { get; private set; }
        public LookupDictionary NativeDictionary { get; private set; }
        public LookupDictionary ForeignDictionary { get; private set; }
        /// <summary>
        /// Set to true in UpdateLicenseState when any language in its loop passes the key check; it
        /// decides whether the demo entry is offered.
        /// </summary>
        public bool IsAnyLicenseActive { get; private set; }

        /// <summary>
        /// Private, so Instance is the only way to create the controller.
        /// </summary>
        private LanguageController()
        {
            InitializeLanguages();
            UpdateLicenseState();
        }

        public static LanguageController Instance
        {
            get
            {
                if(instance == null)
                {
                    instance = new LanguageController();
                }
                return instance;
            }
        }

        private void InitializeLanguages()
        {
            // Name is the display text, and it is also the text saved as the last language and fed
            // into the key check. LanguageCode prefixes the settings keys, and LanguageKey names
            // the dictionary tables.
            LanguageList = new List<Language>
            {
                new Language("Deutsch", "de", Languages.de),
                new Language("Englisch", "en", Languages.en),
                new Language("Französisch", "fr", Languages.fr),
                new Language("Demo", "demo", Languages.demo),
            };

            NativeLanguage = LanguageList.Find(l => l.LanguageCode == "de");
            // The match is by Name because SetDictionariesWork saves Name, not the code.
            ForeignLanguage = LanguageList.Find(l => l.Name == Properties.Settings.Default.lastActiveLanguage);
            // Must run before the check below, because IsLicenseActive is only set inside
            // UpdateLicenseState.
            UpdateLicenseState();

            if (ForeignLanguage.IsLicenseActive)
            {
                SetDictionaries();
            }
            else
            {
                SetDEMO();
            }
        }

        private void SetEN()
        {
            ForeignLanguage = LanguageList.Find(l => l.LanguageCode == "en");
            SetDictionaries();
        }

        private void SetFR()
        {
            ForeignLanguage = LanguageList.Find(l => l.LanguageCode == "fr");
            SetDictionaries();
        }

        private void SetIT()
        {
            ForeignLanguage = LanguageList.Find(l => l.LanguageCode == "it") ?? ForeignLanguage;
            SetDictionaries();
        }

        private void SetES()
        {
            ForeignLanguage = LanguageList.Find(l => l.LanguageCode == "es") ?? ForeignLanguage;
            SetDictionaries();
        }

        public void SetPT()
        {
            ForeignLanguage = LanguageList.Find(l => l.LanguageCode == "pt") ?? ForeignLanguage;
            SetDictionaries();
        }

        public void SetDEMO()
        {
            ForeignLanguage = LanguageList.Find(l => l.LanguageCode == "demo");
            SetDictionaries();
        }

        /// <summary>
        /// The loading is handed to PleaseWaitForm and shown with ShowDialog, which blocks the
        /// caller until that form closes.
        /// </summary>
        public void SetDictionaries()
        {
            using(var w = new PleaseWaitForm(SetDictionariesWork))
            {
                w.ShowDialog();
            }
            
        }

        private void SetDictionariesWork()
        {
            // The table names come from the enum name. For English they are 'de-en' here and
            // 'en-de' below, and each is sorted by LOOKUP.
            NativeDictionary = new LookupDictionary("Select * FROM 'de-" + ForeignLanguage.LanguageKey + "' ORDER BY LOOKUP ASC");
            ForeignDictionary = new LookupDictionary("Select * FROM '" + ForeignLanguage.LanguageKey + "-de' ORDER BY LOOKUP ASC");
            // Saved after both tables load, so the next start restores this language at the Name
            // lookup in InitializeLanguages.
            Properties.Settings.Default.lastActiveLanguage = ForeignLanguage.Name;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The switch has no default branch, so any other enum value changes nothing.
        /// </summary>
        public void SetForeignLanguage(Languages language)
        {
            // Languages.de changes nothing because German is always the native side.
            // Italian, Spanish and Portuguese are not in LanguageList, so they keep the current language.
            switch (language)
            {
                case Languages.de:
                    break;
                case Languages.en:
                    SetEN();
                    break;
                case Languages.fr:
                    SetFR();
                    break;
                case Languages.it:
                    SetIT();
                    break;
                case Languages.es:
                    SetES();
                    break;
                case Languages.pt:
                    SetPT();
                    break;
                case Languages.demo:
                    SetDEMO();
                    break;
            }
        }

        /// <summary>
        /// First clears every flag. For each language, it then reads the boolean setting
        /// "&lt;code&gt;LicenseActivated". If that is set, it regenerates the key from the
        /// registered user name and the language Name and compares it with
        /// "&lt;code&gt;LicenseKey". Any exception, such as a settings key that does not exist for
        /// a code, is logged and leaves that language inactive.
        /// </summary>
        public void UpdateLicenseState()
        {
            foreach (Language language in LanguageList)
            {
                language.IsLicenseActive = false;
                try
                {
                    var result = (bool)Properties.Settings.Default[language.LanguageCode + "LicenseActivated"];
                    Console.WriteLine(language.Name + " " + ((bool)Properties.Settings.Default[language.LanguageCode + "LicenseActivated"]).ToString());
                    if (result)
                    {
                        var username = Properties.Settings.Default.registeredUserName;
                        var languagename = language.Name;
                        var licenseKey = Properties.Settings.Default[language.LanguageCode + "LicenseKey"].ToString();
                        if (LicenseController.Instance.CheckLicenseKey(username, languagename, licenseKey))
                        {
                            language.IsLicenseActive = true;
                            IsAnyLicenseActive = true;
                        }
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }

            // German is forced active after the loop, whatever the settings say, because it is
            // always the native side.
            LanguageList.Find(l => l.LanguageKey == Languages.de).IsLicenseActive = true;

            // The demo is usable only while no license validates, and its state is persisted
            // through the demo setting.
            if (IsAnyLicenseActive)
            {
                HideDemo();
            }
            else
            {
                ShowDemo();
            }
        }

        private void HideDemo()
        {
            LanguageList.Find(l => l.LanguageKey == Languages.demo).IsLicenseActive = false;
            Properties.Settings.Default.demoLicenseActivated = false;
            Properties.Settings.Default.Save();
        }

        private void ShowDemo()
        {
            LanguageList.Find(l => l.LanguageKey == Languages.demo).IsLicenseActive = true;
            Properties.Settings.Default.demoLicenseActivated = true;
            Properties.Settings.Default.Save();
        }
    }
}
