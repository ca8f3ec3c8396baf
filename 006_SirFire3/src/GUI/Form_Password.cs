using System.Windows.Forms;

namespace SirFire3.GUI
{
    /// <summary>
    /// Richiesta della password (controller: Control_Password).
    /// </summary>
    public partial class Form_Password : Form
    {
        public Form_Password()
        {
            InitializeComponent();
        }
    }
}
