/*
 * Holds five public Color fields, one per point-to-zone state, including the
 * output-module-in-multiple-zones case.
 */
using System.Drawing;

namespace SirFire3.Theme
{
    public class Associazione_Punti_Zone
    {
        public Color OutputModuleMultipleZones;
        public Color CurrentZone;
        public Color DefaultZone;
        public Color OtherZone;
        public Color NotPresent;
    }
}
