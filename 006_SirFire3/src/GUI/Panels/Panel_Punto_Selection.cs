/*
 * User control with no logic of its own; construction only runs InitializeComponent.
 */
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    public partial class Panel_Punto_Selection : UserControl
    {
        public Panel_Punto_Selection()
        {
            InitializeComponent();
        }
    }
}
