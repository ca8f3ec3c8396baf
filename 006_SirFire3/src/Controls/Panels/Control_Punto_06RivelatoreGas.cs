/*
 * Binds a Punto_13RivelatoreGas data point to the Panel_Punto_06RivelatoreGas view. SetParamToView
 * copies a point into the controls, and GetParamsFromView reads them back into the same copy and
 * returns it. Thresholds are stored in tenths and shown as decimals. OnThresholdChange keeps
 * threshold 1 no higher than threshold 2 whenever either control changes. The voice and
 * description handlers save through Control_Punti only once ForceSave has been set at the end of
 * SetParamToView.
 */
using System;
using System.Text;
using SirFire3.GUI.Panels;
using SirFire3.AppEngine.DataModel;

namespace SirFire3.Controls.Panels
{
    public class Control_Punto_06RivelatoreGas : Control_Punto
    {
        private Panel_Punto_06RivelatoreGas MyView;
        /// <summary>
        /// The working point is a Punto_13RivelatoreGas, even though the panel is the 06 one. The
        /// casts below depend on this type.
        /// </summary>
        private AppEngine.DataTypes.Punto_13RivelatoreGas MyData;

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="panel">Panel dove verrà visualizzata la vista</param>
        public Control_Punto_06RivelatoreGas(System.Windows.Forms.Panel panel)
            : base(panel)
        {
            base.view = new Panel_Punto_06RivelatoreGas();
            MyView = (Panel_Punto_06RivelatoreGas)base.view;
            // Placeholder, so the handlers have a point to write to before the first load.
            MyData = new AppEngine.DataTypes.Punto_13RivelatoreGas(0);


            MyView.Dock = System.Windows.Forms.DockStyle.Fill;

            // These handlers are not guarded by ForceSave, so they also run while SetParamToView
            // fills the thresholds.
            MyView.PuntiForm_GruppoE_Soglia1_NUD.ValueChanged += OnThresholdChange;
            MyView.PuntiForm_GruppoE_Soglia2_NUD.ValueChanged += OnThresholdChange;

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
        /// Keeps Soglia1 ≤ Soglia2 by moving the other control. For example, with Soglia1 at 3.0
        /// and Soglia2 at 2.5, Soglia2 becomes 3.0. Setting that value raises ValueChanged again,
        /// but the condition is then false, so it stops there.
        /// </summary>
        private void OnThresholdChange(object sender, EventArgs e)
        {
            if ((GUI.Controls.NumericUpDownNoScrollWheel)sender == MyView.PuntiForm_GruppoE_Soglia1_NUD)   // Se ha cambiato la soglia 1
            {
                if(MyView.PuntiForm_GruppoE_Soglia1_NUD.Value > MyView.PuntiForm_GruppoE_Soglia2_NUD.Value)
                {
                    MyView.PuntiForm_GruppoE_Soglia2_NUD.Value = MyView.PuntiForm_GruppoE_Soglia1_NUD.Value;
                }
            }
            else if ((GUI.Controls.NumericUpDownNoScrollWheel)sender == MyView.PuntiForm_GruppoE_Soglia2_NUD) // Se ha cambiato la soglia 2
            {
                if (MyView.PuntiForm_GruppoE_Soglia2_NUD.Value < MyView.PuntiForm_GruppoE_Soglia1_NUD.Value)
                {
                    MyView.PuntiForm_GruppoE_Soglia1_NUD.Value = MyView.PuntiForm_GruppoE_Soglia2_NUD.Value;
                }
            }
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
            // Casting to Punto_13RivelatoreGas requires that param be of that type.
            MyData = (AppEngine.DataTypes.Punto_13RivelatoreGas)param.ShallowCopy();

            if (FirmwareVersion.GetRevision() < 20)
            {
                MyView.PuntiForm_GruppoComune_Nome.Visible = false;
                MyView.NomeCommerciale_CB.Visible = false;
                MyView.PuntiForm_Vocale.Visible = false;
            }

            // From revision 20 the name and combo are shown, and voice stays hidden unless the
            // revision-21 check below shows it.
            if (FirmwareVersion.GetRevision() >= 20)
            {
                MyView.PuntiForm_GruppoComune_Nome.Visible = true;
                MyView.NomeCommerciale_CB.Visible = true;
                MyView.PuntiForm_Vocale.Visible = false;

                MyView.NomeCommerciale_CB.DataSource = FirmwareVersion.PuntoFW.GetPunto13Description();
                var _linee = FAPDataModel.GetInstance().Linee;
                // If the line is not on Cod_115, param's code becomes NonDefinito before its
                // description fills the combo.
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
                // Voice is visible unless the GSM/LTE state is NonPresente.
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
            // Shown one-based: a stored Zona of 0 appears as zone 1.
            Control_Punto_Selection.SetZone(param.Zona + 1);
            Control_Punto_Selection.SetPosition(param.Posizione);

            MyView.GrpPuntiForm_Escluso.Checked = MyData.Escluso;

            MyView.PuntiForm_GruppoB_LedLampeggiante.Checked = MyData.LedLampeggiante;
            MyView.PuntiForm_GruppoB_LedLampeggioFrequente.Checked = MyData.LedLampeggioFrequente;

            MyView.PuntiForm_GruppoE_DipSwitch1.Checked = MyData.DipSwitch1;
            MyView.PuntiForm_GruppoE_DipSwitch2.Checked = MyData.DipSwitch2;
            MyView.PuntiForm_GruppoE_DipSwitch3.Checked = MyData.DipSwitch3;
            // Stored in tenths, so 25 is shown as 2.5. Soglia1 is set before Soglia2, and
            // OnThresholdChange may move one of them in between. Example: previous view 1.0/1.5
            // and stored 30/25 give 3.0/3.0 after the first line, then 2.5/2.5 after the second.
            MyView.PuntiForm_GruppoE_Soglia1_NUD.Value = (decimal)MyData.Soglia1 / 10;
            MyView.PuntiForm_GruppoE_Soglia2_NUD.Value = (decimal)MyData.Soglia2 / 10;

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
            MyData.DipSwitch1 = MyView.PuntiForm_GruppoE_DipSwitch1.Checked;
            MyData.DipSwitch2 = MyView.PuntiForm_GruppoE_DipSwitch2.Checked;
            MyData.DipSwitch3 = MyView.PuntiForm_GruppoE_DipSwitch3.Checked;
            // Back to tenths: 2.5 becomes 25. The decimal-to-byte cast truncates and throws
            // OverflowException above 25.5.
            MyData.Soglia1 = (byte)(MyView.PuntiForm_GruppoE_Soglia1_NUD.Value * 10m);
            MyData.Soglia2 = (byte)(MyView.PuntiForm_GruppoE_Soglia2_NUD.Value * 10m);
            // The firmware code is taken from the combo only on revision 20 or later.
            if (FirmwareVersion.GetRevision() >= 20)
                MyData.CodiceFirmware = FirmwareVersion.PuntoFW.GetValueFromDescription(MyView.NomeCommerciale_CB.Text);

            return MyData;
        }

        private void OnPuntiForm_VocaleMouseOver(Object sender, EventArgs e)
        {
            MyView.t_Tip.AutoPopDelay = 4000;
            MyView.t_Tip.InitialDelay = 2000;
            // Voice count over a fixed 400, for example "3/400", shown after 2000 ms for 4000 ms.
            string _cnt = GetNumberOfVocal().ToString() + "/" + 400.ToString();
            MyView.t_Tip.SetToolTip(MyView.PuntiForm_Vocale, _cnt);
        }

        private void OnPuntiForm_VocaleChanged(Object sender, EventArgs e)
        {
            System.Windows.Forms.CheckBox _c = (System.Windows.Forms.CheckBox)sender;
            // No save until SetParamToView has set ForceSave, so Checked changes made during
            // loading are not pushed.
            if (!(ForceSave)) return;
            MyData.HaveVocal = MyView.PuntiForm_Vocale.Checked;
            Control_Punti.ForceUpdatePoint(sender, e);
            SetNomineChanged();
        }

        private void OnDescriptionChanged(object sender, EventArgs e)
        {
            // Runs on Leave, storing the description once when focus leaves the box.
            GUI.Controls.TextBoxNoSpecialChars _tb = (GUI.Controls.TextBoxNoSpecialChars)sender;
            if (!(ForceSave)) return;
            MyData.Descrizione = _tb.Text;
            Control_Punti.ForceUpdatePoint(sender, e);
            SetNomineChanged();
        }

        /// <summary>
        /// Sets the GSM/LTE Nomine flag when FirmwareCode[2] is at least 21 and voice is checked.
        /// The flag is never cleared here.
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
