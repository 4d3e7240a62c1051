// Stands in for Windows' speech engine (System.Speech) under Mono: it hands on to Debian's espeak-ng.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;

namespace System.Speech.Synthesis
{
    /// <summary>
    /// Lists the voices of espeak-ng and reads texts aloud with the selected one.
    /// </summary>
    public class SpeechSynthesizer
    {
        private string SelectedVoice;
        private Process Speaking;

        /// <summary>
        /// Speech rate; espeak-ng speaks 175 + 15 × Rate words per minute.
        /// </summary>
        public int Rate { get; set; }

        public ReadOnlyCollection<InstalledVoice> GetInstalledVoices()
        {
            return ListVoices("--voices");
        }

        public ReadOnlyCollection<InstalledVoice> GetInstalledVoices(CultureInfo culture)
        {
            return ListVoices("--voices=" + culture.TwoLetterISOLanguageName);
        }

        /// <summary>
        /// Throws ArgumentException for a voice that espeak-ng does not list.
        /// </summary>
        public void SelectVoice(string name)
        {
            if (!GetInstalledVoices().Any(v => v.VoiceInfo.Name == name))
            {
                throw new ArgumentException("Voice not installed: " + name, nameof(name));
            }
            SelectedVoice = name;
        }

        /// <summary>
        /// Starts reading the text and returns without waiting.
        /// </summary>
        public void SpeakAsync(string textToSpeak)
        {
            var arguments = "-s " + (175 + 15 * Rate) + " \"" + textToSpeak.Replace("\"", "\\\"") + "\"";
            if (SelectedVoice != null)
            {
                arguments = "-v \"" + SelectedVoice + "\" " + arguments;
            }
            Speaking = Process.Start(new ProcessStartInfo("espeak-ng", arguments) { UseShellExecute = false });
        }

        public void SpeakAsyncCancelAll()
        {
            if (Speaking != null && !Speaking.HasExited)
            {
                Speaking.Kill();
            }
        }

        /// <summary>
        /// Runs espeak-ng with the given option; the fourth column of each listed row is the voice name,
        /// listed with "_" for its spaces.
        /// </summary>
        private static ReadOnlyCollection<InstalledVoice> ListVoices(string option)
        {
            var voices = new List<InstalledVoice>();
            var info = new ProcessStartInfo("espeak-ng", option) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = Process.Start(info))
            {
                process.StandardOutput.ReadLine();
                string line;
                while ((line = process.StandardOutput.ReadLine()) != null)
                {
                    var columns = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (columns.Length > 3)
                    {
                        voices.Add(new InstalledVoice(new VoiceInfo(columns[3].Replace('_', ' '))));
                    }
                }
                process.WaitForExit();
            }
            return voices.AsReadOnly();
        }
    }
}
