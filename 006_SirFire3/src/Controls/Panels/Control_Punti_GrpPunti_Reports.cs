/*
 * Fills two read-only grids for the selected point group: the input points on every line that
 * belong to it, and the output modules associated with it. The constructor caches the data-model
 * collections, sets up both grids, and subscribes to Control_GrpPunti_Selection, so each new
 * selection index reruns both reports through ReportUpdateAll. The show-tables button swaps this
 * panel in front of or behind the group table and refreshes from
 * Control_GrpPunti.SelectedGrpPunti_IDX when it appears. Indexes outside 0..239 leave both grids
 * unchanged. The panel holds no parameters of its own, so RestoreParams and StoreParams do
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataQueries;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Exception;
using SirFire3.GUI.Controls;
using SirFire3.GUI.Panels;
using SirFire3.Lang;
using SirFire3.Theme;

namespace SirFire3.Controls.Panels
{
    /// <summary>
    /// This class is the Control of the report panel.
    /// </summary>
    public class Control_Punti_GrpPunti_Reports : Control_FAPConfigParam
    {
        private Panel_Associazioni_Punti_GrpPunti_Reports MyView;
        private Data_Linee MyData_Linee;
        private Data_Punti MyData_Punti;
        private Data_GrpPunti MyData_GrpPunti;

        /// <summary>
        /// Index of the group last shown in the full-zone grid, set only after it passes the 0..239
        /// range check.
        /// </summary>
        private int GrpPunti_IDX;

        /// <summary>
        /// Init
        /// </summary>
        public Control_Punti_GrpPunti_Reports(Panel_Associazioni_Punti_GrpPunti_Reports PanelAssTableLines)
        {
            // A null panel is rejected with FAPException; nothing is initialised or subscribed in
            // that case.
            if (PanelAssTableLines != null)
            {
                //Store variables
                MyView = PanelAssTableLines;

                //Init variables
                FAPDataModel.GetInstance();
                GrpPunti_IDX = 0;

                // Store Retriever/Persistent objects
                MyData_Linee = FAPDataModel.GetInstance().Linee;
                MyData_Punti = FAPDataModel.GetInstance().Punti;
                MyData_GrpPunti = FAPDataModel.GetInstance().GrpPunti;

                // The grids start hidden; ShowTables reveals them on the first click.
                MyView.Tables_Panel.Visible = false;
                ReportFullZone_Init();
                ReportOutputModules_Init();
                ApplyLanguage();
                ApplyTheme(MyView);
                MyView.ShowTables_Btn.BackColor = SirFireTheme.ThemeColors.Yellow;

                //Subscribe events
                Control_GrpPunti_Selection.GrpPuntiIDXSelected += new EventHandler<int>(
                    (s, e) =>
                    {
                        ReportUpdateAll(e);
                    });
                MyView.ShowTables_Btn.Click += new EventHandler(ShowTables);

            }
            else
            {
                throw new FAPException("Null View!", false);
            }
        }

        /// <summary>
        /// Change the view panel
        /// </summary>
        private void ShowTables(object sender, EventArgs e)
        {
            // Toggles between two states. Hidden grids get shown, brought to the front and
            // refreshed; shown grids get hidden and sent back behind the group table.
            if (!MyView.Tables_Panel.Visible)
            {
                Control_GrpPunti.HideTable();
                MyView.Tables_Panel.Visible = true;
                MyView.BringToFront();
                // Refreshes from the currently selected index, because selections made while the
                // grids were hidden have already been reported but the panel may have been rebuilt
                // since.
                ReportUpdateAll(Control_GrpPunti.SelectedGrpPunti_IDX);
            }
            else
            {
                Control_GrpPunti.ShowTable();
                MyView.Tables_Panel.Visible = false;
                MyView.SendToBack();
                MyView.BackColor = Color.Transparent;
            }
        }

        #region Public Methods

        /// <summary>
        /// Update the report with the data of the selected GrpPunti of all zones
        /// </summary>
        /// <param name="GrpPunti_IDX">Index of selected GrpPunti</param>
        public void ReportFullZone_Update(int GrpPunti_IDX)
        {
            // Out-of-range indexes return silently, leaving the previous rows in the grid.
            if (GrpPunti_IDX < 0 || GrpPunti_IDX >= 240) return;
            this.GrpPunti_IDX = GrpPunti_IDX;
            // The collections are fetched again on every update, so a data model replaced since
            // construction is still read correctly.
            MyData_Linee = FAPDataModel.GetInstance().Linee;
            MyData_Punti = FAPDataModel.GetInstance().Punti;
            MyData_GrpPunti = FAPDataModel.GetInstance().GrpPunti;

            Punto[,] Punti = MyData_Punti.Punti;
            Linea[] Lines = MyData_Linee.Linee;
            string[] row = new string[5];

            MyView.FullZoneReview_DGV.SuspendLayout();
            MyView.FullZoneReview_DGV.AutoSize = false;
            MyView.FullZoneReview_DGV.Rows.Clear();
            foreach (Linea Line in Lines)
            {
                for (int j = 0; j < 128; j++)
                {
                    // A point is listed only if its group list contains the index and it is
                    // neither absent nor an output module; output modules appear in the other grid
                    // instead.
                    if (Punti[Line.ID - 1, j].GrpPunti.Contains(this.GrpPunti_IDX) && Punti[Line.ID - 1, j].Tipo.Value != Punto.Tipo_e._00_Non_presente && Punti[Line.ID - 1, j].Tipo.Value != Punto.Tipo_e._03_Modulo_Uscita)
                    {
                        row[0] = Line.ID.ToString("D2");
                        row[1] = Punti[Line.ID - 1, j].ID.ToString("D2");
                        row[2] = Punti[Line.ID - 1, j].GetTypeName();
                        row[3] = Punti[Line.ID - 1, j].Descrizione;

                        // The same row array is reused for each point, because Rows.Add takes its
                        // values into the new row's cells.
                        MyView.FullZoneReview_DGV.Rows.Add(row);
                    }
                }
            }

            //Enable scrollbars
            MyView.FullZoneReview_DGV.ScrollBars = ScrollBars.Vertical;
            MyView.FullZoneReview_DGV.ResumeLayout();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Update all the reports with the data of the selected GrpPunti
        /// </summary>
        /// <param name="idx">Index of selected GrpPunti</param>
        private void ReportUpdateAll(int idx)
        {
            // Both grids are refreshed for the same index; each one checks the range on its own.
            ReportFullZone_Update(idx);
            ReportOutputModules_Update(idx);
        }

        /// <summary>
        /// Update the report with the output modules of the selected GrpPunti
        /// </summary>
        /// <param name="GrpPunti_IDX">index of selected GrpPunti</param>
        private void ReportOutputModules_Update(int GrpPunti_IDX)
        {
            if (GrpPunti_IDX < 0 || GrpPunti_IDX >= 240) return;

            // The output modules for the group come from Associazioni_Punti_GrpPunti and are
            // listed in the order returned.
            List<Punto_03ModuloUscita> ModuliUscita = Associazioni_Punti_GrpPunti.GetModuliUscita(GrpPunti_IDX);

            string[] row = new string[4];

            MyView.OutputModuleReview_DGV.SuspendLayout();
            MyView.OutputModuleReview_DGV.AutoSize = false;
            MyView.OutputModuleReview_DGV.Rows.Clear();
            for (int i = 0; i < ModuliUscita.Count; i++)
            {
                // The first column is a running number starting at 1, not an ID.
                row[0] = (i + 1).ToString("D2");
                // Linea is 0-based here, unlike Line.ID above, so 1 is added; for example, Linea 0
                // displays as "01".
                row[1] = (ModuliUscita[i].Linea + 1).ToString("D2");
                row[2] = ModuliUscita[i].ID.ToString("D2");
                row[3] = ModuliUscita[i].Descrizione;
                
                MyView.OutputModuleReview_DGV.Rows.Add(row);
            }

            //Enable scrollbars
            MyView.OutputModuleReview_DGV.ScrollBars = ScrollBars.Vertical;
            MyView.OutputModuleReview_DGV.ResumeLayout();
        }

        #region Init

        /// <summary>
        /// Init the "FullZoneReview_DGV" data grid view panel.
        /// </summary>
        private void ReportFullZone_Init()
        {
            // Builds four fixed columns with localised headers. Only the description column fills
            // the remaining width, and sorting is disabled so rows keep the order in which they
            // were built.
            MyView.FullZoneReview_DGV.RowHeadersVisible = false;
            MyView.FullZoneReview_DGV.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            MyView.FullZoneReview_DGV.AllowUserToResizeRows = false;
            MyView.FullZoneReview_DGV.ColumnCount = 4;
            MyView.FullZoneReview_DGV.Columns[0].Name = Language.GetString("TabAssociaPtiZone_GridCol1");
            MyView.FullZoneReview_DGV.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            MyView.FullZoneReview_DGV.Columns[1].Name = Language.GetString("TabAssociaPtiZone_GridCol2");
            MyView.FullZoneReview_DGV.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            MyView.FullZoneReview_DGV.Columns[2].Name = Language.GetString("TabAssociaAtt_GrpZone_GrDescr");
            MyView.FullZoneReview_DGV.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            MyView.FullZoneReview_DGV.Columns[3].Name = Language.GetString("TabAssociaPtiZone_GridCol3");
            MyView.FullZoneReview_DGV.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            foreach (DataGridViewColumn column in MyView.FullZoneReview_DGV.Columns)
            {
                // Disabling sorting keeps the line-then-point order produced by
                // ReportFullZone_Update.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Init the "OutputModuleReview_DGV" data grid view panel.
        /// </summary>
        private void ReportOutputModules_Init()
        {
            // Same layout rules as the full-zone grid, with the running number in place of the
            // line column at the front.
            MyView.OutputModuleReview_DGV.RowHeadersVisible = false;
            MyView.OutputModuleReview_DGV.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            MyView.OutputModuleReview_DGV.AllowUserToResizeRows = false;
            MyView.OutputModuleReview_DGV.ColumnCount = 4;
            MyView.OutputModuleReview_DGV.Columns[0].Name = Language.GetString("TabAssociaPtiZone_GridTitle1");
            MyView.OutputModuleReview_DGV.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            MyView.OutputModuleReview_DGV.Columns[1].Name = Language.GetString("TabAssociaPtiZone_GridCol1");
            MyView.OutputModuleReview_DGV.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            MyView.OutputModuleReview_DGV.Columns[2].Name = Language.GetString("TabAssociaPtiZone_GridCol2");
            MyView.OutputModuleReview_DGV.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            MyView.OutputModuleReview_DGV.Columns[3].Name = Language.GetString("TabAssociaPtiZone_GridCol3");
            MyView.OutputModuleReview_DGV.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            foreach (DataGridViewColumn column in MyView.OutputModuleReview_DGV.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        #endregion


        #endregion

        /// <summary>
        /// Stacks the button label vertically by putting "\r\n" after each character and then
        /// cutting off the last one. For "ABC", the buffer holds A\r\nB\r\nC\r\n with count = 9,
        /// and Remove(7) leaves "A\r\nB\r\nC".
        /// </summary>
        public override void ApplyLanguage()
        {
            //Set the string
            string Text = Language.GetString("ShowTables_Btn");
            // Each character takes three slots, so 128 slots hold labels of at most 42 characters.
            char[] NC = new char[128];
            int count = 0;
            for (int i = 0; i < Text.Length; i++)
            {
                NC[count] = Text[i];
                NC[++count] = '\r';
                NC[++count] = '\n';
                count++;
            }
            // The new string also includes the unused '\0' slots; Remove(count - 2) drops them
            // along with the final "\r\n".
            Text = new string(NC);
            Text = Text.Remove(count - 2);
            MyView.ShowTables_Btn.Text = Text;
        }

        /// <summary>
        /// Nothing to restore: the panel only displays data read from FAPDataModel.
        /// </summary>
        public override void RestoreParams()
        {
        }

        /// <summary>
        /// Returns null because the report panel has no parameters to store.
        /// </summary>
        public override FAPConfigParam StoreParams()
        {
            return null;
        }
    }
}
