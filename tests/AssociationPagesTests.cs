using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LibFAPComm.Command;
using LibFAPCrypt;
using SirFire3;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Controls;
using SirFire3.Controls.Panels;
using SirFire3.GUI.Panels;
using SirFire3.Theme;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The four pages under Associazioni (devices to zones, devices to point groups, zones to zone
    /// groups, output modules to zone groups) with their tables, without a window: controllers and
    /// views as the tree builds them, beside the Devices, Zones and group pages, on a project with
    /// lines 1 and 3 and a few devices. Save is File > Save (every page stores into the model, then
    /// the project file through FAPCrypt), Open is File > Open (the file back into the model, every
    /// page shown again from it); what reaches the panel is the TX worker's list.
    /// </summary>
    [Collection("CentralePages")]
    public class AssociationPagesTests
    {
        public AssociationPagesTests()
        {
            FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev25);
            FirmwareVersion.SetTargetRevision(FirmwareVersion.Revision_type.Rev25);
            FAPDataModel.New();
            if (FirmwareVersion.LineFW.Count == 0)
                FirmwareVersion.LineFW.FillDictionary();
            if (FirmwareVersion.PuntoFW.Count == 0)
                FirmwareVersion.PuntoFW.FillDictonary();
            // Save and Open below run the pages of this test only, as in a new main window.
            foreach (string name in new[] { "InitCbks", "LoadCbks", "SaveCbks", "RestoreCbks" })
            {
                FieldInfo f = typeof(Control_MainWindow).GetField(name, BindingFlags.NonPublic | BindingFlags.Static);
                f.SetValue(null, Activator.CreateInstance(f.FieldType));
            }

            FAPDataModel model = FAPDataModel.GetInstance();
            model.Linee.Linee[0].Presente = true;
            model.Linee.Linee[2].Presente = true;
            Device(0, new Punto_01RivelatoreFumo(5), "Corridoio");
            Device(0, new Punto_02RivelatoreCalore(6), "Cucina");
            Device(0, new Punto_03ModuloUscita(10), "Sirena");
            Device(2, new Punto_05Manuale(2), "Uscita");
            model.Zone.Zone[6].Descrizione = "Piano terra";
            model.Zone.Zone[20].Descrizione = "Magazzino";
            model.Zone.Zone[250].Descrizione = "Tetto";
        }

        static void Device(int line, Punto p, string description)
        {
            p.Linea = line;
            p.Descrizione = description;
            FAPDataModel.GetInstance().Punti.Punti[line, p.ID - 1] = p;
        }

        /// <summary>
        /// The pages of the tree whose static members the association pages use (Devices, Zones,
        /// the two group pages), then the association page, shown from the project as after Open
        /// and selected.
        /// </summary>
        static T Page<T>(string controller, out Control_FAPConfigParam page) where T : Control
        {
            foreach (string other in new[] { "Control_Punti", "Control_Zone", "Control_GrpPunti", "Control_GrpZone" })
                Build<Control>(other, out _);
            T view = Build<T>(controller, out page);
            Open();
            page.OnShown();
            return view;
        }

        static T Build<T>(string controller, out Control_FAPConfigParam page) where T : Control
        {
            Type t = typeof(Control_FAPConfigParam).Assembly.GetType("SirFire3.Controls.Panels." + controller, true);
            page = (Control_FAPConfigParam)Activator.CreateInstance(t, true);
            T view = (T)typeof(Control_FAPConfigParam).GetField("MyBaseView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
            view.BindingContext = new BindingContext();
            return view;
        }

        static void Callbacks(string list)
        {
            foreach (Delegate d in (IEnumerable)typeof(Control_MainWindow).GetField(list, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))
                d.DynamicInvoke();
        }

        /// <summary>
        /// Every page shown again from the model, as after File > Open.
        /// </summary>
        static void Open()
        {
            Control_Zone.IsUpdateProject = true;
            Callbacks("LoadCbks");
            Control_Zone.IsUpdateProject = false;
        }

        /// <summary>
        /// File > Save (every page stores into the model, the model into the project file), then
        /// File > Open of that file on a new model.
        /// </summary>
        static void SaveAndOpen()
        {
            Callbacks("SaveCbks");
            using (MemoryStream file = new MemoryStream())
            {
                using (MemoryStream json = new MemoryStream())
                {
                    FAPDataModel.Write(json);
                    json.Seek(0, SeekOrigin.Begin);
                    Assert.True(FAPCrypt.GetInstance().WriteConfig(json, file));
                }
                FAPDataModel.New();
                file.Seek(0, SeekOrigin.Begin);
                using (MemoryStream json = new MemoryStream())
                {
                    Assert.True(FAPCrypt.GetInstance().ReadConfig(file, json));
                    FAPDataModel.Read(json);
                }
            }
            Open();
        }

        static List<FAPCommand> TX(string step)
        {
            Type t = typeof(Control_FAPConfigParam).Assembly.GetType("SirFire3.AppEngine.CommandBuilder.TXCommandWorker", true);
            return (List<FAPCommand>)t.GetMethod(step).Invoke(Activator.CreateInstance(t, true), null);
        }

        static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// The cells of the page's grid (0-based: point or zone number - 1).
        /// </summary>
        static T[] Cells<T>(Control_FAPConfigParam page, string field)
        {
            return (T[])page.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
        }

        /// <summary>
        /// A click of the mouse button on a cell: press and release.
        /// </summary>
        static void Press(UserControl cell, MouseButtons button)
        {
            Type[] mouse = { typeof(object), typeof(MouseEventArgs) };
            object[] args = { cell, new MouseEventArgs(button, 1, 5, 5, 0) };
            typeof(Zone_Associazioni_UserControl).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance, null, mouse, null).Invoke(cell, args);
            typeof(Zone_Associazioni_UserControl).GetMethod("OnClickRelease", BindingFlags.NonPublic | BindingFlags.Instance, null, mouse, null).Invoke(cell, args);
        }

        static T Named<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        static Color Colour(Control cell)
        {
            return cell.Controls[0].BackColor;
        }

        static string[][] Rows(DataGridView grid)
        {
            // The cells of the grid's columns (a row given more values gets more cells under Mono).
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Take(grid.ColumnCount).Select(c => (string)c.Value).ToArray()).ToArray();
        }

        static string TypeName(int line, int point)
        {
            return FAPDataModel.GetInstance().Punti.Punti[line, point].GetTypeName();
        }

        [Fact]
        public void DevicesIntoZones_AreShownSavedListedAndSent()
        {
            Panel_Associazioni_Punti_Zone view = Page<Panel_Associazioni_Punti_Zone>("Control_Associazioni_Punti_Zone", out Control_FAPConfigParam page);
            Punti_Associazioni_UserControl[] cells = Cells<Punti_Associazioni_UserControl>(page, "Punto_UC");
            Assert.Equal(new[] { 1, 3 }, view.Lines_CB.Items.Cast<int>());
            // The default zone (480) ticks the lines whose devices are still in it, not the
            // lines of absent points.
            view.TabAssociaPtiZone_SelezionaZona_NUD.Value = 480;
            Assert.Equal(new[] { 0, 2 }, Enumerable.Range(0, 16).Where(l => view.LineeAssociate[l].Checked));

            view.TabAssociaPtiZone_SelezionaZona_NUD.Value = 7;
            Assert.Equal("Piano terra", view.ZoneForm_ZonaNumero_TB.Text);
            // Right click: the device goes into the zone; left click and button: the same.
            Press(cells[4], MouseButtons.Right);
            Press(cells[5], MouseButtons.Left);
            Click(view.SetToCurrentZone_Btn);
            Assert.Equal("006", view.SelectedPointDetails_NUM.Text);
            Assert.Equal("Cucina", view.AssocDescription_TB.Text);
            Assert.Equal("007", view.DetailZone_Lbl.Text);
            // The output module goes into zones 7 and 12.
            Press(cells[9], MouseButtons.Right);
            view.TabAssociaPtiZone_SelezionaZona_NUD.Value = 12;
            Press(cells[9], MouseButtons.Right);
            Assert.Equal("007, 012, ", view.DetailZone_Lbl.Text);
            Assert.Equal(SirFireTheme.ThemeColors._AssPointToZone.OutputModuleMultipleZones, Colour(cells[9]));
            Assert.Equal(SirFireTheme.ThemeColors._AssPointToZone.OtherZone, Colour(cells[4]));
            // Zone 12 again for the heat detector, then back to its previous zone (7).
            Press(cells[5], MouseButtons.Right);
            Click(view.SetToPreviousZone_Btn);
            Assert.Equal("007", view.DetailZone_Lbl.Text);
            // An empty address takes no zone.
            Press(cells[30], MouseButtons.Right);
            Assert.Equal(SirFireTheme.ThemeColors._AssPointToZone.NotPresent, Colour(cells[30]));

            // Line 3: the call point into zone 7.
            view.Lines_CB.SelectedIndex = 1;
            view.TabAssociaPtiZone_SelezionaZona_NUD.Value = 7;
            Press(cells[1], MouseButtons.Right);
            Assert.Equal(SirFireTheme.ThemeColors._AssPointToZone.CurrentZone, Colour(cells[1]));
            SaveAndOpen();

            Punto[,] punti = FAPDataModel.GetInstance().Punti.Punti;
            Assert.Equal(6, punti[0, 4].Zona);
            Assert.Equal(6, punti[0, 5].Zona);
            Assert.Equal(6, punti[2, 1].Zona);
            Assert.Equal(new List<int> { 6, 11 }, ((Punto_03ModuloUscita)punti[0, 9]).Zone.GetZones());

            // Shown again from the opened project, with the table of zone 7.
            page.OnShown();
            view.Lines_CB.SelectedIndex = 0;
            view.TabAssociaPtiZone_SelezionaZona_NUD.Value = 1;
            view.TabAssociaPtiZone_SelezionaZona_NUD.Value = 7;
            Assert.Equal(SirFireTheme.ThemeColors._AssPointToZone.CurrentZone, Colour(cells[4]));
            Assert.Equal(SirFireTheme.ThemeColors._AssPointToZone.CurrentZone, Colour(cells[5]));
            Assert.Equal(SirFireTheme.ThemeColors._AssPointToZone.NotPresent, Colour(cells[10]));
            Assert.Equal(new[] { true, false, true }, view.LineeAssociate.Take(3).Select(c => c.Checked));
            Panel_Associazioni_Punti_Zone_Reports tables = Named<Panel_Associazioni_Punti_Zone_Reports>(view, "panel_Ass_Table_Lines1");
            Click(tables.ShowTables_Btn);
            Assert.True(Named<Control>(tables, "Tables_Panel").Visible);
            Assert.Equal(new[]
            {
                new[] { "01", "05", TypeName(0, 4), "Corridoio" },
                new[] { "01", "06", TypeName(0, 5), "Cucina" },
                new[] { "03", "02", TypeName(2, 1), "Uscita" },
            }, Rows(tables.FullZoneReview_DGV));
            Assert.Equal(new[] { new[] { "01", "01", "10", "Sirena" } }, Rows(tables.OutputModuleReview_DGV));
            view.TabAssociaPtiZone_SelezionaZona_NUD.Value = 12;
            Assert.Empty(Rows(tables.FullZoneReview_DGV));
            Assert.Single(Rows(tables.OutputModuleReview_DGV));
            Click(tables.ShowTables_Btn);
            Assert.False(Named<Control>(tables, "Tables_Panel").Visible);

            // Sent: the zone in each device's configuration (lines 1 and 3, 128 devices each),
            // the module in the list of both zones (five commands per zone).
            List<FAPCommand> tx = TX("Get_Punti");
            Assert.Equal(new byte[] { 0, 4, (byte)Punto.Tipo_e._01_Rivelatore_Fumo }, tx[2 * 4].Params.Take(3));
            Assert.Equal(new byte[] { 6, 0 }, tx[2 * 4].Params.Skip(4).Take(2));
            Assert.Equal(new byte[] { 6, 0 }, tx[2 * 5].Params.Skip(4).Take(2));
            Assert.Equal(new byte[] { 2, 1 }, tx[2 * 128 + 2 * 1].Params.Take(2));
            Assert.Equal(new byte[] { 6, 0 }, tx[2 * 128 + 2 * 1].Params.Skip(4).Take(2));
            List<FAPCommand> muZone = TX("Get_Associazioni_MU_Zone");
            Assert.Equal(new byte[] { 6, 0, 0, 0, 9, 0xFF }, muZone[5 * 6].Params.Take(6));
            Assert.Equal(new byte[] { 11, 0, 0, 0, 9, 0xFF }, muZone[5 * 11].Params.Take(6));
        }

        /// <summary>
        /// Under Mono a press that selects a cell re-creates the cell's window (its border changes),
        /// and a release already sent to the old window is lost: the window created again lets go
        /// of the buttons X no longer holds, so a later move assigns nothing.
        /// </summary>
        [Fact]
        public void ACellSelectedByARightClick_LeavesNoButtonHeld()
        {
            Panel_Associazioni_Punti_Zone view = Page<Panel_Associazioni_Punti_Zone>("Control_Associazioni_Punti_Zone", out Control_FAPConfigParam page);
            Punti_Associazioni_UserControl[] cells = Cells<Punti_Associazioni_UserControl>(page, "Punto_UC");
            using (Form form = new Form())
            {
                form.Controls.Add(view);
                form.Show();
                // The press as Mono records it; its release goes to the window the selection replaces.
                typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("MouseState", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, MouseButtons.Right);
                Press(cells[4], MouseButtons.Right);
                Assert.Equal(MouseButtons.None, Control.MouseButtons);
            }
        }

        [Fact]
        public void DevicesIntoAPointGroup_AreShownSavedListedAndSent()
        {
            Panel_Associazioni_Punti_GrpPunti view = Page<Panel_Associazioni_Punti_GrpPunti>("Control_Associazioni_Punti_GrpPunti", out Control_FAPConfigParam page);
            Punti_Associazioni_UserControl[] cells = Cells<Punti_Associazioni_UserControl>(page, "Punto_UC");

            view.GrpPunti_NUD.Value = 3;
            Press(cells[4], MouseButtons.Right);
            Press(cells[9], MouseButtons.Right);
            Press(cells[5], MouseButtons.Left);
            Click(view.Associazioni_AddToCurrentGrpPunti);
            Assert.Equal("003, ", view.DetailZone_Lbl.Text);
            Click(view.Associazioni_RemoveFromCurrentGrpPunti);
            Assert.Equal("", view.DetailZone_Lbl.Text);
            // An empty address joins no group.
            Press(cells[30], MouseButtons.Right);
            Assert.Equal(SirFireTheme.ThemeColors._AssPointToGrpPunti.CurrentGrpPunti, Colour(cells[4]));
            Assert.Equal(SirFireTheme.ThemeColors._AssPointToZone.NotPresent, Colour(cells[5]));
            Assert.Equal(SirFireTheme.ThemeColors._AssPointToZone.NotPresent, Colour(cells[30]));
            view.GrpPunti_NUD.Value = 4;
            Assert.Equal(SirFireTheme.ThemeColors._AssPointToGrpPunti.OtherGrpPunti, Colour(cells[4]));
            Assert.False(view.LineeAssociate[0].Checked);
            view.GrpPunti_NUD.Value = 3;
            Assert.True(view.LineeAssociate[0].Checked);
            SaveAndOpen();

            Punto[,] punti = FAPDataModel.GetInstance().Punti.Punti;
            Assert.Equal(new[] { 2 }, punti[0, 4].GrpPunti);
            Assert.Equal(new[] { 2 }, punti[0, 9].GrpPunti);
            Assert.Empty(punti[0, 5].GrpPunti);
            Assert.Empty(punti[0, 30].GrpPunti);

            page.OnShown();
            view.GrpPunti_NUD.Value = 3;
            Assert.Equal(SirFireTheme.ThemeColors._AssPointToGrpPunti.CurrentGrpPunti, Colour(cells[9]));
            Panel_Associazioni_Punti_GrpPunti_Reports tables = Named<Panel_Associazioni_Punti_GrpPunti_Reports>(view, "panel_Ass_Table_Lines1");
            Click(tables.ShowTables_Btn);
            Assert.Equal(new[] { new[] { "01", "05", TypeName(0, 4), "Corridoio" } }, Rows(tables.FullZoneReview_DGV));
            Assert.Equal(new[] { new[] { "01", "01", "10", "Sirena" } }, Rows(tables.OutputModuleReview_DGV));

            // Sent: four commands per group, devices then output modules (line, address).
            List<FAPCommand> tx = TX("Get_Associazioni_Punti_GrpPunti");
            Assert.Equal(new byte[] { 2, 0, 4, 0xFF }, tx[4 * 2].Params.Take(4));
            Assert.Equal(new byte[] { 2, 0, 9, 0xFF }, tx[4 * 2 + 2].Params.Take(4));
            Assert.Equal(new byte[] { 3, 0xFF }, tx[4 * 3].Params.Take(2));
        }

        [Fact]
        public void ZonesIntoAZoneGroup_AreShownSavedListedAndSent()
        {
            Panel_Associazioni_Zone_GrpZone view = Page<Panel_Associazioni_Zone_GrpZone>("Control_Associazioni_Zone_GrpZone", out Control_FAPConfigParam page);
            Zone_Associazioni_UserControl[] cells = Cells<Zone_Associazioni_UserControl>(page, "Zone_UC");

            view.GrpZone_NUD.Value = 5;
            Press(cells[20], MouseButtons.Right);
            Assert.Equal("021", view.Zona_NUM.Text);
            Assert.Equal("Magazzino", view.AssocDescription_TB.Text);
            Assert.Equal("005, ", view.Zona_Associati_Lbl.Text);
            // Zones 201-300: zone 251 by the button, zone 231 in and out again.
            Click(view.ShowThirdGroup_Btn);
            Assert.Same(cells[250], Named<TableLayoutPanel>(view, "TableLayout").GetControlFromPosition(1, 6));
            Press(cells[250], MouseButtons.Left);
            Click(view.SetZoneToGrpZone);
            Press(cells[230], MouseButtons.Right);
            Click(view.DefaultZoneGrpZone);
            Assert.Equal("", view.Zona_Associati_Lbl.Text);
            Assert.Equal(SirFireTheme.ThemeColors._AssZoneToGrpZone.CurrentGrpZone, Colour(cells[250]));
            Assert.Equal(SirFireTheme.ThemeColors._AssPointToZone.NotPresent, Colour(cells[230]));
            view.GrpZone_NUD.Value = 6;
            Assert.Equal(SirFireTheme.ThemeColors._AssZoneToGrpZone.OtherGrpZone, Colour(cells[250]));
            SaveAndOpen();

            Zona[] zone = FAPDataModel.GetInstance().Zone.Zone;
            Assert.Equal(new[] { 4 }, zone[20].GrpZone);
            Assert.Equal(new[] { 4 }, zone[250].GrpZone);
            Assert.Empty(zone[230].GrpZone);

            page.OnShown();
            view.GrpZone_NUD.Value = 5;
            Assert.Equal(SirFireTheme.ThemeColors._AssZoneToGrpZone.CurrentGrpZone, Colour(cells[20]));
            Panel_Associazioni_Zone_GrpZone_Reports tables = Named<Panel_Associazioni_Zone_GrpZone_Reports>(view, "panel_Ass_Table_Lines1");
            Click(tables.ShowTables_Btn);
            Assert.Equal(new[] { new[] { "01", "21", "Magazzino", null }, new[] { "02", "251", "Tetto", null } }, Rows(tables.FullZoneReview_DGV));

            // Sent: group 5 lists zones 21 and 251 (0-based, little endian).
            byte[] group = TX("Get_Associazioni_Zone_GrpZone")[2 * 4].Params;
            Assert.Equal(new byte[] { 4, 20, 0, 250, 0, 0xFF }, group.Take(6));
        }

        [Fact]
        public void OutputModuleIntoZoneGroups_IsShownSavedListedAndSent()
        {
            Panel_Associazioni_MU_GrpZone view = Page<Panel_Associazioni_MU_GrpZone>("Control_Associazioni_MU_GrpZone", out Control_FAPConfigParam page);
            Punti_Associazioni_UserControl[] cells = Cells<Punti_Associazioni_UserControl>(page, "Punto_UC");
            // Only output modules can be chosen.
            Assert.True(cells[9].Clickable);
            Assert.False(cells[4].Clickable);
            Assert.Equal(" ", cells[4].MyLabel.Text);

            view.Punti_NUD.Value = 2;
            Press(cells[9], MouseButtons.Right);
            view.Punti_NUD.Value = 6;
            Press(cells[9], MouseButtons.Left);
            Click(view.Associazioni_AddToCurrentGrpZone);
            view.Punti_NUD.Value = 9;
            Press(cells[9], MouseButtons.Right);
            Click(view.Associazioni_RemoveFromCurrentGrpZone);
            Assert.Equal("002, 006, ", view.DetailZone_Lbl.Text);
            Press(cells[4], MouseButtons.Right);
            Assert.Equal("010", view.SelectedPointDetails_NUM.Text);
            view.Punti_NUD.Value = 6;
            Assert.Equal(SirFireTheme.ThemeColors._AssZoneToGrpZone.CurrentGrpZone, Colour(cells[9]));
            view.Punti_NUD.Value = 3;
            Assert.Equal(SirFireTheme.ThemeColors._AssZoneToGrpZone.OtherGrpZone, Colour(cells[9]));
            SaveAndOpen();

            Punto_03ModuloUscita mu = Assert.IsType<Punto_03ModuloUscita>(FAPDataModel.GetInstance().Punti.Punti[0, 9]);
            Assert.Equal(new[] { 1, 5 }, mu.GrpZone);

            page.OnShown();
            view.Punti_NUD.Value = 6;
            Panel_Associazioni_MU_GrpZone_Reports tables = Named<Panel_Associazioni_MU_GrpZone_Reports>(view, "panel_Ass_Table_Lines1");
            Click(tables.ShowTables_Btn);
            Assert.Equal(new[] { new[] { "01", "01", "10", "Sirena" } }, Rows(tables.OutputModuleReview_DGV));
            view.Punti_NUD.Value = 9;
            Assert.Empty(Rows(tables.OutputModuleReview_DGV));

            // Sent: zone groups 2 and 6 list the module (line, address).
            List<FAPCommand> tx = TX("Get_Ass_MU_GrpZone");
            Assert.Equal(new byte[] { 1, 0, 9, 0xFF }, tx[2 * 1].Params.Take(4));
            Assert.Equal(new byte[] { 5, 0, 9, 0xFF }, tx[2 * 5].Params.Take(4));
            Assert.Equal(new byte[] { 8, 0xFF }, tx[2 * 8].Params.Take(2));
        }
    }
}
