/*
 * Edits the fire-panel point configuration, a grid of 16 lines by 128 points, using a static
 * working grid (MyPunti) kept apart from the data model's Punti grid. Only one line is shown at a
 * time: 128 Punti_UserControl cells sit in a table layout, and a Control_Punto_Selection editor
 * shows the selected point. Moving the selection writes the editor's point back into the working
 * grid before the next point loads. StoreParams copies the grid into the data model and
 * RestoreParams copies it back. Static helpers let other controls change a point's type, zones and
 * group links, or build and remove runs of four points as IOM500 and IO502 modules on the current
 * line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataQueries;
using SirFire3.AppEngine.DataTypes;

using SirFire3.Conf;
using SirFire3.Controls.Panels;
using SirFire3.Exception;
using SirFire3.GUI.Panels;
using SirFire3.Lang;
using SirFire3.Theme;
using static SirFire3.Theme.SirFireTheme;
using System.Diagnostics.Eventing.Reader;
using SirFire3.GUI;
using SirFire3.GUI.Controls;
using SirFire3.AppEngine;
using SirFire3.AppEngine.Engine.Punti.Types;

namespace SirFire3.Controls.Panels
{
    /// <summary>
    /// All the static members share one working grid, one set of cell controls and one editor, and
    /// all of them are created in the constructor. The static methods therefore need a
    /// Control_Punti to have been built first; each new instance replaces the shared grid, controls
    /// and editor.
    /// </summary>
    public class Control_Punti : Control_FAPConfigParam
    {
        /// <summary>
        /// Grid object at the selected index, captured by Select. The constructor never sets it, so
        /// it stays null until the first Select.
        /// </summary>
        static Punto SelectedPoint;
        /// <summary>
        /// Grid object that sat at the previous index when Select ran. It is captured before
        /// PrevSelectedPointSave replaces that slot, so it still refers to the object that was
        /// there before the editor's copy was written in.
        /// </summary>
        static Punto PrevSelectedPoint;

        /// <summary>
        /// Zero-based index of the selected point within the current line, 0..127. The point's ID
        /// is this value plus 1, as in the constructor's Punto_00NonPresente(j + 1).
        /// </summary>
        public static int SelectedPoint_IDX;
        /// <summary>
        /// Differs from SelectedPoint_IDX only while Select is running. Select ends by setting it
        /// to the new index, so afterwards both hold the same value.
        /// </summary>
        static int PrevSelectedPoint_IDX;

        /// <summary>
        /// Typed aliases of the base-class view and data fields. They are reassigned together
        /// whenever the data model's Punti object is fetched again.
        /// </summary>
        Panel_Punti MyView;
        Data_Punti MyData;

        /// <summary>
        /// Editor panel for the selected point. Values are read back with ChangePoint followed by
        /// GetPoint, and ShowPoint loads a point into it.
        /// </summary>
        static Control_Punto_Selection ControlPointSelection;

        // Can be used to force update when the point selection is changed
        public static event EventHandler ForceUpdate;

        /// <summary>
        /// Zero-based line index, 0..15. The line combo shows it plus one.
        /// </summary>
        public static int SelectedLine_IDX;

        /// <summary>
        /// Working grid indexed as [line, point]. Edits land here first and reach FAPDataModel only
        /// through StoreParams or UpdateSelectedPoint.
        /// </summary>
        internal static Punto[,] MyPunti;

        /// <summary>
        /// One cell control per point index, always bound to the current line's points.
        /// Update_Table rebinds all 128 of them when the line changes.
        /// </summary>
        public static Punti_UserControl[] Punti_UC { get; private set; }

        /// <summary>
        /// Drives the associations report panel that SwitchTables brings forward.
        /// </summary>
        Control_Punti_Report Ctrl_PuntiReport;

        public Control_Punti()
        {

            // The base view and data must be assigned before the casts below, which give typed
            // access to the same objects.
            MyBaseView = new Panel_Punti();
            MyBaseData = FAPDataModel.GetInstance().Punti;

            MyView = (Panel_Punti)MyBaseView;
            MyData = (Data_Punti)MyBaseData;

            // The editor gets the view and both of its panels: one for choosing a point type and
            // one for that point's settings.
            ControlPointSelection = new Control_Punto_Selection(MyView, MyView.panel_PointSelection, MyView.panel_PointConfiguration);

            Ctrl_PuntiReport = new Control_Punti_Report(MyView.panelAssociazioniPuntiReport1);

            SelectedLine_IDX = 0;
            Lines_Active = new List<int>();
            // The grid is filled before Points_UC_Init and Update_Table, because both of them read
            // MyPunti. Each cell starts as a not-present point with a 1-based ID and a 0-based
            // line, for example line index 2, point index 9 gives ID 10 and Linea 2.
            MyPunti = new Punto[16, 128];

            for (int i = 0; i < 16; i++)
            {
                for (int j = 0; j < 128; j++)
                {

                    MyPunti[i, j] = new Punto_00NonPresente(j + 1);
                    MyPunti[i, j].Linea = i;

                }
            }

            SelectedPoint_IDX = 0;
            PrevSelectedPoint_IDX = 0;

            // Starting with LineChanged set makes the first Select refresh the editor and cells
            // without saving the editor's content over any point.
            LineChanged = true;

            PanelReportVisible = false;

            // Controls are created and set up before being placed in the table, because
            // Points_UC_ToTable adds them by index.
            Punti_UC = new Punti_UserControl[128];
            Points_UC_Init();
            Points_UC_ToTable();

            // Both stay hidden until OnShown finds at least one active line.
            ControlPointSelection.Hide();
            MyView.TableLayout.Visible = false;

            MyView.Lines_CB.SelectedIndexChanged += OnLines_CB_SelectedIndexChanged;
            // Picking a type in the editor routes through SetType, which replaces the selected
            // point's object and resets its firmware code.
            ControlPointSelection.PointTypeSelected += (s, t) =>
            {
                SetType(t);
            };

            // After a download the model's points are rescanned so that the module-group start
            // flags match the new data.
            MainEngine.DownloadFinished += (s, t) =>
            {
                IOM500Worker();
            };

            // ForceUpdate is static, so this instance's UpdateSelectedPoint runs for any
            // ForceUpdatePoint call made anywhere.
            ForceUpdate += (s, t) => UpdateSelectedPoint();

            ApplyLanguage();
            ApplyTheme(MyView);
            // RestoreParams loads the model into the grid before Update_Table, so the first drawn
            // line shows the stored points and not the placeholders set above.
            RestoreParams();
            Update_Table();
            DirtyRegister(MyBaseView);

            // The legend swatches use the same theme colors the cells use for each association
            // state.
            MyView.DaAssociare_Pnl.BackColor = SirFireTheme.ThemeColors._PointSelection.ZoneDefault;
            MyView.AssociatoAZona_Pnl.BackColor = SirFireTheme.ThemeColors._PointSelection.ZoneOther;
            MyView.AssociatoPiuZone_Pnl.BackColor = SirFireTheme.ThemeColors._PointSelection.ZonesMultiple;
            MyView.Escluso_Pnl.BackColor = SirFireTheme.ThemeColors._PointSelection.Escluso;

            MyView.PuntiShowTables_Btn.Click += SwitchTables;
        }


        /// <summary>
        /// Marks which points start an IOM500 or IO502 group by scanning every point in
        /// line-then-point order. Consecutive flagged points form groups of four, and the first of
        /// each group gets the First flag. For example, if points 10 to 17 are all IOM500, points
        /// 10 and 14 become first and the rest do not, and an unflagged point resets the count. The
        /// flags are written into the data model's points, not into MyPunti, so the working grid
        /// only sees them after RestoreParams.
        /// </summary>
        private void IOM500Worker()
        {
            // Re-reads the model's Punti object, which may be a different instance after a
            // download, before scanning it.
            this.MyBaseData = FAPDataModel.GetInstance().Punti;
            this.MyData = FAPDataModel.GetInstance().Punti;

            Punto pt;
            // firstFreeU and idx track the IOM500 run; firstFreeI and idix track the IO502 run.
            // The two runs are counted independently, so a point can take part in both.
            bool firstFreeU = true;
            int idx = 0;

            bool firstFreeI = true;
            int idix = 0;


            for (int l = 0; l < 16; l++)
            {
                for (int p = 0; p < 128; p++)
                {
                    pt = MyData.Punti[l, p];

                    // IOM500
                    if (pt is IIOM500 && (pt as IIOM500).IsIOM500)
                    {

                        if (firstFreeU)
                        {
                            (pt as IIOM500).IsIOM500_First = true;
                            firstFreeU = false;
                            idx = 0;
                        }
                        else
                        {
                            // idx counts the points after the group's first one. Once three have
                            // been seen, the fourth check falls through and starts a new group at
                            // this point.
                            if (idx < 3)
                            {
                                (pt as IIOM500).IsIOM500_First = false;
                                idx++;
                            }
                            else
                            {
                                (pt as IIOM500).IsIOM500_First = true;
                                firstFreeU = false;
                                idx = 0;
                            }
                        }
                    }
                    else
                    {
                        // Any point outside an IOM500 run resets the counter, so the next IOM500
                        // point starts a new group.
                        firstFreeU = true;
                        idx = 0;
                    }

                    // IO502
                    if (pt is IIO502 && (pt as IIO502).IsIO502)
                    {

                        if (firstFreeI)
                        {
                            (pt as IIO502).IsIO502_First = true;
                            firstFreeI = false;
                            idix = 0;
                        }
                        else
                        {
                            if (idix < 3)
                            {
                                (pt as IIO502).IsIO502_First = false;
                                idix++;
                            }
                            else
                            {
                                (pt as IIO502).IsIO502_First = true;
                                firstFreeI = false;
                                idix = 0;
                            }
                        }
                    }
                    else
                    {
                        // Same reset for the IO502 run, done separately from the IOM500 reset
                        // above.
                        firstFreeI = true;
                        idix = 0;
                    }

                }
            }
        }

        /// <summary>
        /// Toggles between the point details panel and the report. The grid is committed to the
        /// data model before the report is shown, so the report reflects the current edits.
        /// </summary>
        private void SwitchTables(object sender, EventArgs e)
        {
            if (PanelReportVisible)
            {
                Ctrl_PuntiReport.ShowTables(false, SelectedPoint_IDX, SelectedLine_IDX);
                MyView.panelPuntiDetails.BringToFront();
                PanelReportVisible = false;
            }
            else
            {
                StoreParams();
                Ctrl_PuntiReport.ShowTables(true, SelectedPoint_IDX, SelectedLine_IDX);
                MyView.panelPuntiDetails.SendToBack();
                PanelReportVisible = true;
            }
        }


        #region Points View and interaction

        /// <summary>
        /// Builds the 128 cell controls for the current line. The name and tab index equal the
        /// point index, and each control handles its own mouse-down through OnPoint_Click.
        /// </summary>
        void Points_UC_Init()
        {
            for (int i = 0; i < 128; i++)
            {

                Punti_UC[i] = new Punti_UserControl(i);

                Punti_UC[i].Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left));
                Punti_UC[i].Margin = new Padding(3, 2, 3, 2);
                Punti_UC[i].Size = new Size(24, 17);
                Punti_UC[i].AutoSize = true;
                Punti_UC[i].Name = i.ToString();
                Punti_UC[i].TabIndex = i;

                // A zone is only pushed to a cell whose point counts as present.
                if (MyPunti[SelectedLine_IDX, i].IsPresent())
                {
                    SetZone(i, MyPunti[SelectedLine_IDX, i].Zona);
                }

                Punti_UC[i].MouseDown += Punti_UC[i].OnPoint_Click;
            }
        }

        /// <summary>
        /// Places the controls row by row, starting at row 1 and column 1 so that row 0 and column
        /// 0 stay free. Each row takes cols − 1 controls until all 128 are placed.
        /// </summary>
        void Points_UC_ToTable()
        {
            int kk = 0;

            for (int i = 1; i < Panel_Punti.rows; i++)
            {
                for (int j = 1; j < Panel_Punti.cols; j++)
                {
                    // kk only advances after a successful Add. If Add throws, the exception is
                    // logged and the same control is tried again in the next cell.
                    try
                    {
                        if (kk < 128)
                        {
                            MyView.TableLayout.Controls.Add(Punti_UC[kk], j, i);
                            kk++;
                        }
                    }
                    catch
                    {
                        Console.WriteLine("Exception Expected. No issue");
                    }
                }
            }
        }

        /// <summary>
        /// Rebinds every cell to the point at the same index on the selected line, then makes it
        /// visible. This is needed after any line change or grid reload.
        /// </summary>
        void Update_Table()
        {
            for (int i = 0; i < 128; i++)
            {
                Punti_UC[i].Set(MyPunti[SelectedLine_IDX, i]);
                Punti_UC[i].Show();
            }
        }

        /// <summary>
        /// Fills the three status labels from the Linee model for the selected line. The
        /// description is only rewritten when the line is present; otherwise it keeps its earlier
        /// text.
        /// </summary>
        void Update_Line_CB()
        {
            var myData = FAPDataModel.GetInstance().Linee;
            if (myData.Linee[SelectedLine_IDX].Presente)
            {
                MyView.LineeTab_LinePresente_Lbl.Text = Language.GetString("Line_Active");
                MyView.Line_Details.Text = myData.Linee[SelectedLine_IDX].Descrizione;
            }
            else
            {
                MyView.LineeTab_LinePresente_Lbl.Text = Language.GetString("Line_NotActive");
            }
            if (myData.Linee[SelectedLine_IDX].Esclusa)
            {
                MyView.LineeTab_LineEsclusa_Lbl.Text = Language.GetString("Line_Excluded");
            }
            else
            {
                MyView.LineeTab_LineEsclusa_Lbl.Text = Language.GetString("Line_Included");
            }
            if (myData.Linee[SelectedLine_IDX].Aperta)
            {
                MyView.LineeTab_LineAperta_Lbl.Text = Language.GetString("Line_Open");
            }
            else
            {
                MyView.LineeTab_LineAperta_Lbl.Text = Language.GetString("Line_Loop");
            }
        }

        #endregion

        #region Actions

        /// <summary>
        /// Acts on the selected point of the selected line, so callers must Select the target index
        /// first, as SetIOM500 and SetIO502 do.
        /// </summary>
        public static void SetType(Punto.Tipo_e Type)
        {
            // ChangePointType builds a new object, so Linea is set again below: the constructor
            // only receives the ID.
            ChangePointType(SelectedPoint_IDX, Type);

            // A type-specific firmware code is used only when the firmware revision is 20 or
            // higher and the line's module is Cod_115. In every other case the point gets
            // NonDefinito through the not-present mapping.
            if (FirmwareVersion.GetRevision() >= 20)
            {
                if (IsNewLineModule(SelectedLine_IDX))
                {
                    SetDefaultFWCode(SelectedPoint_IDX, Type);
                }
                else
                {
                    SetDefaultFWCode(SelectedPoint_IDX, Punto.Tipo_e._00_Non_presente);
                }
            }
            else
            {
                SetDefaultFWCode(SelectedPoint_IDX, Punto.Tipo_e._00_Non_presente);
            }

            MyPunti[SelectedLine_IDX, SelectedPoint_IDX].Linea = SelectedLine_IDX;

            Punti_UC[SelectedPoint_IDX].Show(MyPunti[SelectedLine_IDX, SelectedPoint_IDX]);
            ControlPointSelection.ShowPoint(MyPunti[SelectedLine_IDX, SelectedPoint_IDX]);

        }

        /// <summary>
        /// Returns true only when the line's module firmware code is Cod_115. Every other code,
        /// including an undefined one, gives false.
        /// </summary>
        static bool IsNewLineModule(int lineIDX)
        {
            bool isNewLine = false;
            var myLinee = FAPDataModel.GetInstance().Linee;
            var CodFWmod = myLinee.Linee[lineIDX].CodiceFirmware;
            if(CodFWmod == FirmwareVersion.CodiceFW_e.Cod_115)
            {
                isNewLine = true;
            }
            return isNewLine;
        }

        /// <summary>
        /// Maps a point type to its default firmware code and always writes into the selected line,
        /// whatever the caller's line. Output modules and both input types share Cod_126, while
        /// gas, smoke-heat-gas, siren-input and unknown types get NonDefinito.
        /// </summary>
        static void SetDefaultFWCode(int Point_IDX, Punto.Tipo_e Type)
        {
            switch (Type)
            {
                case Punto.Tipo_e._00_Non_presente:
                    MyPunti[SelectedLine_IDX, Point_IDX].CodiceFirmware = FirmwareVersion.CodiceFW_e.NonDefinito;
                    break;
                case Punto.Tipo_e._01_Rivelatore_Fumo:
                    MyPunti[SelectedLine_IDX, Point_IDX].CodiceFirmware = FirmwareVersion.CodiceFW_e.Cod_110;
                    break;
                case Punto.Tipo_e._02_Rivelatore_Calore:
                    MyPunti[SelectedLine_IDX, Point_IDX].CodiceFirmware = FirmwareVersion.CodiceFW_e.Cod_109;
                    break;
                case Punto.Tipo_e._03_Modulo_Uscita:
                    MyPunti[SelectedLine_IDX, Point_IDX].CodiceFirmware = FirmwareVersion.CodiceFW_e.Cod_126;
                    break;
                case Punto.Tipo_e._04_Concentratore:
                    MyPunti[SelectedLine_IDX, Point_IDX].CodiceFirmware = FirmwareVersion.CodiceFW_e.Cod_144;
                    break;
                case Punto.Tipo_e._05_Manuale:
                    MyPunti[SelectedLine_IDX, Point_IDX].CodiceFirmware = FirmwareVersion.CodiceFW_e.Cod_113;
                    break;
                case Punto.Tipo_e._13_Rivelatore_Gas:
                    MyPunti[SelectedLine_IDX, Point_IDX].CodiceFirmware = FirmwareVersion.CodiceFW_e.NonDefinito;
                    break;
                case Punto.Tipo_e._07_Rivelatore_Lineare:
                    MyPunti[SelectedLine_IDX, Point_IDX].CodiceFirmware = FirmwareVersion.CodiceFW_e.Cod_184;
                    break;
                case Punto.Tipo_e._08_Rivelatore_Fumo_e_Calore:
                    MyPunti[SelectedLine_IDX, Point_IDX].CodiceFirmware = FirmwareVersion.CodiceFW_e.Cod_112;
                    break;
                case Punto.Tipo_e._09_Ingresso_Stabile:
                    MyPunti[SelectedLine_IDX, Point_IDX].CodiceFirmware = FirmwareVersion.CodiceFW_e.Cod_126;
                    break;
                case Punto.Tipo_e._10_Ingresso_impulsivo:
                    MyPunti[SelectedLine_IDX, Point_IDX].CodiceFirmware = FirmwareVersion.CodiceFW_e.Cod_126;
                    break;
                case Punto.Tipo_e._11_Rivelatore_Fumo_Calore_e_Gas:
                    MyPunti[SelectedLine_IDX, Point_IDX].CodiceFirmware = FirmwareVersion.CodiceFW_e.NonDefinito;
                    break;
                case Punto.Tipo_e._12_Ingresso_tirante_bagno:
                    MyPunti[SelectedLine_IDX, Point_IDX].CodiceFirmware = FirmwareVersion.CodiceFW_e.Cod_135;
                    break;
                case Punto.Tipo_e._06_Ingresso_4_20mA:
                    MyPunti[SelectedLine_IDX, Point_IDX].CodiceFirmware = FirmwareVersion.CodiceFW_e.Cod_142;
                    break;
                case Punto.Tipo_e._14_Ingresso_stabile_con_sirena:
                    MyPunti[SelectedLine_IDX, Point_IDX].CodiceFirmware = FirmwareVersion.CodiceFW_e.NonDefinito;
                    break;
                default:
                    MyPunti[SelectedLine_IDX, Point_IDX].CodiceFirmware = FirmwareVersion.CodiceFW_e.NonDefinito;
                    break;
            }
        }

        /// <summary>
        /// Replaces the grid object with a fresh one of the requested class, ID Point_IDX + 1. Only
        /// the IOM500 flags carry over from the old object. An unlisted type throws FAPException
        /// before anything is replaced.
        /// </summary>
        static void ChangePointType(int Point_IDX, Punto.Tipo_e Type)
        {
            // The flags are read before the switch because the switch replaces the object. If the
            // old point was not an active IOM500, both stay false.
            bool IOM500 = false;
            bool isFirst = false;
            if (MyPunti[SelectedLine_IDX, Point_IDX] is IIOM500 && (MyPunti[SelectedLine_IDX, Point_IDX] as IIOM500).IsIOM500)
            {
                IOM500 = (MyPunti[SelectedLine_IDX, Point_IDX] as IIOM500).IsIOM500;
                isFirst = (MyPunti[SelectedLine_IDX, Point_IDX] as IIOM500).IsIOM500_First;
            }


            switch (Type)
            {
                case Punto.Tipo_e._00_Non_presente:
                    MyPunti[SelectedLine_IDX, Point_IDX] =
                        new Punto_00NonPresente(Point_IDX + 1);

                    break;
                case Punto.Tipo_e._01_Rivelatore_Fumo:
                    MyPunti[SelectedLine_IDX, Point_IDX] =
                        new Punto_01RivelatoreFumo(Point_IDX + 1);

                    break;
                case Punto.Tipo_e._02_Rivelatore_Calore:
                    MyPunti[SelectedLine_IDX, Point_IDX] =
                        new Punto_02RivelatoreCalore(Point_IDX + 1);

                    break;
                case Punto.Tipo_e._03_Modulo_Uscita:
                    MyPunti[SelectedLine_IDX, Point_IDX] =
                        new Punto_03ModuloUscita(Point_IDX + 1);

                    break;
                case Punto.Tipo_e._04_Concentratore:
                    MyPunti[SelectedLine_IDX, Point_IDX] =
                        new Punto_04Concentratore(Point_IDX + 1);

                    break;
                case Punto.Tipo_e._05_Manuale:
                    MyPunti[SelectedLine_IDX, Point_IDX] =
                        new Punto_05Manuale(Point_IDX + 1);

                    break;
                case Punto.Tipo_e._13_Rivelatore_Gas:
                    MyPunti[SelectedLine_IDX, Point_IDX] =
                        new Punto_13RivelatoreGas(Point_IDX + 1);

                    break;
                case Punto.Tipo_e._07_Rivelatore_Lineare:
                    MyPunti[SelectedLine_IDX, Point_IDX] =
                        new Punto_07RivelatoreLineare(Point_IDX + 1);

                    break;
                case Punto.Tipo_e._08_Rivelatore_Fumo_e_Calore:
                    MyPunti[SelectedLine_IDX, Point_IDX] =
                        new Punto_08RivelatoreFumoCalore(Point_IDX + 1);

                    break;
                case Punto.Tipo_e._09_Ingresso_Stabile:
                    MyPunti[SelectedLine_IDX, Point_IDX] =
                        new Punto_09IngressoStabile(Point_IDX + 1);

                    break;
                case Punto.Tipo_e._10_Ingresso_impulsivo:
                    MyPunti[SelectedLine_IDX, Point_IDX] =
                        new Punto_10IngressoImpulsivo(Point_IDX + 1);

                    break;
                case Punto.Tipo_e._11_Rivelatore_Fumo_Calore_e_Gas:
                    MyPunti[SelectedLine_IDX, Point_IDX] =
                        new Punto_11RivelatoreFumoCaloreGas(Point_IDX + 1);

                    break;
                case Punto.Tipo_e._12_Ingresso_tirante_bagno:
                    MyPunti[SelectedLine_IDX, Point_IDX] =
                        new Punto_12IngressoTiranteBagno(Point_IDX + 1);

                    break;
                case Punto.Tipo_e._06_Ingresso_4_20mA:
                    MyPunti[SelectedLine_IDX, Point_IDX] =
                        new Punto_06Ingresso4_20mA(Point_IDX + 1);

                    break;
                case Punto.Tipo_e._14_Ingresso_stabile_con_sirena:
                    MyPunti[SelectedLine_IDX, Point_IDX] =
                        new Punto_14IngressoStabileConSirena(Point_IDX + 1);

                    break;

                default:
                    throw new FAPException("Type error", false);
            }
            // The flags are restored only if the new class supports them; for other classes they
            // are dropped.
            if (MyPunti[SelectedLine_IDX, Point_IDX] is IIOM500)
            {
                (MyPunti[SelectedLine_IDX, Point_IDX] as IIOM500).IsIOM500 = IOM500;
                (MyPunti[SelectedLine_IDX, Point_IDX] as IIOM500).IsIOM500_First = isFirst;
            }

            // Default labels
            if (Settings.DefaultLables)
            {
                // Builds a label from the line, the point and the type text before any '('. For
                // example, line index 2 and point index 9 give "L03 D010 " followed by the
                // upper-cased type name.
                MyPunti[SelectedLine_IDX, Point_IDX].Descrizione = "L" + (SelectedLine_IDX + 1).ToString("D2") + " " + "D" + (Point_IDX + 1).ToString("D3") + " " + MyPunti[SelectedLine_IDX, Point_IDX].Tipo.ToString().ToUpper().Split('(')[0];
            }
        }

        /// <summary>
        /// Turns four consecutive empty points into an IOM500 output-module group. Point_IDX must
        /// be below 125 so that the last index, Point_IDX + 3, stays within 127; for example 124
        /// covers 124 to 127 and 125 is rejected. If any of the four is already present, nothing
        /// changes.
        /// </summary>
        public static void SetIOM500(int Point_IDX)
        {
            if (Point_IDX < 125)
            {
                bool correctSelection = true;
                for (int i = Point_IDX; i < Point_IDX + 4; i++)
                {
                    if (MyPunti[SelectedLine_IDX, i].Tipo.Value != Punto.Tipo_e._00_Non_presente)
                    {
                        correctSelection = false;
                    }
                }

                if (correctSelection)
                {
                    for (int i = Point_IDX; i < Point_IDX + 4; i++)
                    {
                        // Select comes before SetType because SetType works on SelectedPoint_IDX.
                        // Each Select also commits the editor, which still shows the point just
                        // typed, back into the previous index.
                        Select(i);
                        SetType(Punto.Tipo_e._03_Modulo_Uscita);

                        if (i == Point_IDX)
                        {
                            (MyPunti[SelectedLine_IDX, i] as IIOM500).IsIOM500_First = true;
                        }
                        else
                        {
                            (MyPunti[SelectedLine_IDX, i] as IIOM500).IsIOM500 = false;
                        }

                        (MyPunti[SelectedLine_IDX, i] as IIOM500).IsIOM500 = true;

                        // Update UC
                        Punti_UC[i].SetIOM500(MyPunti[SelectedLine_IDX, i] as IIOM500, (MyPunti[SelectedLine_IDX, i] as IIOM500).IsIOM500_First);

                        // The editor is pointed at each new module in turn. The final
                        // Select(Point_IDX) then commits the last one and returns the selection to
                        // the group's first point.
                        ControlPointSelection.ShowPoint(MyPunti[SelectedLine_IDX, i]);
                    }
                    Select(Point_IDX);
                }
            }
        }

        /// <summary>
        /// Clears a four-point group starting at Point_IDX. It only checks that each point's class
        /// supports IIOM500, not that the flag is set. Remove keeps each object and changes only
        /// its type value.
        /// </summary>
        public static void UnsetIOM500(int Point_IDX)
        {
            if (Point_IDX < 125)
            {
                bool correctSelection = true;
                for (int i = Point_IDX; i < Point_IDX + 4; i++)
                {
                    if (!(MyPunti[SelectedLine_IDX, i] is IIOM500))
                    {
                        correctSelection = false;
                    }
                }

                if (correctSelection)
                {
                    for (int i = Point_IDX; i < Point_IDX + 4; i++)
                    {
                        Select(i);
                        Remove(i);

                        Punti_UC[i].UnsetIOM500(MyPunti[SelectedLine_IDX, i]);

                    }
                    Select(Point_IDX);
                }
            }
        }

        /// <summary>
        /// Builds an IO502 group from four empty points: the first two become stable inputs and the
        /// last two output modules. Only the first gets the First flag, and all four share Cod_193.
        /// The same under-125 and all-empty checks as SetIOM500 apply.
        /// </summary>
        public static void SetIO502(int Point_IDX)
        {
            if (Point_IDX < 125)
            {
                bool correctSelection = true;
                for (int i = Point_IDX; i < Point_IDX + 4; i++)
                {
                    if (MyPunti[SelectedLine_IDX, i].Tipo.Value != Punto.Tipo_e._00_Non_presente)
                    {
                        correctSelection = false;
                    }
                }

                if (correctSelection)
                {
                    int Point_IDX_Current = Point_IDX;
                    Select(Point_IDX_Current);
                    // SetType runs before the flags and firmware code are set, because it replaces
                    // the object and assigns its own default firmware code. Cod_193 is written
                    // afterwards so it overrides that default.
                    SetType(Punto.Tipo_e._09_Ingresso_Stabile);
                    (MyPunti[SelectedLine_IDX, Point_IDX_Current] as IIO502).IsIO502_First = true;
                    (MyPunti[SelectedLine_IDX, Point_IDX_Current] as IIO502).IsIO502 = true;
                    MyPunti[SelectedLine_IDX, Point_IDX_Current].CodiceFirmware = FirmwareVersion.CodiceFW_e.Cod_193;
                    // Update UC
                    Punti_UC[Point_IDX_Current].SetIO502(MyPunti[SelectedLine_IDX, Point_IDX_Current] as IIO502, (MyPunti[SelectedLine_IDX, Point_IDX_Current] as IIO502).IsIO502_First);
                    ControlPointSelection.ShowPoint(MyPunti[SelectedLine_IDX, Point_IDX_Current]);

                    Point_IDX_Current += 1;
                    Select(Point_IDX_Current);
                    SetType(Punto.Tipo_e._09_Ingresso_Stabile);
                    (MyPunti[SelectedLine_IDX, Point_IDX_Current] as IIO502).IsIO502_First = false;
                    (MyPunti[SelectedLine_IDX, Point_IDX_Current] as IIO502).IsIO502 = true;
                    MyPunti[SelectedLine_IDX, Point_IDX_Current].CodiceFirmware = FirmwareVersion.CodiceFW_e.Cod_193;
                    // Update UC
                    Punti_UC[Point_IDX_Current].SetIO502(MyPunti[SelectedLine_IDX, Point_IDX_Current] as IIO502, (MyPunti[SelectedLine_IDX, Point_IDX_Current] as IIO502).IsIO502_First);
                    ControlPointSelection.ShowPoint(MyPunti[SelectedLine_IDX, Point_IDX_Current]);


                    Point_IDX_Current += 1;
                    Select(Point_IDX_Current);
                    SetType(Punto.Tipo_e._03_Modulo_Uscita);
                    (MyPunti[SelectedLine_IDX, Point_IDX_Current] as IIO502).IsIO502_First = false;
                    (MyPunti[SelectedLine_IDX, Point_IDX_Current] as IIO502).IsIO502 = true;
                    MyPunti[SelectedLine_IDX, Point_IDX_Current].CodiceFirmware = FirmwareVersion.CodiceFW_e.Cod_193;
                    // Update UC
                    Punti_UC[Point_IDX_Current].SetIO502(MyPunti[SelectedLine_IDX, Point_IDX_Current] as IIO502, (MyPunti[SelectedLine_IDX, Point_IDX_Current] as IIO502).IsIO502_First);
                    ControlPointSelection.ShowPoint(MyPunti[SelectedLine_IDX, Point_IDX_Current]);

                    Point_IDX_Current += 1;
                    Select(Point_IDX_Current);
                    SetType(Punto.Tipo_e._03_Modulo_Uscita);
                    (MyPunti[SelectedLine_IDX, Point_IDX_Current] as IIO502).IsIO502_First = false;
                    (MyPunti[SelectedLine_IDX, Point_IDX_Current] as IIO502).IsIO502 = true;
                    MyPunti[SelectedLine_IDX, Point_IDX_Current].CodiceFirmware = FirmwareVersion.CodiceFW_e.Cod_193;
                    // Update UC
                    Punti_UC[Point_IDX_Current].SetIO502(MyPunti[SelectedLine_IDX, Point_IDX_Current] as IIO502, (MyPunti[SelectedLine_IDX, Point_IDX_Current] as IIO502).IsIO502_First);
                    ControlPointSelection.ShowPoint(MyPunti[SelectedLine_IDX, Point_IDX_Current]);

                    // Returns the selection to the group's first point, which also commits the
                    // editor's copy of the fourth point.
                    Select(Point_IDX);
                }
            }
        }

        /// <summary>
        /// Same checks and removal as UnsetIOM500, except that the cells are only reset through
        /// Remove.
        /// </summary>
        public static void UnsetIO502(int Point_IDX)
        {
            if (Point_IDX < 125)
            {
                bool correctSelection = true;
                for (int i = Point_IDX; i < Point_IDX + 4; i++)
                {
                    if (!(MyPunti[SelectedLine_IDX, i] is IIO502))
                    {
                        correctSelection = false;
                    }
                }

                if (correctSelection)
                {
                    for (int i = Point_IDX; i < Point_IDX + 4; i++)
                    {
                        Select(i);
                        Remove(i);
                    }
                    Select(Point_IDX);
                }
            }
        }

        /// <summary>
        /// Changes only the type value, so the object keeps its class and its other fields. The
        /// cell and the editor are refreshed from the same object.
        /// </summary>
        public static void Remove(int Point_IDX)
        {
            MyPunti[SelectedLine_IDX, Point_IDX].Tipo.Value = Punto.Tipo_e._00_Non_presente;
            Punti_UC[Point_IDX].Remove();
            ControlPointSelection.ShowPoint(MyPunti[SelectedLine_IDX, Point_IDX]);
        }

        /// <summary>
        /// Writes the single Zona field directly, without the type checks or output-module limits
        /// of the three-argument overload.
        /// </summary>
        public static void SetZone(int Point_IDX, int ZoneID)
        {
            MyPunti[SelectedLine_IDX, Point_IDX].Zona = ZoneID;
            Punti_UC[Point_IDX].Show();
            ControlPointSelection.ShowPoint(MyPunti[SelectedLine_IDX, Point_IDX]);
        }

        public static void SetZone(int Point_IDX, Zona zona)
        {
            // Zona IDs are 1-based and grid zone indices are 0-based, so an ID of 5 is stored as
            // 4.
            int ZoneID = zona.ID - 1;

            // Routes through the line-aware overload so that output modules follow their zone
            // limit, then forces the cell's zone display and persists the zone.
            SetZone(SelectedLine_IDX, Point_IDX, ZoneID);
            Punti_UC[Point_IDX].ForceZone(ZoneID);
            Punti_UC[Point_IDX].Show();
            ControlPointSelection.ShowPoint(MyPunti[SelectedLine_IDX, Point_IDX]);
            Control_Zone.SaveZone(zona);


        }

        /// <summary>
        /// Group IDs are 1-based, so ID − 1 is added to the point's GrpPunti collection before the
        /// group is persisted.
        /// </summary>
        public static void SetGrpPunti(int Point_IDX, GrpPunti grpPunti)
        {
            int GrpPuntiID = grpPunti.ID - 1;

            MyPunti[SelectedLine_IDX, Point_IDX].GrpPunti.Add(GrpPuntiID);

            ControlPointSelection.ShowPoint(MyPunti[SelectedLine_IDX, Point_IDX]);
            Control_GrpPunti.SaveGrpPunti(grpPunti);
        }

        /// <summary>
        /// Not-present points are ignored. Most types hold one zone, which is replaced. Output
        /// modules gather zones in a list, and a zone is added only while its module count is under
        /// 50 (revision below 25) or under 128. At the limit the call does nothing.
        /// </summary>
        public static void SetZone(int Line_IDX, int Point_IDX, int Zone_IDX)
        {
            if (MyPunti[Line_IDX, Point_IDX].Tipo.Value != Punto.Tipo_e._00_Non_presente)
            {
                // Change associations accordingly
                if (MyPunti[Line_IDX, Point_IDX].Tipo.Value != Punto.Tipo_e._03_Modulo_Uscita)
                {
                    MyPunti[Line_IDX, Point_IDX].Zona = Zone_IDX;
                }
                else
                {
                    if (FirmwareVersion.GetRevision() < 25)
                    {
                        if (Associazioni_Punti_Zone.NumeroMUInZona(Zone_IDX) < 50)
                        {
                            ((Punto_03ModuloUscita)MyPunti[Line_IDX, Point_IDX]).Zone.Add(Zone_IDX);
                        }
                    }
                    else
                    {
                        if (Associazioni_Punti_Zone.NumeroMUInZona(Zone_IDX) < 128)
                        {
                            ((Punto_03ModuloUscita)MyPunti[Line_IDX, Point_IDX]).Zone.Add(Zone_IDX);
                        }
                    }
                }
                // The editor is refreshed only when the changed point is the one being edited. The
                // cell at Point_IDX is always refreshed, and it shows the current line.
                if (Line_IDX == SelectedLine_IDX && Point_IDX == SelectedPoint_IDX)
                {
                    ControlPointSelection.ShowPoint(MyPunti[Line_IDX, Point_IDX]);
                }

                Punti_UC[Point_IDX].Show();
            }
        }

        /// <summary>
        /// Reverses SetZone: single-zone points fall back to Data_Zone.Default_Zone, and output
        /// modules drop only the given zone index from their list.
        /// </summary>
        public static void RemoveZone(int Line_IDX, int Point_IDX, int Zone_IDX)
        {
            if (MyPunti[Line_IDX, Point_IDX].Tipo.Value != Punto.Tipo_e._00_Non_presente)
            {
                if (MyPunti[Line_IDX, Point_IDX].Tipo.Value != Punto.Tipo_e._03_Modulo_Uscita)
                {
                    MyPunti[Line_IDX, Point_IDX].Zona = Data_Zone.Default_Zone;
                }
                else
                {
                    ((Punto_03ModuloUscita)MyPunti[Line_IDX, Point_IDX]).Zone.Remove(Zone_IDX);
                }
            }
            Punti_UC[Point_IDX].Show();
        }

        /// <summary>
        /// Commits the editor's content into the slot at PrevSelectedPoint_IDX. Once a Select has
        /// finished, that is the current point.
        /// </summary>
        public static void SaveSelectedPoint()
        {
            PrevSelectedPointSave();
        }

        /// <summary>
        /// Moves the selection on the current line. When the line has not just changed and the
        /// index is new, the editor's content is saved to the old index before the editor shows the
        /// new point.
        /// </summary>
        public static void Select(int Point_IDX)
        {

            PrevSelectedPoint_IDX = SelectedPoint_IDX;
            SelectedPoint_IDX = Point_IDX;

            SelectedPoint = MyPunti[SelectedLine_IDX, SelectedPoint_IDX];
            PrevSelectedPoint = MyPunti[SelectedLine_IDX, PrevSelectedPoint_IDX];

            if (!LineChanged && SelectedPoint_IDX != PrevSelectedPoint_IDX)
            {
                PrevSelectedPointSave();
            }

            // Cells and the editor are refreshed after a line change even when the index is the
            // same, because the point behind that index is different.
            if (LineChanged || SelectedPoint_IDX != PrevSelectedPoint_IDX)
            {

                Punti_UC[SelectedPoint_IDX].Set(SelectedPoint);
                Punti_UC[PrevSelectedPoint_IDX].Deselect();

                Punti_UC[SelectedPoint_IDX].Select();

                ControlPointSelection.ShowPoint(SelectedPoint);

                LineChanged = false;
            }

            // Both indices now match, so the next Select sees this point as the previous one.
            PrevSelectedPoint_IDX = Point_IDX;
        }

        /// <summary>
        /// Raises the static ForceUpdate event; with no subscribers nothing happens.
        /// </summary>
        public static void ForceUpdatePoint(object sender, EventArgs e)
        {
            if (ForceUpdate != null)
            {
                ForceUpdate(sender, e);
            }
        }
        /// <summary>
        /// Copies the editor's point into the working grid and, as a separate ShallowCopy, into the
        /// data model slot, so the grid and the model do not hold the same object.
        /// </summary>
        public void UpdateSelectedPoint()
        {
            

            MyPunti[SelectedLine_IDX, SelectedPoint_IDX] = ControlPointSelection.GetPoint().ShallowCopy();

            MyData.Punti[SelectedLine_IDX, SelectedPoint_IDX] = MyPunti[SelectedLine_IDX, SelectedPoint_IDX].ShallowCopy();
        }

        /// <summary>
        /// Writes the editor's point into the selected slot and redraws its cell. It reads the
        /// editor without calling ChangePoint first.
        /// </summary>
        public static void SelectedPointSave()
        {
            MyPunti[SelectedLine_IDX, SelectedPoint_IDX] = ControlPointSelection.GetPoint().ShallowCopy();

            SelectedPoint = MyPunti[SelectedLine_IDX, SelectedPoint_IDX];

            Punti_UC[SelectedPoint_IDX].Set(SelectedPoint);
            Punti_UC[SelectedPoint_IDX].Show();
        }

        /// <summary>
        /// ChangePoint runs before GetPoint, the same order StoreParams and ChangeLine use, and the
        /// result goes to the previous index.
        /// </summary>
        static void PrevSelectedPointSave()
        {
            ControlPointSelection.ChangePoint();

            MyPunti[SelectedLine_IDX, PrevSelectedPoint_IDX] = ControlPointSelection.GetPoint().ShallowCopy();
        }

        /// <summary>
        /// Links an output module to a zone group. The group controller's AssociateOutputModule
        /// decides whether the link is allowed, and the point's GrpZone list only changes if it
        /// returns true. Points that are not output modules return false.
        /// </summary>
        public static bool AssociateOutputModuleGroupZone(int Line_IDX, int Point_IDX, int GrpZone_IDX)
        {
            bool succeeded = false;
            if (MyPunti[Line_IDX, Point_IDX].Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita)
            {
                if (Control_GrpZone.AssociateOutputModule(GrpZone_IDX))
                {
                    ((Punto_03ModuloUscita)MyPunti[Line_IDX, Point_IDX]).GrpZone.Add(GrpZone_IDX);
                    succeeded = true;
                }
            }
            return succeeded;
        }

        /// <summary>
        /// Tells the group controller that the module left the group, then removes the index from
        /// the point's list. Non-output-module points are left unchanged.
        /// </summary>
        public static void RemoveOutputModuleFromGroupZone(int Line_IDX, int Point_IDX, int GrpZone_IDX)
        {
            if (MyPunti[Line_IDX, Point_IDX].Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita)
            {
                Control_GrpZone.RemoveOutputModule(GrpZone_IDX);

                ((Punto_03ModuloUscita)MyPunti[Line_IDX, Point_IDX]).GrpZone.Remove(GrpZone_IDX);
            }

        }

        /// <summary>
        /// Switches to line Line_IDX (0..15) and ignores the call when the line is already
        /// selected. The editor's point is committed to the old line explicitly, because
        /// SelectedLine_IDX has already moved on.
        /// </summary>
        public void ChangeLine(int Line_IDX)
        {
            if (Line_IDX >= 0 && Line_IDX < 16)
            {
                if (Line_IDX != SelectedLine_IDX)
                {
                    int prev = SelectedLine_IDX;
                    SelectedLine_IDX = Line_IDX;

                    Update_Line_CB();
                    Update_Table();
                    ControlPointSelection.ChangePoint(); // Previous point
                    MyPunti[prev, SelectedPoint_IDX] = ControlPointSelection.GetPoint().ShallowCopy();

                    // LineChanged is set only after this call, so unless it was already set, this
                    // Select keeps the same index and does not refresh. The refresh comes from the
                    // next Select, which OnLines_CB_SelectedIndexChanged makes right away.
                    Select(SelectedPoint_IDX); // Update everything for the new point

                    LineChanged = true;

                }
            }
        }

        void OnLines_CB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo shows 1-based line numbers, so subtracting 1 gives the array index. Text
            // that is not a number is ignored.
            int parsed;
            int line = int.TryParse(((ComboBoxNoScrollWheel)sender).Text, out parsed) ? parsed - 1 : -1;

            if (line >= 0 && line < 16)
            {
                if (line != SelectedLine_IDX)
                {
                    ChangeLine(line);

                    // LineChanged is now set, so this Select redraws the selected cell and loads
                    // the new line's point into the editor.
                    Select(SelectedPoint_IDX);
                }
            }
        }

        #endregion

        /// <summary>
        /// Rebuilds the line combo each time the panel is shown. Active line indices are turned
        /// into 1-based numbers in place, and the entry for the current line is found; for example,
        /// active [0,3,7] with line index 3 selected gives [1,4,8] and position 1.
        /// </summary>
        public override void OnShown()
        {
            Lines_Active = Control_Linee.Lines_GetActive();
            int selectedIDX = 0;
            for (int i = 0; i < Lines_Active.Count; i++)
            {
                Lines_Active[i]++;
                if (Lines_Active[i] == SelectedLine_IDX + 1)
                {
                    selectedIDX = i;
                }
            }

            MyView.Lines_CB.DataSource = Lines_Active;

            if (Lines_Active.Count > 0)
            {
                ControlPointSelection.Show();
                MyView.TableLayout.Visible = true;
                // Setting SelectedIndex raises the combo's change handler, which routes through
                // ChangeLine when the line differs.
                MyView.Lines_CB.SelectedIndex = selectedIDX;
            }
            else
            {
                ControlPointSelection.Hide();
                MyView.TableLayout.Visible = false;
            }

            Update_Table();
            Update_Line_CB();
        }


        /// <summary>
        /// Scans the data model, not the working grid, so edits not yet stored are not seen. The
        /// break leaves only the inner loop, but the result stays true once any point is present.
        /// </summary>
        public static bool HasPunti()
        {
            bool res = false;

            var allP = FAPDataModel.GetInstance().Punti.Punti;

            int n0 = allP.GetUpperBound(0); // Line
            int n1 = allP.GetUpperBound(1); // Point

            for (int i = allP.GetLowerBound(0); i <= n0; i++)
            {
                for (int j = allP.GetLowerBound(1); j <= n1; j++)
                {
                    var pt = allP[i, j];

                    if (pt.Tipo.Value != Punto.Tipo_e._00_Non_presente)
                    {
                        res = true;
                        break;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Sets the tab caption from the language table, then lets the base class translate the
        /// view.
        /// </summary>
        public override void ApplyLanguage()
        {
            this.Label = Language.GetString("Config_Tab_Punti");
            this.Text = Label;
            base.ApplyLanguage(MyView);
        }
        /// <summary>
        /// Reloads the working grid from the data model. Each cell ends up as a ShallowCopy of the
        /// model's point, and the editor then shows the selected point.
        /// </summary>
        public override void RestoreParams()
        {
            MyBaseData = FAPDataModel.GetInstance().Punti;
            MyData = (Data_Punti)MyBaseData;
            // We must set the UI to what all the points information are

            for (int i = 0; i < 16; i++)
            {
                for (int j = 0; j < 128; j++)
                {

                    if (MyPunti[i, j].GetType() != MyData.Punti[i, j].GetType())
                    {
                        if (MyData.Punti[i, j].Tipo.Value == Punto.Tipo_e._00_Non_presente)
                        {
                            MyPunti[i, j] = new Punto_00NonPresente(MyData.Punti[i, j].ID);
                        }
                        else if (MyData.Punti[i, j].Tipo.Value == Punto.Tipo_e._01_Rivelatore_Fumo)
                        {
                            MyPunti[i, j] = new Punto_01RivelatoreFumo(MyData.Punti[i, j].ID);
                        }
                        else if (MyData.Punti[i, j].Tipo.Value == Punto.Tipo_e._02_Rivelatore_Calore)
                        {
                            MyPunti[i, j] = new Punto_02RivelatoreCalore(MyData.Punti[i, j].ID);
                        }
                        else if (MyData.Punti[i, j].Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita)
                        {
                            MyPunti[i, j] = new Punto_03ModuloUscita(MyData.Punti[i, j].ID);
                        }
                        else if (MyData.Punti[i, j].Tipo.Value == Punto.Tipo_e._04_Concentratore)
                        {
                            MyPunti[i, j] = new Punto_04Concentratore(MyData.Punti[i, j].ID);
                        }
                        else if (MyData.Punti[i, j].Tipo.Value == Punto.Tipo_e._05_Manuale)
                        {
                            MyPunti[i, j] = new Punto_05Manuale(MyData.Punti[i, j].ID);
                        }
                        else if (MyData.Punti[i, j].Tipo.Value == Punto.Tipo_e._13_Rivelatore_Gas)
                        {
                            MyPunti[i, j] = new Punto_13RivelatoreGas(MyData.Punti[i, j].ID);
                        }
                        else if (MyData.Punti[i, j].Tipo.Value == Punto.Tipo_e._07_Rivelatore_Lineare) // Punto_07RivelatoreLineare
                        {
                            MyPunti[i, j] = new Punto_07RivelatoreLineare(MyData.Punti[i, j].ID);
                        }
                        else if (MyData.Punti[i, j].Tipo.Value == Punto.Tipo_e._08_Rivelatore_Fumo_e_Calore)
                        {
                            MyPunti[i, j] = new Punto_08RivelatoreFumoCalore(MyData.Punti[i, j].ID);
                        }
                        else if (MyData.Punti[i, j].Tipo.Value == Punto.Tipo_e._09_Ingresso_Stabile)
                        {
                            MyPunti[i, j] = new Punto_09IngressoStabile(MyData.Punti[i, j].ID);
                        }
                        else if (MyData.Punti[i, j].Tipo.Value == Punto.Tipo_e._10_Ingresso_impulsivo)
                        {
                            MyPunti[i, j] = new Punto_10IngressoImpulsivo(MyData.Punti[i, j].ID);
                        }
                        else if (MyData.Punti[i, j].Tipo.Value == Punto.Tipo_e._12_Ingresso_tirante_bagno)
                        {
                            MyPunti[i, j] = new Punto_12IngressoTiranteBagno(MyData.Punti[i, j].ID);
                        }
                        else if (MyData.Punti[i, j].Tipo.Value == Punto.Tipo_e._06_Ingresso_4_20mA)
                        {
                            MyPunti[i, j] = new Punto_06Ingresso4_20mA(MyData.Punti[i, j].ID);
                        }
                        else if (MyData.Punti[i, j].Tipo.Value == Punto.Tipo_e._14_Ingresso_stabile_con_sirena)
                        {
                            MyPunti[i, j] = new Punto_14IngressoStabileConSirena(MyData.Punti[i, j].ID);
                        }
                        else
                        {
                            Console.WriteLine("????");
                        }
                    }

                    MyPunti[i, j] = MyData.Punti[i, j].ShallowCopy();

                }
            }


            ControlPointSelection.ShowPoint(MyPunti[SelectedLine_IDX, SelectedPoint_IDX]);
        }
        /// <summary>
        /// Flushes the editor into the selected slot first, so the point being edited is stored
        /// too. Then each model cell is replaced by a ShallowCopy of the grid cell, and the base
        /// data object is returned.
        /// </summary>
        public override FAPConfigParam StoreParams()
        {

            ControlPointSelection.ChangePoint();

            MyPunti[SelectedLine_IDX, SelectedPoint_IDX] = ControlPointSelection.GetPoint().ShallowCopy();

            // Set default params to be stored
            for (int i = 0; i < 16; i++)
            {
                for (int j = 0; j < 128; j++)
                {

                    // Initialize punto between type

                    if (MyPunti[i, j].GetType() != MyData.Punti[i, j].GetType())
                    {
                        if (MyPunti[i, j].GetType() == typeof(Punto_00NonPresente))
                        {
                            MyData.Punti[i, j] = new Punto_00NonPresente(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_01RivelatoreFumo))
                        {
                            MyData.Punti[i, j] = new Punto_01RivelatoreFumo(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_02RivelatoreCalore))
                        {
                            MyData.Punti[i, j] = new Punto_02RivelatoreCalore(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_03ModuloUscita))
                        {
                            MyData.Punti[i, j] = new Punto_03ModuloUscita(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_04Concentratore))
                        {
                            MyData.Punti[i, j] = new Punto_04Concentratore(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_05Manuale))
                        {
                            MyData.Punti[i, j] = new Punto_05Manuale(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_13RivelatoreGas))
                        {
                            MyData.Punti[i, j] = new Punto_13RivelatoreGas(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_07RivelatoreLineare)) // Punto_07RivelatoreLineare
                        {
                            MyData.Punti[i, j] = new Punto_07RivelatoreLineare(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_08RivelatoreFumoCalore))
                        {
                            MyData.Punti[i, j] = new Punto_08RivelatoreFumoCalore(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_09IngressoStabile))
                        {
                            MyData.Punti[i, j] = new Punto_09IngressoStabile(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_10IngressoImpulsivo))
                        {
                            MyData.Punti[i, j] = new Punto_10IngressoImpulsivo(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_12IngressoTiranteBagno))
                        {
                            MyData.Punti[i, j] = new Punto_12IngressoTiranteBagno(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_06Ingresso4_20mA))
                        {
                            MyData.Punti[i, j] = new Punto_06Ingresso4_20mA(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_14IngressoStabileConSirena))
                        {
                            MyData.Punti[i, j] = new Punto_14IngressoStabileConSirena(MyPunti[i, j].ID);
                        }
                        else
                        {
                            Console.WriteLine("????");
                        }
                    }

                    MyData.Punti[i, j] = MyPunti[i, j].ShallowCopy();
                }
            }

            return MyBaseData;

        }
        /// <summary>
        /// Resets the configuration to 16 × 128 not-present points in both the grid and the model.
        /// Select(0) runs before the reset, so anything it commits is overwritten.
        /// </summary>
        public override void InitParams()
        {
            MyBaseData = FAPDataModel.GetInstance().Punti;
            MyData = (Data_Punti)MyBaseData;
            Select(0);

            for (int i = 0; i < 16; i++)
            {
                for (int j = 0; j < 128; j++)
                {

                    MyPunti[i, j] = new Punto_00NonPresente(j + 1);
                    MyPunti[i, j].Linea = i;

                }
            }

            for (int i = 0; i < 16; i++)
            {
                for (int j = 0; j < 128; j++)
                {

                    // Initialize punto between type

                    if (MyPunti[i, j].GetType() != MyData.Punti[i, j].GetType())
                    {
                        if (MyPunti[i, j].GetType() == typeof(Punto_00NonPresente))
                        {
                            MyData.Punti[i, j] = new Punto_00NonPresente(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_01RivelatoreFumo))
                        {
                            MyData.Punti[i, j] = new Punto_01RivelatoreFumo(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_02RivelatoreCalore))
                        {
                            MyData.Punti[i, j] = new Punto_02RivelatoreCalore(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_03ModuloUscita))
                        {
                            MyData.Punti[i, j] = new Punto_03ModuloUscita(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_04Concentratore))
                        {
                            MyData.Punti[i, j] = new Punto_04Concentratore(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_05Manuale))
                        {
                            MyData.Punti[i, j] = new Punto_05Manuale(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_13RivelatoreGas))
                        {
                            MyData.Punti[i, j] = new Punto_13RivelatoreGas(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_07RivelatoreLineare)) // Punto_07RivelatoreLineare
                        {
                            MyData.Punti[i, j] = new Punto_07RivelatoreLineare(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_08RivelatoreFumoCalore))
                        {
                            MyData.Punti[i, j] = new Punto_08RivelatoreFumoCalore(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_09IngressoStabile))
                        {
                            MyData.Punti[i, j] = new Punto_09IngressoStabile(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_10IngressoImpulsivo))
                        {
                            MyData.Punti[i, j] = new Punto_10IngressoImpulsivo(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_12IngressoTiranteBagno))
                        {
                            MyData.Punti[i, j] = new Punto_12IngressoTiranteBagno(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_06Ingresso4_20mA))
                        {
                            MyData.Punti[i, j] = new Punto_06Ingresso4_20mA(MyPunti[i, j].ID);
                        }
                        else if (MyPunti[i, j].GetType() == typeof(Punto_14IngressoStabileConSirena))
                        {
                            MyData.Punti[i, j] = new Punto_14IngressoStabileConSirena(MyPunti[i, j].ID);
                        }
                        else
                        {
                            Console.WriteLine("????");
                        }
                    }

                    MyData.Punti[i, j] = MyPunti[i, j].ShallowCopy();

                }
            }

            RestoreDefaultParams();
            ControlPointSelection.ShowPoint(MyPunti[0, 0]);
        }
        public override void RestoreDefaultParams()
        {
            if (Settings.DefaultLables)
            {
            }
        }


        /// <summary>
        /// True while the report panel is in front; SwitchTables flips it.
        /// </summary>
        bool PanelReportVisible;

        /// <summary>
        /// Set by ChangeLine and at construction. It makes the next Select refresh even for the
        /// same index and skip saving the editor, and Select clears it afterwards.
        /// </summary>
        static bool LineChanged;

        /// <summary>
        /// 1-based numbers of the active lines, used as the line combo's data source.
        /// </summary>
        List<int> Lines_Active;
    }
}
