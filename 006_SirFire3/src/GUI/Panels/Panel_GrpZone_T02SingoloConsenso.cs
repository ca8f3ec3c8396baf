/*
 * Builds the same description box and two checkboxes as Panel_GrpZone_T01Alarm1, through
 * InitializeComponent.
 */
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    public partial class Panel_GrpZone_T02SingoloConsenso : UserControl
    {
        public Panel_GrpZone_T02SingoloConsenso()
        {
            InitializeComponent();
        }
    }
}
