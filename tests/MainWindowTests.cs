/*
 * Drives the main window's controllers in-process, calling private members through reflection and
 * answering modal dialogs with WinForms timers that poll Application.OpenForms, so no person is
 * needed. The tests save and reopen a project, refuse a project of the other brand, keep a dirty
 * project open when its save fails, run File > New for a FAP544, export to revision 25, edit the
 * delays dialog and set, check and change the password. The data model is a static singleton with
 * static events, so the window tests detach those handlers afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LibFAPCrypt;
using SirFire3;
using SirFire3.AppEngine.Auth;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Conf;
using SirFire3.Controls;
using SirFire3.Controls.Panels;
using SirFire3.GUI;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Tests in this collection run one at a time, since they share FAPDataModel's singleton,
    /// Settings and the process-wide list of open forms.
    /// </summary>
    [CollectionDefinition("MainWindow", DisableParallelization = true)]
    public class MainWindowCollection { }

    /// <summary>
    /// The File, Tools and password jobs of the main window, through its controllers.
    /// </summary>
    [Collection("MainWindow")]
    public class MainWindowTests
    {
        /// <summary>
        /// Raises Click by calling the protected Control.OnClick, as a real click would, without
        /// the control being shown.
        /// </summary>
        static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// A fresh path in the temp folder with the program's project extension, so no two tests or
        /// runs share a file.
        /// </summary>
        static string TempFile()
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + CONST.FileExtention);
        }

        /// <summary>
        /// The user answers every MessageBox shown (Mono's MessageBoxForm) with the given button.
        /// </summary>
        static Timer AnswerMessageBoxes(DialogResult answer)
        {
            // A WinForms timer ticks through the message loop that a modal ShowDialog or
            // MessageBox runs, so it can act while the code under test waits for an answer.
            Timer user = new Timer { Interval = 100 };
            user.Tick += (s, e) =>
            {
                // ToList takes a snapshot first, so the set of open forms can change while boxes
                // close. Each box is matched by its type name.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // Setting DialogResult on a modal form ends its ShowDialog with that result,
                    // as pressing the button would.
                    box.DialogResult = answer;
                }
            };
            user.Start();
            // The timer is returned already running, and disposing it in a using block stops the
            // answering once the call under test returns.
            return user;
        }

        [Fact]
        public void SavedProjectOpensWithTheSameData()
        {
            new SirFire3.Theme.SirFireTheme(Settings.Brand);
            Settings.Debug = true;   // as --DEBUG: no password dialog
            using (MainWindow window = new MainWindow())
            using (Control_MainWindow main = new Control_MainWindow(window))
            {
                // Sets the firmware revision that the saves and opens below run under.
                FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev25);
                // OpenConfiguration is private and returns whether the file was opened.
                MethodInfo open = typeof(Control_MainWindow).GetMethod("OpenConfiguration", BindingFlags.NonPublic | BindingFlags.Instance);
                string file = TempFile();

                // A project of the other brand does not open (the user closes "CannotOpenFile"): New and Open stay enabled.
                FAPDataModel.New();
                // Picks the brand that differs from the program's own: MIBEZA when the program's
                // brand is BELBEDEX, and BELBEDEX otherwise.
                FAPDataModel.GetInstance().Configurazione.Data.Brand =
                    Configurazione.GetBrand(Settings.Brand) == Centrale.Brand_e.BELBEDEX ? Centrale.Brand_e.MIBEZA : Centrale.Brand_e.BELBEDEX;
                Assert.True(main.SaveConfiguration(file, true));
                // Without the timer, the message box shown for the refused file would block the
                // test.
                using (AnswerMessageBoxes(DialogResult.OK))
                {
                    Assert.False((bool)open.Invoke(main, new object[] { file }));
                }
                // The menu items are private fields of MainWindow, read here through reflection.
                Assert.All(new[] { "MenuFile_Nuovo", "MenuFile_Apri" }, menu =>
                    Assert.True(((ToolStripItem)typeof(MainWindow).GetField(menu, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window)).Enabled, menu + " disabled though nothing opened"));

                // A fresh model for the second half, so nothing from the foreign-brand project
                // remains.
                FAPDataModel.New();
                FAPDataModel model = FAPDataModel.GetInstance();
                // as File > New: the brand of the program, a model, the revision chosen
                model.Configurazione.Data.Brand = Configurazione.GetBrand(Settings.Brand);
                model.Configurazione.Data.Model = Centrale.Model_e.FAP548;
                // Index 2 of the firmware code holds the chosen revision: 25, matching the Rev25
                // set above.
                model.Centrale.Generale.FirmwareCode[2] = 25;
                model.Centrale.Generale.Descrizione = "Impianto di prova";
                model.Zone.Zone[3].Descrizione = "Cucina";
                FAPDataModel.NotifyDataModelUpdated();   // the pages show the model, as after File > Open

                // Saves to the same path, overwriting the foreign-brand project written earlier.
                Assert.True(main.SaveConfiguration(file, true));

                // Clearing the model before opening shows that the descriptions come from the file
                // and not from memory.
                FAPDataModel.New();
                Assert.True((bool)open.Invoke(main, new object[] { file }));
                Assert.Equal("Impianto di prova", FAPDataModel.GetInstance().Centrale.Generale.Descrizione);
                Assert.Equal("Cucina", FAPDataModel.GetInstance().Zone.Zone[3].Descrizione);
                File.Delete(file);
            }
            // The window's handlers of the models' static events stay attached: detach them for the other tests.
            typeof(FAPDataModel).GetField("DataModelUpdated", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            // Nulling the backing field of a field-like event drops all of its handlers at once.
            // Each field name must match its event's name exactly; otherwise GetField returns null
            // and SetValue throws.
            typeof(ChronoDataModel).GetField("ChronoDataModelUpdated", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            typeof(Control_FAPConfigParam).GetField("Dirty", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        [Fact]
        public void ClosingADirtyProject_WhoseSaveFails_KeepsItOpen()
        {
            new SirFire3.Theme.SirFireTheme(Settings.Brand);
            Settings.Debug = true;
            using (MainWindow window = new MainWindow())
            using (Control_MainWindow main = new Control_MainWindow(window))
            {
                // A fresh model, so the state left by other tests does not matter.
                FAPDataModel.New();
                // A modified project whose folder is gone: the window's X, "save?" Yes, the save fails.
                typeof(Control_MainWindow).GetField("CurrentFileName", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(main, Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "Impianto" + CONST.FileExtention));
                // CurrentState's enum type is reached only through the field, so DIRTY is parsed
                // by name against the field's own type.
                FieldInfo state = typeof(Control_MainWindow).GetField("CurrentState", BindingFlags.NonPublic | BindingFlags.Instance);
                state.SetValue(main, Enum.Parse(state.FieldType, "DIRTY"));
                // Cancel starts false; the handler must set it to true to keep the window open.
                FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
                // Every box is answered Yes, the "save?" question and any later box alike.
                using (AnswerMessageBoxes(DialogResult.Yes))
                {
                    // Calls the private closing handler directly, with the window as sender,
                    // instead of closing the window.
                    typeof(Control_MainWindow).GetMethod("OnApplicationExit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { window, closing });
                }
                Assert.True(closing.Cancel, "the window closes and the work is lost");
                // Compared as text, since the enum type is reached only through reflection.
                Assert.Equal("DIRTY", state.GetValue(main).ToString());
            }
            typeof(FAPDataModel).GetField("DataModelUpdated", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            typeof(ChronoDataModel).GetField("ChronoDataModelUpdated", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            typeof(Control_FAPConfigParam).GetField("Dirty", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        [Fact]
        public void NewProjectOfAFAP544_HasItsFourLinesPresent()
        {
            new SirFire3.Theme.SirFireTheme(Settings.Brand);
            Settings.Debug = true;
            // Only this window's Lines page is to hear the model chosen.
            FieldInfo modelChanged = typeof(Control_Configurazione).GetField("CentralModelChanged", BindingFlags.NonPublic | BindingFlags.Static);
            // Handlers left by windows from earlier tests would otherwise react to the model
            // chosen here.
            modelChanged.SetValue(null, null);
            using (MainWindow window = new MainWindow())
            using (Control_MainWindow main = new Control_MainWindow(window))
            {
                // The user fills File > New's dialog.
                Timer user = new Timer { Interval = 100 };
                // Each tick looks for the File > New dialog. Once it is shown, the tick stops the
                // timer so the dialog is filled only once, then presses OK.
                user.Tick += (s, e) =>
                {
                    MainWindow_FileNew dialog = Application.OpenForms.OfType<MainWindow_FileNew>().FirstOrDefault();
                    if (dialog != null)
                    {
                        user.Stop();
                        dialog.FileName.Text = "Impianto";
                        // The combo box holds display names, so the model is chosen by the name
                        // Configurazione.GetModelName gives it.
                        dialog.CentralModel_CB.SelectedItem = Configurazione.GetModelName(Centrale.Model_e.FAP544);
                        // The revision is chosen by its shown text.
                        dialog.CentralRev_CB.SelectedItem = "FW Ver. 25";
                        Click(dialog.OK_Btn);
                    }
                };
                user.Start();
                // The handler returns only after the dialog closes, so the asserts below see the
                // model it built.
                typeof(MainWindow).GetMethod("MenuFile_Nuovo_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { null, EventArgs.Empty });
                // Stops the timer in case the dialog never appeared.
                user.Stop();

                Assert.Equal(Centrale.Model_e.FAP544, FAPDataModel.GetInstance().Configurazione.Data.Model);
                // The four lines reach the model through the CentralModelChanged event, which this
                // window's Lines page hears.
                Assert.Equal(4, FAPDataModel.GetInstance().Linee.Linee_Number);
            }
            // Cleared again so that this window's handlers do not run in later tests.
            modelChanged.SetValue(null, null);
            typeof(FAPDataModel).GetField("DataModelUpdated", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            typeof(ChronoDataModel).GetField("ChronoDataModelUpdated", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            typeof(Control_FAPConfigParam).GetField("Dirty", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        [Fact]
        public void ExportWritesAProjectFileOfTheNewRevision()
        {
            new SirFire3.Theme.SirFireTheme(Settings.Brand);
            // The model is built under revision 20 before it is exported.
            FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev20);
            FAPDataModel.New();
            FAPDataModel.GetInstance().Configurazione.Data.Model = Centrale.Model_e.FAP548;

            // Control_Export is looked up by its full name in the program's assembly and made with
            // its parameterless constructor.
            object export = Activator.CreateInstance(typeof(Control_MainWindow).Assembly.GetType("SirFire3.Controls.Control_Export"));
            export.GetType().GetMethod("ExportToRev25").Invoke(export, new object[] { Centrale.Version_e.POST20 });
            string file = TempFile();
            // SaveConfiguration returns whether the file was written.
            Assert.True((bool)export.GetType().GetMethod("SaveConfiguration").Invoke(export, new object[] { file }));

            // A fresh model, so what is checked below can only have come from the file.
            FAPDataModel.New();
            using (Stream config = new MemoryStream())
            {
                // ReadConfig takes the file path and puts the configuration part of the project
                // into the stream.
                Assert.True(FAPCrypt.GetInstance().ReadConfig(file, config));
                FAPDataModel.Read(config);
            }
            Assert.Equal(Centrale.Model_e.FAP548, FAPDataModel.GetInstance().Configurazione.Data.Model);
            File.Delete(file);
        }

        /// <summary>
        /// The delays dialog as MainWindow opens it (Help > About with Ctrl+Shift): the user reads
        /// the last value beside its label, edits it and closes the dialog with the button given.
        /// </summary>
        static decimal EditDelays(decimal value, Func<SettingDelayWindow, Button> button)
        {
            // -1 stays if the dialog is never found, and the caller's assert then fails.
            decimal shown = -1;
            // Stays false if the dialog never appeared, so the assert below fails.
            bool fits = false;
            Timer user = new Timer { Interval = 100 };
            user.Tick += (s, e) =>
            {
                SettingDelayWindow dialog = Application.OpenForms.OfType<SettingDelayWindow>().FirstOrDefault();
                if (dialog != null)
                {
                    user.Stop();
                    // The value shown before editing is the one the dialog took from Settings.
                    shown = dialog.DelayRX_Rev20_NUD.Value;
                    // Each label must end at or to the left of the numeric box's left edge; a
                    // wider label would overlap the values.
                    fits = new[] { dialog.DelayTX_Rev14_Lbl, dialog.DelayRX_Rev14_Lbl, dialog.DelayTX_Rev20_Lbl, dialog.DelayRX_Rev20_Lbl }
                        .All(label => label.Right <= dialog.DelayRX_Rev20_NUD.Left);
                    dialog.DelayRX_Rev20_NUD.Value = value;
                    // The button chosen by the caller closes the dialog.
                    Click(button(dialog));
                }
            };
            user.Start();
            // ShowDialog blocks until the click closes the dialog, and the timer acts inside its
            // message loop.
            new SettingDelayWindow().ShowDialog();
            user.Stop();
            Assert.True(fits, "the labels run into the values");
            return shown;
        }

        [Fact]
        public void DelaysDialog_ShowsTheSettings_OKStoresAnEdit_CancelLeavesIt()
        {
            new SirFire3.Theme.SirFireTheme(Settings.Brand);
            // The user's value is kept and restored in finally, so other tests and later runs see
            // it unchanged.
            int saved = Settings.DelayRX_Rev20;
            try
            {
                Settings.DelayRX_Rev20 = 450;
                // First round: 450 is shown, 460 is entered, and OK stores 460.
                Assert.Equal(450, EditDelays(460, d => d.OK_Btn));
                Assert.Equal(460, Settings.DelayRX_Rev20);
                // Second round: 460 is shown, 470 is entered, and Cancel keeps 460.
                Assert.Equal(460, EditDelays(470, d => d.Cancel_Btn));
                Assert.Equal(460, Settings.DelayRX_Rev20);
            }
            finally
            {
                Settings.DelayRX_Rev20 = saved;
            }
        }

        [Fact]
        public void PasswordIsSetFirstThenCheckedThenChanged()
        {
            new SirFire3.Theme.SirFireTheme(Settings.Brand);
            string saved = Settings.Password;
            try
            {
                // With no password stored, the dialog sets the first password instead of checking
                // one.
                Authenticator.ResetPassword();
                Form_Password first = new Form_Password();
                // The controller is created only for its effect on the form and is not kept.
                new Control_Password(first);
                first.Password_TB.Text = "primo";
                Click(first.OK_Btn);
                // OK means the first password was accepted and stored.
                Assert.Equal(DialogResult.OK, first.DialogResult);

                Authenticator auth = new Authenticator();
                Assert.False(auth.Authenticate("sbagliata"));
                Assert.True(auth.Authenticate("primo"));

                Form_Password change = new Form_Password();
                // With true as the second argument, the dialog changes the password instead of
                // checking it.
                new Control_Password(change, true);
                change.Password_TB.Text = "secondo";
                Click(change.OK_Btn);
                Assert.True(auth.Authenticate("secondo"));
                // The old password no longer works once it is changed.
                Assert.False(auth.Authenticate("primo"));
            }
            finally
            {
                // Restores the stored password for other tests and later runs.
                Settings.Password = saved;
            }
        }
    }
}
