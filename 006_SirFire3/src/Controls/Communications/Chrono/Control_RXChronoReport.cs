/*
 * Shows chronological records of one chosen type in a two-column grid of timestamp and decoded
 * event. The constructor rejects a null view, sets up the grid columns once, and reloads the
 * general type each time the panel is shown. ChronoReport_Update reads the records from the shared
 * chrono data model, clears the grid and adds one row per record.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SirFire3.AppEngine;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.Engine.Chronological;
using SirFire3.Exception;
using SirFire3.GUI.Communications.Chrono;

namespace SirFire3.Controls.Communications.Chrono
{
	public class Control_RXChronoReport
	{
		private Panel_RXChronoReport MyView;

		public Control_RXChronoReport(Panel_RXChronoReport view)
		{
			if (view != null)
			{
				MyView = view;
				ChronoReport_Init();
				// Every show resets the grid to the general type, whatever type was loaded before.
				MyView.PanelShown += (s, e) => { ChronoReport_Update(Cronologico.Tipo_e.Generale); };
			}
			else
			{
				throw new FAPException("Null View!");
			}
		}
		/// <summary>
		/// Chrono Report Init
		/// </summary>
		private void ChronoReport_Init()
		{
			MyView.ChronoReport_DGV.RowHeadersVisible = false;
			MyView.ChronoReport_DGV.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
			MyView.ChronoReport_DGV.AllowUserToResizeRows = false;
			MyView.ChronoReport_DGV.AllowUserToResizeColumns = true;
			// The two columns must exist before Columns[0] and Columns[1] are indexed below.
			MyView.ChronoReport_DGV.ColumnCount = 2;

			MyView.ChronoReport_DGV.Columns[0].Name = "Timestamp";
			MyView.ChronoReport_DGV.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
			MyView.ChronoReport_DGV.Columns[1].Name = "Event";
			MyView.ChronoReport_DGV.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
		}

		/// <summary>
		/// Chrono Report Update
		/// </summary>
		public void ChronoReport_Update(Cronologico.Tipo_e Tipo)
		{
			// One array is reused: each Rows.Add copies its current values into a new row.
			string[] psEntry = new string[2];
			List<CronoData> cd = ChronoDataModel.GetInstance().Cronologico.Crono.GetChronological(Tipo, true);
			MyView.ChronoReport_DGV.Rows.Clear();
			MyView.ChronoReport_DGV.ReadOnly = true;
			MyView.ChronoReport_DGV.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			// These two types are listed in reverse: with 3 records, rows come from indexes 2, 1,
			// 0.
			if ((Tipo == Cronologico.Tipo_e.StatoSensori) || (Tipo == Cronologico.Tipo_e.Manutenzione))
			{
				for (int i = (cd.Count - 1); i >= 0; i--)
				{
					psEntry[0] = cd[i].Timestamp;
					psEntry[1] = Cronologico.EventDecode(cd[i].EventType, cd[i].EventInfo);
					MyView.ChronoReport_DGV.Rows.Add(psEntry);
				}
			}
			else
			{
				foreach (var mEvent in cd)
				{
					psEntry[0] = mEvent.Timestamp;
					psEntry[1] = Cronologico.EventDecode(mEvent.EventType, mEvent.EventInfo);
					MyView.ChronoReport_DGV.Rows.Add(psEntry);
				}
			}
			MyView.ChronoReport_DGV.AutoResizeColumns();
		}
	}

}
