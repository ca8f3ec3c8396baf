/*
 * Panel with a 32-character description, two public checkboxes and one public numeric field
 * limited to 1–5.
 */
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    public partial class Panel_GrpPunti_T04MultiploConsenso : UserControl
    {
        public Panel_GrpPunti_T04MultiploConsenso()
        {
            InitializeComponent();
        }
    }
}
