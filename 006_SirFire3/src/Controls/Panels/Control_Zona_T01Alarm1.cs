/*
 * Edits a technological zone in Alarm1 mode, following the same cycle as the other zone editors.
 * SetParamToView copies a zone into MyData and fills the panel, with the firmware revision
 * deciding which timer, vocal and slave options appear. GetParamsFromView writes the panel back
 * and returns MyData. Once SetParamToView sets ForceSave at its end, the vocal and description
 * handlers push changes straight to Control_Zone and mark the GSM/LTE nomine data as changed for
 * vocal zones.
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
    public class Control_Zona_T01Alarm1 : Control_Zona
    {
        private Panel_Zona_T01Alarm1 MyView;
        /// <summary>
        /// Working copy of the edited zone; it is replaced on each SetParamToView call, so the
        /// handlers edit the copy shown last.
        /// </summary>
        private Zona_02Tecnologica MyData;

        public Control_Zona_T01Alarm1(Panel panel)
            : base(panel)
        {
            view = new Panel_Zona_T01Alarm1();
            MyView = (Panel_Zona_T01Alarm1)view;

            MyData = new Zona_02Tecnologica(0);

            MyView.Dock = DockStyle.Fill;

            MyView.ZoneForm_Temporizzazioni.Click += (s, e) =>
                {
                    // Passed by reference so the timing dialog can replace the working zone.
                    ShowTemporizzazioni(ref MyData);
                };

            MyView.ZoneForm_Esclusa.Click += (s, e)=>
                {
                    // Saves the selected zone as soon as the excluded box is clicked.
                    Control_Zone.SelectedZoneSave();
                };

            ApplyLanguage();
            ApplyTheme(MyView);
            MyView.Create_Tooltip(Language.GetString("TooltipTitle"));

            MyView.ZonaForm_Vocale.MouseHover += OnZonaForm_VocaleMouseOver;
            MyView.ZonaForm_Vocale.CheckedChanged += OnZonaForm_VocaleChanged;
            MyView.ZoneForm_Temporizzata.CheckedChanged += OnZonaForm_TemporizzataChanged;
            MyView.Descrizione_TB.Leave += OnDescriptionChanged;
        }

        public override void ApplyLanguage()
        {
            base.ApplyLanguage(MyView);
        }

        public override void SetParamToView(Zona param)
        {
            MyData = (Zona_02Tecnologica)param.ShallowCopy();

            // hide new options for previous firmware
            if (FirmwareVersion.GetRevision() < 20)
            {
                MyView.ZoneForm_Temporizzazioni.Visible = false;
                MyView.ZoneForm_Temporizzata.Visible = false;
                MyView.ZonaForm_Vocale.Visible = false;
            }

            // Blocks run in rising revision order, and later ones override earlier ones. At
            // revision 20 the timer controls show but the vocal box stays hidden. From 21, a
            // GSM/LTE state other than NonPresente shows the vocal box, and from 25 the slave box
            // appears.
            if (FirmwareVersion.GetRevision() >= 20)
            {
                MyView.ZoneForm_Temporizzazioni.Visible = true;
                MyView.ZoneForm_Temporizzata.Visible = true;
                MyView.ZoneForm_Temporizzata.Enabled = true;
                MyView.ZonaForm_Vocale.Visible = false;
                MyView.ZonaForm_Vocale.Checked = param.HaveVocal;
                MyView.ZoneForm_Temporizzata.Checked = MyData.Temporizzata;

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

            if (FirmwareVersion.GetRevision() >= 25)
            {
                MyView.ZoneForm_haveSlave.Visible = true;
                MyView.ZoneForm_haveSlave.Checked = MyData.HaveSlave;

                // A slave zone cannot be timed; the unchecked, disabled box makes
                // GetParamsFromView store Temporizzata as false.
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
                MyView.ZoneForm_haveSlave.Checked = MyData.HaveSlave;
            }

            MyView.Descrizione_TB.Text = MyData.Descrizione;
            MyView.ZoneForm_Esclusa.Checked = MyData.Esclusa;
            // The panel shows signalling as enabled, the inverse of the stored SegnalazioniEscluse
            // flag, and GetParamsFromView inverts it back.
            MyView.ZoneForm_Segnalazioni.Checked = !MyData.SegnalazioniEscluse;

            ForceSave = true;
        }

        public override Zona GetParamsFromView()
        {
            // During a project load the view is not read, and MyData is returned as last copied.
            if (!Control_Zone.IsLoadProject)
            {
                MyData.HaveVocal = MyView.ZonaForm_Vocale.Checked;

                MyData.Descrizione = MyView.Descrizione_TB.Text;
                MyData.Esclusa = MyView.ZoneForm_Esclusa.Checked;
                // Type and mode are fixed, so the result is always a technological Alarm1 zone.
                MyData.Tipo = Zona.Tipo_e._02_Tecnologico;
                MyData.Modo = Zona.Modo_e.Alarm1;
                MyData.SegnalazioniEscluse = !MyView.ZoneForm_Segnalazioni.Checked;
                MyData.Temporizzata = MyView.ZoneForm_Temporizzata.Checked;
            }

            return MyData;
        }

        private void OnZonaForm_VocaleMouseOver(object sender, EventArgs e)
        {
            MyView.t_Tip.AutoPopDelay = 4000;
            MyView.t_Tip.InitialDelay = 2000;

            // Count of vocal zones from GetNumberOfVocal over a fixed 400, for example "12/400".
            String tooltip = GetNumberOfVocal().ToString() + "/" + 400.ToString();
            MyView.t_Tip.SetToolTip(MyView.ZonaForm_Vocale, tooltip);
        }

        private void OnZonaForm_VocaleChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;

            // Acts only when ForceSave is true and no project update is running; the nomine flag
            // is skipped during a project load.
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
            // The timing button follows the timed box, the same rule SetParamToView applies when
            // loading.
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
        /// Hides the base member of the same name; attached to Leave, it saves once the text box
        /// loses focus and ForceSave is true.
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
            // Flags the nomine data only when firmware code element 2 is at least 21 and the vocal
            // box is checked.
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
