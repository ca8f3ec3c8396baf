/*
 * Wraps a Panel_ConnectionStart view: the constructor rejects a null view, themes and localizes
 * the view, and then at once shows the communication warning in red on WarningCom_lbl. The warning
 * stays visible until HideWarning is called.
 */
using SirFire3.GUI.Communications.TX;
using SirFire3.Theme;
using SirFire3.Lang;
using SirFire3.Exception;

namespace SirFire3.Controls.Communications
{
    public class Control_ConnectionStart
    {
        Panel_ConnectionStart MyView;

        public Control_ConnectionStart(Panel_ConnectionStart view)
        {
            if (view != null)
            {
                this.MyView = view;

                SirFireTheme.ApplyTheme(this.MyView);
                Language.ApplyLanguage(this.MyView);

                this.Warning(Language.GetString("Warning_Communication"), Language.GetString("Warning_TX"));
            }
            else
            {
                throw new FAPException("Null View!", false);
            }
        }

        #region MEMBER FUNCTIONS

        private void Warning(string Message_head, string Message)
        {
            this.MyView.WarningCom_lbl.Visible = true;
            this.MyView.WarningCom_lbl.ForeColor = SirFireTheme.ThemeColors.Red;
            // The heading and the body are joined with the platform newline, so the label shows
            // them as two lines.
            this.MyView.WarningCom_lbl.Text = Message_head + System.Environment.NewLine + Message;
        }

        public void HideWarning()
        {
			this.MyView.WarningCom_lbl.Visible = false;
        }
        #endregion
    }
}
