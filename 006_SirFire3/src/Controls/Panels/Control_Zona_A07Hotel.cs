/*
 * Edits a fire-protection zone in hotel mode. SetParamToView copies a zone into MyData and fills
 * the panel, and the firmware revision decides which options appear. GetParamsFromView writes the
 * panel back into MyData and returns it. Between those calls, the check-box and text-box handlers
 * keep the controls consistent with each other. They also push vocal and description changes
 * straight to Control_Zone through ForceUpdateZone, but only while ForceSave is true, which
 * SetParamToView sets as its last step.
 */
using System;
using System.Windows.Forms;

using SirFire3.GUI.Panels;
using SirFire3.GUI.Controls;
using SirFire3.AppEngine.DataTypes;
using SirFire3.AppEngine.DataModel;
using SirFire3.Lang;

namespace SirFire3.Controls.Panels
{
    public class Control_Zona_A07Hotel : Control_Zona
    {
        /// <summary>
        /// Same object as the base view field, cast once so the hotel panel's controls can be
        /// reached without a cast at each use.
        /// </summary>
        private Panel_Zona_A07Hotel MyView;
        /// <summary>
        /// Working copy of the zone being edited; it starts as a placeholder built with argument 0
        /// and is replaced on each SetParamToView call.
        /// </summary>
        private Zona_01Antincendio MyData;

        public Control_Zona_A07Hotel(Panel panel)
            : base(panel)
        {
            view = new Panel_Zona_A07Hotel();
            MyView = (Panel_Zona_A07Hotel)view;

            MyData = new Zona_01Antincendio(0);

            MyView.Dock = DockStyle.Fill;

            // The timing dialog gets MyData by reference, so it can replace the working zone
            // itself and not only its fields.
            MyView.ZoneForm_Temporizzazioni.Click += (s, e) =>
                {
                    ShowTemporizzazioni(ref MyData);
                };

            // Clicking the excluded box saves the selected zone at once, without waiting for
            // GetParamsFromView.
            MyView.ZoneForm_Esclusa.Click += (s, e) =>
                {
                    Control_Zone.SelectedZoneSave();
                };

            ApplyLanguage();
            ApplyTheme(MyView);
            MyView.Create_Tooltip(Language.GetString("TooltipTitle"));

            MyView.ZonaForm_Vocale.MouseHover += OnZonaForm_VocaleMouseOver;
            MyView.ZonaForm_Vocale.CheckedChanged += OnZonaForm_VocaleChanged;
            MyView.ZoneForm_Temporizzata.CheckedChanged += OnZonaForm_TemporizzataChanged;
            // Leave fires when the text box loses focus, so the description is pushed once per
            // edit rather than on every keystroke.
            MyView.Descrizione_TB.Leave += OnDescriptionChanged;
        }

        public override void ApplyLanguage()
        {
            base.ApplyLanguage(MyView);
        }

        public override void SetParamToView(Zona param)
        {
            MyData = (Zona_01Antincendio)param.ShallowCopy();

            // hide new options for previous firmware
            if(FirmwareVersion.GetRevision() < 20)
            {
                MyView.ZoneForm_Temporizzazioni.Visible = false;
                MyView.ZoneForm_Temporizzata.Visible = false;
                MyView.ZonaForm_Vocale.Visible = false;
            }


            // Revision checks run in rising order, and later blocks override earlier ones; for
            // example, revision 22 with a GSM/LTE module shows the timer controls and the vocal
            // box but hides the slave box, while revision 19 hides the timer and vocal controls.
            if (FirmwareVersion.GetRevision() >= 20)
            {
                MyView.ZoneForm_Temporizzazioni.Visible = true;
                MyView.ZoneForm_Temporizzata.Visible = true;
                MyView.ZoneForm_Temporizzata.Enabled = true;
                // The vocal box stays hidden here; the revision 21 block below is the only place
                // that can show it.
                MyView.ZonaForm_Vocale.Visible = false;
                MyView.ZonaForm_Vocale.Checked = MyData.HaveVocal;
                MyView.ZoneForm_Temporizzata.Checked = MyData.Temporizzata;

                // The timing button is enabled only for a timed zone, the same rule
                // OnZonaForm_TemporizzataChanged applies when the user toggles the box.
                if (MyData.Temporizzata == true)
                {
                    MyView.ZoneForm_Temporizzazioni.Enabled = true;
                }
                else
                {
                    MyView.ZoneForm_Temporizzazioni.Enabled = false;
                }
            }

            // for GSM LTE
            if (FirmwareVersion.GetRevision() >= 21)
            {
                Data_Centrale Centrale = FAPDataModel.GetInstance().Centrale;

                // Any GSM/LTE state other than NonPresente shows the vocal option.
                if (Centrale.Generale.GSMLTEState.Value != Centrale_Generale.GSMLTEState_e.NonPresente)
                {
                    MyView.ZonaForm_Vocale.Visible = true;
                }
                else
                {
                    MyView.ZonaForm_Vocale.Visible = false;
                }

                MyView.ZonaForm_Vocale.Checked = MyData.HaveVocal;
            }

            if(FirmwareVersion.GetRevision() >= 25)
            {
                MyView.ZoneForm_haveSlave.Visible = true;
                MyView.ZoneForm_haveSlave.Checked = MyData.HaveSlave;

                // A zone with a slave cannot be timed: the box is unchecked and disabled here, so
                // GetParamsFromView stores Temporizzata as false for it.
                if (MyData.HaveSlave == true)
                {
                    MyView.ZoneForm_Temporizzata.Checked = false;
                    MyView.ZoneForm_Temporizzata.Enabled = false;
                    MyView.ZoneForm_Temporizzazioni.Enabled = false;
                }
            }
            else
            {
                MyView.ZoneForm_haveSlave.Visible = false;
                // On older firmware the slave flag is still written into the hidden box;
                // GetParamsFromView never reads it back, so MyData keeps the copied value.
                MyView.ZoneForm_haveSlave.Checked = MyData.HaveSlave;
            }

            MyView.Descrizione_TB.Text = MyData.Descrizione;
            MyView.ZoneForm_Esclusa.Checked = MyData.Esclusa;
            MyView.ZoneForm_MasterAlarm.Checked = MyData.MasterAlarm;
            MyView.ZoneForm_RitardoSens_NUD.Value = MyData.RitardoSensori;
            MyView.ZoneForm_RitardoPuls_NUD.Value = MyData.RitardoPulsante;
            MyView.ZoneForm_ConfermaAllarme.Checked = MyData.ConfermaAllarme;

            // Alarm confirmation applies only to zones with ID below 65; for higher IDs the box is
            // hidden and cleared.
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
            
            // Turned on only after every control has been filled; from then on, vocal and
            // description changes are pushed to Control_Zone.
            ForceSave = true;
        }

        public override Zona GetParamsFromView()
        {
            // While a project is loading, the view is not read and MyData is returned as
            // SetParamToView left it.
            if (!Control_Zone.IsLoadProject)
            {
                MyData.HaveVocal = MyView.ZonaForm_Vocale.Checked;

                MyData.Descrizione = MyView.Descrizione_TB.Text;
                MyData.Esclusa = MyView.ZoneForm_Esclusa.Checked;
                // Type and mode are fixed here, so the returned zone is always an antifire hotel
                // zone, whatever the copied zone held.
                MyData.Tipo = Zona.Tipo_e._01_Antincendio;
                MyData.Modo = Zona.Modo_e.Hotel;
                MyData.MasterAlarm = MyView.ZoneForm_MasterAlarm.Checked;
                MyData.RitardoSensori = (int)MyView.ZoneForm_RitardoSens_NUD.Value;
                MyData.RitardoPulsante = (int)MyView.ZoneForm_RitardoPuls_NUD.Value;
                // For zones with ID 65 or more, the confirmation flag keeps the value copied in
                // SetParamToView.
                if (MyData.ID < 65)
                {
                    MyData.ConfermaAllarme = MyView.ZoneForm_ConfermaAllarme.Checked;
                }
                MyData.Temporizzata = MyView.ZoneForm_Temporizzata.Checked;
            }

            return MyData;
        }

        private void OnZonaForm_VocaleMouseOver(object sender, EventArgs e)
        {
            MyView.t_Tip.AutoPopDelay = 4000;
            MyView.t_Tip.InitialDelay = 2000;

            // Shows the count from GetNumberOfVocal against a fixed limit of 400, for example
            // "12/400".
            String tooltip = GetNumberOfVocal().ToString() + "/" + 400.ToString();
            MyView.t_Tip.SetToolTip(MyView.ZonaForm_Vocale, tooltip);
        }

        private void OnZonaForm_VocaleChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;

            // Acts only when ForceSave is true and no project update is running; the nomine flag
            // is also left alone during a project load.
            if (ForceSave && !Control_Zone.IsUpdateProject)
            {
                MyData.HaveVocal = MyView.ZonaForm_Vocale.Checked;

                Control_Zone.ForceUpdateZone(sender, e);

                if (!Control_Zone.IsLoadProject)
                {
                    SetNomineChanged();
                }
            }
        }

        private void OnZonaForm_TemporizzataChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (cb.Checked)
            {
                MyView.ZoneForm_Temporizzazioni.Enabled = true;
            }
            else
            {
                MyView.ZoneForm_Temporizzazioni.Enabled = false;
            }
        }

        /// <summary>
        /// Hides the base member of the same name; it is attached to Leave in the constructor and
        /// saves the description only when ForceSave is true.
        /// </summary>
        private new void OnDescriptionChanged(object sender, EventArgs e)
        {
            TextBoxNoSpecialChars TB = (TextBoxNoSpecialChars)sender;
            if (ForceSave)
            {
                MyData.Descrizione = TB.Text;

                Control_Zone.ForceUpdateZone(sender, e);

                SetNomineChanged();
            }
        }

        private void SetNomineChanged()
        {
            Data_Centrale Centrale = FAPDataModel.GetInstance().Centrale;
            // Marks the GSM/LTE nomine data as changed only when firmware code element 2 is at
            // least 21 and the vocal box is checked, so a description change on a non-vocal zone
            // does not flag it.
            if (Centrale.Generale.FirmwareCode[2] >= 21)
            {
                if (MyView.ZonaForm_Vocale.Checked)
                {
                    Centrale.ComGsmLTE.Nomine.IsChanged = true;
                }
            }
        }
    }
}
