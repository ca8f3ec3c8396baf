/*
 * Four public colors for one panel (text, selection, background, foreground), with no logic of
 * their own.
 */
using System.Drawing;

namespace SirFire3.Theme
{
    public class RightPanel
    {
        public Color Text;
        public Color Selection;
        public Color Background;
        public Color Foreground;

    }
}
