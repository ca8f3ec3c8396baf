/*
 * A text box that drops typed characters outside a fixed set: Latin letters, digits, a Cyrillic
 * range, and * @ # space - _. A few control keys get through by comparing the character code to a
 * key list.
 */
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SirFire3.GUI.Controls
{
    public class TextBoxNoSpecialChars : TextBox
    {
        private readonly string AllowedCharsRegex = @"[a-zA-Z0-9А-ў*@#\ \-_]";
        private readonly Keys[] AllowedKeys = new Keys[] { Keys.Back, Keys.Delete, Keys.LButton, Keys.Cancel, Keys.RButton | Keys.MButton | Keys.ShiftKey, Keys.FinalMode };

        public TextBoxNoSpecialChars() : base()
        {
            this.KeyPress += MyTB_KeyPress;
        }

        private void MyTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            Regex MyRegex = new Regex(AllowedCharsRegex);

            if (!MyRegex.IsMatch(e.KeyChar.ToString()))
            {
                // A character that fails the pattern is kept only if its code equals a listed key.
                // For example, backspace '\b' equals Keys.Back.
                if (!IsAllowed((Keys)e.KeyChar))
                    e.Handled = true;
            }      
        }

        private bool IsAllowed(Keys c)
        {
            bool allowed = false;

            for (int i = 0; i < AllowedKeys.Length; ++i)
            {
                if(c == AllowedKeys[i])
                {
                    allowed = true;
                    break;
                }
            }

            return allowed;
        }
    }
}
