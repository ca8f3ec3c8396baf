using System;
using System.Text;
using System.Windows.Forms;
using SirFire3;
using SirFire3.GUI.Panels;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Controls;
using SirFire3.AppEngine.DataModel;
using SirFire3.GUI.Controls;

namespace SirFire3.Controls.Panels
{
    /// <summary>
    /// Control per l'ingresso impulsivo della Chromatic (puntotipo n. 10)
    /// </summary>
    public class Control_Punto_10IngressoImpulsivo : Control_Punto
    {
        #region Private Data
        Panel_Punto_10IngressoImpulsivo MyView;
        Punto_10IngressoImpulsivo MyData;
        #endregion Private Data

        #region Constructor
        public Control_Punto_10IngressoImpulsivo(Panel panel)
            : base(panel)
        {
            view = new Panel_Punto_10IngressoImpulsivo();
            MyView = (Panel_Punto_10IngressoImpulsivo)view;
            MyData = new Punto_10IngressoImpulsivo(0);
            MyView.Dock = DockStyle.Fill;

            /*******************************
             *** GESTIONE DEGLI EVENTI CLICK
             *******************************/
            /*
             * GRUPPO DI GESTIONE DELLE EXTRA - OPZIONI
             */
            // escluso
            MyView.GrpPuntiForm_Escluso.Click += (s, e) => { Control_Punti.SelectedPointSave(); };
            //setta la lingua
            ApplyLanguage();
            //applica il tema
            ApplyTheme(MyView);
            // Tooltip
            MyView.Create_Tooltip(Lang.Language.GetString("TooltipTitle"));
            // Tooltip Aggiuntivi
            MyView.PuntiForm_Vocale.MouseHover += OnPuntiForm_VocaleMouseOver;
            // vocale
            MyView.PuntiForm_Vocale.CheckedChanged += OnPuntiForm_VocaleChanged;
            // Descrizione
            MyView.PointDescription_TB.Leave += OnDescriptionChanged;
        }
        #endregion Constructor
        #region Public Methods
        /// <summary>
        /// Applica la lingua sul pannello parametri
        /// </summary>
        public override void ApplyLanguage()
        {
            base.ApplyLanguage(MyView);
        }

        /// <summary>
        /// Riceve il parametro dal backend e inserisce i parametri nella View
        /// </summary>
        /// <param name="param">Punto di backend</param>
        public override void SetParamToView(Punto param)
        {
            MyData = (Punto_10IngressoImpulsivo)param.ShallowCopy();
            //controllo la revision
            if (FirmwareVersion.GetRevision() < 20)
            {
                //label nome
                MyView.PuntiForm_GruppoComune_Nome.Visible = false;
                //nome commerciale
                MyView.NomeCommerciale_CB.Visible = false;
                //Vocale
                MyView.PuntiForm_Vocale.Visible = false;
            }

            //controllo la revision
            if (FirmwareVersion.GetRevision() >= 20)
            {
                //label nome
                MyView.PuntiForm_GruppoComune_Nome.Visible = true;
                //nome commerciale
                MyView.NomeCommerciale_CB.Visible = true;
                //Vocale
                MyView.PuntiForm_Vocale.Visible = false;

                //vuole il nominativo
                MyView.NomeCommerciale_CB.DataSource = FirmwareVersion.PuntoFW.GetPunto10Description();

                Data_Linee linee = FAPDataModel.GetInstance().Linee;
                FirmwareVersion.CodiceFW_e codicefw = linee.Linee[param.Linea].CodiceFirmware;
                if (codicefw != FirmwareVersion.CodiceFW_e.Cod_115)
                {
                    param.CodiceFirmware = FirmwareVersion.CodiceFW_e.NonDefinito;
                }

                MyView.PuntiForm_Vocale.Checked = param.HaveVocal;
                MyView.NomeCommerciale_CB.Text = FirmwareVersion.PuntoFW.GetDescription(param.CodiceFirmware);
            }

            //controllo la revision
            if (FirmwareVersion.GetRevision() >= 21)
            {
                Data_Centrale c = FAPDataModel.GetInstance().Centrale;

                if (c.Generale.GSMLTEState.Value != Centrale_Generale.GSMLTEState_e.NonPresente)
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
            Control_Punto_Selection.SetZone((int)param.Zona + 1);
            Control_Punto_Selection.SetPosition(param.Posizione);



            //Peso
            MyView.PuntiForm_GruppoComune_Peso_NUD.Value = MyData.Peso;
            //escluso
            MyView.GrpPuntiForm_Escluso.Checked = MyData.Escluso;
            //led lampeggiante
            MyView.PuntiForm_GruppoB_LedLampeggiante.Checked = MyData.LedLampeggiante;
            //uscita di ripetizione di allarme
            MyView.PuntiForm_GruppoB_UscitaRipAllarme.Checked = MyData.RipetizioneAllarme;
            MyView.PuntiForm_GruppoB_LedLampeggioFrequente.Checked = MyData.LedLampeggioFrequente;

            //reset del timer
            MyView.PuntiForm_GruppoC_ResetTimer.Checked = MyData.AzzeraRitardo;
            //master alarm
            MyView.PuntiForm_GruppoC_MasterAlarm.Checked = MyData.MasterAlarm;
            //uscita di reset
            MyView.PuntiForm_GruppoC_UscitaReset.Checked = MyData.UscitaReset;
            MyView.PuntiForm_GruppoC_TempoDiReset_NUD.Value = MyData.TempoReset;
            MyView.PuntiForm_ResetLocale.Checked = MyData.ResetLocale;
            ForceSave = true;
        }

        /// <summary>
        /// Prende i parametri dalla View e restituisce il parametro aggiornato al backend
        /// </summary>
        /// <returns>Punto di backend aggiornato</returns>
        public override Punto GetParamsFromView()
        {
            //vocale
            MyData.HaveVocal = MyView.PuntiForm_Vocale.Checked;
            //descrizione
            MyData.Descrizione = MyView.PointDescription_TB.Text;
            //Peso
            MyData.Peso = (byte)MyView.PuntiForm_GruppoComune_Peso_NUD.Value;
            //escluso
            MyData.Escluso = MyView.GrpPuntiForm_Escluso.Checked;
            //led lampeggiante
            MyData.LedLampeggiante = MyView.PuntiForm_GruppoB_LedLampeggiante.Checked;
            //uscita di ripetizione di allarme
            MyData.RipetizioneAllarme = MyView.PuntiForm_GruppoB_UscitaRipAllarme.Checked;
            MyData.LedLampeggioFrequente = MyView.PuntiForm_GruppoB_LedLampeggioFrequente.Checked;
            //reset del timer
            MyData.AzzeraRitardo = MyView.PuntiForm_GruppoC_ResetTimer.Checked;
            //master alarm
            MyData.MasterAlarm = MyView.PuntiForm_GruppoC_MasterAlarm.Checked;
            //uscita di reset
            MyData.UscitaReset = MyView.PuntiForm_GruppoC_UscitaReset.Checked;
            MyData.TempoReset = (byte)MyView.PuntiForm_GruppoC_TempoDiReset_NUD.Value;
            MyData.ResetLocale = MyView.PuntiForm_ResetLocale.Checked;
            // Nome commerciale
            if (FirmwareVersion.GetRevision() >= 20)
                MyData.CodiceFirmware = FirmwareVersion.PuntoFW.GetValueFromDescription(MyView.NomeCommerciale_CB.Text);

            return MyData;
        }

        #endregion Public Methods

        #region Private Methods
        private void OnPuntiForm_VocaleMouseOver(object sender, EventArgs e)
        {
            MyView.t_Tip.AutoPopDelay = 4000;
            MyView.t_Tip.InitialDelay = 2000;

            String str1 = GetNumberOfVocal().ToString() + "/" + 400.ToString();
            MyView.t_Tip.SetToolTip(MyView.PuntiForm_Vocale, str1);
        }

        private void OnPuntiForm_VocaleChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (ForceSave)
            {
#if DEBUG
                Console.WriteLine("OnPuntoVocaleChanged to " + checkBox.Checked.ToString());
#endif
                MyData.HaveVocal = MyView.PuntiForm_Vocale.Checked;

                Control_Punti.ForceUpdatePoint(sender, e);

                SetNomineChanged();
            }
        }

        private void OnDescriptionChanged(object sender, EventArgs e)
        {
            TextBoxNoSpecialChars textBox = (TextBoxNoSpecialChars)sender;
            if (ForceSave)
            {
#if DEBUG
                Console.WriteLine("OnPuntoDescrizioneChanged to " + textBox.Text);
#endif
                MyData.Descrizione = textBox.Text;

                Control_Punti.ForceUpdatePoint(sender, e);

                SetNomineChanged();
            }
        }

        private void SetNomineChanged()
        {
            Data_Centrale centrale = FAPDataModel.GetInstance().Centrale;

            if (centrale.Generale.FirmwareCode[2] >= 21 && MyView.PuntiForm_Vocale.Checked)
            {
                centrale.ComGsmLTE.Nomine.IsChanged = true;
            }
        }
        #endregion Private Methods
    }
}
