/*
 * Hosts a 32-character description box, two checkboxes and a 1–10 spinner.
 */
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    public partial class Panel_GrpZone_A03SingoloConsensoConTimer : UserControl
    {
        public Panel_GrpZone_A03SingoloConsensoConTimer()
        {
            InitializeComponent();
        }
    }
}
