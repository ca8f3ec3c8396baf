using System;
using System.Windows.Forms;

namespace SirFire3.GUI.Controls
{
    /// <summary>
    /// The wheel only scrolls items while the pointer is over the box, so wheel events that arrive
    /// after the pointer has left do not change the selection.
    /// </summary>
    public class ComboBoxNoScrollWheel : ComboBox
    {
        private bool ScrollWheelEnabled;

        public ComboBoxNoScrollWheel()
        {
            ScrollWheelEnabled = true;
            MouseEnter += OnMouseEnter;
            MouseLeave += OnMouseLeave;
            MouseWheel += OnScrollWheel;
        }//End CTOR

        private void OnScrollWheel(object sender, MouseEventArgs e)
        {
            // The cast assumes Windows Forms delivers HandledMouseEventArgs here; setting Handled
            // stops the base control from changing the selection.
            if (!ScrollWheelEnabled)
            {
                ((HandledMouseEventArgs)e).Handled = true;   //Due to a weird bug, we need to use "e.Handled = true" rather than parent pass, otherwise scroll wheel handled by parent
            }
        }

        private void OnMouseEnter(object sender, EventArgs e)
        {
            ScrollWheelEnabled = true;
        }

        private void OnMouseLeave(object sender, EventArgs e)
        {
            ScrollWheelEnabled = false;
        }
    }//End Class
}
