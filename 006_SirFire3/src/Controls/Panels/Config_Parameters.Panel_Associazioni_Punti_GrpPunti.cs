/*
 * Provides a settings panel for assigning the 128 points of a line to point groups, and a
 * companion pair of report grids for the selected group. The first class lays out one user control
 * per point in a table. Clicks and drags on those controls select points, and right clicks or
 * right drags add the points to the group chosen in the numeric selector. Changes are written
 * straight into the shared Punti model from the FAPDataModel singleton, then the colours, details
 * and line checkboxes are redrawn. The selected line and group are static so the report class can
 * read them, and a static event tells that class to rebuild its grids whenever the group changes.
 */
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataQueries;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Exception;
using SirFire3.GUI.Controls;
using SirFire3.GUI.Panels;
using SirFire3.Lang;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SirFire3.Controls.Panels
{
    class Control_Associazioni_Punti_GrpPunti : Control_FAPConfigParam
    {
        /// <summary>
        /// Zero-based index of the selected point, used both for Punto_UC and as the second index
        /// of the Punti array; the previous value is kept so that Select can unhighlight the old
        /// box.
        /// </summary>
        private int SelectedPoint_IDX;
        private int PrevSelectedPoint_IDX;

        /// <summary>
        /// Zero-based group index, always the GrpPunti_NUD value minus one; static so the report
        /// class can read it when its tables are opened.
        /// </summary>
        public static int SelectedGrpPunti_IDX { get; protected set; }
        /// <summary>
        /// Zero-based line index and the first index of the Punti array; the line combo shows it
        /// plus one.
        /// </summary>
        public static int SelectedLine_IDX { get; protected set; }

        private Panel_Associazioni_Punti_GrpPunti MyView;

        private Data_Linee MyData_Linee;
        private Data_Punti MyData_Punti;
        private Data_GrpPunti MyData_GrpPunti;

        /// <summary>
        /// One control per point: element i shows point i and was built with number i + 1, so every
        /// event handler below subtracts one from the number it receives.
        /// </summary>
        private Punti_Associazioni_UserControl[] Punto_UC;

        private Control_Associazioni_Punti_GrpPunti_Reports ControlAssTableLines;

        /// <summary>
        /// Set during a held-button drag once the pointer leaves the selected point; the next
        /// button release then selects the point it carries and clears the flag.
        /// </summary>
        private bool sliding;

        /// <summary>
        /// Raised with the zero-based group index after a group change; the report class subscribes
        /// to it so its grids follow the selection.
        /// </summary>
        public static event EventHandler<int> GrpPuntiSelected;

        public Control_Associazioni_Punti_GrpPunti() : base()
        {
            //Initialize all values: data model should be already initialized by main form
            MyBaseView = new Panel_Associazioni_Punti_GrpPunti();
            MyView = (Panel_Associazioni_Punti_GrpPunti)MyBaseView;
            MyData_Linee = FAPDataModel.GetInstance().Linee;
            MyData_Punti = FAPDataModel.GetInstance().Punti;
            MyData_GrpPunti = FAPDataModel.GetInstance().GrpPunti;
            // The report controller subscribes itself to GrpPuntiSelected in its own constructor,
            // so it must exist before any group change fires.
            ControlAssTableLines = new Control_Associazioni_Punti_GrpPunti_Reports(MyView.panel_Ass_Table_Lines1);

            MyView.GNonAssociato_Panel.BackColor = Theme.SirFireTheme.ThemeColors._AssPointToGrpPunti.NotAssociated;
            MyView.GCorrente_Panel.BackColor = Theme.SirFireTheme.ThemeColors._AssPointToGrpPunti.CurrentGrpPunti;
            MyView.GAltri_Panel.BackColor = Theme.SirFireTheme.ThemeColors._AssPointToGrpPunti.OtherGrpPunti;

            //Init the 128 sensors/outputs
            Punto_UC = new Punti_Associazioni_UserControl[128];

            for (int i = 0; i < Punto_UC.Length; i++)
            {
                // Controls are numbered from 1, which is the value their events pass to the
                // handlers.
                Punto_UC[i] = new Punti_Associazioni_UserControl(i + 1);
                // Reads the static line index before it is reset below, so the initial labels come
                // from whatever line that static holds when the constructor runs.
                Punto_UC[i].SetLabel(MyData_Punti.Punti[SelectedLine_IDX, i].GetTypeID());
                //Attach a single event to all controls
                Punto_UC[i].LeftClick += new EventHandler<int>(OnLeftClick);
                Punto_UC[i].RightClick += new EventHandler<int>(OnRightClick);
                Punto_UC[i].MouseMoveLeftClicked += new EventHandler<int>(OnMouseMoveLeftClicked);
                Punto_UC[i].MouseMoveRightClicked += new EventHandler<int>(OnMouseMoveRightClicked);
                Punto_UC[i].LeftClickRelease += new EventHandler<int>(OnLeftClickRelease);
                Punto_UC[i].RightClickRelease += new EventHandler<int>(OnRightClickRelease);
            }

            //Init control values
            SelectedPoint_IDX = 0;
            PrevSelectedPoint_IDX = 0;
            SelectedGrpPunti_IDX = 0;
            SelectedLine_IDX = 0;

            //Start from Bit0
            byte index = 0;
            // Fills the table row by row: rows 1 to 13 and columns 1 to 10 give 130 cells, and
            // only the first 128 receive a control. Point index = (row - 1) * 10 + (column - 1);
            // for example, index 56 (point 57) lands in row 6, column 7.
            for (int i = 1; i < 14; i++)
            {
                for (int j = 1; j < 11; j++)
                {
                    // A failing Add is only written to the console, and the loop goes on to the
                    // next cell.
                    try
                    {
                        if (index < 128)
                        {
                            MyView.TableLayout.Controls.Add(Punto_UC[index], j, i);
                        }
                    }
                    catch
                    {
                        // Exception expected due to the cells not matching with other lines
                        Console.WriteLine("Exception Expected. No issue");
                    }
                    // Advances even after a failed Add, so each point keeps its fixed cell; the
                    // byte reaches at most 130 and cannot overflow.
                    index++;
                }
            }

            //Set click on associate to the current GrpPunti
            MyView.Associazioni_AddToCurrentGrpPunti.Click += (s, e) => { SetPointToCurrentGrpPunti(); };
            //Set click on exclude from current GrpPunti
            MyView.Associazioni_RemoveFromCurrentGrpPunti.Click += (s, e) => { RemoveFromCurrentGrpPunti(); };
            //Set GrpPunti selection change
            MyView.GrpPunti_NUD.ValueChanged += OnGrpPuntiChanged;
            //Set line view on a line selection change
            MyView.Lines_CB.SelectedValueChanged += OnLineChanged;

            //Do first control update
            UpdateLineView();
            //Do first language update
            ApplyLanguage();
            //Do theme update
            ApplyTheme(MyView);
            //Do first gui restore of local/remote values
            RestoreParams();
            //Take settings snapshot
            DirtyRegister(MyBaseView);
        }

        #region Events

        /// <summary>
        /// The selector is one-based, so a value of 5 gives group index 4. The details, point
        /// colours and line checkboxes are refreshed first, and the event is raised last, so the
        /// report grids are rebuilt after this panel.
        /// </summary>
        private void OnGrpPuntiChanged(object sender, EventArgs e)
        {
            SelectedGrpPunti_IDX = (int)((NumericUpDownNoScrollWheel)sender).Value - 1;
            UpdateGrpPuntiDetails();
            UpdateTableView();
            UpdateLineeAssociate();

            //Fire up the Selected GrpPunti event
            GrpPuntiSelected?.Invoke(this, SelectedGrpPunti_IDX);
        }

        /// <summary>
        /// Only indices below 240 are shown; any other value leaves the text boxes as they were.
        /// </summary>
        private void UpdateGrpPuntiDetails()
        {
            if (SelectedGrpPunti_IDX < 240)
            {
                MyView.GrpPunti_Descrizione_TB.Text = MyData_GrpPunti.GrpPunti[SelectedGrpPunti_IDX].Descrizione;
                MyView.GrpPunti_Tipo_TB.Text = MyData_GrpPunti.GrpPunti[SelectedGrpPunti_IDX].GetTypeName();
                if (MyData_GrpPunti.GrpPunti[SelectedGrpPunti_IDX].Escluso)
                {
                    MyView.ZoneForm_Esclusa.Text = Language.GetString("GrpPuntiForm_Esclusa");
                }
                else
                {
                    MyView.ZoneForm_Esclusa.Text = Language.GetString("GrpPuntiForm_Incluso");
                }
            }
        }

        /// <summary>
        /// The combo lists one-based line numbers (see OnShown), so the text is parsed and reduced
        /// by one. A negative SelectedIndex means no item is selected, and the event is then
        /// ignored.
        /// </summary>
        private void OnLineChanged(object sender, EventArgs e)
        {
            if (((ComboBoxNoScrollWheel)sender).SelectedIndex >= 0)
            {
                int NewSelected = int.Parse(((ComboBoxNoScrollWheel)sender).Text) - 1;
                SetCurrentLine(NewSelected);
            }
        }

        /// <summary>
        /// Rebuilds the line combo from the active lines each time the panel is shown, and tries to
        /// keep the line that was selected before. For example, with active lines [0, 2, 5] and
        /// SelectedLine_IDX 2, the combo shows 1, 3, 6, and position 1 is reselected. With no
        /// active lines, the table, commands, legend and report panel are all hidden.
        /// </summary>
        public override void OnShown()
        {
            //On first view show (on Shown method), apply this particular safety check only
            //to populate the GUI with the right data and check that the data
            //is present

            List<Int32> found_lines = Control_Linee.Lines_GetActive();
            int prev_selected_line = -1;
            for (int i = 0; i < found_lines.Count; i++)
            {
                if (Control_Associazioni_Punti_GrpPunti.SelectedLine_IDX == found_lines[i])
                {
                    prev_selected_line = i;
                }
                // The increment comes after the comparison, because the comparison needs the
                // zero-based value while the combo displays one-based numbers.
                found_lines[i]++;
            }

            MyView.Lines_CB.DataSource = found_lines;

            if (found_lines.Count > 0)
            {
                MyView.TableLayout.Visible = true;
                MyView.Commands_Panel.Visible = true;
                MyView.Legend_Panel.Visible = true;
                MyView.panel_Ass_Table_Lines1.Visible = true;
                // Without this, nothing would be selected on first show; the earlier position,
                // when found, overrides it just below.
                if (MyView.Lines_CB.SelectedIndex == -1 && found_lines.Count > 0)
                {
                    //Set selected index to show on start. In this case, associazioni tabelle linee is shown
                    MyView.Lines_CB.SelectedIndex = 0;
                }
                // Restores the earlier line by its position in the new list rather than by its
                // value.
                if (prev_selected_line != -1)
                {
                    MyView.Lines_CB.SelectedIndex = prev_selected_line;
                }
            }
            else
            {
                MyView.TableLayout.Visible = false;
                MyView.Commands_Panel.Visible = false;
                MyView.Legend_Panel.Visible = false;
                MyView.panel_Ass_Table_Lines1.Visible = false;
            }
            // Redraws the line state, group details and checkboxes, whether or not a line was
            // found.
            UpdateLineView();
            UpdateGrpPuntiDetails();
            UpdateLineeAssociate();
        }

        /// <summary>
        /// A release ends a drag: if the drag left the starting point, the point carried by the
        /// release becomes the selection. The flag is cleared in both cases, so a later release
        /// does nothing extra.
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
        /// Right-button releases behave exactly like left-button ones.
        /// </summary>
        private void OnRightClickRelease(object sender, int e)
        {
            OnLeftClickRelease(sender, e);
        }

        /// <summary>
        /// During a left drag, only the details of the point under the pointer are previewed; the
        /// selection indices stay unchanged until release.
        /// </summary>
        private void OnMouseMoveLeftClicked(object sender, int e)
        {
            //This is done to avoid sliding when finishing to a control. Also, don't
            //if we come back to the selected point
            if (e != SelectedPoint_IDX - 1)
            {
                Punto_UC[SelectedPoint_IDX].DeSelectBox();
                sliding = true;
            }
            ShowPointDetails(e - 1);
        }

        /// <summary>
        /// During a right drag, each point passed over becomes the current point and is added to
        /// the selected group, so sweeping across points assigns a whole run. The line checkboxes
        /// are refreshed on every step; the box highlight is not.
        /// </summary>
        private void OnMouseMoveRightClicked(object sender, int e)
        {
            //This is done to avoid sliding when finishing to a control. Also, don't
            //if we come back to the selected point
            if (e != SelectedPoint_IDX - 1)
            {
                Punto_UC[SelectedPoint_IDX].DeSelectBox();
                sliding = true;
            }
            PrevSelectedPoint_IDX = SelectedPoint_IDX;
            SelectedPoint_IDX = e - 1;
            SetPointToCurrentGrpPunti();
            UpdateLineeAssociate();
        }

        /// <summary>
        /// A single left click selects the point without changing any group.
        /// </summary>
        private void OnLeftClick(object sender, int e)
        {
            Select(e - 1);
        }

        /// <summary>
        /// A right click selects the point and then adds it to the group shown in the selector.
        /// </summary>
        private void OnRightClick(object sender, int e)
        {
            Select(e - 1);
            SetPointToCurrentGrpPunti();
        }

        #endregion Events

        #region GUI Updates

        /// <summary>
        /// Shows the point's type ID and its groups as one-based three-digit numbers. For example,
        /// groups {0, 11} give "001, 012, ", and the trailing separator is kept. A point with no
        /// groups shows an empty string.
        /// </summary>
        private void ShowPointDetails(int Point_IDX)
        {
            MyView.DetailPoint_Lbl.Text = MyData_Punti.Punti[SelectedLine_IDX, Point_IDX].GetTypeID();
            Punto MyPunto = MyData_Punti.Punti[SelectedLine_IDX, Point_IDX];
            string joinedString = "";
            if (MyPunto.GrpPunti.Count > 0)
            {
                foreach (int grp in MyPunto.GrpPunti)
                {
                    joinedString += (grp + 1).ToString("D3") + ", ";
                }
            }
            MyView.DetailZone_Lbl.Text = joinedString;
        }

        //GrpPunti methods
        private void SetPointToCurrentGrpPunti()
        {
            // The group is read directly from the selector, which matches SelectedGrpPunti_IDX
            // after any change. The details and all 128 colours are redrawn so the new membership
            // shows at once.
            SetPointToGrpPunti(SelectedPoint_IDX, (int)MyView.GrpPunti_NUD.Value - 1);
            ShowPointDetails(SelectedPoint_IDX);
            UpdateTableView();
        }

        private void RemoveFromCurrentGrpPunti()
        {
            // Removes the point from the selector's group, then redraws in the same way as adding.
            RemovePointFromGrpPunti(SelectedPoint_IDX, (int)MyView.GrpPunti_NUD.Value - 1);
            ShowPointDetails(SelectedPoint_IDX);
            UpdateTableView();
        }

        /// <summary>
        /// Points of type "not present" are never associated. Output modules must pass
        /// AssociateOutputModule and all other points must pass AssociatePoint, and the group is
        /// added to the point only when that check returns true.
        /// </summary>
        private void SetPointToGrpPunti(int Point_IDX, int GrpPunti_IDX)
        {
            if (MyData_Punti.Punti[SelectedLine_IDX, Point_IDX].Tipo.Value != Punto.Tipo_e._00_Non_presente)
            {
                if (MyData_Punti.Punti[SelectedLine_IDX, Point_IDX].Tipo.Value != Punto.Tipo_e._03_Modulo_Uscita)
                {
                    if (Control_GrpPunti.AssociatePoint(GrpPunti_IDX))
                    {
                        MyData_Punti.Punti[SelectedLine_IDX, Point_IDX].GrpPunti.Add(GrpPunti_IDX);
                    }
                }
                else
                {
                    if (Control_GrpPunti.AssociateOutputModule(GrpPunti_IDX))
                    {
                        MyData_Punti.Punti[SelectedLine_IDX, Point_IDX].GrpPunti.Add(GrpPunti_IDX);
                    }
                }
            }
        }

        /// <summary>
        /// Edits only the point's group list on the selected line; no check is run before removing.
        /// </summary>
        private void RemovePointFromGrpPunti(int Point_IDX, int GrpPunti_IDX)
        {
            MyData_Punti.Punti[SelectedLine_IDX, Point_IDX].GrpPunti.Remove(GrpPunti_IDX);
        }

        /// <summary>
        /// Colours every point of the selected line by its membership: no group at all gives the
        /// not-present style, membership in the selected group gives the current style, and any
        /// other membership gives the other-group style. Labels are refreshed from the type ID as
        /// well.
        /// </summary>
        private void UpdateTableView()
        {
            for (int i = 0; i < Punto_UC.Length; i++)
            {
                Punto_UC[i].SetLabel(MyData_Punti.Punti[SelectedLine_IDX, i].Tipo.GetID());
                //Highlight also points that are part of that Grp Punti
                Punto MyPunto = MyData_Punti.Punti[SelectedLine_IDX, i];
                //Check if point is empty
                if (MyPunto.GrpPunti.Count == 0)
                {
                    //we have to set it to not present
                    Punto_UC[i].SetNotPresent();
                }
                else
                {
                    //Check if point is part of current GrpPunti
                    if (MyPunto.GrpPunti.Contains((int)MyView.GrpPunti_NUD.Value - 1))
                    {
                        Punto_UC[i].SetCurrentGrpPunti();
                    }
                    else
                    {
                        Punto_UC[i].SetOtherGrpPunti();
                    }
                }
            }
        }

        /// <summary>
        /// The tab caption and the form text share the same string; the base call then translates
        /// the controls of the view.
        /// </summary>
        public override void ApplyLanguage()
        {
            Label = Language.GetString("Config_Tab_AssociaPtAGruppi");
            this.Text = Label;
            base.ApplyLanguage(MyView);
        }

        #endregion GUI Updates

        #region Business Logic

        /// <summary>
        /// Reloads the points model first, because the model instance can be replaced. Then it
        /// moves the selection, fills the description fields, moves the highlight and shows the
        /// details. When the same point is picked again, the deselect step is skipped and the box
        /// stays highlighted.
        /// </summary>
        private void Select(int Point_IDX)
        {
            //Model may be updated if another language is loaded
            MyData_Punti = FAPDataModel.GetInstance().Punti;

            PrevSelectedPoint_IDX = SelectedPoint_IDX;
            SelectedPoint_IDX = Point_IDX;

            //Set the hidden GUI textboxes
            MyView.SelectedPointDetails_NUM.Text = (SelectedPoint_IDX + 1).ToString("D3");
            MyView.AssocDescription_TB.Text = MyData_Punti.Punti[SelectedLine_IDX, SelectedPoint_IDX].Descrizione;

            //Selezione singola pressione mouse sx. Nessuna azione se si punta lo stesso punto precedente
            if (PrevSelectedPoint_IDX != SelectedPoint_IDX)
            {
                Punto_UC[PrevSelectedPoint_IDX].DeSelectBox();
            }
            Punto_UC[SelectedPoint_IDX].SelectBox();

            ShowPointDetails(Point_IDX);
        }

        /// <summary>
        /// After a line change, the same point index is selected again, so the details and
        /// description fields show that position on the new line.
        /// </summary>
        private void SetCurrentLine(int Line_IDX)
        {
            SelectedLine_IDX = Line_IDX;

            UpdateLineView();
            UpdateTableView();
            Select(SelectedPoint_IDX);
        }

        /// <summary>
        /// Ticks one checkbox for each line that holds the current group. For example, lines [0, 3]
        /// tick boxes 0 and 3. When the list has more than 16 entries, the boxes are left
        /// untouched, and entries outside 0..15 are skipped.
        /// </summary>
        private void UpdateLineeAssociate()
        {
            List<int> ls = Associazioni_Punti_GrpPunti.GetLinesOfGrpPunti(SelectedGrpPunti_IDX);
            if (ls.Count <= 16)
            {
                //Clear checkboxes
                for (int i = 0; i < MyView.LineeAssociate.Length; i++)
                {
                    MyView.LineeAssociate[i].Checked = false;
                }
                //Return checkboxes for each line
                for (int i = 0; i < ls.Count; i++)
                {
                    if (ls[i] < 16 && ls[i] >= 0)
                    {
                        MyView.LineeAssociate[ls[i]].Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the lines model, then shows the description, the open/loop state and the
        /// excluded/included state of the selected line.
        /// </summary>
        private void UpdateLineView()
        {
            MyData_Linee = FAPDataModel.GetInstance().Linee;

            //Show Line State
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

        #endregion Business Logic

        #region Implementation of Interfaces - Shared methods

        /// <summary>
        /// Picks up the current model instances and redraws, so a changed language, theme or loaded
        /// configuration is reflected.
        /// </summary>
        public override void RestoreParams()
        {
            //Restore Model
            MyData_Linee = FAPDataModel.GetInstance().Linee;
            MyData_Punti = FAPDataModel.GetInstance().Punti;
            MyData_GrpPunti = FAPDataModel.GetInstance().GrpPunti;

            //Update GUI when language, theme or anything else might have changed
            UpdateTableView();
            UpdateGrpPuntiDetails();
            UpdateLineeAssociate();
        }

        /// <summary>
        /// Returns the base data unchanged; associations are not collected here, because edits go
        /// straight into the shared Punti model.
        /// </summary>
        public override FAPConfigParam StoreParams()
        {
            return MyBaseData;
        }

        #endregion Implementation of Interfaces - Shared methods
    }

    /// <summary>
    /// Fills two read-only grids for one group: the points on every line that belong to it, and its
    /// output modules. The grids are rebuilt on each GrpPuntiSelected event and when the tables are
    /// opened.
    /// </summary>
    public class Control_Associazioni_Punti_GrpPunti_Reports : Control_FAPConfigParam
    {
        private Panel_Associazioni_Punti_GrpPunti_Reports MyView;

        private Data_Linee MyData_Linee;
        private Data_Punti MyData_Punti;
        private Data_GrpPunti MyData_GrpPunti;

        /// <summary>
        /// Last group index shown in the points grid, kept zero-based.
        /// </summary>
        private int GrpPunti_IDX;

        /// <summary>
        /// Requires a view and throws FAPException otherwise. The tables start hidden and the grids
        /// get their columns before any data arrives. The subscription to the static event ties
        /// this instance to the event for as long as it stays subscribed.
        /// </summary>
        public Control_Associazioni_Punti_GrpPunti_Reports(Panel_Associazioni_Punti_GrpPunti_Reports PanelAssTableLines)
        {
            if (PanelAssTableLines != null)
            {
                this.MyView = PanelAssTableLines;
                FAPDataModel DataModel = SirFire3.AppEngine.DataModel.FAPDataModel.GetInstance();
                GrpPunti_IDX = 0;

                //Load data model
                this.MyData_Linee = FAPDataModel.GetInstance().Linee;
                this.MyData_Punti = FAPDataModel.GetInstance().Punti;
                this.MyData_GrpPunti = FAPDataModel.GetInstance().GrpPunti;

                MyView.Tables_Panel.Visible = false;
                ReportFullZone_Init();
                ReportOutputModules_Init();
                ApplyLanguage();
                ApplyTheme(MyView);

                //Show only its button
                MyView.ShowTables_Btn.BackColor = Theme.SirFireTheme.ThemeColors.Yellow;

                //Hook events
                MyView.ShowTables_Btn.Click += new System.EventHandler(ShowTables);
                Control_Associazioni_Punti_GrpPunti.GrpPuntiSelected += OnGrpPuntiSelected;
            }
            else
            {
                throw new FAPException("Null View!", false);
            }
        }

        /// <summary>
        /// Both grids are rebuilt on each group change, even while the tables are hidden.
        /// </summary>
        private void OnGrpPuntiSelected(object sender, int e)
        {
            ReportFullZone_Update(e);
            ReportOutputModules_Update(e);
        }

        /// <summary>
        /// Toggles the tables. Opening brings the panel to the front and reloads both grids from
        /// the static group index; closing sends it back and makes its background transparent.
        /// </summary>
        private void ShowTables(object sender, EventArgs e)
        {
            if (!MyView.Tables_Panel.Visible)
            {
                MyView.Tables_Panel.Visible = true;
                MyView.BringToFront();
                ReportFullZone_Update(Control_Associazioni_Punti_GrpPunti.SelectedGrpPunti_IDX);
                ReportOutputModules_Update(Control_Associazioni_Punti_GrpPunti.SelectedGrpPunti_IDX);
            }
            else
            {
                MyView.Tables_Panel.Visible = false;
                MyView.SendToBack();
                MyView.BackColor = System.Drawing.Color.Transparent;
            }
        }

        /// <summary>
        /// Sets four fixed columns (line, point, type, description) with no row resizing. Sorting
        /// is disabled so rows stay in line-then-point order.
        /// </summary>
        private void ReportFullZone_Init()
        {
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

            //Disable sorting
            foreach (DataGridViewColumn col in MyView.FullZoneReview_DGV.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// The output module grid starts with a running number column, followed by line, point ID
        /// and description.
        /// </summary>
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

            //Disable sorting
            foreach (DataGridViewColumn col in MyView.OutputModuleReview_DGV.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        public void ReportFullZone_Update(int GrpPunti_IDX)
        {
            if ((GrpPunti_IDX >= 0) && (GrpPunti_IDX < 240))
            {
                //Update Model
                this.GrpPunti_IDX = GrpPunti_IDX;
                this.MyData_Linee = FAPDataModel.GetInstance().Linee;
                this.MyData_Punti = FAPDataModel.GetInstance().Punti;
                this.MyData_GrpPunti = FAPDataModel.GetInstance().GrpPunti;

                Punto[,] Punti = MyData_Punti.Punti;
                Linea[] Linee = MyData_Linee.Linee;
                string[] MyRow = new string[5];

                // Layout is suspended while all rows are cleared and added again, and resumed at
                // the end.
                MyView.FullZoneReview_DGV.SuspendLayout();
                MyView.FullZoneReview_DGV.AutoSize = false;
                MyView.FullZoneReview_DGV.Rows.Clear();

                DataGridView fulldgv = MyView.FullZoneReview_DGV;
                foreach (Linea line in Linee)
                {
                    for (int i = 0; i < 128; i++)
                    {
                        if ((Punti[line.ID - 1, i].GrpPunti.Contains(this.GrpPunti_IDX))
                            && (Punti[line.ID - 1, i].Tipo.Value != Punto.Tipo_e._00_Non_presente)
                            && (Punti[line.ID - 1, i].Tipo.Value != Punto.Tipo_e._03_Modulo_Uscita))
                        {
                            MyRow[0] = line.ID.ToString("D2");
                            MyRow[1] = Punti[line.ID - 1, i].ID.ToString("D2");
                            MyRow[2] = Punti[line.ID - 1, i].GetTypeName();
                            MyRow[3] = Punti[line.ID - 1, i].Descrizione;
                            fulldgv.Rows.Add(MyRow);
                        }
                    }
                }
                MyView.FullZoneReview_DGV.ScrollBars = ScrollBars.Vertical;
                MyView.FullZoneReview_DGV.ResumeLayout();
            }
        }

        /// <summary>
        /// Takes the group's output modules from the association query and numbers them from 01.
        /// Their Linea is zero-based, so 1 is added for display.
        /// </summary>
        private void ReportOutputModules_Update(int GrpPunti_IDX)
        {
            if ((GrpPunti_IDX >= 0) && (GrpPunti_IDX < 240))
            {
                //Update Model
                List<Punto_03ModuloUscita> ModuliUscita = Associazioni_Punti_GrpPunti.GetModuliUscita(GrpPunti_IDX);
                string[] MyRow = new string[4];

                MyView.OutputModuleReview_DGV.SuspendLayout();
                MyView.OutputModuleReview_DGV.AutoSize = false;
                MyView.OutputModuleReview_DGV.Rows.Clear();

                DataGridView fulldgv = MyView.OutputModuleReview_DGV;
                for (int i = 0; i < ModuliUscita.Count; i++)
                {
                    MyRow[0] = (i + 1).ToString("D2");
                    MyRow[1] = (ModuliUscita[i].Linea + 1).ToString("D2");
                    MyRow[2] = ModuliUscita[i].ID.ToString("D2");
                    MyRow[3] = ModuliUscita[i].Descrizione;
                    fulldgv.Rows.Add(MyRow);
                }
                MyView.OutputModuleReview_DGV.ScrollBars = ScrollBars.Vertical;
                MyView.OutputModuleReview_DGV.ResumeLayout();
            }
        }

        /// <summary>
        /// Builds a vertical caption by putting CR LF after each letter in a 128-char buffer. Each
        /// letter uses 3 slots, so the text must be non-empty and at most 42 letters. For "ABC",
        /// arrayIdx ends at 9 and Remove(7) keeps "A\r\nB\r\nC", dropping the last CR LF and the
        /// unused zero chars.
        /// </summary>
        public override void ApplyLanguage()
        {
            string temp = Language.GetString("ShowTables_Btn");
            char[] array = new char[128];
            int arrayIdx = 0;
            //ADD \r\n after each letter
            for (int i = 0; i < temp.Length; i++)
            {
                array[arrayIdx] = temp[i];
                arrayIdx++;
                array[arrayIdx] = '\r';
                arrayIdx++;
                array[arrayIdx] = '\n';
                arrayIdx++;
            }
            temp = new string(array);
            //Remove lastly added \r\n
            temp = temp.Remove(arrayIdx - 2);
            MyView.ShowTables_Btn.Text = temp;
        }

        #region Implementation of Interfaces - Shared methods

        /// <summary>
        /// The report holds no settings: there is nothing to restore, and storing returns null.
        /// </summary>
        public override void RestoreParams()
        {
        }

        public override FAPConfigParam StoreParams()
        {
            return null;
        }

        #endregion Implementation of Interfaces - Shared methods
    }
}
