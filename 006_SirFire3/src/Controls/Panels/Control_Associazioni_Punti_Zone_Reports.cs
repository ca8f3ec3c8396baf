/*
 * Fills two grids that describe one zone. The first grid lists every point on every line whose
 * zone matches, except absent points and output modules. The second lists the output modules that
 * Associazioni_Punti_Zone.GetModuliUscita returns for that zone. The constructor takes an existing
 * panel, sets up the columns once, and subscribes to Control_Associazioni_Punti_Zone.ZoneSelected,
 * so both grids are rebuilt whenever a zone is selected there. The show button toggles the grids'
 * container and, when showing it, rebuilds both grids from
 * Control_Associazioni_Punti_Zone.SelectedZone_IDX. Zone indices are zero-based, and only 0–479
 * trigger a rebuild.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataQueries;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Exception;
using SirFire3.GUI.Panels;
using SirFire3.Lang;
using SirFire3.Theme;

namespace SirFire3.Controls.Panels
{
    public class Control_Associazioni_Punti_Zone_Reports : Control_FAPConfigParam
    {
        /// <summary>
        /// The panel whose grids and button this controller drives; it is set once in the
        /// constructor.
        /// </summary>
        private Panel_Associazioni_Punti_Zone_Reports MyView;

        private Data_Linee MyData_Linee;
        private Data_Punti MyData_Punti;
        private Data_Zone MyData_Zone;
        /// <summary>
        /// Last zone index accepted by ReportFullZone_Update; it starts at 0.
        /// </summary>
        private int Zone_IDX;

        /// <summary>
        /// A null panel makes the constructor throw FAPException. Column setup runs before any
        /// update, so both grids have their four columns when the first zone arrives; the tables
        /// start hidden.
        /// </summary>
        public Control_Associazioni_Punti_Zone_Reports(Panel_Associazioni_Punti_Zone_Reports PanelAssTableLines)
        {
            if (PanelAssTableLines != null)
            {
                MyView = PanelAssTableLines;
                FAPDataModel.GetInstance();
                this.Zone_IDX = 0;
                MyData_Linee = FAPDataModel.GetInstance().Linee;
                MyData_Punti = FAPDataModel.GetInstance().Punti;
                MyData_Zone = FAPDataModel.GetInstance().Zone;
                MyView.Tables_Panel.Visible = false;
                ReportFullZone_Init();
                ReportOutputModules_Init();
                this.ApplyLanguage();
                this.ApplyTheme(MyView);
                this.MyView.ShowTables_Btn.BackColor = Theme.SirFireTheme.ThemeColors.Yellow;
                this.MyView.ShowTables_Btn.Click += ShowTables;
                // The event is reached through the class name, so it is static and fires for
                // selections made in that control without needing a reference to it.
                Control_Associazioni_Punti_Zone.ZoneSelected += OnZoneSelected;
            }
            else
            {
                throw new FAPException("Null View!", false);
            }
        }

        /// <summary>
        /// Rebuilds both grids for the zero-based zone index carried by the event, whether or not
        /// the tables are visible.
        /// </summary>
        void OnZoneSelected(object sender, int e)
        {
            ReportFullZone_Update(e);
            ReportOutputModules_Update(e);
        }
        /// <summary>
        /// Showing brings the panel to the front and rebuilds both grids from the current
        /// selection, so the data shown is read at that moment. Hiding sends the panel back and
        /// makes its background transparent.
        /// </summary>
        void ShowTables(object sender, EventArgs e)
        {
            if (this.MyView.Tables_Panel.Visible == false)
            {
                MyView.Tables_Panel.Visible = true;
                MyView.BringToFront();
                ReportFullZone_Update(Control_Associazioni_Punti_Zone.SelectedZone_IDX);
                ReportOutputModules_Update(Control_Associazioni_Punti_Zone.SelectedZone_IDX);
            }
            else
            {
                MyView.Tables_Panel.Visible = false;
                MyView.SendToBack();
                this.MyView.BackColor = System.Drawing.Color.Transparent;
            }
        }

        /// <summary>
        /// Point grid: fixed height, no row headers, no row resizing, and four columns filled with
        /// line, point, type and description, the last one filling the width. Sorting is disabled
        /// on each column, so rows stay in line and point order.
        /// </summary>
        private void ReportFullZone_Init()
        {
            this.MyView.FullZoneReview_DGV.Height = 800;
            this.MyView.FullZoneReview_DGV.Location = new System.Drawing.Point(2, 2);
            // The slave grid is hidden here, and nothing in this class shows it again.
            this.MyView.SlaveReview_DGV.Visible = false;
            this.MyView.FullZoneReview_DGV.RowHeadersVisible = false;
            this.MyView.FullZoneReview_DGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            this.MyView.FullZoneReview_DGV.AllowUserToResizeRows = false;

            this.MyView.FullZoneReview_DGV.ColumnCount = 4;
            this.MyView.FullZoneReview_DGV.Columns[0].Name = Language.GetString("TabAssociaPtiZone_GridCol1");
            this.MyView.FullZoneReview_DGV.Columns[0].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.MyView.FullZoneReview_DGV.Columns[1].Name = Language.GetString("TabAssociaPtiZone_GridCol2");
            this.MyView.FullZoneReview_DGV.Columns[1].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.MyView.FullZoneReview_DGV.Columns[2].Name = Language.GetString("TabAssociaAtt_GrpZone_GrDescr");
            this.MyView.FullZoneReview_DGV.Columns[2].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.MyView.FullZoneReview_DGV.Columns[3].Name = Language.GetString("TabAssociaPtiZone_GridCol3");
            this.MyView.FullZoneReview_DGV.Columns[3].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;

            foreach (System.Windows.Forms.DataGridViewColumn col in this.MyView.FullZoneReview_DGV.Columns)
            {
                col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            }
        }
        /// <summary>
        /// Same setup for the output module grid, whose columns receive a running number, line,
        /// point and description.
        /// </summary>
        private void ReportOutputModules_Init()
        {
            this.MyView.OutputModuleReview_DGV.RowHeadersVisible = false;
            this.MyView.OutputModuleReview_DGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            this.MyView.OutputModuleReview_DGV.AllowUserToResizeRows = false;

            this.MyView.OutputModuleReview_DGV.ColumnCount = 4;
            this.MyView.OutputModuleReview_DGV.Columns[0].Name = Language.GetString("TabAssociaPtiZone_GridTitle1");
            this.MyView.OutputModuleReview_DGV.Columns[0].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.MyView.OutputModuleReview_DGV.Columns[1].Name = Language.GetString("TabAssociaPtiZone_GridCol1");
            this.MyView.OutputModuleReview_DGV.Columns[1].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.MyView.OutputModuleReview_DGV.Columns[2].Name = Language.GetString("TabAssociaPtiZone_GridCol2");
            this.MyView.OutputModuleReview_DGV.Columns[2].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.MyView.OutputModuleReview_DGV.Columns[3].Name = Language.GetString("TabAssociaPtiZone_GridCol3");
            this.MyView.OutputModuleReview_DGV.Columns[3].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;

            foreach (System.Windows.Forms.DataGridViewColumn col in this.MyView.OutputModuleReview_DGV.Columns)
            {
                col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// An index outside 0–479 returns without touching the grid or the stored index.
        /// </summary>
        public void ReportFullZone_Update(int Zone_IDX)
        {
            if ((Zone_IDX >= 0) && (Zone_IDX < 480))
            {
                this.Zone_IDX = Zone_IDX;
                // The model's collections are re-read on every call, so the grid uses whatever
                // instances the model holds now.
                MyData_Linee = FAPDataModel.GetInstance().Linee;
                MyData_Punti = FAPDataModel.GetInstance().Punti;
                MyData_Zone = FAPDataModel.GetInstance().Zone;
                Punto[,] Punti = MyData_Punti.Punti;
                Linea[] Linee = MyData_Linee.Linee;
                string[] int_mod_Table_Info = new string[5];

                this.MyView.FullZoneReview_DGV.SuspendLayout();
                this.MyView.FullZoneReview_DGV.AutoSize = false;
                this.MyView.FullZoneReview_DGV.Rows.Clear();
                foreach (Linea L in Linee)
                {
                    for (int Pnt_Idx = 0; Pnt_Idx < 128; Pnt_Idx++)
                    {
                        // A point is listed when its zone matches and its type is neither absent
                        // nor output module; output modules appear in the second grid instead.
                        if ((Punti[L.ID - 1, Pnt_Idx].Zona == this.Zone_IDX) && (Punti[L.ID - 1, Pnt_Idx].Tipo.Value != Punto.Tipo_e._00_Non_presente) && (Punti[L.ID - 1, Pnt_Idx].Tipo.Value != Punto.Tipo_e._03_Modulo_Uscita))
                        {
                            int_mod_Table_Info[0] = L.ID.ToString("D2"); ;
                            int_mod_Table_Info[1] = Punti[L.ID - 1, Pnt_Idx].ID.ToString("D2");
                            int_mod_Table_Info[2] = Punti[L.ID - 1, Pnt_Idx].GetTypeName();
                            int_mod_Table_Info[3] = Punti[L.ID - 1, Pnt_Idx].Descrizione;
                            this.MyView.FullZoneReview_DGV.Rows.Add(int_mod_Table_Info);
                        }
                    }
                }
                this.MyView.FullZoneReview_DGV.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                this.MyView.FullZoneReview_DGV.ResumeLayout();
            }
        }
        /// <summary>
        /// Rebuilds the output module grid from GetModuliUscita, with the same 0–479 guard.
        /// </summary>
        private void ReportOutputModules_Update(int Zone_IDX)
        {
            if((Zone_IDX >= 0) && (Zone_IDX < 480))
            {
                List<Punto_03ModuloUscita> ModuliUscita = Associazioni_Punti_Zone.GetModuliUscita(Zone_IDX);
                string[] ModTable_Info = new string[4];

                this.MyView.OutputModuleReview_DGV.SuspendLayout();
                this.MyView.OutputModuleReview_DGV.AutoSize = false;
                this.MyView.OutputModuleReview_DGV.Rows.Clear();
                for (int i = 0; i < ModuliUscita.Count; i++)
                {
                    // Column one is a one-based running number. The module's Linea is zero-based,
                    // so adding 1 gives the same line number the point grid shows: Linea 0 shows
                    // "01".
                    ModTable_Info[0] = (i + 1).ToString("D2"); ;
                    ModTable_Info[1] = (ModuliUscita[i].Linea + 1).ToString("D2");
                    ModTable_Info[2] = ModuliUscita[i].ID.ToString("D2");
                    ModTable_Info[3] = ModuliUscita[i].Descrizione;
                    this.MyView.OutputModuleReview_DGV.Rows.Add(ModTable_Info);
                }
                this.MyView.OutputModuleReview_DGV.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                this.MyView.OutputModuleReview_DGV.ResumeLayout();
            }
        }

        /// <summary>
        /// Puts each character of the localized caption on its own line for a vertical button.
        /// Every character is followed by CR LF, so j advances three slots per character.
        /// </summary>
        public override void ApplyLanguage()
        {
            string ShowTables_string = Language.GetString("ShowTables_Btn");
            char[] SplitButton_Text = new char[128];
            int j = 0;
            for (int i = 0; i < ShowTables_string.Length; i++)
            {
                SplitButton_Text[j] = ShowTables_string[i];
                SplitButton_Text[++j] = '\r';
                SplitButton_Text[++j] = '\n';
                j++;
            }
            // After the loop, j points just past the last CR LF. Remove(j - 2) drops that final
            // pair together with the unused zero characters of the buffer. Example: "AB" fills A,
            // CR, LF, B, CR, LF, j is 6, and Remove(4) leaves "A\r\nB".
            ShowTables_string = new string(SplitButton_Text);
            ShowTables_string = ShowTables_string.Remove(j - 2);
            this.MyView.ShowTables_Btn.Text = ShowTables_string;
        }

        public override void RestoreParams()
        {
            //do nothing
        }

        /// <summary>
        /// This panel holds no configuration, so null is returned.
        /// </summary>
        public override FAPConfigParam StoreParams()
        {
            return null;
        }
    }
}
