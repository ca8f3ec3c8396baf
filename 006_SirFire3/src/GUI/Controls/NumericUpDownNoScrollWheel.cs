using System;
using System.Linq;
using System.Windows.Forms;

namespace SirFire3.GUI.Controls
{
    public class NumericUpDownNoScrollWheel : NumericUpDown
    {
        public NumericUpDownNoScrollWheel() : base()
        {
            MouseWheel += OnScrollWheel;
            // Mono can leave the caret of the inner text box past its text after a click just
            // right of it, and the next key then throws: the caret goes back to the text's end.
            foreach (TextBox box in Controls.OfType<TextBox>())
                box.MouseUp += (sender, e) => { if (box.SelectionStart > box.TextLength) box.SelectionStart = box.TextLength; };
        }

        /// <summary>
        /// Hides base Value so out-of-range values clamp instead of throwing; callers using a
        /// NumericUpDown reference still reach the throwing base setter.
        /// </summary>
        public new decimal Value
        {
            get
            {
                return base.Value;
            }
            set
            {
                try
                {
                    base.Value = value;
                }
                catch
                {
                    // Set to closest limit
                    if(Math.Abs(value - Minimum) <= Math.Abs(Maximum - value))
                    {
                        // Recurses through this setter, which cannot throw again because Minimum
                        // is always in range.
                        Value = Minimum;
                    }
                    else
                    {
                        Value = Maximum;
                    }
                }
            }
        }

        /// <summary>
        /// Always swallows the wheel, unlike the combo box which allows it while hovered.
        /// </summary>
        private void OnScrollWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true; //Due to a weird bug, we need to use "e.Handled = true" rather than parent pass, otherwise scroll wheel handled by parent
        }
    }//End Class
}
