/*
 * Shows German-language Yes/No message boxes for a missing speech voice, missing language packs, a
 * license reset and user registration. The two speech errors open the Windows speech settings page
 * through the ms-settings URI when the user answers Yes. The reset prompt clears license state
 * across UserSettings, LanguageController and LicenseController, refreshes the form through
 * IFormActions and then ends the process. The registration prompt only returns the answer for the
 * caller to act on.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace IxriLor
{
    /// <summary>
    /// Provides methods that create DialogResults and spawn messageboxes.
    /// </summary>
    public static class DialogResultWorker
    {
        /// <summary>
        /// Error message that the language speaker voice is missing.
        /// </summary>
        public static void LanguageSpeakerNotFound(string speakerVoice)
        {
            // The missing voice name is put into the message so the user knows which voice or
            // language pack to install.
            DialogResult result = MessageBox.Show("Stimmen/Sprachpaket " + speakerVoice + " nicht gefunden, soll die Einstellungsseite zum Installieren geöffnet werden?\n" +
                            "(DasProgramm muss danach neu gestartet werden!)", "Fehler beim vorlesen",
                            MessageBoxButtons.YesNo);
            // Answering No leaves everything unchanged and returns without further action.
            if (result == DialogResult.Yes)
            {
                Process.Start("ms-settings:speech");
            }
        }

        /// <summary>
        /// Error message that missing (Windows) language Packs have been detected.
        /// </summary>
        internal static void LanguagePackNotFound()
        {
            DialogResult result = MessageBox.Show("Eine oder mehrere Sprachen besitzen keine Sprachpakete. Soll die Einstellungsseite zum Installieren geöffnet werden?\n" +
                            "(DasProgramm muss danach neu gestartet werden!)", "Fehler: Sprachpaket(e) nicht vorhanden",
                            MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
                Process.Start("ms-settings:speech");
        }

        /// <summary>
        /// Message that asks the user to confirm the reset of the licenses.
        /// </summary>
        internal static void ResetLicenses(IFormActions actions)
        {
            DialogResult result = MessageBox.Show("Achtung! Beim bestätigen dieser Meldung werden alle Lizenzen zurückgesetzt und müssen erneut aktiviert werden. Möchten Sie fortfahren?\n" +
                "Das Programm muss danach neu gestartet werden!", "Lizenz zurücksetzen",
                MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                // Stored licenses are cleared in the settings first, then the language and license
                // controllers are updated, and the UI is refreshed last, all before the process
                // ends.
                UserSettings.Instance.ResetLicenses();
                LanguageController.Instance.UpdateLicenseState();
                LanguageController.Instance.SetDEMO();
                LicenseController.Instance.ResetLicenseKeyEntries();
                actions.UpdateUI();
                // Environment.Exit(0) ends the whole process with exit code 0, so nothing runs
                // after it and the user has to start the program again, as the message says.
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Returns the Yes/No answer without acting on it, because the caller decides whether to
        /// register; the message warns that the name is fixed after registration unless licenses
        /// are reset.
        /// </summary>
        internal static DialogResult RegisterUserMessage()
        {
            DialogResult dr = MessageBox.Show("Nachdem der die Lizenz registriert wurde, kann der Name nicht geändert werden. (Zurücksetzen möglich) Möchten Sie fortfahren?", "Benutzer registrieren",
                           MessageBoxButtons.YesNo);
            return dr;
        }
    }
}
