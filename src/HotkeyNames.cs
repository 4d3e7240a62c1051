/*
 * Lists hotkey names as enum members; none is member zero, so it is the default HotkeyNames value.
 */
namespace IxriLor {
    public enum HotkeyNames {
        none,
        settingsmenu,
        languagemenu,
        hotkeysmenu,
        aboutmenu,
        switchlanguage,
        wordinput,
        verbinput,
        read,
        showverb,
        speakerspeedup,
        speakerspeeddown,
        textzoomin,
        /// <summary>
        /// Zoom in and zoom out each get a second member.
        /// </summary>
        textzoomin2,
        textzoomout,
        textzoomout2
    } // enum HotkeyNames
} // namespace IxriLor
