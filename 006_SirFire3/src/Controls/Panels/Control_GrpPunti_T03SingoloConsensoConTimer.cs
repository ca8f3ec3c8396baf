/*
 * Edits a technological group in SingoloConsensoConTimer mode: description, exclusion,
 * Segnalazioni, plus a sensor delay and a button delay. SetParamToView fills the panel and arms
 * ForceSave; GetParamsFromView copies it into MyData unless a project is loading, and disarms it.
 * Leaving the description box while armed forces an update through
 * Control_GrpPunti.ForceUpdateGrpPunti, and clicking Esclusa calls
 * Control_GrpPunti.SelectedGrpPuntiSave.
 */
using System;
using System.Windows.Forms;
using SirFire3.AppEngine.DataTypes;
using SirFire3.GUI.Controls;
using SirFire3.GUI.Panels;

namespace SirFire3.Controls.Panels
{
	public class Control_GrpPunti_T03SingoloConsensoConTimer : Control_GrpoPunti
	{
		#region constructor & Init Control
		Panel_GrpPunti_T03SingoloConsensoConTimer MyView;
		GrpPunti_02Tecnologico MyData;
		private bool ForceSave { get; set; }

		public Control_GrpPunti_T03SingoloConsensoConTimer(Panel panel) : base(panel)
		{
			view = new Panel_GrpPunti_T03SingoloConsensoConTimer();
			MyView = (Panel_GrpPunti_T03SingoloConsensoConTimer)view;
			MyData = new GrpPunti_02Tecnologico(0);

			MyView.Dock = DockStyle.Fill;

			MyView.GrpPuntiForm_Esclusa.Click += delegate {
				Control_GrpPunti.SelectedGrpPuntiSave();
			};

			ApplyLanguage();
			ApplyTheme(MyView);

			MyView.Descrizione_TB.Leave += OnDescriptionChanged;
		}
		#endregion

		public override void ApplyLanguage()
		{
			base.ApplyLanguage(MyView);
		}

		#region Control Methods
		public override void SetParamToView(GrpPunti param)
		{
			MyData = (GrpPunti_02Tecnologico)param.ShallowCopy();

			MyView.Descrizione_TB.Text = MyData.Descrizione;
			MyView.GrpPuntiForm_Esclusa.Checked = MyData.Escluso;
			// The box is shown inverted: Segnalazione true leaves it unchecked.
			MyView.GrpPuntiForm_Segnalazioni.Checked = !MyData.Segnalazione;
			// Assigning NumericUpDown.Value throws ArgumentOutOfRangeException when the stored
			// delay is outside the spinner's Minimum to Maximum range.
			MyView.GrpPuntiForm_RitardoSens_NUD.Value = MyData.RitardoSensore;
			MyView.GrpPuntiForm_RitardoPuls_NUD.Value = MyData.RitardoPulsante;
			ForceSave = true;
		}

		public override GrpPunti GetParamsFromView()
		{
			ForceSave = false;
			// During project load the panel is ignored and MyData comes back as SetParamToView
			// left it.
			if (!Control_GrpPunti.IsLoadProject)
			{
				MyData.Descrizione = MyView.Descrizione_TB.Text;
				MyData.Escluso = MyView.GrpPuntiForm_Esclusa.Checked;
				MyData.Tipo = GrpPunti.Tipo_e._02_Tecnologico;
				MyData.Modo = GrpPunti.Modo_e.SingoloConsensoConTimer;
				MyData.Segnalazione = !MyView.GrpPuntiForm_Segnalazioni.Checked;
				// The decimal spinner values are cast to int, which drops any fraction: 2.5
				// becomes 2.
				MyData.RitardoSensore = (int)MyView.GrpPuntiForm_RitardoSens_NUD.Value;
				MyData.RitardoPulsante = (int)MyView.GrpPuntiForm_RitardoPuls_NUD.Value;
			}
			return MyData;
		}
		#endregion

		#region Control Handlers

		private void OnDescriptionChanged(object sender, EventArgs e)
		{
			TextBoxNoSpecialChars tb = (TextBoxNoSpecialChars)sender;
			if (ForceSave)
			{
				MyData.Descrizione = tb.Text;
				Control_GrpPunti.ForceUpdateGrpPunti((object)sender, e);
			}
		}

		#endregion
	}
}
