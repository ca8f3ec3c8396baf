/*
 * Drives the page that assigns each of a line's 128 points to a zone. A grid of point boxes
 * recolours itself from the shared data model to show whether each point sits in the current, the
 * default or another zone; the line is picked in a combo box and the zone in a numeric box. Left
 * clicks select a point and show its details, right clicks or right drags assign points to the
 * current zone, and three buttons set the selected point to the default, current or remembered
 * previous zone. Changes are written both to the model's point array and through Control_Punti.
 * Output modules hold a set of zones rather than one, so most steps branch on that type.
 */
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataQueries;
using SirFire3.AppEngine.DataTypes;
using SirFire3.GUI.Controls;
using SirFire3.GUI.Panels;
using SirFire3.Lang;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SirFire3.Controls.Panels
{
    class Control_Associazioni_Punti_Zone : Control_FAPConfigParam
    {
        //Currently selected zone and line, accessible from outside
        public static int SelectedZone_IDX { get; protected set; }
        /// <summary>
        /// Both are 0-based and static, so every instance and outside reader share them; the
        /// constructor resets both to 0.
        /// </summary>
        public static int SelectedLine_IDX { get; protected set; }

        /// <summary>
        /// 0-based index of the point whose box is highlighted and that the three buttons act on.
        /// </summary>
        private int SelectedPoint_IDX;
        /// <summary>
        /// Point selected just before SelectedPoint_IDX; Select uses it to remove the old box's
        /// highlight.
        /// </summary>
        private int PrevSelectedPoint_IDX;
        /// <summary>
        /// Per line and point (16 × 128), the zone a regular point had before its last change to a
        /// different zone; the Previous button restores it.
        /// </summary>
        private int[,] PrevZones;
        /// <summary>
        /// Raised from OnZoneChanged with the new 0-based zone index, after the page has refreshed.
        /// </summary>
        public static event EventHandler<int> ZoneSelected;

        private Panel_Associazioni_Punti_Zone MyView;
        private Data_Linee MyData_Linee;
        private Data_Punti MyData_Punti;

        private Data_Zone MyData_Zone;

        /// <summary>
        /// One box per point slot on the selected line; slot i is built with number i + 1, and the
        /// handlers subtract 1 from the number an event carries to get the array index.
        /// </summary>
        private Punti_Associazioni_UserControl[] Punto_UC;

        private Control_Associazioni_Punti_Zone_Reports ControlAssTableLines;

        public Control_Associazioni_Punti_Zone()
        {
            MyBaseView = new Panel_Associazioni_Punti_Zone();
            MyView = (Panel_Associazioni_Punti_Zone)MyBaseView;

            MyData_Linee = FAPDataModel.GetInstance().Linee;
            MyData_Punti = FAPDataModel.GetInstance().Punti;
            MyData_Zone = FAPDataModel.GetInstance().Zone;

            ControlAssTableLines = new Control_Associazioni_Punti_Zone_Reports(MyView.panel_Ass_Table_Lines1);

            MyView.TAttuatore_Panel.BackColor = Theme.SirFireTheme.ThemeColors._AssPointToZone.OutputModuleMultipleZones;
            MyView.ZCorrente_Panel.BackColor = Theme.SirFireTheme.ThemeColors._AssPointToZone.CurrentZone;
            MyView.ZDefault_Panel.BackColor = Theme.SirFireTheme.ThemeColors._AssPointToZone.DefaultZone;
            MyView.ZAltra_Panel.BackColor = Theme.SirFireTheme.ThemeColors._AssPointToZone.OtherZone;

            // 128 boxes, matching the second dimension of the point array and of PrevZones.
            Punto_UC = new Punti_Associazioni_UserControl[128];

            for (int i = 0; i < Punto_UC.Length; i++)
            {
                Punto_UC[i] = new Punti_Associazioni_UserControl(i + 1);
                Punto_UC[i].SetLabel(MyData_Punti.Punti[SelectedLine_IDX, i].GetTypeID());

                // Left presses and drags only inspect points, while right presses and drags also
                // assign the current zone.
                Punto_UC[i].LeftClick += OnLeftClick;
                Punto_UC[i].RightClick += OnRightClick;

                Punto_UC[i].MouseMoveLeftClicked += OnMouseMoveLeftClicked;
                Punto_UC[i].MouseMoveRightClicked += OnMouseMoveRightClicked;

                Punto_UC[i].LeftClickRelease += OnLeftClickRelease;
                Punto_UC[i].RightClickRelease += OnRightClickRelease;
            }

            SelectedPoint_IDX = 0;
            PrevSelectedPoint_IDX = 0;
            SelectedZone_IDX = 0;
            SelectedLine_IDX = 0;

            //Initialize the default zone for all points
            //Also set all the "new" zones to default
            PrevZones = new int[16, 128];

            for (int i = 0; i < 16; i++)
            {
                for (int j = 0; j < 128; j++)
                {
                    PrevZones[i, j] = Data_Zone.Default_Zone;
                }
            }

            int puntI = 0;  //Numero dell'array puntuale
            // Fills a 10-column by 13-row area starting at cell (1,1), row by row, so index puntI
            // lands at column puntI % 10 + 1, row puntI / 10 + 1; for example, index 127 goes to
            // column 8, row 13, and the last two of the 130 cells stay empty.
            for (int j = 1; j < 14; j++)
            {
                for (int i = 1; i < 11; i++)
                {
                    try
                    {
                        if (puntI < 128)
                        {
                            MyView.TableLayout.Controls.Add(Punto_UC[puntI], i, j);
                        }
                    }
                    catch
                    {
                        Console.WriteLine("Exception Expected. No issue");
                    }
                    puntI++;
                }
            }

            // The buttons act on SelectedPoint_IDX and SelectedZone_IDX as they are when clicked.
            MyView.SetToDefaultZone_Btn.Click += (sender, e) => { SetPointToDefaultZone(); };
            MyView.SetToCurrentZone_Btn.Click += (sender, e) => { SetPointToCurrentZone(); };
            MyView.SetToPreviousZone_Btn.Click += (sender, e) => { SetPointToPreviousZone(); };
            MyView.TabAssociaPtiZone_SelezionaZona_NUD.ValueChanged += OnZoneChanged;
            MyView.Lines_CB.SelectedValueChanged += OnLineChanged;

            UpdateLineView();
            ApplyLanguage();
            ApplyTheme(MyView);

            // Called after the view is built and themed, so the grid is coloured from the current
            // model.
            RestoreParams();
            DirtyRegister(MyBaseView);
        }

        private void OnZoneChanged(object sender, EventArgs e)
        {
            // The numeric box counts zones from 1 and the stored index from 0, so a value of 5
            // selects index 4.
            SelectedZone_IDX = (int)((NumericUpDownNoScrollWheel)sender).Value - 1;
            UpdateZoneDetails();
            UpdateTableView();
            // Details, grid colours and line checkboxes are refreshed before listeners hear of the
            // change.
            UpdateLineeAssociate();

            if (ZoneSelected != null)
            {
                ZoneSelected(this, SelectedZone_IDX);
            }
        }

        private void UpdateZoneDetails()
        {
            // Only indices up to 480 are shown; above that the fields keep their previous text.
            if (SelectedZone_IDX <= 480)
            {
                MyView.ZoneForm_ZonaNumero_TB.Text = MyData_Zone.Zone[SelectedZone_IDX].Descrizione;
                MyView.ZoneForm_TipoZona_TB.Text = MyData_Zone.Zone[SelectedZone_IDX].GetTypeName();
                if (MyData_Zone.Zone[SelectedZone_IDX].Esclusa)
                {
                    MyView.ZoneForm_Esclusa.Text = Language.GetString("ZoneForm_Esclusa");
                }
                else
                {
                    MyView.ZoneForm_Esclusa.Text = Language.GetString("ZoneForm_Inclusa");
                }
            }
        }

        private void OnLineChanged(object sender, EventArgs e)
        {
            // A negative index means no item is selected, so there is no text to parse.
            if (((ComboBoxNoScrollWheel)sender).SelectedIndex >= 0)
            {
                // The items hold 1-based line numbers (see OnShown), so the text "4" selects line
                // index 3.
                int line = int.Parse(((ComboBoxNoScrollWheel)sender).Text) - 1;
                SetCurrentLine(line);
            }
        }

        public override void OnShown()
        {            
            var lines_active = Control_Linee.Lines_GetActive();
            int index = -1;

            for (int i = 0; i < lines_active.Count; i++)
            {
                if(SelectedLine_IDX == lines_active[i])
                {
                    index = i;
                }
                ++lines_active[i];
            }

            // Binding the list and setting SelectedIndex below can raise SelectedValueChanged,
            // which reaches SetCurrentLine through OnLineChanged.
            MyView.Lines_CB.DataSource = lines_active;

            if (lines_active.Count > 0)
            {
                MyView.TableLayout.Visible = true;
                MyView.Commands_Panel.Visible = true;
                MyView.Legend_Panel.Visible = true;
                MyView.panel_Ass_Table_Lines1.Visible = true;

                //The comboBox index has to be set manually
                //For some reason, it is not fixed automatically.
                //Intended to be set once only at the start.
                if (MyView.Lines_CB.SelectedIndex == -1 && lines_active.Count > 0)
                {
                    MyView.Lines_CB.SelectedIndex = 0;
                }
                // Keeps the previously chosen line when it is still active; otherwise the first
                // active line stays selected.
                if (index != -1)
                {
                    MyView.Lines_CB.SelectedIndex = index;
                }
            }
            else
            {
                // With no active lines, the grid, commands, legend and line table are all hidden.
                MyView.TableLayout.Visible = false;
                MyView.Commands_Panel.Visible = false;
                MyView.Legend_Panel.Visible = false;
                MyView.panel_Ass_Table_Lines1.Visible = false;
            }

            UpdateLineView();
            UpdateZoneDetails();
            UpdateLineeAssociate();
        }

        /// <summary>
        /// Set while a held button moves over the boxes; on release the box given by the release
        /// event is selected, so a drag ends with a selection.
        /// </summary>
        bool sliding;
        private void OnLeftClickRelease(object sender, int e)
        {
            if (sliding == true)
            {
                Select(e - 1);
            }
            sliding = false;
        }

        private void OnRightClickRelease(object sender, int e)
        {
            // A right-button release ends a drag the same way as a left one.
            OnLeftClickRelease(sender, e);
        }

        private void OnMouseMoveLeftClicked(object sender, int e)
        {
            if (e != SelectedPoint_IDX)
            {
                Punto_UC[SelectedPoint_IDX].DeSelectBox();
                sliding = true;
            }

            // A left drag only previews: the hovered point's type and zone are shown and the
            // buttons relabelled, but nothing is assigned and SelectedPoint_IDX is left unchanged.
            ShowPointDetails(e - 1);

            if (MyData_Punti.Punti[SelectedLine_IDX, e - 1].Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita)
            {
                ShowButtons(true);
            }
            else
            {
                ShowButtons(false);
            }
        }

        private void OnMouseMoveRightClicked(object sender, int e)
        {
            if (e != SelectedPoint_IDX)
            {
                Punto_UC[SelectedPoint_IDX].DeSelectBox();
                sliding = true;
            }

            // A right drag assigns each point it passes over to the current zone, one move event
            // at a time, and leaves the last one as the selected point.
            PrevSelectedPoint_IDX = SelectedPoint_IDX;
            SelectedPoint_IDX = e - 1;
            SetPointToCurrentZone();
            UpdateLineeAssociate();
        }

        private void OnLeftClick(object sender, int e)
        {
            Select(e - 1);
        }

        private void OnRightClick(object sender, int e)
        {
            // Select runs first so that SetPointToCurrentZone acts on the clicked point.
            Select(e - 1);
            SetPointToCurrentZone();
        }

        private void ShowButtons(bool IsOutputModule)
        {
            // Output modules have no single previous zone, so the Previous button is hidden and
            // the Default button becomes a remove-from-current-zone action, matching the branch in
            // SetPointToDefaultZone.
            if (IsOutputModule == true)
            {
                MyView.SetToPreviousZone_Btn.Visible = false;
                MyView.SetToDefaultZone_Btn.Text = Language.GetString("Associazioni_RemoveFromCurrentZone");
            }
            else
            {
                MyView.SetToPreviousZone_Btn.Visible = true;
                MyView.SetToDefaultZone_Btn.Text = Language.GetString("Associazioni_SetToDefaultZone");
            }
        }

        private void ShowPointDetails(int Point_IDX)
        {
            // The number and description come from SelectedPoint_IDX, while the type and zone come
            // from Point_IDX; the two differ while a left drag previews a point.
            MyView.SelectedPointDetails_NUM.Text = (SelectedPoint_IDX + 1).ToString("D3");
            MyView.AssocDescription_TB.Text = MyData_Punti.Punti[SelectedLine_IDX, SelectedPoint_IDX].Descrizione;
            MyView.DetailPoint_Lbl.Text = MyData_Punti.Punti[SelectedLine_IDX, Point_IDX].GetTypeID();

            if (MyData_Punti.Punti[SelectedLine_IDX, Point_IDX].Tipo.Value != Punto.Tipo_e._03_Modulo_Uscita)
            {
                // Zones are shown 1-based with three digits: a Zona of 4 shows as "005".
                MyView.DetailZone_Lbl.Text = (MyData_Punti.Punti[SelectedLine_IDX, Point_IDX].Zona + 1).ToString("D3");
            }
            else
            {
                string OutputModuleZones = "";
                Punto_03ModuloUscita OutputModule = MyData_Punti.Punti[SelectedLine_IDX, Point_IDX] as Punto_03ModuloUscita;

                if (OutputModule.Zone.Count > 0)
                {
                    // Each zone is listed 1-based with ", " after it, so zones {0, 2} give "001,
                    // 003, ".
                    foreach (int IDX in OutputModule.Zone.IDX)
                    {
                        OutputModuleZones += (IDX + 1).ToString("D3") + ", ";
                    }
                }
                else
                {
                    // An output module with no zones shows "---".
                    OutputModuleZones = "---";
                }

                MyView.DetailZone_Lbl.Text = OutputModuleZones;
            }
        }

        private void SetPointToDefaultZone()
        {
            if (MyData_Punti.Punti[SelectedLine_IDX, SelectedPoint_IDX].Tipo.Value != Punto.Tipo_e._03_Modulo_Uscita)
            {
                SetPointToZone(SelectedPoint_IDX, Data_Zone.Default_Zone);
            }
            else
            {
                // For an output module, "default" means taking the current zone out of its set
                // rather than setting one zone.
                RemoveOutputModuleFromCurrentZone();
            }
            ShowPointDetails(SelectedPoint_IDX);
            UpdateTableView();
        }

        private void RemoveOutputModuleFromCurrentZone()
        {
            if (MyData_Punti.Punti[SelectedLine_IDX, SelectedPoint_IDX].Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita)
            {
                // Passes the zone chosen in the numeric box to Control_Punti.RemoveZone for this
                // module.
                Control_Punti.RemoveZone(SelectedLine_IDX, SelectedPoint_IDX, SelectedZone_IDX);
            }
        }

        private void SetPointToCurrentZone()
        {
            // Assigns first, then redraws the details and the grid so that both show the new zone.
            SetPointToZone(SelectedPoint_IDX, SelectedZone_IDX);
            ShowPointDetails(SelectedPoint_IDX);
            UpdateTableView();
        }

        private void SetPointToPreviousZone()
        {
            SetPointToPreviousZone(SelectedPoint_IDX);
            ShowPointDetails(SelectedPoint_IDX);
            UpdateTableView();
        }

        private void SetPointToPreviousZone(int Point_IDX)
        {
            // Writes Zona in the Devices page's copy too (Control_Punti.SetZone), as SetPointToZone
            // does, or Save would store the zone back from that copy. PrevZones is not updated.
            Control_Punti.SetZone(SelectedLine_IDX, Point_IDX, PrevZones[SelectedLine_IDX, Point_IDX]);
            MyData_Punti.Punti[SelectedLine_IDX, Point_IDX].Zona = PrevZones[SelectedLine_IDX, Point_IDX];
        }

        private void SetPointToZone(int Point_IDX, int Zone_IDX)
        {
            // A type value of 0 marks an empty slot (UpdateTableView shows it as not present);
            // such slots are never assigned.
            if ((int)MyData_Punti.Punti[SelectedLine_IDX, Point_IDX].Tipo.Value != 0x00)
            {
                if (MyData_Punti.Punti[SelectedLine_IDX, Point_IDX].Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita)
                {
                    // Output modules get no PrevZones entry; the zone goes only to
                    // Control_Punti.SetZone.
                    Control_Punti.SetZone(SelectedLine_IDX, Point_IDX, Zone_IDX);
                }
                else
                {
                    // The undo value is replaced only when the zone really changes, so assigning
                    // the same zone twice keeps the older zone. Example: going from zone 2 to 5
                    // stores 2; assigning 5 again still keeps 2.
                    if (MyData_Punti.Punti[SelectedLine_IDX, Point_IDX].Zona != Zone_IDX)
                    {
                        PrevZones[SelectedLine_IDX, Point_IDX] = MyData_Punti.Punti[SelectedLine_IDX, Point_IDX].Zona;
                    }
                    // Both copies, Control_Punti's and the model's, are written so that they
                    // agree.
                    Control_Punti.SetZone(SelectedLine_IDX, Point_IDX, Zone_IDX);
                    MyData_Punti.Punti[SelectedLine_IDX, Point_IDX].Zona = Zone_IDX;
                }
            }
        }

        //Update user controls based upon point details
        private void UpdateTableView()
        {
            // Colours follow the zone in the numeric box. A regular point in the default zone
            // shows as default unless the default zone is the one selected, in which case it shows
            // as current. An output module shows as default with no zones, as current or other
            // with one zone, and as multiple zones with more than one.
            for (int i = 0; i < Punto_UC.Length; i++)
            {
                Punto_UC[i].SetLabel(MyData_Punti.Punti[SelectedLine_IDX, i].Tipo.GetID());
                if (MyData_Punti.Punti[SelectedLine_IDX, i].Tipo.Value != Punto.Tipo_e._03_Modulo_Uscita)
                {
                    if ((int)MyData_Punti.Punti[SelectedLine_IDX, i].Tipo.Value != 0x00)
                    {
                        if (MyData_Punti.Punti[SelectedLine_IDX, i].Zona == Data_Zone.Default_Zone && MyData_Punti.Punti[SelectedLine_IDX, i].Zona != (int)MyView.TabAssociaPtiZone_SelezionaZona_NUD.Value - 1)
                        {
                            Punto_UC[i].SetDefaultZone();
                        }
                        else if (MyData_Punti.Punti[SelectedLine_IDX, i].Zona == (int)MyView.TabAssociaPtiZone_SelezionaZona_NUD.Value - 1)
                        {
                            Punto_UC[i].SetCurrentZone();
                        }
                        else
                        {
                            Punto_UC[i].SetOtherZone();
                        }
                    }
                    else
                    {
                        Punto_UC[i].SetNotPresent();
                    }
                }
                else
                {
                    Punto_03ModuloUscita OutputModule = MyData_Punti.Punti[SelectedLine_IDX, i] as Punto_03ModuloUscita;
                    if (OutputModule.Zone.Count == 0)
                    {
                        Punto_UC[i].SetDefaultZone();
                    }
                    else if (OutputModule.Zone.Count == 1)
                    {
                        if (OutputModule.Zone.Contains((int)MyView.TabAssociaPtiZone_SelezionaZona_NUD.Value - 1))
                        {
                            Punto_UC[i].SetCurrentZone();
                        }
                        else
                        {
                            Punto_UC[i].SetOtherZone();
                        }
                    }
                    else
                    {
                        Punto_UC[i].SetOutputModuleMultipleZones();
                    }
                }
            }
        }

        #region INHERITANCE_METHODS
        public override void ApplyLanguage()
        {
            // The translated tab caption is used for both Label and Text.
            Label = Language.GetString("Config_Tab_AssociaPtAZone");
            Text = Label;
            ApplyLanguage(MyView);
        }
        #endregion

        private void Select(int IDX)
        {
            //Re-Query the data structure to check for changes
            MyData_Punti = FAPDataModel.GetInstance().Punti;

            PrevSelectedPoint_IDX = SelectedPoint_IDX;
            SelectedPoint_IDX = IDX;

            // When the same point is chosen again, its box is simply selected again without first
            // being cleared.
            if (PrevSelectedPoint_IDX != SelectedPoint_IDX)
            {
                Punto_UC[PrevSelectedPoint_IDX].DeSelectBox();
            }
            Punto_UC[SelectedPoint_IDX].SelectBox();
            ShowPointDetails(IDX);
        }

        private void SetCurrentLine(int Line_IDX)
        {
            // Order matters: the line index is set before the refreshes read it, and the same
            // point index is then re-selected on the new line so that its details are shown.
            SelectedLine_IDX = Line_IDX;
            UpdateLineView();
            UpdateTableView();
            Select(SelectedPoint_IDX);
        }

        private void UpdateLineeAssociate()
        {
            // The checkboxes mirror the lines of the selected zone. A result with more than 16
            // entries leaves them unchanged, and entries outside 0–15 are skipped.
            List<int> lineeAssociate = Associazioni_Punti_Zone.GetLinesOfZone(SelectedZone_IDX);

            if (lineeAssociate.Count <= 16)
            {
                for (int i = 0; i < MyView.LineeAssociate.Length; i++)
                {
                    MyView.LineeAssociate[i].Checked = false;
                }

                for (int i = 0; i < lineeAssociate.Count; i++)
                {
                    if (lineeAssociate[i] < 16 && lineeAssociate[i] >= 0)
                    {
                        MyView.LineeAssociate[lineeAssociate[i]].Checked = true;
                    }
                }
            }
        }

        private void UpdateLineView()
        {
            // Fetched again from the model rather than relying on the cached reference.
            MyData_Linee = FAPDataModel.GetInstance().Linee;
            MyView.LineeTab_LineDescrizione.Text = MyData_Linee.Linee[SelectedLine_IDX].Descrizione;

            // Aperta true is shown as an open line, false as a loop.
            if (MyData_Linee.Linee[SelectedLine_IDX].Aperta == true)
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

        public override void RestoreParams()
        {
            // Fetches all three data sets from the model again before redrawing the grid, the zone
            // details and the line checkboxes.
            MyData_Linee = FAPDataModel.GetInstance().Linee;
            MyData_Punti = FAPDataModel.GetInstance().Punti;
            MyData_Zone = FAPDataModel.GetInstance().Zone;
            UpdateTableView();
            UpdateZoneDetails();
            UpdateLineeAssociate();
        }

        public override FAPConfigParam StoreParams()
        {
            // Assignments are written straight to the model and to Control_Punti as they happen,
            // so this returns the base data as it is.
            return MyBaseData;
        }
    }
}
