/*
 * Lets the user set the speaking rate and choose a voice for each licensed language, and opens
 * license activation or reset. On load it adds one entry control to the flow panel for each
 * language with an active license. Each entry shows its stored voice, or the first voice when none
 * is stored, which is then saved at once. Saving, by button or Ctrl+S, sends the rate to
 * TextSpeaker, copies each selected voice to its language and to the setting named after the
 * language code plus "Voice", then persists the settings and closes. Escape and Cancel close
 * without saving.
 */
using IxriLor.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace IxriLor
{
    public class UserSettingsForm : Form
    {
        public UserSettingsForm(IFormActions actions)
        {
            InitializeComponent();
            Actions = actions;
        }

        private void UserSettings_Load(object sender, EventArgs e)
        {
            _speakerRateValue.Value = Settings.Default.speakerRate;

            Speakers = new List<TextSpeakerSettingsEntry>();
            foreach (var lang in LanguageController.Instance.LanguageList)
            {
                if (lang.IsLicenseActive)
                {
                    Speakers.Add(new TextSpeakerSettingsEntry(lang));
                }
            }

            foreach (var speaker in Speakers)
            {
                TextSpeakerPanel.Controls.Add(speaker);

                var val = Settings.Default[speaker.Language.LanguageCode + "Voice"].ToString();
                if (val == null || val == "")
                {
                    try
                    {
                        // If picking the first voice or saving it throws, for example because the
                        // entry lists no voices, the catch reports a missing language pack.
                        speaker.SpeakerList.SelectedIndex = 0;
                        Settings.Default[speaker.Language.LanguageCode + "Voice"] = speaker.SpeakerList.SelectedItem;
                        Settings.Default.Save();
                    }
                    catch
                    {
                        DialogResultWorker.LanguagePackNotFound();
                    }
                }
                else
                {
                    // Shows the stored voice string as the entry's selection.
                    speaker.SpeakerList.SelectedItem = val;
                }
            }
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            SaveSettings();
            Close();
        }

        private void SaveSettings()
        {
            // The designer limits this value to -5 through 5.
            var rate = (int)_speakerRateValue.Value;
            TextSpeaker.Instance.SetSpeakerRate(rate);

            // Every control in this panel was added in Load as an entry, so the cast holds.
            foreach (TextSpeakerSettingsEntry entry in TextSpeakerPanel.Controls)
            {
                foreach (var lang in LanguageController.Instance.LanguageList)
                {
                    // Entries are matched to languages by label text against the language name,
                    // and entries with no selected voice are skipped.
                    if (entry.LanguageLabel.Text == lang.Name && entry.SpeakerList.SelectedItem != null)
                    {
                        lang.SpeakerVoice = entry.SpeakerList.SelectedItem.ToString();
                        Settings.Default[lang.LanguageCode + "Voice"] = entry.SpeakerList.SelectedItem.ToString();
                    }
                }
            }

            // All voice settings are written in memory first, then persisted together in this one
            // save.
            Settings.Default.Save();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+S does the same as the Save button, and returning true marks the key as
            // handled.
            if (keyData == (Keys.S | Keys.Control))
            {
                SaveSettings();
                Close();
                return true;
            }
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
        private void ResetLicenseButton_Click(object sender, EventArgs e)
        {
            DialogResultWorker.ResetLicenses(Actions);
            // Refreshes the caller's UI after the reset, before this form closes.
            Actions.UpdateUI();
            Close();
        }

        private void ActivateLicenseButton_Click(object sender, EventArgs e)
        {
            using (var f = new LicenseForm(Actions))
            {
                f.ShowDialog();
                // Closes the settings form whatever the license dialog returned.
                Close();
            }
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Windows Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserSettingsForm));
            _speakerRateLabel = new Label();
            _speakerRateValue = new NumericUpDown();
            _saveButton = new Button();
            _speakerGroup = new GroupBox();
            TextSpeakerPanel = new FlowLayoutPanel();
            _cancelButton = new Button();
            LicenseGroupBox = new GroupBox();
            ActivateLicenseButton = new Button();
            ResetLicenseButton = new Button();
            ((ISupportInitialize)_speakerRateValue).BeginInit();
            _speakerGroup.SuspendLayout();
            LicenseGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // _speakerRateLabel
            // 
            _speakerRateLabel.AutoSize = true;
            _speakerRateLabel.Location = new System.Drawing.Point(6, 21);
            _speakerRateLabel.Name = "_speakerRateLabel";
            _speakerRateLabel.Size = new System.Drawing.Size(88, 13);
            _speakerRateLabel.TabIndex = 0;
            _speakerRateLabel.Text = "Geschwindigkeit:";
            // 
            // _speakerRateValue
            // 
            _speakerRateValue.Location = new System.Drawing.Point(97, 19);
            _speakerRateValue.Maximum = new decimal(new int[] {5,0,0,0});
            _speakerRateValue.Minimum = new decimal(new int[] {5,0,0,int.MinValue});
            _speakerRateValue.Name = "_speakerRateValue";
            _speakerRateValue.Size = new System.Drawing.Size(41, 20);
            _speakerRateValue.TabIndex = 1;
            // 
            // _saveButton
            // 
            _saveButton.Location = new System.Drawing.Point(274, 304);
            _saveButton.Name = "_saveButton";
            _saveButton.Size = new System.Drawing.Size(75, 23);
            _saveButton.TabIndex = 5;
            _saveButton.Text = "Speichern";
            _saveButton.UseVisualStyleBackColor = true;
            _saveButton.Click += new EventHandler(SaveButton_Click);
            // 
            // _speakerGroup
            // 
            _speakerGroup.Controls.Add(TextSpeakerPanel);
            _speakerGroup.Controls.Add(_speakerRateLabel);
            _speakerGroup.Controls.Add(_speakerRateValue);
            _speakerGroup.Location = new System.Drawing.Point(12, 12);
            _speakerGroup.Name = "_speakerGroup";
            _speakerGroup.Size = new System.Drawing.Size(424, 257);
            _speakerGroup.TabIndex = 3;
            _speakerGroup.TabStop = false;
            _speakerGroup.Text = "Sprachausgabe";
            // 
            // TextSpeakerPanel
            // 
            TextSpeakerPanel.Location = new System.Drawing.Point(6, 45);
            TextSpeakerPanel.Name = "TextSpeakerPanel";
            TextSpeakerPanel.Size = new System.Drawing.Size(412, 206);
            TextSpeakerPanel.TabIndex = 9;
            // 
            // _cancelButton
            // 
            _cancelButton.Location = new System.Drawing.Point(355, 304);
            _cancelButton.Name = "_cancelButton";
            _cancelButton.Size = new System.Drawing.Size(75, 23);
            _cancelButton.TabIndex = 6;
            _cancelButton.Text = "Abbrechen";
            _cancelButton.UseVisualStyleBackColor = true;
            _cancelButton.Click += new EventHandler(CancelButton_Click);
            // 
            // LicenseGroupBox
            // 
            LicenseGroupBox.Controls.Add(ActivateLicenseButton);
            LicenseGroupBox.Controls.Add(ResetLicenseButton);
            LicenseGroupBox.Location = new System.Drawing.Point(12, 275);
            LicenseGroupBox.Name = "LicenseGroupBox";
            LicenseGroupBox.Size = new System.Drawing.Size(182, 58);
            LicenseGroupBox.TabIndex = 8;
            LicenseGroupBox.TabStop = false;
            LicenseGroupBox.Text = "Lizenzierung";
            // 
            // ActivateLicenseButton
            // 
            ActivateLicenseButton.Location = new System.Drawing.Point(6, 29);
            ActivateLicenseButton.Name = "ActivateLicenseButton";
            ActivateLicenseButton.Size = new System.Drawing.Size(75, 23);
            ActivateLicenseButton.TabIndex = 4;
            ActivateLicenseButton.Text = "Aktivieren";
            ActivateLicenseButton.UseVisualStyleBackColor = true;
            ActivateLicenseButton.Click += new EventHandler(ActivateLicenseButton_Click);
            // 
            // ResetLicenseButton
            // 
            ResetLicenseButton.Location = new System.Drawing.Point(87, 29);
            ResetLicenseButton.Name = "ResetLicenseButton";
            ResetLicenseButton.Size = new System.Drawing.Size(88, 23);
            ResetLicenseButton.TabIndex = 5;
            ResetLicenseButton.Text = "Zurücksetzen";
            ResetLicenseButton.UseVisualStyleBackColor = true;
            ResetLicenseButton.Click += new EventHandler(ResetLicenseButton_Click);
            // 
            // UserSettingsForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(445, 342);
            ControlBox = false;
            Controls.Add(LicenseGroupBox);
            Controls.Add(_cancelButton);
            Controls.Add(_speakerGroup);
            Controls.Add(_saveButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "UserSettingsForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "LV Dictionary";
            Load += new EventHandler(UserSettings_Load);
            ((ISupportInitialize)_speakerRateValue).EndInit();
            _speakerGroup.ResumeLayout(false);
            _speakerGroup.PerformLayout();
            LicenseGroupBox.ResumeLayout(false);
            ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Callbacks passed in by the caller, used for the license dialogs and the UI refresh.
        /// </summary>
        readonly IFormActions Actions;

        List<TextSpeakerSettingsEntry> Speakers;
        private IContainer components;
        private Label _speakerRateLabel;
        private NumericUpDown _speakerRateValue;
        private Button _saveButton;
        private GroupBox _speakerGroup;
        private Button _cancelButton;
        private GroupBox LicenseGroupBox;
        private Button ResetLicenseButton;
        private FlowLayoutPanel TextSpeakerPanel;
        private Button ActivateLicenseButton;
    }
}
