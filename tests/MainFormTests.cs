/*
 * Drives the main form with typed input and simulated key presses, then checks lookups in both
 * directions, which keys count as shortcuts, focus moves, the font zoom floor, the verb panel
 * toggle, the speaker rate limits and their saving, the language menu without a licence, and a
 * custom hotkey overriding its default.
 */
using IxriLor.Properties;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static IxriLor.Tests.TestStart;

namespace IxriLor.Tests
{
    public class MainFormTests
    {
        public MainFormTests()
        {
            Begin();
        }

        [Fact]
        public void TypedWordsAreLookedUpInBothDirections()
        {
            using (var form = OpenMainForm())
            {
                var wordInput = Find<TextBox>(form, "KeywordInputTextBox");
                var translation = Find<RichTextBox>(form, "KeywordTranslationBox");

                wordInput.Text = "Testapfel";
                // Setting Text raises TextChanged, which the form handles with the lookup, so the
                // translation is already there when the assert runs.
                Assert.Equal("test apple", translation.Text);

                // F4 swaps the direction; the label then reads foreign to native, and the old
                // translation is cleared.
                Assert.True(Press(form, Keys.F4));
                Assert.Equal("Demo → Deutsch", Find<Label>(form, "DirectionLabel").Text);
                Assert.Equal("", translation.Text);
                wordInput.Text = "test apple";
                Assert.Equal("Testapfel", translation.Text);
                // After the swap the verb box also translates from Demo to German.
                Find<TextBox>(form, "VerbInputTextBox").Text = "run";
                Assert.Equal("laufen", Find<RichTextBox>(form, "VerbTranslationBox").Text);
            }
        }

        [Fact]
        public void OnlyActiveHotkeysAreShortcuts()
        {
            using (var form = OpenMainForm())
            {
                // Press gives false for A, which no hotkey uses, and true for F6 and F5, which
                // move the focus to the verb input and back to the keyword input.
                Assert.False(Press(form, Keys.A));
                Assert.True(Press(form, Keys.F6));
                Assert.Same(Find<TextBox>(form, "VerbInputTextBox"), form.ActiveControl);
                Assert.True(Press(form, Keys.F5));
                Assert.Same(Find<TextBox>(form, "KeywordInputTextBox"), form.ActiveControl);
            }
        }

        [Fact]
        public void ZoomHotkeysChangeBothTranslationFontsAndStopAtSixPoints()
        {
            using (var form = OpenMainForm())
            {
                var translation = Find<RichTextBox>(form, "KeywordTranslationBox");
                float size = translation.Font.Size;

                // The numpad plus and the main-keyboard plus both zoom in by one point each, so
                // the two presses add two.
                Press(form, Keys.Control | Keys.Add);
                Press(form, Keys.Control | Keys.Oemplus);
                Assert.Equal(size + 2, translation.Font.Size);

                // Forty zoom-out steps: starting from 14 points after the zoom-in, they would
                // reach -26 without the floor, so the size must stop at 6 in both boxes.
                for (int i = 0; i < 20; i++)
                {
                    Press(form, Keys.Control | Keys.Subtract);
                    Press(form, Keys.Control | Keys.OemMinus);
                }
                Assert.Equal(6, translation.Font.Size);
                Assert.Equal(6, Find<RichTextBox>(form, "VerbTranslationBox").Font.Size);
            }
        }

        [Fact]
        public void VerbHotkeyHidesAndShowsTheVerbPanel()
        {
            using (var form = OpenMainForm())
            {
                var verbPanel = Find<Panel>(form, "VerbPanel");
                Assert.True(verbPanel.Visible);
                // F7 toggles the visibility, so two presses bring the panel back to its starting
                // state.
                Press(form, Keys.F7);
                Assert.False(verbPanel.Visible);
                Press(form, Keys.F7);
                Assert.True(verbPanel.Visible);
            }
        }

        [Fact]
        public void SpeakerRateStepsStopAtFiveAndMinusFiveAndAreSaved()
        {
            using (var form = OpenMainForm())
            {
                // Eleven steps cover the whole range from any start; from -5, ten steps reach 5
                // and the eleventh must be ignored.
                for (int i = 0; i < 11; i++)
                {
                    Press(form, Keys.Control | Keys.Up);
                }
                Assert.Equal(5, TextSpeaker.Instance.GetSpeakerRate());
                // Each step is saved to the settings right away, while the form is still open.
                Assert.Equal(5, Settings.Default.speakerRate);

                for (int i = 0; i < 11; i++)
                {
                    Press(form, Keys.Control | Keys.Down);
                }
                Assert.Equal(-5, TextSpeaker.Instance.GetSpeakerRate());
                Assert.Equal(-5, Settings.Default.speakerRate);
            }
        }

        [Fact]
        public void LanguageMenuHoldsDemoAloneWithoutLicence()
        {
            using (var form = OpenMainForm())
            {
                // Found by its text through the public MainMenuStrip, since the menu field itself
                // is private.
                var languageMenu = (ToolStripMenuItem)form.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Sprache");
                // Without any licence the menu holds exactly one item, Demo, checked as the active
                // language.
                var item = (ToolStripMenuItem)Assert.Single(languageMenu.DropDownItems);
                Assert.Equal("Demo", item.Text);
                Assert.True(item.Checked);

                // The enum offers languages that the list does not hold; they keep the current one.
                LanguageController.Instance.SetForeignLanguage(Languages.it);
                Assert.Equal("Demo", LanguageController.Instance.ForeignLanguage.Name);
            }
        }

        [Fact]
        public void CustomKeyReplacesTheDefaultHotkey()
        {
            HotkeyController.Instance.LoadHotkeys();
            // The custom key on the read hotkey must take priority over its default in
            // GetActiveHotkeys, while the other hotkeys keep their own keys.
            HotkeyController.Instance.Hotkeys.Single(h => h.HotkeyName == HotkeyNames.read).CustomHotkey = Keys.F9;

            var activeHotkeys = HotkeyController.Instance.GetActiveHotkeys();
            Assert.Equal(Keys.F9, activeHotkeys[HotkeyNames.read]);
            Assert.Equal(Keys.F7, activeHotkeys[HotkeyNames.showverb]);
            // Reloading drops the custom F9, so later tests see the default keys again.
            HotkeyController.Instance.LoadHotkeys();
        }
    }
}
