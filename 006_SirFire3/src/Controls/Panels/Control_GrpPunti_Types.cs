/*
 * Binds fire-type point-group records (GrpPunti_01Antincendio) to their editing panels, and
 * supplies a context menu for picking a group's type and mode. Each concrete controller builds its
 * own panel in its constructor, docks it, applies language and theme, and wires the exclusion
 * checkbox and the description box to static methods of Control_GrpPunti. SetParamToView loads a
 * record into the panel and arms ForceSave. GetParamsFromView disarms it and, unless a project is
 * being loaded, writes the panel's values and a fixed Tipo and Modo into the record it returns.
 * While ForceSave is armed, leaving the description box pushes the new text into the record and
 * asks Control_GrpPunti to refresh; the four controllers differ only in which numeric fields they
 * carry.
 */
using SirFire3.AppEngine.DataTypes;
using SirFire3.Exception;
using SirFire3.GUI.Controls;
using SirFire3.GUI.Panels;
using SirFire3.Lang;
using SirFire3.Theme;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SirFire3.Controls.Panels
{
    /// <summary>
    /// Base for the group-mode controllers: holds the host panel and the view a subclass creates,
    /// and declares the load/read pair that each mode implements.
    /// </summary>
    public abstract class Control_GrpoPunti
    {
        private Panel panel;

        public UserControl view { get; protected set; }

        public int ID { get; protected set; }

        /// <summary>
        /// A null host is rejected with FAPException before any subclass constructor body runs, so
        /// every controller has a panel for Show to fill.
        /// </summary>
        public Control_GrpoPunti(Panel panel)
        {
            if (panel != null)
            {
                this.panel = panel;
            }
            else
            {
                throw new FAPException("Null View!", false);
            }
        }

        /// <summary>
        /// Replaces whatever the host panel held with this controller's view. The view must already
        /// be assigned, which every subclass shown here does in its constructor.
        /// </summary>
        public virtual void Show()
        {
            panel.Controls.Clear();
            panel.Controls.Add(view);
        }

        /// <summary>
        /// Empty by default; each subclass overrides it to pass its own panel to the overload
        /// below.
        /// </summary>
        public virtual void ApplyLanguage()
        {
        }

        public virtual void ApplyLanguage(Object Item)
        {
            Language.ApplyLanguage(Item);
        }

        public virtual void ApplyTheme(Object Item)
        {
            SirFireTheme.ApplyTheme(Item);
        }

        /// <summary>
        /// SetParamToView fills the panel from a record, and GetParamsFromView reads the panel back
        /// into a record of the same mode.
        /// </summary>
        public abstract void SetParamToView(GrpPunti param);
        public abstract GrpPunti GetParamsFromView();
    }

    //GrpPunti_01Antincendio
    public class Control_GrpPunti_A02SingoloConsenso : Control_GrpoPunti
    {
        /// <summary>
        /// Same object as view, kept under its concrete type so the mode-specific controls can be
        /// reached without casting each time.
        /// </summary>
        private Panel_GrpPunti_A02SingoloConsenso MyView;
        private GrpPunti_01Antincendio MyData;

        /// <summary>
        /// True only between SetParamToView and the next GetParamsFromView; it decides whether
        /// leaving the description box pushes an update.
        /// </summary>
        private bool ForceSave { get; set; }

        public Control_GrpPunti_A02SingoloConsenso(Panel panel) : base(panel)
        {
            view = new Panel_GrpPunti_A02SingoloConsenso();
            MyView = (Panel_GrpPunti_A02SingoloConsenso)view;
            // Placeholder record, so GetParamsFromView and OnDescriptionChanged have an object to
            // write into before the first SetParamToView.
            MyData = new GrpPunti_01Antincendio(0);

            MyView.Dock = DockStyle.Fill;

            // Clicking the exclusion checkbox saves the selected group at once through
            // Control_GrpPunti, without waiting for the next read of the panel.
            MyView.GrpPuntiForm_Esclusa.Click += new EventHandler(
                (s, e) =>
                {
                    Control_GrpPunti.SelectedGrpPuntiSave();
                });

            ApplyLanguage();
            ApplyTheme(MyView);

            // Subscribed to Leave rather than to a text-change event, so the update runs once when
            // focus leaves the box, not once per keystroke.
            MyView.Descrizione_TB.Leave += new EventHandler(OnDescriptionChanged);
        }

        public override void ApplyLanguage()
        {
            base.ApplyLanguage(MyView);
        }

        public override void SetParamToView(GrpPunti param)
        {
            // The cast throws InvalidCastException if ShallowCopy does not return a
            // GrpPunti_01Antincendio, so only fire-type records can be loaded into this
            // controller.
            MyData = (GrpPunti_01Antincendio)param.ShallowCopy();

            MyView.Descrizione_TB.Text = MyData.Descrizione;
            MyView.GrpPuntiForm_Esclusa.Checked = MyData.Escluso;
            MyView.GrpPuntiForm_MasterAlarm.Checked = MyData.MasterAlarm;

            // Armed only after MyData holds the loaded record, so a later Leave on the description
            // box writes into this record.
            ForceSave = true;
        }

        public override GrpPunti GetParamsFromView()
        {
            ForceSave = false;
            // While Control_GrpPunti.IsLoadProject is true, the panel is not read and MyData is
            // returned exactly as it was last set.
            if (Control_GrpPunti.IsLoadProject == false)
            {
                MyData.Descrizione = MyView.Descrizione_TB.Text;
                MyData.Escluso = MyView.GrpPuntiForm_Esclusa.Checked;
                // Tipo and Modo are fixed by the controller and not read from the panel, so the
                // returned record always carries this panel's mode.
                MyData.Tipo = GrpPunti.Tipo_e._01_Antincendio;
                MyData.Modo = GrpPunti.Modo_e.SingoloConsenso;
                MyData.MasterAlarm = MyView.GrpPuntiForm_MasterAlarm.Checked;
            }

            return MyData;
        }

        private void OnDescriptionChanged(Object sender, EventArgs e)
        {
            // The cast relies on the sender being the description box, which is the only control
            // wired to this handler.
            TextBoxNoSpecialChars mySender = (TextBoxNoSpecialChars)sender;
            if (ForceSave == true)
            {
                MyData.Descrizione = mySender.Text;
                Control_GrpPunti.ForceUpdateGrpPunti(sender, e);
            }
        }
    }

    /// <summary>
    /// Same flow as the single-consent controller, with the sensor and button delay spinners added.
    /// </summary>
    public class Control_GrpPunti_A03SingoloConsensoConTimer : Control_GrpoPunti
    {
        private Panel_GrpPunti_A03SingoloConsensoConTimer MyView;
        private GrpPunti_01Antincendio MyData;

        private bool ForceSave { get; set; }

        public Control_GrpPunti_A03SingoloConsensoConTimer(Panel panel) : base(panel)
        {
            view = new Panel_GrpPunti_A03SingoloConsensoConTimer();
            MyView = (Panel_GrpPunti_A03SingoloConsensoConTimer)view;
            MyData = new GrpPunti_01Antincendio(0);

            MyView.Dock = DockStyle.Fill;

            MyView.GrpPuntiForm_Esclusa.Click += new EventHandler(
                (s, e) =>
                {
                    Control_GrpPunti.SelectedGrpPuntiSave();
                });

            ApplyLanguage();
            ApplyTheme(MyView);

            MyView.Descrizione_TB.Leave += new EventHandler(OnDescriptionChanged);
        }

        public override void ApplyLanguage()
        {
            base.ApplyLanguage(MyView);
        }

        public override void SetParamToView(GrpPunti param)
        {
            MyData = (GrpPunti_01Antincendio)param.ShallowCopy();

            MyView.Descrizione_TB.Text = MyData.Descrizione;
            MyView.GrpPuntiForm_Esclusa.Checked = MyData.Escluso;
            MyView.GrpPuntiForm_MasterAlarm.Checked = MyData.MasterAlarm;
            // Setting NumericUpDown.Value throws ArgumentOutOfRangeException if a stored delay
            // lies outside the spinner's Minimum..Maximum range.
            MyView.GrpPuntiForm_RitardoSens_NUD.Value = MyData.RitardoSensore;
            MyView.GrpPuntiForm_RitardoPuls_NUD.Value = MyData.RitardoPulsante;

            ForceSave = true;
        }

        public override GrpPunti GetParamsFromView()
        {
            ForceSave = false;
            if (Control_GrpPunti.IsLoadProject == false)
            {
                MyData.Descrizione = MyView.Descrizione_TB.Text;
                MyData.Escluso = MyView.GrpPuntiForm_Esclusa.Checked;
                MyData.Tipo = GrpPunti.Tipo_e._01_Antincendio;
                MyData.Modo = GrpPunti.Modo_e.SingoloConsensoConTimer;
                MyData.MasterAlarm = MyView.GrpPuntiForm_MasterAlarm.Checked;
                // The decimal spinner values are cast to int, which drops any fraction; for
                // example, 12.7 becomes 12.
                MyData.RitardoSensore = (int)MyView.GrpPuntiForm_RitardoSens_NUD.Value;
                MyData.RitardoPulsante = (int)MyView.GrpPuntiForm_RitardoPuls_NUD.Value;
            }

            return MyData;
        }

        private void OnDescriptionChanged(Object sender, EventArgs e)
        {
            TextBoxNoSpecialChars mySender = (TextBoxNoSpecialChars)sender;
            if (ForceSave == true)
            {
                MyData.Descrizione = mySender.Text;
                Control_GrpPunti.ForceUpdateGrpPunti(sender, e);
            }
        }
    }

    /// <summary>
    /// Same flow as the single-consent controller, with a weight-sum spinner stored in Peso.
    /// </summary>
    public class Control_GrpPunti_A04MultiploConsenso : Control_GrpoPunti
    {
        private Panel_GrpPunti_A04MultiploConsenso MyView;
        private GrpPunti_01Antincendio MyData;

        private bool ForceSave { get; set; }

        public Control_GrpPunti_A04MultiploConsenso(Panel panel) : base(panel)
        {
            view = new Panel_GrpPunti_A04MultiploConsenso();
            MyView = (Panel_GrpPunti_A04MultiploConsenso)view;
            MyData = new GrpPunti_01Antincendio(0);

            MyView.Dock = DockStyle.Fill;

            MyView.GrpPuntiForm_Esclusa.Click += new EventHandler(
                (s, e) =>
                {
                    Control_GrpPunti.SelectedGrpPuntiSave();
                });

            ApplyLanguage();
            ApplyTheme(MyView);

            MyView.Descrizione_TB.Leave += new EventHandler(OnDescriptionChanged);
        }

        public override void ApplyLanguage()
        {
            base.ApplyLanguage(MyView);
        }

        public override void SetParamToView(GrpPunti param)
        {
            MyData = (GrpPunti_01Antincendio)param.ShallowCopy();

            MyView.Descrizione_TB.Text = MyData.Descrizione;
            MyView.GrpPuntiForm_Esclusa.Checked = MyData.Escluso;
            MyView.GrpPuntiForm_MasterAlarm.Checked = MyData.MasterAlarm;
            // Throws ArgumentOutOfRangeException if Peso lies outside the spinner's allowed range.
            MyView.GrpPuntiForm_SommaPesi_NUD.Value = MyData.Peso;

            ForceSave = true;
        }

        public override GrpPunti GetParamsFromView()
        {
            ForceSave = false;
            if (Control_GrpPunti.IsLoadProject == false)
            {
                MyData.Descrizione = MyView.Descrizione_TB.Text;
                MyData.Escluso = MyView.GrpPuntiForm_Esclusa.Checked;
                MyData.Tipo = GrpPunti.Tipo_e._01_Antincendio;
                MyData.Modo = GrpPunti.Modo_e.MultiploConsenso;
                MyData.MasterAlarm = MyView.GrpPuntiForm_MasterAlarm.Checked;
                MyData.Peso = (int)MyView.GrpPuntiForm_SommaPesi_NUD.Value;
            }

            return MyData;
        }

        private void OnDescriptionChanged(Object sender, EventArgs e)
        {
            TextBoxNoSpecialChars mySender = (TextBoxNoSpecialChars)sender;
            if (ForceSave == true)
            {
                MyData.Descrizione = mySender.Text;
                Control_GrpPunti.ForceUpdateGrpPunti(sender, e);
            }
        }
    }

    /// <summary>
    /// Combines the weight spinner of the multiple-consent mode with the two delay spinners of the
    /// timer modes.
    /// </summary>
    public class Control_GrpPunti_A05MultiploConsensoConTimer : Control_GrpoPunti
    {
        private Panel_GrpPunti_A05MultiploConsensoConTimer MyView;
        private GrpPunti_01Antincendio MyData;

        private bool ForceSave { get; set; }

        public Control_GrpPunti_A05MultiploConsensoConTimer(Panel panel) : base(panel)
        {
            view = new Panel_GrpPunti_A05MultiploConsensoConTimer();
            MyView = (Panel_GrpPunti_A05MultiploConsensoConTimer)view;
            MyData = new GrpPunti_01Antincendio(0);

            MyView.Dock = DockStyle.Fill;

            MyView.GrpPuntiForm_Esclusa.Click += new EventHandler(
                (s, e) =>
                {
                    Control_GrpPunti.SelectedGrpPuntiSave();
                });

            ApplyLanguage();
            ApplyTheme(MyView);

            MyView.Descrizione_TB.Leave += new EventHandler(OnDescriptionChanged);
        }

        public override void ApplyLanguage()
        {
            base.ApplyLanguage(MyView);
        }

        public override void SetParamToView(GrpPunti param)
        {
            MyData = (GrpPunti_01Antincendio)param.ShallowCopy();

            MyView.Descrizione_TB.Text = MyData.Descrizione;
            MyView.GrpPuntiForm_Esclusa.Checked = MyData.Escluso;
            MyView.GrpPuntiForm_MasterAlarm.Checked = MyData.MasterAlarm;
            MyView.GrpPuntiForm_SommaPesi_NUD.Value = MyData.Peso;
            MyView.GrpPuntiForm_RitardoSens_NUD.Value = MyData.RitardoSensore;
            MyView.GrpPuntiForm_RitardoPuls_NUD.Value = MyData.RitardoPulsante;

            ForceSave = true;
        }

        public override GrpPunti GetParamsFromView()
        {
            ForceSave = false;
            if (Control_GrpPunti.IsLoadProject == false)
            {
                MyData.Descrizione = MyView.Descrizione_TB.Text;
                MyData.Escluso = MyView.GrpPuntiForm_Esclusa.Checked;
                MyData.Tipo = GrpPunti.Tipo_e._01_Antincendio;
                MyData.Modo = GrpPunti.Modo_e.MultiploConsensoConTimer;
                MyData.MasterAlarm = MyView.GrpPuntiForm_MasterAlarm.Checked;
                MyData.Peso = (int)MyView.GrpPuntiForm_SommaPesi_NUD.Value;
                MyData.RitardoSensore = (int)MyView.GrpPuntiForm_RitardoSens_NUD.Value;
                MyData.RitardoPulsante = (int)MyView.GrpPuntiForm_RitardoPuls_NUD.Value;
            }

            return MyData;
        }

        private void OnDescriptionChanged(Object sender, EventArgs e)
        {
            TextBoxNoSpecialChars mySender = (TextBoxNoSpecialChars)sender;
            if (ForceSave == true)
            {
                MyData.Descrizione = mySender.Text;
                Control_GrpPunti.ForceUpdateGrpPunti(sender, e);
            }
        }
    }

    /// <summary>
    /// Two-level menu with one top item for the fire type and one for the technological type, each
    /// holding a sub-item per mode name. Picking a sub-item sets both the type and the mode on
    /// Control_GrpPunti.
    /// </summary>
    public class Control_GrpPunti_ContextMenu
    {
        private ContextMenu GrpPunti_Menu;
        private MenuItem Antifire;
        private MenuItem Tech;

        private int SelectedGrpPunti_ID;

        public Control_GrpPunti_ContextMenu()
        {
            //Create context menu for the buttons
            GrpPunti_Menu = new ContextMenu();
            // The top items are created without text; ApplyLanguage fills it in at the end of the
            // constructor.
            Antifire = new MenuItem();
            Tech = new MenuItem();
            GrpPunti_Menu.MenuItems.Add(Antifire);
            GrpPunti_Menu.MenuItems.Add(Tech);

            //Add the sub nodes for antifire
            List<string> AntifireModesText = GrpPuntiModoType.GetModeList(GrpPunti.Tipo_e._01_Antincendio);
            // Each sub-item's text is a mode name from GetModeList, and the click handler maps it
            // back through GetGrpPuntiModeType, so the two must agree on these strings.
            foreach (string str in AntifireModesText)
            {
                MenuItem Temp = new MenuItem(str);
                Antifire.MenuItems.Add(Temp);
                Temp.Click += new EventHandler(GrpPunti_AntifireSetTypeAndZone_Click);
            }

            //Add the sub nodes 
            List<string> TechModesText = GrpPuntiModoType.GetModeList(GrpPunti.Tipo_e._02_Tecnologico);
            foreach (string str in TechModesText)
            {
                MenuItem Temp = new MenuItem(str);
                Tech.MenuItems.Add(Temp);
                Temp.Click += new EventHandler(GrpPunti_TechSetTypeAndZone_Click);
            }

            //Other inits
            ApplyLanguage();
        }

        private void ApplyLanguage()
        {
            Antifire.Text = GrpPuntiTipoType.GetName(GrpPunti.Tipo_e._01_Antincendio);
            Tech.Text = GrpPuntiTipoType.GetName(GrpPunti.Tipo_e._02_Tecnologico);
        }

        /// <summary>
        /// The type is set before the mode; the mode is derived from the clicked item's text.
        /// </summary>
        private void GrpPunti_AntifireSetTypeAndZone_Click(object sender, EventArgs e)
        {
            MenuItem MKS = (MenuItem)sender;
            GrpPunti.Modo_e Mode = GrpPuntiModoType.GetGrpPuntiModeType(MKS.Text);

            Control_GrpPunti.SetGrpPuntiType(GrpPunti.Tipo_e._01_Antincendio);
            Control_GrpPunti.SetGrpPuntiMode(Mode);
        }

        /// <summary>
        /// Same as the fire handler, but fixes the type to technological.
        /// </summary>
        private void GrpPunti_TechSetTypeAndZone_Click(Object sender, EventArgs e)
        {
            MenuItem MKS = (MenuItem)sender;
            GrpPunti.Modo_e Mode = GrpPuntiModoType.GetGrpPuntiModeType(MKS.Text);

            Control_GrpPunti.SetGrpPuntiType(GrpPunti.Tipo_e._02_Tecnologico);
            Control_GrpPunti.SetGrpPuntiMode(Mode);
        }

        /// <summary>
        /// Records the ID of the group control that opened the menu, then shows the menu at (x, y)
        /// in that control's coordinates.
        /// </summary>
        public void OnGrpPuntiMenu_Show_Click(GrpPunti_UserControl sender, int x, int y)
        {
            SelectedGrpPunti_ID = sender.ID;
            GrpPunti_Menu.Show(sender, new System.Drawing.Point(x, y));
        }
    }
}
