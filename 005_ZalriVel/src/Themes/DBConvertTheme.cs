using System;

namespace ZalriVel.Themes
{
    /// <summary>
    /// Constructing an instance selects the theme of the brand for the whole program: the active
    /// theme, its colours and fonts are kept in statics.
    /// </summary>
    public class DBConvertTheme
    {
        public static IDBConvertTheme ActiveTheme { get; private set; }
        public static SirFireColors ThemeColors { get; private set; }
        public static SirFireFonts ThemeFonts { get; private set; }

        public DBConvertTheme(string brand)
        {
            if (brand.ToLower().Contains("belbedex"))
                ActiveTheme = new BelbedexTheme();
            else if (brand.ToLower().Contains("mibeza"))
                ActiveTheme = new MibezaTheme();
            else
                throw new ArgumentException("Unknown Brand");

            ThemeColors = ActiveTheme.GetColors();
            ThemeFonts = ActiveTheme.GetFonts();
        }
    }
}
