using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxriLor
{
    /// <summary>
    /// Main window: looks words and verbs up between German and the foreign language.
    /// </summary>
    public partial class MainForm : Form, IFormActions
    {
        private readonly ShortcutController Shortcuts;

        /// <summary>
        /// True while German is typed and the foreign language is shown, false the other way round.
        /// </summary>
        private bool IsNativeInput = true;

        private bool IsVerbDisplayed = true;

        public MainForm()
        {
            InitializeComponent();
            Shortcuts = new ShortcutController(this);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            UpdateUI();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // A key that is no active hotkey goes on to the focused control.
            if (Shortcuts.UseShortcut(keyData))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void Input_TextChanged(object sender, EventArgs e)
        {
            LookUpInputs();
        }

        private void SettingsMenuItem_Click(object sender, EventArgs e)
        {
            Shortcuts.CheckHotkey(HotkeyNames.settingsmenu);
        }

        private void ShortcutsMenuItem_Click(object sender, EventArgs e)
        {
            Shortcuts.CheckHotkey(HotkeyNames.hotkeysmenu);
        }

        private void AboutMenuItem_Click(object sender, EventArgs e)
        {
            Shortcuts.CheckHotkey(HotkeyNames.aboutmenu);
        }

        /// <summary>
        /// Shows the translations of both inputs in the current direction; an unknown word shows
        /// nothing.
        /// </summary>
        private void LookUpInputs()
        {
            LookupDictionary dictionary = IsNativeInput ? LanguageController.Instance.NativeDictionary : LanguageController.Instance.ForeignDictionary;
            KeywordTranslationBox.Text = dictionary.GetTranslationFromUserInput(KeywordInputTextBox.Text);
            VerbTranslationBox.Text = dictionary.GetTranslationFromUserInput(VerbInputTextBox.Text);
        }

        /// <summary>
        /// Sets the font size of both translation boxes.
        /// </summary>
        private void SetTranslationFontSize(float size)
        {
            var font = new Font(KeywordTranslationBox.Font.FontFamily, size);
            KeywordTranslationBox.Font = font;
            VerbTranslationBox.Font = font;
        }

        public void SetActiveControl_KeywordInputTextBox()
        {
            ActiveControl = KeywordInputTextBox;
        }

        public void SetActiveControl_VerbInputTextBox()
        {
            ActiveControl = VerbInputTextBox;
        }

        public void ToggleVerbDisplay()
        {
            IsVerbDisplayed = !IsVerbDisplayed;
            UpdateVerbsVisibility();
        }

        /// <summary>
        /// Reads the word's translation aloud in the language that the translation is in.
        /// </summary>
        public void ReadText()
        {
            Language language = IsNativeInput ? LanguageController.Instance.ForeignLanguage : LanguageController.Instance.NativeLanguage;
            TextSpeaker.Instance.ReadText(KeywordTranslationBox.Text, language);
        }

        /// <summary>
        /// One point smaller, down to 6 points.
        /// </summary>
        public void DecreaseFontSize()
        {
            SetTranslationFontSize(Math.Max(6, KeywordTranslationBox.Font.Size - 1));
        }

        public void IncreaseFontSize()
        {
            SetTranslationFontSize(KeywordTranslationBox.Font.Size + 1);
        }

        public void SwitchLanguageSelection()
        {
            IsNativeInput = !IsNativeInput;
            UpdateUI();
        }

        /// <summary>
        /// One item for each licensed language but German, the current foreign language checked.
        /// </summary>
        public void UpdateLanguageMenuItems()
        {
            LanguageMenuItem.DropDownItems.Clear();
            foreach (Language language in LanguageController.Instance.LanguageList)
            {
                if (language.IsLicenseActive && language.LanguageKey != Languages.de)
                {
                    var item = new ToolStripMenuItem(language.Name)
                    {
                        Checked = language == LanguageController.Instance.ForeignLanguage
                    };
                    item.Click += (sender, e) =>
                    {
                        LanguageController.Instance.SetForeignLanguage(language.LanguageKey);
                        UpdateUI();
                    };
                    LanguageMenuItem.DropDownItems.Add(item);
                }
            }
        }

        public void UpdateVerbsVisibility()
        {
            VerbPanel.Visible = IsVerbDisplayed;
        }

        public void UpdateUI()
        {
            string nativeName = LanguageController.Instance.NativeLanguage.Name;
            string foreignName = LanguageController.Instance.ForeignLanguage.Name;
            DirectionLabel.Text = IsNativeInput ? nativeName + " → " + foreignName : foreignName + " → " + nativeName;
            UpdateLanguageMenuItems();
            UpdateVerbsVisibility();
            LookUpInputs();
        }

        public void ShowLanguageMenu()
        {
            LanguageMenuItem.ShowDropDown();
        }
    }
}
