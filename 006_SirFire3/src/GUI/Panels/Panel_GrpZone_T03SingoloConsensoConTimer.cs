/*
 * Builds a panel holding a 32-character description box, two check boxes and a read-only
 * RitardoGruppo spinner from 1 to 10.
 */
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    public partial class Panel_GrpZone_T03SingoloConsensoConTimer : UserControl
    {
        public Panel_GrpZone_T03SingoloConsensoConTimer()
        {
            InitializeComponent();
        }
    }
}
