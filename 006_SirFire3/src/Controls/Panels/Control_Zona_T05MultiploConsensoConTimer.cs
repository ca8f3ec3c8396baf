/*
 * Binds one technological zone in multiple-consent-with-timer mode (Zona_02Tecnologica, Modo
 * MultiploConsensoConTimer) to its Panel_Zona_T05MultiploConsensoConTimer, covering the sensor and
 * button delays and the weight-sum value kept in Peso. SetParamToView keeps the incoming zone in
 * MyData and fills the controls, showing or hiding options by firmware revision and GSM/LTE state;
 * GetParamsFromView writes the controls back into the same MyData and returns it. Vocal and
 * description edits are pushed at once through Control_Zone.ForceUpdateZone once the inherited
 * ForceSave flag is raised, and may flag the central's ComGsmLTE name list as changed.
 */
using System;
using System.Windows.Forms;

using SirFire3.Controls.Panels;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Lang;
using SirFire3.GUI.Panels;
using SirFire3.GUI.Controls;

namespace SirFire3.Controls.Panels
{
    public class Control_Zona_T05MultiploConsensoConTimer : Control_Zona
    {
        /// <summary>
        /// Typed alias of the inherited view field, giving direct access to this panel's controls.
        /// </summary>
        private Panel_Zona_T05MultiploConsensoConTimer MyView;
        /// <summary>
        /// Zone being edited; a placeholder built with 0 until SetParamToView or
        /// ShowTemporizzazioni replaces it.
        /// </summary>
        private SirFire3.AppEngine.DataTypes.Zona_02Tecnologica MyData;

        public Control_Zona_T05MultiploConsensoConTimer(Panel panel) : base(panel)
        {
            // The base view is created first and MyView cast from it, so both fields refer to the
            // same panel.
            view = new Panel_Zona_T05MultiploConsensoConTimer();
            MyView = (Panel_Zona_T05MultiploConsensoConTimer)view;
            MyData = new SirFire3.AppEngine.DataTypes.Zona_02Tecnologica(0);
            // The timing-button handler wired next passes MyData by ref, so a zone object
            // ShowTemporizzazioni stores there is the one later filled and returned.
            MyView.Dock = DockStyle.Fill;

            // eventi form
            MyView.ZoneForm_Temporizzazioni.Click += (s, e) => { ShowTemporizzazioni( ref MyData); };
            // Clicking the excluded checkbox saves the selected zone at once through Control_Zone.
            MyView.ZoneForm_Esclusa.Click += (s, e) => { Control_Zone.SelectedZoneSave(); };
            ApplyLanguage();
            ApplyTheme(MyView);
            MyView.Create_Tooltip(Language.GetString("TooltipTitle"));
            MyView.ZonaForm_Vocale.MouseHover += new EventHandler(OnZonaForm_VocaleMouseOver);
            MyView.ZonaForm_Vocale.CheckedChanged += new EventHandler(OnZonaForm_VocaleChanged);
            MyView.ZoneForm_Temporizzata.CheckedChanged += new EventHandler(OnZonaForm_TemporizzataChanged);
            MyView.Descrizione_TB.Leave += new EventHandler(OnDescriptionChanged);
        }


        public override void ApplyLanguage()
        {
            ApplyLanguage(MyView);
        }

        public override void SetParamToView(Zona param)
        {
            // The explicit cast throws InvalidCastException if the copy is not a
            // Zona_02Tecnologica.
            MyData = (SirFire3.AppEngine.DataTypes.Zona_02Tecnologica)param.ShallowCopy();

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
                // Hidden here and shown only by the revision 21 block, so at exactly revision 20
                // the vocal value is loaded but not visible.
                MyView.ZonaForm_Vocale.Visible = false;

                MyView.ZonaForm_Vocale.Checked = MyData.HaveVocal;
                MyView.ZoneForm_Temporizzata.Checked = MyData.Temporizzata;

                if (MyData.Temporizzata)
                {
                    MyView.ZoneForm_Temporizzazioni.Enabled = true;
                }
                else
                {
                    MyView.ZoneForm_Temporizzazioni.Enabled = false;
                }
            }
            // Example: revision 22 with GSMLTEState.Value 3 shows the vocal box; with 0 it is
            // hidden while Checked still mirrors HaveVocal.
            if (FirmwareVersion.GetRevision() >= 21)
            {
                Data_Centrale centrale = FAPDataModel.GetInstance().Centrale;
                if (centrale.Generale.GSMLTEState.Value != 0 /*0 != DISPOSITIVO_DISABLE*/)
                {
                    MyView.ZonaForm_Vocale.Visible = true;
                }
                else
                {
                    MyView.ZonaForm_Vocale.Visible = false;
                }

                MyView.ZonaForm_Vocale.Checked = MyData.HaveVocal;
            }

            if (FirmwareVersion.GetRevision() >= 25)
            {
                MyView.ZoneForm_haveSlave.Visible = true;
                MyView.ZoneForm_haveSlave.Checked = MyData.HaveSlave;

                // From revision 25 a zone with HaveSlave gets its timed option unchecked and both
                // timing controls disabled, overriding the revision 20 block; because
                // GetParamsFromView reads Temporizzata from that checkbox, such a zone is saved as
                // not timed.
                if (MyData.HaveSlave == true)
                {
                    MyView.ZoneForm_Temporizzata.Checked = false;
                    MyView.ZoneForm_Temporizzata.Enabled = false;
                    MyView.ZoneForm_Temporizzazioni.Enabled = false;
                }
            }
            else
            {
                // Below revision 25 the slave box is hidden but still loaded, and no timing lock
                // is applied.
                MyView.ZoneForm_haveSlave.Visible = false;
                MyView.ZoneForm_haveSlave.Checked = MyData.HaveSlave;
            }
            MyView.Descrizione_TB.Text = MyData.Descrizione;
            MyView.ZoneForm_Esclusa.Checked = MyData.Esclusa;
            MyView.ZoneForm_Segnalazioni.Checked = !MyData.SegnalazioniEscluse;
            // The int values widen to decimal; NumericUpDown.Value throws
            // ArgumentOutOfRangeException for any of the three that lies outside its control's
            // Minimum..Maximum.
            MyView.ZoneForm_RitardoSens_NUD.Value = MyData.RitardoSensori;
            MyView.ZoneForm_RitardoPuls_NUD.Value = MyData.RitardoPulsante;
            MyView.ZoneForm_SommaPesi_NUD.Value = MyData.Peso;

            // Raised only after every control is filled, so while it is still false the
            // programmatic Checked changes above do not write back or call ForceUpdateZone.
            ForceSave = true;
        }

        public override Zona GetParamsFromView()
        {
            // During a project load the controls are not read and MyData is returned as last set;
            // HaveSlave is not read back here at all.
            if (!Control_Zone.IsLoadProject)
            {
                MyData.HaveVocal = MyView.ZonaForm_Vocale.Checked;
                MyData.Descrizione = MyView.Descrizione_TB.Text;
                MyData.Esclusa = MyView.ZoneForm_Esclusa.Checked;
                MyData.Tipo = SirFire3.AppEngine.DataTypes.Zona.Tipo_e._02_Tecnologico;
                // Tipo and Modo are forced to this panel's values, whatever the incoming zone
                // carried.
                MyData.Modo = SirFire3.AppEngine.DataTypes.Zona.Modo_e.MultiploConsensoConTimer;
                MyData.SegnalazioniEscluse = !MyView.ZoneForm_Segnalazioni.Checked;
                // Each (int) cast truncates toward zero, e.g. 7.9 becomes 7.
                MyData.RitardoSensori = (int)MyView.ZoneForm_RitardoSens_NUD.Value;
                MyData.RitardoPulsante = (int)MyView.ZoneForm_RitardoPuls_NUD.Value;
                MyData.Peso = (int)MyView.ZoneForm_SommaPesi_NUD.Value;
                MyData.Temporizzata = MyView.ZoneForm_Temporizzata.Checked;
            }

            return MyData;
        }

        private void OnZonaForm_VocaleMouseOver(object sender, EventArgs e)
        {
            MyView.t_Tip.AutoPopDelay = 4000;
            MyView.t_Tip.InitialDelay = 2000;
            // Shows GetNumberOfVocal() over a fixed 400, e.g. "12/400", after 2 s for 4 s.
            string strVocal = GetNumberOfVocal().ToString() + "/" + (400).ToString();

            MyView.t_Tip.SetToolTip(MyView.ZonaForm_Vocale, strVocal);
        }

        private void OnZonaForm_VocaleChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.CheckBox vocalCheckBox = (System.Windows.Forms.CheckBox)sender;

            // Skipped while ForceSave is false or a project update runs; otherwise HaveVocal is
            // stored and pushed at once, and the name-list flag is considered only outside a
            // project load.
            if ((ForceSave == true) && (Control_Zone.IsUpdateProject == false))
            {
                MyData.HaveVocal = MyView.ZonaForm_Vocale.Checked;
                Control_Zone.ForceUpdateZone(sender, e);

                // controllo se setare il composer da download
                if (Control_Zone.IsLoadProject == false)
                {
                    SetNomineChanged();
                }
            }
        }

        /// <summary>
        /// Keeps the timing button enabled only while the timed box is checked; not gated by
        /// ForceSave, so it also follows the programmatic changes in SetParamToView.
        /// </summary>
        private void OnZonaForm_TemporizzataChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.CheckBox temporizzataCheckBox = (System.Windows.Forms.CheckBox)sender;

            if (temporizzataCheckBox.Checked == true)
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
            // Runs on Leave; the cast throws InvalidCastException for any other sender type. It
            // tests neither IsUpdateProject nor IsLoadProject.
            TextBoxNoSpecialChars textBox = (TextBoxNoSpecialChars)sender;

            if (ForceSave == true)
            {
                MyData.Descrizione = textBox.Text;
                Control_Zone.ForceUpdateZone(sender, e);
                SetNomineChanged();
            }
        }
        private void SetNomineChanged()
        {
            Data_Centrale Centrale = FAPDataModel.GetInstance().Centrale;

            // Only ever sets IsChanged to true: FirmwareCode[2] of 21 with the vocal box checked
            // sets it, 20 or an unchecked box leaves it.
            if ((Centrale.Generale.FirmwareCode[2] >= 21) && (MyView.ZonaForm_Vocale.Checked == true))
            {
                Centrale.ComGsmLTE.Nomine.IsChanged = true;
            }
        }
    }
}
