/*
 * Describes one supported language by display name, language code and enum key, together with a
 * license flag and a speaker voice name.
 */
using System.Speech.Synthesis;


namespace IxriLor
{
    /// <summary>
    /// Language object that stores useful information about the language.
    /// </summary>
    public class Language
    {
        public string Name;
        public string LanguageCode;
        public Languages LanguageKey;
        public bool IsLicenseActive;
        public string SpeakerVoice;

        public Language(string name, string languageCode, Languages languageKey)
        {
            this.Name = name;
            this.LanguageCode = languageCode;
            this.LanguageKey = languageKey;
            // SpeakerVoice starts empty, and IsLicenseActive keeps its default false until it is
            // set outside the constructor.
            SpeakerVoice = "";
        }
    }
}
