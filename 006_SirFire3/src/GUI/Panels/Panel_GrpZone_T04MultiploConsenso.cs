/*
 * Builds a panel holding a 32-character description box, two check boxes and a read-only SommaPesi
 * spinner from 1 to 5.
 */
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    public partial class Panel_GrpZone_T04MultiploConsenso : UserControl
    {
        public Panel_GrpZone_T04MultiploConsenso()
        {
            InitializeComponent();
        }
    }
}
