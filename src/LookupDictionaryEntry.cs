/*
 * Represents one keyword and translation pair with value equality: two entries are equal when both
 * strings match, and the hash combines both strings so that equal entries hash alike.
 */
using System;

namespace IxriLor
{
    public class LookupDictionaryEntry
    {
        public string Keyword { get; private set; }
        public string Translation { get; private set; }
        public LookupDictionaryEntry() {
            InitializeEntry("", "");
        }

        public LookupDictionaryEntry(String keyword, String translation) {
            InitializeEntry(keyword, translation);
        }

        private void InitializeEntry(String keyword, String translation) {
            Keyword = keyword;
            Translation = translation;
        }

        public override bool Equals(object obj) {
            if(obj is LookupDictionaryEntry) {
                var dbObj = obj as LookupDictionaryEntry;
                return this.Keyword == dbObj.Keyword && this.Translation == dbObj.Translation;
            }

            return false;
        }

        public override int GetHashCode()
        {
            unchecked {
                // Null strings hash as empty strings, and unchecked lets the product with 397 wrap
                // on overflow instead of throwing.
                return ((Keyword ?? "").GetHashCode() * 397) ^ (Translation ?? "").GetHashCode();
            }
        }
    }
}
