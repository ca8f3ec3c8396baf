/*
 * Binds one Punto_04Concentratore point to its WinForms panel. SetParamToView takes a copy of a
 * point and fills the controls, and GetParamsFromView writes the controls back into that same copy
 * and returns it. Which controls are visible depends on the firmware revision and, for the voice
 * checkbox, on the GSM/LTE state. The voice checkbox and the description box also push edits
 * straight away through Control_Punti and flag the GSM/LTE name list. They do nothing until
 * ForceSave is true, and SetParamToView sets it only after every control is filled.
 */
using System;
using System.Text;
using SirFire3.GUI.Panels;
using SirFire3.AppEngine.DataModel;

namespace SirFire3.Controls.Panels
{
    public class Control_Punto_04Concentratore : Control_Punto
    {
        /// <summary>
        /// Typed alias of the same panel object stored in base.view, so its controls can be reached
        /// without casting each time.
        /// </summary>
        private Panel_Punto_04Concentratore MyView;
        /// <summary>
        /// Working point that the view edits. SetParamToView replaces it on each load, and
        /// GetParamsFromView returns this instance.
        /// </summary>
        private SirFire3.AppEngine.DataTypes.Punto_04Concentratore MyData;

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="panel">Panel dove verrà visualizzata la vista</param>
        public Control_Punto_04Concentratore(System.Windows.Forms.Panel panel)
            : base(panel)
        {
            // The view must exist before ApplyLanguage and ApplyTheme run below, because both work
            // on MyView.
            base.view = new Panel_Punto_04Concentratore();
            MyView = (Panel_Punto_04Concentratore)base.view;
            // Placeholder point, so GetParamsFromView and the handlers have an object to write to
            // before any point is loaded.
            MyData = new AppEngine.DataTypes.Punto_04Concentratore(0);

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
            MyData = (AppEngine.DataTypes.Punto_04Concentratore)param.ShallowCopy();

            // Revision below 20 hides the name, combo and voice controls. From 20 the name and
            // combo appear, and from 21 the voice checkbox depends on GSM/LTE. For example,
            // revision 20 shows the combo but never the voice checkbox.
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

                // Lists the commercial names for this point type. GetParamsFromView turns the
                // chosen text back into a firmware code.
                MyView.NomeCommerciale_CB.DataSource = FirmwareVersion.PuntoFW.GetPunto04Description();
                var _linee = FAPDataModel.GetInstance().Linee;
                // If the point's line is not on Cod_115, param's code is reset to NonDefinito
                // before the lookup, so the combo shows the NonDefinito description.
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
                // The voice checkbox is shown for any GSM/LTE state except NonPresente.
                if(_gsm.Generale.GSMLTEState.Value != AppEngine.DataTypes.Centrale_Generale.GSMLTEState_e.NonPresente)
                {
                    MyView.PuntiForm_Vocale.Visible = true;
                }
                else
                {
                    MyView.PuntiForm_Vocale.Visible = false;
                }

                MyView.PuntiForm_Vocale.Checked = MyData.HaveVocal;
            }

            MyView.PointDescription_TB.Text = MyData.Descrizione;

            // Zona is passed plus one, so a stored zone 0 is shown as zone 1.
            Control_Punto_Selection.SetZone(param.Zona + 1);
            Control_Punto_Selection.SetPosition(param.Posizione);

            MyView.GrpPuntiForm_Escluso.Checked = MyData.Escluso;

            MyView.PuntiForm_GruppoB_LedLampeggiante.Checked = MyData.LedLampeggiante;
            MyView.PuntiForm_GruppoB_LedLampeggioFrequente.Checked = MyData.LedLampeggioFrequente;

            MyView.PuntiForm_GruppoC_TipoC.Checked = MyData.TypeC;

            // Only Singolo and Multiplo are accepted. Each one checks its own radio button and
            // clears the other.
            switch (MyData.Consenso)
            {
                case SirFire3.AppEngine.DataTypes.Punto_04Concentratore.Consenso_e.Singolo:
                    MyView.PuntiForm_GruppoF_SingoloConsenso.Checked = true;
                    MyView.PuntiForm_GruppoF_MultiploConsenso.Checked = false;
                    break;

                case SirFire3.AppEngine.DataTypes.Punto_04Concentratore.Consenso_e.Multiplo:
                    MyView.PuntiForm_GruppoF_SingoloConsenso.Checked = false;
                    MyView.PuntiForm_GruppoF_MultiploConsenso.Checked = true;
                    break;

                // Any other value is logged as its byte and aborts the load with a FAPException,
                // so ForceSave is not set by this call.
                default:
                    Exception.FAPException _ex = new Exception.FAPException("Error in Control_Point_04Concentrator.SetParamToView !", false);
                    _ex.Log("Consensus_ : " + (byte)MyData.Consenso, false);
                    throw _ex;
            }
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
            MyData.LedLampeggioFrequente = MyView.PuntiForm_GruppoB_LedLampeggioFrequente.Checked;
            MyData.TypeC = MyView.PuntiForm_GruppoC_TipoC.Checked;
            // The code is read back from the combo only on revision 20 or later. Otherwise MyData
            // keeps the code it was loaded with.
            if (FirmwareVersion.GetRevision() >= 20)
                MyData.CodiceFirmware = FirmwareVersion.PuntoFW.GetValueFromDescription(MyView.NomeCommerciale_CB.Text);

            // Anything other than a checked Singolo button is stored as Multiplo.
            if (MyView.PuntiForm_GruppoF_SingoloConsenso.Checked == true)
            {
                MyData.Consenso = SirFire3.AppEngine.DataTypes.Punto_04Concentratore.Consenso_e.Singolo;
            }
            else
            {
                MyData.Consenso = SirFire3.AppEngine.DataTypes.Punto_04Concentratore.Consenso_e.Multiplo;
            }

            return MyData;
        }

        private void OnPuntiForm_VocaleMouseOver(Object sender, EventArgs e)
        {
            // Both delays are in milliseconds: the tip appears after 2 s and stays for 4 s.
            MyView.t_Tip.AutoPopDelay = 4000;
            MyView.t_Tip.InitialDelay = 2000;
            // The tip text is the current voice count over a fixed 400; for example, 12 gives
            // "12/400".
            string _cnt = GetNumberOfVocal().ToString() + "/" + 400.ToString();
            MyView.t_Tip.SetToolTip(MyView.PuntiForm_Vocale, _cnt);
        }

        private void OnPuntiForm_VocaleChanged(Object sender, EventArgs e)
        {
            System.Windows.Forms.CheckBox _c = (System.Windows.Forms.CheckBox)sender;
            // Without this guard, setting Checked from code inside SetParamToView would push a
            // save before the point is fully loaded.
            if (!(ForceSave)) return;
            MyData.HaveVocal = MyView.PuntiForm_Vocale.Checked;
            Control_Punti.ForceUpdatePoint(sender, e);
            SetNomineChanged();
        }

        private void OnDescriptionChanged(object sender, EventArgs e)
        {
            // This handler runs on Leave, so the description is stored once when focus leaves the
            // box, not on each keystroke.
            GUI.Controls.TextBoxNoSpecialChars _tb = (GUI.Controls.TextBoxNoSpecialChars)sender;
            if (!(ForceSave)) return;
            MyData.Descrizione = _tb.Text;
            Control_Punti.ForceUpdatePoint(sender, e);
            SetNomineChanged();
        }


        /// <summary>
        /// Sets the GSM/LTE Nomine flag only when FirmwareCode[2] is 21 or more and voice is
        /// checked, and it never clears the flag. For example, with a code of 21 and voice
        /// unchecked, nothing changes.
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
