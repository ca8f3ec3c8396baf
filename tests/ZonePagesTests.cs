/*
 * Drives the configuration pages for zones, point groups, zone groups, lines and remote panels
 * without showing a window, then checks the result in three places. Each test builds a page
 * through reflection and fills its editor controls. StoreParams copies those values into the
 * FAPDataModel singleton, and SaveAndOpen writes the model to a memory stream and reads it back.
 * RestoreParams then shows the model again, and the TX worker's command bytes are checked. The
 * model, the firmware revision and the static page selections are shared by every test, so the
 * xUnit collection stops these tests from running in parallel with each other.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using LibFAPComm.Command;
using SirFire3;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Controls;
using SirFire3.Controls.Panels;
using SirFire3.GUI.Panels;
using SirFire3.GUI.Panels.Panel_Zona;
using SirFire3.Lang;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The pages of zones, point groups, zone groups, lines and remote panels, without a window:
    /// controller and view as the tree builds them, on a new project; Save/Open is the project
    /// file's JSON model (FAPDataModel.Write/Read); what reaches the panel is the TX worker's list.
    /// </summary>
    [Collection("CentralePages")]
    public class ZonePagesTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts on revision Rev25 with a
        /// new project. Selections and edits from one test do not reach the model of the next.
        /// </summary>
        public ZonePagesTests()
        {
            FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev25);
            FAPDataModel.New();
        }

        static T Page<T>(string controller, out Control_FAPConfigParam page) where T : Control
        {
            // Passing true makes a wrong controller name throw a type-load error at once instead
            // of returning null.
            Type t = typeof(Control_FAPConfigParam).Assembly.GetType("SirFire3.Controls.Panels." + controller, true);
            // The true argument allows a non-public parameterless constructor. The constructor
            // builds the controller's view, as the tree does in the application.
            page = (Control_FAPConfigParam)Activator.CreateInstance(t, true);
            // MyBaseView is a private field, read by reflection, that holds the view the
            // controller built. The cast throws if T does not match that view's type.
            return (T)typeof(Control_FAPConfigParam).GetField("MyBaseView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
        }

        static void SaveAndOpen()
        {
            using (MemoryStream file = new MemoryStream())
            {
                // The model is written and then read back from the same stream. Every check after
                // SaveAndOpen therefore depends on what survives the project file's JSON round
                // trip.
                FAPDataModel.Write(file);
                FAPDataModel.Read(file);
            }
        }

        /// <summary>
        /// The editor shown in the page for the selected item (one cached view per type and mode).
        /// </summary>
        static T Find<T>(Control root) where T : Control
        {
            // The search is depth-first: a child is tested before its own children, and both come
            // before the next sibling. The first match is returned.
            foreach (Control c in root.Controls)
            {
                // If c is not a T, the search goes on inside c. A non-null result from any depth
                // ends the search.
                T found = c as T ?? Find<T>(c);
                if (found != null)
                    return found;
            }
            // Null means no such editor is in the tree. Callers that use the result directly then
            // fail with a null reference.
            return null;
        }

        /// <summary>
        /// The commands TXCommandWorker (internal) builds for one upload step.
        /// </summary>
        static List<FAPCommand> TX(string step)
        {
            // The worker type is internal, so it is found by name, and true makes a wrong name
            // throw.
            Type t = typeof(Control_FAPConfigParam).Assembly.GetType("SirFire3.AppEngine.CommandBuilder.TXCommandWorker", true);
            // The step names a public parameterless method of the worker, called on a fresh
            // instance. A misspelt step makes GetMethod return null, and the Invoke call then
            // fails.
            return (List<FAPCommand>)t.GetMethod(step).Invoke(Activator.CreateInstance(t, true), null);
        }

        static string Text(byte[] p, int from)
        {
            // Decodes from the given offset to the end and trims the trailing NUL and space
            // padding. For example, bytes {3, 0, 'A', 'B', 0, 0} read from offset 2 give "AB".
            return Encoding.ASCII.GetString(p, from, p.Length - from).TrimEnd('\0', ' ');
        }

        static void Click(Control c)
        {
            // OnClick is protected, so it is called by reflection. This raises Click, and any
            // handler a real click would run is run too, not just a change of state.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void Zone_TechnicalWithReset_IsSavedShownAgainAndSent()
        {
            // Control_Zone.Select, SetZoneType and SetZoneMode are static, so they act on the page
            // built here. The type and mode together decide which editor the view shows.
            Panel_Zone view = Page<Panel_Zone>("Control_Zone", out Control_FAPConfigParam page);
            Control_Zone.Select(14);
            // Index 14 is selected; the command checks below show it as zone number 14 in the
            // first byte.
            Control_Zone.SetZoneType(Zona.Tipo_e._02_Tecnologico);
            Control_Zone.SetZoneMode(Zona.Modo_e.MultiploConsensoConReset);
            // Find is called after the mode is set, because it returns the editor for this type
            // and mode.
            Panel_Zona_T06MultiploConsensoConReset editor = Find<Panel_Zona_T06MultiploConsensoConReset>(view);

            editor.Descrizione_TB.Text = "Centrale termica";
            editor.ZoneForm_SommaPesi_NUD.Value = 3;
            editor.ZoneForm_RitardoSens_NUD.Value = 7;
            // The checkbox is the inverse of the model flag: unchecked here is asserted below as
            // SegnalazioniEscluse being true.
            editor.ZoneForm_Segnalazioni.Checked = false;
            // StoreParams must run before SaveAndOpen; values still sitting in the editor controls
            // would not reach the stream.
            page.StoreParams();
            SaveAndOpen();

            Zona_02Tecnologica z = Assert.IsType<Zona_02Tecnologica>(FAPDataModel.GetInstance().Zone.Zone[14]);
            // The zone selected when the page was built keeps its own number.
            Assert.Equal(1, FAPDataModel.GetInstance().Zone.Zone[0].ID);
            Assert.Equal(Zona.Modo_e.MultiploConsensoConReset, z.Modo);
            Assert.Equal("Centrale termica", z.Descrizione);
            Assert.Equal(3, z.Peso);
            Assert.Equal(7, z.RitardoSensori);
            Assert.True(z.SegnalazioniEscluse);

            // The description is cleared so that the assertion below proves RestoreParams refills
            // it from the model.
            editor.Descrizione_TB.Text = "";
            page.RestoreParams();
            Assert.Equal("Centrale termica", editor.Descrizione_TB.Text);
            Assert.Equal(3, editor.ZoneForm_SommaPesi_NUD.Value);

            // Get_Zone gives two commands per zone: the configuration at 2·n and the description
            // at 2·n+1. For zone 14 these are commands 28 and 29.
            List<FAPCommand> tx = TX("Get_Zone");
            byte[] config = tx[2 * 14].Params;
            // The first two bytes are 14 and 0 for this zone, and the type follows in byte 2.
            Assert.Equal(new byte[] { 14, 0, (byte)Zona.Tipo_e._02_Tecnologico }, new[] { config[0], config[1], config[2] });
            Assert.Equal((byte)Zona.Modo_e.MultiploConsensoConReset, config[4]);
            Assert.Equal(3, config[5]);
            Assert.Equal(7, config[8]);
            // The description command carries its text from offset 2 onwards.
            Assert.Equal("Centrale termica", Text(tx[2 * 14 + 1].Params, 2));
        }

        [Fact]
        public void Zone_FireWithTimer_IsSavedShownAgainAndSent()
        {
            Panel_Zone view = Page<Panel_Zone>("Control_Zone", out Control_FAPConfigParam page);
            // SetZoneType is not called, so the zone keeps the fire type asserted below, and only
            // the mode changes.
            Control_Zone.Select(2);
            Control_Zone.SetZoneMode(Zona.Modo_e.SingoloConsensoConTimer);
            Panel_Zona_A03SingoloConsensoConTimer editor = Find<Panel_Zona_A03SingoloConsensoConTimer>(view);

            editor.ZoneForm_MasterAlarm.Checked = true;
            editor.ZoneForm_ConfermaAllarme.Checked = false;
            editor.ZoneForm_RitardoPuls_NUD.Value = 9;
            editor.ZoneForm_Esclusa.Checked = true;
            page.StoreParams();
            SaveAndOpen();

            Zona_01Antincendio z = Assert.IsType<Zona_01Antincendio>(FAPDataModel.GetInstance().Zone.Zone[2]);
            Assert.Equal(Zona.Modo_e.SingoloConsensoConTimer, z.Modo);
            Assert.True(z.MasterAlarm);
            Assert.False(z.ConfermaAllarme);
            Assert.Equal(9, z.RitardoPulsante);
            Assert.True(z.Esclusa);

            // MasterAlarm is unchecked so that RestoreParams has to set it back from the stored
            // true.
            editor.ZoneForm_MasterAlarm.Checked = false;
            page.RestoreParams();
            Assert.True(editor.ZoneForm_MasterAlarm.Checked);
            Assert.Equal(9, editor.ZoneForm_RitardoPuls_NUD.Value);

            byte[] config = TX("Get_Zone")[2 * 2].Params;
            Assert.Equal((byte)Zona.Tipo_e._01_Antincendio, config[2]);
            Assert.Equal((byte)Zona.Modo_e.SingoloConsensoConTimer, config[4]);
            // Byte 7 is compared with the model's own Bitmap1 value rather than a fixed number, so
            // it holds whatever flags the model packs there.
            Assert.Equal(z.Bitmap1, config[7]);
            Assert.Equal(9, config[9]);
        }

        [Fact]
        public void ZoneTimings_AreStoredAndSent_AndAClosedDialogNoLongerWrites()
        {
            // Zone index 4 is handed to the timings controller by ref, together with the dialog
            // whose fields it reads.
            Zona zona = FAPDataModel.GetInstance().Zone.Zone[4];
            Zone_Temporizzazioni dialog = new Zone_Temporizzazioni();
            Control_Zone_Temporizzazioni timings = new Control_Zone_Temporizzazioni(dialog, ref zona);

            dialog.T2_All1_NUD.Value = 6;
            dialog.T1_All2_NUD.Value = 4;
            timings.StoreParams();
            // The values are checked after Dispose, which shows that StoreParams had already
            // written them before the control was closed.
            timings.Dispose();
            Assert.Equal(6, zona.T2_Allarme1);
            Assert.Equal(4, zona.T1_Allarme2);

            // Get_TemporizzazioniZone gives one command per zone, so command 4 belongs to zone
            // index 4. Byte 4 carries T2_Allarme1 (6) and byte 9 carries T1_Allarme2 (4).
            byte[] cmd = TX("Get_TemporizzazioniZone")[4].Params;
            Assert.Equal(new byte[] { 4, 0, 0, 1, 6 }, new[] { cmd[0], cmd[1], cmd[2], cmd[3], cmd[4] });
            Assert.Equal(4, cmd[9]);

            // The closed dialog has left the main window's lists.
            FieldInfo saves = typeof(Control_MainWindow).GetField("SaveCbks", BindingFlags.NonPublic | BindingFlags.Static);
            bool registered = false;
            foreach (Delegate d in (IEnumerable)saves.GetValue(null))
                registered |= d.Target == timings;
            Assert.False(registered);
            // The model is changed after Dispose. If StoreParams still wrote from the dialog, the
            // 9 would become 6 again.
            zona.T2_Allarme1 = 9;
            timings.StoreParams();
            timings.RestoreParams();
            Assert.Equal(9, zona.T2_Allarme1);
        }

        [Fact]
        public void ZoneIntoZoneGroup_ThroughTheDialog_IsSavedAndSent()
        {
            Page<Panel_GrpZone>("Control_GrpZone", out Control_FAPConfigParam grpZonePage);
            Page<Panel_Zone>("Control_Zone", out Control_FAPConfigParam zonePage);
            Control_Zone.Select(20);

            using (Zone_InsertGrpZone window = new Zone_InsertGrpZone())
            {
                // The insert dialog's controller is internal, so it is found by name. It is
                // created through its public constructor, which takes the window.
                Type t = typeof(Control_FAPConfigParam).Assembly.GetType("SirFire3.Controls.Panels.Control_ZoneInsertGrpZone.Control_Zone_InsertGrpZone", true);
                object control = Activator.CreateInstance(t, BindingFlags.Public | BindingFlags.Instance, null, new object[] { window }, null);
                // Group number 5 is typed into the window's selection editor, and GetGrpZone reads
                // it back as the group's ID.
                Find<Panel_GrpZone_Selection>(window).GrpZoneForm_Numero_Num.Value = 5;
                GrpZone grpZone = (GrpZone)t.GetMethod("GetGrpZone").Invoke(control, null);
                Assert.Equal(5, grpZone.ID);
                // The group is attached to zone index 20, the zone selected above, before the zone
                // page stores.
                Control_Zone.SetGrpZone(20, grpZone);
                window.Close();
            }
            zonePage.StoreParams();
            SaveAndOpen();

            // Group number 5 is kept in the zone's list as index 4, one less than its number.
            Assert.Contains(4, FAPDataModel.GetInstance().Zone.Zone[20].GrpZone);
            List<FAPCommand> tx = TX("Get_Associazioni_Zone_GrpZone");
            // Command 2·4 = 8 belongs to group index 4, and its bytes start with that index
            // followed by zone 20.
            Assert.Equal(new byte[] { 4, 20, 0, 0xFF }, new[] { tx[2 * 4].Params[0], tx[2 * 4].Params[1], tx[2 * 4].Params[2], tx[2 * 4].Params[3] });
        }

        [Fact]
        public void GrpPunti_FireWithTimer_IsSavedShownAgainAndSent()
        {
            Panel_GrpPunti view = Page<Panel_GrpPunti>("Control_GrpPunti", out Control_FAPConfigParam page);
            Control_GrpPunti.Select(2);
            Control_GrpPunti.SetGrpPuntiMode(GrpPunti.Modo_e.MultiploConsensoConTimer);
            Panel_GrpPunti_A05MultiploConsensoConTimer editor = Find<Panel_GrpPunti_A05MultiploConsensoConTimer>(view);

            editor.Descrizione_TB.Text = "Scale est";
            editor.GrpPuntiForm_SommaPesi_NUD.Value = 4;
            editor.GrpPuntiForm_RitardoSens_NUD.Value = 7;
            // Esclusa is toggled through a click, not by setting Checked, so the click handler is
            // what sets Escluso below.
            Click(editor.GrpPuntiForm_Esclusa);
            page.StoreParams();
            SaveAndOpen();

            GrpPunti g = Assert.IsType<GrpPunti_01Antincendio>(FAPDataModel.GetInstance().GrpPunti.GrpPunti[2]);
            // As with zones, group index 0 keeps ID 1 after the page stored group index 2.
            Assert.Equal(1, FAPDataModel.GetInstance().GrpPunti.GrpPunti[0].ID);
            Assert.Equal(GrpPunti.Modo_e.MultiploConsensoConTimer, g.Modo);
            Assert.Equal("Scale est", g.Descrizione);
            Assert.Equal(4, g.Peso);
            Assert.Equal(7, g.RitardoSensore);
            Assert.True(g.Escluso);

            editor.Descrizione_TB.Text = "";
            page.RestoreParams();
            Assert.Equal("Scale est", editor.Descrizione_TB.Text);
            Assert.Equal(7, editor.GrpPuntiForm_RitardoSens_NUD.Value);

            List<FAPCommand> tx = TX("Get_GrpPunti");
            byte[] config = tx[2 * 2].Params;
            // A point group's layout differs from a zone's. It has a single index byte, then type,
            // the model's State, mode and weight (4), with the sensor delay (7) in byte 7.
            Assert.Equal(new byte[] { 2, (byte)GrpPunti.Tipo_e._01_Antincendio, g.State, (byte)GrpPunti.Modo_e.MultiploConsensoConTimer, 4 },
                new[] { config[0], config[1], config[2], config[3], config[4] });
            Assert.Equal(7, config[7]);
            // The description is the odd command 2·2+1 = 5, and its text starts at offset 1 rather
            // than 2.
            Assert.Equal("Scale est", Text(tx[2 * 2 + 1].Params, 1));
        }

        [Fact]
        public void GrpPunti_TechnicalOfEachMode_ShowsItsEditor()
        {
            Panel_GrpPunti view = Page<Panel_GrpPunti>("Control_GrpPunti", out Control_FAPConfigParam page);
            Control_GrpPunti.Select(7);
            Control_GrpPunti.SetGrpPuntiType(GrpPunti.Tipo_e._02_Tecnologico);
            // In each technical mode the view shows its own editor class, T01 to T05. Each one is
            // looked up right after its mode is set.
            Control_GrpPunti.SetGrpPuntiMode(GrpPunti.Modo_e.Alarm1);
            Assert.NotNull(Find<Panel_GrpPunti_T01Alarm1>(view));
            Control_GrpPunti.SetGrpPuntiMode(GrpPunti.Modo_e.SingoloConsenso);
            Assert.NotNull(Find<Panel_GrpPunti_T02SingoloConsenso>(view));
            Control_GrpPunti.SetGrpPuntiMode(GrpPunti.Modo_e.SingoloConsensoConTimer);
            Assert.NotNull(Find<Panel_GrpPunti_T03SingoloConsensoConTimer>(view));
            Control_GrpPunti.SetGrpPuntiMode(GrpPunti.Modo_e.MultiploConsenso);
            Assert.NotNull(Find<Panel_GrpPunti_T04MultiploConsenso>(view));
            Control_GrpPunti.SetGrpPuntiMode(GrpPunti.Modo_e.MultiploConsensoConTimer);
            Panel_GrpPunti_T05MultiploConsensoConTimer editor = Find<Panel_GrpPunti_T05MultiploConsensoConTimer>(view);
            // Unchecking Segnalazioni only needs to store without error here; the test checks the
            // mode, RitardoPulsante and the type byte.
            editor.GrpPuntiForm_Segnalazioni.Checked = false;
            editor.GrpPuntiForm_RitardoPuls_NUD.Value = 12;
            page.StoreParams();
            SaveAndOpen();

            GrpPunti g = Assert.IsType<GrpPunti_02Tecnologico>(FAPDataModel.GetInstance().GrpPunti.GrpPunti[7]);
            Assert.Equal(GrpPunti.Modo_e.MultiploConsensoConTimer, g.Modo);
            Assert.Equal(12, g.RitardoPulsante);
            // Byte 1 of command 2·7 = 14 is the type of point group index 7.
            Assert.Equal((byte)GrpPunti.Tipo_e._02_Tecnologico, TX("Get_GrpPunti")[2 * 7].Params[1]);
        }

        [Fact]
        public void GrpZone_OfEachType_IsSavedShownAgainAndSent()
        {
            Panel_GrpZone view = Page<Panel_GrpZone>("Control_GrpZone", out Control_FAPConfigParam page);
            Control_GrpZone.Select(1);
            Control_GrpZone.SetGrpZoneType(GrpZone.Tipo_e._02_Tecnologico);
            Control_GrpZone.SetGrpZoneMode(GrpZone.Modo_e.Alarm1);
            Panel_GrpZone_T01Alarm1 t01 = Find<Panel_GrpZone_T01Alarm1>(view);
            // Group 1 is edited, then the selection moves to group 3 before the page stores once.
            // The checks below show that the edit to group 1 is kept.
            t01.GrpZoneForm_Descrizione_TB.Text = "Allagamento";

            Control_GrpZone.Select(3);
            // No type is set for group 3, so it stays of the fire type asserted below and gets the
            // A05 editor.
            Control_GrpZone.SetGrpZoneMode(GrpZone.Modo_e.MultiploConsensoConTimer);
            Panel_GrpZone_A05MultiploConsensoConTimer a05 = Find<Panel_GrpZone_A05MultiploConsensoConTimer>(view);
            a05.GrpZoneForm_SommaPesi_NUD.Value = 5;
            a05.GrpZoneForm_RitardoGruppo_NUD.Value = 8;
            a05.GrpZoneForm_MasterAlarm.Checked = true;
            page.StoreParams();
            SaveAndOpen();

            Data_GrpZone data = FAPDataModel.GetInstance().GrpZone;
            Assert.Equal(1, data.GrpZone[0].ID);
            Assert.IsType<GrpZone_02Tecnologico>(data.GrpZone[1]);
            Assert.Equal(GrpZone.Modo_e.Alarm1, data.GrpZone[1].Modo);
            Assert.Equal("Allagamento", data.GrpZone[1].Descrizione);
            Assert.IsType<GrpZone_01Antincendio>(data.GrpZone[3]);
            Assert.Equal(5, data.GrpZone[3].Peso);
            Assert.Equal(8, data.GrpZone[3].RitardoGruppo);

            page.RestoreParams();
            // Select after RestoreParams brings back group 1's editor, which shows the saved text
            // again.
            Control_GrpZone.Select(1);
            Assert.Equal("Allagamento", Find<Panel_GrpZone_T01Alarm1>(view).GrpZoneForm_Descrizione_TB.Text);

            List<FAPCommand> tx = TX("Get_GrpZone");
            // Command 2·1 = 2 carries group 1's mode in byte 3. Command 2·3 = 6 starts with group
            // 3's index and type.
            Assert.Equal((byte)GrpZone.Modo_e.Alarm1, tx[2 * 1].Params[3]);
            Assert.Equal(new byte[] { 3, (byte)GrpZone.Tipo_e._01_Antincendio }, new[] { tx[2 * 3].Params[0], tx[2 * 3].Params[1] });
            Assert.Equal(5, tx[2 * 3].Params[4]);
            Assert.Equal(8, tx[2 * 3].Params[7]);
        }

        /// <summary>
        /// A zone, point group or zone group saved from a device or zone menu's dialog while it is
        /// selected on its own page: the page's next save keeps the edit.
        /// </summary>
        [Fact]
        public void ZoneAndGroups_EditedFromAMenu_AreKeptBySave()
        {
            Page<Panel_GrpZone>("Control_GrpZone", out Control_FAPConfigParam page);
            Page<Panel_Zone>("Control_Zone", out Control_FAPConfigParam zonePage);
            Page<Panel_GrpPunti>("Control_GrpPunti", out Control_FAPConfigParam grpPuntiPage);
            // The menu's dialog, given number 4, shows that group on the zone-group page too.
            Control_GrpZone.Select(3);
            GrpZone edit = new GrpZone_01Antincendio(4) { Modo = GrpZone.Modo_e.MultiploConsenso, Descrizione = "ZG Quattro", Escluso = true };
            // SetGrpZone is given zone index 0; the checks read the group's own entry at index 3.
            Control_Zone.SetGrpZone(0, edit);
            page.StoreParams();

            GrpZone saved = FAPDataModel.GetInstance().GrpZone.GrpZone[3];
            Assert.Equal("ZG Quattro", saved.Descrizione);
            Assert.True(saved.Escluso);

            Control_Zone.Select(6);
            // Zone number 7 is index 6, selected on the zone page just before. The same check is
            // made for zones as for groups.
            Control_Zone.SaveZone(new Zona_01Antincendio(7) { Descrizione = "Zona Sette", Esclusa = true });
            zonePage.StoreParams();
            Zona zona = FAPDataModel.GetInstance().Zone.Zone[6];
            Assert.Equal("Zona Sette", zona.Descrizione);
            Assert.True(zona.Esclusa);

            Control_GrpPunti.Select(3);
            // Point group number 4 is index 3, again the group that is selected.
            Control_GrpPunti.SaveGrpPunti(new GrpPunti_01Antincendio(4) { Modo = GrpPunti.Modo_e.MultiploConsenso, Descrizione = "GP Quattro", Escluso = true });
            grpPuntiPage.StoreParams();
            GrpPunti grpPunti = FAPDataModel.GetInstance().GrpPunti.GrpPunti[3];
            Assert.Equal("GP Quattro", grpPunti.Descrizione);
            Assert.True(grpPunti.Escluso);
        }

        /// <summary>
        /// After File > Open (the pages only show the selected group again) a technical group in
        /// mode Alarm1 is stored as it is.
        /// </summary>
        [Fact]
        public void TechnicalAlarm1Groups_ShownAfterOpen_AreStoredUnchanged()
        {
            Page<Panel_GrpPunti>("Control_GrpPunti", out Control_FAPConfigParam grpPuntiPage);
            Page<Panel_GrpZone>("Control_GrpZone", out Control_FAPConfigParam grpZonePage);
            FAPDataModel model = FAPDataModel.GetInstance();
            // The model's entries are replaced directly, so the pages' views still show the
            // earlier groups. RestoreParams must first show these new groups, and StoreParams must
            // then keep their type, mode and description.
            model.GrpPunti.GrpPunti[0] = new GrpPunti_02Tecnologico(1) { Modo = GrpPunti.Modo_e.Alarm1, Descrizione = "Allagamento" };
            model.GrpZone.GrpZone[0] = new GrpZone_02Tecnologico(1) { Modo = GrpZone.Modo_e.Alarm1, Descrizione = "Gas" };

            grpPuntiPage.RestoreParams();
            grpPuntiPage.StoreParams();
            grpZonePage.RestoreParams();
            grpZonePage.StoreParams();

            // IsType checks the exact class, so a group stored back as another type would fail
            // here.
            GrpPunti g = Assert.IsType<GrpPunti_02Tecnologico>(model.GrpPunti.GrpPunti[0]);
            Assert.Equal(GrpPunti.Modo_e.Alarm1, g.Modo);
            Assert.Equal("Allagamento", g.Descrizione);
            GrpZone z = Assert.IsType<GrpZone_02Tecnologico>(model.GrpZone.GrpZone[0]);
            Assert.Equal(GrpZone.Modo_e.Alarm1, z.Modo);
            Assert.Equal("Gas", z.Descrizione);
        }

        [Fact]
        public void Linee_PresentExcludedOpen_IsSavedShownAgainAndSent()
        {
            // The line module names, which the main window fills once at start.
            if (FirmwareVersion.LineFW.GetDescriptionList().Count == 0)
                FirmwareVersion.LineFW.FillDictionary();
            Panel_Linee view = Page<Panel_Linee>("Control_Linee", out Control_FAPConfigParam page);

            // The view keeps one control per line in each array, and line index 1 is used
            // throughout this test.
            view.Line_Active_CB[1].Checked = true;
            view.Line_Excluded_CB[1].Checked = true;
            view.Line_Open_CB[1].Checked = true;
            view.Line_Description_TB[1].Text = "Piano terra";
            page.StoreParams();
            SaveAndOpen();

            Linea l = FAPDataModel.GetInstance().Linee.Linee[1];
            Assert.True(l.Presente);
            Assert.True(l.Esclusa);
            Assert.True(l.Aperta);
            Assert.Equal("Piano terra", l.Descrizione);

            // All three boxes are cleared so that RestoreParams must set each one again from the
            // model.
            view.Line_Active_CB[1].Checked = false;
            view.Line_Excluded_CB[1].Checked = false;
            view.Line_Open_CB[1].Checked = false;
            page.RestoreParams();
            Assert.True(view.Line_Active_CB[1].Checked);
            Assert.True(view.Line_Excluded_CB[1].Checked);
            Assert.True(view.Line_Open_CB[1].Checked);
            // The captions follow the state set from code too.
            Assert.Equal(Language.GetString("Line_Excluded"), view.Line_Excluded_CB[1].Text);
            Assert.Equal(Language.GetString("Line_Open"), view.Line_Open_CB[1].Text);

            FAPDataModel.GetInstance().Configurazione.Data.Model = Centrale.Model_e.FAP548;
            byte[] cmd = TX("Get_Linee")[1].Params;
            Assert.Equal(new byte[] { 1, 0x04, 0, 0 }, new[] { cmd[0], cmd[1], cmd[2], cmd[3] });
        }

        [Fact]
        public void PannelliRemoti_StateDescriptionAndLink_AreSavedShownAgainAndSent()
        {
            // The firmware code is set before the page is built, so the page is built with it.
            FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode[2] = 25;
            Panel_PannelliRemoti view = Page<Panel_PannelliRemoti>("Control_PannelliRemoti", out Control_FAPConfigParam page);
            string presente = EnumLocalized<PannelloRemoto.State_e>.DescriptionFromValue(PannelloRemoto.State_e.Presente);
            // The state combo's items are the localized descriptions of State_e, and the state is
            // chosen by setting its text to one of them.
            Assert.Contains(presente, view.State_CB[0].Items.Cast<string>());

            view.State_CB[0].Text = presente;
            view.Description_TB[0].Text = "Reception";
            view.PannelliForm_PanelTypeCbx.SelectedIndex = 0;
            view.PannelliForm_PanelSpeedCbx.SelectedIndex = 0;
            page.StoreParams();
            SaveAndOpen();

            PannelloRemoto p = FAPDataModel.GetInstance().PannelliRemoti.PannelliRemoti[0];
            Assert.Equal(PannelloRemoto.State_e.Presente, p.State.Value);
            Assert.Equal("Reception", p.Descrizione);
            // Speed index 0 in the combo is stored in the model as UART2_Speed 2.
            Assert.Equal(2, FAPDataModel.GetInstance().Centrale.ParametriComunicazione.UART2_Speed);

            view.Description_TB[0].Text = "";
            page.RestoreParams();
            Assert.Equal("Reception", view.Description_TB[0].Text);
            Assert.Equal(presente, view.State_CB[0].Text);
            Assert.Equal(0, view.PannelliForm_PanelSpeedCbx.SelectedIndex);

            List<FAPCommand> tx = TX("Get_PannelliRemoti");
            // Get_PannelliRemoti gives command 0 with panel 0's index and state, then command 1
            // with its description from offset 1.
            Assert.Equal(new byte[] { 0, (byte)PannelloRemoto.State_e.Presente }, new[] { tx[0].Params[0], tx[0].Params[1] });
            Assert.Equal("Reception", Text(tx[1].Params, 1));
        }
    }
}
