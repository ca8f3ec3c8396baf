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
    /// Control per l'ingresso stabile della Chromatic (puntotipo n. 09)
    /// </summary>
    public class Control_Punto_09IngressoStabile : Control_Punto
    {
        #region Private Data
        Panel_Punto_09IngressoStabile MyView;
        Punto_09IngressoStabile MyData;
        bool IsIOM500_First;
        #endregion Private Data

        #region Constructor
        public Control_Punto_09IngressoStabile(Panel panel)
            : base(panel)
        {
            view = new Panel_Punto_09IngressoStabile();
            MyView = (Panel_Punto_09IngressoStabile)view;
            MyData = new Punto_09IngressoStabile(0);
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
            //iom500
            MyView.IOM500.Text = PuntoCodFWType.IOM500_String;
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
            MyData = (Punto_09IngressoStabile)param.ShallowCopy();

            //controllo la revision
            if (FirmwareVersion.GetRevision() < 20)
            {

                //timer di restore
                MyView.PuntiForm_GruppoC_RestoreTmr_NUD.Visible = false;
                MyView.PuntiForm_GruppoC_RestoreTimer.Visible = false;
                //nome
                MyView.PuntiForm_GruppoComune_Nome.Visible = false;
                MyView.NomeCommerciale_CB.Visible = false;
                //Vocale
                MyView.PuntiForm_Vocale.Visible = false;
            }

            //controllo la revision
            if (FirmwareVersion.GetRevision() >= 20)
            {
                MyView.PuntiForm_GruppoB_LedLampeggiante.Visible = true;
                MyView.PuntiForm_GruppoB_LedLampeggioFrequente.Visible = true;
                //timer di restore
                MyView.PuntiForm_GruppoC_RestoreTmr_NUD.Visible = true;
                MyView.PuntiForm_GruppoC_RestoreTimer.Visible = true;
                //label nome
                MyView.PuntiForm_GruppoComune_Nome.Visible = true;
                //nome commerciale
                MyView.NomeCommerciale_CB.Visible = true;
                //Vocale
                MyView.PuntiForm_Vocale.Visible = false;

                //uscita di ripetizione di allarme
                MyView.PuntiForm_GruppoB_UscitaRipAllarme.Visible = true;
                MyView.PuntiForm_GruppoC_UscitaReset.Visible = true;
                MyView.PuntiForm_GruppoC_TempoDiReset_NUD.Visible = true;
                MyView.PuntiForm_GruppoC_TempoDiReset.Visible = true;

                if (MyData.IsIOM500)
                {
                    //cambia il combo dalla lista ai dati salvati
                    MyView.NomeCommerciale_CB.DataSource = null;
                    MyData.CodiceFirmware = PuntoCodFWType.IOM500_FV;

                    // Set combobox
                    MyView.NomeCommerciale_CB.Items.Clear();
                    MyView.NomeCommerciale_CB.Items.Add(PuntoCodFWType.IOM500_String);
                    MyView.NomeCommerciale_CB.SelectedIndex = 0;

                    // Show and Hide 
                    MyView.PuntiForm_GruppoB_LedLampeggiante.Visible = false;
                    MyView.PuntiForm_GruppoB_LedLampeggioFrequente.Visible = false;
                    MyView.PuntiForm_GruppoB_UscitaRipAllarme.Visible = false;
                }
                else if (MyData.IsIO502)
                {
                    //cambia il combo dalla lista ai dati salvati
                    MyView.NomeCommerciale_CB.DataSource = null;
                    MyData.CodiceFirmware = PuntoCodFWType.IO502_FV;

                    // Set combobox
                    MyView.NomeCommerciale_CB.Items.Clear();
                    MyView.NomeCommerciale_CB.Items.Add(PuntoCodFWType.IO502_String);
                    MyView.NomeCommerciale_CB.SelectedIndex = 0;

                    // Show and Hide 
                    MyView.PuntiForm_GruppoB_LedLampeggiante.Visible = false;
                    MyView.PuntiForm_GruppoB_LedLampeggioFrequente.Visible = false;
                    MyView.PuntiForm_GruppoB_UscitaRipAllarme.Visible = false;

                    MyView.PuntiForm_GruppoC_UscitaReset.Visible = false;
                    MyView.PuntiForm_GruppoC_TempoDiReset_NUD.Visible = false;
                    MyView.PuntiForm_GruppoC_TempoDiReset.Visible = false;

                    MyView.PuntiForm_GruppoC_RestoreTmr_NUD.Visible = false;
                    MyView.PuntiForm_GruppoC_RestoreTimer.Visible = false;
                }
                else
                {

                    //vuole il nominativo
                    MyView.NomeCommerciale_CB.DataSource = FirmwareVersion.PuntoFW.GetPunto09Description();

                    Data_Linee linee = FAPDataModel.GetInstance().Linee;
                    FirmwareVersion.CodiceFW_e codicefw = linee.Linee[MyData.Linea].CodiceFirmware;
                    if (codicefw != FirmwareVersion.CodiceFW_e.Cod_115)
                    {
                        MyData.CodiceFirmware = FirmwareVersion.CodiceFW_e.NonDefinito;
                    }

                    MyView.NomeCommerciale_CB.Text = FirmwareVersion.PuntoFW.GetDescription(MyData.CodiceFirmware);
                }
                MyView.PuntiForm_Vocale.Checked = param.HaveVocal;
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

            //tipo di soglia
            if (MyData.Soglia == Punto_09IngressoStabile.Soglia_e.Singola)
            {
                MyView.PuntiForm_GruppoC_SingolaSoglia.Checked = true;
            }
            else
            {
                MyView.PuntiForm_GruppoC_MultiSoglia.Checked = true;
            }

            //tempo di reset
            MyView.PuntiForm_GruppoC_TempoDiReset_NUD.Value = MyData.TempoReset;
            //tempo di ripristino
            MyView.PuntiForm_GruppoC_RestoreTmr_NUD.Value = MyData.TempoRipristino + 60;

            MyView.IOM500.Checked = MyData.IsIOM500;
            if ((FAPDataModel.GetInstance().Centrale.Generale.FirmwareVersion_ == Centrale.Version_e.PRE14) || (FAPDataModel.GetInstance().Centrale.Generale.FirmwareVersion_ == Centrale.Version_e.VER15))
            {
                MyView.IOM500.Visible = MyData.IsIOM500;
            }
            else
            {
                MyView.IOM500.Visible = false;
            }

            IsIOM500_First = MyData.IsIOM500_First;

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
            //tipo soglia
            if (MyView.PuntiForm_GruppoC_SingolaSoglia.Checked)
            {
                MyData.Soglia = Punto_09IngressoStabile.Soglia_e.Singola;
            }
            else
            {
                MyData.Soglia = Punto_09IngressoStabile.Soglia_e.Multipla;
            }
            //tempo di reset
            MyData.TempoReset = (byte)MyView.PuntiForm_GruppoC_TempoDiReset_NUD.Value;
            //tempo di ripristino
            MyData.TempoRipristino = (byte)(MyView.PuntiForm_GruppoC_RestoreTmr_NUD.Value - 60);
            // Nome commerciale
            if (FirmwareVersion.GetRevision() >= 20)
                MyData.CodiceFirmware = FirmwareVersion.PuntoFW.GetValueFromDescription(MyView.NomeCommerciale_CB.Text);
            //iom500
            MyData.IsIOM500 = MyView.IOM500.Checked;
            MyData.IsIOM500_First = IsIOM500_First;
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
