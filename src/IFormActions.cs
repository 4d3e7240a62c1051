/*
 * Declares form actions callers can invoke: focusing input boxes, toggling verbs, reading text,
 * resizing fonts, and refreshing language, verb and general UI state, all returning nothing.
 */
namespace IxriLor {
    public interface IFormActions {
        void SetActiveControl_KeywordInputTextBox();
        void SetActiveControl_VerbInputTextBox();
        void ToggleVerbDisplay();
        void ReadText();
        void DecreaseFontSize();
        void IncreaseFontSize();
        void SwitchLanguageSelection();
        void UpdateLanguageMenuItems();
        void UpdateVerbsVisibility();
        void UpdateUI();
        void ShowLanguageMenu();
    } // interface IFormActions
} // namespace IxriLor
