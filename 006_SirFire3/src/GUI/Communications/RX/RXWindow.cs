namespace SirFire3.GUI.Communications.RX
{
    public partial class RXWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Receive wizard (configuration and chronological): pages in SplitContainer.Panel1, buttons in Panel2.
        /// </summary>
        public RXWindow()
        {
            InitializeComponent();
        }
    }
}
