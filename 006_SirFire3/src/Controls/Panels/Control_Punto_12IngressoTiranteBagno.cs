/*
 * Three WinForms controllers, each binding one point-configuration panel to a working copy of one
 * point type's data. The constructor builds the panel, localises and themes it, and wires its
 * events. SetParamToView loads a point into the controls, showing or hiding them by firmware
 * revision and by whether a GSM/LTE module is present, then sets ForceSave. GetParamsFromView
 * writes the control state back into the working copy and returns it. While ForceSave is true,
 * leaving the description box or toggling the vocal box pushes the change at once through
 * Control_Punti.ForceUpdatePoint and may flag the GSM/LTE Nomine data as changed.
 */
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.GUI;
using SirFire3.GUI.Controls;
using SirFire3.GUI.Panels;
using System;
using System.Windows.Forms;

namespace SirFire3.Controls.Panels
{
	/// <summary>
	/// Controller for the type-12 point panel; besides the common fields it edits only Peso and the
	/// two LED options.
	/// </summary>
	public class Control_Punto_12IngressoTiranteBagno : Control_Punto
	{
		/// <summary>
		/// Typed alias of base.view, so the panel's controls can be reached without casting each
		/// time.
		/// </summary>
		private Panel_Punto_12IngressoTiranteBagno MyView;

		/// <summary>
		/// Working copy that GetParamsFromView fills and returns; it starts as a new point built
		/// with 0 and is replaced on every SetParamToView.
		/// </summary>
		private Punto_12IngressoTiranteBagno MyData;

		public Control_Punto_12IngressoTiranteBagno(Panel panel)
			: base(panel)
		{
			// The base view must be assigned before the cast below, because MyView is only a typed
			// reference to it.
			base.view = new Panel_Punto_12IngressoTiranteBagno();
			MyView = (Panel_Punto_12IngressoTiranteBagno)base.view;
			MyData = new Punto_12IngressoTiranteBagno(0);
			MyView.Dock = DockStyle.Fill;
			// Clicking the exclusion group box saves the selected point at once, without waiting
			// for GetParamsFromView.
			MyView.GrpPuntiForm_Escluso.Click += delegate
			{
				Control_Punti.SelectedPointSave();
			};
			// Language and theme are applied before the tooltip is created and before the change
			// handlers are attached, so none of these handlers runs during setup.
			ApplyLanguage();
			ApplyTheme(MyView);
			MyView.Create_Tooltip(Lang.Language.GetString("TooltipTitle"));
			MyView.PuntiForm_Vocale.MouseHover += OnPuntiForm_VocaleMouseOver;
			MyView.PuntiForm_Vocale.CheckedChanged += OnPuntiForm_VocaleChanged;
			// The description is committed on Leave rather than on every keystroke, so each edit
			// causes one forced update.
			MyView.PointDescription_TB.Leave += OnDescriptionChanged;
		}

		public override void ApplyLanguage()
		{
			base.ApplyLanguage(MyView);
		}

		/// <summary>
		/// Reads the firmware revision several times, so the visibility blocks must stay in this
		/// order: the revision 21 block runs last and overrides the vocal box state set by the
		/// revision 20 block.
		/// </summary>
		public override void SetParamToView(Punto param)
		{
			MyData = (Punto_12IngressoTiranteBagno)param.ShallowCopy();
			// The < 20 and >= 20 checks cover every revision, so exactly one of the first two
			// blocks runs.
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
				// DataSource is set before Text so the description assigned below can match an
				// entry in the new list.
				MyView.NomeCommerciale_CB.DataSource = FirmwareVersion.PuntoFW.GetPunto12Description();
				// Unless the point's line is Cod_115, the point's firmware code is reset to
				// NonDefinito before the combo text is derived from it.
				if (FAPDataModel.GetInstance().Linee.Linee[param.Linea].CodiceFirmware != FirmwareVersion.CodiceFW_e.Cod_115)
				{
					param.CodiceFirmware = FirmwareVersion.CodiceFW_e.NonDefinito;
				}
				// Setting Checked can raise CheckedChanged; OnPuntiForm_VocaleChanged acts on it
				// only while ForceSave is true.
				MyView.PuntiForm_Vocale.Checked = param.HaveVocal;
				MyView.NomeCommerciale_CB.Text = FirmwareVersion.PuntoFW.GetDescription(param.CodiceFirmware);
			}
			if (FirmwareVersion.GetRevision() >= 21)
			{
				// The vocal option is shown only when the control panel reports a GSM/LTE module
				// that is not NonPresente.
				if (FAPDataModel.GetInstance().Centrale.Generale.GSMLTEState.Value != Centrale_Generale.GSMLTEState_e.NonPresente)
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
			// The selector is given the zone one higher than the stored value, e.g. a stored Zona
			// of 0 is shown as zone 1.
			Control_Punto_Selection.SetZone(param.Zona + 1);
			Control_Punto_Selection.SetPosition(param.Posizione);
			// Assigning a NumericUpDown Value outside its Minimum–Maximum range throws, so the
			// stored Peso must fit the control's limits.
			MyView.PuntiForm_GruppoComune_Peso_NUD.Value = MyData.Peso;
			MyView.GrpPuntiForm_Escluso.Checked = MyData.Escluso;
			MyView.PuntiForm_GruppoB_LedLampeggiante.Checked = MyData.LedLampeggiante;
			MyView.PuntiForm_GruppoB_LedLampeggioFrequente.Checked = MyData.LedLampeggioFrequente;
			// From here on the vocal and description handlers push edits straight to the point
			// list.
			base.ForceSave = true;
		}

		/// <summary>
		/// Overwrites the working copy's fields in place from the controls and returns that same
		/// object.
		/// </summary>
		public override Punto GetParamsFromView()
		{
			MyData.HaveVocal = MyView.PuntiForm_Vocale.Checked;
			MyData.Descrizione = MyView.PointDescription_TB.Text;
			MyData.Escluso = MyView.GrpPuntiForm_Escluso.Checked;
			MyData.LedLampeggiante = MyView.PuntiForm_GruppoB_LedLampeggiante.Checked;
			// The decimal-to-byte cast drops any fraction, so the control must hold whole values
			// from 0 to 255.
			MyData.Peso = (byte)MyView.PuntiForm_GruppoComune_Peso_NUD.Value;
			MyData.LedLampeggioFrequente = MyView.PuntiForm_GruppoB_LedLampeggioFrequente.Checked;
			// Below revision 20 the combo is hidden, so the working copy keeps the firmware code
			// it was loaded with.
			if (FirmwareVersion.GetRevision() >= 20)
				MyData.CodiceFirmware = FirmwareVersion.PuntoFW.GetValueFromDescription(MyView.NomeCommerciale_CB.Text);
			return MyData;
		}

		private void OnPuntiForm_VocaleMouseOver(object sender, EventArgs e)
		{
			// Both delays are in milliseconds: the tip shows after 2 s of hovering and hides after
			// 4 s.
			var t_Tip = MyView.t_Tip;
			t_Tip.AutoPopDelay = 4000;
			t_Tip.InitialDelay = 2000;
			int numberOfVocal = GetNumberOfVocal();
			// Builds a "used/limit" caption against a fixed limit of 400, e.g. 37 vocal points
			// gives "37/400".
			string caption = numberOfVocal + "/" + 400;
			MyView.t_Tip.SetToolTip(MyView.PuntiForm_Vocale, caption);
		}

		/// <summary>
		/// Copies the new vocal state into the working copy, forces the point list to update, then
		/// may flag the Nomine data.
		/// </summary>
		private void OnPuntiForm_VocaleChanged(object sender, EventArgs e)
		{
			_ = (CheckBox)sender;
			if (base.ForceSave)
			{
				MyData.HaveVocal = MyView.PuntiForm_Vocale.Checked;
				Control_Punti.ForceUpdatePoint(sender, e);
				SetNomineChanged();
			}
		}

		private void OnDescriptionChanged(object sender, EventArgs e)
		{
			// The cast assumes the handler is attached only to the panel's TextBoxNoSpecialChars
			// description box.
			TextBoxNoSpecialChars textBoxNoSpecialChars = (TextBoxNoSpecialChars)sender;
			if (base.ForceSave)
			{
				MyData.Descrizione = textBoxNoSpecialChars.Text;
				Control_Punti.ForceUpdatePoint(sender, e);
				SetNomineChanged();
			}
		}

		/// <summary>
		/// Marks the GSM/LTE Nomine data as changed, so it is treated as modified data.
		/// </summary>
		private void SetNomineChanged()
		{
			Data_Centrale centrale = FAPDataModel.GetInstance().Centrale;
			// Uses the third FirmwareCode element rather than GetRevision, and only flags a change
			// when the vocal box is ticked; unticking it leaves IsChanged as it was.
			if (centrale.Generale.FirmwareCode[2] >= 21 && MyView.PuntiForm_Vocale.Checked)
			{
				centrale.ComGsmLTE.Nomine.IsChanged = true;
			}
		}
	}

    /// <summary>
    /// Controller for the type-13 panel; it stores its data in a Punto_06Ingresso4_20mA and adds
    /// three DIP switches and two thresholds, with no Peso field.
    /// </summary>
    public class Control_Punto_13Ingresso4_20mA : Control_Punto
    {
        private Panel_Punto_13Ingresso4_20mA MyView;
        /// <summary>
        /// Typed as Punto_06Ingresso4_20mA, so SetParamToView needs a point of that type or its
        /// cast throws.
        /// </summary>
        private Punto_06Ingresso4_20mA MyData;

        public Control_Punto_13Ingresso4_20mA(Panel panel)
                : base(panel)
        {
            view = new Panel_Punto_13Ingresso4_20mA();
            MyView = ((Panel_Punto_13Ingresso4_20mA)(view));
            this.MyData = new Punto_06Ingresso4_20mA(0);
            MyView.Dock = DockStyle.Fill;
            // Both threshold boxes share one handler that keeps Soglia1 no greater than Soglia2.
            MyView.PuntiForm_GruppoE_Soglia1_NUD.ValueChanged += OnThresholdChange;
            MyView.PuntiForm_GruppoE_Soglia2_NUD.ValueChanged += OnThresholdChange;
            this.MyView.GrpPuntiForm_Escluso.Click += (object s, EventArgs e) =>
            {
                Control_Punti.SelectedPointSave();
            };

            ApplyLanguage();
            ApplyTheme(this.MyView);
            this.MyView.Create_Tooltip(Lang.Language.GetString("TooltipTitle"));
            this.MyView.PuntiForm_Vocale.MouseHover += OnPuntiForm_VocaleMouseOver;
            this.MyView.PuntiForm_Vocale.CheckedChanged += OnPuntiForm_VocaleChanged;
            this.MyView.PointDescription_TB.Leave += OnDescriptionChanged;
        }

        /// <summary>
        /// Whichever box changed wins: the other box is moved to match it. Assigning that box's
        /// Value raises the handler again, but the two values are then equal, so no further change
        /// follows.
        /// </summary>
        private void OnThresholdChange(object sender, EventArgs e)
        {
            NumericUpDownNoScrollWheel nud = (NumericUpDownNoScrollWheel)sender;
            if (nud == MyView.PuntiForm_GruppoE_Soglia1_NUD)
            {
                if (MyView.PuntiForm_GruppoE_Soglia1_NUD.Value > MyView.PuntiForm_GruppoE_Soglia2_NUD.Value)
                {
                    // Example: Soglia2 is 12.0 and the user raises Soglia1 to 15.0, so Soglia2 is
                    // also set to 15.0.
                    MyView.PuntiForm_GruppoE_Soglia2_NUD.Value = MyView.PuntiForm_GruppoE_Soglia1_NUD.Value;
                }
            }
            else if (nud == MyView.PuntiForm_GruppoE_Soglia2_NUD)
            {
                if (MyView.PuntiForm_GruppoE_Soglia2_NUD.Value < MyView.PuntiForm_GruppoE_Soglia1_NUD.Value)
                {
                    // Example: Soglia1 is 8.0 and the user lowers Soglia2 to 5.0, so Soglia1 is
                    // also set to 5.0.
                    MyView.PuntiForm_GruppoE_Soglia1_NUD.Value = MyView.PuntiForm_GruppoE_Soglia2_NUD.Value;
                }
            }
        }

        public override void ApplyLanguage()
        {
            this.ApplyLanguage(this.MyView);
        }

        public override void SetParamToView(Punto param)
        {
            MyData = (Punto_06Ingresso4_20mA)param.ShallowCopy();

            // Firmware < 20
            if (FirmwareVersion.GetRevision() < 20)
            {
                MyView.PuntiForm_GruppoComune_Nome.Visible = false;
                MyView.NomeCommerciale_CB.Visible = false;
                MyView.PuntiForm_Vocale.Visible = false;
            }

            // Firmware >= 20
            if (FirmwareVersion.GetRevision() >= 20)
            {
                MyView.PuntiForm_GruppoComune_Nome.Visible = true;
                MyView.NomeCommerciale_CB.Visible = true;
                MyView.PuntiForm_Vocale.Visible = false;

                // Same flow as the type-12 controller, but the combo is filled with the type-06
                // description list.
                MyView.NomeCommerciale_CB.DataSource = FirmwareVersion.PuntoFW.GetPunto06Description();

                if (AppEngine.DataModel.FAPDataModel.GetInstance().Linee.Linee[param.Linea].CodiceFirmware != FirmwareVersion.CodiceFW_e.Cod_115)
                {
                    param.CodiceFirmware = FirmwareVersion.CodiceFW_e.NonDefinito;
                }

                MyView.PuntiForm_Vocale.Checked = param.HaveVocal;
                MyView.NomeCommerciale_CB.Text = FirmwareVersion.PuntoFW.GetDescription(param.CodiceFirmware);
            }
            if (FirmwareVersion.GetRevision() >= 21)
            {
                Data_Centrale dataCentrale = FAPDataModel.GetInstance().Centrale;
                if (dataCentrale.Generale.GSMLTEState.Value != Centrale_Generale.GSMLTEState_e.NonPresente)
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

            Control_Punto_Selection.SetZone((param.Zona + 1));
            Control_Punto_Selection.SetPosition(param.Posizione);

            MyView.GrpPuntiForm_Escluso.Checked = MyData.Escluso;
            MyView.PuntiForm_GruppoB_LedLampeggiante.Checked = MyData.LedLampeggiante;
            MyView.PuntiForm_GruppoB_LedLampeggioFrequente.Checked = MyData.LedLampeggioFrequente;
            MyView.PuntiForm_GruppoE_DipSwitch1.Checked = MyData.DipSwitch1;
            MyView.PuntiForm_GruppoE_DipSwitch2.Checked = MyData.DipSwitch2;
            MyView.PuntiForm_GruppoE_DipSwitch3.Checked = MyData.DipSwitch3;
            // Thresholds are stored in tenths and shown divided by 10, e.g. 45 is shown as 4.5.
            // Because the threshold handler fires on each assignment, stored values 50 and 30 end
            // with both boxes at 3.0: Soglia2 is first raised to 5.0, then set to 3.0, which pulls
            // Soglia1 down to 3.0.
            MyView.PuntiForm_GruppoE_Soglia1_NUD.Value = (decimal)MyData.Soglia1 / 10;
            MyView.PuntiForm_GruppoE_Soglia2_NUD.Value = (decimal)MyData.Soglia2 / 10;

            ForceSave = true;
        }

        public override Punto GetParamsFromView()
        {
            MyData.HaveVocal = MyView.PuntiForm_Vocale.Checked;
            MyData.Descrizione = MyView.PointDescription_TB.Text;
            MyData.Escluso = MyView.GrpPuntiForm_Escluso.Checked;
            MyData.LedLampeggiante = MyView.PuntiForm_GruppoB_LedLampeggiante.Checked;
            MyData.LedLampeggioFrequente = MyView.PuntiForm_GruppoB_LedLampeggioFrequente.Checked;
            MyData.DipSwitch1 = MyView.PuntiForm_GruppoE_DipSwitch1.Checked;
            MyData.DipSwitch2 = MyView.PuntiForm_GruppoE_DipSwitch2.Checked;
            MyData.DipSwitch3 = MyView.PuntiForm_GruppoE_DipSwitch3.Checked;
            // Reverses the display scaling: 4.5 × 10 gives 45. A result above 255 makes the
            // decimal-to-byte cast throw.
            MyData.Soglia1 = (byte)(MyView.PuntiForm_GruppoE_Soglia1_NUD.Value * 10);
            MyData.Soglia2 = (byte)(MyView.PuntiForm_GruppoE_Soglia2_NUD.Value * 10);
            if (FirmwareVersion.GetRevision() >= 20)
                MyData.CodiceFirmware = FirmwareVersion.PuntoFW.GetValueFromDescription(MyView.NomeCommerciale_CB.Text);

            return MyData;
        }

        private void OnPuntiForm_VocaleMouseOver(object sender, EventArgs e)
        {
            var t_Tip = MyView.t_Tip;
            t_Tip.AutoPopDelay = 4000;
            t_Tip.InitialDelay = 2000;

            int nVocal = GetNumberOfVocal();
            // Builds the same "used/400" caption as the type-12 controller.
            string str = nVocal + "/" + 400;

            MyView.t_Tip.SetToolTip(MyView.PuntiForm_Vocale, str);
        }
        private void OnPuntiForm_VocaleChanged(object sender, EventArgs e)
        {
            CheckBox lbl = (CheckBox)sender;

            if (ForceSave)
            {
                MyData.HaveVocal = MyView.PuntiForm_Vocale.Checked;
                Control_Punti.ForceUpdatePoint(sender, e);
                SetNomineChanged();
            }
        }
        private void OnDescriptionChanged(object sender, EventArgs e)
        {
            TextBoxNoSpecialChars lbl = (TextBoxNoSpecialChars)sender;

            if (ForceSave)
            {
                MyData.Descrizione = lbl.Text;
                Control_Punti.ForceUpdatePoint(sender, e);
                SetNomineChanged();
            }
        }
        private void SetNomineChanged()
        {
            Data_Centrale centrale = FAPDataModel.GetInstance().Centrale;
            // Same Nomine rule as the type-12 controller: third FirmwareCode element at least 21
            // and the vocal box ticked.
            if ((centrale.Generale.FirmwareCode[2] >= 21) && (this.MyView.PuntiForm_Vocale.Checked))
            {
                centrale.ComGsmLTE.Nomine.IsChanged = true;
            }
        }
    }

    /// <summary>
    /// Controller for the type-14 panel; besides the common fields it edits the reset-timer,
    /// master-alarm and reset-output options, the type C option, the threshold mode and the reset
    /// time.
    /// </summary>
    public class Control_Punto_14IngressoStabileConSirena : Control_Punto
    {
        private Panel_Punto_14IngressoStabileConSirena MyView;
        private Punto_14IngressoStabileConSirena MyData;

        public Control_Punto_14IngressoStabileConSirena(Panel panel)
                : base(panel)
        {
            view = new Panel_Punto_14IngressoStabileConSirena();
            MyView = ((Panel_Punto_14IngressoStabileConSirena)(view));
            this.MyData = new Punto_14IngressoStabileConSirena(0);
            MyView.Dock = DockStyle.Fill;

            this.MyView.GrpPuntiForm_Escluso.Click += (object s, EventArgs e) =>
            {
                Control_Punti.SelectedPointSave();
            };

            ApplyLanguage();
            ApplyTheme(this.MyView);
            this.MyView.Create_Tooltip(Lang.Language.GetString("TooltipTitle"));
            this.MyView.PuntiForm_Vocale.MouseHover += OnPuntiForm_VocaleMouseOver;
            this.MyView.PuntiForm_Vocale.CheckedChanged += OnPuntiForm_VocaleChanged;

            this.MyView.PointDescription_TB.Leave += OnDescriptionChanged;
        }

        public override void ApplyLanguage()
        {
            this.ApplyLanguage(this.MyView);
        }

        public override void SetParamToView(Punto param)
        {
            MyData = (Punto_14IngressoStabileConSirena)param.ShallowCopy();

            // Firmware < 20
            if (FirmwareVersion.GetRevision() < 20)
            {
                MyView.PuntiForm_GruppoComune_Nome.Visible = false;
                MyView.NomeCommerciale_CB.Visible = false;
                MyView.PuntiForm_Vocale.Visible = false;
            }

            // Firmware >= 20
            if (FirmwareVersion.GetRevision() >= 20)
            {
                MyView.PuntiForm_GruppoComune_Nome.Visible = true;
                MyView.NomeCommerciale_CB.Visible = true;
                MyView.PuntiForm_Vocale.Visible = false;

                // The combo is filled from the type-14 description list; the rest of the firmware
                // and vocal logic matches the other two controllers.
                MyView.NomeCommerciale_CB.DataSource = FirmwareVersion.PuntoFW.GetPunto14Description();

                if (AppEngine.DataModel.FAPDataModel.GetInstance().Linee.Linee[param.Linea].CodiceFirmware != FirmwareVersion.CodiceFW_e.Cod_115)
                {
                    param.CodiceFirmware = FirmwareVersion.CodiceFW_e.NonDefinito;
                }

                MyView.PuntiForm_Vocale.Checked = param.HaveVocal;
                MyView.NomeCommerciale_CB.Text = FirmwareVersion.PuntoFW.GetDescription(param.CodiceFirmware);
            }
            if (FirmwareVersion.GetRevision() >= 21)
            {
                Data_Centrale dataCentrale = FAPDataModel.GetInstance().Centrale;
                if (dataCentrale.Generale.GSMLTEState.Value != Centrale_Generale.GSMLTEState_e.NonPresente)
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

            Control_Punto_Selection.SetZone((param.Zona + 1));
            Control_Punto_Selection.SetPosition(param.Posizione);

            MyView.PuntiForm_GruppoComune_Peso_NUD.Value = MyData.Peso;
            MyView.GrpPuntiForm_Escluso.Checked = MyData.Escluso;
            MyView.PuntiForm_GruppoB_LedLampeggiante.Checked = MyData.LedLampeggiante;
            MyView.PuntiForm_GruppoB_LedLampeggioFrequente.Checked = MyData.LedLampeggioFrequente;
            MyView.PuntiForm_GruppoC_ResetTimer.Checked = MyData.AzzeraRitardo;
            MyView.PuntiForm_GruppoC_MasterAlarm.Checked = MyData.MasterAlarm;
            MyView.PuntiForm_GruppoC_UscitaReset.Checked = MyData.UscitaReset;
            MyView.PuntiForm_GruppoF_TipoC.Checked = MyData.TipoC;
            // Every Soglia value other than Singola ticks the multi-threshold button, so the
            // multi-threshold mode is the fallback on load.
            if (MyData.Soglia == Punto_14IngressoStabileConSirena.Soglia_e.Singola)
            {
                MyView.PuntiForm_GruppoC_SingolaSoglia.Checked = true;
            }
            else
            {
                MyView.PuntiForm_GruppoC_MultiSoglia.Checked = true;
            }
            // The stored reset time must lie within the control's range, or the assignment throws.
            MyView.PuntiForm_GruppoC_TempoDiReset_NUD.Value = MyData.TempoReset;

            ForceSave = true;
        }

        public override Punto GetParamsFromView()
        {
            MyData.HaveVocal = MyView.PuntiForm_Vocale.Checked;
            MyData.Descrizione = MyView.PointDescription_TB.Text;
            MyData.Peso = (byte)MyView.PuntiForm_GruppoComune_Peso_NUD.Value;
            MyData.Escluso = MyView.GrpPuntiForm_Escluso.Checked;
            MyData.LedLampeggiante = MyView.PuntiForm_GruppoB_LedLampeggiante.Checked;
            MyData.LedLampeggioFrequente = MyView.PuntiForm_GruppoB_LedLampeggioFrequente.Checked;
            MyData.AzzeraRitardo = MyView.PuntiForm_GruppoC_ResetTimer.Checked;
            MyData.MasterAlarm = MyView.PuntiForm_GruppoC_MasterAlarm.Checked;
            MyData.UscitaReset = MyView.PuntiForm_GruppoC_UscitaReset.Checked;
            MyData.TipoC = MyView.PuntiForm_GruppoF_TipoC.Checked;
            // Reads only the single-threshold button: if it is not ticked, the mode is saved as
            // Multipla, matching the fallback in SetParamToView.
            if (MyView.PuntiForm_GruppoC_SingolaSoglia.Checked)
            {
                MyData.Soglia = Punto_14IngressoStabileConSirena.Soglia_e.Singola;
            }
            else
            {
                MyData.Soglia = Punto_14IngressoStabileConSirena.Soglia_e.Multipla;
            }
            // The reset time is cast to byte like Peso, so fractions are dropped and values above
            // 255 throw.
            MyData.TempoReset = (byte)MyView.PuntiForm_GruppoC_TempoDiReset_NUD.Value;
            if (FirmwareVersion.GetRevision() >= 20)
                MyData.CodiceFirmware = FirmwareVersion.PuntoFW.GetValueFromDescription(MyView.NomeCommerciale_CB.Text);

            return MyData;
        }

        private void OnPuntiForm_VocaleMouseOver(object sender, EventArgs e)
        {
            var t_Tip = MyView.t_Tip;
            t_Tip.AutoPopDelay = 4000;
            t_Tip.InitialDelay = 2000;

            int nVocal = GetNumberOfVocal();
            string str = nVocal + "/" + 400;

            // Shows the vocal count against the fixed 400 limit, as in the other controllers.
            MyView.t_Tip.SetToolTip(MyView.PuntiForm_Vocale, str);
        }
        private void OnPuntiForm_VocaleChanged(object sender, EventArgs e)
        {
            CheckBox lbl = (CheckBox)sender;

            if (ForceSave)
            {
                MyData.HaveVocal = MyView.PuntiForm_Vocale.Checked;
                Control_Punti.ForceUpdatePoint(sender, e);
                SetNomineChanged();
            }
        }
        private void OnDescriptionChanged(object sender, EventArgs e)
        {
            TextBoxNoSpecialChars lbl = (TextBoxNoSpecialChars)sender;

            if (ForceSave)
            {
                MyData.Descrizione = lbl.Text;
                Control_Punti.ForceUpdatePoint(sender, e);
                SetNomineChanged();
            }
        }
        /// <summary>
        /// Same rule as the other controllers: Nomine is flagged only on firmware 21 or later and
        /// when the vocal box is ticked.
        /// </summary>
        private void SetNomineChanged()
        {
            Data_Centrale centrale = FAPDataModel.GetInstance().Centrale;
            if ((centrale.Generale.FirmwareCode[2] >= 21) && (this.MyView.PuntiForm_Vocale.Checked))
            {
                centrale.ComGsmLTE.Nomine.IsChanged = true;
            }
        }
    }
}
