/*
 * Settings panel whose controls and two table layouts are all created by InitializeComponent.
 */
namespace SirFire3.GUI.Panels
{
    public partial class Panel_Centrale_Generale : System.Windows.Forms.UserControl
    {
        public Panel_Centrale_Generale()
        {
            // Every control field stays null until this call assigns it.
            InitializeComponent();
        }
    }
}
