/*
 * Page for linking output modules on a line to group zones. A grid of 128 boxes shows the points
 * of the selected line and colours each output module by whether it is in the current group zone,
 * in another one, or in none. The group-zone spinner, the line combo box, and mouse clicks or
 * drags update the static SelectedLine_IDX and SelectedGrpZone_IDX and the instance's selected
 * point. Association changes go through Control_Punti, and then the grid is recoloured from the
 * data model. The static GrpZoneSelected event passes the new group-zone index to the companion
 * reports control, which lists the output modules in that group zone. StoreParams returns
 * MyBaseData unchanged, so the page saves nothing of its own.
 */
using SirFire3.GUI;
using SirFire3.AppEngine.DataModel;
using System;
using System.Windows.Forms;
using SirFire3.GUI.Panels;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Theme;
using SirFire3.Lang;
using SirFire3.Controls;
using System.Collections.Generic;
using SirFire3.GUI.Controls;

namespace SirFire3.Controls.Panels
{
    class Control_Associazioni_MU_GrpZone : Control_FAPConfigParam
    {
        /// <summary>
        /// Zero-based index into the 128 points of the selected line; PrevSelectedPoint_IDX keeps
        /// the earlier index so its box can be deselected.
        /// </summary>
        private int SelectedPoint_IDX = 0;
        private int PrevSelectedPoint_IDX = 0;
        /// <summary>
        /// Static so the reports control can read the current group zone when its tables are
        /// opened; the index is zero-based and the spinner shows it plus one.
        /// </summary>
        public static int SelectedGrpZone_IDX { get; protected set; }
        public static int SelectedLine_IDX { get; protected set; }

        Panel_Associazioni_MU_GrpZone MyView = null;
        Data_Linee MyData_Linee = null;
        Data_Punti MyData_Punti = null;
        Data_GrpZone MyData_GrpZone = null;

        Punti_Associazioni_UserControl[] Punto_UC = null;

        Control_Associazioni_MU_GrpZone_Reports ControlAssTableLines = null;

        /// <summary>
        /// Raised with the zero-based group-zone index each time the spinner changes.
        /// </summary>
        public static event EventHandler<int> GrpZoneSelected = null;
        /// <summary>
        /// Set while the pointer is dragged across boxes with a button held; on release, the box
        /// under the pointer is selected only if such a drag happened.
        /// </summary>
        private bool sliding = false;

        //Costruttore
        public Control_Associazioni_MU_GrpZone()
        {
            MyBaseView = new Panel_Associazioni_MU_GrpZone();
            MyView = (Panel_Associazioni_MU_GrpZone)MyBaseView;

            MyData_Linee = FAPDataModel.GetInstance().Linee;
            MyData_Punti = FAPDataModel.GetInstance().Punti;
            MyData_GrpZone = FAPDataModel.GetInstance().GrpZone;
            ControlAssTableLines = new Control_Associazioni_MU_GrpZone_Reports(MyView.panel_Ass_Table_Lines1);

            MyView.ZNonAssegnato_Panel.BackColor = SirFireTheme.ThemeColors._AssMUToGrpZone.NotAssociated;
            MyView.ZCorrente_Panel.BackColor = SirFireTheme.ThemeColors._AssMUToGrpZone.CurrentGrpZone;
            MyView.ZAltri_Panel.BackColor = SirFireTheme.ThemeColors._AssMUToGrpZone.OtherGrpZone;

            // Boxes are numbered 1 to 128, and their first labels are read from the line in
            // SelectedLine_IDX at this moment; UpdateTableView relabels every box later.
            Punto_UC = new Punti_Associazioni_UserControl[128];
            for (int x = 0; x < Punto_UC.Length; x++)
            {
                Punto_UC[x] = new Punti_Associazioni_UserControl(x + 1);
                Punto_UC[x].SetLabel(MyData_Punti.Punti[SelectedLine_IDX, x].GetTypeID());
                Punto_UC[x].LeftClick += OnLeftClick;
                Punto_UC[x].RightClick += OnRightClick;
                Punto_UC[x].MouseMoveLeftClicked += OnMouseMoveLeftClicked;
                Punto_UC[x].MouseMoveRightClicked += OnMouseMoveRightClicked;
                Punto_UC[x].LeftClickRelease += OnLeftClickRelease;
                Punto_UC[x].RightClickRelease += OnRightClickRelease;
            }
            SelectedPoint_IDX = 0;
            PrevSelectedPoint_IDX = 0;
            SelectedGrpZone_IDX = 0;
            SelectedLine_IDX = 0;

            // Fills columns 1 to 10 of rows 1 to 13 row by row, so point 1 sits at column 1, row 1
            // and point 11 starts row 2; of the 130 cells, the last two stay empty because i stops
            // adding at 128.
            int i = 0;
            for (int y = 1; y < 14; ++y)
                for (int x = 1; x < 11; ++x)
                {
                    // An exception from Add is written to the console and the loop goes on, with i
                    // still advanced.
                    try
                    {
                        if (i < 128)
                            MyView.TableLayout.Controls.Add(Punto_UC[i], x, y);
                    }
                    catch
                    {
                        Console.WriteLine("Exception Expected. No issue");
                    }
                    i++;
                }

            MyView.Associazioni_RemoveFromCurrentGrpZone.Click += delegate(Object s, EventArgs e)
            {
                RemovePointFromCurrentGrpZone();
            };
            MyView.Associazioni_AddToCurrentGrpZone.Click += delegate(Object s, EventArgs e)
            {
                SetPointToCurrentGrpZone();
            };

            // The spinner shows group zones one-based, and OnGrpZoneChanged converts its value to
            // an index.
            MyView.Punti_NUD.ValueChanged += OnGrpZoneChanged;
            MyView.Lines_CB.SelectedValueChanged += OnLineChanged;

            UpdateLineView();

            ApplyLanguage();
            ApplyTheme(MyView);

            RestoreParams();

            // Registered after the initial texts are set, so constructor setup does not raise
            // Dirty.
            DirtyRegister(MyBaseView);
        }

        private void OnGrpZoneChanged(Object sender, EventArgs e)
        {
            // Example: a spinner value of 1 gives index 0.
            SelectedGrpZone_IDX = (int)((NumericUpDownNoScrollWheel)sender).Value - 1;
            UpdateGrpZoneDetails();
            UpdateTableView();
            // Listeners are notified after the details and the grid already show the new group
            // zone.
            if (GrpZoneSelected != null)
                GrpZoneSelected(this, SelectedGrpZone_IDX);
        }

        private void UpdateGrpZoneDetails()
        {
            // Indices of 240 or more leave the detail boxes unchanged; 240 is also the bound used
            // by the reports control.
            if (SelectedGrpZone_IDX < 240)
            {
                MyView.GrpPunti_Descrizione_TB.Text = MyData_GrpZone.GrpZone[SelectedGrpZone_IDX].Descrizione;
                MyView.GrpPunti_Tipo_TB.Text = MyData_GrpZone.GrpZone[SelectedGrpZone_IDX].GetTypeName();
                if (MyData_GrpZone.GrpZone[SelectedGrpZone_IDX].Escluso)
                {
                    MyView.ZoneForm_Esclusa.Text = Language.GetString("GrpPuntiForm_Esclusa");
                }
                else
                {
                    MyView.ZoneForm_Esclusa.Text = Language.GetString("GrpPuntiForm_Incluso");
                }
            }
        }

        private void OnLineChanged(Object sender, EventArgs e)
        {
            if (((ComboBoxNoScrollWheel)sender).SelectedIndex >= 0)
            {
                // The combo items are one-based line numbers (see OnShown), so the text "3"
                // selects line index 2.
                int i = int.Parse(((ComboBoxNoScrollWheel)sender).Text) - 1;
                SetCurrentLine(i);
            }
        }

        /// <summary>
        /// Rebuilds the combo from the active lines, turning each zero-based index into its
        /// one-based label in place while recording where the current line sits. Example: active
        /// lines [0, 2, 5] with SelectedLine_IDX 2 give the items [1, 3, 6] and lin 1.
        /// </summary>
        public override void OnShown()
        {
            //Line combo box data depends on saved config
            List<int> tmpList = Control_Linee.Lines_GetActive();
            int lin = -1;
            for (int i = 0; i < tmpList.Count; ++i)
            {
                if (SelectedLine_IDX == tmpList[i])
                {
                    lin = i;
                }
                tmpList[i]++;
            }
            // Assigning DataSource may select the first item and so run OnLineChanged before lin
            // is applied.
            MyView.Lines_CB.DataSource = tmpList;
            if (tmpList.Count > 0)
            {
                MyView.TableLayout.Visible = true;
                MyView.Commands_Panel.Visible = true;
                MyView.Legend_Panel.Visible = true;
                MyView.panel_Ass_Table_Lines1.Visible = true;
                // Falls back to the first item, then restores the previous line if it is still
                // active; if it is not, the first active line stays selected.
                if (MyView.Lines_CB.SelectedIndex == -1 && tmpList.Count > 0)
                    MyView.Lines_CB.SelectedIndex = 0;

                if (lin != -1)
                    MyView.Lines_CB.SelectedIndex = lin;
            }
            else
            {
                // With no active lines, the grid, the commands, the legend and the reports panel
                // are hidden.
                MyView.TableLayout.Visible = false;
                MyView.Commands_Panel.Visible = false;
                MyView.Legend_Panel.Visible = false;
                MyView.panel_Ass_Table_Lines1.Visible = false;
            }
            // Line and group-zone details are refreshed even when the combo selection did not
            // change.
            UpdateLineView();
            UpdateGrpZoneDetails();
        }

        /// <summary>
        /// A plain click has already selected its box in OnLeftClick; after a drag, the release
        /// selects the point given by the one-based e.
        /// </summary>
        private void OnLeftClickRelease(object sender, int e)
        {
            if (sliding)
            {
                Select(e - 1);
            }
            sliding = false;
        }

        /// <summary>
        /// A right-button release ends a drag the same way as a left one.
        /// </summary>
        private void OnRightClickRelease(object sender, int e)
        {
            OnLeftClickRelease(sender, e);
        }

        /// <summary>
        /// A left drag only previews the details of the hovered point and changes no association.
        /// </summary>
        private void OnMouseMoveLeftClicked(Object sender, int e)
        {
            if (e != SelectedPoint_IDX - 1)
            {
                Punto_UC[SelectedPoint_IDX].DeSelectBox();
                sliding = true;
            }
            ShowPointDetails(e - 1);
        }

        /// <summary>
        /// A right drag makes each hovered point the selected one and adds it to the current group
        /// zone, so sweeping across boxes associates them in turn; points that are not output
        /// modules are skipped by SetPointToCurrentGrpZone.
        /// </summary>
        private void OnMouseMoveRightClicked(Object sender, int e)
        {
            if (e != SelectedPoint_IDX)
            {
                Punto_UC[SelectedPoint_IDX].DeSelectBox();
                sliding = true;
            }
            PrevSelectedPoint_IDX = SelectedPoint_IDX;
            SelectedPoint_IDX = e - 1;
            SetPointToCurrentGrpZone();
        }
        private void OnRemovePointFromCurrentGrpPunti_Click(object sender, EventArgs e)
        {
            RemovePointFromCurrentGrpZone();
        }
        private void OnLeftClick(Object sender, int e)
        {
            Select(e - 1);
        }

        /// <summary>
        /// A right click selects the point and associates it in one step.
        /// </summary>
        private void OnRightClick(Object sender, int e)
        {
            Select(e - 1);
            SetPointToCurrentGrpZone();
        }

        /// <summary>
        /// Lists an output module's group zones as one-based three-digit numbers, each followed by
        /// ", "; zones {0, 11} give "001, 012, ". Any other point type shows an empty list.
        /// </summary>
        private void ShowPointDetails(int Point_IDX)
        {
            MyView.DetailPoint_Lbl.Text = MyData_Punti.Punti[SelectedLine_IDX, Point_IDX].GetTypeID();

            Punto DataPoint = MyData_Punti.Punti[SelectedLine_IDX, Point_IDX];
            string PointText = "";

            if (DataPoint.Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita)
            {
                Punto_03ModuloUscita ModData = (Punto_03ModuloUscita)DataPoint;

                if (ModData.GrpZone.Count > 0)
                {
                    foreach (int i in ModData.GrpZone)
                    {
                        PointText = PointText + (i + 1).ToString("D3") + ", ";
                    }
                }
            }
            MyView.DetailZone_Lbl.Text = PointText;
        }

        private void RemovePointFromCurrentGrpZone()
        {
            // Removal is attempted for any point that is present, not only output modules;
            // Control_Punti changes the data, and then the details and the grid are refreshed.
            if (MyData_Punti.Punti[SelectedLine_IDX, SelectedPoint_IDX].Tipo.Value != Punto.Tipo_e._00_Non_presente)
            {
                Control_Punti.RemoveOutputModuleFromGroupZone(SelectedLine_IDX, SelectedPoint_IDX, SelectedGrpZone_IDX);
                ShowPointDetails(SelectedPoint_IDX);
                UpdateTableView();
            }
        }

        private void SetPointToCurrentGrpZone()
        {
            // Only output modules can be associated; any other point is ignored without a message.
            if (MyData_Punti.Punti[SelectedLine_IDX, SelectedPoint_IDX].Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita)
            {
                SetPointToGrpZone(SelectedPoint_IDX, SelectedGrpZone_IDX);
                ShowPointDetails(SelectedPoint_IDX);
            }
        }

        private void SetPointToGrpZone(int Point_IDX, int GrpPunti_IDX)
        {
            // An existing pair skips the call, so no duplicate is added, and the grid is redrawn
            // either way; the only caller passes SelectedGrpZone_IDX, so the check and the call
            // use the same group zone.
            if (!((Punto_03ModuloUscita)MyData_Punti.Punti[SelectedLine_IDX, Point_IDX]).GrpZone.Contains(GrpPunti_IDX))
            {
                // A false return from Control_Punti is reported to the user as the association
                // limit being reached.
                bool Ret = Control_Punti.AssociateOutputModuleGroupZone(SelectedLine_IDX, Point_IDX, SelectedGrpZone_IDX);
                if (!Ret)
                    MessageBox.Show("Maximum Number Reached!");
            }
            UpdateTableView();
        }

        /// <summary>
        /// Colours every box: an output module is made clickable and marked as in the current zone,
        /// in another zone, or in none (SetNotPresent); every other point type is blanked and made
        /// unclickable.
        /// </summary>
        private void UpdateTableView()
        {
            for (int i = 0; i < Punto_UC.Length; ++i)
            {
                if (MyData_Punti.Punti[SelectedLine_IDX, i].Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita)
                {
                    Punto_UC[i].SetLabel(MyData_Punti.Punti[SelectedLine_IDX, i].Tipo.GetID());
                    Punto_UC[i].Clickable = true;
                    if (((Punto_03ModuloUscita)MyData_Punti.Punti[SelectedLine_IDX, i]).GrpZone.Count > 0)
                    {
                        if (((Punto_03ModuloUscita)MyData_Punti.Punti[SelectedLine_IDX, i]).GrpZone.Contains(SelectedGrpZone_IDX))
                        {
                            Punto_UC[i].SetCurrentGrpZone();
                        }
                        else
                        {
                            Punto_UC[i].SetOtherGrpZone();
                        }
                    }
                    else
                    {
                        Punto_UC[i].SetNotPresent();
                    }
                }
                else
                {
                    Punto_UC[i].SetLabel(" ");
                    Punto_UC[i].SetNotPresent();
                    Punto_UC[i].Clickable = false;
                }
            }
        }

        public override void ApplyLanguage()
        {
            // The label also becomes the tree node's text.
            Label = Language.GetString("TabAssociaAtt_GrpZone_Tab");
            this.Text = Label;
            base.ApplyLanguage(MyView);
        }

        private void Select(int Point_IDX)
        {
            // Punti is read again from the data model on each selection, so the current model
            // contents are used.
            MyData_Punti = FAPDataModel.GetInstance().Punti;
            PrevSelectedPoint_IDX = SelectedPoint_IDX;
            SelectedPoint_IDX = Point_IDX;
            // Shows the point one-based, so index 4 is shown as "005".
            MyView.SelectedPointDetails_NUM.Text = (SelectedPoint_IDX + 1).ToString("D3");
            MyView.AssocDescription_TB.Text = MyData_Punti.Punti[SelectedLine_IDX, SelectedPoint_IDX].Descrizione;
            // The old box is deselected only when it differs, so the same box is not deselected
            // and then reselected.
            if (PrevSelectedPoint_IDX != SelectedPoint_IDX)
            {
                Punto_UC[PrevSelectedPoint_IDX].DeSelectBox();
            }
            Punto_UC[SelectedPoint_IDX].SelectBox();
            ShowPointDetails(Point_IDX);
        }

        /// <summary>
        /// Switching lines keeps the same point index and selects that point again on the new line.
        /// </summary>
        private void SetCurrentLine(int IDX)
        {
            SelectedLine_IDX = IDX;
            UpdateLineView();
            UpdateTableView();
            Select(SelectedPoint_IDX);
        }

        private void UpdateLineView()
        {
            MyData_Linee = FAPDataModel.GetInstance().Linee;
            MyView.LineeTab_LineDescrizione.Text = MyData_Linee.Linee[SelectedLine_IDX].Descrizione;
            if (MyData_Linee.Linee[SelectedLine_IDX].Aperta)
            {
                MyView.LineeTab_LineAperta.Text = Language.GetString("Line_Open");
            }
            else
            {
                MyView.LineeTab_LineAperta.Text = Language.GetString("Line_Loop");
            }
            if (MyData_Linee.Linee[SelectedLine_IDX].Esclusa)
            {
                MyView.LineeTab_LineEsclusa.Text = Language.GetString("Line_Excluded");
            }
            else
            {
                MyView.LineeTab_LineEsclusa.Text = Language.GetString("Line_Included");
            }
        }

        /// <summary>
        /// Fetches all three data sets again, so the page uses what the model holds after a load or
        /// restore, then recolours the grid for the current line and group zone.
        /// </summary>
        public override void RestoreParams()
        {
            MyData_Linee = FAPDataModel.GetInstance().Linee;
            MyData_Punti = FAPDataModel.GetInstance().Punti;
            MyData_GrpZone = FAPDataModel.GetInstance().GrpZone;
            UpdateTableView();
            UpdateGrpZoneDetails();
        }

        public override FAPConfigParam StoreParams()
        {
            //Do not store! Just return the current data...
            return MyBaseData;
        }

    }

    /// <summary>
    /// Control class for Group Zone reports via Assoc interface
    /// </summary>
    public class Control_Associazioni_MU_GrpZone_Reports : Control_FAPConfigParam
    {
        private Panel_Associazioni_MU_GrpZone_Reports MyView;

        /// <summary>
        /// As a Control_FAPConfigParam, its base constructor also registers it with the main
        /// window's lists, where its RestoreParams and StoreParams do nothing; a null panel throws
        /// FAPException, and the table is refilled on every GrpZoneSelected event.
        /// </summary>
        public Control_Associazioni_MU_GrpZone_Reports(Panel_Associazioni_MU_GrpZone_Reports PanelAssTableLines)
        {
            if (PanelAssTableLines != null)
            {
                MyView = PanelAssTableLines;

                MyView.Tables_Panel.Visible = false;
                ReportOutputModules_Init();
                ApplyLanguage();
                ApplyTheme(MyView);

                MyView.ShowTables_Btn.BackColor = SirFireTheme.ThemeColors.Yellow;
                MyView.ShowTables_Btn.Click += ShowTables;
                Control_Associazioni_MU_GrpZone.GrpZoneSelected += OnGrpZoneSelected;
            }
            else
            {
                throw new Exception.FAPException("Null View!", false);
            }
        }

        private void OnGrpZoneSelected(Object sender, int e)
        {
            ReportOutputModules_Update(e);
        }

        /// <summary>
        /// Opening brings the panel to the front and fills the table for the currently selected
        /// group zone; closing sends the panel behind the grid and makes its background
        /// transparent.
        /// </summary>
        private void ShowTables(Object sender, EventArgs e)
        {
            if (MyView.Tables_Panel.Visible == false)
            {
                MyView.Tables_Panel.Visible = true;
                MyView.BringToFront();
                ReportOutputModules_Update(Control_Associazioni_MU_GrpZone.SelectedGrpZone_IDX);
            }
            else
            {
                MyView.Tables_Panel.Visible = false;
                MyView.SendToBack();
                MyView.BackColor = System.Drawing.Color.Transparent;
            }
        }

        private void ReportOutputModules_Init()
        {
            MyView.OutputModuleReview_DGV.RowHeadersVisible = false;
            MyView.OutputModuleReview_DGV.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            MyView.OutputModuleReview_DGV.AllowUserToResizeRows = false;
            // Four columns that cannot be sorted: a row counter, the line, the point ID and the
            // description; rows keep the order in which they are added.
            MyView.OutputModuleReview_DGV.ColumnCount = 4;
            MyView.OutputModuleReview_DGV.Columns[0].Name = Language.GetString("TabAssociaPtiZone_GridTitle1");
            MyView.OutputModuleReview_DGV.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            MyView.OutputModuleReview_DGV.Columns[1].Name = Language.GetString("TabAssociaPtiZone_GridCol1");
            MyView.OutputModuleReview_DGV.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            MyView.OutputModuleReview_DGV.Columns[2].Name = Language.GetString("TabAssociaPtiZone_GridCol2");
            MyView.OutputModuleReview_DGV.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            MyView.OutputModuleReview_DGV.Columns[3].Name = Language.GetString("TabAssociaPtiZone_GridCol3");
            MyView.OutputModuleReview_DGV.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            foreach (DataGridViewColumn col in MyView.OutputModuleReview_DGV.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void ReportOutputModules_Update(int GrpPunti_IDX)
        {
            // Indices outside 0 to 239 leave the table as it is.
            if (GrpPunti_IDX >= 0 && GrpPunti_IDX < 240)
            {
                List<Punto_03ModuloUscita> ModList = AppEngine.DataQueries.Associazioni_Zone_GrpZone.GetModuloUscita(GrpPunti_IDX);
                // One array is refilled for every row, and each Add takes its values at that
                // moment into the new row's cells.
                string[] row = new string[4];
                MyView.OutputModuleReview_DGV.SuspendLayout();
                MyView.OutputModuleReview_DGV.AutoSize = false;
                MyView.OutputModuleReview_DGV.Rows.Clear();
                for (int i = 0; i < ModList.Count; ++i)
                {
                    // Example: the third module, on line index 1 with ID 7, gives the row "03",
                    // "02", "07".
                    row[0] = (i + 1).ToString("D2");
                    row[1] = (ModList[i].Linea + 1).ToString("D2");
                    row[2] = ModList[i].ID.ToString("D2");
                    row[3] = ModList[i].Descrizione;
                    MyView.OutputModuleReview_DGV.Rows.Add(row);
                }
                MyView.OutputModuleReview_DGV.ScrollBars = ScrollBars.Vertical;
                MyView.OutputModuleReview_DGV.ResumeLayout();
            }
        }

        public override void ApplyLanguage()
        {
            // Stacks the caption vertically by putting \r\n after each character and then cutting
            // off the last pair, so "Tab" becomes "T\r\na\r\nb". The 128-char buffer holds
            // captions of up to 42 characters, and Remove(i - 2) also drops the unused nul
            // padding.
            string sTemp = Language.GetString("ShowTables_Btn");
            char[] chars = new char[128];
            int i = 0;

            for (int k = 0; k < sTemp.Length; k++)
            {
                chars[i] = sTemp[k];
                i++;
                chars[i] = '\r';
                i++;
                chars[i] = '\n';
                i++;
            }
            sTemp = new string(chars);
            sTemp = sTemp.Remove(i - 2); // Remove last \r\n
            MyView.ShowTables_Btn.Text = sTemp;
        }

        public override void RestoreParams()
        {
        }

        public override FAPConfigParam StoreParams()
        {
            return null;
        }
    }

}
