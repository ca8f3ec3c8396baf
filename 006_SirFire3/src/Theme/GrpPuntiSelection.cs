/*
 * Holds five public Color fields: a selection color, a default, and one per group kind.
 */
using System.Drawing;

namespace SirFire3.Theme
{
    public class GrpPuntiSelection
    {
        public Color Selection;
        public Color Default;
        public Color Antincendio;
        public Color Tecnologica;
        public Color Escluso;
    }
}
