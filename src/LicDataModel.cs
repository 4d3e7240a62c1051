/*
 * Holds a serializable language, user and key triple whose properties can be set only through the
 * constructor and the two change methods.
 */
using System;

namespace IxriLor {
    [Serializable()]
    class LicDataModel {
        public string Language { get; private set; }
        public string User { get; private set; }
        public string Key { get; private set; }

        public LicDataModel(string language, string user, string key) {
            // Only this exact spelling is rewritten; ChangeLanguageValue stores its argument
            // without this step.
            if (language == "Französisch") {
                Language = "Franzoesisch";
            }
            else {
                Language = language;
            }
            User = user;
            Key = key;
        }
        public void ChangeKeyValue(string newValue) {
            Key = newValue;
        }
        public void ChangeLanguageValue(string newValue) {
            Language = newValue;
        }
    }
}
