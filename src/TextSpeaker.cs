using IxriLor.Properties;
using System;
using System.Speech.Synthesis;

namespace IxriLor
{
    /// <summary>
    /// Single instance that reads texts aloud with the voice chosen for their language.
    /// </summary>
    public class TextSpeaker
    {
        private static TextSpeaker instance;
        private readonly SpeechSynthesizer Synthesizer;

        /// <summary>
        /// The rate starts at the saved speakerRate.
        /// </summary>
        private TextSpeaker()
        {
            Synthesizer = new SpeechSynthesizer();
            Synthesizer.Rate = Settings.Default.speakerRate;
        }

        public static TextSpeaker Instance
        {
            get
            {
                if(instance == null)
                {
                    instance = new TextSpeaker();
                }
                return instance;
            }
        }

        public int GetSpeakerRate()
        {
            return Synthesizer.Rate;
        }

        /// <summary>
        /// Sets the rate and saves it, so it is kept across starts.
        /// </summary>
        public void SetSpeakerRate(int rate)
        {
            Synthesizer.Rate = rate;
            Settings.Default.speakerRate = rate;
            Settings.Default.Save();
        }

        /// <summary>
        /// Reads the text aloud without waiting, with the voice stored in "&lt;code&gt;Voice" of the
        /// language where one is stored. A voice that is not installed is reported and nothing is read.
        /// </summary>
        public void ReadText(string text, Language language)
        {
            string voice = Settings.Default[language.LanguageCode + "Voice"].ToString();
            if (voice != "")
            {
                try
                {
                    Synthesizer.SelectVoice(voice);
                }
                catch (ArgumentException)
                {
                    DialogResultWorker.LanguageSpeakerNotFound(voice);
                    return;
                }
            }
            Synthesizer.SpeakAsyncCancelAll();
            Synthesizer.SpeakAsync(text);
        }
    }
}
