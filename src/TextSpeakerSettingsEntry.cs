/*
 * Builds one settings row for a single language: a label showing the language name next to a
 * drop-down list of voices. The list is filled from UserSettings, and the voice preselected is the
 * one stored in the application settings under the language code followed by "Voice".
 */
using System.ComponentModel;
using System.Collections.Generic;
using IxriLor.Properties;
using System.Windows.Forms;

namespace IxriLor
{
    [DesignerCategory("FlowLayoutPanel")]
    public class TextSpeakerSettingsEntry: FlowLayoutPanel
    {
        public Language Language { get; private set; }
        public Label LanguageLabel { get; private set; }
        public ComboBox SpeakerList { get; private set; }

        public TextSpeakerSettingsEntry(Language language)
        {
            Language = language;

            LanguageLabel = new Label()
            {
                Name = language.Name + "Label",
                Text = language.Name
            };
            SpeakerList = new ComboBox()
            {
                Name = language.Name + "SpeakerList",
                DropDownStyle = ComboBoxStyle.DropDownList,
                Width = 150
            };

            List<string> voices = UserSettings.Instance.GetVoices(language);
            // With no voice list, the drop-down stays empty and nothing is preselected, but both
            // controls are still added.
            if (voices != null)
            {
                foreach (string voice in voices)
                {
                    SpeakerList.Items.Add(voice);
                }
                string defaultVoice = Settings.Default[language.LanguageCode + "Voice"].ToString();
                // If the stored voice cannot be selected, DialogResultWorker.LanguagePackNotFound
                // reports it instead of the exception escaping the constructor.
                try
                {
                    SpeakerList.SelectedItem = defaultVoice;
                }
                catch
                {
                    DialogResultWorker.LanguagePackNotFound();
                }
            }

            Controls.Add(LanguageLabel);
            Controls.Add(SpeakerList);
        }
    }
}
