/*
 * A user control whose constructor only builds its designer-made layout.
 */
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    public partial class Panel_Zone : UserControl
    {
        public Panel_Zone()
        {
            InitializeComponent();
        }
    }
}
