namespace SirFire3.GUI.Communications.Chrono
{
    public partial class Panel_RXChronoReport : Panel_Communication
    {
        /// <summary>
        /// Table of the events of the chosen category; rows and columns are made by the controller.
        /// </summary>
        public Panel_RXChronoReport()
        {
            InitializeComponent();
        }
    }
}
