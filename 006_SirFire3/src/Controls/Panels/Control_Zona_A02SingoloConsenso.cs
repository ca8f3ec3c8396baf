/*
 * Edits one Zona_01Antincendio record in SingoloConsenso mode by binding a panel of checkboxes and
 * a description box to a working copy of that record. SetParamToView copies the record in and
 * shows or hides options based on the firmware revision, GSMLTEState and the zone ID.
 * GetParamsFromView writes the controls back into the copy and returns it. The vocal and
 * description handlers push edits at once through Control_Zone.ForceUpdateZone, gated by
 * ForceSave, which SetParamToView sets at its end, and may flag Centrale's Nomine data as changed.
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
    ///  FORM: SINGOLO CONSENSO
    /// </summary>
    public class Control_Zona_A02SingoloConsenso : Control_Zona
    {
        /// <summary>
        /// The base class's view field, kept here with its concrete panel type so its controls can
        /// be reached without casting each time.
        /// </summary>
        private Panel_Zona_A02SingoloConsenso MyView;
        /// <summary>
        /// Working copy edited by this form. It starts as a placeholder built with 0, and each
        /// SetParamToView replaces it with param.ShallowCopy(). Edits go back to the caller through
        /// GetParamsFromView's return value or the handlers' ForceUpdateZone calls.
        /// </summary>
        private Zona_01Antincendio MyData;
        //-------------------------------------------------------------
        //-------------------------------------------------------------
        public Control_Zona_A02SingoloConsenso(Panel panel) : base(panel)
        {

            view = new Panel_Zona_A02SingoloConsenso();
            MyView = (Panel_Zona_A02SingoloConsenso)view;
            MyData = new Zona_01Antincendio(0);
            MyView.Dock = DockStyle.Fill;

            // The lambda reads the field at click time, so it passes whatever copy is current.
            // Passing it by ref lets ShowTemporizzazioni assign a different object to MyData.
            MyView.ZoneForm_Temporizzazioni.Click += (s, e) => { ShowTemporizzazioni(ref MyData); };
            // Every click on the exclusion box calls Control_Zone.SelectedZoneSave, without
            // waiting for GetParamsFromView.
            MyView.ZoneForm_Esclusa.Click += (s, e) => { Control_Zone.SelectedZoneSave(); };

            ApplyLanguage();
            ApplyTheme(MyView);

            MyView.Create_Tooltip(Language.GetString("TooltipTitle"));

            MyView.ZonaForm_Vocale.MouseHover += new EventHandler(OnZonaForm_VocaleMouseOver);
            MyView.ZonaForm_Vocale.CheckedChanged += new EventHandler(OnZonaForm_VocaleChanged);
            MyView.ZoneForm_Temporizzata.CheckedChanged += new EventHandler(OnZonaForm_TemporizzataChanged);
            // The description is committed on Leave, when focus leaves the text box, not on each
            // keystroke.
            MyView.Descrizione_TB.Leave += new EventHandler(OnDescriptionChanged);
        }
        //-------------------------------------------------------------
        //-------------------------------------------------------------
        public override void ApplyLanguage() { base.ApplyLanguage(MyView);}
        //-------------------------------------------------------------
        //-------------------------------------------------------------
        public override void SetParamToView(Zona param)
        {
            MyData = (Zona_01Antincendio)param.ShallowCopy();

            // The revision blocks are cumulative and later ones override earlier ones. At revision
            // 25, for example, the >=20, >=21 and >=25 blocks all run in that order. Below 20, the
            // timing controls and the vocal box are hidden.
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
                // At revision 20 exactly, the vocal box stays hidden, although its Checked state
                // is still loaded. The >=21 block may show it again.
                MyView.ZonaForm_Vocale.Visible = false;
                MyView.ZoneForm_Temporizzata.Checked = MyData.Temporizzata;

                // The timing details button is usable only while the zone is marked as timed.
                // OnZonaForm_TemporizzataChanged keeps this in step after loading.
                if (MyData.Temporizzata)
                    MyView.ZoneForm_Temporizzazioni.Enabled = true;
                else
                    MyView.ZoneForm_Temporizzazioni.Enabled = false;

                MyView.ZonaForm_Vocale.Checked = MyData.HaveVocal;
            }
            if (FirmwareVersion.GetRevision() >= 21)
            {
                Data_Centrale Centrale = FAPDataModel.GetInstance().Centrale;

                // A GSMLTEState of 0 hides the vocal box and any other value shows it. Its Checked
                // state is loaded either way.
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
                // A zone with HaveSlave cannot be timed, so the timed box is cleared and locked
                // along with the timing button. This changes only the view; MyData.Temporizzata
                // becomes false when GetParamsFromView reads the box.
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

            MyView.ZoneForm_ConfermaAllarme.Checked = MyData.ConfermaAllarme;
            // The alarm-confirm option exists only for IDs below 65. ID 64 shows the box with the
            // stored value, while ID 65 hides it and unchecks it.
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
            // Nothing here sets ForceSave back to false. On later calls, a vocal Checked
            // assignment above that changes the box therefore runs OnZonaForm_VocaleChanged with
            // ForceSave already true.
            ForceSave = true;
        }
        //-------------------------------------------------------------
        //-------------------------------------------------------------
        public override Zona GetParamsFromView()
        {
            // While a project is loading, the controls are not read and the copy from the last
            // SetParamToView is returned as it is.
            if (!Control_Zone.IsLoadProject)
            {
                MyData.HaveVocal = MyView.ZonaForm_Vocale.Checked;
                MyData.Descrizione = MyView.Descrizione_TB.Text;
                MyData.Esclusa = MyView.ZoneForm_Esclusa.Checked;
                // Whenever the controls are read, Tipo and Modo are overwritten with this form's
                // fixed type and mode.
                MyData.Tipo = Zona.Tipo_e._01_Antincendio;
                MyData.Modo = Zona.Modo_e.SingoloConsenso;
                MyData.MasterAlarm = MyView.ZoneForm_MasterAlarm.Checked;
                // For IDs of 65 and above, ConfermaAllarme keeps the value copied in, because its
                // box is hidden and unchecked.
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
            // ToolTip delays are in milliseconds, so the tip appears after 2 s of hovering and
            // hides after 4 s.
            MyView.t_Tip.AutoPopDelay = 4000;
            MyView.t_Tip.InitialDelay = 2000;
            String tooltip;
            uint Actualsize;
            uint Maxsize;

            // The tip shows the current count over a fixed cap of 400, recomputed on each hover.
            // For example, a count of 37 gives "37/400".
            Actualsize = (uint)GetNumberOfVocal();
            Maxsize = 400;

            tooltip = Actualsize.ToString() + "/" + Maxsize.ToString();

            MyView.t_Tip.SetToolTip(MyView.ZonaForm_Vocale, tooltip);
        }

        private void OnZonaForm_VocaleChanged(object sender, System.EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            // This is skipped while ForceSave is false or a project update is running. Otherwise
            // the new flag goes into the copy and is pushed through ForceUpdateZone, and Nomine is
            // flagged only when no project load is in progress.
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

        private void OnZonaForm_TemporizzataChanged(object sender, System.EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            // Keeps the timing button enabled exactly when the timed box is checked, including
            // when SetParamToView clears the box for slave zones.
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
            // Once ForceSave is set, this runs on every Leave, even when the text is unchanged. It
            // checks neither IsUpdateProject nor IsLoadProject.
            if (ForceSave)
            {
                MyData.Descrizione = tb.Text;
                Control_Zone.ForceUpdateZone(sender, e);
                SetNomineChanged();
            }
        }
        /// <summary>
        /// Flags Centrale.ComGsmLTE.Nomine only when FirmwareCode[2] is at least 21 and the vocal
        /// box is checked on screen, not MyData.HaveVocal. With FirmwareCode[2] at 20, or the box
        /// unchecked, nothing is set, and a flag that is already true is left alone.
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
