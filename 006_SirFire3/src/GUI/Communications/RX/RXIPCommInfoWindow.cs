namespace SirFire3.GUI.Communications.RX
{
    public partial class RXIPCommInfoWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Text window of the IP communicator: info download (Save) and commands sent to it (Cancel).
        /// Cancel_Btn starts hidden and SaveBtn disabled: each controller turns on what it handles.
        /// </summary>
        public RXIPCommInfoWindow()
        {
            InitializeComponent();
        }
    }
}
