/*
 * Manages the editing page for 240 point groups. It keeps a working array of group objects, a tile
 * control for each group laid out ten by ten over three table pages, and a selection panel that
 * edits the group currently selected. Selecting a group writes the panel's contents back into the
 * previously selected slot, loads the new one, and switches the table page when the index falls in
 * another hundred. Type and mode choices from the panel rebuild or update the selected slot and
 * recolour its tile. StoreParams, InitParams, SaveGrpPunti and UpdateSelectedGrpPunti push groups
 * into the shared data model, and RestoreParams pulls them back. Almost all state is static, so
 * the static methods act on the view and arrays of the most recently constructed instance.
 */
using LibFAPLogger;
using System.Windows.Forms;
using System.Collections.Generic;
using SirFire3.Theme;
using SirFire3.Conf;
using SirFire3.GUI.Panels;
using SirFire3.AppEngine.DataModel;
using SirFire3.Exception;
using SirFire3.AppEngine.DataTypes;
using SirFire3.AppEngine.DataQueries;
using SirFire3.Lang;

namespace SirFire3.Controls.Panels
{
    public class Control_GrpPunti : Control_FAPConfigParam
    {
        /// <summary>
        /// Zero-based index that was selected before the latest Select call; Select writes the
        /// panel back into this slot and dehighlights its tile.
        /// </summary>
        private static int PrevSelectedGrpPunti_IDX;
        /// <summary>
        /// Zero-based index, 0 to 239, of the group in the selection panel; SetGrpPuntiType,
        /// SetGrpPuntiMode, SelectedGrpPuntiSave and UpdateSelectedGrpPunti all act on this slot.
        /// </summary>
        public static int SelectedGrpPunti_IDX;

        private static Panel_GrpPunti MyView;
        private Data_GrpPunti MyData;
        private static Control_GrpPunti_Selection ControlGrpPuntiSelection;

        /// <summary>
        /// Column header labels "01" to "10"; they are shared by every table page.
        /// </summary>
        private static Label[] Cols;
        /// <summary>
        /// Row labels of the page being built or shown; the field is reused as a scratch reference
        /// while labels are created.
        /// </summary>
        private static Label[] Rows;
        /// <summary>
        /// Row label arrays indexed by page number, as read by GrpPuntiUCToTable.
        /// </summary>
        private static List<Label[]> Pages;

        public enum Page_e : int { First = 0, Second, Third, PAGE_E_MAX }
        /// <summary>
        /// Starts at PAGE_E_MAX so the first SelectActivePage call always colours the page buttons.
        /// </summary>
        private static Page_e CurrentPage;

        public static bool IsLoadProject;

        /// <summary>
        /// Working groups indexed by ID minus one, edited by this page before being copied into the
        /// data model.
        /// </summary>
        private static GrpPunti[] MyGrpPunti;

        /// <summary>
        /// One tile for each group; the same instances are moved into the table on every page
        /// switch.
        /// </summary>
        private static GrpPunti_UserControl[] GrpPunti_UC;

        private Control_Punti_GrpPunti_Reports Ctrl_GrpPuntiReports;

        /// <summary>
        /// Cached per-group result of HasPointAssociated, passed to the tiles to pick their colour;
        /// refreshed by SelectedGrpPuntiSave and Update_Table.
        /// </summary>
        private static bool[] SelectedGrpPuntiHasPointAssociated;

        #region INITIALIZATION

        public Control_GrpPunti()
        {
            MyBaseView = new Panel_GrpPunti();
            MyBaseData = FAPDataModel.GetInstance().GrpPunti;
            MyView = (Panel_GrpPunti)MyBaseView;
            MyData = (Data_GrpPunti)MyBaseData;

            Pages = new List<Label[]>();
            Cols = new Label[10];

            CurrentPage = Page_e.PAGE_E_MAX;

            IsLoadProject = false;

            for (int i = 0; i < 5; i++)
            {
                Rows = new Label[10];
                Pages.Add(Rows);
            }

            MyGrpPunti = new GrpPunti[240];

            GrpPunti_UC = new GrpPunti_UserControl[240];

            Ctrl_GrpPuntiReports = new Control_Punti_GrpPunti_Reports(MyView.panel_Ass_Table_Lines1);

            ControlGrpPuntiSelection = new Control_GrpPunti_Selection(MyView, MyView.panel_GrpPuntiSelection, MyView.panel_GrpPuntiConfiguration);
            ControlGrpPuntiSelection.GrpPuntiTypeSelected += (s, t) => { SetGrpPuntiType(t); };
            ControlGrpPuntiSelection.GrpPuntiModeSelected += (s, m) => { SetGrpPuntiMode(m); };

            // The handler is bound to this instance, so raising the static event updates this
            // instance's data model from the panel.
            ForceGrpPuntiUpdate += (s, t) =>
            {
                UpdateSelectedGrpPunti();
            };

            SelectedGrpPuntiHasPointAssociated = new bool[240];

            #region Initialize Labels
            for (int i = 0; i < Cols.Length; i++)
            {
                Cols[i] = new Label();
                Cols[i].Text = (i + 1).ToString("D2");
                Cols[i].Anchor = AnchorStyles.None;
            }

            // Index grows by ten per row label across all pages, so the first page reads "01-10"
            // to "91-100" and the second starts at "101-110"; D2 only pads to two digits and does
            // not truncate.
            int Index = 1;
            foreach (var LabelRow in Pages)
            {
                Rows = LabelRow;

                for (int i = 0; i < Rows.Length; i++)
                {
                    Rows[i] = new Label();
                    Rows[i].Text = Index.ToString("D2") + "-" + (Index + 9).ToString("D2");
                    Rows[i].Anchor = AnchorStyles.None;
                    Index += Rows.Length;
                }
            }

            // The third page covers groups 201 to 240, so rows 4 to 9, which would read "241-250"
            // onward, are blanked.
            Label[] Rows1 = Pages[2];
            for (int i = 4; i < Rows1.Length; i++)
            {
                Rows1[i].Text = "";
            }
            #endregion

            for (int i = 0; i < 240; i++)
            {
                MyGrpPunti[i] = new GrpPunti_01Antincendio(i + 1);
                GrpPunti_UC[i] = new GrpPunti_UserControl(i + 1);
                GrpPunti_UC[i].MouseDown += GrpPunti_UC[i].OnGrpPunti_Click;
            }

            // SetGrpPuntiType and SetGrpPuntiMode only act on SelectedGrpPunti_IDX, so the
            // selection is walked across all 240 slots to paint each tile and set each mode to
            // MultiploConsenso.
            for (int i = 0; i < 240; i++)
            {
                SelectedGrpPunti_IDX = i;
                SetGrpPuntiType(GrpPunti.Tipo_e._01_Antincendio);
                SetGrpPuntiMode(GrpPunti.Modo_e.MultiploConsenso);
            }

            // Both indices are reset to 0 after the loop left them at 239, so the Select(0) below
            // sees no change of group; the panel, left on group 240 by the loop, shows group 1.
            PrevSelectedGrpPunti_IDX = 0;
            SelectedGrpPunti_IDX = 0;
            ControlGrpPuntiSelection.ShowGrpPunti(MyGrpPunti[0]);

            GrpPuntiUCToTable(Page_e.First);

            MyView.ShowFirstGroup_Btn.Click += (s, e) => { GrpPuntiUCToTable(Page_e.First); };
            MyView.ShowSecondGroup_Btn.Click += (s, e) => { GrpPuntiUCToTable(Page_e.Second); };
            MyView.ShowThirdGroup_Btn.Click += (s, e) => { GrpPuntiUCToTable(Page_e.Third); };

            MyView.GrpPunti_NoAss_Pnl.BackColor = SirFireTheme.ThemeColors._GrpPuntiSelection.Default;
            MyView.GrpPunti_AntincendioAss_Pnl.BackColor = SirFireTheme.ThemeColors._GrpPuntiSelection.Antincendio;
            MyView.GrpPunti_TecnologicaAss_Pnl.BackColor = SirFireTheme.ThemeColors._GrpPuntiSelection.Tecnologica;
            MyView.GrpPunti_Escluso_Pnl.BackColor = SirFireTheme.ThemeColors._GrpPuntiSelection.Escluso;

            // The index does not change here, so Select only highlights tile 1 and sets the
            // panel's type and mode selectors.
            Select(0);

            ApplyLanguage();
            ApplyTheme(MyView);

            SirFireTheme.Apply(Cols, false);

            foreach (var LabelRow in Pages)
            {
                SirFireTheme.Apply(LabelRow, false);
            }

            DirtyRegister(MyBaseView);
        }
        #endregion

        #region TABLE NAVIGATION
        public static void GrpPuntiUCToTable(Page_e page)
        {
            // SelectActivePage sets CurrentPage before Select runs below, so the SetCurrentPage
            // call inside Select finds the page already current and does not rebuild the table
            // again.
            SelectActivePage(page);

            // Layout is suspended and the table hidden while about 120 controls are re-added, so
            // the table is not laid out again after every Add.
            MyView.TableLayout.SuspendLayout();
            MyView.TableLayout.Visible = false;
            MyView.TableLayout.Controls.Clear();
            Rows = Pages[(int)page];

            MyView.TableLayout.Controls.Add(MyView.RightClick_Box);

            for (int i = 0; i < Cols.Length; i++)
            {
                MyView.TableLayout.Controls.Add(Cols[i], i + 1, 0);
            }

            for (int i = 0; i < Rows.Length; i++)
            {
                MyView.TableLayout.Controls.Add(Rows[i], 0, i + 1);
            }

            // Cell (row i, column j) gets index 100*page + (i-1)*10 + (j-1); on the second page,
            // row 3 column 5 gives index 124, which is group 125.
            int GrpPunti_IDX = 100 * (int)page;
            for (int i = 1; i < Rows.Length + 1; i++)
            {
                for (int j = 1; j < Cols.Length + 1; j++)
                {
                    // On the third page the index runs from 200 to 299 while the arrays hold 240
                    // entries, so lookups past 239 throw; the exception is swallowed and those
                    // cells stay empty.
                    try
                    {
                        if (GrpPunti_UC[GrpPunti_IDX] != null)
                            MyView.TableLayout.Controls.Add(GrpPunti_UC[GrpPunti_IDX], j, i);
                    }
                    catch { }

                    GrpPunti_IDX++;
                }
            }

            MyView.TableLayout.Visible = true;
            MyView.TableLayout.ResumeLayout();

            // Keeps the same row and column on the new page; with index 57 selected, the second
            // page selects 157. On the third page 257 is clamped by Select to 239.
            Select((SelectedGrpPunti_IDX % 100) + (100 * (int)page));
        }

        private static void SelectActivePage(Page_e ActivePage)
        {
            if (ActivePage != CurrentPage)
            {
                Button[] PagesButton = { MyView.ShowFirstGroup_Btn, MyView.ShowSecondGroup_Btn, MyView.ShowThirdGroup_Btn };
                for (Page_e P = Page_e.First; P < Page_e.PAGE_E_MAX; P++)
                {
                    if (P == ActivePage)
                    {
                        PagesButton[(int)P].BackColor = SirFireTheme.ThemeColors.Selection;
                        CurrentPage = ActivePage;
                    }
                    else
                    {
                        PagesButton[(int)P].BackColor = SirFireTheme.ThemeColors.LightGrey;
                    }
                }
            }
        }

        /// <summary>
        /// The page is the hundreds digit of the zero-based index: 150 maps to Second, and 239 maps
        /// to Third.
        /// </summary>
        private static void SetCurrentPage(int Zone_IDX)
        {
            Page_e NewPage = (Page_e)(Zone_IDX / 100);

            if (NewPage != CurrentPage)
            {
                GrpPuntiUCToTable(NewPage);
            }
        }
        #endregion

        #region GRPPUNTI SELECTION
        /// <summary>
        /// Writes G into both the working array and the data model at slot G.ID minus one, so IDs
        /// are one-based. The slot is rebuilt first when the stored type differs from G's type, and
        /// a type other than the two known ones logs its byte value and throws FAPException before
        /// anything is copied. Finally the selection moves to the saved group.
        /// </summary>
        public static void SaveGrpPunti(GrpPunti G)
        {
            if (G != null)
            {
                Data_GrpPunti DataModel = FAPDataModel.GetInstance().GrpPunti;
                int GrpPunti_IDX = G.ID - 1;

                if (MyGrpPunti[GrpPunti_IDX].Tipo != G.Tipo)
                {
                    if (G.Tipo == GrpPunti.Tipo_e._01_Antincendio)
                    {
                        MyGrpPunti[GrpPunti_IDX] = new GrpPunti_01Antincendio(GrpPunti_IDX + 1);
                    }
                    else if (G.Tipo == GrpPunti.Tipo_e._02_Tecnologico)
                    {
                        MyGrpPunti[GrpPunti_IDX] = new GrpPunti_02Tecnologico(GrpPunti_IDX + 1);
                    }
                    else
                    {
                        FAPException e = new FAPException("Error in SetZoneType!");
                        e.Log("ZoneType : " + (byte)G.Tipo);
                        throw (e);
                    }
                }

                if (DataModel.GrpPunti[GrpPunti_IDX].Tipo != G.Tipo)
                {
                    if (G.Tipo == GrpPunti.Tipo_e._01_Antincendio)
                    {
                        DataModel.GrpPunti[GrpPunti_IDX] = new GrpPunti_01Antincendio(GrpPunti_IDX + 1);
                    }
                    else if (G.Tipo == GrpPunti.Tipo_e._02_Tecnologico)
                    {
                        DataModel.GrpPunti[GrpPunti_IDX] = new GrpPunti_02Tecnologico(GrpPunti_IDX + 1);
                    }
                    else
                    {
                        FAPException e = new FAPException("Error in SetZoneType!");
                        e.Log("ZoneType : " + (byte)G.Tipo);
                        throw (e);
                    }
                }

                MyGrpPunti[GrpPunti_IDX] = G.ShallowCopy();
                DataModel.GrpPunti[GrpPunti_IDX] = G.ShallowCopy();

                // The selection view is read back by StoreParams: it must show the saved group.
                if (GrpPunti_IDX == SelectedGrpPunti_IDX)
                {
                    ControlGrpPuntiSelection.SetGrpPuntiType(G.Tipo);
                    ControlGrpPuntiSelection.ShowGrpPunti(MyGrpPunti[GrpPunti_IDX]);
                }

                // If another group was selected, Select first stores the panel's group into that
                // old slot and then loads the saved one, switching pages if needed.
                Select(GrpPunti_IDX);
            }
        }

        /// <summary>
        /// When the type changes, the selected slot is replaced by a fresh instance of the matching
        /// class, and only the description is carried over; mode and every other field come from
        /// the new instance. An unknown type logs and throws FAPException. The tile and panel are
        /// refreshed even when the type is unchanged.
        /// </summary>
        public static void SetGrpPuntiType(GrpPunti.Tipo_e t)
        {
            if (t != MyGrpPunti[SelectedGrpPunti_IDX].Tipo)
            {
                string Descr = MyGrpPunti[SelectedGrpPunti_IDX].Descrizione;

                if (t == GrpPunti.Tipo_e._01_Antincendio)
                {
                    MyGrpPunti[SelectedGrpPunti_IDX] = new GrpPunti_01Antincendio(SelectedGrpPunti_IDX + 1);
                }
                else if (t == GrpPunti.Tipo_e._02_Tecnologico)
                {
                    MyGrpPunti[SelectedGrpPunti_IDX] = new GrpPunti_02Tecnologico(SelectedGrpPunti_IDX + 1);
                }
                else
                {
                    FAPException e = new FAPException("Error in SetGrpPuntiType!");
                    e.Log("SetGrpPuntiType : " + (byte)t);
                    throw (e);
                }

                MyGrpPunti[SelectedGrpPunti_IDX].Descrizione = Descr;
            }

            // The tile colour depends on the type, on the cached association flag and on the
            // excluded state.
            GrpPunti_UC[SelectedGrpPunti_IDX].SetType(t, SelectedGrpPuntiHasPointAssociated[SelectedGrpPunti_IDX], MyGrpPunti[SelectedGrpPunti_IDX].Escluso);

            ControlGrpPuntiSelection.SetGrpPuntiType(t);

            ControlGrpPuntiSelection.ShowGrpPunti(MyGrpPunti[SelectedGrpPunti_IDX]);
        }

        public static void SetGrpPuntiMode(GrpPunti.Modo_e m)
        {
            MyGrpPunti[SelectedGrpPunti_IDX].Modo = m;

            GrpPunti_UC[SelectedGrpPunti_IDX].SetMode(m, SelectedGrpPuntiHasPointAssociated[SelectedGrpPunti_IDX], MyGrpPunti[SelectedGrpPunti_IDX].Escluso);

            ControlGrpPuntiSelection.SetGrpPuntiMode(m);

            ControlGrpPuntiSelection.ShowGrpPunti(MyGrpPunti[SelectedGrpPunti_IDX]);
        }

        /// <summary>
        /// Returns true only for an index below 240 whose group has fewer than 50 associated
        /// points; for example, 49 associated points give true and 50 give false. Any index of 240
        /// or more gives false.
        /// </summary>
        public static bool AssociatePoint(int GrpPunti_IDX)
        {
            bool retcode = false;

            if (GrpPunti_IDX < MyGrpPunti.Length)
            {
                if (Associazioni_Punti_GrpPunti.GetNumPuntiAssociated(GrpPunti_IDX) < 50)
                {
                    retcode = true;
                }
                else
                {
                    retcode = false;
                }
            }

            return retcode;
        }

        /// <summary>
        /// Same rule as AssociatePoint, counted on associated MU entries instead of points: fewer
        /// than 50 gives true.
        /// </summary>
        public static bool AssociateOutputModule(int GrpPunti_IDX)
        {
            bool retcode = false;

            if (GrpPunti_IDX < MyGrpPunti.Length)
            {
                if (Associazioni_Punti_GrpPunti.GetNumMUAssociated(GrpPunti_IDX) < 50)
                {
                    retcode = true;
                }
                else
                {
                    retcode = false;
                }
            }

            return retcode;
        }

        /// <summary>
        /// Only the upper bound is clamped: any index of 240 or more becomes 239.
        /// </summary>
        public static void Select(int GrpPunti_IDX)
        {
            if (GrpPunti_IDX >= MyGrpPunti.Length)
            {
                GrpPunti_IDX = MyGrpPunti.Length - 1;
            }

            PrevSelectedGrpPunti_IDX = SelectedGrpPunti_IDX;
            SelectedGrpPunti_IDX = GrpPunti_IDX;

            if (PrevSelectedGrpPunti_IDX != SelectedGrpPunti_IDX)
            {
                // The panel's edits for the old group are read back before ShowGrpPunti loads the
                // new one. The object returned by GetGrpPunti is stored directly, with no
                // ShallowCopy.
                MyGrpPunti[PrevSelectedGrpPunti_IDX] = ControlGrpPuntiSelection.GetGrpPunti();
                ControlGrpPuntiSelection.ShowGrpPunti(MyGrpPunti[SelectedGrpPunti_IDX]);
            }

            GrpPunti_UC[SelectedGrpPunti_IDX].Highlight();

            if (SelectedGrpPunti_IDX != PrevSelectedGrpPunti_IDX)
            {
                GrpPunti_UC[PrevSelectedGrpPunti_IDX].DeHighlight();
                SetCurrentPage(SelectedGrpPunti_IDX);
            }

            // Runs even when the selection did not change, so the panel's type and mode selectors
            // always match the slot.
            ControlGrpPuntiSelection.SetGrpPuntiType(MyGrpPunti[SelectedGrpPunti_IDX].Tipo);
            ControlGrpPuntiSelection.SetGrpPuntiMode(MyGrpPunti[SelectedGrpPunti_IDX].Modo);
        }
        #endregion

        #region EVENT HANDLERS
        public static event System.EventHandler ForceGrpPuntiUpdate;

        /// <summary>
        /// Has the EventHandler signature, so it can be attached directly to other events; with no
        /// subscribers it does nothing.
        /// </summary>
        public static void ForceUpdateGrpPunti(object sender, System.EventArgs e)
        {
            if (ForceGrpPuntiUpdate != null)
            {
                ForceGrpPuntiUpdate(sender, e);
            }
        }
        #endregion

        #region GETTERS & SETTERS

        /// <summary>
        /// Copies the panel's group into the working slot, then gives the data model a separate
        /// ShallowCopy of that slot.
        /// </summary>
        public void UpdateSelectedGrpPunti()
        {
            MyGrpPunti[SelectedGrpPunti_IDX] = ControlGrpPuntiSelection.GetGrpPunti().ShallowCopy();
            MyData.GrpPunti[SelectedGrpPunti_IDX] = MyGrpPunti[SelectedGrpPunti_IDX].ShallowCopy();
        }

        /// <summary>
        /// Updates only the working array and the selected tile, not the data model. The
        /// association flag is re-read first so the tile colour reflects current associations.
        /// </summary>
        public static void SelectedGrpPuntiSave()
        {
            MyGrpPunti[SelectedGrpPunti_IDX] = ControlGrpPuntiSelection.GetGrpPunti().ShallowCopy();

            SelectedGrpPuntiHasPointAssociated[SelectedGrpPunti_IDX] = Associazioni_Punti_GrpPunti.HasPointAssociated(SelectedGrpPunti_IDX);

            GrpPunti_UC[SelectedGrpPunti_IDX].SetType(MyGrpPunti[SelectedGrpPunti_IDX].Tipo, SelectedGrpPuntiHasPointAssociated[SelectedGrpPunti_IDX], MyGrpPunti[SelectedGrpPunti_IDX].Escluso);
            GrpPunti_UC[SelectedGrpPunti_IDX].SetMode(MyGrpPunti[SelectedGrpPunti_IDX].Modo, SelectedGrpPuntiHasPointAssociated[SelectedGrpPunti_IDX], MyGrpPunti[SelectedGrpPunti_IDX].Escluso);
        }

        public static void HideTable()
        {
            MyView.TableLayout.Visible = false;
        }

        public static void ShowTable()
        {
            MyView.TableLayout.Visible = true;
        }
        #endregion

        #region Implementazione: Control_FAPConfigParam
        public override void ApplyLanguage()
        {
            // Label and Text both take the localized tab title; the base call then applies the
            // language to the view.
            Label = Language.GetString("Config_Tab_GrpPunti");
            Text = Label;

            base.ApplyLanguage(MyView);
        }
        public override void RestoreParams()
        {
            // Re-reads the model from FAPDataModel before copying, so the copy comes from whatever
            // GrpPunti instance it currently holds.
            MyBaseData = FAPDataModel.GetInstance().GrpPunti;
            MyData = (Data_GrpPunti)MyBaseData;

            for (int i = 0; i < MyGrpPunti.Length; i++)
            {
                if (MyGrpPunti[i].GetType() != MyData.GrpPunti[i].GetType())
                {
                    if (MyData.GrpPunti[i].Tipo == GrpPunti.Tipo_e._01_Antincendio)
                    {
                        MyGrpPunti[i] = new GrpPunti_01Antincendio();
                    }
                    else if (MyData.GrpPunti[i].Tipo == GrpPunti.Tipo_e._02_Tecnologico)
                    {
                        MyGrpPunti[i] = new GrpPunti_02Tecnologico();
                    }
                    else
                    {
                        // An unknown type is only logged; the slot is still overwritten by the
                        // copy below.
                        FAPLog.App("MyData.GrpDispositivi[i].Type");
                    }
                }

                MyGrpPunti[i] = MyData.GrpPunti[i].ShallowCopy();
            }

            // Reloading the panel with the restored group means a later Select writes back
            // restored values rather than the panel's stale edits. The tiles are not repainted
            // here; OnShown does that through Update_Table.
            ControlGrpPuntiSelection.ShowGrpPunti(MyGrpPunti[SelectedGrpPunti_IDX]);
        }

        public override FAPConfigParam StoreParams()
        {
            // The panel's pending edits are captured first, otherwise the selected slot would be
            // stored without them.
            MyGrpPunti[SelectedGrpPunti_IDX] = ControlGrpPuntiSelection.GetGrpPunti();

            for (int i = 0; i < 240; i++)
            {
                if (MyGrpPunti[i].GetType() != MyData.GrpPunti[i].GetType())
                {
                    if (MyGrpPunti[i].Tipo == GrpPunti.Tipo_e._01_Antincendio)
                    {
                        MyData.GrpPunti[i] = new GrpPunti_01Antincendio();
                    }
                    else if (MyGrpPunti[i].Tipo == GrpPunti.Tipo_e._02_Tecnologico)
                    {
                        MyData.GrpPunti[i] = new GrpPunti_02Tecnologico();
                    }
                    else
                    {
                        FAPLog.App("GrpDispositivi[i].Type");
                    }
                }

                MyData.GrpPunti[i] = MyGrpPunti[i].ShallowCopy();
            }

            // MyBaseData and MyData refer to the same object, so the returned value holds the 240
            // copies written above.
            return MyBaseData;
        }

        /// <summary>
        /// Recomputes the association flag for all 240 groups and repaints every tile, including
        /// tiles not on the current page.
        /// </summary>
        private void Update_Table()
        {
            for(int i = 0; i < 240;  i++)
            {
                SelectedGrpPuntiHasPointAssociated[i] = Associazioni_Punti_GrpPunti.HasPointAssociated(i);
                GrpPunti_UC[i].SetType(MyGrpPunti[i].Tipo, SelectedGrpPuntiHasPointAssociated[i], MyGrpPunti[i].Escluso);
                GrpPunti_UC[i].SetMode(MyGrpPunti[i].Modo, SelectedGrpPuntiHasPointAssociated[i], MyGrpPunti[i].Escluso);
            }
        }

        public override void InitParams()
        {
            MyBaseData = FAPDataModel.GetInstance().GrpPunti;
            MyData = (Data_GrpPunti)MyBaseData;

            for (int i = 0; i < 240; i++)
            {
                // Resets every slot to a fresh default group with IDs 1 to 240, discarding the
                // current working values.
                MyGrpPunti[i] = new GrpPunti_01Antincendio(i + 1);
            }

            // Defaults are applied before the copy loop so they also reach the data model.
            RestoreDefaultParams();

            for (int i = 0; i < 240; i++)
            {
                if (MyGrpPunti[i].GetType() != MyData.GrpPunti[i].GetType())
                {
                    if (MyGrpPunti[i].Tipo == GrpPunti.Tipo_e._01_Antincendio)
                    {
                        MyData.GrpPunti[i] = new GrpPunti_01Antincendio();
                    }
                    else if (MyGrpPunti[i].Tipo == GrpPunti.Tipo_e._02_Tecnologico)
                    {
                        MyData.GrpPunti[i] = new GrpPunti_02Tecnologico();
                    }
                    else
                    {
                        FAPLog.App("GrpDispositivi[i].Type");
                    }
                }

                MyData.GrpPunti[i] = MyGrpPunti[i].ShallowCopy();
            }

            Update_Table();
            // The panel is loaded with the reset group before Select(0), because Select writes the
            // panel back into the old slot; without this step the old slot would receive the
            // panel's pre-reset contents.
            ControlGrpPuntiSelection.ShowGrpPunti(MyGrpPunti[SelectedGrpPunti_IDX]);
            Select(0);
        }

        /// <summary>
        /// Changes only the working array; the descriptions reach the data model only through a
        /// later copy such as the one in InitParams or StoreParams.
        /// </summary>
        public override void RestoreDefaultParams()
        {
            if (Settings.DefaultLables)
            {
                for (int i = 0; i < 240; i++)
                {
                    // Index 6 gets "GrpDispositivi - 007"; D3 pads the one-based number to three
                    // digits.
                    MyGrpPunti[i].Descrizione = "GrpDispositivi - " + (i + 1).ToString("D3");
                }
            }
        }

        public override void OnShown()
        {
            // Repaints all tiles on every show, so their colours reflect the current point
            // associations.
            Update_Table();
        }
        #endregion
    }
}
