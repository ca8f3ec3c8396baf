/*
 * Holds a description box, two checkboxes, and spinners ranged 1–5 and 1–10.
 */
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    public partial class Panel_GrpZone_A05MultiploConsensoConTimer : UserControl
    {
        public Panel_GrpZone_A05MultiploConsensoConTimer()
        {
            InitializeComponent();
        }
    }
}
