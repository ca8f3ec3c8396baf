/*
 * User control with a 32-character description box and two checkboxes, built by
 * InitializeComponent.
 */
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    public partial class Panel_GrpZone_T01Alarm1 : UserControl
    {
        public Panel_GrpZone_T01Alarm1()
        {
            InitializeComponent();
        }
    }
}
