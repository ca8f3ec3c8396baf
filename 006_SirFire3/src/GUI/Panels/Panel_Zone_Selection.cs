/*
 * A user control with zone number (1 to 480), zone type and group mode fields; the constructor
 * only builds them.
 */
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    public partial class Panel_Zone_Selection : UserControl
    {
        public Panel_Zone_Selection()
        {
            InitializeComponent();
        }
    }
}
