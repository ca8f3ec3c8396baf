/*
 * Shows two report grids for one zone group: the zones that belong to it, and the output modules
 * tied to it. The constructor builds the columns of both grids once and then subscribes to the
 * static GrpZoneSelected event of Control_Associazioni_Zone_GrpZone, so each selection there
 * refills both grids. The ShowTables button toggles the table panel, and showing it reloads both
 * grids from that control's SelectedGrpZone_IDX. Zone rows come from the zone list of the
 * FAPDataModel singleton and module rows come from Associazioni_Zone_GrpZone.GetModuloUscita.
 * Nothing is written back to the model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SirFire3.Theme;
using SirFire3.AppEngine.DataTypes;
using SirFire3.AppEngine.DataQueries;
using SirFire3.AppEngine.DataModel;
using SirFire3.GUI.Panels;
using SirFire3.Lang;

namespace SirFire3.Controls.Panels
{
    public class Control_Associazioni_Zone_GrpZone_Reports : Control_FAPConfigParam
    {
        /// <summary>
        /// Panel whose grids and button this class drives; the constructor rejects a null panel
        /// with an FAPException.
        /// </summary>
        Panel_Associazioni_Zone_GrpZone_Reports MyView;

        /// <summary>
        /// Zone data from the FAPDataModel singleton; it is read again on every zone refresh, so
        /// the grid follows the model's current instance.
        /// </summary>
        Data_Zone MyData_Zone;

        /// <summary>
        /// Group index last accepted by ReportFullZone_GrpZone_Update; it starts at 1.
        /// </summary>
        int GrpZoneID;
        public Control_Associazioni_Zone_GrpZone_Reports(Panel_Associazioni_Zone_GrpZone_Reports PanelAssTableLines)
        {
            if (PanelAssTableLines != null)
            {
                MyView = PanelAssTableLines;
                FAPDataModel.GetInstance();

                GrpZoneID = 1;

                MyData_Zone = FAPDataModel.GetInstance().Zone;

                // The tables start hidden until the ShowTables button is pressed.
                MyView.Tables_Panel.Visible = false;

                ReportFullGrpZone_Init();

                ReportOutputModules_Init();

                ApplyLanguage();

                ApplyTheme(MyView);

                MyView.ShowTables_Btn.BackColor = SirFireTheme.ThemeColors.Yellow;

                MyView.ShowTables_Btn.Click += new System.EventHandler(ShowTables);

                // The event is static, so the subscription keeps this instance referenced through
                // that class's event.
                Control_Associazioni_Zone_GrpZone.GrpZoneSelected += OnZone_GrpZoneSelected;
            }
            else
                throw new Exception.FAPException("Null View!", false);
        }

        /// <summary>
        /// Refreshes both grids for the group index carried by the event; an index outside 0–239
        /// leaves the zone grid unchanged, but the module grid is still refreshed.
        /// </summary>
        private void OnZone_GrpZoneSelected(object sender, int e)
        {
            ReportFullZone_GrpZone_Update(e);
            ReportOutputModules_Update(e);
        }

        private void ShowTables(object sender, EventArgs e)
        {
            // Toggles the panel: if it is hidden, it is shown, brought in front of sibling
            // controls and both grids are reloaded; if it is visible, it is hidden, sent behind
            // and given a transparent background.
            if (MyView.Tables_Panel.Visible == false)
            {
                MyView.Tables_Panel.Visible = true;
                MyView.BringToFront();
                ReportFullZone_GrpZone_Update(Control_Associazioni_Zone_GrpZone.SelectedGrpZone_IDX);
                ReportOutputModules_Update(Control_Associazioni_Zone_GrpZone.SelectedGrpZone_IDX);
            }
            else
            {
                MyView.Tables_Panel.Visible = false;
                MyView.SendToBack();
                MyView.BackColor = System.Drawing.Color.Transparent;
            }
        }

        private void ReportFullGrpZone_Init()
        {
            MyView.FullZoneReview_DGV.RowHeadersVisible = false;
            MyView.FullZoneReview_DGV.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            MyView.FullZoneReview_DGV.AllowUserToResizeRows = false;
            MyView.FullZoneReview_DGV.ReadOnly = true;
            // Only columns 0 to 2 are named below, and each zone row supplies three values.
            MyView.FullZoneReview_DGV.ColumnCount = 4;

            MyView.FullZoneReview_DGV.Columns[0].Name = Language.GetString("TabAssociaZn_Zone_GridZnTitle");
            MyView.FullZoneReview_DGV.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;

            MyView.FullZoneReview_DGV.Columns[1].Name = Language.GetString("TabAssociaZn_Zone_GridCol1");
            MyView.FullZoneReview_DGV.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            MyView.FullZoneReview_DGV.Columns[2].Name = Language.GetString("TabAssociaZn_Zone_GridCol2");
            MyView.FullZoneReview_DGV.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // Sorting is off, so rows keep the order in which the update methods add them,
            // matching the running number in column 0.
            foreach (DataGridViewColumn column in MyView.FullZoneReview_DGV.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void ReportOutputModules_Init()
        {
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
        public void ReportFullZone_GrpZone_Update(int GrpZoneID)
        {
            // Group indexes run from 0 to 239; any other value returns without touching the grid
            // or this.GrpZoneID.
            if (GrpZoneID >= 0 && GrpZoneID < 240)
            {
                this.GrpZoneID = GrpZoneID;

                String[] ZoneDetail = new String[3];

                MyData_Zone = FAPDataModel.GetInstance().Zone;

                // Layout is suspended while the rows are rebuilt and resumed at the end.
                MyView.FullZoneReview_DGV.SuspendLayout();
                MyView.FullZoneReview_DGV.AutoSize = false;
                MyView.FullZoneReview_DGV.Rows.Clear();

                // Running number of the matching zones, not the zone ID: the third matching zone
                // shows "03" whatever its ID is.
                int cnt = 1;

                foreach (Zona Zone in MyData_Zone.Zone)
                {
                    // A zone can belong to several groups; it is listed when its GrpZone
                    // collection contains this index.
                    if (Zone.GrpZone.Contains(GrpZoneID))
                    {
                        ZoneDetail[0] = cnt.ToString("D2");
                        // D2 pads to two digits: zone ID 7 shows as "07", and IDs of 100 or more
                        // show all their digits.
                        ZoneDetail[1] = Zone.ID.ToString("D2");
                        ZoneDetail[2] = Zone.Descrizione;
                        MyView.FullZoneReview_DGV.Rows.Add(ZoneDetail);
                        cnt++;
                    }
                }

                MyView.FullZoneReview_DGV.ScrollBars = ScrollBars.Vertical;
                MyView.FullZoneReview_DGV.ResumeLayout();
            }
        }

        /// <summary>
        /// There is no range check here; whatever GetModuloUscita returns for the index is listed.
        /// </summary>
        private void ReportOutputModules_Update(int GrpZoneID)
        {
            List<Punto_03ModuloUscita> ModuleList = new List<Punto_03ModuloUscita>();

            String[] ModuleLine = new String[4];

            ModuleList = Associazioni_Zone_GrpZone.GetModuloUscita(GrpZoneID);

            MyView.OutputModuleReview_DGV.SuspendLayout();
            MyView.OutputModuleReview_DGV.AutoSize = false;
            MyView.OutputModuleReview_DGV.Rows.Clear();

            for (int x = 0; x < ModuleList.Count; x++)
            {
                // Column 0 is the one-based position in the returned list: the first module shows
                // "01".
                ModuleLine[0] = (x + 1).ToString("D2");
                ModuleLine[1] = (ModuleList[x].Linea + 1).ToString("D2");
                ModuleLine[2] = ModuleList[x].ID.ToString("D2");
                ModuleLine[3] = ModuleList[x].Descrizione;
                MyView.OutputModuleReview_DGV.Rows.Add(ModuleLine);
            }

            MyView.OutputModuleReview_DGV.ScrollBars = ScrollBars.Vertical;
            MyView.OutputModuleReview_DGV.ResumeLayout();
        }


        /// <summary>
        /// Builds a vertical button caption by putting "\r\n" after every character of the
        /// localized text and then trimming the last pair.
        /// </summary>
        public override void ApplyLanguage()
        {
            String str;

            str = Language.GetString("ShowTables_Btn");
            char[] TBString = new char[128];
            int z = 0;
            // Each source character takes three slots of TBString, so z ends at three times the
            // text length.
            for (int i = 0; i < str.Length; i++)
            {
                TBString[z] = str[i];
                TBString[++z] = '\r';
                TBString[++z] = '\n';
                z++;
            }
            str = new String(TBString);
            // Cuts everything from z-2 onward, which drops the trailing "\r\n" and the unused '\0'
            // padding of the 128-char buffer. For example, "Ab" fills "A\r\nb\r\n", z is 6, and
            // Remove(4) leaves "A\r\nb".
            str = str.Remove(z - 2);
            MyView.ShowTables_Btn.Text = str;
        }
        //++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
        public override void RestoreParams() { }
        /// <summary>
        /// This panel only reports: StoreParams returns null instead of a data block, and
        /// RestoreParams does nothing.
        /// </summary>
        public override FAPConfigParam StoreParams() { return null; }
    }
}
