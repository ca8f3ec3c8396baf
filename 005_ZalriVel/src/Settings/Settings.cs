/*
 * Reads the Brand from the application's settings store, reports the executable's folder, and
 * holds a global Debug flag; construction moves the working directory to that folder and then
 * builds the brand's theme object.
 */
using System.IO;
using System.Reflection;
using ZalriVel.Themes;

namespace ZalriVel.Settings
{
    class Settings
    {
        public static string Brand {
            get {
                return Properties.Settings.Default.Brand;
            }
        }

        public static string GetEXEPath()
        {
            // Trailing slash lets callers append file names directly.
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "/";
        }

        public static bool Debug { get; set; }

        public Settings()
        {
            // Done before the theme object is built, so any relative path used afterwards resolves
            // against the executable's folder.
            Directory.SetCurrentDirectory(GetEXEPath());
            Debug = false;
            new DBConvertTheme(Brand);
        }
    }
}
