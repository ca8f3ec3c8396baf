/*
 * Loads the tab-separated language file into one static list shared by all instances, reading it
 * only the first time an instance is created. Each instance then builds a key-to-text dictionary
 * for one language, taking the text from the column at the language's numeric enum value. Column 1
 * is kept as the fallback text. GetString returns the translated text, falls back to column 1 when
 * the translation is blank or marked untranslated, and logs and returns null for an unknown key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LibFAPLogger;
using SirFire3.Exception;

namespace SirFire3.Lang
{
    public class LangString
    {

        private Languages MyLanguage;

        private Dictionary<String, (String key, String value)> MyDictionary;

        // Static Csv_list avoids loading Language File for every LangString instance
        private static List<String[]> CSVList = null;

        public LangString(Languages lang)
        {
            this.MyLanguage = lang;
            this.MyDictionary = new Dictionary<string, (string key, string value) >();

            // Load Static CSV List
            if (CSVList == null)
            {
                // A missing file throws only while the shared list is still empty. Once it has
                // loaded, later instances never touch the disk.
                if (!(File.Exists(Language.LanguageCSV)))
                {
                    throw new FAPException("Language file not found!", true);
                }
                // Load CSV file into a list of string []
                CSVList = new List<String[]>();

                String line;
                StreamReader file = new StreamReader(Language.LanguageCSV);
                if (file != null)
                {
                    while ((line = file.ReadLine()) != null)
                    {
                        String[] split = line.Split('\t');
                        CSVList.Add(split);
                    }
                    file.Close();
                }
            }

            // For every item in csv, add key and current language value to dictionary.
            foreach (String[] items in CSVList)
            {
                // The header row is added too, under its own first cell. A repeated key in column
                // 0 makes Dictionary.Add throw, and a row with fewer columns than the language
                // index throws as well.
                this.MyDictionary.Add(items[0], (items[1], items[(int)MyLanguage]));
            }

            if (this.MyDictionary.Count > 2) // More than header!
            {
                // Runs after the dictionary is filled because it uses GetString. The value is read
                // as hexadecimal: "1A" becomes 26.
                VocalCONST.VerData = UInt32.Parse(GetString("Language_Data"), System.Globalization.NumberStyles.HexNumber);
            }

        }


        /// <summary>
        /// Empty or whitespace text, or text containing "TO BE TRANSLATED", falls back to the
        /// column-1 text. Callers must handle null for unknown keys.
        /// </summary>
        public String GetString(String key)
        {
            String s;
            if (this.MyDictionary.ContainsKey(key))
            {
                s = this.MyDictionary[key].value;
                if (s.Trim() == "" || s.Contains("TO BE TRANSLATED"))
                    s = this.MyDictionary[key].key;
            }
            else
            {
                FAPLog.App("Missing key " + key, LibFAPLogger.FAPLog.Type.Fatal);
                s = null;

            }
            return s;
        }
    
    
    }
}
