/*
 * Description box, two check boxes and two numeric spinners, each limited to 1–255 and starting at
 * 1.
 */
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    public partial class Panel_GrpPunti_A03SingoloConsensoConTimer : UserControl
    {
        public Panel_GrpPunti_A03SingoloConsensoConTimer()
        {
            InitializeComponent();
        }
    }
}
