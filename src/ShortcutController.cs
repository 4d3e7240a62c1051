using IxriLor.Properties;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;

namespace IxriLor
{
    public class ShortcutController
    {
        readonly TextSpeaker Speaker;
        public readonly HotkeyController HotkeyController;
        readonly IFormActions Actions;

        /// <summary>
        /// The shortcut controller handles all assigned shortcuts.
        /// Clientcode for every shortcut is executed here.
        /// </summary>
        /// <param name="actions">The menu.</param>
        public ShortcutController(IFormActions actions)
        {
            Actions = actions;
            // Both are shared singletons, so rate and hotkey changes here are seen by the rest of
            // the application.
            Speaker = TextSpeaker.Instance;

            HotkeyController = HotkeyController.Instance;
            // Hotkeys are loaded here, before any UseShortcut call asks for the active set.
            HotkeyController.LoadHotkeys();
            
        }

        /// <summary>
        /// UsesShortcut checks if the pressed key is valid for the program. If so, it runs code for the appropriate shortcut.
        /// </summary>
        /// <param name="keyData">Key pressed.</param>
        /// <returns>Was a shortcut executed or not.</returns>
        public bool UseShortcut(Keys keyData)
        {
            Dictionary<HotkeyNames, Keys> ActiveHotkeys = HotkeyController.GetActiveHotkeys();
            var thisHotkey = ActiveHotkeys.FirstOrDefault(s => s.Value == keyData);

            CheckHotkey(thisHotkey.Key);
            return thisHotkey.Key != HotkeyNames.none;
        }

        /// <summary>
        /// Executes the appropiate action for the given HotkeyName, which represents the function
        /// of the hotkey.
        /// </summary>
        /// <param name="key">HotkeyName.</param>
        internal void CheckHotkey(HotkeyNames key)
        {
            // Names not listed here do nothing.
            switch (key)
            {
                case HotkeyNames.settingsmenu: OpenUserSettings(); break;
                case HotkeyNames.languagemenu: Actions.ShowLanguageMenu(); break;
                case HotkeyNames.hotkeysmenu: OpenShortcutOverview(); break;
                case HotkeyNames.aboutmenu: OpenAboutBox(); break;
                case HotkeyNames.switchlanguage: Actions.SwitchLanguageSelection(); break;
                case HotkeyNames.wordinput: Actions.SetActiveControl_KeywordInputTextBox(); break;
                case HotkeyNames.verbinput: Actions.SetActiveControl_VerbInputTextBox(); break;
                case HotkeyNames.showverb: Actions.ToggleVerbDisplay(); break;
                case HotkeyNames.read: Actions.ReadText(); break;
                case HotkeyNames.speakerspeedup: IncreaseSpeakerRate(); break;
                case HotkeyNames.speakerspeeddown: DecreaseSpeakerRate(); break;
                // Each zoom direction has two hotkey names, so two different keys can trigger the
                // same action.
                case HotkeyNames.textzoomin: case HotkeyNames.textzoomin2: Actions.IncreaseFontSize(); break;
                case HotkeyNames.textzoomout: case HotkeyNames.textzoomout2: Actions.DecreaseFontSize(); break;
            }
        }

        /// <summary>
        /// The rate moves one step per press and stops at 5. From 4, one press gives 5; further
        /// presses leave it at 5.
        /// </summary>
        private void IncreaseSpeakerRate()
        {
            if (Speaker.GetSpeakerRate() < 5)
            {
                Speaker.SetSpeakerRate(Speaker.GetSpeakerRate() + 1);
            }
        }

        /// <summary>
        /// This mirrors the upper bound: the rate stops at -5, so the reachable range is -5 to 5.
        /// </summary>
        private void DecreaseSpeakerRate()
        {
            if (Speaker.GetSpeakerRate() > -5)
            {
                Speaker.SetSpeakerRate(Speaker.GetSpeakerRate() - 1);
            }
        }

        /// <summary>
        /// Opens settings from the setting menu.
        /// </summary>
        private void OpenUserSettings()
        {
            // ShowDialog blocks until the form closes. Modal forms are not disposed on close, so
            // the using block disposes each one.
            using (var settings = new UserSettingsForm(Actions))
            {
                settings.ShowDialog();
            }
        }

        /// <summary>
        /// Opens shortcut overview from the help menu.
        /// </summary>
        private void OpenShortcutOverview()
        {
            using (var shortcut = new ShortcutOverview())
            {
                shortcut.ShowDialog();
            }
        }

        /// <summary>
        /// Opens about box from the help tab.
        /// </summary>
        private void OpenAboutBox()
        {
            using (var about = new AboutBox())
            {
                about.ShowDialog();
            }
        }
    }
}
