/*
 * Carries a theme's point size and fonts; GetFonts fills it with shared Font references.
 */
using System.Drawing;


namespace ZalriVel.Themes {
    public class SirFireFonts {
        // Fonts predefiniti
        public int Size;
        public Font Header;
        public Font MenuBar;
        public Font TreeView;
        public Font Text;
        public Font SmallText;
    }
}
