namespace SirFire3.GUI.Communications.Chrono
{
    public partial class Panel_RXChronoTypeSelection : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Category of the history to show.
        /// </summary>
        public Panel_RXChronoTypeSelection()
        {
            InitializeComponent();
        }
    }
}
