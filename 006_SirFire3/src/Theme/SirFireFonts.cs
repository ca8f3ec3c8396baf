/*
 * Font choices of a theme for each text role, plus an integer Size; no logic.
 */
using System.Drawing;

namespace SirFire3.Theme
{
    public class SirFireFonts
    {
        public int Size;
        public Font Header;
        public Font MenuBar;
        public Font TreeView;
        public Font Text;
        public Font SmallText;
    }

}
