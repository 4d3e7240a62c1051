/*
 * Checks the licence rules: a set flag with a key that fails the check still leaves only German
 * and Demo active, the licence dialog activates nothing for such a key, and a reset clears the
 * flags and the user name; two dictionary lookups are checked too.
 */
using IxriLor.Properties;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static IxriLor.Tests.TestStart;

namespace IxriLor.Tests
{
    public class LicenceTests
    {
        public LicenceTests()
        {
            Begin();
        }

        [Fact]
        public void WithoutValidLicenceDemoIsLoadedAndOnlyGermanAndDemoAreActive()
        {
            var controller = LanguageController.Instance;
            // Only the flag is set, with a key that the check rejects; UpdateLicenseState must not
            // rely on the flag alone and falls back to the demo language.
            Settings.Default.enLicenseActivated = true;
            Settings.Default.enLicenseKey = "ABCDE-ABCDE-ABCDE-ABCDE";
            controller.UpdateLicenseState();

            Assert.Equal(Languages.demo, controller.ForeignLanguage.LanguageKey);
            Assert.False(controller.IsAnyLicenseActive);
            // Assert.Equal compares the two sequences element by element, so German must come
            // before Demo in LanguageList.
            Assert.Equal(new[] { "Deutsch", "Demo" }, controller.LanguageList.Where(l => l.IsLicenseActive).Select(l => l.Name));
        }

        [Fact]
        public void UnknownWordIsEmptyAndDuplicateKeywordKeepsItsFirstRow()
        {
            LookupDictionary dictionary = LanguageController.Instance.NativeDictionary;
            // A word that is not in the dictionary yields an empty string rather than null or an
            // exception.
            Assert.Equal("", dictionary.GetTranslationFromUserInput("Unbekannt"));
            // The keyword occurs in more than one row, and the first row's translation must be the
            // one returned.
            Assert.Equal("test bank", dictionary.GetTranslationFromUserInput("Testbank"));
        }

        [Fact]
        public void WrongKeyInLicenseFormActivatesNothing()
        {
            using (var main = OpenMainForm())
            using (var form = new LicenseForm(main))
            {
                form.Show();
                var languages = Find<ComboBox>(form, "LicenseLanguageDropdown");
                // Only the two languages that can be licensed are offered; German and Demo are
                // active without a key.
                Assert.Equal(new[] { "Englisch", "Französisch" }, languages.Items.Cast<string>());

                Find<TextBox>(form, "LicenseUserTextBox").Text = "Erika Muster";
                Find<TextBox>(form, "LicenseKeyTextBox").Text = "ABCDE-ABCDE-ABCDE-ABCDE";
                Find<Button>(form, "LicenseCheckButton").PerformClick();

                // A rejected key must leave both the flag and the stored user name untouched.
                Assert.False(Settings.Default.enLicenseActivated);
                Assert.Equal("", Settings.Default.registeredUserName);
                Assert.False(LanguageController.Instance.LanguageList.Single(l => l.LanguageKey == Languages.en).IsLicenseActive);
            }
        }

        [Fact]
        public void ResetLicensesClearsEveryFlagAndTheUserName()
        {
            Settings.Default.enLicenseActivated = true;
            Settings.Default.frLicenseActivated = true;
            Settings.Default.registeredUserName = "Erika Muster";

            UserSettings.Instance.ResetLicenses();

            // Reload rereads the saved values, so the asserts see what ResetLicenses stored rather
            // than the in-memory values set above.
            Settings.Default.Reload();
            Assert.False(Settings.Default.enLicenseActivated);
            Assert.False(Settings.Default.frLicenseActivated);
            Assert.Equal("", Settings.Default.registeredUserName);
        }
    }
}
