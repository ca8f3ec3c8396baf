namespace SirFire3.Controls.Panels
{
    using SirFire3.AppEngine.DataTypes;
    using SirFire3.GUI.Panels;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// This class implements the GRPZONE control
    /// </summary>
    public class Control_GrpZone_Selection
    {
        /// <summary>
        /// Parent user control
        /// </summary>
        private UserControl Parent;

        /// <summary>
        /// Reference to the other panel to update on choice (Left one)
        /// </summary>
        private Panel SelectionPanel;

        /// <summary>
        /// Reference to the other panel to update on choice (Center one)
        /// </summary>
        private Panel ConfigurationPanel;

        /// <summary>
        /// Event handler for my panel selected
        /// </summary>
        public static event EventHandler<int> GrpZoneIDXSelected;

        /// <summary>
        /// Event handler for type selected
        /// </summary>
        public event EventHandler<GrpZone.Tipo_e> GrpZoneTypeSelected;

        /// <summary>
        /// Event handler for mode selected
        /// </summary>
        public event EventHandler<GrpZone.Modo_e> GrpZoneModeSelected;

        /// <summary>
        /// Type of selected grpZone
        /// </summary>
        public static GrpZone.Tipo_e MyGrpZoneType;

        /// <summary>
        /// Mode of selected grpZone
        /// </summary>
        public static GrpZone.Modo_e MyGrpZoneMode;

        /// <summary>
        /// View
        /// </summary>
        private Panel_GrpZone_Selection MyView;

        /// <summary>
        /// Group zone A controls list
        /// </summary>
        private Dictionary<GrpZone.Modo_e, Control_GrpoZona> ControlGrpZoneA;

        /// <summary>
        /// GroupZone T control list instance
        /// </summary>
        private Dictionary<GrpZone.Modo_e, Control_GrpoZona> ControlGrpZoneT;

        /// <summary>
        /// Zone group currently being edited; set only by ShowGrpZone, and GetGrpZone reads its
        /// Tipo and Modo, so ShowGrpZone must run before GetGrpZone.
        /// </summary>
        private GrpZone MyGrpZone;

        /// <summary>
        /// Builds the selection view and one editor per type and mode; all three panels are
        /// required, otherwise an FAPException is thrown and nothing is set up.
        /// </summary>
        public Control_GrpZone_Selection(UserControl Parent, Panel SelectionPanel, Panel ConfigurationPanel)
        {
            if (Parent != null && SelectionPanel != null && ConfigurationPanel != null)
            {
                this.Parent = Parent;
                this.SelectionPanel = SelectionPanel;
                this.ConfigurationPanel = ConfigurationPanel;

                MyView = new Panel_GrpZone_Selection();
                // Both statics start at _99_ERROR so that the first SetGrpZoneType call always
                // sees a change and fills the mode list.
                MyGrpZoneType = GrpZone.Tipo_e._99_ERROR;
                MyGrpZoneMode = GrpZone.Modo_e._99_ERROR;

                ControlGrpZoneA = new Dictionary<GrpZone.Modo_e, Control_GrpoZona>();
                ControlGrpZoneT = new Dictionary<GrpZone.Modo_e, Control_GrpoZona>();

                // Fire groups have no Alarm1 editor, so a fire group whose Modo is Alarm1 or
                // _99_ERROR makes the dictionary lookups throw KeyNotFoundException.
                ControlGrpZoneA.Add(GrpZone.Modo_e.SingoloConsenso, new Control_GrpZone_A02SingoloConsenso(ConfigurationPanel));
                ControlGrpZoneA.Add(GrpZone.Modo_e.SingoloConsensoConTimer, new Control_GrpZone_A03SingoloConsensoConTimer(ConfigurationPanel));
                ControlGrpZoneA.Add(GrpZone.Modo_e.MultiploConsenso, new Control_GrpZone_A04MultiploConsenso(ConfigurationPanel));
                ControlGrpZoneA.Add(GrpZone.Modo_e.MultiploConsensoConTimer, new Control_GrpZone_A05MultiploConsensoConTimer(ConfigurationPanel));

                ControlGrpZoneT.Add(GrpZone.Modo_e.Alarm1, new Control_GrpZone_T01Alarm1(ConfigurationPanel));
                ControlGrpZoneT.Add(GrpZone.Modo_e.SingoloConsenso, new Control_GrpZone_T02SingoloConsenso(ConfigurationPanel));
                ControlGrpZoneT.Add(GrpZone.Modo_e.SingoloConsensoConTimer, new Control_GrpZone_T03SingoloConsensoConTimer(ConfigurationPanel));
                ControlGrpZoneT.Add(GrpZone.Modo_e.MultiploConsenso, new Control_GrpZone_T04MultiploConsenso(ConfigurationPanel));
                ControlGrpZoneT.Add(GrpZone.Modo_e.MultiploConsensoConTimer, new Control_GrpZone_T05MultiploConsensoConTimer(ConfigurationPanel));

                // The view must be attached before the language and theme are applied below.
                this.SelectionPanel.Controls.Add(MyView);

                for (int i = 0; i < GrpZoneTipoType.GetTypeList().Count; i++)
                {
                    MyView.GrpZoneForm_Tipo_CB.Items.Add(GrpZoneTipoType.GetTypeList()[i]);
                }

                MyView.GrpZoneForm_Numero_Num.ValueChanged += GrpZoneForm_Numero_Num_ValueChanged;
                MyView.GrpZoneForm_Tipo_CB.SelectionChangeCommitted += OnGrpZoneTypeChanged;
                MyView.GrpZoneForm_Modo_CB.SelectedIndexChanged += OnGrpZoneModeChanged;

                Lang.Language.ApplyLanguage(MyView);
                Theme.SirFireTheme.ApplyTheme(MyView);
            }
            else
            {
                throw new SirFire3.Exception.FAPException("Null View!", false);
            }
        }

        /// <summary>
        /// Event handler of my view grpZone number changed
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">args</param>
        private void GrpZoneForm_Numero_Num_ValueChanged(object sender, EventArgs e)
        {
            // The numeric box is 1-based and the selected index is 0-based, so box value 5 maps to
            // index 4; when they already match, nothing is raised, which stops a reselect loop
            // when ShowGrpZone writes the number back.
            if(MyView.GrpZoneForm_Numero_Num.Value != Control_GrpZone.SelectedGrpZone_IDX + 1)
            {
                var idx = (int)MyView.GrpZoneForm_Numero_Num.Value - 1;

                Control_GrpZone.Select(idx);

                if (GrpZoneIDXSelected != null)
                {
                    GrpZoneIDXSelected(this, idx);
                }
            }
        }

        /// <summary>
        /// Method called from Control_GrpZone to set visible this control
        /// </summary>
        public void Show()
        {
            this.SelectionPanel.Visible = true;
            this.ConfigurationPanel.Visible = true;
        }

        /// <summary>
        /// Method called from Control_GrpZone to set hided this control
        /// </summary>
        public void Hide()
        {
            this.SelectionPanel.Visible = false;
            this.ConfigurationPanel.Visible = false;
        }

        /// <summary>
        /// Method called from Control_GrpZone to show selected grpZone
        /// </summary>
        /// <param name="grpZone">GrpZone to show</param>
        internal void ShowGrpZone(GrpZone grpZone)
        {
            if(grpZone != null)
            {
                //Salvo il GrpZone in gestione corrente
                MyGrpZone = grpZone;


                // Writing Text formats the number with three digits (ID 7 shows as "007") and can
                // fire ValueChanged; the check above makes that harmless.
                MyView.GrpZoneForm_Numero_Num.Text = (MyGrpZone.ID).ToString("D3");
                MyView.GrpZoneForm_Tipo_CB.Text = MyGrpZone.GetTypeName();
                MyView.GrpZoneForm_Modo_CB.Text = MyGrpZone.GetModeName();

                // Shows the editor for the group's own type and mode first, then fills it, so the
                // visible panel and its data always match.
                SetView(MyGrpZone.Tipo, MyGrpZone.Modo);

                if(MyGrpZone.Tipo == GrpZone.Tipo_e._01_Antincendio)
                {
                    ControlGrpZoneA[MyGrpZone.Modo].SetParamToView(MyGrpZone);
                }
                else
                {
                    ControlGrpZoneT[MyGrpZone.Modo].SetParamToView(MyGrpZone);
                }
            }
            else
            {
                throw new SirFire3.Exception.FAPException("Null grpZone", false);
            }

        }

        /// <summary>
        /// Method called from Control_GrpZone to get selected grpZone group configuration panel
        /// </summary>
        /// <returns>GrpZone with paramters in the GUI</returns>
        internal GrpZone GetGrpZone()
        {
            GrpZone grpZone;

            // Reads the editor ShowGrpZone filled: the shown group's type and mode (the static
            // type and mode are shared with the zone menu's dialog).
            if (MyGrpZone.Tipo == GrpZone.Tipo_e._01_Antincendio)
            {
                grpZone = ControlGrpZoneA[MyGrpZone.Modo].GetParamsFromView();
            }
            else
            {
                grpZone = ControlGrpZoneT[MyGrpZone.Modo].GetParamsFromView();
            }

            return grpZone;

        }

        /// <summary>
        /// Event handler Type selected
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Args</param>
        private void OnGrpZoneTypeChanged(object sender, EventArgs e)
        {
            if (GrpZoneTypeSelected != null)
            {
                // Only ComboBoxNoScrollWheel senders are expected; any other sender makes the cast
                // yield null and SelectedItem throw.
                GrpZoneTypeSelected(sender, GrpZoneTipoType.GetGrpZoneType((sender as  GUI.Controls.ComboBoxNoScrollWheel).SelectedItem.ToString()));
            }
        }

        /// <summary>
        /// Event handler Mode selected
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Args</param>
        private void OnGrpZoneModeChanged(object sender, EventArgs e)
        {
            if (GrpZoneModeSelected != null)
            {
                GrpZoneModeSelected(sender, GrpZoneModoType.GetGrpZoneModeType((sender as GUI.Controls.ComboBoxNoScrollWheel).Text));
            }

        }

        /// <summary>
        /// Method called from Control_GrpZone to set group type
        /// </summary>
        /// <param name="t"></param>
        public void SetGrpZoneType(GrpZone.Tipo_e t)
        {
            // The mode list is rebuilt only when the type really changes, so reselecting the same
            // type keeps the user's mode entry.
            if(MyGrpZoneType != t)
            {
                MyGrpZoneType = t;
                // Clear before refilling, otherwise the modes of the previous type would stay in
                // the list.
                this.MyView.GrpZoneForm_Modo_CB.Items.Clear();

                if (this.MyView.GrpZoneForm_Modo_CB.Text != GrpZoneTipoType.GetName(t))
                {
                    this.MyView.GrpZoneForm_Modo_CB.Text = GrpZoneTipoType.GetName(t);
                }
                for (int i = 0; i < GrpZoneModoType.GetModeList(t).Count; i++)
                {
                    this.MyView.GrpZoneForm_Modo_CB.Items.Add(GrpZoneModoType.GetModeList(t)[i]);
                }
            }
            // Runs even when the type is unchanged, so the type combo always shows the requested
            // type.
            this.MyView.GrpZoneForm_Tipo_CB.Text = GrpZoneTipoType.GetName(t);
        }

        /// <summary>
        /// Method called from Control_GrpZone to set group mode
        /// </summary>
        /// <param name="m"></param>
        public void SetGrpZoneMode(GrpZone.Modo_e m)
        {
            MyGrpZoneMode = m;

            this.MyView.GrpZoneForm_Modo_CB.Text = GrpZoneModoType.GetName(m);
            // Uses the static type, so SetGrpZoneType must have been called first or the wrong
            // dictionary is used.
            SetView(MyGrpZoneType, MyGrpZoneMode);
        }

        /// <summary>
        /// Method to show the central panel of the selected control of grpzone
        /// </summary>
        /// <param name="t">GrpZone Select type</param>
        /// <param name="m">GrpZone Selected mode</param>
        private void SetView(GrpZone.Tipo_e t, GrpZone.Modo_e m)
        {
            // Removes whatever editor was shown before; each editor's Show adds only its own view.
            ConfigurationPanel.Controls.Clear();
            if (t == GrpZone.Tipo_e._01_Antincendio)
            {
                ControlGrpZoneA[m].Show();
            }
            else
            {
                ControlGrpZoneT[m].Show();
            }
        }
    }
}
