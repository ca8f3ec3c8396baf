/*
 * User control whose constructor only creates and lays out its child controls.
 */
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    public partial class Panel_Centrale_Rele : UserControl
    {
        public Panel_Centrale_Rele()
        {
            // Child control fields stay null until this call returns.
            InitializeComponent();
        }
    }
}
