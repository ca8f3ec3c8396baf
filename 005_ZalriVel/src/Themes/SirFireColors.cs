/*
 * Carries a theme's colors as public mutable fields; MibezaTheme.GetColors fills a new one on each
 * call, and it has no field for the theme's Orange.
 */
using System.Drawing;


namespace ZalriVel.Themes {
    public class SirFireColors {
        // Colori predefiniti
        public Color DarkGrey;
        public Color MediumGrey;
        public Color LightGrey;
        public Color Red;
        public Color White;
        public Color Black;
        public Color Yellow;
        public Color Green;
        public Color Blue;
        public Color Background;
        public Color Foreground;
        public Color Selection;
        public Color Text;
        public Color Transparent;
        public Color Cyan;
        public Color DarkBlue;
    }
}
