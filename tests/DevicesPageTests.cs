/*
 * Runs the devices page without showing a window. Each test builds the page through the helpers
 * and then acts on it as a user would: it clicks cells, picks device types, and answers the zone
 * and point group dialogs through a timer. It then stores the page into the data model and
 * round-trips the project through SaveAndOpen. Finally it checks the model, the page restored from
 * it, and the command lists the TX worker builds. The helpers reach non-public members by
 * reflection, so renaming a field or handler in the program breaks them at run time, not at
 * compile time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using LibFAPComm.Command;
using LibFAPCrypt;
using SirFire3;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Controls;
using SirFire3.Controls.Panels;
using SirFire3.GUI.Controls;
using SirFire3.GUI.Panels;
using SirFire3.Theme;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Devices page (the 128-cell grid of a line, the device editor, the zone and point group
    /// dialogs of the right-click menu, the device report), without a window: controller and view
    /// as the tree builds them, on a new project; Save/Open is the project file (FAPDataModel.Write
    /// through FAPCrypt and back); what reaches the panel is the TX worker's list.
    /// </summary>
    [Collection("CentralePages")]
    public class DevicesPageTests
    {
        public DevicesPageTests()
        {
            // xUnit runs this constructor before every test, so each test starts from Rev25 for
            // both revisions and from a new project, whatever an earlier test left behind.
            FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev25);
            FirmwareVersion.SetTargetRevision(FirmwareVersion.Revision_type.Rev25);
            FAPDataModel.New();
            // The firmware names of lines and devices, which the main window fills once at start.
            if (FirmwareVersion.LineFW.Count == 0)
                FirmwareVersion.LineFW.FillDictionary();
            // Same guard for the devices' dictionary: it is filled only while empty, so
            // constructing the class for the next test does not fill it again.
            if (FirmwareVersion.PuntoFW.Count == 0)
                FirmwareVersion.PuntoFW.FillDictonary();
        }

        /// <summary>
        /// Creates a controller by its type name, allowing a non-public constructor, and returns
        /// the view held in its non-public MyBaseView field, cast to T. A wrong type name throws,
        /// because GetType is called with throwOnError true. The view gets its own BindingContext
        /// because a control with no parent form has none to inherit for its data bindings.
        /// </summary>
        static T Page<T>(string controller, out Control_FAPConfigParam page) where T : Control
        {
            Type t = typeof(Control_FAPConfigParam).Assembly.GetType("SirFire3.Controls.Panels." + controller, true);
            page = (Control_FAPConfigParam)Activator.CreateInstance(t, true);
            T view = (T)typeof(Control_FAPConfigParam).GetField("MyBaseView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
            view.BindingContext = new BindingContext();
            return view;
        }

        /// <summary>
        /// The Devices page shown from the tree, with lines 1 and 3 present; the zone and point
        /// group pages exist too, as in the program (the dialogs store the chosen zone and group
        /// through them).
        /// </summary>
        static Panel_Punti DevicesPage(out Control_FAPConfigParam page)
        {
            FAPDataModel.GetInstance().Linee.Linee[0].Presente = true;
            FAPDataModel.GetInstance().Linee.Linee[2].Presente = true;
            // These two controllers are only created; the returned views and controllers are
            // discarded.
            Page<Panel_Zone>("Control_Zone", out _);
            Page<Panel_GrpPunti>("Control_GrpPunti", out _);
            Panel_Punti view = Page<Panel_Punti>("Control_Punti", out page);
            // Tests act on the view only after RestoreParams has filled it from the model and
            // OnShown has run.
            page.RestoreParams();
            page.OnShown();
            return view;
        }

        /// <summary>
        /// File > Save then File > Open, as Control_MainWindow does it.
        /// </summary>
        static void SaveAndOpen()
        {
            // The model goes to JSON, is encrypted into file, then is decrypted and read back. The
            // asserts fail the test if FAPCrypt reports failure in either direction.
            using (MemoryStream file = new MemoryStream())
            {
                using (MemoryStream json = new MemoryStream())
                {
                    FAPDataModel.Write(json);
                    // Without rewinding, WriteConfig would start reading at the end of what
                    // FAPDataModel.Write just wrote.
                    json.Seek(0, SeekOrigin.Begin);
                    Assert.True(FAPCrypt.GetInstance().WriteConfig(json, file));
                }
                // The encrypted stream is rewound for the same reason before ReadConfig reads it.
                file.Seek(0, SeekOrigin.Begin);
                using (MemoryStream json = new MemoryStream())
                {
                    Assert.True(FAPCrypt.GetInstance().ReadConfig(file, json));
                    FAPDataModel.Read(json);
                }
            }
        }

        /// <summary>
        /// Creates TXCommandWorker by reflection, allowing a non-public constructor, and calls the
        /// public parameterless method named by step. It returns the command list that method
        /// builds. A wrong name makes GetMethod return null, and the call then throws.
        /// </summary>
        static List<FAPCommand> TX(string step)
        {
            Type t = typeof(Control_FAPConfigParam).Assembly.GetType("SirFire3.AppEngine.CommandBuilder.TXCommandWorker", true);
            return (List<FAPCommand>)t.GetMethod(step).Invoke(Activator.CreateInstance(t, true), null);
        }

        static string Text(byte[] p, int from)
        {
            // Decodes from index from to the end as ASCII and drops trailing NULs and spaces. A
            // padded name field therefore compares equal to the bare name: "Device 1" followed by
            // zeros gives "Device 1".
            return Encoding.ASCII.GetString(p, from, p.Length - from).TrimEnd('\0', ' ');
        }

        static T Named<T>(Control root, string name) where T : Control
        {
            // Searches the whole subtree of root. Single throws when no control, or more than one,
            // has that name, so a renamed or duplicated control fails the test here.
            return (T)root.Controls.Find(name, true).Single();
        }

        static void Click(Control c)
        {
            // Calls the protected Control.OnClick directly, which raises Click as a real click
            // would, with no window or mouse needed.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// A left click on the cell of a device (0-based).
        /// </summary>
        static void ClickCell(int point)
        {
            // Punti_UC is reached through the type, so the cells are shared static state indexed
            // by device. The left button at (5,5) goes through the same handler a mouse click
            // uses.
            Punti_UserControl uc = Control_Punti.Punti_UC[point];
            uc.OnPoint_Click(uc, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        /// <summary>
        /// The user picks a device type in the editor's type list.
        /// </summary>
        static void ChooseType(Panel_Punti view, Punto.Tipo_e type)
        {
            // The combo holds the localized descriptions, so the value is mapped through
            // EnumLocalized before it is selected.
            ComboBoxNoScrollWheel types = Named<ComboBoxNoScrollWheel>(view, "PointType_CB");
            types.SelectedItem = EnumLocalized<Punto.Tipo_e>.DescriptionFromValue(type);
            // Setting SelectedItem in code does not raise SelectionChangeCommitted, which WinForms
            // raises only for user changes. The protected OnSelectionChangeCommitted is therefore
            // invoked so the page runs its type-change handling.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(types, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// The editor the page shows for the selected device.
        /// </summary>
        static Control Editor(Panel_Punti view)
        {
            // The configuration panel must hold exactly one child, the editor currently shown;
            // Single fails if there are none or several.
            return Named<Panel>(view, "panel_PointConfiguration").Controls.Cast<Control>().Single();
        }

        /// <summary>
        /// Runs a right-click menu command of a device's cell; the dialog it opens gets its number
        /// chosen and is confirmed with OK, as a user would.
        /// </summary>
        static void MenuCommand<TDialog>(int point, string handler, string numberBox, int number) where TDialog : Form
        {
            // The cell's private right-click menu is told which device it acts on, as opening it
            // on that cell would.
            object menu = typeof(Punti_UserControl).GetField("RightClick_Menu", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Control_Punti.Punti_UC[point]);
            menu.GetType().GetField("SelectedPoint_IDX", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(menu, point);

            // The handler shows a modal dialog, so the Invoke below returns only once the dialog
            // closes. This WinForms timer ticks inside the dialog's message loop on this thread;
            // it finds the dialog, sets the number and presses OK.
            Timer user = new Timer { Interval = 100 };
            bool answered = false;
            user.Tick += (s, e) =>
            {
                TDialog dialog = Application.OpenForms.OfType<TDialog>().FirstOrDefault();
                // answered keeps a later tick from acting again before the dialog has closed.
                if (dialog != null && !answered)
                {
                    answered = true;
                    user.Stop();
                    Named<NumericUpDownNoScrollWheel>(dialog, numberBox).Value = number;
                    Click(Named<Button>(dialog, "OK_Btn"));
                }
            };
            user.Start();
            menu.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { null, EventArgs.Empty });
            user.Stop();
            // If no TDialog ever opened, answered stays false and the test fails here.
            Assert.True(answered);
        }

        [Fact]
        public void EveryKindOfDeviceInsertedOnTheChosenLine_IsEditedSavedShownAgainAndSent()
        {
            Panel_Punti view = DevicesPage(out Control_FAPConfigParam page);
            Assert.Equal(new[] { 1, 3 }, view.Lines_CB.Items.Cast<int>());
            view.Lines_CB.SelectedIndex = 1;
            Assert.Equal(2, Control_Punti.SelectedLine_IDX);

            // The kinds the menu's Add device offers.
            Punto.Tipo_e[] kinds = EnumLocalized<Punto.Tipo_e>.GetValuesList().Where(k => k != Punto.Tipo_e._00_Non_presente).ToArray();
            Assert.Equal(14, kinds.Length);
            for (int i = 0; i < kinds.Length; i++)
            {
                // The editor is looked up only after ChooseType, so the fields set belong to the
                // editor shown for the new type. Even i is excluded and odd i is not: device 1
                // (i=0) is excluded, device 2 is not.
                ClickCell(i);
                ChooseType(view, kinds[i]);
                Control editor = Editor(view);
                Named<TextBox>(editor, "PointDescription_TB").Text = "Device " + (i + 1);
                Named<CheckBox>(editor, "GrpPuntiForm_Escluso").Checked = i % 2 == 0;
            }
            // Selects a different, empty cell after the last edited device, before StoreParams
            // writes the page into the model.
            ClickCell(20);
            page.StoreParams();
            SaveAndOpen();

            Punto[,] punti = FAPDataModel.GetInstance().Punti.Punti;
            for (int i = 0; i < kinds.Length; i++)
            {
                // punti is indexed [line, device], both 0-based. Linea keeps the 0-based line
                // while ID is 1-based: i=3 reads back Linea 2 and ID 4.
                Assert.Equal(kinds[i], punti[2, i].Tipo.Value);
                Assert.Equal("Device " + (i + 1), punti[2, i].Descrizione);
                Assert.Equal(i % 2 == 0, punti[2, i].Escluso);
                Assert.Equal(2, punti[2, i].Linea);
                Assert.Equal(i + 1, punti[2, i].ID);
            }
            Assert.Equal(Punto.Tipo_e._00_Non_presente, punti[2, 14].Tipo.Value);
            Assert.Equal(Punto.Tipo_e._00_Non_presente, punti[0, 0].Tipo.Value);

            // Shown again from the opened project.
            page.RestoreParams();
            // Cell 3 holds the fourth kind, the one named "Device 4".
            ClickCell(3);
            Assert.Equal("Device 4", Named<TextBox>(Editor(view), "PointDescription_TB").Text);
            Assert.Equal(EnumLocalized<Punto.Tipo_e>.DescriptionFromValue(kinds[3]), Named<ComboBoxNoScrollWheel>(view, "PointType_CB").Text);

            // Lines 1 and 3 are sent, 128 devices each (configuration and name).
            List<FAPCommand> tx = TX("Get_Punti");
            Assert.Equal(2 * 2 * 128, tx.Count);
            for (int i = 0; i < kinds.Length; i++)
            {
                byte[] config = tx[2 * 128 + 2 * i].Params;
                Assert.Equal(new byte[] { 2, (byte)i, (byte)kinds[i] }, config.Take(3));
                byte[] name = tx[2 * 128 + 2 * i + 1].Params;
                Assert.Equal(new byte[] { 2, (byte)i }, name.Take(2));
                Assert.Equal("Device " + (i + 1), Text(name, 2));
            }
        }

        [Fact]
        public void ZoneAndPointGroupChosenInTheDialogs_AreSavedShownInTheReportAndSent()
        {
            Panel_Punti view = DevicesPage(out Control_FAPConfigParam page);
            ClickCell(4);
            ChooseType(view, Punto.Tipo_e._01_Rivelatore_Fumo);
            Named<TextBox>(Editor(view), "PointDescription_TB").Text = "Corridoio";

            // The user enters zone 7 and group 3. The label shows 007, while the model keeps them
            // 0-based as 6 and 2.
            MenuCommand<Punti_InsertZone>(4, "OnZone_SetCustom_Click", "ZoneForm_ZonaNumero_Num", 7);
            MenuCommand<Punti_InsertGrpPunti>(4, "OnGrpPunti_SetCustom_Click", "GrpPuntiForm_Numero_Num", 3);
            Assert.Equal("007", Named<Label>(view, "ZoneNum_Lbl").Text);
            page.StoreParams();
            SaveAndOpen();

            Punto p = FAPDataModel.GetInstance().Punti.Punti[0, 4];
            Assert.Equal(6, p.Zona);
            Assert.Equal(new[] { 2 }, p.GrpPunti);
            Assert.Equal("Corridoio", p.Descrizione);

            // The report of the device.
            page.RestoreParams();
            Click(view.PuntiShowTables_Btn);
            PanelAssociazioniPuntiReport report = Named<PanelAssociazioniPuntiReport>(view, "panelAssociazioniPuntiReport1");
            Assert.True(report.Visible);
            Assert.Equal("1", report.PuntiFormReportLN_label.Text);
            Assert.Equal("5", report.PuntiForm_PuntoNumero_Num.Text);
            Assert.Equal("Corridoio", report.PuntiReportDescription_label.Text);
            Assert.Equal(1, report.FullZoneReview_DGV.Rows.Count);
            Assert.Equal("007", report.FullZoneReview_DGV.Rows[0].Cells[0].Value);
            // The description comes from zone index 6, the zone shown as 007.
            Assert.Equal(FAPDataModel.GetInstance().Zone.Zone[6].Descrizione, report.FullZoneReview_DGV.Rows[0].Cells[2].Value);
            Assert.Equal(1, report.FullGrpPointReview_DGV.Rows.Count);
            Assert.Equal("003", report.FullGrpPointReview_DGV.Rows[0].Cells[0].Value);
            // Hidden for this detector; the output module test finds this table visible.
            Assert.False(report.FullGrpZoneReview_DGV.Visible);
            // A second click on the same button hides the report again.
            Click(view.PuntiShowTables_Btn);
            Assert.False(report.Visible);

            // Sent: the zone in the device configuration, the device in the group's list.
            byte[] config = TX("Get_Punti")[2 * 4].Params;
            Assert.Equal(new byte[] { 0, 4, (byte)Punto.Tipo_e._01_Rivelatore_Fumo }, config.Take(3));
            Assert.Equal(new byte[] { 6, 0 }, config.Skip(4).Take(2));
            byte[] group = TX("Get_Associazioni_Punti_GrpPunti")[4 * 2].Params;
            Assert.Equal(new byte[] { 2, 0, 4, 0xFF }, group.Take(4));
        }

        [Fact]
        public void OutputModuleInTwoZones_IsSavedReportedAndSent()
        {
            Panel_Punti view = DevicesPage(out Control_FAPConfigParam page);
            ClickCell(9);
            ChooseType(view, Punto.Tipo_e._03_Modulo_Uscita);
            MenuCommand<Punti_InsertZone>(9, "OnZone_SetCustom_Click", "ZoneForm_ZonaNumero_Num", 2);
            // A second zone dialog on the same output module adds a zone rather than replacing the
            // first. Zones 2 and 12 read back as 1 and 11, and the report lists both.
            MenuCommand<Punti_InsertZone>(9, "OnZone_SetCustom_Click", "ZoneForm_ZonaNumero_Num", 12);
            page.StoreParams();
            SaveAndOpen();

            Punto_03ModuloUscita mu = Assert.IsType<Punto_03ModuloUscita>(FAPDataModel.GetInstance().Punti.Punti[0, 9]);
            Assert.Equal(new List<int> { 1, 11 }, mu.Zone.GetZones());

            page.RestoreParams();
            Click(view.PuntiShowTables_Btn);
            PanelAssociazioniPuntiReport report = Named<PanelAssociazioniPuntiReport>(view, "panelAssociazioniPuntiReport1");
            Assert.Equal(new[] { "002", "012" }, report.FullZoneReview_DGV.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
            // Unlike the detector in the previous test, the zone-group table is visible here.
            Assert.True(report.FullGrpZoneReview_DGV.Visible);

            // Both zones list the module among their outputs
            // (five commands per zone: zone, first module index, then line and device pairs).
            List<FAPCommand> muZone = TX("Get_Associazioni_MU_Zone");
            Assert.Equal(new byte[] { 1, 0, 0, 0, 9, 0xFF }, muZone[5 * 1].Params.Take(6));
            Assert.Equal(new byte[] { 11, 0, 0, 0, 9, 0xFF }, muZone[5 * 11].Params.Take(6));
        }

        [Fact]
        public void IOM500ModuleAndRemovedDevice_AreSaved()
        {
            Panel_Punti view = DevicesPage(out Control_FAPConfigParam page);
            // Cells 20 to 23 become four output modules marked as IOM500, with only cell 20 marked
            // as the first; cell 24 stays empty.
            Control_Punti.SetIOM500(20);
            ClickCell(30);
            ClickCell(40);
            // Cell 40 is clicked and then removed, so it reads back as not present.
            Control_Punti.Remove(40);
            page.StoreParams();
            SaveAndOpen();

            Punto[,] punti = FAPDataModel.GetInstance().Punti.Punti;
            for (int i = 20; i < 24; i++)
            {
                Punto_03ModuloUscita mu = Assert.IsType<Punto_03ModuloUscita>(punti[0, i]);
                Assert.True(mu.IsIOM500);
                Assert.Equal(i == 20, mu.IsIOM500_First);
            }
            Assert.Equal(Punto.Tipo_e._00_Non_presente, punti[0, 24].Tipo.Value);
            Assert.Equal(Punto.Tipo_e._00_Non_presente, punti[0, 40].Tipo.Value);
        }

        [Fact]
        public void AssociationCell_NotClickable_RaisesNoEvents()
        {
            // The theme is constructed only for what its constructor sets up; the instance itself
            // is dropped.
            new SirFireTheme(SirFire3.Conf.Settings.Brand);
            Punti_Associazioni_UserControl cell = new Punti_Associazioni_UserControl(7);
            List<int> clicks = new List<int>();
            cell.LeftClick += (s, id) => clicks.Add(id);
            cell.RightClickRelease += (s, id) => clicks.Add(-id);
            Type[] mouse = { typeof(object), typeof(MouseEventArgs) };
            // Both handlers are declared on Zone_Associazioni_UserControl and looked up there by
            // their (object, MouseEventArgs) signature.
            MethodInfo down = typeof(Zone_Associazioni_UserControl).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance, null, mouse, null);
            MethodInfo up = typeof(Zone_Associazioni_UserControl).GetMethod("OnClickRelease", BindingFlags.NonPublic | BindingFlags.Instance, null, mouse, null);

            // A left press raises LeftClick with the cell's id 7, and a right release raises
            // RightClickRelease, recorded as -7. Once Clickable is false neither adds anything, so
            // the list ends as {7, -7}.
            down.Invoke(cell, new object[] { cell, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
            up.Invoke(cell, new object[] { cell, new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0) });
            cell.Clickable = false;
            down.Invoke(cell, new object[] { cell, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
            up.Invoke(cell, new object[] { cell, new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0) });

            Assert.Equal(new[] { 7, -7 }, clicks);
            // The private colour setter is called directly; it recolours the cell's first child
            // control.
            typeof(Punti_Associazioni_UserControl).GetMethod("SetOutputModuleMultipleZones", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cell, null);
            Assert.Equal(SirFireTheme.ThemeColors._AssPointToZone.OutputModuleMultipleZones, cell.Controls[0].BackColor);
        }
    }
}
