/*
 * Static entry point for localized strings. The static constructor turns the stored language
 * setting into a Languages value and builds one LangString for it. GetString forwards every lookup
 * to that instance. SetLanguage replaces the instance and persists the choice.
 * ApplyLanguage(object) uses reflection to set the text of controls held in public fields, keyed
 * by each control's Name. The private dump method builds the tab-separated language file from
 * per-language ResX files.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace SirFire3.Lang
{

    public static class Language
    {
        /// <summary>
        /// File CSV con le stringhe di tutte le lingue
        /// </summary>
        public const string LanguageCSV = @"Lang/Language.csv";
        public const Languages DefaultLanguage = Languages.English;
        /// <summary>
        /// Changed only by the static constructor and SetLanguage.
        /// </summary>
        public static Languages CurrentLanguage { get; private set; }
 
        /// <summary>
        /// Cartella di riferimento per i file della lingua
        /// </summary>
        private const string LangPath = @"Lang\";

        /// <summary>
        /// Replaced as a whole on a language change. Because LangString caches the file statically,
        /// switching language only rebuilds the dictionary from another column.
        /// </summary>
        private static LangString Strings;

        /// <summary>
        /// Inizializza la lingua corrente, e la carica in memoria
        /// </summary>
        static Language()
        {
            CurrentLanguage = GetSettingsLanguage();
            Strings = new LangString(CurrentLanguage);
        }


        /// <summary>
        /// Writes a header row, then one row per key found in the Italian ResX file. Each row holds
        /// that key, the Italian text and each other language's text in a fixed column order,
        /// written as UTF-16. Keys that exist only in other ResX files are not written.
        /// </summary>
        private static void dump()
        {
            System.Resources.ResXResourceSet resxSet_IT = new System.Resources.ResXResourceSet(Lang.Language.LangPath + @"ResX\Lang_IT.resx");
            System.Resources.ResXResourceSet resxSet_EN = new System.Resources.ResXResourceSet(Lang.Language.LangPath + @"ResX\Lang_EN.resx");
            System.Resources.ResXResourceSet resxSet_ES = new System.Resources.ResXResourceSet(Lang.Language.LangPath + @"ResX\Lang_ES.resx");
            System.Resources.ResXResourceSet resxSet_FR = new System.Resources.ResXResourceSet(Lang.Language.LangPath + @"ResX\Lang_FR.resx");
            System.Resources.ResXResourceSet resxSet_PL = new System.Resources.ResXResourceSet(Lang.Language.LangPath + @"ResX\Lang_PL.resx");
            System.Resources.ResXResourceSet resxSet_BL = new System.Resources.ResXResourceSet(Lang.Language.LangPath + @"ResX\Lang_BL.resx");
            System.Resources.ResXResourceSet resxSet_SL = new System.Resources.ResXResourceSet(Lang.Language.LangPath + @"ResX\Lang_SL.resx");
            System.Resources.ResXResourceSet resxSet_PT = new System.Resources.ResXResourceSet(Lang.Language.LangPath + @"ResX\Lang_PT.resx");
            System.Resources.ResXResourceSet resxSet_RO = new System.Resources.ResXResourceSet(Lang.Language.LangPath + @"ResX\Lang_RO.resx");

            String csvName = @"c:\tmp\lang.csv";

            System.IO.File.WriteAllText(csvName, "KEY\t IT\t EN\t ES\t FR\t PL\t BL\t SL\t PT\t RO\r\n", System.Text.Encoding.Unicode);

            foreach (System.Collections.DictionaryEntry entry in resxSet_IT)
            {
                String line;
                String key = entry.Key.ToString();

                line = key + "\t" ;
                line = line + resxSet_IT.GetString(key) + "\t";
                line = line + GetLine(resxSet_EN, key) + "\t"; ;
                line = line + GetLine(resxSet_ES, key) + "\t"; ;
                line = line + GetLine(resxSet_FR, key) + "\t"; ;
                line = line + GetLine(resxSet_PL, key) + "\t"; ;
                line = line + GetLine(resxSet_BL, key) + "\t"; ;
                line = line + GetLine(resxSet_SL, key) + "\t"; ;
                line = line + GetLine(resxSet_PT, key) + "\t"; ;
                line = line + GetLine(resxSet_RO, key) + "\r\n"; ;

                Console.WriteLine(line);

                System.IO.File.AppendAllText(csvName, line, System.Text.Encoding.Unicode);
            }

              
        }

        /// <summary>
        /// A missing entry becomes "TO BE TRANSLATED", the same marker LangString.GetString treats
        /// as untranslated, so such cells fall back to the column-1 text.
        /// </summary>
        private static String GetLine(System.Resources.ResXResourceSet resx,  String key)
        {
            String val = resx.GetString(key);
            if (val == null)
                val = "TO BE TRANSLATED";
            return val;
        }

        /// <summary>
        /// Metodo pubblico per recuperare le stringhe dal file di lingua!
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static String GetString(String key)
        {
            // Returns null for a missing key, after LangString has logged it.
            return Strings.GetString(key);
        }

        // Usa reflection per applicare le lingua a un oggetto!
        // Usare solo per oggetti di tipo control!
        public static void ApplyLanguage(Object item)
        {
            // Reflection!!
            Type type = item.GetType();

            // Search for fields (eg buttons) to replace string
            IList<FieldInfo> fields = new List<FieldInfo>(type.GetFields());

            // Type.GetFields() with no arguments returns only public fields, so controls held in
            // private fields are not translated.
            foreach (FieldInfo field in fields)
            {
                object variable = field.GetValue(item);
                // Each control is looked up by its Name. A button named "btnOk" would take the
                // text stored under key "btnOk", and a missing key leaves the current text
                // unchanged.
                if (variable is Control)
                {
                    String name = ((Control)variable).Name;
                    String text = GetString(name);
                    if (text != null)
                    {
                       ((Control)variable).Text = text;
                    }
                }
            }
        }

        // Restituisce la stringa si o no del ReportHTML
        public static String ApplyLanguage(Boolean b)
        {
            // Picks the report's yes/no text: true maps to key "Report_SI" and false to
            // "Report_NO".
            var s = b ? GetString("Report_SI") : GetString("Report_NO");

            return s;
        }

        #region Setting_Language_Management
        /// <summary>
        /// Imposta la lingua e la salva nei settings
        /// </summary>
        /// <param name="lang"></param>
        public static void SetLanguage(Languages lang)
        {
            // Setting the language already in use does nothing: it neither reloads the strings nor
            // saves.
            if (CurrentLanguage != lang)
            {
                CurrentLanguage = lang;
                Strings = new LangString(CurrentLanguage);
                // Stores the enum name, such as "Italian". Lowercased to "italian", it matches a
                // case in GetSettingsLanguage on the next start.
                Properties.Settings.Default.Language = CurrentLanguage.ToString();
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Restituisce la lingua corrente
        /// </summary>
        /// <returns></returns>
        public static String GetCurrentLanguage()
        {
            return CurrentLanguage.ToString();
        }
        #endregion

        #region Private_Methods
        /// <summary>
        /// Ritorna la lingua settata nei settings
        /// </summary>
        /// <returns></returns>
        private static Languages GetSettingsLanguage()
        {
            // The stored value is lowercased and accepted as a two-letter code, a three-letter
            // code or the full enum name. Any other value falls back to English.
            Languages ret;
            // Storicamente si possono avere tutte le combinazioni possibili :( 
            switch (Properties.Settings.Default.Language.ToLower()) 
            {
                case "it":
                case "ita":
                case "italian":
                    ret = Languages.Italian;
                    break;
                case "en":
                case "eng":
                case "english":
                    ret = Languages.English;
                    break;
                case "es":
                case "esp":
                case "espanol":
                    ret = Languages.Espanol;
                    break;
                case "fr":
                case "fre":
                case "french":
                    ret = Languages.French;
                    break;
                case "pl":
                case "pol":
                case "poland":
                    ret = Languages.Poland;
                    break;
                case "bl":
                case "bul":
                case "bulgarian":
                    ret = Languages.Bulgarian;
                    break;
                case "sl":
                case "slo":
                case "slovenian":
                    ret = Languages.Slovenian;
                    break;
                case "pt":
                case "ptg":
                case "portuguese":
                    ret = Languages.Portuguese;
                    break;
                case "ro":
                case "rom":
                case "romanian":
                    ret = Languages.Romanian;
                    break;
 
                default:
                    ret = Languages.English;
                    break;
            }
            return ret;
        }
        #endregion

    }
}
