using System;
using System.Windows.Forms;

namespace SirFire3.GUI.Communications
{
    /// <summary>
    /// Base of the wizard pages; the window calls ShowNotify after putting the page on screen.
    /// </summary>
    public class Panel_Communication : UserControl
    {
        public event EventHandler PanelShown;

        public void ShowNotify()
        {
            PanelShown?.Invoke(this, EventArgs.Empty);
        }
    }
}
