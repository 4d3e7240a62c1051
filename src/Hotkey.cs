/*
 * Holds one configurable keyboard shortcut: the action it triggers, its display name, a fixed
 * default key and a user-chosen key. Only CustomHotkey can be changed after construction, while
 * the other three values are set once by the constructor.
 */
using System.Windows.Forms;

namespace IxriLor
{
    /// <summary>
    /// Stores hotkey information like names and availble keys. Changing this code can break the UserSettings file.
    /// </summary>
    public class Hotkey
    {
        /// <summary>
        /// Hotkey action identifier.
        /// </summary>
        public HotkeyNames HotkeyName { get; private set; }
        
        /// <summary>
        /// Hotkey public name for UI representation.
        /// </summary>
        public string PublicName { get; private set; }

        /// <summary>
        /// Default hotkey for the action, used for reset.
        /// </summary>
        public Keys DefaultHotkey { get; private set; }

        /// <summary>
        /// User set hotkey for the action.
        /// </summary>
        public Keys CustomHotkey { get; set; }

        public Hotkey(HotkeyNames hotkeyName, string publicName, Keys defaultKey)
        {
            HotkeyName = hotkeyName;
            PublicName = publicName;
            DefaultHotkey = defaultKey;
            // Keys.None marks that no custom key has been chosen yet; DefaultHotkey stays
            // unchanged so it can be restored on reset.
            CustomHotkey = Keys.None;
        }
    }
}
