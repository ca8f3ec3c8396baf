/*
 * Edits one Zona_01Antincendio record in MultiploConsensoConTimer mode: checkboxes, a description
 * box and two delay spinners bound to a working copy. SetParamToView loads a shallow copy and
 * adapts visibility to firmware revision and GSMLTEState. GetParamsFromView copies the controls
 * back and fixes the type and mode. Vocal and description edits are forwarded immediately through
 * Control_Zone.ForceUpdateZone once ForceSave is set at the end of SetParamToView, and can mark
 * Centrale's Nomine data as changed.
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
    ///  MULTIPLO CONSENSO CON TIMER
    /// </summary>
    public class Control_Zona_A05MultiploConsensoConTimer : Control_Zona
    {
        /// <summary>
        /// The base view cast once to this form's panel type so its named controls are directly
        /// accessible.
        /// </summary>
        private Panel_Zona_A05MultiploConsensoConTimer MyView;
        /// <summary>
        /// Working copy, swapped for param.ShallowCopy() on each load. Before the first load it is
        /// an instance built with 0.
        /// </summary>
        private Zona_01Antincendio MyData;
        //-------------------------------------------------------------
        //-------------------------------------------------------------
        public Control_Zona_A05MultiploConsensoConTimer(Panel panel) : base(panel)
        {

            view = new Panel_Zona_A05MultiploConsensoConTimer();
            MyView = (Panel_Zona_A05MultiploConsensoConTimer)view;
            MyData = new Zona_01Antincendio(0);
            MyView.Dock = DockStyle.Fill;

            // MyData is read when the button is clicked and passed by ref, so ShowTemporizzazioni
            // can replace the stored copy.
            MyView.ZoneForm_Temporizzazioni.Click += (s, e) => { ShowTemporizzazioni(ref MyData); };
            // An exclusion click triggers Control_Zone.SelectedZoneSave straight away.
            MyView.ZoneForm_Esclusa.Click += (s, e) => { Control_Zone.SelectedZoneSave(); };

            ApplyLanguage();
            ApplyTheme(MyView);

            MyView.Create_Tooltip(Language.GetString("TooltipTitle"));

            MyView.ZonaForm_Vocale.MouseHover += new EventHandler(OnZonaForm_VocaleMouseOver);
            MyView.ZonaForm_Vocale.CheckedChanged += new EventHandler(OnZonaForm_VocaleChanged);
            MyView.ZoneForm_Temporizzata.CheckedChanged += new EventHandler(OnZonaForm_TemporizzataChanged);
            // The description is picked up when focus leaves the text box.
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
            // Below revision 20, the timing and vocal controls are hidden. Each higher threshold
            // below runs in turn and overrides the earlier visibility.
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
                // The vocal option stays hidden at revision 20; its checked value is still loaded.
                MyView.ZonaForm_Vocale.Visible = false;
                MyView.ZonaForm_Vocale.Checked = MyData.HaveVocal;
                MyView.ZoneForm_Temporizzata.Checked = MyData.Temporizzata;

                // The timing details button is enabled only for zones stored as timed.
                if (MyData.Temporizzata)
                    MyView.ZoneForm_Temporizzazioni.Enabled = true;
                else
                    MyView.ZoneForm_Temporizzazioni.Enabled = false;

            }
            if (FirmwareVersion.GetRevision() >= 21)
            {
                Data_Centrale Centrale = FAPDataModel.GetInstance().Centrale;

                // The vocal option appears for any non-zero GSMLTEState.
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
                // Slave zones are shown as untimed and both timing controls are disabled.
                // GetParamsFromView then stores Temporizzata as false.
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
            // Assigning a delay outside the spinner's Minimum–Maximum range throws
            // ArgumentOutOfRangeException, so the stored values must fit the panel's limits.
            MyView.ZoneForm_RitardoSens_NUD.Value = MyData.RitardoSensori;
            MyView.ZoneForm_RitardoPuls_NUD.Value = MyData.RitardoPulsante;
            
            // ForceSave is set last and not reset here, so on a reload a vocal Checked change made
            // above goes through the update path of OnZonaForm_VocaleChanged.
            ForceSave = true;
        }
        //-------------------------------------------------------------
        //-------------------------------------------------------------
        public override Zona GetParamsFromView()
        {
            // While a project is loading, the controls are skipped and the loaded copy is returned
            // unchanged.
            if (!Control_Zone.IsLoadProject)
            {
                MyData.HaveVocal = MyView.ZonaForm_Vocale.Checked;
                MyData.Descrizione = MyView.Descrizione_TB.Text;
                MyData.Esclusa = MyView.ZoneForm_Esclusa.Checked;
                MyData.Tipo = Zona.Tipo_e._01_Antincendio;
                // The mode written is always MultiploConsensoConTimer when the view is read.
                MyData.Modo = Zona.Modo_e.MultiploConsensoConTimer;
                MyData.MasterAlarm = MyView.ZoneForm_MasterAlarm.Checked;
                // The decimal spinner values are truncated by the int cast, so 3.9 becomes 3.
                MyData.RitardoSensori = (int)MyView.ZoneForm_RitardoSens_NUD.Value;
                MyData.RitardoPulsante = (int)MyView.ZoneForm_RitardoPuls_NUD.Value;
                MyData.Temporizzata = MyView.ZoneForm_Temporizzata.Checked;
            }

            return MyData;
        }
        //-------------------------------------------------------------
        //-------------------------------------------------------------
        private void OnZonaForm_VocaleMouseOver(object sender, System.EventArgs e)
        {
            // Delays are in milliseconds: the tip shows after 2 s and closes after 4 s.
            MyView.t_Tip.AutoPopDelay = 4000;
            MyView.t_Tip.InitialDelay = 2000;
            String tooltip;
            uint Actualsize;
            uint Maxsize;

            // The tip shows the count from GetNumberOfVocal over a fixed 400, for example
            // "250/400", rebuilt on each hover.
            Actualsize = (uint)GetNumberOfVocal();
            Maxsize = 400;

            tooltip = Actualsize.ToString() + "/" + Maxsize.ToString();

            MyView.t_Tip.SetToolTip(MyView.ZonaForm_Vocale, tooltip);
        }
        private void OnZonaForm_VocaleChanged(object sender, System.EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            // Skipped before the first load and during project updates. Here Nomine may be flagged
            // even while a project is loading, since no IsLoadProject check follows.
            if (ForceSave && !Control_Zone.IsUpdateProject)
            {
                MyData.HaveVocal = MyView.ZonaForm_Vocale.Checked;
                Control_Zone.ForceUpdateZone(sender, e);
                SetNomineChanged();            
            }
        }

        private void OnZonaForm_TemporizzataChanged(object sender, System.EventArgs e)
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

        private void OnDescriptionChanged(object sender, System.EventArgs e)
        {
            TextBoxNoSpecialChars tb = (TextBoxNoSpecialChars)sender;
            // Runs on every focus loss after loading, changed text or not. Nomine is touched only
            // when no project load is in progress.
            if (ForceSave)
            {
                MyData.Descrizione = tb.Text;
                Control_Zone.ForceUpdateZone(sender, e);
                if (Control_Zone.IsLoadProject == false)
                {
                    SetNomineChanged();
                }
            }
        }

        /// <summary>
        /// Marks Nomine as changed when FirmwareCode[2] is 21 or more and the vocal box is ticked
        /// on screen. A value of 20, or an unticked box, leaves the flag unchanged.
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
