/*
 * Shows two report grids for the selected zone group: the zones that belong to it and the output
 * modules linked to it. The constructor sets up both grids, hides the table panel and subscribes
 * to group selection, so each new selection refreshes both reports. A button toggles between this
 * panel and the main group table, refreshing the reports with the currently selected index
 * whenever the tables are shown. The button caption is rebuilt so each character sits on its own
 * line.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataQueries;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Exception;
using SirFire3.GUI.Panels;
using SirFire3.Lang;
using SirFire3.Theme;

namespace SirFire3.Controls.Panels
{
   public class Control_Zone_GrpZone_Reports : Control_FAPConfigParam
   {
      Panel_Associazioni_Zone_GrpZone_Reports MyView;
      Data_Zone MyData_Zone = null;
      /// <summary>
      /// Last index shown by the zone report; it starts at 0 and is only ever assigned values from
      /// 0 to 239.
      /// </summary>
      int GrpZone_IDX;

      public Control_Zone_GrpZone_Reports(Panel_Associazioni_Zone_GrpZone_Reports PanelAssTableLines)
      {
         // A null panel throws FAPException here instead of failing on the first control access.
         if (PanelAssTableLines != null)
         {
            MyView = PanelAssTableLines;
            FAPDataModel FAPData = FAPDataModel.GetInstance();
            GrpZone_IDX = 0;
            MyData_Zone = FAPDataModel.GetInstance().Zone; ;
            // Tables start hidden; the button reveals them.
            MyView.Tables_Panel.Visible = false;
            ReportFullGrpZone_Init();
            ReportOutputModules_Init();
            ApplyLanguage();
            ApplyTheme(MyView);

            MyView.ShowTables_Btn.BackColor = SirFireTheme.ThemeColors.Yellow;

            // Both reports refresh on every selection, even while the tables are hidden.
            Control_GrpZone_Selection.GrpZoneIDXSelected += (s, e) =>
            {
               ReportUpdateAll(e);
            };

            MyView.ShowTables_Btn.Click += ShowTables;
         }
         else
         {
            throw new FAPException("Null View!");
         }
      }

      private void ShowTables(object sender, EventArgs e)
      {
         // Toggles on the panel's visibility: showing hides the main group table and brings this
         // view forward, and hiding does the reverse.
         if (MyView.Tables_Panel.Visible == false)
         {
            Control_GrpZone.HideTable();
            MyView.Tables_Panel.Visible = true;
            MyView.BringToFront();
            // Refreshes with Control_GrpZone's current selection before the tables are seen.
            ReportUpdateAll(Control_GrpZone.SelectedGrpZone_IDX);
         }
         else
         {
            Control_GrpZone.ShowTable();
            MyView.Tables_Panel.Visible = false;
            MyView.SendToBack();
            MyView.BackColor = Color.Transparent;
         }
      }

      private void ReportUpdateAll(int idx)
      {
         // Zone report first, then output modules; only the zone report checks the index range.
         ReportFullZone_GrpZone_Update(idx);
         ReportOutputModules_Update(idx);
      }

      private void ReportFullGrpZone_Init()
      {
         MyView.FullZoneReview_DGV.RowHeadersVisible = false;
         MyView.FullZoneReview_DGV.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
         MyView.FullZoneReview_DGV.AllowUserToResizeRows = false;
         // Just a table to present some information
         MyView.FullZoneReview_DGV.ReadOnly = true;
         // Four columns are created; the first three are named and filled by the update below.
         MyView.FullZoneReview_DGV.ColumnCount = 4;
         // Set up the column headers.
         MyView.FullZoneReview_DGV.Columns[0].Name = Language.GetString("TabAssociaZn_Zone_GridZnTitle");
         MyView.FullZoneReview_DGV.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
         MyView.FullZoneReview_DGV.Columns[1].Name = Language.GetString("TabAssociaZn_Zone_GridCol1");
         MyView.FullZoneReview_DGV.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
         MyView.FullZoneReview_DGV.Columns[2].Name = Language.GetString("TabAssociaZn_Zone_GridCol2");
         MyView.FullZoneReview_DGV.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         foreach (DataGridViewColumn col in MyView.FullZoneReview_DGV.Columns)
         {
            // Sorting is off, so rows keep the numbering order set by the update.
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
         }
      }

      private void ReportOutputModules_Init()
      {
         MyView.OutputModuleReview_DGV.RowHeadersVisible = false;
         MyView.OutputModuleReview_DGV.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
         MyView.OutputModuleReview_DGV.AllowUserToResizeRows = false;
         // Just a table to present some information
         MyView.OutputModuleReview_DGV.ColumnCount = 4;
         // Set up the column headers.
         MyView.OutputModuleReview_DGV.Columns[0].Name = Language.GetString("TabAssociaPtiZone_GridTitle1");
         MyView.OutputModuleReview_DGV.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
         MyView.OutputModuleReview_DGV.Columns[1].Name = Language.GetString("TabAssociaPtiZone_GridCol1");
         MyView.OutputModuleReview_DGV.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
         MyView.OutputModuleReview_DGV.Columns[2].Name = Language.GetString("TabAssociaPtiZone_GridCol2");
         MyView.OutputModuleReview_DGV.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
         MyView.OutputModuleReview_DGV.Columns[3].Name = Language.GetString("TabAssociaPtiZone_GridCol3");
         MyView.OutputModuleReview_DGV.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

         foreach (DataGridViewColumn col in MyView.OutputModuleReview_DGV.Columns)
         {
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
         }
      }

      public void ReportFullZone_GrpZone_Update(int GrpZone_IDX)
      {
         // Only indices 0 to 239 are accepted; any other index leaves the grid as it was.
         if (GrpZone_IDX >= 0 && GrpZone_IDX < 240)
         {
            this.GrpZone_IDX = GrpZone_IDX;
            int i = 1;
            String[] listviewitem = new String[3];
            // Re-read from the model singleton on each update.
            MyData_Zone = FAPDataModel.GetInstance().Zone;

            MyView.FullZoneReview_DGV.SuspendLayout();
            MyView.FullZoneReview_DGV.AutoSize = false;

            // Clear datagridview
            MyView.FullZoneReview_DGV.Rows.Clear();
            foreach (Zona zn in MyData_Zone.Zone)
            {
               // A zone is listed when its group set contains this index, and i numbers the
               // matches from 1; with matches in the second and fifth zones, the rows read 01 and
               // 02 alongside those zones' IDs.
               if (zn.GrpZone.Contains(GrpZone_IDX))
               {
                  listviewitem[0] = i.ToString("D02");
                  listviewitem[1] = zn.ID.ToString("D02");
                  listviewitem[2] = zn.Descrizione;
                  MyView.FullZoneReview_DGV.Rows.Add(listviewitem);
                  i++;
               }
            }

            MyView.FullZoneReview_DGV.ScrollBars = ScrollBars.Vertical;
            MyView.FullZoneReview_DGV.ResumeLayout();
         }
      }

      private void ReportOutputModules_Update(int GrpZoneID)
      {
         // No range check here; the index goes straight to the association query.
         List<Punto_03ModuloUscita> result = Associazioni_Zone_GrpZone.GetModuloUscita(GrpZoneID);
         String[] listviewitem = new String[MyView.OutputModuleReview_DGV.ColumnCount];

         MyView.OutputModuleReview_DGV.SuspendLayout();
         MyView.OutputModuleReview_DGV.AutoSize = false;

         // Clear datagridview
         MyView.OutputModuleReview_DGV.Rows.Clear();
         for (int i = 0; i < result.Count; i++)
         {
            listviewitem[0] = (i + 1).ToString("D2");
            // Lines are shown one-based, so Linea 0 appears as 01.
            listviewitem[1] = (result[i].Linea + 1).ToString("D2");
            listviewitem[2] = result[i].ID.ToString("D2");
            listviewitem[3] = result[i].Descrizione;
            MyView.OutputModuleReview_DGV.Rows.Add(listviewitem);
         }
         MyView.OutputModuleReview_DGV.ScrollBars = ScrollBars.Vertical;
         MyView.OutputModuleReview_DGV.ResumeLayout();
      }
      public override void ApplyLanguage()
      {
         String value;

         // <> SHOW TABLES BUTTON
         value = Language.GetString("ShowTables_Btn");
         // Room for four characters per input character, though only three are written; the unused
         // tail is cut off below.
         char[] valueArray = new char[value.Length * 4];
         int index = 0;
         for (int i = 0; i < value.Length; i++)
         {
            valueArray[index++] = value[i];
               valueArray[index++] = '\r';
               valueArray[index++] = '\n';
         }
         value = new string(valueArray);
         // index ends at three times the input length, so removing from index - 2 drops the last
         // \r\n and the unused tail; for "Ab", A\r\nb\r\n is written, index is 6, and Remove(4)
         // leaves A\r\nb. The localized string must be non-empty, since an empty one gives
         // Remove(-2), which throws.
         value = value.Remove(index - 2);
         MyView.ShowTables_Btn.Text = value;
      }

      public override void RestoreParams()
      {
      }

      /// <summary>
      /// No parameters are stored from this report view; callers receive null.
      /// </summary>
      public override FAPConfigParam StoreParams()
      {
         return null;
      }
   }
}
