using SirFire3.AppEngine;
using SirFire3.AppEngine.Engine.Chronological;
using SirFire3.Exception;
using SirFire3.GUI.Communications.Chrono;

namespace SirFire3.Controls.Communications.Chrono
{
	public class Control_ChronoWindow
	{
		//controller images
		private ChronoWindow MyView;

		//panels
		private Panel_RXChronoTypeSelection View_CronoTypeSel;
		private Control_RXChronoTypeSelection Ctrl_CronoTypeSel;

		private Panel_RXChronoReport View_Report;
		private Control_RXChronoReport Ctrl_Report;

		private AppEngine.DataTypes.CronologicoType CronoTipo;

		/// <summary>
		/// Shows the downloaded event history by category, starting from the category default.
		/// </summary>
		public Control_ChronoWindow(ChronoWindow window)
		{
			if (window != null)
			{
				MyView = window;
				CronoTipo = new AppEngine.DataTypes.CronologicoType();
				//handles first panel comes from download ENV
				View_CronoTypeSel = MyView.panel_RXChronoTypeSelection;
				Ctrl_CronoTypeSel = new Control_RXChronoTypeSelection(View_CronoTypeSel);

				//handles second panel, chrono download panel
				View_Report = MyView.panel_RXChronoReport;
				Ctrl_Report = new Control_RXChronoReport(View_Report);

				//subscribe method to update chrono output
				MyView.Shown += (s, e) => { Ctrl_Report.ChronoReport_Update(CronoTipo.Value); };

				Ctrl_CronoTypeSel.ChronoTypeSelected += OnChronoTypeSelected;
				View_CronoTypeSel.ChronoTypeSelection_CB.Text = CronoTipo.GetDescription();

				Lang.Language.ApplyLanguage(MyView);
			}
			else
			{
				throw new FAPException("Null window");
			}
		}

		/// <summary>
		/// Chrono Type Selected.
		/// </summary>
		/// <param name="sender">Control that invoked this method.</param>
		/// <param name="e"> Chrono type.</param>
		void OnChronoTypeSelected(object sender, Cronologico.Tipo_e e)
		{
			// The report is rebuilt only when the category really changes, so reselecting the same
			// one does nothing.
			if (e != CronoTipo.Value)
			{
				CronoTipo.Value = e;
				Ctrl_Report.ChronoReport_Update(CronoTipo.Value);
			}
		}

	}
}
