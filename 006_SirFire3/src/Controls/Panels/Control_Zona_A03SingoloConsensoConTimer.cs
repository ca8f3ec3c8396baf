/*
 * Edits one Zona_01Antincendio record in SingoloConsensoConTimer mode, adding two delay spinners
 * for sensors and push button to the usual checkboxes and description box. SetParamToView loads a
 * shallow copy of the record and adjusts visibility by firmware revision, GSMLTEState and zone ID.
 * GetParamsFromView reads everything back into that copy. Vocal and description edits are pushed
 * immediately through Control_Zone.ForceUpdateZone once ForceSave has been set by SetParamToView.
 */
using System;
using SirFire3.GUI.Controls;
using SirFire3.Lang;
using System.Windows.Forms;
using SirFire3.GUI.Panels;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;

namespace SirFire3.Controls.Panels
{
    /// <summary>
    ///  FORM: SINGOLO CONSENSO CON TIMER
    /// </summary>
    public class Control_Zona_A03SingoloConsensoConTimer : Control_Zona
    {
        /// <summary>
        /// Same object as the base view field, typed as this form's panel so the delay spinners and
        /// checkboxes are directly reachable.
        /// </summary>
        private Panel_Zona_A03SingoloConsensoConTimer MyView;
        /// <summary>
        /// Working copy of the zone, replaced on each SetParamToView. The constructor's instance
        /// built with 0 only serves until the first load.
        /// </summary>
        private Zona_01Antincendio MyData;
        //-------------------------------------------------------------
        //-------------------------------------------------------------
        public Control_Zona_A03SingoloConsensoConTimer(Panel panel) : base(panel)
        {

            view = new Panel_Zona_A03SingoloConsensoConTimer();
            MyView = (Panel_Zona_A03SingoloConsensoConTimer)view;
            MyData = new Zona_01Antincendio(0);
            MyView.Dock = DockStyle.Fill;

            // The field is read when the click happens, so ShowTemporizzazioni gets the current
            // copy. Because it is passed by ref, ShowTemporizzazioni may swap in a new object.
            MyView.ZoneForm_Temporizzazioni.Click += (s, e) => { ShowTemporizzazioni(ref MyData); };
            // Each click on the exclusion box triggers Control_Zone.SelectedZoneSave directly.
            MyView.ZoneForm_Esclusa.Click += (s, e) => { Control_Zone.SelectedZoneSave(); };

            ApplyLanguage();
            ApplyTheme(MyView);

            MyView.Create_Tooltip(Language.GetString("TooltipTitle"));

            MyView.ZonaForm_Vocale.MouseHover += new EventHandler(OnZonaForm_VocaleMouseOver);
            MyView.ZonaForm_Vocale.CheckedChanged += new EventHandler(OnZonaForm_VocaleChanged);
            MyView.ZoneForm_Temporizzata.CheckedChanged += new EventHandler(OnZonaForm_TemporizzataChanged);
            // The description is handed over when the text box loses focus.
            MyView.Descrizione_TB.Leave += new EventHandler(OnDescriptionChanged);
        }
        //-------------------------------------------------------------
        //-------------------------------------------------------------
        public override void ApplyLanguage() { base.ApplyLanguage(MyView); }
        //-------------------------------------------------------------
        //-------------------------------------------------------------
        public override void SetParamToView(Zona param)
        {
            MyData = (Zona_01Antincendio)param.ShallowCopy();
            // The following revision checks stack. A revision of 21 runs both the >=20 and the
            // >=21 blocks, and the later one decides whether the vocal box is visible.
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
                // Hidden at revision 20 exactly; from 21 onward, visibility depends on GSMLTEState
                // below.
                MyView.ZonaForm_Vocale.Visible = false;
                MyView.ZonaForm_Vocale.Checked = MyData.HaveVocal;
                MyView.ZoneForm_Temporizzata.Checked = MyData.Temporizzata;

                // The timing details button follows the stored timed flag.
                if (MyData.Temporizzata)
                    MyView.ZoneForm_Temporizzazioni.Enabled = true;
                else
                    MyView.ZoneForm_Temporizzazioni.Enabled = false;

            }
            if (FirmwareVersion.GetRevision() >= 21)
            {
                Data_Centrale Centrale = FAPDataModel.GetInstance().Centrale;

                // Only a non-zero GSMLTEState makes the vocal option visible.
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
                // Slave zones are forced untimed on screen. The box is cleared and disabled, and
                // GetParamsFromView later stores that false into Temporizzata.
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
            // NumericUpDown.Value throws ArgumentOutOfRangeException if the stored delay lies
            // outside the spinner's Minimum–Maximum range, so both delays must fit the panel's
            // limits.
            MyView.ZoneForm_RitardoSens_NUD.Value = MyData.RitardoSensori; 
            MyView.ZoneForm_RitardoPuls_NUD.Value = MyData.RitardoPulsante;

            MyView.ZoneForm_ConfermaAllarme.Checked = MyData.ConfermaAllarme;
            // The confirm box is offered only for zone IDs up to 64. From 65 it is hidden and
            // unchecked.
            if (MyData.ID < 65)
            {
                MyView.ZoneForm_ConfermaAllarme.Visible = true;
                MyView.ZoneForm_ConfermaAllarme.Checked = MyData.ConfermaAllarme;
            }
            else
            {
                MyView.ZoneForm_ConfermaAllarme.Visible = false;
                MyView.ZoneForm_ConfermaAllarme.Checked = false;
            }

            // ForceSave is raised only after all controls are filled. Nothing in this method
            // lowers it again, so on a reload a change to the vocal box fires the update path of
            // OnZonaForm_VocaleChanged.
            ForceSave = true;
        }
        //-------------------------------------------------------------
        //-------------------------------------------------------------
        public override Zona GetParamsFromView()
        {
            // During a project load, the view is ignored and the last loaded copy is returned
            // unchanged.
            if (!Control_Zone.IsLoadProject)
            {
                MyData.HaveVocal = MyView.ZonaForm_Vocale.Checked;
                MyData.Descrizione = MyView.Descrizione_TB.Text;
                MyData.Esclusa = MyView.ZoneForm_Esclusa.Checked;
                MyData.Tipo = Zona.Tipo_e._01_Antincendio;
                // The mode written back is fixed to SingoloConsensoConTimer, whatever the copy
                // held before.
                MyData.Modo = Zona.Modo_e.SingoloConsensoConTimer;
                MyData.MasterAlarm = MyView.ZoneForm_MasterAlarm.Checked;
                // The spinners hold decimals; the explicit cast to int drops any fractional part,
                // so 12.7 would store 12.
                MyData.RitardoSensori = (int)MyView.ZoneForm_RitardoSens_NUD.Value;
                MyData.RitardoPulsante = (int)MyView.ZoneForm_RitardoPuls_NUD.Value;
                // Zones 65 and up keep their copied ConfermaAllarme, since the box cannot be
                // edited there.
                if (MyData.ID < 65)
                {
                    MyData.ConfermaAllarme = MyView.ZoneForm_ConfermaAllarme.Checked;
                }
                MyData.Temporizzata = MyView.ZoneForm_Temporizzata.Checked;
            }
            return MyData;
        }
        //-------------------------------------------------------------
        //-------------------------------------------------------------
        private void OnZonaForm_VocaleMouseOver(object sender, System.EventArgs e)
        {
            // Values are milliseconds: 2 s before the tip appears and 4 s before it closes.
            MyView.t_Tip.AutoPopDelay = 4000;
            MyView.t_Tip.InitialDelay = 2000;
            String tooltip;
            uint Actualsize;
            uint Maxsize;

            // The text is the count from GetNumberOfVocal against a fixed 400, for example
            // "120/400", rebuilt on every hover.
            Actualsize = (uint)GetNumberOfVocal();
            Maxsize = 400;

            tooltip = Actualsize.ToString() + "/" + Maxsize.ToString();

            MyView.t_Tip.SetToolTip(MyView.ZonaForm_Vocale, tooltip);
        }
        private void OnZonaForm_VocaleChanged(object sender, System.EventArgs e)
        {            
            CheckBox cb = (CheckBox)sender;
            // Ignored until ForceSave is set and whenever a project update is running. Nomine is
            // flagged only outside a project load.
            if (ForceSave && !Control_Zone.IsUpdateProject)
            {
                MyData.HaveVocal = MyView.ZonaForm_Vocale.Checked;
                Control_Zone.ForceUpdateZone(sender, e);
                if(Control_Zone.IsLoadProject == false)
                {
                    SetNomineChanged();
                }
            }
        }

        private void OnZonaForm_TemporizzataChanged(object sender, System.EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            // Enables the timing details button exactly while the timed box is checked.
            if (cb.Checked)
            {
                MyView.ZoneForm_Temporizzazioni.Enabled = true;
            }
            else
            {
                MyView.ZoneForm_Temporizzazioni.Enabled = false;
            }
        }

        private void OnDescriptionChanged(object sender, System.EventArgs e)
        {
            TextBoxNoSpecialChars tb = (TextBoxNoSpecialChars)sender;
            // Pushes the description on every focus loss after loading, changed or not, with no
            // project-state check.
            if (ForceSave)
            {
                MyData.Descrizione = tb.Text;
                Control_Zone.ForceUpdateZone(sender, e);
                SetNomineChanged();
            }
        }

        /// <summary>
        /// Sets the Nomine changed flag when FirmwareCode[2] is 21 or higher and the vocal box is
        /// ticked, for example 22 and ticked. A value of 20, or an unticked box, leaves the flag as
        /// it was.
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
