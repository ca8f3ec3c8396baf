/*
 * Builds a panel holding a description box, two check boxes and read-only spinners: SommaPesi from
 * 1 to 5, RitardoGruppo from 1 to 10.
 */
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    public partial class Panel_GrpZone_T05MultiploConsensoConTimer : UserControl
    {
        public Panel_GrpZone_T05MultiploConsensoConTimer()
        {
            InitializeComponent();
        }
    }
}
