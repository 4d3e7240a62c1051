/*
 * Dialog for entering a user name and key for a language that is not yet licensed. On load it
 * fills the dropdown with unlicensed languages other than German and the demo, and it locks the
 * name field when a user is already registered. Checking validates the key, asks for confirmation,
 * and stores the key and, on first registration, the name. It then activates the license, switches
 * to that language and asks the owning form to refresh. Escape or cancel closes the dialog without
 * changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace IxriLor
{
    public partial class LicenseForm : Form
    {
        /// <summary>
        /// Callback to the owning form, used to refresh its UI after a license is activated.
        /// </summary>
        private readonly IFormActions Actions;


        internal LicenseForm(IFormActions actions)
        {
            Actions = actions;
            InitializeComponent();
        }

        private void LicenseForm_Load(object sender, EventArgs e)
        {
            InitializeUI();
        }

        /// <summary>
        /// ProcessCmdKey sees keys before the focused control, so Escape closes the dialog from any
        /// field.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void LicenseCheckButton_Click(object sender, EventArgs e)
        {
            CheckLicenseKey();
        }

        private void LicenseCancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Works on a copy, so removing German and the demo leaves the controller's list intact.
        /// </summary>
        private List<Language> GetDropdownLanguages()
        {
            var toReturn = new List<Language>();
            foreach (Language item in LanguageController.Instance.LanguageList)
            {
                toReturn.Add(item);
            }
            toReturn.Remove(toReturn.Find(l => l.LanguageKey == Languages.de));
            toReturn.Remove(toReturn.Find(l => l.LanguageKey == Languages.demo));

            return toReturn;
        }

        private void CheckLicenseKey()
        {
            // Looked up by display Name, since the dropdown holds names. The result is null when
            // the dropdown is empty, but the SelectedItem test comes first and && skips the
            // IsLicenseActive read.
            Language language = LanguageController.Instance.LanguageList.Find(l => l.Name == this.LicenseLanguageDropdown.Text);

            if (LicenseLanguageDropdown.SelectedItem != null && !language.IsLicenseActive)
            {
                // The dropdown text is the same Name that UpdateLicenseState later uses, so a key
                // accepted here also validates there while the typed name equals
                // registeredUserName.
                if (LicenseController.Instance.CheckLicenseKey(LicenseUserTextBox.Text, LicenseLanguageDropdown.Text, LicenseKeyTextBox.Text))
                {
                    // Only a first registration stores the typed user name. Otherwise the field is
                    // read-only and already holds the registered name.
                    if(Properties.Settings.Default.registeredUserName == "" || Properties.Settings.Default.registeredUserName == null)
                    {
                        if (DialogResultWorker.RegisterUserMessage() == DialogResult.Yes)
                        {
                            Properties.Settings.Default[language.LanguageCode + "LicenseKey"] = LicenseKeyTextBox.Text;
                            Properties.Settings.Default["registeredUserName"] = LicenseUserTextBox.Text;
                            // The key and name must be stored before this call, because
                            // UpdateLicenseState inside it reads both.
                            ActivateAcceptedLicense(language);
                            Properties.Settings.Default.Save();
                            this.Close();
                            // Runs the dictionary reload for the new language.
                            LanguageController.Instance.SetForeignLanguage(language.LanguageKey);
                            Actions.UpdateUI();
                        }
                    }
                    else
                    {
                        if (DialogResultWorker.RegisterUserMessage() == DialogResult.Yes)
                        {
                            Properties.Settings.Default[language.LanguageCode + "LicenseKey"] = LicenseKeyTextBox.Text;
                            ActivateAcceptedLicense(language);
                            Properties.Settings.Default.Save();
                            this.Close();
                            LanguageController.Instance.SetForeignLanguage(language.LanguageKey);
                            Actions.UpdateUI();
                        }
                    }
                }
            }
        }

        private void ActivateAcceptedLicense(Language lang)
        {
            LicenseController.Instance.ActivateLicense(lang);
            LanguageController.Instance.UpdateLicenseState();
            Actions.UpdateUI();
            // Rebuilds the dropdown, so the newly licensed language drops out of it.
            InitializeUI();
            MessageBox.Show("Lizenz " + lang.Name + ": erfolgreich aktiviert.");
        }       

        private void InitializeUI()
        {
            UpdateLicenseLanguageDropdown();
            ClearFields();
            var result = Properties.Settings.Default["registeredUserName"].ToString();
            Properties.Settings.Default.Save();
            if (result != "")
            {
                LicenseUserTextBox.Text = result;
                LicenseUserTextBox.ReadOnly = true;
            }
        }

        public void UpdateLicenseLanguageDropdown()
        {
            LicenseLanguageDropdown.Items.Clear();
            foreach (Language item in GetDropdownLanguages())
            {
                if (!item.IsLicenseActive)
                {
                    LicenseLanguageDropdown.Items.Add(item.Name);
                }
            }
            // Selecting the first entry makes SelectedItem non-null. With no entries left, the
            // check button does nothing.
            if(LicenseLanguageDropdown.Items.Count > 0)
            {
                LicenseLanguageDropdown.SelectedIndex = 0;
            }
        }

        private void ClearFields()
        {
            LicenseUserTextBox.Text = "";
            LicenseKeyTextBox.Text = "";
            LicenseKeyTextBox.Text = "";
        }
    }
}
