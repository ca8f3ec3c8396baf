/*
 * Lets the user assign each of 480 zones to groups of zones. Zones appear as boxes in a 10×10
 * table showing one page of 100 at a time, with row and column labels; the page buttons swap which
 * hundred are shown. The number box picks the current group. Clicking, right-clicking or dragging
 * over boxes selects zones, shows their details and, with the right button, adds them to that
 * group; the default button removes the selected zone from it. Every change to a zone's group list
 * in the shared data model is followed by recoloring all 480 boxes, and group changes are
 * broadcast through the static GrpZoneSelected event.
 */
using System;
using System.Collections.Generic;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataQueries;
using SirFire3.AppEngine.DataTypes;
using SirFire3.GUI.Panels;
using SirFire3.Theme;
using SirFire3.Lang;
using System.Windows.Forms;

namespace SirFire3.Controls.Panels
{
    class Control_Associazioni_Zone_GrpZone : Control_FAPConfigParam
    {
        /// <summary>
        /// Zero-based index of the current group, one less than the number box value. It is static
        /// so other classes can read it, while only this class and its subclasses set it.
        /// </summary>
        public static int SelectedGrpZone_IDX
        {
            get;
            protected set;
        }

        /// <summary>
        /// Zero-based indices of the selected zone and of the zone selected before it; Select uses
        /// the previous one to clear that zone's highlight.
        /// </summary>
        private int SelectedZone_IDX, PrevSelectedZone_IDX;

        private Panel_Associazioni_Zone_GrpZone MyView;
        private Data_Zone MyData_Zone;
        private Data_GrpZone MyData_GrpZone;
        /// <summary>
        /// One box per zone. The box for index i is built with the number i + 1, and its events
        /// report that one-based number, hence the e - 1 in the handlers.
        /// </summary>
        private Zone_Associazioni_UserControl[] Zone_UC;
        /// <summary>
        /// Raised with the zero-based group index after the number box changes.
        /// </summary>
        public static event EventHandler<int> GrpZoneSelected;
        /// <summary>
        /// Pages of 100 zones: PAGE_E_MAX is the page count, 5, and a page's int value times 100 is
        /// its first zone index.
        /// </summary>
        public enum Page_e
        {
            First,
            Second,
            Third,
            Fourth,
            Fifth,
            PAGE_E_MAX
        }

        private Control_Associazioni_Zone_GrpZone_Reports ControlAssTableLines;

        /// <summary>
        /// Column headers 01–10 are shared by all pages; Rows holds the row headers of the page
        /// currently shown.
        /// </summary>
        private Label[] Cols;
        private Label[] Rows;
        private List<Label[]> Pages;

        /// <summary>
        /// Set when a drag with a button held moves across boxes; the next release then selects the
        /// released zone and clears the flag.
        /// </summary>
        private bool sliding;
        /// <summary>
        /// Costruttore della classe di controllo dei parametri della tabella "Associazione zone
        /// a Gruppi di Zone"
        /// </summary>
        public Control_Associazioni_Zone_GrpZone()
        {
            this.MyBaseView = new Panel_Associazioni_Zone_GrpZone();
            // MyView is the same object as MyBaseView, typed as the concrete panel.
            this.MyView = (Panel_Associazioni_Zone_GrpZone)MyBaseView;
            MyData_Zone = FAPDataModel.GetInstance().Zone;
            MyData_GrpZone = FAPDataModel.GetInstance().GrpZone;
            // The companion reports controller drives the tables panel embedded in this view.
            this.ControlAssTableLines = new Control_Associazioni_Zone_GrpZone_Reports(MyView.panel_Ass_Table_Lines1);
            // The three legend panels use the same colors that UpdateTableView gives the boxes.
            MyView.ZDefault_Panel.BackColor = Theme.SirFireTheme.ThemeColors._AssZoneToGrpZone.NotAssociated;
            MyView.ZCorrente_Panel.BackColor = Theme.SirFireTheme.ThemeColors._AssZoneToGrpZone.CurrentGrpZone;
            MyView.ZAltra_Panel.BackColor = Theme.SirFireTheme.ThemeColors._AssZoneToGrpZone.OtherGrpZone;
            Pages = new List<Label[]>();

            // ---- number of Rows and Columns in the block of zones
            Cols = new Label[10];
            // Allocates five row arrays; Rows is only scratch here and is pointed at the shown
            // page later.
            for (int i = 0; i < (int)Page_e.PAGE_E_MAX; i++)
            {
                Rows = new Label[10];
                Pages.Add(Rows);
            }

            // ---- instance of the labels for ROW & Columns
            //each Rows[] and Cols[] initialization with numbering and styling
            for (int i = 0; i < Cols.Length; i++)
            {
                Cols[i] = new Label();
                Cols[i].Text = (i + 1).ToString("D2");
                Cols[i].Anchor = AnchorStyles.None;
            }
            // Row labels continue across pages, ten zones per row: page one gets 01-10 to 91-100
            // and page five 401-410 to 491-500.
            int row_number = 1;
            foreach (Label[] page in Pages)
            {
                Rows = page;
                for (int i = 0; i < Rows.Length; i++)
                {
                    Rows[i] = new Label();
                    Rows[i].Text = row_number.ToString("D2") + "-" + (row_number + 9).ToString("D2");
                    Rows[i].Anchor = AnchorStyles.None;
                    row_number += Rows.Length;
                }
            }
            // Only 480 zones exist, so the last two rows of page five (481-490 and 491-500) get
            // blank labels.
            Label[] LastPage = Pages[(int)Page_e.Fifth];
            LastPage[8].Text = "";
            LastPage[9].Text = "";

            //Initialization of User Control Zone_Associazioni_UserControl
            Zone_UC = new Zone_Associazioni_UserControl[480];
            // The boxes must exist before ZoneUCToTable and RestoreParams run, since both use
            // them.
            for (int i = 0; i < Zone_UC.Length; i++)
            {
                Zone_UC[i] = new Zone_Associazioni_UserControl(i + 1);
                Zone_UC[i].SetLabel(MyData_Zone.Zone[i].GetShortName());
                Zone_UC[i].LeftClick += OnLeftClick;
                Zone_UC[i].RightClick += OnRightClick;
                Zone_UC[i].MouseMoveLeftClicked += OnMouseMoveLeftClicked;
                Zone_UC[i].MouseMoveRightClicked += OnMouseMoveRightClicked;
                Zone_UC[i].LeftClickRelease += OnLeftClickRelease;
                Zone_UC[i].RightClickRelease += OnRightClickRelease;
            }

            SelectedZone_IDX = 0;
            PrevSelectedZone_IDX = 0;
            SelectedGrpZone_IDX = 0;

            ZoneUCToTable(Page_e.First);

            MyView.ShowFirstGroup_Btn.Click += (s, e) => { ZoneUCToTable(Page_e.First); };
            MyView.ShowSecondGroup_Btn.Click += (s, e) => { ZoneUCToTable(Page_e.Second); };
            MyView.ShowThirdGroup_Btn.Click += (s, e) => { ZoneUCToTable(Page_e.Third); };
            MyView.ShowFourthGroup_Btn.Click += (s, e) => { ZoneUCToTable(Page_e.Fourth); };
            MyView.ShowFifthGroup_Btn.Click += (s, e) => { ZoneUCToTable(Page_e.Fifth); };
            MyView.SetZoneToGrpZone.Click += (s, e) => { SetZoneToCurrentGrpZone(); };
            MyView.DefaultZoneGrpZone.Click += (s, e) => { RemoveFromCurrent_GrpZone(); };
            MyView.GrpZone_NUD.ValueChanged += OnGrpZoneChanged;
            this.ApplyLanguage();
            this.ApplyTheme(MyView);
            // Colors every box and fills in the group details from the data model before the panel
            // is first shown.
            this.RestoreParams();
            SirFireTheme.Apply(Cols, false);
            SirFireTheme.Apply(Zone_UC, false);
            foreach (Label[] page in Pages)
            {
                SirFireTheme.Apply(page, false);
            }
            DirtyRegister(MyBaseView);
        }

        #region zone selection handling
        /// <summary>
        /// Takes the list of controls representing zone and sets the right identification
        /// number and the activation properties
        /// </summary>
        /// <param name="page">Page of zones to show in the table</param>
        public void ZoneUCToTable(Page_e page)
        {
            SelectActivePage(page);
            // The table is hidden and its layout suspended while every cell is removed and
            // re-added, so the rebuild is not drawn step by step.
            MyView.TableLayout.SuspendLayout();
            MyView.TableLayout.Visible = false;
            this.MyView.TableLayout.Controls.Clear();
            Rows = Pages[(int)page];
            this.MyView.TableLayout.Controls.Add(MyView.RightClick_Box);    //this is to avoid error in repositioning usercontrols in the tablelayout
            for (int i = 0; i < Cols.Length; i++)
            {
                this.MyView.TableLayout.Controls.Add(Cols[i], i + 1, 0);
            }
            for (int i = 0; i < Rows.Length; i++)
            {
                this.MyView.TableLayout.Controls.Add(Rows[i], 0, i + 1);
            }
            // The page's first zone index is page × 100, so Fourth gives 300; cells are then
            // filled row by row, ten to a row.
            int Zone_Idx = (int)page * 100;
            for (int j = 1; j < (Rows.Length + 1); j++)
            {
                for (int i = 1; i < (Cols.Length + 1); i++)
                {
                    // On page five, indices 480–499 are past the end of Zone_UC. The exception is
                    // swallowed by the empty catch, and those cells stay empty.
                    try
                    {
                        if (Zone_UC[Zone_Idx] != null)
                        {
                            this.MyView.TableLayout.Controls.Add(Zone_UC[Zone_Idx], i, j);
                        }
                    }
                    catch { }
                    Zone_Idx++;
                }
            }
            this.MyView.TableLayout.Visible = true;
            this.MyView.TableLayout.ResumeLayout();
            // Keeps the position within the page: index 123 with page Fifth chosen becomes 423,
            // while position 85 on page five gives 485, which Select clamps to 479.
            Select(SelectedZone_IDX % 100 + (int)page * 100);
        }

        /// <summary>
        /// The array order must match Page_e, since each page's int value indexes its button.
        /// </summary>
        private void SelectActivePage(Page_e ActivePage)
        {
            Button[] buttons = { MyView.ShowFirstGroup_Btn, MyView.ShowSecondGroup_Btn,
                MyView.ShowThirdGroup_Btn, MyView.ShowFourthGroup_Btn, MyView.ShowFifthGroup_Btn };
            for (Page_e i = Page_e.First; i < Page_e.PAGE_E_MAX; i++)
            {
                if (i != ActivePage)
                {
                    buttons[(int)i].BackColor = SirFireTheme.ThemeColors.LightGrey;
                }
                else
                {
                    buttons[(int)i].BackColor = SirFireTheme.ThemeColors.Selection;
                }
            }
        }

        /// <summary>
        /// The sender must be the no-scroll-wheel number box. Its one-based value becomes the
        /// zero-based group index, then details, colors and listeners are updated in that order.
        /// </summary>
        private void OnGrpZoneChanged(object sender, EventArgs e)
        {
            SelectedGrpZone_IDX = (int)((GUI.Controls.NumericUpDownNoScrollWheel)sender).Value - 1;
            ShowGrpZoneDetails();
            UpdateTableView();
            if (GrpZoneSelected != null)
            {
                GrpZoneSelected(this, SelectedGrpZone_IDX);
            }
        }

        private void ShowGrpZoneDetails()
        {
            // Only group indices below 240 are shown; for others, the three text boxes keep their
            // previous text.
            if (SelectedGrpZone_IDX < 240)
            {
                MyView.AssZoneGrpZone_Descrizione_TB.Text = MyData_GrpZone.GrpZone[SelectedGrpZone_IDX].Descrizione;
                MyView.AssZoneGrpZone_Tipo_TB.Text = MyData_GrpZone.GrpZone[SelectedGrpZone_IDX].GetTypeName();
                if (MyData_GrpZone.GrpZone[SelectedGrpZone_IDX].Escluso == true)
                {
                    MyView.AssZoneGrpZone_Esclusa_TB.Text = Language.GetString("Associazioni_GrpZoneEscluso");
                }
                else
                {
                    MyView.AssZoneGrpZone_Esclusa_TB.Text = Language.GetString("Associazioni_GrpZoneIncluso");
                }
            }
        }

        public override void OnShown()
        {
            ShowGrpZoneDetails();
        }

        /// <summary>
        /// e is the one-based number of the box released. Without a preceding drag, the click
        /// handler has already selected that zone.
        /// </summary>
        private void OnLeftClickRelease(object sender, int e)
        {
            if (sliding)
            {
                Select(e - 1);
            }
            sliding = false;
        }

        private void OnRightClickRelease(object sender, int e)
        {
            OnLeftClickRelease(sender, e);
        }
        /// <summary>
        /// During a left-button drag, only the details of the zone under the pointer are shown. The
        /// highlight is cleared, but SelectedZone_IDX stays unchanged until release.
        /// </summary>
        private void OnMouseMoveLeftClicked(object sender, int e)
        {
            if (e != SelectedZone_IDX - 1)
            {
                Zone_UC[SelectedZone_IDX].DeSelectBox();
                sliding = true;
            }
            ShowZoneDetails(e - 1);
        }

        /// <summary>
        /// During a right-button drag, each zone passed over becomes the selected zone and is added
        /// to the current group, so one stroke assigns a run of zones.
        /// </summary>
        private void OnMouseMoveRightClicked(object sender, int e)
        {
            if (e != SelectedZone_IDX - 1)
            {
                Zone_UC[SelectedZone_IDX].DeSelectBox();
                sliding = true;
            }
            PrevSelectedZone_IDX = SelectedZone_IDX;
            SelectedZone_IDX = e - 1;
            SetZoneToCurrentGrpZone();
        }

        private void OnLeftClick(object sender, int e)
        {
            Select(e - 1);
        }

        /// <summary>
        /// A right click selects the zone and adds it to the current group.
        /// </summary>
        private void OnRightClick(object sender, int e)
        {
            Select(e - 1);
            SetZoneToCurrentGrpZone();
        }

        /// <summary>
        /// Groups are listed as one-based three-digit numbers, each followed by ", ": a zone in
        /// groups 0 and 11 shows "001, 012, ". With no groups, the label is cleared.
        /// </summary>
        private void ShowZoneDetails(int Zone_IDX)
        {
            this.MyView.AssocDescription_TB.Text = MyData_Zone.Zone[Zone_IDX].Descrizione;
            this.MyView.Zona_Tipo_Lbl.Text = MyData_Zone.Zone[Zone_IDX].GetTypeName();
            this.MyView.Zona_Modo_Lbl.Text = MyData_Zone.Zone[Zone_IDX].GetModeName();
            Zona z = MyData_Zone.Zone[Zone_IDX];
            string text = "";
            if (z.GrpZone.Count > 0)
            {
                foreach (int gia_ass in z.GrpZone)
                {
                    text += (gia_ass + 1).ToString("D3") + ", ";
                }
            }
            this.MyView.Zona_Associati_Lbl.Text = text;
        }

        /// <summary>
        /// Adds the current group only if the zone lacks it, so a repeated click changes nothing.
        /// AssociateZone's result decides the add; on false, a message box is shown and the zone's
        /// list is left as it was.
        /// </summary>
        private void SetZoneToCurrentGrpZone()
        {
            if (!MyData_Zone.Zone[SelectedZone_IDX].GrpZone.Contains(SelectedGrpZone_IDX))
            {
                bool Success = Control_GrpZone.AssociateZone(SelectedGrpZone_IDX);
                if (Success == true)
                {
                    MyData_Zone.Zone[SelectedZone_IDX].GrpZone.Add(SelectedGrpZone_IDX);
                }
                else
                {
                    MessageBox.Show("Maximum Number Reached!");
                }
            }
            ShowZoneDetails(SelectedZone_IDX);
            UpdateTableView();
        }

        /// <summary>
        /// Drops the current group from the selected zone's list, then refreshes the details and
        /// the colors.
        /// </summary>
        private void RemoveFromCurrent_GrpZone()
        {
            MyData_Zone.Zone[SelectedZone_IDX].GrpZone.Remove(SelectedGrpZone_IDX);
            ShowZoneDetails(SelectedZone_IDX);
            UpdateTableView();
        }

        /// <summary>
        /// Relabels and recolors all 480 boxes: no group, current group, or other groups only. The
        /// current group is read from the number box, whose value is SelectedGrpZone_IDX + 1.
        /// </summary>
        private void UpdateTableView()
        {
            int Gruppo = (int)MyView.GrpZone_NUD.Value - 1;
            for (int i = 0; i < Zone_UC.Length; i++)
            {
                Zone_UC[i].SetLabel(MyData_Zone.Zone[i].GetShortName());
                Zona z = MyData_Zone.Zone[i];
                if (z.GrpZone.Count == 0)
                {
                    Zone_UC[i].SetNotPresent();
                }
                else
                {
                    if (z.GrpZone.Contains(Gruppo))
                    {
                        Zone_UC[i].SetCurrentGrpZone();
                    }
                    else
                    {
                        Zone_UC[i].SetOtherGrpZone();
                    }
                }

            }
        }

        #endregion
        public override void ApplyLanguage()
        {
            Label = Language.GetString("Config_Tab_AssociaZoneAGruppi");
            this.Text = Label;
            base.ApplyLanguage(MyView);
        }

        /// <summary>
        /// Only the upper bound is clamped, so 485 becomes 479. The previous box is deselected only
        /// when the index changes, so reselecting the same zone keeps its highlight.
        /// </summary>
        private void Select(int Zone_IDX)
        {
            if (Zone_IDX >= Zone_UC.Length)
            {
                Zone_IDX = Zone_UC.Length - 1;
            }
            MyData_Zone = FAPDataModel.GetInstance().Zone;
            PrevSelectedZone_IDX = SelectedZone_IDX;
            SelectedZone_IDX = Zone_IDX;
            MyView.Zona_NUM.Text = (SelectedZone_IDX + 1).ToString("D3");
            if (PrevSelectedZone_IDX != SelectedZone_IDX)
            {
                Zone_UC[PrevSelectedZone_IDX].DeSelectBox();
            }
            Zone_UC[SelectedZone_IDX].SelectBox();
            ShowZoneDetails(Zone_IDX);
        }

        /// <summary>
        /// Re-reads both collections from the data model and redraws colors and group details; the
        /// selected zone and page are left unchanged.
        /// </summary>
        public override void RestoreParams()
        {
            MyData_Zone = FAPDataModel.GetInstance().Zone;
            MyData_GrpZone = FAPDataModel.GetInstance().GrpZone;
            UpdateTableView();
            ShowGrpZoneDetails();

        }

        /// <summary>
        /// Returns the base class's MyBaseData, which nothing in this class assigns.
        /// </summary>
        public override FAPConfigParam StoreParams()
        {
            return MyBaseData;
        }
    }
}
