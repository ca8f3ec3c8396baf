/*
 * Tests the pages under the Centrale node without a window. Each test builds an internal
 * controller by reflection, takes its view from a private base field, and drives the controls by
 * setting properties or by invoking protected OnClick, OnLeave, OnKeyDown or WndProc. Most tests
 * then store the view into FAPDataModel, pass the model through Write and Read, and restore the
 * view to check both sides. The collection fixture loads the theme, checks the language file and
 * creates the main window's callback lists once, while each test's constructor gives it a new
 * model.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SirFire3;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Conf;
using SirFire3.Controls;
using SirFire3.GUI.Panels;
using SirFire3.Lang;
using SirFire3.Theme;
using Xunit;
using static SirFire3.AppEngine.DataTypes.Centrale_Generale;

namespace Tests
{
    /// <summary>
    /// What the main window gives every page before the first one is built.
    /// </summary>
    public sealed class CentralePagesFixture
    {
        /// <summary>
        /// xUnit runs this once for the whole CentralePages collection, before the first test of
        /// any class in it, AssociationPagesTests included.
        /// </summary>
        public CentralePagesFixture()
        {
            // A missing language file would open a MessageBox (FAPException(..., true)): fail instead.
            Assert.True(File.Exists(Language.LanguageCSV), "Lang/Language.csv beside the tests");
            // The instance is not kept: only the constructor's side effects matter, built with the
            // brand from Settings.
            new SirFireTheme(Settings.Brand);

            // Every page registers its handlers in these lists, which the main window creates.
            foreach (string name in new[] { "InitCbks", "LoadCbks", "SaveCbks", "RestoreCbks" })
            {
                // The lists are private static fields of the main window; a renamed field makes
                // GetField return null and the fixture fail with a NullReferenceException on the
                // next line.
                FieldInfo f = typeof(Control_MainWindow).GetField(name, BindingFlags.NonPublic | BindingFlags.Static);
                // Created only when absent, so lists already filled stay as they are;
                // AssociationPagesTests instead replaces all four with new empty lists in its own
                // constructor.
                if (f.GetValue(null) == null)
                    f.SetValue(null, Activator.CreateInstance(f.FieldType));
            }
        }
    }

    /// <summary>
    /// The pages share FAPDataModel, a singleton: they run alone.
    /// </summary>
    [CollectionDefinition("CentralePages", DisableParallelization = true)]
    public class CentralePagesCollection : ICollectionFixture<CentralePagesFixture> { }

    /// <summary>
    /// The pages under the Centrale node, without a window: controller and view as the tree builds
    /// them, on a new project; Save/Open is the project file's JSON model (FAPDataModel.Write/Read).
    /// </summary>
    [Collection("CentralePages")]
    public class CentralePagesTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test starts from a fresh model at
        /// revision 25.
        /// </summary>
        public CentralePagesTests()
        {
            // Only the current revision is set here, not the target revision that
            // AssociationPagesTests also sets.
            FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev25);
            FAPDataModel.New();
        }

        /// <summary>
        /// Builds the page (an internal controller) and gives back its view, with the
        /// BindingContext the main window would give it (lists set as DataSource before the view
        /// has one fill only then), shown again from the model as on selection.
        /// </summary>
        static T Page<T>(string controller, out Control_FAPConfigParam page) where T : Control
        {
            // The controllers are not public, so they are looked up by full name in the
            // application's assembly; throwOnError true makes a misspelled name fail at once with
            // a TypeLoadException.
            Type t = typeof(Control_FAPConfigParam).Assembly.GetType("SirFire3.Controls.Panels." + controller, true);
            // nonPublic true lets Activator call a non-public parameterless constructor.
            page = (Control_FAPConfigParam)Activator.CreateInstance(t, true);
            // MyBaseView is a private instance field of the base controller; the cast throws
            // InvalidCastException when T is not that controller's view type.
            T view = (T)typeof(Control_FAPConfigParam).GetField("MyBaseView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
            view.BindingContext = new BindingContext();
            // The view is filled from the current model, so values put into FAPDataModel before
            // Page is called, as the Manutenzione and Comunicatore059 tests do, appear in the
            // controls.
            page.RestoreParams();
            return view;
        }

        static void SaveAndOpen()
        {
            // The model goes through FAPDataModel.Write and Read on one in-memory stream, without
            // the FAPCrypt step the association tests add.
            using (MemoryStream file = new MemoryStream())
            {
                FAPDataModel.Write(file);
                FAPDataModel.Read(file);
            }
        }

        /// <summary>
        /// A user's click (a check box toggles, a button runs its Click handlers).
        /// </summary>
        static void Click(Control c)
        {
            // MethodInfo.Invoke on a virtual method dispatches to the runtime type's override, so
            // a check box or button reacts as to a real click.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// The focus leaves the control.
        /// </summary>
        static void Leave(Control c)
        {
            // Raises Leave without moving the focus; the Generale description box acts on it, as
            // the voice-name test shows.
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// A key pressed in the box: true when the box keeps it out.
        /// </summary>
        static bool KeyKeptOut(Control c, Keys keys)
        {
            KeyEventArgs e = new KeyEventArgs(keys);
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
            // The same KeyEventArgs instance goes to every handler, so a handler that sets
            // SuppressKeyPress is seen here.
            return e.SuppressKeyPress;
        }

        [Fact]
        public void Generale_NumberBox_TakesDigitsAndCtrlCopyPaste_NotModifiersOrLetters()
        {
            Panel_Centrale_Generale view = Page<Panel_Centrale_Generale>("Control_Centrale_Generale", out _);
            Control box = view.CentraleGenerale_Pwd01_TB;
            // Under Mono a key's value carries its modifier bits (Ctrl+A = 131137).
            Assert.True(KeyKeptOut(box, Keys.ShiftKey | Keys.Shift));
            // Ctrl+A is kept out but Ctrl+C is let through; a plain C is a letter, so it is kept
            // out as well.
            Assert.True(KeyKeptOut(box, Keys.A | Keys.Control));
            Assert.True(KeyKeptOut(box, Keys.C));
            Assert.False(KeyKeptOut(box, Keys.C | Keys.Control));
            // D7 is the main-row digit key 7, which the box accepts.
            Assert.False(KeyKeptOut(box, Keys.D7));
        }

        /// <summary>
        /// Under Mono a click just right of a spinner's text can leave its caret past the text; the
        /// next key then threw inside Mono's text box and the program ended.
        /// </summary>
        [Fact]
        public void Generale_Spinner_ClickRightOfItsTextThenAKey_EditsIt()
        {
            Panel_Centrale_Generale view = Page<Panel_Centrale_Generale>("Control_Centrale_Generale", out _);
            using (Form form = new Form())
            {
                form.Controls.Add(view);
                // Shown so the text box gets a real window handle, which Message.Create needs.
                form.Show();
                // Controls[1] is taken to be the spinner's text box; the cast throws if the
                // children come in another order.
                TextBox box = (TextBox)view.CentraleGenerale_Indirizzo_NUD.Controls[1];
                // Left press and release 12 px into the "0", then the key 7, as the window sends them.
                foreach (int[] msg in new[] { new[] { 0x201, 1 }, new[] { 0x202, 0 }, new[] { 0x102, '7' } })
                    typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { Message.Create(box.Handle, msg[0], (IntPtr)msg[1], (IntPtr)((box.Height / 2 << 16) | 12)) });
                // lParam packs y in the high word and x in the low word: with a box 20 px high it
                // is (10 << 16) | 12 = 655372. "07" means the caret ended after the "0" and the 7
                // was appended.
                Assert.Equal("07", box.Text);
            }
        }

        [Fact]
        public void Generale_IPCommunicatorLocksLTE_AndIsSavedAndShownAgain()
        {
            Panel_Centrale_Generale view = Page<Panel_Centrale_Generale>("Control_Centrale_Generale", out Control_FAPConfigParam page);
            // The combo is set by its localized text, so the test follows the language file the
            // fixture checks.
            string presente = EnumLocalized<Ip543State_e>.DescriptionFromValue(Ip543State_e.Presente);

            // Setting Text alone is enough: the assert right after shows the LTE combo disabled
            // before any store.
            view.IPComm_CB.Text = presente;
            Assert.False(view.LTEComm_CB.Enabled);
            view.CentraleGenerale_Descrizione_TB.Text = "Hotel Miramare";
            // The view's edits reach the model only here; without it SaveAndOpen would carry the
            // old values.
            page.StoreParams();
            SaveAndOpen();

            Data_Centrale c = FAPDataModel.GetInstance().Centrale;
            Assert.Equal(Ip543State_e.Presente, c.Generale.Ip543State.Value);
            Assert.Equal("Hotel Miramare", c.Generale.Descrizione);
            // Cleared first, so the asserts prove that RestoreParams wrote the box again from the
            // model.
            view.CentraleGenerale_Descrizione_TB.Text = "";
            page.RestoreParams();
            Assert.Equal("Hotel Miramare", view.CentraleGenerale_Descrizione_TB.Text);
            Assert.Equal(presente, view.IPComm_CB.Text);
        }

        /// <summary>
        /// A project opened after the page showed the IP communicator: showing it again fires the
        /// combo's handler, which must not clear the project's E and J exclusions.
        /// </summary>
        [Fact]
        public void Generale_ExclusionsOfAProjectLoadedAfterTheIPCommunicator_AreShownAndKept()
        {
            Panel_Centrale_Generale view = Page<Panel_Centrale_Generale>("Control_Centrale_Generale", out Control_FAPConfigParam page);
            view.IPComm_CB.Text = EnumLocalized<Ip543State_e>.DescriptionFromValue(Ip543State_e.Presente);
            // New replaces the model under a page that still shows the IP communicator, as opening
            // another project would.
            FAPDataModel.New();
            Centrale_Generale g = FAPDataModel.GetInstance().Centrale.Generale;
            g.GSMLTEState.Value = GSMLTEState_e.Presente;
            g.ComunicatoreEEscluso = true;
            g.ComunicatoreJEscluso = true;

            // The asserts check the boxes and also the model's flags, which the combo's handler
            // must leave set.
            page.RestoreParams();
            Assert.True(view.ExcludComE_CB.Checked);
            Assert.True(view.ExcludComJ_CB.Checked);
            Assert.True(g.ComunicatoreEEscluso && g.ComunicatoreJEscluso);
        }

        [Fact]
        public void Generale_NewDescriptionMarksVoiceNamesToSend_Comunicatore059ShowsIt()
        {
            // Set on the model before either page is built, so both restore from it.
            FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode[2] = 25;
            Panel_Centrale_Generale generale = Page<Panel_Centrale_Generale>("Control_Centrale_Generale", out _);
            Panel_Centrale_Comunicatore059 com059 = Page<Panel_Centrale_Comunicatore059>("Control_Centrale_Comunicatore059", out Control_FAPConfigParam page059);
            // Disabled at first: no voice name is marked changed yet.
            Assert.False(com059.button_AggiornaNomine.Enabled);

            generale.CentraleGenerale_Descrizione_TB.Text = "Scuola Verdi";
            // The change counts when focus leaves the box; Leave is what marks the voice names in
            // the model.
            Leave(generale.CentraleGenerale_Descrizione_TB);

            Assert.True(FAPDataModel.GetInstance().Centrale.ComGsmLTE.Nomine.IsChanged);
            // The other page sees the flag only after its own RestoreParams.
            page059.RestoreParams();
            Assert.True(com059.button_AggiornaNomine.Enabled);
        }

        [Fact]
        public void Rele_EditIsSavedAndShownAgain()
        {
            Panel_Centrale_Rele view = Page<Panel_Centrale_Rele>("Control_Centrale_Rele", out Control_FAPConfigParam page);
            Assert.True(view.CentraleRele_ExcluRete.Checked);

            view.CentraleRele_SirenaCheck.Checked = false;
            view.CentraleRele_GuastoTimer_NUD.Value = 7;
            view.CentraleRele_ExcluExclu.Checked = true;
            view.CentraleRele_InPSCTRL_TB.Text = "Alimentatore piano 2";
            page.StoreParams();
            SaveAndOpen();

            Centrale_Rele rele = FAPDataModel.GetInstance().Centrale.Rele;
            Assert.False(rele.UscitaSirena);
            Assert.Equal(7, rele.ReleGuastoRitardo);
            Assert.False(rele.PresenzaRete);
            Assert.Equal("Alimentatore piano 2", rele.psctr_description);
            page.RestoreParams();
            Assert.False(view.CentraleRele_SirenaCheck.Checked);
            Assert.True(view.CentraleRele_ExcluExclu.Checked);
            // ExcluRete, checked on a new project, comes back unchecked because the stored model
            // has PresenzaRete false.
            Assert.False(view.CentraleRele_ExcluRete.Checked);
            Assert.Equal(7, view.CentraleRele_GuastoTimer_NUD.Value);
        }

        [Fact]
        public void Manutenzione_UNI11224DatesFollowTheCheck_AndAreSavedAndShownAgain()
        {
            Panel_Centrale_Manutenzione view = Page<Panel_Centrale_Manutenzione>("Control_Centrale_Manutenzione", out Control_FAPConfigParam page);
            Assert.False(view.DataInstallazione_TP.Enabled);

            // Clicked rather than set, so the check box's click handler runs and enables the date
            // picker.
            Click(view.AdeguamentoUNI11224_CB);
            Assert.True(view.DataInstallazione_TP.Enabled);
            Click(view.Manutenzione_DataOggiI_Btn);
            view.ManutenzioneIntrvallo_NUD.Value = 12;
            page.StoreParams();
            SaveAndOpen();

            Centrale_Manutenzione m = FAPDataModel.GetInstance().Centrale.Manutenzione;
            Assert.True(m.AdeguamentoUNI11224);
            // .Date compares only the day of the stored value, not its time.
            Assert.Equal(DateTime.Today, m.DataInstallazione.Date);
            Assert.Equal(12, m.n_mesi);
            // Unchecked before the restore, so the asserts show the model rather than the leftover
            // view state.
            view.AdeguamentoUNI11224_CB.Checked = false;
            page.RestoreParams();
            Assert.True(view.AdeguamentoUNI11224_CB.Checked);
            Assert.True(view.DataInstallazione_TP.Enabled);
            Assert.Equal(DateTime.Today, view.DataInstallazione_TP.Value.Date);
            Assert.Equal(12, view.ManutenzioneIntrvallo_NUD.Value);
        }

        /// <summary>
        /// A panel can send a date after the picker's range: it is shown as an error, and the
        /// "today" button leaves it.
        /// </summary>
        [Fact]
        public void Manutenzione_DateAfterTheRange_IsShownAsErrorAndLeftByToday()
        {
            Centrale_Manutenzione m = FAPDataModel.GetInstance().Centrale.Manutenzione;
            m.AdeguamentoUNI11224 = true;
            // This year lies past the picker's range, as the summary describes.
            m.DataInstallazione = new DateTime(2100, 3, 1);
            Panel_Centrale_Manutenzione view = Page<Panel_Centrale_Manutenzione>("Control_Centrale_Manutenzione", out _);
            // The picker shows the out-of-range value as it is, without clamping it.
            Assert.Equal(new DateTime(2100, 3, 1), view.DataInstallazione_TP.Value);

            Click(view.Manutenzione_DataOggiI_Btn);
            Assert.Equal(DateTime.Today, view.DataInstallazione_TP.Value);
        }

        [Fact]
        public void MasterSlave_SlaveRowIsSavedAndShownAgain()
        {
            Panel_Centrale_MasterSlave view = Page<Panel_Centrale_MasterSlave>("Control_Centrale_MasterSlave", out Control_FAPConfigParam page);
            // Index 3 is the fourth slave row; each per-slave control array is indexed like
            // Masters.
            string presente = EnumLocalized<Master.State>.DescriptionFromValue(Master.State.Presente);

            view.CentraleGenerale_CheckMaster.Checked = true;
            view.SlaveAddr_NUD[3].Value = 12;
            view.SlaveDescr_TB[3].Text = "Palazzina B";
            // Set by localized text, as the IP combo is.
            view.SlaveEnabled_CB[3].Text = presente;
            view.SlaveAck_CBX[3].Checked = true;
            view.SlaveMasterZoneOut_SBX[3].Value = 100;
            page.StoreParams();
            SaveAndOpen();

            Centrale_MasterSlave ms = FAPDataModel.GetInstance().Centrale.MasterSlave;
            Assert.True(ms.IsMaster);
            Assert.Equal(12, ms.Masters[3].SlaveIndirizzo);
            Assert.Equal("Palazzina B", ms.Masters[3].SlaveDescrizione);
            Assert.Equal(Master.State.Presente, ms.Masters[3].SlaveState.Value);
            Assert.True(ms.Masters[3].AckFlag);
            // Never touched by the test, so it stays false after the save.
            Assert.False(ms.Masters[3].ReleAlmFlag);
            Assert.Equal(100, ms.Masters[3].ZoneMaster);
            view.SlaveDescr_TB[3].Text = "";
            page.RestoreParams();
            Assert.Equal("Palazzina B", view.SlaveDescr_TB[3].Text);
            Assert.Equal(presente, view.SlaveEnabled_CB[3].Text);
            Assert.True(view.SlaveAck_CBX[3].Checked);
        }

        [Fact]
        public void MasterSlave_SlavePanelHidesTheSlaveTable()
        {
            Panel_Centrale_MasterSlave view = Page<Panel_Centrale_MasterSlave>("Control_Centrale_MasterSlave", out Control_FAPConfigParam page);
            // searchAllChildren false finds only direct children; the [0] throws if SlavesTable is
            // not one of them.
            Control slaves = view.Controls.Find("SlavesTable", false)[0];

            view.CentraleGenerale_CheckMaster.Checked = true;
            Assert.True(slaves.Visible);
            Assert.False(view.SlaveDetailsTable.Visible);
            // Checking slave swaps which table is visible, and after StoreParams the model no
            // longer says master, so the two boxes act as one choice.
            view.CentraleGenerale_CheckSlave.Checked = true;
            Assert.False(slaves.Visible);
            Assert.True(view.SlaveDetailsTable.Visible);
            page.StoreParams();
            Assert.False(FAPDataModel.GetInstance().Centrale.MasterSlave.IsMaster);
        }

        [Fact]
        public void ComunicatoreIP_InvalidAddressIsRefused_ValidOneIsSavedAndShownAgain()
        {
            Panel_Centrale_ComunicatoreIP view = Page<Panel_Centrale_ComunicatoreIP>("Control_Centrale_ComunicatoreIP", out Control_FAPConfigParam page);

            // 300 is above 255, so the address is refused and the box turns LightCoral, while the
            // valid gateway turns LightGreen.
            view.EthIP_TB.Text = "192.168.1.300";
            view.EthGateway_TB.Text = "10.0.0.1";
            Assert.Equal(Color.LightCoral, view.EthIP_TB.BackColor);
            Assert.Equal(Color.LightGreen, view.EthGateway_TB.BackColor);
            page.StoreParams();
            SaveAndOpen();

            Centrale_ComunicatoreIP ip = FAPDataModel.GetInstance().Centrale.ComIP;
            Assert.Equal(new byte[] { 0, 0, 0, 0 }, ip.ConfigEth.IP);
            Assert.Equal(new byte[] { 10, 0, 0, 1 }, ip.ConfigEth.Gateway);
            page.RestoreParams();
            Assert.Equal("0.0.0.0", view.EthIP_TB.Text);
            Assert.Equal("10.0.0.1", view.EthGateway_TB.Text);
        }

        [Fact]
        public void Comunicatore059_ContactBookEditIsSavedAndShownAgain_DeleteEmptiesIt()
        {
            Panel_Centrale_Comunicatore059 view = Page<Panel_Centrale_Comunicatore059>("Control_Centrale_Comunicatore059", out Control_FAPConfigParam page);

            // Contact 1 is in the editor: a number, then contact 2 chosen from the list.
            view.RubrPhoneNumber_TB.Text = "0611223344";
            // Choosing contact 2 moves the editor to position 2; the number typed before stays
            // with contact 1, as the saved model shows.
            Click(view.button_RubrDetail02);
            Assert.Equal("2", view.RubrPosition_TB.Text);
            view.RubrPhoneNumber_TB.Text = "0655667788";
            page.StoreParams();
            SaveAndOpen();

            CentraleGsmLTERubrica r = FAPDataModel.GetInstance().Centrale.ComGsmLTE.Rubrica;
            Assert.Equal("0611223344", r.Rubrica[0].TelephoneNumber);
            Assert.True(r.Rubrica[0].Enable);
            Assert.Equal("0655667788", r.Rubrica[1].TelephoneNumber);
            // Contact 3 was never edited, so it stays disabled.
            Assert.False(r.Rubrica[2].Enable);
            page.RestoreParams();
            Assert.Equal("0611223344", view.RubrPhoneNumber_TB.Text);
            // EndsWith, because the label shows more than the number before it.
            Assert.EndsWith("0655667788", view.label_RubrDetail02.Text);
            Assert.True(view.button_RubricaTest02.Enabled);
            Assert.False(view.button_RubricaTest03.Enabled);

            // Delete changes the model at once, with no StoreParams.
            Click(view.button_Cancella02);
            Assert.False(FAPDataModel.GetInstance().Centrale.ComGsmLTE.Rubrica.Rubrica[1].Enable);
            Assert.Equal("", view.label_RubrDetail02.Text);
            Assert.False(view.button_RubricaTest02.Enabled);
        }

        [Fact]
        public void Comunicatore059_ListsTheVoiceNamesOfTheProject()
        {
            FAPDataModel model = FAPDataModel.GetInstance();
            // Index 4 is zone 5; the grid shows the 1-based number, as the last assert checks.
            model.Zone.Zone[4].HaveVocal = true;
            model.Zone.Zone[4].Descrizione = "Cucina";
            Panel_Centrale_Comunicatore059 view = Page<Panel_Centrale_Comunicatore059>("Control_Centrale_Comunicatore059", out _);

            // One voice name is listed against a limit of 400.
            Assert.Equal("1 / 400", view.NomineAssociate_TB.Text);
            // The new-row placeholder is subtracted when the grid allows adding rows, so only data
            // rows count.
            Assert.Equal(1, view.VocalDetails_DGV.Rows.Count - (view.VocalDetails_DGV.AllowUserToAddRows ? 1 : 0));
            Assert.StartsWith("Cucina", (string)view.VocalDetails_DGV.Rows[0].Cells[1].Value);
            Assert.Contains("5", (string)view.VocalDetails_DGV.Rows[0].Cells[0].Value);
        }
    }
}
