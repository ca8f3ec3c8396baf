/*
 * Edits a technological group in Alarm1 mode. SetParamToView loads a group into the panel and arms
 * ForceSave, and GetParamsFromView writes the panel back into MyData unless a project is loading,
 * then disarms it. Leaving the description box while armed pushes the text through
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
	public class Control_GrpPunti_T01Alarm1 : Control_GrpoPunti
	{
		#region constructor & Init Control
		Panel_GrpPunti_T01Alarm1 MyView;
		GrpPunti_02Tecnologico MyData;

		public Control_GrpPunti_T01Alarm1(Panel panel) : base(panel)
		{
			view = new Panel_GrpPunti_T01Alarm1();
			MyView = (Panel_GrpPunti_T01Alarm1)view;
			// Starting data until SetParamToView replaces it. A GetParamsFromView during project
			// load returns it unchanged.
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

		#region Control Functionality Methods
		public override void SetParamToView(GrpPunti param)
		{
			MyData = (GrpPunti_02Tecnologico)param.ShallowCopy();

			MyView.Descrizione_TB.Text = MyData.Descrizione;
			MyView.GrpPuntiForm_Esclusa.Checked = MyData.Escluso;
			// The Segnalazioni box is shown inverted: Segnalazione true leaves it unchecked, and
			// GetParamsFromView inverts it back.
			MyView.GrpPuntiForm_Segnalazioni.Checked = !MyData.Segnalazione;
			ForceSave = true;
		}

		public override GrpPunti GetParamsFromView()
		{
			ForceSave = false;
			// While a project loads, the view is not read and MyData is returned as last set.
			if (!Control_GrpPunti.IsLoadProject)
			{
				MyData.Descrizione = MyView.Descrizione_TB.Text;
				MyData.Escluso = MyView.GrpPuntiForm_Esclusa.Checked;
				MyData.Tipo = GrpPunti.Tipo_e._02_Tecnologico;
				MyData.Modo = GrpPunti.Modo_e.Alarm1;
				MyData.Segnalazione = !MyView.GrpPuntiForm_Segnalazioni.Checked;
			}
			return MyData;
		}

		private bool ForceSave { get; set; }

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
