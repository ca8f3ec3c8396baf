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
    /// Control per il rivelatore lineare della Chromatic (puntotipo n. 07)
    /// </summary>
    public class Control_Punto_07RivelatoreLineare : Control_Punto
    {
        #region Private Data
        Panel_Punto_07RivelatoreLineare MyView;
        Punto_07RivelatoreLineare MyData;
        #endregion Private Data

        #region Constructor
        public Control_Punto_07RivelatoreLineare(Panel panel)
            : base(panel)
        {
            view = new Panel_Punto_07RivelatoreLineare();
            MyView = (Panel_Punto_07RivelatoreLineare)view;
            MyData = new Punto_07RivelatoreLineare(0);
            MyView.Dock = DockStyle.Fill;
            foreach (var item in EnumLocalized<Punto_07RivelatoreLineare.SoglieAllarme_e>.GetDescriptionsList())
            {
                MyView.SoglieAllarme_CB.Items.Add(item);
            }
            foreach (var item in EnumLocalized<Punto_07RivelatoreLineare.RitardoSegnalazione_e>.GetDescriptionsList())
            {
                MyView.RitardoSegalazione_CB.Items.Add(item);
            }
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
            MyData = (Punto_07RivelatoreLineare)param.ShallowCopy();

            //controllo la revision
            if (FirmwareVersion.GetRevision() < 20)
            {
                //label nome
                MyView.PuntiForm_GruppoComune_Nome.Visible = false;
                //nome commerciale
                MyView.NomeCommerciale_CB.Visible = false;
                //soglie di allarme
                MyView.PuntiForm_SoglieAllarme.Visible = false;
                MyView.SoglieAllarme_CB.Visible = false;
                //ritardo segnalazione
                MyView.PuntiForm_RitardoSegnalazione.Visible = false;
                MyView.RitardoSegalazione_CB.Visible = false;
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
                //soglie di allarme
                MyView.PuntiForm_SoglieAllarme.Visible = true;
                MyView.SoglieAllarme_CB.Visible = true;
                //ritardo segnalazione
                MyView.PuntiForm_RitardoSegnalazione.Visible = true;
                MyView.RitardoSegalazione_CB.Visible = true;
                //Vocale
                MyView.PuntiForm_Vocale.Visible = false;
                //vuole il nominativo
                MyView.NomeCommerciale_CB.DataSource = FirmwareVersion.PuntoFW.GetPunto07Description();

                Data_Linee linee = FAPDataModel.GetInstance().Linee;
                FirmwareVersion.CodiceFW_e codicefw = linee.Linee[param.Linea].CodiceFirmware;
                if (codicefw != FirmwareVersion.CodiceFW_e.Cod_115)
                {
                    param.CodiceFirmware = FirmwareVersion.CodiceFW_e.NonDefinito;
                }

                MyView.NomeCommerciale_CB.Text = FirmwareVersion.PuntoFW.GetDescription(param.CodiceFirmware);
                MyView.PuntiForm_Vocale.Checked = param.HaveVocal;

                //soglie di allarme rivelatore
                MyView.SoglieAllarme_CB.Text = MyData.SoglieAllarme.ToString();
                //ritardo segnalazione guasto
                MyView.RitardoSegalazione_CB.Text = MyData.RitardoSegnalazioneGuasto.ToString();
            }

            //controllo la revision
            if (FirmwareVersion.GetRevision() >= 21)
            {
                MyView.PuntiForm_GruppoC_Multi_Soglia.Visible = true;
                MyView.PuntiForm_GruppoC_Multi_Soglia.Checked = MyData.MultiSoglia;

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

            //escluso
            MyView.GrpPuntiForm_Escluso.Checked = MyData.Escluso;
            MyView.PuntiForm_GruppoB_LedLampeggiante.Checked = MyData.LedLampeggiante;
            //attiva uscita nel caso di ripetizione d'allarme
            MyView.PuntiForm_GruppoB_UscitaRipAllarme.Checked = ((Punto_07RivelatoreLineare)param).RipetizioneAllarme;
            MyView.PuntiForm_GruppoB_LedLampeggioFrequente.Checked = MyData.LedLampeggioFrequente;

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
            //il punto è escluso
            MyData.Escluso = MyView.GrpPuntiForm_Escluso.Checked;
            //led lampeggiante
            MyData.LedLampeggiante = MyView.PuntiForm_GruppoB_LedLampeggiante.Checked;
            //uscita ripetizione allarme
            MyData.RipetizioneAllarme = MyView.PuntiForm_GruppoB_UscitaRipAllarme.Checked;
            //led lampeggio frequente
            MyData.LedLampeggioFrequente = MyView.PuntiForm_GruppoB_LedLampeggioFrequente.Checked;
            //Nome commerciale
            if (FirmwareVersion.GetRevision() >= 20)
                MyData.CodiceFirmware = FirmwareVersion.PuntoFW.GetValueFromDescription(MyView.NomeCommerciale_CB.Text);
            //soglie allarme
            MyData.SoglieAllarme.Value = EnumLocalized<Punto_07RivelatoreLineare.SoglieAllarme_e>.ValueFromDescription(MyView.SoglieAllarme_CB.Text);
            //ritardo segnalazione
            MyData.RitardoSegnalazioneGuasto.Value = EnumLocalized<Punto_07RivelatoreLineare.RitardoSegnalazione_e>.ValueFromDescription(MyView.RitardoSegalazione_CB.Text);
            //multi soglia
            MyData.MultiSoglia = MyView.PuntiForm_GruppoC_Multi_Soglia.Checked;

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
