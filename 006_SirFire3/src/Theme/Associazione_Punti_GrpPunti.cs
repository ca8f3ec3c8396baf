/*
 * Holds four public Color fields, one per point-to-group association state, for a theme to set.
 */
using System.Drawing;

namespace SirFire3.Theme
{
    public class Associazione_Punti_GrpPunti
    {
        public Color NotAssociated;
        public Color CurrentGrpPunti;
        public Color MultipleGrpPunti;
        public Color OtherGrpPunti;
    }
}
