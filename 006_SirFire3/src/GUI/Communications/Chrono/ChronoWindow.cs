namespace SirFire3.GUI.Communications.Chrono
{
    public partial class ChronoWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// History viewer: category choice on top, events below.
        /// </summary>
        public ChronoWindow()
        {
            InitializeComponent();
        }
    }
}
