namespace SirFire3.GUI.Communications.TX
{
    public partial class Panel_ConnectionOutput : Panel_Communication
    {
        /// <summary>
        /// Last wizard page: the traffic of the transfer, written by Control_ConnectionOutput.
        /// </summary>
        public Panel_ConnectionOutput()
        {
            InitializeComponent();
        }
    }
}
