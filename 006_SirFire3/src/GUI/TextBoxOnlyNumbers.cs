/*
 * A text box that keeps its content to digits: keys are filtered as pressed, spaces are stripped
 * on gaining focus, and text that is not all digits is cleared on losing focus.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace SirFire3.GUI
{
    public class TextBoxOnlyNumbers : TextBox
    {
        public TextBoxOnlyNumbers()
        {
            this.KeyDown += new KeyEventHandler(this.MyTB_KeyDown);
            this.GotFocus += new EventHandler(this.MyTB_GotFocus);
            this.LostFocus += new EventHandler(this.MyTB_LostFocus);
        }

        private void MyTB_GotFocus(object sender, EventArgs e)
        {
            this.Text = this.Text.Replace(" ", string.Empty);
        }

        private void MyTB_LostFocus(object sender, EventArgs e)
        {
            // Pasted text gets past the key filter, so it is checked here: "12 34" passes but
            // keeps its space, while "12a" is cleared.
            if (!Regex.IsMatch(this.Text.Replace(" ", string.Empty), "^(\\d+)$"))
                this.Text = "";
        }

        private void MyTB_KeyDown(object sender, KeyEventArgs e)
        {
            // Top-row digit keys pass because their key codes equal the character codes of '0' to
            // '9'.
            if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete &&
                e.KeyCode != Keys.Left && e.KeyCode != Keys.Right &&
                !(e.Control && (e.KeyCode == Keys.C || e.KeyCode == Keys.V ||
                e.KeyCode == Keys.Z || e.KeyCode == Keys.X)) &&
                (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) &&
                !char.IsDigit(Convert.ToChar((int)e.KeyCode)))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }
    }
}
