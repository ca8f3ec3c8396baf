/*
 * A form with a 32-character description box and two full-width checkboxes.
 */
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    public partial class Panel_GrpPunti_T01Alarm1 : UserControl
    {
        public Panel_GrpPunti_T01Alarm1()
        {
            InitializeComponent();
        }
    }
}
