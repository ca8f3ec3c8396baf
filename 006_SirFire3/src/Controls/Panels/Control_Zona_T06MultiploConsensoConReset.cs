/*
 * Editor for a technological zone in multiple-consent-with-reset mode. SetParamToView copies a
 * zone into the panel, and which controls appear depends on the firmware revision and the GSM/LTE
 * state. GetParamsFromView writes the controls back into the working copy, except while a project
 * is loading. The voice checkbox and the description box push their changes at once through
 * Control_Zone.ForceUpdateZone, but only after ForceSave has been set.
 */
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.GUI.Controls;
using SirFire3.GUI.Panels;
using SirFire3.Lang;
using System;
using System.Windows.Forms;

namespace SirFire3.Controls.Panels
{
    public class Control_Zona_T06MultiploConsensoConReset : Control_Zona
    {
        private Panel_Zona_T06MultiploConsensoConReset MyView;

        /// <summary>
        /// Working zone; it starts as a zone built with argument 0 and is replaced by each
        /// SetParamToView.
        /// </summary>
        private Zona_02Tecnologica MyData;

        public Control_Zona_T06MultiploConsensoConReset(Panel panel) : base(panel)
        {
            view = new Panel_Zona_T06MultiploConsensoConReset();
            MyView = (Panel_Zona_T06MultiploConsensoConReset) view;

            MyData = new Zona_02Tecnologica(0);

            MyView.Dock = DockStyle.Fill;

            // The lambda reads the field when the click happens, so the timing dialog edits
            // whichever zone is loaded at that moment, in place.
            MyView.ZoneForm_Temporizzazioni.Click += new EventHandler((s, e) => { ShowTemporizzazioni(ref MyData); });

            // Toggling the excluded box saves the selected zone immediately instead of waiting for
            // a later save.
            MyView.ZoneForm_Esclusa.Click += new EventHandler((s, e) => { Control_Zone.SelectedZoneSave(); });

            ApplyLanguage();
            ApplyTheme(MyView);

            MyView.Create_Tooltip(Language.GetString("TooltipTitle"));
            // The tooltip text is rebuilt on each hover, so the count is current.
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
            // The view works on the object ShallowCopy returns, not on param itself.
            MyData = (Zona_02Tecnologica) param.ShallowCopy();

            // Revision gating: below 20, timing and voice controls are hidden. From 20, timing is
            // shown and the timing button is enabled only when Temporizzata is set. From 21, voice
            // is shown when GSM/LTE is present. From 25, the slave box appears.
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
                // At exactly revision 20, the voice box is still filled from the data but stays
                // hidden.
                MyView.ZonaForm_Vocale.Visible = false;
                MyView.ZonaForm_Vocale.Checked = MyData.HaveVocal;
                MyView.ZoneForm_Temporizzata.Checked = MyData.Temporizzata;

                if (MyData.Temporizzata)
                    MyView.ZoneForm_Temporizzazioni.Enabled = true;
                else
                    MyView.ZoneForm_Temporizzazioni.Enabled = false;
            }

            if (FirmwareVersion.GetRevision() >= 21)
            {
                Data_Centrale centrale = FAPDataModel.GetInstance().Centrale;

                // For example, at revision 21 or higher with any GSMLTEState other than
                // NonPresente, the voice box is shown.
                if (centrale.Generale.GSMLTEState.Value != Centrale_Generale.GSMLTEState_e.NonPresente)
                    MyView.ZonaForm_Vocale.Visible = true;
                else
                    MyView.ZonaForm_Vocale.Visible = false;

                MyView.ZonaForm_Vocale.Checked = MyData.HaveVocal;
            }

            if (FirmwareVersion.GetRevision() >= 25)
            {
                MyView.ZoneForm_haveSlave.Visible = true;
                MyView.ZoneForm_haveSlave.Checked = MyData.HaveSlave;

                if (MyData.HaveSlave)
                {
                    // A zone with a slave is forced to untimed. Unchecking also fires the
                    // Temporizzata handler, and both timing controls end up disabled.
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
            // The box shows the inverse of SegnalazioniEscluse: checked means signalling is
            // active.
            MyView.ZoneForm_Segnalazioni.Checked = !MyData.SegnalazioniEscluse;
            // Assigning a Value outside a NumericUpDown's Minimum..Maximum throws
            // ArgumentOutOfRangeException.
            MyView.ZoneForm_RitardoSens_NUD.Value = MyData.RitardoSensori;
            MyView.ZoneForm_RitardoPuls_NUD.Value = MyData.RitardoPulsante;
            MyView.ZoneForm_SommaPesi_NUD.Value = MyData.Peso;

            // Set last so that CheckedChanged events raised while filling the controls above do
            // not push updates.
            ForceSave = true;
        }

        public override Zona GetParamsFromView()
        {
            // While a project is loading, MyData is returned as it stands, without reading the
            // controls.
            if (Control_Zone.IsLoadProject == false)
            {
                MyData.HaveVocal = MyView.ZonaForm_Vocale.Checked;
                MyData.Descrizione = MyView.Descrizione_TB.Text;
                MyData.Esclusa = MyView.ZoneForm_Esclusa.Checked;

                // Type and mode are fixed by this editor, whatever the source zone held.
                MyData.Tipo = Zona.Tipo_e._02_Tecnologico;
                MyData.Modo = Zona.Modo_e.MultiploConsensoConReset;

                MyData.SegnalazioniEscluse = !MyView.ZoneForm_Segnalazioni.Checked;
                // The casts from decimal to int drop any fractional part.
                MyData.RitardoSensori = (int) MyView.ZoneForm_RitardoSens_NUD.Value;
                MyData.RitardoPulsante = (int) MyView.ZoneForm_RitardoPuls_NUD.Value;
                MyData.Peso = (int) MyView.ZoneForm_SommaPesi_NUD.Value;
                // After a slave forced the box off (revision 25 or higher), this stores false.
                MyData.Temporizzata = MyView.ZoneForm_Temporizzata.Checked;
            }

            return MyData;
        }

        private void OnZonaForm_VocaleMouseOver(object sender, EventArgs e)
        {
            // The delays are in milliseconds. The text is the voice count over 400; for example,
            // 12 voice entries show "12/400".
            MyView.t_Tip.AutoPopDelay = 4000;
            MyView.t_Tip.InitialDelay = 2000;
            string TextToShow = (GetNumberOfVocal().ToString() + "/" + 400.ToString());
            MyView.t_Tip.SetToolTip(MyView.ZonaForm_Vocale, TextToShow);
        }

        private void OnZonaForm_VocaleChanged(object sender, EventArgs e)
        {
            CheckBox SenderObj = sender as CheckBox;
            // Skipped before loading finishes and during a project update. Nomine is flagged as
            // changed only when no project is loading.
            if (ForceSave)
                if (Control_Zone.IsUpdateProject == false)
                {
                    MyData.HaveVocal = MyView.ZonaForm_Vocale.Checked;
                    Control_Zone.ForceUpdateZone(sender, e);
                    if (Control_Zone.IsLoadProject == false)
                        SetNomineChanged();
                }
        }

        private void OnZonaForm_TemporizzataChanged(object sender, EventArgs e)
        {
            CheckBox SenderObj = sender as CheckBox;
            // The timing button follows the Temporizzata box: enabled when it is checked, disabled
            // otherwise.
            if (SenderObj.Checked)
            {
                MyView.ZoneForm_Temporizzazioni.Enabled = true;
            }
            else
                MyView.ZoneForm_Temporizzazioni.Enabled = false;
        }

        private void OnDescriptionChanged(object sender, EventArgs e)
        {
            // Leave fires when focus moves off the box, so the description is pushed once per
            // edit, not per keystroke.
            TextBoxNoSpecialChars SenderObj = sender as TextBoxNoSpecialChars;

            if (ForceSave)
            {
                MyData.Descrizione = SenderObj.Text;
                Control_Zone.ForceUpdateZone(sender, e);
                SetNomineChanged();
            }
        }

        /// <summary>
        /// Marks the GSM/LTE Nomine data as changed only when FirmwareCode[2] is at least 21 and
        /// the voice box is checked.
        /// </summary>
        private void SetNomineChanged()
        {
            Data_Centrale centrale = FAPDataModel.GetInstance().Centrale;
            if (centrale.Generale.FirmwareCode[2] >= 21)
            {
                if (MyView.ZonaForm_Vocale.Checked == true)
                {
                    centrale.ComGsmLTE.Nomine.IsChanged = true;
                }
            }
        }
    }
}
