/*
 * Holds four public Color fields, one per zone-to-group association state, for a theme to set.
 */
using System.Drawing;

namespace SirFire3.Theme
{
    public class Associazione_Zone_GrpZone
    {
        public Color NotAssociated;
        public Color CurrentGrpZone;
        public Color MultipleGrpZone;
        public Color OtherGrpZone;
    }
}
