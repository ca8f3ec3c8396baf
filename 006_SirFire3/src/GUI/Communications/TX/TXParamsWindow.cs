namespace SirFire3.GUI.Communications.TX
{
    public partial class TXParamsWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Choice of the parameter groups to send; shown modal and reused, so TXPrmCloseBtn only hides it.
        /// </summary>
        public TXParamsWindow()
        {
            InitializeComponent();
        }

        public void SelectAll()
        {
            for (int i = 0; i < TxParams_CLB.Items.Count; i++)
            {
                TxParams_CLB.SetItemChecked(i, true);
            }
        }
    }
}
