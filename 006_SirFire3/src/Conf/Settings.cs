/*
 * Reads the application's persisted user settings and exposes them as static properties, using a
 * few runtime flags to hold state for the rest of the program. Some setters save the settings
 * store on every assignment. Creating a Settings instance does the start-up work in order. It sets
 * the current directory to the executable's folder and scans the command line. It then builds the
 * brand theme, saves the defaults and pushes the communication timeouts into LibFAPComm. Last, it
 * adjusts the theme font for the active language.
 */
using System;
using System.IO;
using System.Reflection;

namespace SirFire3.Conf
{
    /// <summary>
    /// Classe che gestisce i settings 
    /// </summary>
    public class Settings
    {
        // Numero del modello da caricare!
        public static string Brand => Properties.Settings.Default.Brand;

        /// <summary>
        /// The first read of this property runs Language's static constructor, which loads the
        /// language file from a relative path.
        /// </summary>
        public static Lang.Languages CurrentLanguage { get { return Lang.Language.CurrentLanguage; } }

        public static Boolean LogEnabled { get { return Properties.Settings.Default.LogEnabled;  } }
        public static Boolean OutputEnabled { get { return Properties.Settings.Default.OutputEnabled; } }
        public static Boolean OutputHeartBeatEnabled { get { return Properties.Settings.Default.OutputHeartBeat; } }

        /// <summary>
        /// Assigning a password writes it to the settings store and saves it at once, so there is
        /// no separate commit step.
        /// </summary>
        public static String Password { get { return Properties.Settings.Default.Password; } set { Properties.Settings.Default.Password = value; Properties.Settings.Default.Save(); } }

        /// <summary>
        /// Set only by the constructor, and only to true. If no argument matches, it keeps its
        /// default of false.
        /// </summary>
        public static bool CommunicationDisabled { get; private set; }
        public static Boolean DefaultLables { get { return Properties.Settings.Default.DefaultLables; } }

        /// <summary>
        /// Kept only in memory and not persisted. The constructor forces it back to false.
        /// </summary>
        public static bool Debug { get; set; }
 
        /// <summary>
        /// Returns the folder of the running assembly with a forward slash appended, used as the
        /// base for relative paths.
        /// </summary>
        public static string GetEXEPath()
        {
            var assembly_path = Assembly.GetExecutingAssembly().Location;
            var dir_exe = System.IO.Path.GetDirectoryName(assembly_path) + "/";
             return dir_exe;
        }

        /// <summary>
        /// Each delay setter here and below saves the settings store immediately after the
        /// assignment.
        /// </summary>
        public static int DelayTX_Rev14
        {
            get
            {
                return Properties.Settings.Default.DelayTX_Rev14;
            }
            set
            {
                Properties.Settings.Default.DelayTX_Rev14 = value;
                Properties.Settings.Default.Save();
            }
        }
        public static int DelayRX_Rev14
        {
            get
            {
                return Properties.Settings.Default.DelayRX_Rev14;
            }
            set
            {
                Properties.Settings.Default.DelayRX_Rev14 = value;
                Properties.Settings.Default.Save();

            }
        }
        public static int DelayTX_Rev20
        {
            get
            {
                return Properties.Settings.Default.DelayTX_Rev20;
            }
            set
            {
                Properties.Settings.Default.DelayTX_Rev20 = value;
                Properties.Settings.Default.Save();
            }
        }
        public static int DelayRX_Rev20
        {
            get
            {
                return Properties.Settings.Default.DelayRX_Rev20;
            }
            set
            {
                Properties.Settings.Default.DelayRX_Rev20 = value;
                Properties.Settings.Default.Save();

            }
        }
        /// <summary>
        /// Changing the directory first matters: the language file path is relative, and this
        /// constructor reads Lang.Language only later, in the font switch.
        /// </summary>
        public Settings()
        {
            // Current Directory is EXE Directory!
            Directory.SetCurrentDirectory(GetEXEPath());

            if (Environment.GetCommandLineArgs() != null)
            {
                string[] commandLineArgs = Environment.GetCommandLineArgs();
                // Matching is case-insensitive and by substring, so any argument that contains the
                // flag text turns communication off.
                foreach (var cl in commandLineArgs)
                {
                    if (cl.ToLower().Contains("--no-communication"))
                    {
                        CommunicationDisabled = true;
                    }
                }
            }

            // Disable debug output
            Debug = false;

            // The theme is created before the font switch below, which works on
            // SirFireTheme.ActiveTheme.
            new Theme.SirFireTheme(Brand);

            // Default Settings Save
             Properties.Settings.Default.Save();

            // The timeouts are copied once, here. Later changes to the stored values are not
            // pushed to LibFAPComm by this class.
            LibFAPCommConfigure();

            // Bulgarian gets its own font size offset and charset arguments, and every other
            // listed language shares one pair. A language missing from the list causes no font
            // call at all.
            switch (Lang.Language.CurrentLanguage)
            {
                case Lang.Languages.Italian:
                case Lang.Languages.English:
                case Lang.Languages.Espanol:
                case Lang.Languages.French:
                case Lang.Languages.Poland:
                case Lang.Languages.Slovenian:
                case Lang.Languages.Portuguese:
                case Lang.Languages.Romanian:
                    Theme.SirFireTheme.ActiveTheme.SetFontRelativeSizeGdiCharset(0, 1);
                    break;
                case Lang.Languages.Bulgarian:
                    Theme.SirFireTheme.ActiveTheme.SetFontRelativeSizeGdiCharset(-2, 238);
                    break;
            }
        }

        /// <summary>
        /// Copies seven stored timeouts (Timeout_C0 and C3 to C8) and the raw protocol log flag
        /// into LibFAPComm's static settings.
        /// </summary>
        private void LibFAPCommConfigure()
        {
            LibFAPComm.Settings.Communications.Timeout.PC_COM_BUSY = SirFire3.Properties.Settings.Default.Timeout_C0;
            LibFAPComm.Settings.Communications.Timeout.PC_COM_PROG_SERVICE = SirFire3.Properties.Settings.Default.Timeout_C3;
            LibFAPComm.Settings.Communications.Timeout.PC_COM_CMD_PROGRESS_USB = SirFire3.Properties.Settings.Default.Timeout_C4;
            LibFAPComm.Settings.Communications.Timeout.PC_COM_CMD_PROGRESS_ETH = SirFire3.Properties.Settings.Default.Timeout_C5;
            LibFAPComm.Settings.Communications.Timeout.PC_COM_CMD_PROGRESS_MODEM = SirFire3.Properties.Settings.Default.Timeout_C6;
            LibFAPComm.Settings.Communications.Timeout.PC_COM_CMD_PROGRESS_MST_SLV = SirFire3.Properties.Settings.Default.Timeout_C7;
            LibFAPComm.Settings.Communications.Timeout.PC_COM_WOK = SirFire3.Properties.Settings.Default.Timeout_C8;
            LibFAPComm.Settings.Communications.LogEnabled = SirFire3.Properties.Settings.Default.ProtoRawLogEnabled;
        }

        /// <summary>
        /// Static field initializer: the roaming application-data folder followed by a
        /// per-application subfolder.
        /// </summary>
        public static string ApplicationData =
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"/Sirfire3/";
    }
}
