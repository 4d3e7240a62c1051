/*
 * Opens the settings, shortcut and about dialogs after the shared test start and checks what each
 * one shows or saves.
 */
using IxriLor.Properties;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static IxriLor.Tests.TestStart;

namespace IxriLor.Tests
{
    public class DialogTests
    {
        public DialogTests()
        {
            // Runs before every test, since xUnit builds a new instance of the class for each one.
            Begin();
        }

        [Fact]
        public void SettingsDialogSavesRateAndVoiceWithCtrlS()
        {
            using (var main = OpenMainForm())
            using (var form = new UserSettingsForm(main))
            {
                form.Show();
                Find<NumericUpDown>(form, "_speakerRateValue").Value = 3;
                var germanVoices = Find<ComboBox>(form, "DeutschSpeakerList");
                // Picks the last entry of the German voice list, which the save must then store as
                // deVoice.
                germanVoices.SelectedIndex = germanVoices.Items.Count - 1;

                Assert.True(Press(form, Keys.Control | Keys.S));

                Assert.Equal(3, Settings.Default.speakerRate);
                Assert.Equal(germanVoices.SelectedItem, Settings.Default.deVoice);
                // The demo voice is not touched here, but it must still be non-empty after the
                // save.
                Assert.NotEqual("", Settings.Default.demoVoice);
            }
        }

        [Fact]
        public void ShortcutOverviewListsEveryHotkeyWithItsKey()
        {
            // Reloads first so that a custom key left by another test cannot change the listed
            // keys.
            HotkeyController.Instance.LoadHotkeys();
            using (var form = new ShortcutOverview())
            {
                var rows = Find<ListView>(form, "HotkeyListView").Items.Cast<ListViewItem>().ToList();
                // One row per hotkey, fifteen in all; the read-out row must show its key as F8.
                Assert.Equal(15, rows.Count);
                Assert.Contains(rows, r => r.Text == "Übersetzung vorlesen" && r.SubItems[1].Text == "F8");
            }
        }

        [Fact]
        public void AboutBoxShowsNameAndVersion()
        {
            using (var form = new AboutBox())
            {
                Assert.Equal("LV Dictionary", Find<Label>(form, "_nameLabel").Text);
                Assert.Equal("Version 1.0.0", Find<Label>(form, "_versionLabel").Text);
            }
        }
    }
}
