/*
 * Groups the palette a theme hands out: named base colors plus one nested color set for each
 * panel, selection kind and association kind. The constructor builds every nested set, so callers
 * can assign their fields at once without null checks. The plain Color fields stay at
 * default(Color), which equals Color.Empty, until something assigns them.
 */
using System.Drawing;

namespace SirFire3.Theme
{
    public class SirFireColors
    {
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
            /// <summary>
            /// Nested color sets. Each is created once in the constructor and belongs to this
            /// palette.
            /// </summary>
            public LeftPanel _LeftPanel;
            public RightPanel _RightPanel;
            public PointSelection _PointSelection;
            public ZoneSelection _ZoneSelection;
            public GrpPuntiSelection _GrpPuntiSelection;
            public GrpZoneSelection _GrpZoneSelection;
            public Associazione_Punti_Zone _AssPointToZone;
            public Associazione_Punti_GrpPunti _AssPointToGrpPunti;
            public Associazione_Zone_GrpZone _AssZoneToGrpZone;
            public Associazione_MU_GrpZone _AssMUToGrpZone;

            /// <summary>
            /// Creates all ten nested sets so that no nested member is null after construction; the
            /// Color fields are left unset.
            /// </summary>
            public SirFireColors()
            {
                _LeftPanel = new LeftPanel();
                _RightPanel = new RightPanel();
                _PointSelection = new PointSelection();
                _ZoneSelection = new ZoneSelection();
                _GrpPuntiSelection = new GrpPuntiSelection();
                _GrpZoneSelection = new GrpZoneSelection();
                _AssPointToZone = new Associazione_Punti_Zone();
                _AssPointToGrpPunti = new Associazione_Punti_GrpPunti();
                _AssZoneToGrpZone = new Associazione_Zone_GrpZone();
                _AssMUToGrpZone = new Associazione_MU_GrpZone();
            }

        }

}
