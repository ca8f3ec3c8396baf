/*
 * User control whose constructor only builds its designer-generated child controls.
 */
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    public partial class Panel_GrpPunti : UserControl
    {
        public Panel_GrpPunti()
        {
            InitializeComponent();
        }
    }
}
