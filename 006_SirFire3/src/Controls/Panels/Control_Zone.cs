/*
 * Runs the zone configuration tab. It keeps a working array of 480 zone objects, a matching array
 * of grid cell controls, and the shared data model's zone array, and moves zone settings between
 * them. The constructor builds the page labels, creates every zone with its defaults, and wires
 * the page buttons and the selection panel's events. The grid shows one page of 100 cells at a
 * time. Select writes the detail panel's edited zone back into the working array before it
 * switches, then updates the highlights and changes page when needed, while StoreParams and
 * RestoreParams copy the working array to and from the data model.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SirFire3.AppEngine.DataModel;
using SirFire3.Lang;
using SirFire3.GUI.Panels;
using SirFire3.AppEngine.DataTypes;
using SirFire3.AppEngine.DataQueries;

namespace SirFire3.Controls.Panels
{
    public class Control_Zone : Control_FAPConfigParam
    {
        /// <summary>
        /// There are five pages of 100 cells each. PAGE_E_MAX is the page count and also marks "no
        /// page shown yet".
        /// </summary>
        public enum Page_e
        {
            First = 0,
            Second,
            Third,
            Fourth,
            Fifth,
            PAGE_E_MAX
        };
        /// <summary>
        /// Zero-based index into MyZone and Zone_UC, so it is the zone number minus one.
        /// SetZoneType and SetZoneMode use it as their implicit target.
        /// </summary>
        public static int SelectedZone_IDX;
        private static int PrevSelectedZone_IDX;
        /// <summary>
        /// Declared static with new, hiding the base view field, so the static methods can reach
        /// the panel. Each constructor run reassigns it.
        /// </summary>
        private new static Panel_Zone MyView;
        private Data_Zone MyData;
        /// <summary>
        /// Set while the report view hides the table. ZoneUCToTable checks it so that a page switch
        /// does not show the table again.
        /// </summary>
        private static bool ReportVievActive;
        public static bool IsLoadProject;
        public static bool IsUpdateProject;

        /// <summary>
        /// Detail panel for the selected zone. GetZone returns the zone it currently holds,
        /// including the user's edits.
        /// </summary>
        private static Control_Zona_Selection ControlZoneSelection;
        /// <summary>
        /// Cols is one set of column headers shared by all pages. Pages holds ten row labels per
        /// page. Rows is only a scratch reference to one page's labels.
        /// </summary>
        static private Label[] Cols;
        static private Label[] Rows;
        static private List<Label[]> Pages;
        /// <summary>
        /// Starts as PAGE_E_MAX so that the first SelectActivePage call always recolours the page
        /// buttons.
        /// </summary>
        static private Page_e CurrentPage;

        /// <summary>
        /// Working copies of the zones. MyData.Zone in the data model changes only through
        /// SaveZone, UpdateSelectedZona, StoreParams and InitParams.
        /// </summary>
        static private Zona[] MyZone;
        static private Zone_UserControl[] Zone_UC;

        /// <summary>
        /// Static event. Each constructed instance subscribes its own UpdateSelectedZona to it.
        /// </summary>
        static public event EventHandler ForceZonaUpdate;

        private Control_Zone_Reports Ctrl_ZoneReports;
        /// <summary>
        /// Cached result of the point-association check for each zone, refreshed by Update_Table
        /// and SelectedZoneSave. It decides the cell colours.
        /// </summary>
        private static bool[] SelectedZoneHasPointAssociated;

        public Control_Zone() : base()
        {
            MyBaseView = new Panel_Zone();
            MyBaseData = FAPDataModel.GetInstance().Zone;
            MyView = (Panel_Zone)MyBaseView;
            MyData = (Data_Zone)MyBaseData;

            // Labels every 10 zone (01-10, 11-20)
            Pages = new List<Label[]>();

            // Column label (1 to 10)
            Cols = new Label[10];

            // All rows
            for (int i = 0; i < (int)Page_e.PAGE_E_MAX; ++i)
            {
                // Each pass allocates a new array. Rows ends up pointing at the last one and is
                // reassigned further down.
                Rows = new Label[10];
                Pages.Add(Rows);
            }

            // Default page
            CurrentPage = Page_e.PAGE_E_MAX;
            ReportVievActive = false;
            IsLoadProject = false;
            IsUpdateProject = false;

            // Init vars
            MyZone = new Zona[480];
            // There are 480 zones (indices 0–479). The five 100-cell pages span 0–499, so the last
            // 20 cells have no control.
            Zone_UC = new Zone_UserControl[480];

            //Init Ctrl ReportTable

            Ctrl_ZoneReports = new Control_Zone_Reports(MyView.panel_Ass_Table_Lines1);

            // Init Zone View
            ControlZoneSelection = new Control_Zona_Selection(MyView, MyView.panel_ZoneSelection, MyView.panel_ZoneConfiguration);
            // The panel's type and mode choices are applied to whichever zone SelectedZone_IDX
            // points at when the event fires.
            ControlZoneSelection.ZoneTypeSelected += ((s, t) => { SetZoneType(t); });
            ControlZoneSelection.ZoneModeSelected += ((s, m) => { SetZoneMode(m); });
            ForceZonaUpdate += ((s, t) => { UpdateSelectedZona(); });
            // The report control's toggle hides or shows the grid through HydeTable.
            Ctrl_ZoneReports.ActivateReport += HydeTable;
            // Init table local variables
            SelectedZoneHasPointAssociated = new bool[480];

            // Create Labels
            // 1 - 10
            for (int i = 0; i < Cols.Length; ++i)
            {
                Cols[i] = new Label();
                // "D2" pads to two digits, giving 01 to 10.
                Cols[i].Text = (i + 1).ToString("D2");
                Cols[i].Anchor = AnchorStyles.None;
            }


            // 1-10  - 11-20 - 21 - 30 - 30 - 40 - 41 - 50 - 51 - 60 - 61 - 70 - 71 - 80 - 81 - 90 - 91 - 100
            int RowsActive = 1;
            // RowsActive keeps counting across pages, so the Second page's first label is
            // "101-110" and the Fifth page's last two are "481-490" and "491-500".
            foreach (Label[] Row in Pages)
            {
                Rows = Row;

                for (int i = 0; i < Rows.Length; ++i)
                {
                    Rows[i] = new Label();
                    Rows[i].Text = RowsActive.ToString("D2") + "-" + (RowsActive + 9).ToString("D2");
                    Rows[i].Anchor = AnchorStyles.None;
                    RowsActive += Rows.Length;
                }
            }

            // Zones 481–500 do not exist, so the Fifth page's last two row labels are blanked.
            Rows = Pages[(Int32)Page_e.Fifth];
            Rows[8].Text = "";
            Rows[9].Text = "";

            // Create Zona and Zone Views
            for (int i = 0; i < 480; i++)
            {
                // Zones and cells carry one-based numbers (i + 1), while both arrays are indexed
                // from zero.
                MyZone[i] = new Zona_01Antincendio(i + 1);
                Zone_UC[i] = new Zone_UserControl(i + 1);

                Zone_UC[i].MouseDown += Zone_UC[i].OnZone_Click;
            }

            // Zone 001-064 default
            for (int i = 0; i < 64; ++i)
            {
                // SetZoneType and SetZoneMode act on SelectedZone_IDX, so the loop moves that
                // index to reach each zone. Each zone is already fire type, so SetZoneType only
                // refreshes the cell and the panel.
                SelectedZone_IDX = i;

                SetZoneType(Zona.Tipo_e._01_Antincendio);
                SetZoneMode(Zona.Modo_e.SingoloConsenso);
                (MyZone[i] as Zona_01Antincendio).ConfermaAllarme = true;

                (MyData.Zone[i] as Zona_01Antincendio).ConfermaAllarme = true;
            }

            // Zone 064-480 default
            for (int i = 64; i < 480; ++i)
            {
                // MultiploConsenso makes SetZoneMode set Peso to 2 and ConfermaAllarme to true in
                // the working copy only. The data model copies of zones 65–480 are left untouched
                // here.
                SelectedZone_IDX = i;

                SetZoneType(Zona.Tipo_e._01_Antincendio);
                SetZoneMode(Zona.Modo_e.MultiploConsenso);
            }

            // Prepare health table
            PrevSelectedZone_IDX = 0;
            // Reset after the default loops, which left the index at 479 and the panel on zone 480.
            SelectedZone_IDX = 0;
            // The panel must hold zone 0 before the first page is drawn. Otherwise the Select call
            // inside ZoneUCToTable would work against whatever the last default pass left in it.
            ControlZoneSelection.ShowZone(MyZone[0]);
            // Builds the First page, and through its final Select(0 % 100 + 0) highlights cell
            // 001.
            ZoneUCToTable(Page_e.First);

            // Each button rebuilds the grid for its page, even when that page is already shown.
            MyView.ShowFirstGroup_Btn.Click += (s, e) => { ZoneUCToTable(Page_e.First); };
            MyView.ShowSecondGroup_Btn.Click += (s, e) => { ZoneUCToTable(Page_e.Second); };
            MyView.ShowThirdGroup_Btn.Click += (s, e) => { ZoneUCToTable(Page_e.Third); };
            MyView.ShowFourthGroup_Btn.Click += (s, e) => { ZoneUCToTable(Page_e.Fourth); };
            MyView.ShowFifthGroup_Btn.Click += (s, e) => { ZoneUCToTable(Page_e.Fifth); };

            // Colours the legend swatches with the same theme colours the cells use.
            MyView.Zone_NoAss_Pnl.BackColor = Theme.SirFireTheme.ThemeColors._ZoneSelection.Default;
            MyView.Zone_AntincendioAss_Pnl.BackColor = Theme.SirFireTheme.ThemeColors._ZoneSelection.Antincendio;
            MyView.Zone_TecnologicaAss_Pnl.BackColor = Theme.SirFireTheme.ThemeColors._ZoneSelection.Tecnologica;
            MyView.Zone_Esclusa_Pnl.BackColor = Theme.SirFireTheme.ThemeColors._ZoneSelection.Esclusa;

            // Select and Highlight Zone 001
            Select(0);

            ApplyLanguage();
            ApplyTheme(MyView);

            // Styles the labels of every page, including pages not shown yet, because the same
            // label objects are reused on later page switches.
            Theme.SirFireTheme.Apply(Cols, false);
            foreach (Label[] l in Pages)
            {
                Theme.SirFireTheme.Apply(l, false);
            }

            DirtyRegister(MyBaseView);
        }

        /// <summary>
        /// hide = true hides the grid and records the report state. false shows the grid again and
        /// clears that state.
        /// </summary>
        private void HydeTable(object sender, bool hide)
        {
            MyView.TableLayout.Visible = !hide;
            ReportVievActive = hide;
        }

        // Move the UCs in TableLayout and show it 10 by 10
        public static void ZoneUCToTable(Page_e page)
        {
            // Updates CurrentPage and the button colours before the table is rebuilt.
            SelectActivePage(page);

            // Layout is suspended and the table hidden while about 121 controls are re-added. Both
            // are undone at the end.
            MyView.TableLayout.SuspendLayout();
            MyView.TableLayout.Visible = false;

            // Only detaches the previous page's controls. The labels and cells stay in their
            // arrays and are reused.
            MyView.TableLayout.Controls.Clear();

            // Set Rows
            Rows = Pages[(int)page];

            // Move top left corner
            MyView.TableLayout.Controls.Add(MyView.RightClick_Box);

            // Move cols
            for (int i = 0; i < Cols.Length; ++i)
            {
                MyView.TableLayout.Controls.Add(Cols[i], i + 1, 0);
            }

            // Move rows
            for (int i = 0; i < Rows.Length; ++i)
            {
                MyView.TableLayout.Controls.Add(Rows[i], 0, i + 1);
            }

            // Move cell
            int Zone_IDX = 100 * (int)page;

            // Grid row i and column j hold index 100·page + (i−1)·10 + (j−1). For example, on the
            // Third page, row 3 column 5 holds index 224, which is zone 225.
            for (int i = 1; i < Rows.Length + 1; ++i)
            {
                for (int j = 1; j < Cols.Length + 1; ++j)
                {
                    // On the Fifth page the index runs from 400 to 499. Reading Zone_UC at 480 or
                    // above throws, the empty catch swallows it, and Zone_IDX still advances, so
                    // those cells stay empty.
                    try
                    {
                        if (Zone_UC[Zone_IDX] != null)
                        {
                            MyView.TableLayout.Controls.Add(Zone_UC[Zone_IDX], j, i);
                        }
                    }
                    catch
                    {
                    }
                    Zone_IDX++;
                }
            }

            // Display table
            if (!ReportVievActive)
            {
                MyView.TableLayout.Visible = true;
            }

            // Next, the selection moves to the same cell position on the new page. For example,
            // index 137 on the Fourth page becomes 337, and offsets 80–99 on the Fifth page give
            // 480–499, which Select clamps to 479.
            MyView.TableLayout.ResumeLayout();

            // Highlight current selection
            Select(SelectedZone_IDX % 100 + (100 * (int)page));
        }

        private static void SelectActivePage(Page_e ActivePage)
        {
            // When the page is unchanged the button colours are left as they are.
            if (ActivePage == CurrentPage)
                return;

            // The order must match Page_e, because the loop indexes this array with (int)i.
            Button[] PageBtn = { MyView.ShowFirstGroup_Btn, MyView.ShowSecondGroup_Btn, MyView.ShowThirdGroup_Btn, MyView.ShowFourthGroup_Btn, MyView.ShowFifthGroup_Btn };

            for (Page_e i = Page_e.First; i < Page_e.PAGE_E_MAX; ++i)
            {
                if (i == ActivePage)
                {
                    PageBtn[(int)i].BackColor = Theme.SirFireTheme.ThemeColors.Selection;
                    CurrentPage = ActivePage;
                }
                else
                    PageBtn[(int)i].BackColor = Theme.SirFireTheme.ThemeColors.LightGrey;
            }
        }

        private static void SetCurrentPage(int Zone_IDX)
        {
            // Integer division maps an index to its page: 0–99 go to First and 479 goes to Fifth.
            // Select clamps indices, so values never reach 500.
            int Zone_PagenNumber = Zone_IDX / 100;
            Page_e Zone_Page_e = (Page_e)Zone_PagenNumber;

            if (Zone_Page_e == CurrentPage) return;

            ZoneUCToTable(Zone_Page_e);
        }

        #region Zone
        /// <summary>
        /// Stores an externally edited zone at ID − 1 in both the working array and the data model.
        /// For an unknown Tipo, FAPException is thrown before either array changes.
        /// </summary>
        public static void SaveZone(Zona Zone)
        {
            if (Zone != null)
            {
                // Read from the singleton rather than MyData, because this method is static.
                Data_Zone ZoneData = FAPDataModel.GetInstance().Zone;

                int Idx = Zone.ID - 1;

                if (MyZone[Idx].Tipo != Zone.Tipo)
                {
                    if (Zone.Tipo == Zona.Tipo_e._01_Antincendio)
                        MyZone[Idx] = new Zona_01Antincendio(Idx + 1);
                    else if (Zone.Tipo == Zona.Tipo_e._02_Tecnologico)
                        MyZone[Idx] = new Zona_02Tecnologica(Idx + 1);
                    else
                    {
                        Exception.FAPException Ex = new Exception.FAPException("Error in SetZoneType!", true);
                        Ex.Log("ZoneType : " + (byte)(Zone.Tipo), false);
                        throw Ex;
                    }
                }

                if (ZoneData.Zone[Idx].Tipo != Zone.Tipo)
                {
                    if (Zone.Tipo == Zona.Tipo_e._01_Antincendio)
                        ZoneData.Zone[Idx] = new Zona_01Antincendio(Idx + 1);
                    else if (Zone.Tipo == Zona.Tipo_e._02_Tecnologico)
                        ZoneData.Zone[Idx] = new Zona_02Tecnologica(Idx + 1);
                    else
                    {
                        Exception.FAPException Ex = new Exception.FAPException("Error in SetZoneType!", true);
                        Ex.Log("ZoneType : " + (byte)(Zone.Tipo), false);
                        throw Ex;
                    }
                }

                // Each array receives its own ShallowCopy result rather than the caller's Zone
                // object.
                MyZone[Idx] = Zone.ShallowCopy();
                ZoneData.Zone[Idx] = Zone.ShallowCopy();

                // If the saved zone is the selected one, the panel is reloaded so that a later
                // Select does not store its older values back.
                if (Idx == SelectedZone_IDX)
                {
                    ControlZoneSelection.SetZoneType(MyZone[Idx].Tipo);
                    ControlZoneSelection.ShowZone(MyZone[Idx]);
                }

                // If Idx is not the current selection, Select first stores the panel's zone into
                // the previously selected slot.
                Select(Idx);
            }
        }

        /// <summary>
        /// Zone_IDX is zero-based, and the group's one-based ID is converted to zero-based before
        /// it is added to the zone's list.
        /// </summary>
        public static void SetGrpZone(int Zone_IDX, GrpZone GrpZone)
        {
            int GrpZone_IDX = GrpZone.ID - 1;

            MyZone[Zone_IDX].GrpZone.Add(GrpZone_IDX);
            ControlZoneSelection.ShowZone(MyZone[Zone_IDX]);

            Control_GrpZone.SaveGrpZone(GrpZone);
        }

        /// <summary>
        /// A type change replaces the zone object with the other subclass. Only the description and
        /// the six T*_Allarme bytes carry over, and every other field comes from the new object's
        /// constructor.
        /// </summary>
        public static void SetZoneType(Zona.Tipo_e t)
        {
            if (t != MyZone[SelectedZone_IDX].Tipo)
            {
                string Desc = MyZone[SelectedZone_IDX].Descrizione;
                byte T0A1;
                byte T1A1;
                byte T2A1;
                byte T0A2;
                byte T1A2;
                byte T2A2;

                T0A1 = MyZone[SelectedZone_IDX].T0_Allarme1;
                T1A1 = MyZone[SelectedZone_IDX].T1_Allarme1;
                T2A1 = MyZone[SelectedZone_IDX].T2_Allarme1;
                T0A2 = MyZone[SelectedZone_IDX].T0_Allarme2;
                T1A2 = MyZone[SelectedZone_IDX].T1_Allarme2;
                T2A2 = MyZone[SelectedZone_IDX].T2_Allarme2;

                if (t == Zona.Tipo_e._01_Antincendio)
                {
                    MyZone[SelectedZone_IDX] = new Zona_01Antincendio(SelectedZone_IDX + 1);
                }
                else if (t == Zona.Tipo_e._02_Tecnologico)
                {
                    MyZone[SelectedZone_IDX] = new Zona_02Tecnologica(SelectedZone_IDX + 1);
                }
                else
                {
                    Exception.FAPException Ex = new Exception.FAPException("Error in SetZoneType!", true);
                    Ex.Log("ZoneType : " + (byte)(t), false);
                    throw Ex;
                }

                MyZone[SelectedZone_IDX].Descrizione = Desc;
                MyZone[SelectedZone_IDX].T0_Allarme1 = T0A1;
                MyZone[SelectedZone_IDX].T1_Allarme1 = T1A1;
                MyZone[SelectedZone_IDX].T2_Allarme1 = T2A1;
                MyZone[SelectedZone_IDX].T0_Allarme2 = T0A2;
                MyZone[SelectedZone_IDX].T1_Allarme2 = T1A2;
                MyZone[SelectedZone_IDX].T2_Allarme2 = T2A2;
            }

            // The cell is recoloured even when the type did not change.
            Zone_UC[SelectedZone_IDX].SetType(t, SelectedZoneHasPointAssociated[SelectedZone_IDX], MyZone[SelectedZone_IDX].Esclusa, MyZone[SelectedZone_IDX].HaveSlave);

            ControlZoneSelection.SetZoneType(t);

            ControlZoneSelection.ShowZone(MyZone[SelectedZone_IDX]);
        }

        public static void SetZoneMode(Zona.Modo_e m)
        {
            MyZone[SelectedZone_IDX].Modo = m;

            // For fire-type zones, the two multiple-consent modes set Peso to 2 and force
            // ConfermaAllarme on. Other modes set Peso to 1 and leave ConfermaAllarme as it is.
            // Technological zones keep their Peso.
            if (MyZone[SelectedZone_IDX].Tipo == Zona.Tipo_e._01_Antincendio)
            {
                if (m == Zona.Modo_e.MultiploConsenso || m == Zona.Modo_e.MultiploConsensoConTimer)
                {
                    MyZone[SelectedZone_IDX].Peso = 2;
                    (MyZone[SelectedZone_IDX] as Zona_01Antincendio).ConfermaAllarme = true;
                }
                else
                {
                    MyZone[SelectedZone_IDX].Peso = 1;
                }
            }

            Zone_UC[SelectedZone_IDX].SetMode(m, SelectedZoneHasPointAssociated[SelectedZone_IDX], MyZone[SelectedZone_IDX].Esclusa, MyZone[SelectedZone_IDX].HaveSlave);

            ControlZoneSelection.SetZoneMode(m);
            ControlZoneSelection.ShowZone(MyZone[SelectedZone_IDX]);
        }

        /// <summary>
        /// Only the upper bound is clamped, so 600 becomes 479, and a negative index is not
        /// checked.
        /// </summary>
        public static void Select(int Zone_IDX)
        {
            if (Zone_IDX >= MyZone.Length)
                Zone_IDX = MyZone.Length - 1;

            // Update indexes
            PrevSelectedZone_IDX = SelectedZone_IDX;
            SelectedZone_IDX = Zone_IDX;

            if (PrevSelectedZone_IDX != SelectedZone_IDX)
            {
                // Save prev. ControlZoneView in memory
                ControlZoneSelection.ChangeZone();
                // ChangeZone runs first, then the panel's zone replaces the previous slot. This is
                // how panel edits reach the working array, while the data model stays unchanged.
                MyZone[PrevSelectedZone_IDX] = ControlZoneSelection.GetZone();
                ControlZoneSelection.ShowZone(MyZone[SelectedZone_IDX]);
            }


            // A fire-type previous cell loses its border, and other types get
            // HighlightTechnological. If the index did not change, this touches the selected cell
            // itself, and the next line re-highlights it.
            if (MyZone[PrevSelectedZone_IDX].Tipo == Zona.Tipo_e._01_Antincendio)
                Zone_UC[PrevSelectedZone_IDX].DeHighlight();
            else
                Zone_UC[PrevSelectedZone_IDX].HighlightTechnological();

            Zone_UC[SelectedZone_IDX].Highlight();

            //Update table if we are in another Page
            if (SelectedZone_IDX != PrevSelectedZone_IDX)
            {
                // Runs after the type-based call above, so a changed previous cell always ends
                // with DeHighlight.
                Zone_UC[PrevSelectedZone_IDX].DeHighlight();
                // If the page changes, the nested Select gets the index that is already selected,
                // so it stores nothing and only re-highlights. CurrentPage is already updated by
                // then, so the recursion stops.
                SetCurrentPage(SelectedZone_IDX);
                ControlZoneSelection.SetZoneType(MyZone[SelectedZone_IDX].Tipo);
                ControlZoneSelection.SetZoneMode(MyZone[SelectedZone_IDX].Modo);
            }
        }

        /// <summary>
        /// Has an event-handler signature so it can be wired directly to other controls' events. It
        /// raises ForceZonaUpdate for every subscribed instance.
        /// </summary>
        public static void ForceUpdateZone(Object sender, EventArgs e)
        {
            // Update the selecte zona
            ForceZonaUpdate?.Invoke(sender, e);
        }

        public void UpdateSelectedZona()
        {
            // Unlike Select and StoreParams, this takes the panel's zone without calling
            // ChangeZone first, and writes it to both the working array and the data model.
            MyZone[SelectedZone_IDX] = ControlZoneSelection.GetZone().ShallowCopy();
            MyData.Zone[SelectedZone_IDX] = MyZone[SelectedZone_IDX].ShallowCopy();
        }

        public static void SelectedZoneSave()
        {
            MyZone[SelectedZone_IDX] = ControlZoneSelection.GetZone().ShallowCopy();
            // Updates the working copy, the association flag and the cell, but not the data model.
            SelectedZoneHasPointAssociated[SelectedZone_IDX] = Associazioni_Punti_Zone.HasPointAssociated(SelectedZone_IDX);

            Zone_UC[SelectedZone_IDX].SetType(MyZone[SelectedZone_IDX].Tipo, SelectedZoneHasPointAssociated[SelectedZone_IDX], MyZone[SelectedZone_IDX].Esclusa, MyZone[SelectedZone_IDX].HaveSlave);
            Zone_UC[SelectedZone_IDX].SetMode(MyZone[SelectedZone_IDX].Modo, SelectedZoneHasPointAssociated[SelectedZone_IDX], MyZone[SelectedZone_IDX].Esclusa, MyZone[SelectedZone_IDX].HaveSlave);
        }
        #endregion


        public static void HideTable()
        {
            MyView.TableLayout.Visible = false;
        }

        public static void ShowTable()
        {
            MyView.TableLayout.Visible = true;
        }

        #region Control_ZonaParams
        public override void ApplyLanguage()
        {
            // The tab label and text come from the "Config_Tab_Zone" language entry.
            Label = Language.GetString("Config_Tab_Zone");
            Text = Label;
            base.ApplyLanguage(MyView);
        }

        public override void RestoreParams()
        {
            // Fetched again in case the data model's zone object was replaced, for example by a
            // project load.
            MyBaseData = FAPDataModel.GetInstance().Zone;
            MyData = (Data_Zone)MyBaseData;

            for (int i = 0; i < MyData.Zone.Length; ++i)
            {
                // A type mismatch only picks a new object, which the ShallowCopy below replaces
                // anyway. An unknown type is logged rather than thrown.
                if (MyZone[i].GetType() != MyData.Zone[i].GetType())
                {
                    if (MyData.Zone[i].Tipo == Zona.Tipo_e._01_Antincendio)
                        MyZone[i] = new Zona_01Antincendio();
                    else if (MyData.Zone[i].Tipo == Zona.Tipo_e._02_Tecnologico)
                        MyZone[i] = new Zona_02Tecnologica();
                    else
                        LibFAPLogger.FAPLog.App("MyData.Zone[i].Type", LibFAPLogger.FAPLog.Type.NOT_YET_IMPLEMENTED);
                }
                MyZone[i] = MyData.Zone[i].ShallowCopy();
            }

            // The panel switches to the restored version of the selected zone.
            ControlZoneSelection.SetZoneType(MyZone[SelectedZone_IDX].Tipo);
            ControlZoneSelection.ShowZone(MyZone[SelectedZone_IDX]);
        }

        public override FAPConfigParam StoreParams()
        {
            // Pulls pending panel edits into the selected slot first, so they reach the data model
            // in the loop below.
            ControlZoneSelection.ChangeZone();
            MyZone[SelectedZone_IDX] = ControlZoneSelection.GetZone();

            for (int i = 0; i < 480; ++i)
            {
                if (MyZone[i].GetType() != MyData.Zone[i].GetType())
                {
                    if (MyZone[i].Tipo == Zona.Tipo_e._01_Antincendio)
                        MyData.Zone[i] = new Zona_01Antincendio();
                    else if (MyZone[i].Tipo == Zona.Tipo_e._02_Tecnologico)
                        MyData.Zone[i] = new Zona_02Tecnologica();
                    else
                        LibFAPLogger.FAPLog.App("MyData.Zone[i].Type", LibFAPLogger.FAPLog.Type.NOT_YET_IMPLEMENTED);
                }
                MyData.Zone[i] = MyZone[i].ShallowCopy();
            }

            return MyBaseData;
        }

        private void Update_Table()
        {

            // The panel is shown only when the firmware revision is at least 25.
            if (FirmwareVersion.GetRevision() >= 25)
                MyView.tableLayoutPanel5.Visible = true;
            else
                MyView.tableLayoutPanel5.Visible = false;

            // Recomputes every zone's association flag and recolours all 480 cells, including
            // those on pages not shown.
            for (int i = 0; i < 480; i++)
            {
                SelectedZoneHasPointAssociated[i] = Associazioni_Punti_Zone.HasPointAssociated(i);
                Zone_UC[i].SetType(MyZone[i].Tipo, SelectedZoneHasPointAssociated[i], MyZone[i].Esclusa, MyZone[i].HaveSlave);
                Zone_UC[i].SetMode(MyZone[i].Modo, SelectedZoneHasPointAssociated[i], MyZone[i].Esclusa, MyZone[i].HaveSlave);
            }

        }

        public override void InitParams()
        {
            MyBaseData = FAPDataModel.GetInstance().Zone;
            MyData = (Data_Zone)MyBaseData;

            // Resets every working zone to a fresh fire-type object. Modo and Peso are taken from
            // the constructor because SetZoneMode is not called, and only zones 1–64 get
            // ConfermaAllarme.
            for (int i = 0; i < 480; ++i)
            {
                MyZone[i] = new Zona_01Antincendio(i + 1);
            }

            for (int i = 0; i < 64; ++i)
            {
                (MyZone[i] as Zona_01Antincendio).ConfermaAllarme = true;
            }

            // May overwrite the descriptions before the zones are copied to the data model.
            RestoreDefaultParams();


            for (int i = 0; i < 480; ++i)
            {
                if (MyZone[i].GetType() != MyData.Zone[i].GetType())
                {
                    if (MyZone[i].Tipo == Zona.Tipo_e._01_Antincendio)
                        MyData.Zone[i] = new Zona_01Antincendio();
                    else if (MyZone[i].Tipo == Zona.Tipo_e._02_Tecnologico)
                        MyData.Zone[i] = new Zona_02Tecnologica();
                    else
                        Console.WriteLine("???");
                }
                MyData.Zone[i] = MyZone[i].ShallowCopy();
            }

            Update_Table();

            // Points the panel at zone 0 before Select, so the zone Select stores from the panel
            // is this reset zone.
            ControlZoneSelection.ShowZone(MyZone[0]);
            Select(0);
        }

        public override void RestoreDefaultParams()
        {
            // Only when the setting is on do descriptions become "ZONA 1" to "ZONA 480". Otherwise
            // they are left as they are.
            if (Conf.Settings.DefaultLables)
            {
                for (int i = 0; i < 480; ++i)
                {
                    MyZone[i].Descrizione = "ZONA " + (i + 1).ToString();
                }
            }
        }

        public override void OnShown()
        {
            // Each time the tab is shown, the association flags and cell colours are recomputed
            // from Associazioni_Punti_Zone.
            Update_Table();
        }
        #endregion
    }
}
