using System.Windows.Forms;
using SirFire3.Lang;

namespace SirFire3.GUI.Comunicator
{
    public partial class ComunicatoreIPWindow : Form
    {
        /// <summary>
        /// IP communicator settings (Ethernet, WiFi, access point) to send to or read from the panel.
        /// </summary>
        public ComunicatoreIPWindow()
        {
            InitializeComponent();
        }

        public void WarnInvalidData()
        {
            MessageBox.Show(this, Language.GetString("ComIP_InvalidData"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
