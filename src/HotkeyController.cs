using System.Collections.Generic;
using System.Windows.Forms;

namespace IxriLor
{
    /// <summary>
    /// Single instance that holds the hotkeys of the program and the key that each one is bound to.
    /// </summary>
    public class HotkeyController
    {
        private static HotkeyController instance;

        /// <summary>
        /// One hotkey per HotkeyNames value but none, filled by LoadHotkeys.
        /// </summary>
        public List<Hotkey> Hotkeys { get; private set; }

        private HotkeyController() { }

        public static HotkeyController Instance
        {
            get
            {
                if(instance == null)
                {
                    instance = new HotkeyController();
                }
                return instance;
            }
        }

        /// <summary>
        /// Builds the hotkey list with the public names and default keys.
        /// </summary>
        public void LoadHotkeys()
        {
            Hotkeys = new List<Hotkey>
            {
                new Hotkey(HotkeyNames.hotkeysmenu, "Tastenkürzel anzeigen", Keys.F1),
                new Hotkey(HotkeyNames.settingsmenu, "Einstellungen öffnen", Keys.F2),
                new Hotkey(HotkeyNames.languagemenu, "Sprachmenü öffnen", Keys.F3),
                new Hotkey(HotkeyNames.switchlanguage, "Übersetzungsrichtung wechseln", Keys.F4),
                new Hotkey(HotkeyNames.wordinput, "Worteingabe auswählen", Keys.F5),
                new Hotkey(HotkeyNames.verbinput, "Verbeingabe auswählen", Keys.F6),
                new Hotkey(HotkeyNames.showverb, "Verbanzeige ein-/ausblenden", Keys.F7),
                new Hotkey(HotkeyNames.read, "Übersetzung vorlesen", Keys.F8),
                new Hotkey(HotkeyNames.aboutmenu, "Über LV Dictionary", Keys.F12),
                new Hotkey(HotkeyNames.speakerspeedup, "Vorlesegeschwindigkeit erhöhen", Keys.Control | Keys.Up),
                new Hotkey(HotkeyNames.speakerspeeddown, "Vorlesegeschwindigkeit verringern", Keys.Control | Keys.Down),
                new Hotkey(HotkeyNames.textzoomin, "Text vergrößern", Keys.Control | Keys.Add),
                new Hotkey(HotkeyNames.textzoomin2, "Text vergrößern", Keys.Control | Keys.Oemplus),
                new Hotkey(HotkeyNames.textzoomout, "Text verkleinern", Keys.Control | Keys.Subtract),
                new Hotkey(HotkeyNames.textzoomout2, "Text verkleinern", Keys.Control | Keys.OemMinus)
            };
        }

        /// <summary>
        /// The key of each hotkey: its custom key, or its default key where no custom key is set.
        /// </summary>
        public Dictionary<HotkeyNames, Keys> GetActiveHotkeys()
        {
            var activeHotkeys = new Dictionary<HotkeyNames, Keys>();
            foreach (Hotkey hotkey in Hotkeys)
            {
                activeHotkeys.Add(hotkey.HotkeyName, hotkey.CustomHotkey != Keys.None ? hotkey.CustomHotkey : hotkey.DefaultHotkey);
            }
            return activeHotkeys;
        }
    }
}
