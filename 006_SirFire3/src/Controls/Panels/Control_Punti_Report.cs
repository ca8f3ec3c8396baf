/*
 * Fills the read-only report for one point: its line and point numbers, its description, and three
 * grids listing its zones, its point groups and, for output modules only, its zone groups. The
 * constructor sets up the grid columns once. ShowTables then records the line and point, reads the
 * shared data model again and refills the grids, or hides and sends back the panel. The Update
 * methods read the recorded Line_IDX and Point_IDX rather than their argument, so these must be
 * set first. The report edits nothing, so it has no parameters to restore or store.
 */
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Lang;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SirFire3.Controls.Panels
{
    public class Control_Punti_Report : Control_FAPConfigParam
    {
        private GUI.Panels.PanelAssociazioniPuntiReport MyView;
        private Data_Punti MyData_Punti;

        //Which point is to be displayed? Necessary to track.
        private int Point_IDX;

        //Which line of the point is to be displayed? Necessary to track.
        private int Line_IDX;

        public Control_Punti_Report(GUI.Panels.PanelAssociazioniPuntiReport panelAssPunti)
        {
            // A null panel is refused with FAPException, since every other member writes to
            // MyView.
            if (panelAssPunti != null)
            {
                MyView = panelAssPunti;

                Point_IDX = 0;
                Line_IDX = 0;

                MyData_Punti = FAPDataModel.GetInstance().Punti;

                ReportFullZone_Init();
                ReportGrpPoint_Init();
                ReportGrpZone_Init();

                ApplyLanguage();
                ApplyTheme(MyView);
            }
            else
            {
                throw new Exception.FAPException("Null View!", false);
            }
        }

        /// <summary>
        /// Function called from UI to update tables for the currently selected point
        /// </summary>
        /// <param name="show">Show or hide reports?</param>
        /// <param name="point">Which point's details to show?</param>
        /// <param name="line">Which line the point belongs to</param>
        public void ShowTables(bool show, int point, int line)
        {
            // When show is false, the point and line arguments are ignored.
            if (show)
            {
                var linee = FAPDataModel.GetInstance().Linee;

                //Update which line point to pick from for the report
                Line_IDX = line;

                //Update which point to pick from for the report
                Point_IDX = point;

                // The report is hidden while not shown: under Mono an overlapping sibling only sent
                // back still keeps the page behind it from painting.
                MyView.Visible = true;
                // Brought to the front so that it covers the page it overlays.
                MyView.BringToFront();

                MyData_Punti = FAPDataModel.GetInstance().Punti;

                //For user to see, line and point numbers begin from 1
                MyView.PuntiFormReportLN_label.Text = (line + 1).ToString();
                MyView.Line_Details.Text = linee.Linee[line].Descrizione;
                MyView.PuntiForm_PuntoNumero_Num.Text = (point + 1).ToString();
                MyView.PuntiReportDescription_label.Text = MyData_Punti.Punti[line, point].Descrizione;

                // These read Line_IDX and Point_IDX, which are set just above.
                ReportFullZone_Update(point);
                ReportGrpPoint_Update(point);

                //Only show the group zones report for output modules
                //Input modules and repeaters will not have any group zones
                MyView.FullGrpZoneReview_DGV.Visible = false;
                // ReportGrpZone_Update casts the point to Punto_03ModuloUscita, so it may only run
                // for output modules, as this check ensures.
                if (MyData_Punti.Punti[line, point].Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita)
                {
                    ReportGrpZone_Update(point);
                    MyView.FullGrpZoneReview_DGV.Visible = true;
                }
            }
            else
            {
                // Sent back before hiding; reversing the steps in the show branch.
                MyView.SendToBack();
                MyView.Visible = false;

                //Restore transparent color to hidden reports
                MyView.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Runs once from the constructor; the Update methods only replace rows.
        /// </summary>
        private void ReportFullZone_Init()
        {
            //Zone_DGV Styling
            MyView.FullZoneReview_DGV.RowHeadersVisible = false;
            MyView.FullZoneReview_DGV.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            MyView.FullZoneReview_DGV.AllowUserToResizeRows = false;

            //ZONE Table will have 3 columns
            MyView.FullZoneReview_DGV.ColumnCount = 3;
            MyView.FullZoneReview_DGV.Columns[0].Name = Language.GetString("TabAssociaZn_Zone_GridZnTitle");
            MyView.FullZoneReview_DGV.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;

            MyView.FullZoneReview_DGV.Columns[1].Name = Language.GetString("TabAssociaAtt_GrpZone_GrDescr");
            MyView.FullZoneReview_DGV.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            MyView.FullZoneReview_DGV.Columns[2].Name = Language.GetString("TabAssociaZn_Zone_GridCol2");
            MyView.FullZoneReview_DGV.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            //Rows cannot be sorted by clicking the column headings
            foreach (DataGridViewColumn c in MyView.FullZoneReview_DGV.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Builds the point-group grid: group number, then description.
        /// </summary>
        private void ReportGrpPoint_Init()
        {
            MyView.FullGrpPointReview_DGV.RowHeadersVisible = false;
            MyView.FullGrpPointReview_DGV.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            MyView.FullGrpPointReview_DGV.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            MyView.FullGrpPointReview_DGV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.ColumnHeader;
            MyView.FullGrpPointReview_DGV.AllowUserToResizeRows = false;

            //GROUP POINT Table will have 2 columns
            MyView.FullGrpPointReview_DGV.ColumnCount = 2;
            // The trailing spaces widen the header text, and with header-based auto-size the
            // column too, leaving room beyond the label.
            MyView.FullGrpPointReview_DGV.Columns[0].Name = Language.GetString("GrpDispositiviTableHead") + "     ";
            MyView.FullGrpPointReview_DGV.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;

            MyView.FullGrpPointReview_DGV.Columns[1].Name = Language.GetString("TabAssociaPtiZone_GridCol3");
            MyView.FullGrpPointReview_DGV.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            //Rows cannot be sorted by clicking the column headings
            foreach (DataGridViewColumn c in MyView.FullGrpPointReview_DGV.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Builds the zone-group grid: group number, then description.
        /// </summary>
        private void ReportGrpZone_Init()
        {
            MyView.FullGrpZoneReview_DGV.RowHeadersVisible = false;
            MyView.FullGrpZoneReview_DGV.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            MyView.FullGrpZoneReview_DGV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.ColumnHeader;
            MyView.FullGrpZoneReview_DGV.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            MyView.FullGrpZoneReview_DGV.AllowUserToResizeRows = false;

            //GROUP ZONE Table will have 2 columns
            MyView.FullGrpZoneReview_DGV.ColumnCount = 2;
            // Padded with trailing spaces for the same reason as the point-group header.
            MyView.FullGrpZoneReview_DGV.Columns[0].Name = Language.GetString("GrpZoneTableHead") + "     ";
            MyView.FullGrpZoneReview_DGV.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;

            MyView.FullGrpZoneReview_DGV.Columns[1].Name = Language.GetString("TabAssociaPtiZone_GridCol3");
            MyView.FullGrpZoneReview_DGV.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            //Rows cannot be sorted by clicking the column headings
            foreach (DataGridViewColumn c in MyView.FullGrpZoneReview_DGV.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        public void ReportFullZone_Update(int SelectedPoint_IDX)
        {
            // The zone table is fetched from the model on each call.
            var gz = FAPDataModel.GetInstance().Zone;
            string[] writeablerow = new string[3];

            // Layout is suspended while the rows are cleared and added, and resumed at the end.
            MyView.FullZoneReview_DGV.SuspendLayout();
            MyView.FullZoneReview_DGV.AutoSize = false;
            MyView.FullZoneReview_DGV.Rows.Clear();

            // A regular point adds one row for its single zone, an output module adds one row per
            // zone in its set, and an empty slot (type 0) leaves the grid empty. Example: a point
            // in zone index 4 adds one row whose first cell is that zone's ID with three digits.
            if (MyData_Punti.Punti[Line_IDX, Point_IDX].Tipo.Value != Punto.Tipo_e._03_Modulo_Uscita && (int)MyData_Punti.Punti[Line_IDX, Point_IDX].Tipo.Value != 0x00)
            {
                writeablerow[0] = gz.Zone[MyData_Punti.Punti[Line_IDX, Point_IDX].Zona].ID.ToString("D3");
                writeablerow[1] = gz.Zone[MyData_Punti.Punti[Line_IDX, Point_IDX].Zona].GetTypeName();
                writeablerow[2] = gz.Zone[MyData_Punti.Punti[Line_IDX, Point_IDX].Zona].Descrizione;
                MyView.FullZoneReview_DGV.Rows.Add(writeablerow);
            }
            else if (MyData_Punti.Punti[Line_IDX, Point_IDX].Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita)
            {
                var outputmodule = (Punto_03ModuloUscita)MyData_Punti.Punti[Line_IDX, Point_IDX];
                List<int> zones;

                // The rows follow the order GetZones returns.
                zones = outputmodule.Zone.GetZones();
                foreach (var zone in zones)
                {
                    writeablerow[0] = gz.Zone[zone].ID.ToString("D3");
                    writeablerow[1] = gz.Zone[zone].GetTypeName();
                    writeablerow[2] = gz.Zone[zone].Descrizione;
                    MyView.FullZoneReview_DGV.Rows.Add(writeablerow);
                }
                MyView.FullZoneReview_DGV.ScrollBars = ScrollBars.Vertical;
            }

            MyView.FullZoneReview_DGV.ResumeLayout();
        }

        private void ReportGrpPoint_Update(int SelectedPoint_IDX)
        {
            Data_GrpPunti gp = FAPDataModel.GetInstance().GrpPunti;
            // The group indices come from a SortedSet, so the rows appear in ascending index
            // order; an empty set leaves the grid cleared.
            SortedSet<int> grppti = MyData_Punti.Punti[Line_IDX, Point_IDX].GrpPunti;
            string[] writeablerow = new string[3];

            MyView.FullGrpPointReview_DGV.SuspendLayout();
            MyView.FullGrpPointReview_DGV.AutoSize = false;
            MyView.FullGrpPointReview_DGV.Rows.Clear();

            if (grppti.Count > 0)
            {
                //Refresh datagridview
                MyView.FullGrpPointReview_DGV.Rows.Clear();

                foreach (int index in grppti)
                {
                    writeablerow[0] = gp.GrpPunti[index].ID.ToString("D3");
                    writeablerow[1] = gp.GrpPunti[index].Descrizione;
                    MyView.FullGrpPointReview_DGV.Rows.Add(writeablerow);
                }
                MyView.FullGrpPointReview_DGV.ScrollBars = ScrollBars.Vertical;
            }

            MyView.FullGrpPointReview_DGV.ResumeLayout();
        }

        private void ReportGrpZone_Update(int SelectedPoint_IDX)
        {
            Data_GrpZone gz = FAPDataModel.GetInstance().GrpZone;
            // A direct cast, which holds because ShowTables calls this only for output modules.
            Punto_03ModuloUscita outmod = (Punto_03ModuloUscita)MyData_Punti.Punti[Line_IDX, Point_IDX];
            SortedSet<int> zoneNumbers = outmod.GrpZone;
            string[] writeablerow = new string[3];

            MyView.FullGrpZoneReview_DGV.SuspendLayout();
            MyView.FullGrpZoneReview_DGV.AutoSize = false;
            MyView.FullGrpZoneReview_DGV.Rows.Clear();

            #region Write into the grpzone datagridview
            // The rows follow the SortedSet, in ascending zone-group index order; an empty set
            // leaves the grid cleared.
            foreach (int index in zoneNumbers)
            {
                writeablerow[0] = gz.GrpZone[index].ID.ToString("D3");
                writeablerow[1] = gz.GrpZone[index].Descrizione;
                MyView.FullGrpZoneReview_DGV.Rows.Add(writeablerow);
            }
            MyView.FullGrpZoneReview_DGV.ScrollBars = ScrollBars.Vertical;
            #endregion
            MyView.FullGrpZoneReview_DGV.ResumeLayout();
        }

        public override void ApplyLanguage()
        {
            ApplyLanguage(MyView);
        }

        /// <summary>
        /// Nothing to restore: the report is refilled on each ShowTables call.
        /// </summary>
        public override void RestoreParams()
        {
        }

        public override FAPConfigParam StoreParams()
        {
            // Returns null, because the report holds no editable parameters.
            return null;
        }
    }
}
