/*
 * Edits one Zona_01Antincendio record in MultiploConsenso mode through checkboxes and a
 * description box bound to a working copy. SetParamToView takes a shallow copy, fills the
 * controls, and shows timing, vocal and slave options according to firmware revision and
 * GSMLTEState. GetParamsFromView returns the copy updated from the view unless a project is
 * loading. The vocal and description handlers forward edits through Control_Zone.ForceUpdateZone
 * once ForceSave is set, and may mark Centrale's Nomine data as changed.
 */
using System;
using SirFire3.AppEngine.DataModel;
using System.Windows.Forms;
using SirFire3.GUI.Panels;
using SirFire3.GUI.Controls;
using SirFire3.Lang;

namespace SirFire3.Controls.Panels
{
    /// <summary>
    /// MULTIPLO CONSENSO
    /// </summary>
    public class Control_Zona_A04MultiploConsenso : Control_Zona
    {
        /// <summary>
        /// Alias of the base view field with the concrete panel type.
        /// </summary>
        private Panel_Zona_A04MultiploConsenso MyView;
        /// <summary>
        /// Working copy of the zone shown in the form. SetParamToView replaces it, and the
        /// Temporizzazioni click may replace it through ref.
        /// </summary>
        private AppEngine.DataTypes.Zona_01Antincendio MyData;
        //-------------------------------------------------------------
        //-------------------------------------------------------------
        public Control_Zona_A04MultiploConsenso(Panel panel) : base(panel)
        {
            view = new Panel_Zona_A04MultiploConsenso();
            MyView = (Panel_Zona_A04MultiploConsenso)view;
            MyData = new AppEngine.DataTypes.Zona_01Antincendio(0);
            MyView.Dock = System.Windows.Forms.DockStyle.Fill;
            // The lambda reads MyData when clicked and passes it by ref, so a replacement made by
            // ShowTemporizzazioni is kept in the field.
            MyView.ZoneForm_Temporizzazioni.Click += (s, e) => { ShowTemporizzazioni(ref MyData); };
            // Clicking the exclusion box saves the selected zone through Control_Zone without
            // going through GetParamsFromView.
            MyView.ZoneForm_Esclusa.Click += (s, e) => { Control_Zone.SelectedZoneSave(); };

            ApplyLanguage();
            ApplyTheme(MyView);

            MyView.Create_Tooltip(Language.GetString("TooltipTitle"));

            MyView.ZonaForm_Vocale.MouseHover += new System.EventHandler(OnZonaForm_VocaleMouseOver);
            MyView.ZonaForm_Vocale.CheckedChanged += new System.EventHandler(OnZonaForm_VocaleChanged);
            MyView.ZoneForm_Temporizzata.CheckedChanged += new System.EventHandler(OnZonaForm_TemporizzataChanged);
            // The description is read when focus leaves the box.
            MyView.Descrizione_TB.Leave += new System.EventHandler(OnDescriptionChanged);
        }
        //-------------------------------------------------------------
        //-------------------------------------------------------------
        public override void ApplyLanguage() { base.ApplyLanguage(MyView);}
        //-------------------------------------------------------------
        //-------------------------------------------------------------
        public override void SetParamToView(AppEngine.DataTypes.Zona param)
        {
            MyData = (AppEngine.DataTypes.Zona_01Antincendio)param.ShallowCopy();
            // The revision checks accumulate. At 25, every block from >=20 through >=25 runs, each
            // overriding the visibility set before it.
            if (FirmwareVersion.GetRevision() < 20)
            {
                MyView.ZoneForm_Temporizzazioni.Visible = false;
                MyView.ZoneForm_Temporizzata.Visible = false;
                MyView.ZonaForm_Vocale.Visible = false;
            }
            if (FirmwareVersion.GetRevision() >= 20)
            {

                MyView.ZoneForm_Temporizzazioni.Visible = true;
                MyView.ZoneForm_Temporizzata.Visible = true;
                MyView.ZoneForm_Temporizzata.Enabled = true;
                // At revision 20 the vocal option is not shown, but its value is still loaded so
                // GetParamsFromView reads it back unchanged.
                MyView.ZonaForm_Vocale.Visible = false;
                MyView.ZonaForm_Vocale.Checked = MyData.HaveVocal;
                MyView.ZoneForm_Temporizzata.Checked = MyData.Temporizzata;

                // The timing details button is usable only for zones stored as timed.
                if (MyData.Temporizzata)
                {
                    MyView.ZoneForm_Temporizzazioni.Enabled = true;
                }
                else
                {
                    MyView.ZoneForm_Temporizzazioni.Enabled = false;
                }
            }
            if (FirmwareVersion.GetRevision() >= 21)
            {
                 Data_Centrale Centrale = FAPDataModel.GetInstance().Centrale;

                // Any non-zero GSMLTEState shows the vocal option, and 0 hides it.
                if (Centrale.Generale.GSMLTEState.Value != 0)
                {
                    MyView.ZonaForm_Vocale.Visible = true;
                }
                else
                {
                    MyView.ZonaForm_Vocale.Visible = false;
                }
                MyView.ZonaForm_Vocale.Checked = MyData.HaveVocal;
            }
            //rel3.5 dove sono gli slave
            if (FirmwareVersion.GetRevision() >= 25) //gestione slave
            {
                MyView.ZoneForm_haveSlave.Visible = true;
                MyView.ZoneForm_haveSlave.Checked = MyData.HaveSlave;
                // A slave zone is shown as untimed with both timing controls locked. Saving then
                // writes Temporizzata as false.
                if (MyData.HaveSlave)
                {
                    MyView.ZoneForm_Temporizzata.Checked = false;
                    MyView.ZoneForm_Temporizzata.Enabled = false;
                    MyView.ZoneForm_Temporizzazioni.Enabled = false;
                }
            }
            else
            {
                MyView.ZoneForm_haveSlave.Visible = false;
                MyView.ZoneForm_haveSlave.Checked = MyData.HaveSlave;
            }
            MyView.Descrizione_TB.Text = MyData.Descrizione;
            MyView.ZoneForm_Esclusa.Checked = MyData.Esclusa;
            MyView.ZoneForm_MasterAlarm.Checked = MyData.MasterAlarm;
            // ForceSave goes true only after everything is filled and is not reset here, so later
            // reloads that change the vocal box run the vocal handler's update path.
            ForceSave = true;
        }
        //-------------------------------------------------------------
        //-------------------------------------------------------------
        public override AppEngine.DataTypes.Zona GetParamsFromView()
        {
            // No values are taken from the view while a project is loading.
            if (Control_Zone.IsLoadProject == false)
            {
                MyData.HaveVocal = MyView.ZonaForm_Vocale.Checked;
                MyData.Descrizione = MyView.Descrizione_TB.Text;
                MyData.Esclusa = MyView.ZoneForm_Esclusa.Checked;
                MyData.Tipo = AppEngine.DataTypes.Zona.Tipo_e._01_Antincendio;
                // Type and mode are stamped with this form's fixed values each time the controls
                // are read.
                MyData.Modo = AppEngine.DataTypes.Zona.Modo_e.MultiploConsenso;
                MyData.MasterAlarm = MyView.ZoneForm_MasterAlarm.Checked;
                MyData.Temporizzata = MyView.ZoneForm_Temporizzata.Checked;
            }
            return MyData;
        }
        //-------------------------------------------------------------
        //-------------------------------------------------------------
        private void OnZonaForm_VocaleMouseOver(object sender, System.EventArgs e)
        {
            // Tooltip delays in milliseconds: shown after 2 s, hidden after 4 s.
            MyView.t_Tip.AutoPopDelay = 4000;
            MyView.t_Tip.InitialDelay = 2000;
            String tooltip;
            uint Actualsize;
            uint Maxsize;

            // Displays the live count against 400, so a count of 5 shows "5/400".
            Actualsize = (uint)GetNumberOfVocal();
            Maxsize = 400;

            tooltip = Actualsize.ToString() + "/" + Maxsize.ToString();

            MyView.t_Tip.SetToolTip(MyView.ZonaForm_Vocale, tooltip);
        }

        private void OnZonaForm_VocaleChanged(object sender, System.EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            // The handler does nothing before the first load or while a project update runs.
            // Nomine is flagged only when no project load is under way.
            if (ForceSave && !Control_Zone.IsUpdateProject)
            {
                MyData.HaveVocal = MyView.ZonaForm_Vocale.Checked;
                Control_Zone.ForceUpdateZone(sender, e);
                if (Control_Zone.IsLoadProject == false)
                {
                    SetNomineChanged();
                }
            }
        }

        private void OnZonaForm_TemporizzataChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            // Keeps the timing button enabled exactly while the timed box is checked.
            if (cb.Checked)
            {
                MyView.ZoneForm_Temporizzazioni.Enabled = true;
            }
            else
            {
                MyView.ZoneForm_Temporizzazioni.Enabled = false;
            }
        }

        private void OnDescriptionChanged(object sender, EventArgs e)
        {
            TextBoxNoSpecialChars tb = (TextBoxNoSpecialChars)sender;
            // Fires on every focus loss after the first load, even with unchanged text, and does
            // not look at project load or update state.
            if (ForceSave)
            {
                MyData.Descrizione = tb.Text;
                Control_Zone.ForceUpdateZone(sender, e);
                SetNomineChanged();
            }
        }
        /// <summary>
        /// Sets the Nomine changed flag only when FirmwareCode[2] is at least 21 and the on-screen
        /// vocal box is checked. It never clears the flag.
        /// </summary>
        private void SetNomineChanged()
        {
            Data_Centrale Centrale = FAPDataModel.GetInstance().Centrale;
            if ((Centrale.Generale.FirmwareCode[2] >= 21) && MyView.ZonaForm_Vocale.Checked)
            {
                Centrale.ComGsmLTE.Nomine.IsChanged = true;
            }
        }
    }
}
