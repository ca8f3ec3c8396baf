/*
 * Drives the zone summary panel shown above the point-zone association table. Its button switches
 * between this panel's tables and the association table, and each zone selection refills them. For
 * a zone index, one grid lists the zone's present points other than output modules, a second lists
 * output modules from Associazioni_Punti_Zone, and a third lists slaves whose master zone matches,
 * shown only when the zone has slaves. Each refill reads the FAPDataModel singleton again, and the
 * constructor subscribes the instance to the static Control_Zona_Selection.ZoneIDXSelected event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SirFire3.GUI.Panels;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataQueries;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Theme;
using SirFire3.Exception;
using SirFire3.Lang;

namespace SirFire3.Controls.Panels
{
	/// <summary>
	/// Classe per gestire la panel di interfaccia di riepilogo delle zone in testa alla tabella associazione punti zone
	/// </summary>
	public class Control_Zone_Reports : Control_FAPConfigParam
	{
		/// <summary>
		/// Raised with true when the summary tables are shown and with false when they are hidden
		/// again.
		/// </summary>
		public event EventHandler<bool> ActivateReport;

		//Panel di interfaccia
		readonly private Panel_Associazioni_Punti_Zone_Reports MyView;
		private Data_Linee MyData_Linee;
		private Data_Punti MyData_Punti;
		private Data_Zone MyData_Zone;
		/// <summary>
		/// Last zone index accepted by ReportFullZone_Update; the point scan compares each point's
		/// Zona against it.
		/// </summary>
		private int Zone_IDX = 0;

		/// <summary>
		/// Costruttore per il riepilogo di zona
		/// </summary>
		/// <param name="PanelAssTableLines">Panel di base su cui mappare la user interface</param>
		public Control_Zone_Reports(Panel_Associazioni_Punti_Zone_Reports PanelAssTableLines)
		{
			if (PanelAssTableLines != null)
			{
				this.MyView = PanelAssTableLines;
				FAPDataModel data;
				data = FAPDataModel.GetInstance();
				this.Zone_IDX = 0;

				MyData_Linee = FAPDataModel.GetInstance().Linee;
				MyData_Punti = FAPDataModel.GetInstance().Punti;
				MyData_Zone = FAPDataModel.GetInstance().Zone;

				// Tables start hidden, so the first button click takes the show branch of
				// ShowTables.
				MyView.Tables_Panel.Visible = false;

				// Columns must exist before any Update call adds rows, so the three grids are set
				// up here first.
				ReportFullZone_Init();
				ReportOutputModules_Init();
				ReportSlave_Init();

				this.ApplyLanguage();
				this.ApplyTheme(MyView);

				MyView.ShowTables_Btn.BackColor = SirFireTheme.ThemeColors.Yellow;
				MyView.ShowTables_Btn.Click += ShowTables;

				//Associazione degli handler agli eventi
				Control_Zona_Selection.ZoneIDXSelected += OnZoneSelected;
			}
			else
			{
				throw new FAPException("Null View!");
			}
		}

		/// <summary>
		/// Refreshes only the point and output module grids; the slave grid is refilled inside
		/// ReportFullZone_Update.
		/// </summary>
		private void OnZoneSelected(object sender, int e)
		{
			ReportFullZone_Update(e);
			ReportOutputModules_Update(e);
		}

		/// <summary>
		/// Azione per mostrare le tabelle
		/// </summary>
		/// <param name="sender">Oggetto sender</param>
		/// <param name="e">evento per gestire la selezione</param>
		private void ShowTables(object sender, EventArgs e)
		{
			// When hidden, the association table is hidden and the summary is brought forward and
			// refreshed for the zone held in Control_Zone.SelectedZone_IDX; the else branch
			// restores the table and sends this view back.
			if (this.MyView.Tables_Panel.Visible == false)
			{
				Control_Zone.HideTable();

				this.MyView.Tables_Panel.Visible = true;
				this.MyView.BringToFront();

				ReportFullZone_Update(Control_Zone.SelectedZone_IDX);
				ReportOutputModules_Update(Control_Zone.SelectedZone_IDX);

				if (ActivateReport != null)
				{
					ActivateReport(this, true);
				}
			}
			else
			{
				Control_Zone.ShowTable();
				this.MyView.Tables_Panel.Visible = false;
				this.MyView.SendToBack();
				this.MyView.BackColor = Color.Transparent;
				if (ActivateReport != null)
				{
					ActivateReport(this, false);
				}

			}
		}

		/// <summary>
		/// Abilita lo stile delle tabelle dei riepiloghi
		/// </summary>
		private void ReportFullZone_Init()
		{
			MyView.FullZoneReview_DGV.RowHeadersVisible = false;
			MyView.FullZoneReview_DGV.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
			MyView.FullZoneReview_DGV.AllowUserToResizeRows = false;

			// Rows fill these columns as line number, point ID, type name and description.
			MyView.FullZoneReview_DGV.ColumnCount = 4;
			MyView.FullZoneReview_DGV.Columns[0].Name = Language.GetString("TabAssociaPtiZone_GridCol1");
			MyView.FullZoneReview_DGV.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
			MyView.FullZoneReview_DGV.Columns[1].Name = Language.GetString("TabAssociaPtiZone_GridCol2");
			MyView.FullZoneReview_DGV.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
			MyView.FullZoneReview_DGV.Columns[2].Name = Language.GetString("TabAssociaAtt_GrpZone_GrDescr");
			MyView.FullZoneReview_DGV.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
			MyView.FullZoneReview_DGV.Columns[3].Name = Language.GetString("TabAssociaPtiZone_GridCol3");
			MyView.FullZoneReview_DGV.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

			// Sorting is off so rows keep the line-then-point order of the fill loops.
			foreach (DataGridViewColumn c in MyView.FullZoneReview_DGV.Columns)
				c.SortMode = DataGridViewColumnSortMode.NotSortable;
		}

		/// <summary>
		/// Abilita lo stile della tabella dell riepilogo dei moduli uscita
		/// </summary>
		private void ReportOutputModules_Init()
		{
			MyView.OutputModuleReview_DGV.RowHeadersVisible = false;
			MyView.OutputModuleReview_DGV.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
			MyView.OutputModuleReview_DGV.AllowUserToResizeRows = false;

			// Rows fill these as a 1-based running number, 1-based line, point ID and description.
			MyView.OutputModuleReview_DGV.ColumnCount = 4;
			MyView.OutputModuleReview_DGV.Columns[0].Name = Language.GetString("TabAssociaPtiZone_GridTitle1");
			MyView.OutputModuleReview_DGV.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
			MyView.OutputModuleReview_DGV.Columns[1].Name = Language.GetString("TabAssociaPtiZone_GridCol1");
			MyView.OutputModuleReview_DGV.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
			MyView.OutputModuleReview_DGV.Columns[2].Name = Language.GetString("TabAssociaPtiZone_GridCol2");
			MyView.OutputModuleReview_DGV.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
			MyView.OutputModuleReview_DGV.Columns[3].Name = Language.GetString("TabAssociaPtiZone_GridCol3");
			MyView.OutputModuleReview_DGV.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

			foreach (DataGridViewColumn c in MyView.OutputModuleReview_DGV.Columns)
				c.SortMode = DataGridViewColumnSortMode.NotSortable;
		}

		/// <summary>
		/// Abilita lo stile della tabella de riepilogo degli slave
		/// </summary>
		private void ReportSlave_Init()
		{
			MyView.SlaveReview_DGV.RowHeadersVisible = false;
			MyView.SlaveReview_DGV.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
			MyView.SlaveReview_DGV.AllowUserToResizeRows = false;

			// Two columns: slave address and slave description.
			MyView.SlaveReview_DGV.ColumnCount = 2;
			MyView.SlaveReview_DGV.Columns[0].Name = Language.GetString("CentraleMaster_SlaveAddr");
			MyView.SlaveReview_DGV.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
			MyView.SlaveReview_DGV.Columns[1].Name = Language.GetString("CentraleMaster_SlaveDescr");
			MyView.SlaveReview_DGV.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

			foreach (DataGridViewColumn c in MyView.SlaveReview_DGV.Columns)
				c.SortMode = DataGridViewColumnSortMode.NotSortable;
		}

		/// <summary>
		/// Popola la tabella del riepilogo dei punti
		/// </summary>
		/// <param name="Zone_IDX">ID della zona da riepilogare</param>
		public void ReportFullZone_Update(int Zone_IDX)
		{
			// Indices outside 0..479 are ignored and leave every grid unchanged.
			if ((Zone_IDX >= 0) && (Zone_IDX < 480))
			{
				this.Zone_IDX = Zone_IDX;

				// Reloaded on each call so the grid reflects changes made to the model since
				// construction.
				MyData_Linee = FAPDataModel.GetInstance().Linee;
				MyData_Punti = FAPDataModel.GetInstance().Punti;
				MyData_Zone = FAPDataModel.GetInstance().Zone;

				var punti = MyData_Punti.Punti;
				var linee = MyData_Linee.Linee;

				var row = new string[5];

				MyView.FullZoneReview_DGV.SuspendLayout();
				MyView.FullZoneReview_DGV.AutoSize = false;
				MyView.FullZoneReview_DGV.Rows.Clear();

				// With slaves, the point grid shrinks to 398 px and starts at y=352, leaving the
				// top for the slave grid; without, it spans 800 px from the top.
				if (MyData_Zone.Zone[Zone_IDX].HaveSlave)
				{
					MyView.FullZoneReview_DGV.Height = 398;
                    MyView.FullZoneReview_DGV.Location = new Point(2, 352);
					MyView.SlaveReview_DGV.Visible = true;
				}
				else
				{
					MyView.FullZoneReview_DGV.Height = 800;
                    MyView.FullZoneReview_DGV.Location = new Point(2, 2);
					MyView.SlaveReview_DGV.Visible = false;
				}

				// Line IDs are 1-based, so each line's points sit at row line.ID - 1 of the array,
				// and all 128 point slots are scanned.
				foreach (var line in linee)
				{
					for (int point = 0; point < 128; point++)
					{
						// Points of type _00 are absent, and output modules are left out here
						// because ReportOutputModules_Update lists them in their own grid.
						if ((punti[line.ID - 1, point].Zona == this.Zone_IDX) && (((int)punti[line.ID - 1, point].Tipo.Value != (int)AppEngine.DataTypes.Punto.Tipo_e._00_Non_presente)) && 
							(punti[line.ID - 1, point].Tipo.Value != Punto.Tipo_e._03_Modulo_Uscita)) //Punto assegnato alla zona e presente
						{
							//Riempi la griglia
							row[0] = line.ID.ToString("D2");
							row[1] = punti[line.ID - 1, point].ID.ToString("D2");
							row[2] = punti[line.ID - 1, point].GetTypeName();
							row[3] = punti[line.ID - 1, point].Descrizione;
							MyView.FullZoneReview_DGV.Rows.Add(row);
						}
					}
				}

				MyView.FullZoneReview_DGV.ScrollBars = ScrollBars.Vertical;
				MyView.FullZoneReview_DGV.ResumeLayout();

				MyView.SlaveReview_DGV.SuspendLayout();
				MyView.SlaveReview_DGV.AutoSize = false;
				MyView.SlaveReview_DGV.Rows.Clear();

				// Rows were cleared above, so a zone without slaves leaves an empty, hidden slave
				// grid.
				if (MyData_Zone.Zone[Zone_IDX].HaveSlave)
				{
					var centrale = FAPDataModel.GetInstance().Centrale;
					// ZoneMaster holds a 1-based zone number, so zone index 4 matches entries with
					// ZoneMaster 5; all 32 entries are checked.
					for (int slave = 0; slave < 32; slave++)
					{
						if (centrale.MasterSlave.Masters[slave].ZoneMaster == (Zone_IDX + 1))
						{
							row[0] = centrale.MasterSlave.Masters[slave].SlaveIndirizzo.ToString("D2");
							row[1] = centrale.MasterSlave.Masters[slave].SlaveDescrizione;
							MyView.SlaveReview_DGV.Rows.Add(row);
						}
					}
				}

				MyView.SlaveReview_DGV.ScrollBars = ScrollBars.Vertical;
				MyView.SlaveReview_DGV.ResumeLayout();
			}
		}

		/// <summary>
		/// Popola la tabella del riepilogo moduli di uscita associati ad una zona
		/// </summary>
		/// <param name="Zone_IDX">ID della zona da riepilogare</param>
		private void ReportOutputModules_Update(int Zone_IDX)
		{
			if ((Zone_IDX >= 0) && (Zone_IDX < 480))
			{
				// Output modules assigned to the zone are found by Associazioni_Punti_Zone, not by
				// scanning the points array as above.
				var LinePoints = Associazioni_Punti_Zone.GetModuliUscita(Zone_IDX);
				var row = new string[4];

				MyView.OutputModuleReview_DGV.SuspendLayout();
				MyView.OutputModuleReview_DGV.AutoSize = false;
				MyView.OutputModuleReview_DGV.Rows.Clear();
				for (int i = 0; i < LinePoints.Count; i++)
				{
					row[0] = (i+1).ToString("D2");
					row[1] = (LinePoints[i].Linea + 1).ToString("D2");
					row[2] = LinePoints[i].ID.ToString("D2");
					row[3] = LinePoints[i].Descrizione;
					MyView.OutputModuleReview_DGV.Rows.Add(row);
				}

				MyView.OutputModuleReview_DGV.ScrollBars = ScrollBars.Vertical;
				MyView.OutputModuleReview_DGV.ResumeLayout();
			}
		}	

		/// <summary>
		/// Operazioni di personalizzazione del linguaggio dei campi della vista
		/// </summary>
		public override void ApplyLanguage()
		{
			// Turns the label into a vertical one with a line break after each character, for the
			// narrow side button.
			var Linea = Language.GetString("ShowTables_Btn");
			// Each character takes three slots (char, CR, LF), so the 128-char buffer holds a
			// label of at most 42 characters.
			var WrappedLinea = new char[128];
			var j = 0;
			for (int i = 0; i < Linea.Length; i++)
			{
				WrappedLinea[j] = Linea[i];
				WrappedLinea[++j] = '\r';
				WrappedLinea[++j] = '\n';
				++j;
			}
			Linea = new string(WrappedLinea);
			// For "AB" j ends at 6 and Remove(4) keeps "A\r\nB", dropping the last CR LF and the
			// unused zero chars; an empty label leaves j at 0 and Remove(-2) throws.
			Linea = Linea.Remove(j - 2);
			MyView.ShowTables_Btn.Text = Linea;
		}

		/// <summary>
		/// Non Utilizzato
		/// </summary>
		public override void RestoreParams()
		{
			// Nothing to do
		}

		/// <summary>
		/// Non utilizzato
		/// </summary>
		public override FAPConfigParam StoreParams()
		{
			// A caller of StoreParams gets null here, not a FAPConfigParam instance.
			return null;
		}
	}
}
