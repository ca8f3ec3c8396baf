namespace SirFire3.GUI.Communications.TX
{
    public partial class Panel_ConnectionSummary : Panel_Communication
    {
        /// <summary>
        /// Second wizard page: data read from the connected panel, each value beside its caption.
        /// </summary>
        public Panel_ConnectionSummary()
        {
            InitializeComponent();
        }
    }
}
