/*
 * Edits a technological group in SingoloConsenso mode, with description, exclusion and
 * Segnalazioni. SetParamToView fills the panel and arms ForceSave; GetParamsFromView copies the
 * panel into MyData unless Control_GrpPunti.IsLoadProject is set, and disarms it. Clicking Esclusa
 * calls Control_GrpPunti.SelectedGrpPuntiSave.
 */
using System;
using System.Windows.Forms;

using SirFire3.AppEngine.DataTypes;
using SirFire3.GUI.Panels;
using SirFire3.GUI.Controls;

namespace SirFire3.Controls.Panels
{
	public class Control_GrpPunti_T02SingoloConsenso : Control_GrpoPunti
	{
		#region constructor & Init Control
		Panel_GrpPunti_T02SingoloConsenso MyView;
		GrpPunti_02Tecnologico MyData;
		/// <summary>
		/// True from SetParamToView until the next GetParamsFromView. Only during that span does
		/// leaving the description box update MyData and call Control_GrpPunti.ForceUpdateGrpPunti.
		/// </summary>
		private bool ForceSave { get; set; }
		public Control_GrpPunti_T02SingoloConsenso(Panel panel) : base(panel)
		{
			view = new Panel_GrpPunti_T02SingoloConsenso();
			MyView = (Panel_GrpPunti_T02SingoloConsenso)view;
			MyData = new GrpPunti_02Tecnologico(0);

			MyView.Dock = DockStyle.Fill;

			MyView.GrpPuntiForm_Esclusa.Click += delegate
			{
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
			// Stored inverted: Segnalazione false shows the box checked, and reading it back
			// restores false.
			MyView.GrpPuntiForm_Segnalazioni.Checked = !MyData.Segnalazione;
			ForceSave = true;
		}

		public override GrpPunti GetParamsFromView()
		{
			ForceSave = false;
			if (!Control_GrpPunti.IsLoadProject)
			{
				MyData.Descrizione = MyView.Descrizione_TB.Text;
				MyData.Escluso = MyView.GrpPuntiForm_Esclusa.Checked;
				// Type and mode are stamped here whatever the loaded group carried.
				MyData.Tipo = GrpPunti.Tipo_e._02_Tecnologico;
				MyData.Modo = GrpPunti.Modo_e.SingoloConsenso;
				MyData.Segnalazione = !MyView.GrpPuntiForm_Segnalazioni.Checked;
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
