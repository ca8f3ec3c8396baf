namespace SirFire3.GUI.Communications.TX
{
    public partial class TXWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Send wizard: the controller puts its pages in SplitContainer.Panel1; the buttons stay in Panel2.
        /// </summary>
        public TXWindow()
        {
            InitializeComponent();
        }
    }
}
