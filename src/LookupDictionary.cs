/*
 * Loads keyword-to-translation pairs from the first two columns of each row a query returns into
 * an in-memory dictionary at construction, then answers lookups from it. A keyword that is not
 * found yields an empty string rather than null.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IxriLor {
    public class LookupDictionary {

        public Dictionary<string, string> Dictionary;

        public LookupDictionary(string query) {
            Dictionary = new Dictionary<string, string>();
            FillDictionaryFromDb(query);
        }

        public String GetTranslationFromUserInput(string userInput) {
            string translation;
            // When the key is absent, TryGetValue leaves translation null, and the next check
            // turns that into an empty string.
            Dictionary.TryGetValue(userInput, out translation);
            if (translation == null) {
                translation = "";
            }
            return translation;
        }

        private void FillDictionaryFromDb(String query) {
            var database = new DatabaseConnection();
            var reader = database.ExecuteReader(query);

            while (reader.Read()) {
                var keyword = reader[0].ToString();
                var translation = reader[1].ToString();
                // The first row for a keyword wins, and later duplicates are only reported on the
                // console.
                if (!Dictionary.ContainsKey(keyword)) {
                    AddDictionaryEntry(new LookupDictionaryEntry(keyword, translation));
                }
                else {
                    Console.WriteLine("Doppelter Eintrag: " + reader.GetString(0));
                }
            }
            database.CloseDbConnection();
        }

        internal void AddDictionaryEntry(LookupDictionaryEntry entry) {
            Dictionary.Add(entry.Keyword,entry.Translation); 
        }
    }
}
