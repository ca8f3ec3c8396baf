/*
 * User control whose whole content comes from InitializeComponent; it adds no behaviour.
 */
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    public partial class Panel_GrpZone_Selection : UserControl
    {
        public Panel_GrpZone_Selection()
        {
            InitializeComponent();
        }
    }
}
