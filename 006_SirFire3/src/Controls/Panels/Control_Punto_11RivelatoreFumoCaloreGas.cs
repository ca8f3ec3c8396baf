/*
 * Connects one combined smoke, heat and gas detector point to its panel. The point is copied into
 * MyData by SetParamToView, shown in the controls, and read back into the same object by
 * GetParamsFromView. The commercial-name combo and voice checkbox depend on
 * FirmwareVersion.GetRevision() (20 and 21) and on the central's GSMLTEState. Voice and
 * description edits are forwarded to Control_Punti.ForceUpdatePoint once ForceSave is true.
 */
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.GUI.Panels;
using SirFire3.GUI.Controls;
using SirFire3.Lang;

using System.Windows.Forms;

namespace SirFire3.Controls.Panels
{    public class Control_Punto_11RivelatoreFumoCaloreGas: Control_Punto
    {
        /// <summary>
        /// Same instance as the inherited view, typed for direct control access.
        /// </summary>
        private Panel_Punto_11RivelatoreFumoCaloreGas MyView;
        /// <summary>
        /// Copy of the point on show, filled from the controls when GetParamsFromView is called.
        /// </summary>
        Punto_11RivelatoreFumoCaloreGas MyData;

        public Control_Punto_11RivelatoreFumoCaloreGas(Panel panel)
            : base(panel)
        {
            view = new Panel_Punto_11RivelatoreFumoCaloreGas();
            MyView = (Panel_Punto_11RivelatoreFumoCaloreGas)view;
            MyData = new Punto_11RivelatoreFumoCaloreGas(0);

            MyView.Dock = DockStyle.Fill;

            // The exclusion checkbox saves the selected point on click, whatever the state of
            // ForceSave.
            MyView.GrpPuntiForm_Escluso.Click += (s, e) =>
            {
            	Control_Punti.SelectedPointSave();
        	};

            ApplyLanguage();
            ApplyTheme(MyView);
            MyView.Create_Tooltip(Language.GetString("TooltipTitle"));

            MyView.PuntiForm_Vocale.MouseHover += OnPuntiForm_VocaleMouseOver;
            MyView.PuntiForm_Vocale.CheckedChanged += OnPuntiForm_VocaleChanged;
            // Description changes are pushed when the box loses focus, voice changes on every
            // toggle.
            MyView.PointDescription_TB.Leave += OnDescriptionChanged;
        }

        public override void ApplyLanguage()
        {
            base.ApplyLanguage(MyView);
        }

        public override void SetParamToView(Punto param)
        {
            // Throws unless param is a Punto_11RivelatoreFumoCaloreGas; taken before param is
            // adjusted below.
            MyData = (Punto_11RivelatoreFumoCaloreGas)param.ShallowCopy();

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
                MyView.NomeCommerciale_CB.DataSource = FirmwareVersion.PuntoFW.GetPunto11Description();

                Data_Linee Linee = FAPDataModel.GetInstance().Linee;
                FirmwareVersion.CodiceFW_e fw = Linee.Linee[param.Linea].CodiceFirmware;
                // The point's code survives only on a Cod_115 line; otherwise param is set to
                // NonDefinito before the combo text is looked up.
                if (fw != FirmwareVersion.CodiceFW_e.Cod_115)
                {
                    param.CodiceFirmware = FirmwareVersion.CodiceFW_e.NonDefinito;
                }
                MyView.PuntiForm_Vocale.Checked = param.HaveVocal;
                MyView.NomeCommerciale_CB.Text = FirmwareVersion.PuntoFW.GetDescription(param.CodiceFirmware);
            }

            // From revision 21, a zero GSMLTEState hides the voice box and any other value shows
            // it; its check comes from the MyData copy.
            if (FirmwareVersion.GetRevision() >= 21)
            {
                Data_Centrale Centrale = FAPDataModel.GetInstance().Centrale;

                if (Centrale.Generale.GSMLTEState.Value != 0)
                {
                    MyView.PuntiForm_Vocale.Visible = true;
                }
                else
                {
                    MyView.PuntiForm_Vocale.Visible = false;
                }
                MyView.PuntiForm_Vocale.Checked = MyData.HaveVocal;
            }

            //Descrizione
            MyView.PointDescription_TB.Text = param.Descrizione;

            //Posizione
            Control_Punto_Selection.SetZone(param.Zona + 1);
            // The zone passed above is Zona + 1, so stored zone 0 reaches the selector as 1.
            Control_Punto_Selection.SetPosition(param.Posizione);

            //Funzioni Punto
            MyView.GrpPuntiForm_Escluso.Checked = param.Escluso;

            //Configurazione Gruppo B
            MyView.PuntiForm_GruppoB_LedLampeggiante.Checked = param.LedLampeggiante;
            // The cast gives access to RipetizioneAllarme, held only on this point type.
            MyView.PuntiForm_GruppoB_UscitaRipAllarme.Checked = ((Punto_11RivelatoreFumoCaloreGas)param).RipetizioneAllarme;
            MyView.PuntiForm_GruppoB_LedLampeggioFrequente.Checked = param.LedLampeggioFrequente;

            // The handlers do nothing while ForceSave is false; it is set once all the controls
            // are filled.
            ForceSave = true;
        }

        /// <summary>
        /// Overwrites MyData's editable fields and returns that object; values without a control
        /// come from the SetParamToView copy.
        /// </summary>
        public override Punto GetParamsFromView()
        {
            MyData.HaveVocal = MyView.PuntiForm_Vocale.Checked;

            MyData.Descrizione = MyView.PointDescription_TB.Text;

            MyData.Escluso = MyView.GrpPuntiForm_Escluso.Checked;

            MyData.LedLampeggiante = MyView.PuntiForm_GruppoB_LedLampeggiante.Checked;
            MyData.RipetizioneAllarme = MyView.PuntiForm_GruppoB_UscitaRipAllarme.Checked;
            MyData.LedLampeggioFrequente = MyView.PuntiForm_GruppoB_LedLampeggioFrequente.Checked;

            // Before revision 20 the hidden combo is ignored, and the copied firmware code stands.
            if (FirmwareVersion.GetRevision() >= 20)
                MyData.CodiceFirmware = FirmwareVersion.PuntoFW.GetValueFromDescription(MyView.NomeCommerciale_CB.Text);

            return MyData;
        }

        #region Punto specific events

        private void OnPuntiForm_VocaleMouseOver(object sender, System.EventArgs e)
        {
            MyView.t_Tip.AutoPopDelay = 4000;
            MyView.t_Tip.InitialDelay = 2000;
            // A count of 30 gives the text 30/400.
            string s = GetNumberOfVocal().ToString() + "/" + 400.ToString();
            MyView.t_Tip.SetToolTip(MyView.PuntiForm_Vocale, s);

        }

        /// <summary>
        /// Saves the voice flag into MyData, forces a point update, and may then flag Nomine.
        /// </summary>
        private void OnPuntiForm_VocaleChanged(object sender, System.EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (ForceSave)
            {
                MyData.HaveVocal = MyView.PuntiForm_Vocale.Checked;
                Control_Punti.ForceUpdatePoint(sender, e);
                SetNomineChanged();
            }
        }

        /// <summary>
        /// The sender must be a TextBoxNoSpecialChars or the cast throws.
        /// </summary>
        private void OnDescriptionChanged(object sender, System.EventArgs e)
        {
            TextBoxNoSpecialChars tb = (TextBoxNoSpecialChars)sender;
            if (ForceSave)
            {
                MyData.Descrizione = tb.Text;
                Control_Punti.ForceUpdatePoint(sender, e);
                SetNomineChanged();
            }
        }

        /// <summary>
        /// Needs FirmwareCode[2] of at least 21 and a checked voice box to set Nomine.IsChanged;
        /// unchecking voice never clears the flag.
        /// </summary>
        private void SetNomineChanged()
        {
            Data_Centrale Central = FAPDataModel.GetInstance().Centrale;
            if (Central.Generale.FirmwareCode[2] >= 21)
            {
                if (MyView.PuntiForm_Vocale.Checked)
                {
                    Central.ComGsmLTE.Nomine.IsChanged = true;
                }
            }
        }

        #endregion
    }
  }
