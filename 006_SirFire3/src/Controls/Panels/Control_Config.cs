/*
 * Two configuration tabs, each of which builds its own panel, takes its tab caption from the
 * language table and applies the theme. Neither tab moves any values between panel and data:
 * RestoreParams does nothing, and StoreParams returns the base data unchanged.
 */
using SirFire3.AppEngine.DataModel;
using SirFire3.GUI.Panels;
using SirFire3.Lang;
using System.Windows.Forms;

namespace SirFire3.Controls.Panels
{
    internal class Control_Associazioni : Control_FAPConfigParam
    {
        private Panel_Associazioni MyView;

        public Control_Associazioni() : base()
        {
            ApplyLanguage();

            MyBaseView = new Panel_Associazioni();
            // MyView holds the same object as MyBaseView, cast to the concrete panel type.
            MyView = (Panel_Associazioni) MyBaseView;

            ApplyTheme(MyView);
        }

        public override void ApplyLanguage()
        {
            // Only the caption and Text are set here, so this can run before the panel exists, as
            // it does in this constructor.
            Label = Language.GetString("Config_Tab_Associazioni");
            this.Text = Label;
        }

        public override void RestoreParams()
        {
        }

        public override FAPConfigParam StoreParams()
        {
            return MyBaseData;
        }
    }

    internal class Control_Centrale : Control_FAPConfigParam
    {
        private Panel_Centrale MyView;

        public Control_Centrale() : base()
        {
            MyBaseView = new Panel_Centrale();
            MyView = (Panel_Centrale) MyBaseView;
            // Here the panel is created before the caption is set; both orders work because
            // ApplyLanguage never touches the view.
            ApplyLanguage();

            ApplyTheme(MyView);
        }

        public override void ApplyLanguage()
        {
            Label = Language.GetString("Config_Tab_Centrale");
            this.Text = Label;
        }

        public override void RestoreParams()
        {
        }

        public override FAPConfigParam StoreParams()
        {
            return MyBaseData;
        }
    }
}
