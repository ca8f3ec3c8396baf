/*
 * Binds one Punto_08RivelatoreFumoCalore point to its WinForms panel. SetParamToView copies a
 * point into the controls, and GetParamsFromView writes the controls back into that copy and
 * returns it. The firmware revision and GSM/LTE state choose whether the commercial name and voice
 * controls are visible. The voice checkbox and description box save immediately through
 * Control_Punti once ForceSave has been set at the end of SetParamToView.
 */
using System;
using System.Text;
using SirFire3.GUI.Panels;
using SirFire3.AppEngine.DataModel;

namespace SirFire3.Controls.Panels
{
    public class Control_Punto_08RivelatoreFumoCalore : Control_Punto
    {
        /// <summary>
        /// Same object as base.view, typed for direct access to its controls.
        /// </summary>
        private Panel_Punto_08RivelatoreFumoCalore MyView;
        /// <summary>
        /// The point under edit. Each load replaces it, and GetParamsFromView returns it.
        /// </summary>
        private SirFire3.AppEngine.DataTypes.Punto_08RivelatoreFumoCalore MyData;

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="panel">Panel dove verrà visualizzata la vista</param>
        public Control_Punto_08RivelatoreFumoCalore(System.Windows.Forms.Panel panel)
            : base(panel)
        {
            // Created before ApplyLanguage and ApplyTheme, which both use MyView.
            base.view = new Panel_Punto_08RivelatoreFumoCalore();
            MyView = (Panel_Punto_08RivelatoreFumoCalore)base.view;
            // Placeholder, so the handlers have an object before any point is loaded.
            MyData = new AppEngine.DataTypes.Punto_08RivelatoreFumoCalore(0);

            MyView.Dock = System.Windows.Forms.DockStyle.Fill;

            //Gestione dell'evento per salvare il punto quando viene cliccato il checkbox
            MyView.GrpPuntiForm_Escluso.Click += (s, e) => { Control_Punti.SelectedPointSave(); };

            ApplyLanguage();
            ApplyTheme(MyView);

            MyView.Create_Tooltip(Lang.Language.GetString("TooltipTitle"));

            MyView.PuntiForm_Vocale.MouseHover += OnPuntiForm_VocaleMouseOver;
            MyView.PuntiForm_Vocale.CheckedChanged += OnPuntiForm_VocaleChanged;
            MyView.PointDescription_TB.Leave += OnDescriptionChanged;
        }

        /// <summary>
        /// Permette di caricare la lingua corrente
        /// </summary>
        public override void ApplyLanguage()
        {
            base.ApplyLanguage(MyView);
        }

        /// <summary>
        /// Permette di caricare un punto per l'editing
        /// </summary>
        /// <param name="param">Punto caricato</param>
        public override void SetParamToView(SirFire3.AppEngine.DataTypes.Punto param)
        {
            MyData = (AppEngine.DataTypes.Punto_08RivelatoreFumoCalore)param.ShallowCopy();

            // Revision below 20 hides the name, combo and voice. From 20 the name and combo show,
            // and from 21 voice depends on the GSM/LTE state.
            if (FirmwareVersion.GetRevision() < 20)
            {
                MyView.PuntiForm_GruppoComune_Nome.Visible = false;
                MyView.NomeCommerciale_CB.Visible = false;
                MyView.PuntiForm_Vocale.Visible = false;
            }

            if (FirmwareVersion.GetRevision() >= 20)
            {
                MyView.PuntiForm_GruppoComune_Nome.Visible = true;
                MyView.NomeCommerciale_CB.Visible = true;
                MyView.PuntiForm_Vocale.Visible = false;

                MyView.NomeCommerciale_CB.DataSource = FirmwareVersion.PuntoFW.GetPunto08Description();
                var _linee = FAPDataModel.GetInstance().Linee;
                // Off a Cod_115 line, param's code is reset to NonDefinito, so the combo shows
                // that description.
                if (_linee.Linee[param.Linea].CodiceFirmware != FirmwareVersion.CodiceFW_e.Cod_115)
                {
                    param.CodiceFirmware = FirmwareVersion.CodiceFW_e.NonDefinito;
                }
                MyView.PuntiForm_Vocale.Checked = param.HaveVocal;
                MyView.NomeCommerciale_CB.Text = FirmwareVersion.PuntoFW.GetDescription(param.CodiceFirmware);
            }

            if (FirmwareVersion.GetRevision() >= 21)
            {
                var _gsm = FAPDataModel.GetInstance().Centrale;
                // Voice is shown for any GSM/LTE state except NonPresente.
                if (_gsm.Generale.GSMLTEState.Value != AppEngine.DataTypes.Centrale_Generale.GSMLTEState_e.NonPresente)
                {
                    MyView.PuntiForm_Vocale.Visible = true;
                }
                else
                {
                    MyView.PuntiForm_Vocale.Visible = false;
                }

                MyView.PuntiForm_Vocale.Checked = MyData.HaveVocal;
            }

            MyView.PointDescription_TB.Text = param.Descrizione;
            // Zona is stored zero-based here and shown plus one: 0 appears as 1.
            Control_Punto_Selection.SetZone(param.Zona + 1);
            Control_Punto_Selection.SetPosition(param.Posizione);

            MyView.GrpPuntiForm_Escluso.Checked = MyData.Escluso;

            MyView.PuntiForm_GruppoB_LedLampeggiante.Checked = MyData.LedLampeggiante;
            // RipetizioneAllarme is shown by the UscitaRipAllarme checkbox.
            MyView.PuntiForm_GruppoB_UscitaRipAllarme.Checked = MyData.RipetizioneAllarme;
            MyView.PuntiForm_GruppoB_LedLampeggioFrequente.Checked = MyData.LedLampeggioFrequente;

            ForceSave = true; // Dopo il setting questo serve a sapere che le modifiche possono essere salvate
        }

        /// <summary>
        /// De-Serializzatore: Preleva le informazioni di un punto dalla grafica
        /// </summary>
        /// <returns>Punto caricato</returns>
        public override SirFire3.AppEngine.DataTypes.Punto GetParamsFromView()
        {
            MyData.HaveVocal = MyView.PuntiForm_Vocale.Checked;
            MyData.Descrizione = MyView.PointDescription_TB.Text;
            MyData.Escluso = MyView.GrpPuntiForm_Escluso.Checked;
            MyData.LedLampeggiante = MyView.PuntiForm_GruppoB_LedLampeggiante.Checked;
            MyData.RipetizioneAllarme = MyView.PuntiForm_GruppoB_UscitaRipAllarme.Checked;
            MyData.LedLampeggioFrequente = MyView.PuntiForm_GruppoB_LedLampeggioFrequente.Checked;
            // The firmware code is read back only on revision 20 or later, when the combo is
            // shown.
            if (FirmwareVersion.GetRevision() >= 20)
                MyData.CodiceFirmware = FirmwareVersion.PuntoFW.GetValueFromDescription(MyView.NomeCommerciale_CB.Text);

            return MyData;
        }

        private void OnPuntiForm_VocaleMouseOver(Object sender, EventArgs e)
        {
            MyView.t_Tip.AutoPopDelay = 4000;
            MyView.t_Tip.InitialDelay = 2000;
            // Text is the voice count over a fixed 400, for example "5/400". The tip appears after
            // 2000 ms and stays for 4000 ms.
            string _cnt = GetNumberOfVocal().ToString() + "/" + 400.ToString();
            MyView.t_Tip.SetToolTip(MyView.PuntiForm_Vocale, _cnt);
        }

        private void OnPuntiForm_VocaleChanged(Object sender, EventArgs e)
        {
            System.Windows.Forms.CheckBox _c = (System.Windows.Forms.CheckBox)sender;
            // Skips saving until SetParamToView has set ForceSave, so loading the checkbox does
            // not push an update.
            if (!ForceSave) return;
            MyData.HaveVocal = MyView.PuntiForm_Vocale.Checked;
            Control_Punti.ForceUpdatePoint(sender, e);
            SetNomineChanged();
        }

        private void OnDescriptionChanged(object sender, EventArgs e)
        {
            // Attached to Leave, so the text is saved once per edit, not per keystroke.
            GUI.Controls.TextBoxNoSpecialChars _tb = (GUI.Controls.TextBoxNoSpecialChars)sender;
            if (!(ForceSave)) return;
            MyData.Descrizione = _tb.Text;
            Control_Punti.ForceUpdatePoint(sender, e);
            SetNomineChanged();
        }

        /// <summary>
        /// Raises the GSM/LTE Nomine flag only when FirmwareCode[2] is 21 or more and voice is
        /// checked. This method never lowers it.
        /// </summary>
        private void SetNomineChanged()
        {
            var _fap = FAPDataModel.GetInstance().Centrale;
            if (_fap.Generale.FirmwareCode[2] >= 21)
            {
                if (MyView.PuntiForm_Vocale.Checked == true)
                {
                    _fap.ComGsmLTE.Nomine.IsChanged = true;
                }
            }
        }
    }
}
