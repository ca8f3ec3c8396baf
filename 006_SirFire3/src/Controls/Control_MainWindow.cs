/*
 * Drives the main window of the configuration editor through a small state machine.
 * MainControl_FSM takes events from the constructor, the menu handlers and panel change notices,
 * moves CurrentState among PROTECTED, EMPTY, CLEAN, DIRTY and ASK, and then enables or hides menus
 * and panels to match. Opening, creating and saving go through OpenConfiguration, NewConfiguration
 * and SaveConfiguration. These move data between the shared data models and a file that holds the
 * configuration followed by the chronological log, and they pick menu entries and panel layouts
 * from the firmware code stored in the model. Panels register static callbacks, which are fired to
 * initialise, restore, reload or flush their values around these operations. The constructor must
 * run first: it authenticates, creates the callback sets and the panel tree, and only after a
 * successful INIT wires the window events and the recent-files list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LibFAPLogger;


using SirFire3.AppEngine.DataModel;

namespace SirFire3.Controls
{
    /// <summary>
    /// MainWindow singleton class.<br/>
    /// Main Window state machine and control panel.
    /// </summary>
    public class Control_MainWindow : IDisposable
    {
        /// <summary>
        /// This class has a state machine with 5 states and 7 events
        /// </summary>
        internal enum State
        {
            /// <summary>
            /// Set by INIT and kept until authentication succeeds. Save, Save As, communication and
            /// report menus are disabled and the panels are hidden. No event other than INIT leaves
            /// this state.
            /// </summary>
            EMPTY,
            /// <summary>
            /// No configuration is loaded. Only a successful NEW or OPEN leaves it, and every event
            /// handled here also resets the tree selection.
            /// </summary>
            PROTECTED,
            /// <summary>
            /// A configuration is loaded and matches what was last opened or saved. The title shows
            /// the file name with no marker.
            /// </summary>
            CLEAN,
            /// <summary>
            /// The loaded configuration has changes since the last save. The title gets a leading
            /// asterisk, and NEW, OPEN or CLOSE pass through ASK first.
            /// </summary>
            DIRTY,
            /// <summary>
            /// Transient state. Its action always calls the machine again, so by the time the outer
            /// call returns the state is DIRTY, EMPTY or CLEAN.
            /// </summary>
            ASK
        };

        /// <summary>
        /// List of events
        /// INIT    - State machine init
        /// NEW     - New file created
        /// OPEN    - Existing file opened
        /// SAVE    - Current opened file saved
        /// MODIFY  - Anything is modified
        /// CLOSE   - Existing file closed
        /// ASK_CANCEL - Save question cancelled
        /// </summary>
        internal enum Event
        {
            INIT,
            NEW,
            OPEN,
            SAVE,
            MODIFY,
            CLOSE,
            /// <summary>
            /// Raised only from the ASK action, when the user cancels or a requested save fails; in
            /// ASK it returns the machine to DIRTY.
            /// </summary>
            ASK_CANCEL
        }

        /// <summary>
        /// Contains the current state for the main view state machine.
        /// </summary>
        private State CurrentState;

        /// <summary>
        /// Contains the name of the current file name, empty if no file is open or created.
        /// </summary>
        private string CurrentFileName;

        /// <summary>
        /// Contains the active file name opened or about to be.
        /// </summary>
        private string ActiveFileName;

        /// <summary>
        /// Application window, holds all elements.
        /// </summary>
        private GUI.MainWindow Window;

        /// <summary>
        /// Builds and owns the navigation tree and its panels. The state machine, OpenConfiguration
        /// and NewConfiguration use it to reset the selection, remove or rename entries and switch
        /// panel layouts.
        /// </summary>
        private GUI.Control_MainWindow_Panels MainWindow_MenuTree;

        /// <summary>
        /// Recently used paths, oldest at the head. LastFileHandler caps it at ten and mirrors it
        /// into the settings list, and the menu lists it newest first. It stays null until
        /// LastOpenedFiles_Init runs after successful authentication.
        /// </summary>
        private Queue<string> LastOpenedFiles;

        /// <summary>
        /// True only while an export handler closes the configuration. It makes the ASK action
        /// treat the save question as answered No without showing the dialog.
        /// </summary>
        private bool SkipSaveOnExport;

        /// <summary>
        /// Each view/controller pair below is created on demand when its menu command runs, and set
        /// back to null after its modal dialog returns, so the next use builds a new window.
        /// </summary>
        private GUI.Communications.TX.TXWindow View_TXWindow;
        private Controls.Communications.TX.Control_TXWindow Ctrl_TXWindow;

        private GUI.Communications.RX.RXWindow View_RXWindow;
        private Controls.Communications.RX.Control_RXWindow Ctrl_RXWindow;

        private GUI.Communications.RX.RXIPCommInfoWindow View_RXIPInfo;
        private Controls.Communications.RX.Control_RXIPCommInfo Ctrl_RXIPInfo;

        /// <summary>
        /// Receiving the chronological log reuses the RXWindow view type, paired with a different
        /// controller.
        /// </summary>
        private GUI.Communications.RX.RXWindow View_RXChronoWindow;
        private Controls.Communications.RX.Control_RXChronoWindow Ctrl_RXChronoWindow;

        /// <summary>
        /// Chronological viewer pair, built and dropped the same way as the communication windows.
        /// </summary>
        private GUI.Communications.Chrono.ChronoWindow View_ChronoWindow;
        private Controls.Communications.Chrono.Control_ChronoWindow Ctrl_ChronoWindow;

        

        /// <summary>
        /// List of init handlers, callbacks will be called on Init only.
        /// </summary>
        static private HashSet<InitParameter> InitCbks;

        /// <summary>
        /// List of update panel handlers.
        /// </summary>
        static private HashSet<LoadParameter> LoadCbks;

        /// <summary>
        /// List of save and update panel handlers.
        /// </summary>
        static private HashSet<SaveParameter> SaveCbks;

        /// <summary>
        /// list of restore to default handlers.
        /// </summary>
        static private HashSet<RestoreParameter> RestoreCbks;

        /// <summary>
        /// Written by the authentication thread that the constructor starts, and read only after
        /// Join has waited for that thread. In debug mode the constructor sets it directly.
        /// </summary>
        private bool AuthOK = false;

        /// <summary>
        /// Guards Dispose so that the report builder is cleared at most once.
        /// </summary>
        private bool disposedValue = false;



        /// <summary>
        /// Constructor.<br/>
        /// Main singleton class.<br/>
        /// Initializes all panels (calling panel constructors).<br/>
        /// Builds main menu tree view.<br/>
        /// Starts with "PROTECTED" state, no model instance.<br/>
        /// Before any event (COMM, OPEN, NEW), this class asks for password authentication.<br/>
        /// </summary>
        /// <param name="window">Main window.</param>
        public Control_MainWindow(GUI.MainWindow window)
        {
            // Everything below depends on the window; with null the method goes straight to the
            // exception at the bottom.
            if (window != null)
            {
                Window = window;
                // Only the first argument after the program path is examined, because index 0 of
                // GetCommandLineArgs is the executable. Example: launching with a path that ends
                // in the configuration extension stores that path so it is opened after INIT.
                if (Environment.GetCommandLineArgs().Count() > 1)
                {
                    if (Environment.GetCommandLineArgs()[1] == "--DEBUG")
                    {
                        // Debug mode skips the password dialog below and grants access directly.
                        Conf.Settings.Debug = true;
                    }
                    else if (Environment.GetCommandLineArgs()[1] == "--PASSWORD-RESET")
                    {
                        // The password is reset before authentication, and startup then continues
                        // with the normal password check below.
                        AppEngine.Auth.Authenticator.ResetPassword();
                    }
                    else if (Environment.GetCommandLineArgs()[1].EndsWith(SirFire3.CONST.FileExtention))
                    {
                        FAPLog.App($"Opening {Environment.GetCommandLineArgs()[1]}");
                        // The path is only remembered here. The file is opened at the end of the
                        // constructor, after authentication and event wiring.
                        CurrentFileName = Environment.GetCommandLineArgs()[1];
                    }
                }

                // Both firmware dictionaries are filled before any configuration can be loaded or
                // created.
                FirmwareVersion.LineFW.FillDictionary();
                FirmwareVersion.PuntoFW.FillDictonary();

                SkipSaveOnExport = false;

                if (!Conf.Settings.Debug)
                {
                    // The password dialog runs on its own thread while this thread builds the
                    // callback sets and the panel tree, so both proceed at once. Join below waits
                    // for the user's answer before the state machine reads AuthOK.
                    Thread T = new Thread(
                        new ThreadStart(Authenticate)
                    );
                    T.Start();

                    // The callback sets are recreated before the panel tree is constructed, so any
                    // registration made while panels are built lands in these new sets. The static
                    // AddTo methods would fail on null sets, so they must not be called before
                    // this point.
                    InitCbks = new HashSet<InitParameter>();
                    LoadCbks = new HashSet<LoadParameter>();
                    SaveCbks = new HashSet<SaveParameter>();
                    RestoreCbks = new HashSet<RestoreParameter>();

                    MainWindow_MenuTree = new GUI.Control_MainWindow_Panels(window);

                    // Blocks until the password dialog closes. After this, AuthOK holds the result
                    // of the dialog.
                    T.Join();
                }
                else
                {
                    // Debug mode grants access with no dialog; the rest of the setup matches the
                    // branch above.
                    AuthOK = true;

                    InitCbks = new HashSet<InitParameter>();
                    LoadCbks = new HashSet<LoadParameter>();
                    SaveCbks = new HashSet<SaveParameter>();
                    RestoreCbks = new HashSet<RestoreParameter>();

                    MainWindow_MenuTree = new GUI.Control_MainWindow_Panels(window);
                }

                // Hide menu options prepared for next FW releases.
                window.MenuAiuto_Manuale.Visible = false;

                // The window is shown and focused before INIT, and the state actions then decide
                // which menus are enabled.
                window.Show();

                // Get window focus.
                window.Activate();

                // Init state.
                MainControl_FSM(Event.INIT);

                // INIT leaves PROTECTED only when AuthOK is true. A failed or cancelled password
                // therefore reaches the else branch and aborts construction with an exception.
                if (CurrentState != State.PROTECTED)
                {
                    // The recent-files list and the event handlers are set up only after
                    // successful authentication. LastFileHandler and all menu handlers rely on
                    // both.
                    LastOpenedFiles_Init();
                    AttachEvents();

                    // True when a configuration path came from the command line. It is sent as
                    // OPEN from EMPTY, which loads the file and moves to CLEAN on success.
                    if (CurrentFileName is string)
                    {
                        ActiveFileName = CurrentFileName;
                        MainControl_FSM(Event.OPEN);
                    }
                }
                else
                {
                    throw new Exception.FAPException("Wrong password", false);
                }
            }
            else
            {
                throw new Exception.FAPException("Null View!", false);
            }
        }

        /// <summary>
        /// Adds a new init handler to the callback list.
        /// </summary>
        /// <param name="cbk">New param handler</param>
        static public void AddoToInitList(InitParameter cbk)
        {
            // Init handlers run in NewConfiguration right after the new model is filled. A null
            // handler is ignored, and a delegate equal to one already present (same target and
            // method) is not added twice.
            if (cbk != null)
            {
                InitCbks.Add(cbk);
            }
        }

        /// <summary>
        /// Adds a new update panel handler to the callback list.
        /// </summary>
        /// <param name="cbk">New param handler</param>
        static public void AddToLoadList(LoadParameter cbk)
        {
            // Load handlers are fired by UpdateFullConfiguration whenever either data model
            // reports an update.
            if (cbk != null)
            {
                LoadCbks.Add(cbk);
            }
        }

        /// <summary>
        /// Adds a new save and update panel handler to the callback list.
        /// </summary>
        /// <param name="cbk">New param handler</param>
        static public void AddToSaveList(SaveParameter cbk)
        {
            // Save handlers run at the start of every SaveConfiguration that passes its name
            // checks, before the model is serialised.
            if (cbk != null)
            {
                SaveCbks.Add(cbk);
            }
        } // AddToSaveList( SaveParameter cbk )

        /// <summary>
        /// Adds a new restore to default value handler to the callback list.
        /// </summary>
        /// <param name="cbk">New param handler</param>
        static public void AddToRestoreList(RestoreParameter cbk)
        {
            // Restore handlers run in NewConfiguration, after all init handlers.
            if (cbk != null)
            {
                RestoreCbks.Add(cbk);
            }
        } // AddToRestoreList( RestoreParameter cbk )

        /// <summary>
        /// Removes every handler of a closed panel from the callback lists.
        /// </summary>
        /// <param name="panel">Closed panel</param>
        static public void RemoveFromLists(Control_FAPConfigParam panel)
        {
            // Matches on the delegate's Target, so every handler that is an instance method of
            // this panel is dropped from all four sets. Handlers bound to other objects, and
            // static methods whose Target is null, stay.
            InitCbks.RemoveWhere(cbk => cbk.Target == panel);
            LoadCbks.RemoveWhere(cbk => cbk.Target == panel);
            SaveCbks.RemoveWhere(cbk => cbk.Target == panel);
            RestoreCbks.RemoveWhere(cbk => cbk.Target == panel);
        }


        /// <summary>
        /// Saves a configuration to a file.
        /// </summary>
        /// <param name="FileName">Complete file name.</param>
        /// <returns>True if saved ok</returns>
        public bool SaveConfiguration(string FileName, bool Silent = false)
        {
            // Starts false. A declined overwrite, a cancelled folder choice, a failed write and
            // any exception all leave it false and end in the error message below.
            bool ret = false;

            if (FileName is string && FileName != "")
            {
                bool b = true;
                string folder;
                // Path.GetDirectoryName gives an empty string for a bare name and a single
                // backslash for a rooted name such as \site. Both cases, and null, make the user
                // pick a folder.
                string subpath = System.IO.Path.GetDirectoryName(FileName);

                if (subpath == "" || subpath is null || subpath == @"\")
                {
                    // The folder dialog opens in the user's personal documents folder. If it is
                    // cancelled, b is false and nothing is written.
                    b = GetFolder(out folder, Environment.GetFolderPath(Environment.SpecialFolder.Personal));

                    // Example: folder C:\Data and name site give C:\Data/site. CurrentFileName
                    // takes that value before the extension is appended below.
                    FileName = folder + "/" + FileName;

                    CurrentFileName = FileName;
                }

                if (b)
                {
                    // The extension is appended only when it is missing, so a name given with or
                    // without it ends up as the same file.
                    if (!FileName.EndsWith(CONST.FileExtention))
                    {
                        FileName += CONST.FileExtention;
                    }

                    // Refresh.
                    foreach (SaveParameter cbk in SaveCbks)
                    {
                        // Each panel pushes its current GUI values into the model before the model
                        // is serialised.
                        cbk();
                    }

                    // Save.
                    try
                    {
                        bool Save = true;

                        if (Silent == false)
                        {
                            // Silent saves, used around the communication windows, overwrite an
                            // existing file without asking.
                            if (System.IO.File.Exists(FileName))
                            {
                                DialogResult _dr = MessageBox.Show(
                                    Lang.Language.GetString("File")
                                    + " " + FileName + " "
                                    + Lang.Language.GetString("ExistsOverwrite"),
                                   Lang.Language.GetString("Overwrite"),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                                if (_dr == DialogResult.No)
                                {
                                    // Declining leaves ret false, so the file is not opened and
                                    // the error message is shown.
                                    Save = false;
                                }
                            } // if file exists
                        } // if !silent

                        if (Save == true)
                        {
                            // Stored encripted data
                            using (System.IO.Stream fpl309BinData =
                               new System.IO.FileStream(FileName, System.IO.FileMode.OpenOrCreate,
                               System.IO.FileAccess.ReadWrite))
                            {
                                // Temporary storage
                                using (System.IO.Stream Buffer = new System.IO.MemoryStream())
                                {
                                    // The configuration model is serialised into memory first. The
                                    // Seek after it rewinds the buffer, because writing leaves the
                                    // position at the end and the crypto call would otherwise read
                                    // nothing. WriteConfig then reads the buffer and writes to the
                                    // file stream.
                                    FAPDataModel.Write(Buffer);

                                    // Set buffer position to zero
                                    Buffer.Seek(0, System.IO.SeekOrigin.Begin);

                                    if (LibFAPCrypt.FAPCrypt.GetInstance().WriteConfig(Buffer, fpl309BinData))
                                    {
                                        // The path enters the recent-files list as soon as the
                                        // configuration part has been written.
                                        LastFileHandler(FileName);
                                        ret = true;
                                    }
                                    else
                                    {
                                        ret = false;
                                    }
                                }

                                // Save cronologico if config was OK
                                if (ret)
                                {
                                    using (System.IO.Stream Buffer = new System.IO.MemoryStream())
                                    {
                                        // The chronological log is written into the same file
                                        // stream, after the configuration, and only when the
                                        // configuration part succeeded. Its result then decides
                                        // ret.
                                        ChronoDataModel.Write(Buffer);

                                        // Set buffer position to zero
                                        Buffer.Seek(0, System.IO.SeekOrigin.Begin);

                                        if (LibFAPCrypt.FAPCrypt.GetInstance().WriteCronologico(Buffer, fpl309BinData))
                                        {
                                            ret = true;
                                        }
                                        else
                                        {
                                            ret = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                        // Any I/O, serialisation or crypto exception becomes a plain false result.
                        ret = false;
                    }
                }
            } // if checks

            if (ret)
            {
                // Success is reported unless the save is silent. The recent-files update below
                // adds nothing new, because LastFileHandler ignores paths already in the list.
                if (Silent == false)
                {
                    MessageBox.Show(Lang.Language.GetString("File")
                        + " " + FileName + " " +
                        Lang.Language.GetString("FileSavedOK"),
                        Lang.Language.GetString("OK"));
                }

                LastFileHandler(FileName);
            }
            else
            {
                // The error message is shown even for silent saves, so communication handlers
                // still inform the user of a failed write.
                MessageBox.Show(Lang.Language.GetString("File")
                    + " " + FileName + " " +
                    Lang.Language.GetString("FileSavedERROR"),
                    Lang.Language.GetString("Error"));
            }

            return ret;
        }

        /// <summary>
        /// Opens the Choose folder dialog
        /// </summary>
        /// <param name="folder">Selected folder, empty if cancelled.</param>
        /// <param name="path">Initially selected path.</param>
        /// <returns>True if a folder was selected.</returns>
        private bool GetFolder(out string folder, string path)
        {
            bool ret = false;
            // Only Cancel counts as no choice. Any other dialog result takes SelectedPath, and the
            // out parameter is assigned on both paths.
            System.Windows.Forms.FolderBrowserDialog fbd = new System.Windows.Forms.FolderBrowserDialog();

            fbd.Description = Lang.Language.GetString("File_SelezionaDirectory");
            fbd.SelectedPath = path;

            if (fbd.ShowDialog() == DialogResult.Cancel)
            {
                folder = "";
                ret = false;
            }
            else
            {
                folder = fbd.SelectedPath;
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Main control state machine.
        /// </summary>
        /// <param name="evt">Machine event.</param>
        private void MainControl_FSM(Event evt)
        {
            // Check state and event
            if (evt == Event.INIT)
            {
                // INIT forces PROTECTED from any state and sets the working revision to Rev21
                // before the transition switch runs, so authentication is checked again every time
                // INIT is sent.
                CurrentState = State.PROTECTED;
                FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev21);
            }

            // First switch: choose the next state from the current state and the event. NEW and
            // OPEN perform their load here and change state only when the load succeeds.
            switch (CurrentState)
            {
                case State.PROTECTED:
                    // Only INIT can leave PROTECTED, and only with AuthOK set. Every other event
                    // keeps the state.
                    if (evt == Event.INIT)
                    {
                        if (AuthOK)
                        {
                            CurrentState = State.EMPTY;
                        }
                    }
                    break;

                case State.EMPTY:
                    if (evt == Event.NEW)
                    {
                        // A new model has not been saved yet, so success leads to DIRTY rather
                        // than CLEAN; a cancelled dialog keeps EMPTY.
                        if (NewConfiguration())
                        {
                            CurrentState = State.DIRTY;
                        }
                    }
                    else if (evt == Event.OPEN)
                    {
                        // The caller must set ActiveFileName before sending OPEN. On failure the
                        // state stays EMPTY, and OpenConfiguration has already shown its message.
                        if (OpenConfiguration(ActiveFileName))
                        {
                            LastFileHandler(ActiveFileName);
                            CurrentState = State.CLEAN;
                            CurrentFileName = ActiveFileName;
                        }
                    }
                    else if (evt == Event.SAVE)
                    {
                        // SAVE, MODIFY, CLOSE and the remaining events have nothing to act on
                        // without a configuration, so the state stays EMPTY.
                        CurrentState = State.EMPTY;
                    }
                    else if (evt == Event.MODIFY)
                    {
                        CurrentState = State.EMPTY;
                    }
                    else if (evt == Event.CLOSE)
                    {
                        CurrentState = State.EMPTY;
                    }
                    else
                    {
                        CurrentState = State.EMPTY;
                    }

                    // Cambio manuale dello stato, reset delle selezioni.
                    MainWindow_MenuTree.ResetSelection();
                    break;

                case State.CLEAN:
                    // A clean configuration can be replaced directly without a save question. The
                    // tree selection is reset only when the replacement succeeded.
                    if (evt == Event.NEW)
                    {
                        if (NewConfiguration())
                        {
                            // Cambio manuale dello stato, reset delle selezioni.
                            MainWindow_MenuTree.ResetSelection();

                            CurrentState = State.DIRTY;
                        }
                    }
                    else if (evt == Event.OPEN)
                    {
                        if (OpenConfiguration(ActiveFileName))
                        {
                            // Cambio manuale dello stato, reset delle selezioni.
                            MainWindow_MenuTree.ResetSelection();

                            LastFileHandler(ActiveFileName);
                            CurrentState = State.CLEAN;
                            CurrentFileName = ActiveFileName;
                        }
                    }
                    else if (evt == Event.SAVE)
                    {
                        CurrentState = State.CLEAN;
                    }
                    else if (evt == Event.MODIFY)
                    {
                        // Every panel change reported through the static Dirty event arrives here
                        // as MODIFY.
                        CurrentState = State.DIRTY;
                    }
                    else if (evt == Event.CLOSE)
                    {
                        CurrentState = State.EMPTY;
                    }
                    else
                    {
                        // Only ASK_CANCEL can reach this branch, since INIT was already turned
                        // into PROTECTED above.
                        CurrentState = State.EMPTY;
                    }
                    break;

                case State.DIRTY:
                    // Leaving unsaved changes by NEW, OPEN or CLOSE goes to ASK. The requested
                    // event stays in evt and is replayed by the ASK action below.
                    if (evt == Event.NEW)
                    {
                        CurrentState = State.ASK;
                    }
                    else if (evt == Event.OPEN)
                    {
                        CurrentState = State.ASK;
                    }
                    else if (evt == Event.SAVE)
                    {
                        CurrentState = State.CLEAN;
                    }
                    else if (evt == Event.MODIFY)
                    {
                        CurrentState = State.DIRTY;
                    }
                    else if (evt == Event.CLOSE)
                    {
                        CurrentState = State.ASK;
                    }
                    else
                    {
                        CurrentState = State.EMPTY;
                    }
                    break;

                case State.ASK:
                    // Reached when the machine is called again while still in ASK, as the ASK
                    // action does with ASK_CANCEL. Events not listed are rejected with an
                    // exception.
                    if (evt == Event.NEW ||
                        evt == Event.OPEN)
                    {
                        CurrentState = State.CLEAN;
                    }
                    else if (evt == Event.ASK_CANCEL)
                    {
                        CurrentState = State.DIRTY;
                    }
                    else if (evt == Event.CLOSE)
                    {
                        CurrentState = State.EMPTY;
                    }
                    else
                    {
                        throw new Exception.FAPException("Not handled event " + evt, false);
                    }
                    break;
            }

            // Perform state actions
            switch (CurrentState)
            {
                // Second switch: apply the new state's effects on menus, title and panels. It runs
                // on every call, including when the state did not change.
                case State.PROTECTED:
                    // Disable menu File->Save
                    Window.MenuFile_Salva.Enabled = false;
                    // Disable menu Communication
                    Window.MenuFile_SalvaConNome.Enabled = false;
                    Window.MenuComunicazioni.Enabled = false;
                    Window.MenuComunicazioni.Enabled = false;
                    // The title shows only the application name while no file is loaded.
                    Window.Text = CONST.AppName;
                    // Put tree menu and panels hidden.
                    Window.SplitPanels.Visible = false;
                    Window.MenuReport.Enabled = false;
                    break;

                case State.EMPTY:
                    // Disable menu File->Save
                    Window.MenuFile_Salva.Enabled = false;
                    // Disable menu File->Save As...
                    Window.MenuFile_SalvaConNome.Enabled = false;
                    // Disable menu Communication
                    Window.MenuComunicazioni.Enabled = false;
                    Window.Cronologico_Visualizza.Enabled = false;
                    Window.Text = CONST.AppName;
                    // Put tree menu and panels hidden.
                    Window.SplitPanels.Visible = false;
                    Window.MenuReport.Enabled = false;
                    break;

                case State.ASK:
                    // Disable menu File->Save
                    Window.MenuFile_Salva.Enabled = false;
                    // Disable menu File->Save As...
                    Window.MenuFile_SalvaConNome.Enabled = false;
                    Window.MenuComunicazioni.Enabled = true;
                    Window.MenuReport.Enabled = true;

                    DialogResult dr;
                    // Export handlers set this flag, so a close after an export discards changes
                    // without a prompt.
                    if (SkipSaveOnExport)
                    {
                        dr = DialogResult.No;
                    }
                    else
                    {
                        // Yes saves, No discards, and any other result cancels.
                        dr = Window.File_Save_Dialog();
                    }

                    if (dr == DialogResult.Yes
                        || dr == DialogResult.No)
                    {
                        // If the save requested by Yes fails, the machine backs out through
                        // ASK_CANCEL to DIRTY, which keeps the edits, and the remaining steps are
                        // skipped.
                        if (dr == DialogResult.Yes && !SaveConfiguration(CurrentFileName))
                        {
                            MainControl_FSM(Event.ASK_CANCEL);
                            break;
                        }

                        // Decido l'evento successivo.
                        CurrentState = State.CLEAN;
                        // CurrentState is forced to CLEAN just before this call, so CLOSE takes
                        // the CLEAN path to EMPTY instead of reaching ASK again; the EMPTY actions
                        // then hide the panels.
                        MainControl_FSM(Event.CLOSE);

                        // The original request is replayed from CLEAN, where OPEN loads
                        // ActiveFileName without asking. Example: DIRTY plus OPEN becomes ASK, the
                        // user answers No, CLOSE moves to EMPTY, then OPEN from CLEAN opens the
                        // file and ends in CLEAN.
                        if (evt == Event.OPEN)
                        {
                            CurrentState = State.CLEAN;

                            // Call again with the initial event.
                            MainControl_FSM(evt);
                        }
                        else if (evt == Event.NEW)
                        {
                            // NEW takes its file name from its own dialog, so the pending name is
                            // cleared before NEW is replayed from CLEAN. A successful
                            // NewConfiguration then ends in DIRTY.
                            ActiveFileName = "";
                            CurrentState = State.CLEAN;

                            // Call again with the initial event.
                            MainControl_FSM(evt);
                        }
                    }
                    else
                    {
                        // Cancel or closing the dialog keeps the unsaved changes by returning to
                        // DIRTY. Callers look for EMPTY to know whether the close actually
                        // happened.
                        MainControl_FSM(Event.ASK_CANCEL);
                    }
                    break;

                case State.CLEAN:
                    // Enable menu File->Save
                    Window.MenuFile_Salva.Enabled = true;
                    // Enable menu File->Save As...
                    Window.MenuFile_SalvaConNome.Enabled = true;
                    // The chronological view is available only while a configuration is loaded, so
                    // CLEAN and DIRTY enable it and EMPTY disables it.
                    Window.Cronologico_Visualizza.Enabled = true;
                    // Enable menu Communication.
                    Window.MenuComunicazioni.Enabled = true;
                    // Update so FileName
                    Window.Text = CurrentFileName;
                    // Put tree menu and panels visible.
                    Window.SplitPanels.Visible = true;
                    Window.MenuReport.Enabled = true;
                    break;

                // Same effects as CLEAN, except the title, which gets an asterisk to mark unsaved
                // changes.
                case State.DIRTY:
                    // Enable menu File->Save
                    Window.MenuFile_Salva.Enabled = true;
                    // Enable menu File->Save As...
                    Window.MenuFile_SalvaConNome.Enabled = true;
                    Window.Cronologico_Visualizza.Enabled = true;
                    // Enable menu Communication.
                    Window.MenuComunicazioni.Enabled = true;
                    // Update so FileName
                    Window.Text = "* " + CurrentFileName;
                    // Put tree menu and panels visible.
                    Window.SplitPanels.Visible = true;
                    Window.MenuReport.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Opens a saved configuration
        /// </summary>
        /// <param name="FileName">Config file</param>
        /// <returns>True if opened ok</returns>
        private bool OpenConfiguration(string FileName)
        {
            // Returns false on a failed decrypt, a brand mismatch, a failed chronological read or
            // any exception. Each failure ends in the CannotOpenFile message.
            bool ret = true;

            // The line data is reset before reading, whether or not the open later succeeds.
            FAPDataModel.GetInstance().Linee.ResetLinee();

            string Strings_data;

            try
            {
                using (System.IO.Stream fpl309BinData = new System.IO.FileStream(FileName,
                    System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    using (System.IO.Stream Buffer = new System.IO.MemoryStream())
                    {
                        // These static flags tell the three panel classes that a project load is
                        // in progress while FAPDataModel.Read runs. They are lowered again right
                        // after, before the brand check.
                        Panels.Control_Zone.IsLoadProject = true;
                        Panels.Control_GrpPunti.IsLoadProject = true;
                        Panels.Control_GrpZone.IsLoadProject = true;

                        if (LibFAPCrypt.FAPCrypt.GetInstance().ReadConfig(fpl309BinData, Buffer))
                        {
                            FAPDataModel.Read(Buffer);

                            ret = true;
                        }
                        else
                        {
                            ret = false;
                        }

                        // The brand stored in the file must equal the configured brand in upper
                        // case; otherwise the file is refused further down.
                        string check = FAPDataModel.GetInstance().Configurazione.Data.Brand.ToString();

                        Panels.Control_Zone.IsLoadProject = false;
                        Panels.Control_GrpPunti.IsLoadProject = false;
                        Panels.Control_GrpZone.IsLoadProject = false;

                        if (check.Equals(Conf.Settings.Brand.ToUpper()))
                        {
                            // Byte 2 of the firmware code selects the revision. Values below 15,
                            // and exactly 15, remove both communicator entries, hide the IP and
                            // LTE report tabs and show every export target.
                            if (FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode[2] < 15)
                            {
                                // Disable diagnostica tab.
                                FirmwareVersion.SetRevision( FirmwareVersion.Revision_type.Rev14);
                                MainWindow_MenuTree.MenuTree_Remove(GUI.Control_MainWindow_Panels.MenuItem_e.MI_Centrale_ComunicatoreIP);
                                MainWindow_MenuTree.MenuTree_Remove(GUI.Control_MainWindow_Panels.MenuItem_e.MI_Centrale_Comunicatore059);
                                Window.TabReport_IP543.Visible = false;
                                Window.TabReport_LTE059.Visible = false;

                                Window.exportDB20.Visible = true;
                                Window.exportDB21.Visible = true;
                                Window.exportDB22.Visible = true;
                                Window.exportDB23.Visible = true;
                                Window.exportDB24.Visible = true;
                                Window.exportDB25.Visible = true;

                                Window.menuComunicazioniRiceviIPCommInfo.Visible = false;
                            }
                            else if (FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode[2] == 15)
                            {
                                FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev15);
                                // Disable diagnostica tab.
                                MainWindow_MenuTree.MenuTree_Remove(GUI.Control_MainWindow_Panels.MenuItem_e.MI_Centrale_ComunicatoreIP);
                                MainWindow_MenuTree.MenuTree_Remove(GUI.Control_MainWindow_Panels.MenuItem_e.MI_Centrale_Comunicatore059);
                                Window.TabReport_IP543.Visible = false;
                                Window.TabReport_LTE059.Visible = false;

                                Window.exportDB20.Visible = true;
                                Window.exportDB21.Visible = true;
                                Window.exportDB22.Visible = true;
                                Window.exportDB23.Visible = true;
                                Window.exportDB24.Visible = true;
                                Window.exportDB25.Visible = true;

                                Window.menuComunicazioniRiceviIPCommInfo.Visible = false;
                            } // Firmware 1.4/Rev2.0


                            // Firmware 2.0/Rev2.1
                            bool flag = false;
                            // From here on the checks are cumulative: each threshold reached
                            // overrides the previous revision and hides one more export target.
                            // Example: code 22 sets Rev20, Rev21 and then Rev22, leaving only
                            // exports 23, 24 and 25 visible.
                            if (FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode[2] >= 20)
                            {
                                FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev20);
                                Window.TabReport_IP543.Visible = true;
                                Window.TabReport_LTE059.Visible = false;

                                Window.exportDB20.Visible = false;
                                Window.exportDB21.Visible = true;
                                Window.exportDB22.Visible = true;
                                Window.exportDB23.Visible = true;
                                Window.exportDB24.Visible = true;
                                Window.exportDB25.Visible = true;

                                // flag records whether the Comunicatore059 entry is removed at the
                                // end. The Rev21 block below can clear it again.
                                flag = true;

                                // The IP communicator entry and its receive menu follow the IP
                                // state recorded in the loaded model.
                                if (FAPDataModel.GetInstance().Centrale.Generale.Ip543State.Value ==
                                        AppEngine.DataTypes.Centrale_Generale.Ip543State_e.NonPresente)
                                {
                                    MainWindow_MenuTree.MenuTree_Remove(GUI.Control_MainWindow_Panels.MenuItem_e.MI_Centrale_ComunicatoreIP);
                                    Window.menuComunicazioniRiceviIPCommInfo.Visible = false;
                                }
                                else
                                {
                                    Window.menuComunicazioniRiceviIPCommInfo.Visible = true;
                                }

                            } // Firmware 2.0/Rev2.1

                            // Firmware 2.1/Rev2.2
                            if (FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode[2] >= 21)
                            {
                                FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev21);
                                Window.TabReport_IP543.Visible = true;
                                Window.TabReport_LTE059.Visible = true;

                                Window.exportDB20.Visible = false;
                                Window.exportDB21.Visible = false;
                                Window.exportDB22.Visible = true;
                                Window.exportDB23.Visible = true;
                                Window.exportDB24.Visible = true;
                                Window.exportDB25.Visible = true;

                                // At code 21 or above, the Comunicatore059 entry is kept only when
                                // the GSM/LTE module is recorded as present. In that case the IP
                                // info receive menu is also made visible.
                                if (FAPDataModel.GetInstance().Centrale.Generale.GSMLTEState.Value ==
                                    AppEngine.DataTypes.Centrale_Generale.GSMLTEState_e.NonPresente)
                                {
                                    flag = true;
                                }
                                else
                                {
                                    flag = false;

                                    if (!Window.menuComunicazioniRiceviIPCommInfo.Visible)
                                    {
                                        Window.menuComunicazioniRiceviIPCommInfo.Visible = true;
                                    }
                                }
                            } // Firmware 2.1/Rev2.2

                            // Firmware 2.2/Rev2.3
                            if (FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode[2] >= 22)
                            {
                                FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev22);
                                Window.exportDB22.Visible = false;
                                Window.exportDB23.Visible = true;
                                Window.exportDB24.Visible = true;
                                Window.exportDB25.Visible = true;
                            } // Firmware 2.2/Rev2.3

                            // Firmware 2.3/Rev2.4
                            if (FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode[2] >= 23)
                            {
                                FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev23);
                                Window.exportDB23.Visible = false;
                                Window.exportDB24.Visible = true;
                                Window.exportDB25.Visible = true;

                                // From code 23 the relay entry is renamed to cover relays and I/O.
                                // The branch below 23 restores the plain name, so opening an older
                                // file after a newer one shows the right label.
                                string s = Lang.Language.GetString("CentraleTab_Rele") + "/" + Lang.Language.GetString("label_IOOutInput");
                                MainWindow_MenuTree.MenuTree_Rename(GUI.Control_MainWindow_Panels.MenuItem_e.MI_Centrale_Rele, s);
                            } // Firmware 2.3/Rev2.4

                            // Firmware 2.4/Rev2.5
                            if (FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode[2] >= 24)
                            {
                                FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev24);
                                Window.exportDB24.Visible = false;
                                Window.exportDB25.Visible = true;
                            }

                            // Firmware 2.5/Rev2.6
                            if (FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode[2] >= 25)
                            {
                                FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev25);
                                // At code 25 or above every export target is hidden.
                                Window.exportDB25.Visible = false;
                            } // Firmware 2.5/Rev2.6


                            if (FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode[2] < 23)
                            {
                                MainWindow_MenuTree.MenuTree_Rename(GUI.Control_MainWindow_Panels.MenuItem_e.MI_Centrale_Rele, Lang.Language.GetString("CentraleTab_Rele"));
                            }

                            // Disable diagnostica tab.
                            if (flag)
                            {
                                MainWindow_MenuTree.MenuTree_Remove(GUI.Control_MainWindow_Panels.MenuItem_e.MI_Centrale_Comunicatore059);
                            }


                            // The layouts depend on the final revision set above: the older
                            // layouts are used below revision 20, and the older remote-panel
                            // layout below revision 23.
                            MainWindow_MenuTree.ModifyPanelCentraleManutenzioneLayout((FirmwareVersion.GetRevision() < 20));

                            MainWindow_MenuTree.ModifyPanelCentraleGeneraleLayout((FirmwareVersion.GetRevision() < 20));

                            MainWindow_MenuTree.ModifyPannelliRemotiLayout((FirmwareVersion.GetRevision() < 23));

                            // For this one brand value, the panel tree reloads its list of models.
                            if (FAPDataModel.GetInstance().Configurazione.Data.Brand == AppEngine.DataTypes.Centrale.Brand_e.BELBEDEX)
                            {
                                MainWindow_MenuTree.ReloadModels();
                            }

                            // This model value loses the video-lines entry whatever the firmware.
                            if (FAPDataModel.GetInstance().Configurazione.Data.Model == AppEngine.DataTypes.Centrale.Model_e.FAP541)
                            {
                                // Disable diagnostica tab.
                                MainWindow_MenuTree.MenuTree_Remove(GUI.Control_MainWindow_Panels.MenuItem_e.MI_Centrale_LineeVideo);
                            }


                            // For this brand value with firmware below 21, the three listed models
                            // also lose the video-lines entry.
                            if (FAPDataModel.GetInstance().Configurazione.Data.Brand == AppEngine.DataTypes.Centrale.Brand_e.MIBEZA)
                            {
                                if (FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode[2] < 21) // Rev A0 o A1
                                {
                                    switch (FAPDataModel.GetInstance().Configurazione.Data.Model)
                                    {
                                        case AppEngine.DataTypes.Centrale.Model_e._1043_550:
                                        case AppEngine.DataTypes.Centrale.Model_e._1043_560:
                                        case AppEngine.DataTypes.Centrale.Model_e._1043_570:
                                            // Disable diagnostica tab.
                                            MainWindow_MenuTree.MenuTree_Remove(GUI.Control_MainWindow_Panels.MenuItem_e.MI_Centrale_LineeVideo);
                                            break;

                                        default:
                                            break;
                                    }
                                }
                            }


                            // The static default zone follows the value stored in the loaded
                            // configuration.
                            AppEngine.DataModel.Data_Zone.Default_Zone = FAPDataModel.GetInstance().Configurazione.Data.DefaultZone;
                        }
                        else
                        {
                            // Brand mismatch: the file is refused, and the chronological part is
                            // not read.
                            ret = false;
                        }

                        if (ret)
                        {
                            using (System.IO.Stream Buffer_Chrono = new System.IO.MemoryStream())
                            {
                                // The chronological log is read from the same file stream, after
                                // the configuration, matching the order in which SaveConfiguration
                                // writes them.
                                if (LibFAPCrypt.FAPCrypt.GetInstance().ReadCronologico(fpl309BinData, Buffer_Chrono))
                                {
                                    ChronoDataModel.Read(Buffer_Chrono);

                                    ret = true;
                                }
                                else
                                {
                                    ret = false;
                                }
                            }
                        }
                    }
                }

                // Disable New and Open menu options.
                if (ret)
                {
                    // New and Open stay disabled while a configuration is loaded.
                    // OnWindow_File_Close enables them again.
                    Window.MenuFile_Nuovo.Enabled = false;
                    Window.MenuFile_Apri.Enabled = false;
                }
            }
            catch
            {
                ret = false;
            }

            if (ret == false)
            {
                // Shown for every failure, including exceptions caught above.
                System.Windows.Forms.MessageBox.Show(Lang.Language.GetString("CannotOpenFile")
                    + " " + FileName);
            }

            // Si assicura che la VOCE 01 abbia sempre la DATA ultimo aggiornamento aggiornata.
            Strings_data = Lang.Language.GetString("Language_Data");
            // Runs whether the open succeeded or not, so the date version in the model is
            // refreshed either way.
            FAPDataModel.GetInstance().Centrale.ComGsmLTE.Nomine.DateVersion = VocalCONST.VerData;

            return ret;
        }

        /// <summary>
        /// Fires update callbacks so that all panels get and read all data values from model
        /// </summary>
        private void UpdateFullConfiguration()
        {
            // Each registered panel reads its values from the model. The order follows the
            // HashSet, which does not define one.
            foreach (LoadParameter cbk in LoadCbks)
            {
                cbk();
            }
        }

        #region Click y escuchar

        private void OnDataModelUpdated(object sender, EventArgs e)
        {
            // Zone panels are told that a model update is in progress while the load handlers run,
            // and the flag is lowered afterwards.
            Panels.Control_Zone.IsUpdateProject = true;
            UpdateFullConfiguration();
            Panels.Control_Zone.IsUpdateProject = false;
        }

        private void OnChronoDataModelUpdated(object sender, EventArgs e)
        {
            // A chronological update reloads every panel through the same handlers, without
            // setting the zone flag.
            UpdateFullConfiguration();
        }

        #endregion

        /// <summary>
        /// Authenticates user on startup.
        /// </summary>
        private void Authenticate()
        {
            // Create view and control for password
            GUI.Form_Password view = new GUI.Form_Password();
            // The controller attaches to the view, with false as its second argument here and true
            // in ChangePassword. Only the form's dialog result decides AuthOK.
            Control_Password control = new Control_Password(view, false);

            // Make modal form
            view.TopMost = true;

            // Runs on the worker thread started by the constructor. TopMost keeps the dialog above
            // other windows while the panels are built, and only OK grants access.
            if (view.ShowDialog() == DialogResult.OK)
            {
                AuthOK = true;
            }
            else
            {
                AuthOK = false;
            }
        }

        private void ChangePassword()
        {
            // Create view and control for password
            GUI.Form_Password view = new GUI.Form_Password();
            Control_Password control = new Control_Password(view, true);

            // Shown modally over the main window. The result is not used, so the editor state does
            // not change.
            view.ShowDialog(Window);
        }

        /// <summary>
        /// Starts all panels and creates a new configuration.
        /// All data is reseted.
        /// </summary>
        /// <returns>True if a new configuration was created</returns>
        private bool NewConfiguration()
        {
            bool ret = false;

            // Abre el formulario de dialogo de creacion de nueva configuracion.
            (string file, AppEngine.DataTypes.Centrale.Brand_e brand, AppEngine.DataTypes.Centrale.Model_e model, AppEngine.DataTypes.Centrale.Version_e version) = Window.File_New_Dialog();


            // An empty name from the dialog counts as cancel: nothing changes and false is
            // returned, so the state machine keeps its state.
            if (file != "")
            {
                FAPDataModel.GetInstance().Linee.ResetLinee();

                // The name is trimmed and the extension appended. If the name has no directory,
                // the first save asks for a folder.
                CurrentFileName = file.Trim() + CONST.FileExtention;

                // The model is recreated first, and then the chosen brand, model and default zone
                // are stored in it.
                FAPDataModel.New();
                FAPDataModel.GetInstance().Configurazione.Data.Brand = brand;
                FAPDataModel.GetInstance().Configurazione.Data.Model = model;
                FAPDataModel.GetInstance().Configurazione.Data.DefaultZone = 479;

                FAPDataModel.GetInstance().Centrale.Generale.FirmwareVersion_ = version;
                // The firmware code byte comes from the working revision in effect when New is
                // chosen, so every firmware check below follows that revision.
                FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode[2] = Convert.ToByte(FirmwareVersion.GetRevision());

                MainWindow_MenuTree.ModifyPanelCentraleGeneraleLayout((FirmwareVersion.GetRevision() < 20));

                MainWindow_MenuTree.ModifyPanelCentraleManutenzioneLayout((FirmwareVersion.GetRevision() < 20));

                MainWindow_MenuTree.ModifyPannelliRemotiLayout((FirmwareVersion.GetRevision() < 23));

                // Firmware 1.4/Rev2.0
                if (FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode[2] < 20)
                {
                    // Disable diagnostica tab.
                    MainWindow_MenuTree.MenuTree_Remove(GUI.Control_MainWindow_Panels.MenuItem_e.MI_Centrale_ComunicatoreIP);
                    // Below revision 20 both communicator entries are removed, the IP and LTE
                    // report tabs are hidden, every export target is shown and the default zone
                    // takes its older value.
                    MainWindow_MenuTree.MenuTree_Remove(GUI.Control_MainWindow_Panels.MenuItem_e.MI_Centrale_Comunicatore059);
                    Window.TabReport_IP543.Visible = false;
                    Window.TabReport_LTE059.Visible = false;

                    Window.exportDB20.Visible = true;
                    Window.exportDB21.Visible = true;
                    Window.exportDB22.Visible = true;
                    Window.exportDB23.Visible = true;
                    Window.exportDB24.Visible = true;
                    Window.exportDB25.Visible = true;

                    Window.menuComunicazioniRiceviIPCommInfo.Visible = false;

                    // Disable default zone feat.
                    FAPDataModel.GetInstance().Configurazione.Data.DefaultZone = 63;

                } 
                // Firmware 1.4/Rev2.0

                // Firmware 2.0/Rev2.1
                if (FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode[2] >= 20)
                {
                    // Mirrors the revision checks in OpenConfiguration for a freshly created
                    // model. Here the Comunicatore059 entry is removed as soon as revision 20 is
                    // reached.
                    Window.TabReport_IP543.Visible = true;

                    Window.exportDB20.Visible = false;
                    Window.exportDB21.Visible = true;
                    Window.exportDB22.Visible = true;
                    Window.exportDB23.Visible = true;
                    Window.exportDB24.Visible = true;
                    Window.exportDB25.Visible = true;

                    // Disable diagnostica tab.
                    MainWindow_MenuTree.MenuTree_Remove(GUI.Control_MainWindow_Panels.MenuItem_e.MI_Centrale_Comunicatore059);

                    if (FAPDataModel.GetInstance().Centrale.Generale.Ip543State.Value ==
                        AppEngine.DataTypes.Centrale_Generale.Ip543State_e.NonPresente)
                    {
                        // Disable diagnostica tab.
                        MainWindow_MenuTree.MenuTree_Remove(GUI.Control_MainWindow_Panels.MenuItem_e.MI_Centrale_ComunicatoreIP);
                        Window.menuComunicazioniRiceviIPCommInfo.Visible = false;
                    }
                    else
                    {
                        Window.menuComunicazioniRiceviIPCommInfo.Visible = true;
                    }
                }
                // Firmware 2.0/Rev2.1

                // Firmware 2.1/Rev2.2
                if (FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode[2] >= 21)
                {
                    // At 21 or above the LTE report tab appears. The Comunicatore059 entry is
                    // removed when the model records the GSM/LTE module as absent.
                    Window.TabReport_LTE059.Visible = true;

                    Window.exportDB20.Visible = false;
                    Window.exportDB21.Visible = false;
                    Window.exportDB22.Visible = true;
                    Window.exportDB23.Visible = true;
                    Window.exportDB24.Visible = true;
                    Window.exportDB25.Visible = true;

                    if (FAPDataModel.GetInstance().Centrale.Generale.GSMLTEState.Value ==
                            AppEngine.DataTypes.Centrale_Generale.GSMLTEState_e.NonPresente)
                    {
                        // Disable diagnostica tab.
                        MainWindow_MenuTree.MenuTree_Remove(GUI.Control_MainWindow_Panels.MenuItem_e.MI_Centrale_Comunicatore059);
                    }
                    else
                    {
                        if (!Window.menuComunicazioniRiceviIPCommInfo.Visible)
                        {
                            Window.menuComunicazioniRiceviIPCommInfo.Visible = true;
                        }
                    }
                }
                // Firmware 2.1/Rev2.2

                // Firmware 2.2/Rev2.3
                if (FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode[2] >= 22)
                {
                    FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev22);

                    Window.exportDB22.Visible = false;
                    Window.exportDB23.Visible = true;
                    Window.exportDB24.Visible = true;
                    Window.exportDB25.Visible = true;
                }
                // Firmware 2.2/Rev2.3

                // Firmware 2.3/Rev2.4
                if (FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode[2] >= 23)
                {
                    FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev23);

                    Window.exportDB23.Visible = false;
                    Window.exportDB24.Visible = true;
                    Window.exportDB25.Visible = true;

                    string s = Lang.Language.GetString("CentraleTab_Rele") + "/" + Lang.Language.GetString("label_IOOutInput");
                    // From 23 the relay entry gets the combined relay and I/O label, and new
                    // configurations start with UART2 speed 1.
                    MainWindow_MenuTree.MenuTree_Rename(GUI.Control_MainWindow_Panels.MenuItem_e.MI_Centrale_Rele, s);

                    FAPDataModel.GetInstance().Centrale.ParametriComunicazione.UART2_Speed = 1;
                }
                // Firmware 2.3/Rev2.4

                // Firmware 2.4/Rev2.5
                if (FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode[2] >= 24)
                {
                    FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev24);
                    Window.exportDB24.Visible = false;
                    Window.exportDB25.Visible = true;
                }

                // Firmware 2.5/Rev2.6
                if (FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode[2] >= 25)
                {
                    FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev25);
                    Window.exportDB25.Visible = false;

                    // Mark as master by default.
                    FAPDataModel.GetInstance().Centrale.MasterSlave.IsMaster = true;
                }
                // Firmware 2.5/Rev2.6

                if (FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode[2] < 23)
                {
                    MainWindow_MenuTree.MenuTree_Rename(GUI.Control_MainWindow_Panels.MenuItem_e.MI_Centrale_Rele, Lang.Language.GetString("CentraleTab_Rele"));
                }


                // Es una Belbedex, cambia la lista de modelos.
                if (brand == AppEngine.DataTypes.Centrale.Brand_e.BELBEDEX)
                {
                    MainWindow_MenuTree.ReloadModels();
                }

                // Establece los valores por defecto para la password.
                FAPDataModel.GetInstance().Centrale.Generale.SetDefaultPwd();

                // Update de default zone.
                AppEngine.DataModel.Data_Zone.Default_Zone = FAPDataModel.GetInstance().Configurazione.Data.DefaultZone;


                if (model == AppEngine.DataTypes.Centrale.Model_e.FAP541)
                {
                    // Disable diagnostica tab.
                    MainWindow_MenuTree.MenuTree_Remove(GUI.Control_MainWindow_Panels.MenuItem_e.MI_Centrale_LineeVideo);
                }

                if (FAPDataModel.GetInstance().Configurazione.Data.Brand == AppEngine.DataTypes.Centrale.Brand_e.MIBEZA)
                {
                    if (FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode[2] < 21) // Rev A0 o A1
                    {
                        switch (model)
                        {
                            case AppEngine.DataTypes.Centrale.Model_e._1043_550:
                            case AppEngine.DataTypes.Centrale.Model_e._1043_560:
                            case AppEngine.DataTypes.Centrale.Model_e._1043_570:

                                // Disable diagnostica tab.
                                MainWindow_MenuTree.MenuTree_Remove(GUI.Control_MainWindow_Panels.MenuItem_e.MI_Centrale_LineeVideo);
                                break;

                            default:
                                break;
                        }
                    }
                }


                // Anunciar inicializacion.
                foreach (InitParameter cbk in InitCbks)
                {
                    // Init handlers run before restore handlers, so panels are first announced and
                    // then set back to their defaults.
                    cbk();
                }

                // Inicializa el control panel.
                foreach (RestoreParameter cbk in RestoreCbks)
                {
                    cbk();
                }

                // (SFF-42) Le linee presenti seguono il modello di centrale.
                Controls.Panels.Control_Configurazione.SetCentralModel(this, model);

                // Se asegura que en la voce 01 esta siempre aggiornata.
                string Strings_data = Lang.Language.GetString("Language_Data");
                FAPDataModel.GetInstance().Centrale.ComGsmLTE.Nomine.DateVersion = VocalCONST.VerData;

                ret = true;

                // Es como un OpenConfiguration.
                Window.MenuFile_Nuovo.Enabled = false;
                // As after a successful open, New and Open stay disabled until the configuration
                // is closed.
                Window.MenuFile_Apri.Enabled = false;
            }

            return ret;
        }

        #region LASTOPENEDFILES
        /// <summary>
        /// Init the list of last opened files.<br/>
        /// Fills the queue.
        /// </summary>
        private void LastOpenedFiles_Init()
        {
            // Settings entries that are null or empty are skipped, so cleared slots produce no
            // menu items. The stored order is kept, oldest first.
            LastOpenedFiles = new Queue<string>();

            for (int i = 0; i < Properties.Settings.Default.LastOpenedFiles.Count; i++)
            {
                if (Properties.Settings.Default.LastOpenedFiles[i] is string &&
                Properties.Settings.Default.LastOpenedFiles[i] != "")
                {
                    LastOpenedFiles.Enqueue(Properties.Settings.Default.LastOpenedFiles[i]);
                }
            }

            LastOpenedFiles_ListToGUI();
        }

        /// <summary>
        /// Creates and fills the list of last opened files GUI control.
        /// </summary>
        private void LastOpenedFiles_ListToGUI()
        {
            // The menu is rebuilt from scratch on every call, so Clear drops stale items together
            // with their click handlers.
            Window.MenuFile_ListaUltimiFile.DropDownItems.Clear();
            Window.MenuFile_ListaUltimiFile_Files = new ToolStripMenuItem[LastOpenedFiles.Count];

            for (int i = 0; i < LastOpenedFiles.Count; i++)
            {
                Window.MenuFile_ListaUltimiFile_Files[i] = new ToolStripMenuItem();
                // Index count minus one minus i reverses the queue, so the newest file comes
                // first. Example: queue a, b, c gives menu items c, b, a.
                Window.MenuFile_ListaUltimiFile_Files[i].Text = LastOpenedFiles.ToArray()[LastOpenedFiles.Count - 1 - i];
                Window.MenuFile_ListaUltimiFile_Files[i].Click += OnLastOpenedFilesOpen;
            }
            Window.MenuFile_ListaUltimiFile.DropDownItems.AddRange(Window.MenuFile_ListaUltimiFile_Files);

            // The separator and the clear command are added only when at least one file is listed.
            if (Window.MenuFile_ListaUltimiFile.DropDownItems.Count > 0)
            {
                Window.MenuFile_ListaUltimiFile.DropDownItems.Add("-");
                Window.MenuFile_ListaUltimiFile.DropDownItems.Add(Lang.Language.GetString("MenuFile_Elimina"));
                Window.MenuFile_ListaUltimiFile.DropDownItems[Window.MenuFile_ListaUltimiFile.DropDownItems.Count - 1].Click += OnLastOpenedFilesClear;
            }
        }

        /// <summary>
        /// Loads the selected file from the list of last opened files.
        /// </summary>
        /// <param name="sender">The object sender.</param>
        /// <param name="e">The event data.</param>
        private void OnLastOpenedFilesOpen(object sender, EventArgs e)
        {
            // The item text is the full path. It goes through the normal OPEN event, so unsaved
            // changes are still asked about first.
            ActiveFileName = ((ToolStripMenuItem)sender).Text;
            MainControl_FSM(Event.OPEN);
        }

        /// <summary>
        /// Delete the whole list of last opened files.
        /// </summary>
        /// <param name="sender">The object sender.</param>
        /// <param name="e">The event data.</param>
        private void OnLastOpenedFilesClear(object sender, EventArgs e)
        {
            // Clears the in-memory list and every settings slot while keeping the slot count, then
            // saves the settings and rebuilds the menu.
            LastOpenedFiles.Clear();

            for (int i = 0; i < Properties.Settings.Default.LastOpenedFiles.Count; i++)
            {
                Properties.Settings.Default.LastOpenedFiles[i] = "";
            }
            // The list is changed in place: assigned again so that Mono's settings provider saves it.
            Properties.Settings.Default.LastOpenedFiles = Properties.Settings.Default.LastOpenedFiles;
            Properties.Settings.Default.Save();
            LastOpenedFiles_ListToGUI();
        }
        #endregion LASTOPENEDFILES

        /// <summary>
        /// Attaches all event handlers from Control_MainWindow class to the MainWindow events.
        /// </summary>
        private void AttachEvents()
        {
            // Dirty is a static event, so a change reported by any panel reaches this instance and
            // sends MODIFY.
            Control_FAPConfigParam.Dirty +=
                delegate
                {
                    MainControl_FSM(Event.MODIFY);
                };

            // Attach datamodel new instance events.
            FAPDataModel.DataModelUpdated += OnDataModelUpdated;
            // Updates to either data model fire the load handlers, so the panels show the new
            // data.
            ChronoDataModel.ChronoDataModelUpdated += OnChronoDataModelUpdated;


            // Closing through the window frame and File->Exit share OnApplicationExit, which can
            // cancel the close.
            Window.FormClosing += OnApplicationExit;

            // Attach Window events.
            Window.File_New += OnWindow_File_New;
            Window.File_Open += OnWindow_File_Open;
            Window.File_Save += OnWindow_File_Save;
            Window.File_SaveAs += OnWindow_File_SaveAs;
            Window.File_Close += OnWindow_File_Close;
            Window.File_Exit += OnApplicationExit;

            Window.Communication_TX += OnCommunicationTX;
            Window.Communication_RX += OnCommunicationRX;
            Window.Communication_RXIPInfo += OnCommunicationIPInfo;
            Window.Communication_RXChrono += OnCommunicationRXChrono;
            Window.Communication_ChronoView += OnChronoView;

            Window.ExportDBtoRev20 += OnExportDBtoRev20;
            Window.ExportDBtoRev21 += OnExportDBtoRev21;
            Window.ExportDBtoRev22 += OnExportDBtoRev22;
            Window.ExportDBtoRev23 += OnExportDBtoRev23;
            Window.ExportDBtoRev24 += OnExportDBtoRev24;
            Window.ExportDBtoRev25 += OnExportDBtoRev25;

            // Opening the Report menu first flushes the current panel into the model.
            Window.MenuReport.DropDownOpened +=
                delegate
                {
                    MainWindow_MenuTree.SaveCurrent();
                };

            Window.PasswordChange.Click +=
                delegate
                {
                    ChangePassword();
                };

            Window.LanguageChanged += OnChangeLanguage;
        } // AttachEvents();

        private void OnChronoView(object sender, EventArgs e)
        {
            // The view and controller are built lazily, and the controller takes the view in its
            // constructor.
            if (View_ChronoWindow == null)
            {
                View_ChronoWindow = new GUI.Communications.Chrono.ChronoWindow();
            }

            if (Ctrl_ChronoWindow == null)
            {
                Ctrl_ChronoWindow = new Controls.Communications.Chrono.Control_ChronoWindow(View_ChronoWindow);
            }

            try
            {
                View_ChronoWindow.ShowDialog();
            }
            catch (System.Exception ex)
            {
                // Exceptions from the dialog are logged and not shown, and the references below
                // are still cleared.
                FAPLog.App(ex.ToString(), FAPLog.Type.Failure);
            }

            Ctrl_ChronoWindow = null;
            View_ChronoWindow = null;
        }

        private void OnCommunicationRX(object sender, EventArgs e)
        {
            AppEngine.DataTypes.Centrale.Model_e Model = AppEngine.DataModel.FAPDataModel.GetInstance().Configurazione.Data.Model;
            AppEngine.DataTypes.Centrale.Brand_e Brand = AppEngine.DataModel.FAPDataModel.GetInstance().Configurazione.Data.Brand;

            if (View_RXWindow == null)
            {
                View_RXWindow = new GUI.Communications.RX.RXWindow();
            }

            // Recordable with a second screen, will change in future revisions.
            if (Ctrl_RXWindow == null)
            {
                // The first flag passed to the controller is true for the six listed models and
                // false for all others. The second flag tells whether the configured brand equals
                // the one compared here.
                switch (Model)
                {
                    case AppEngine.DataTypes.Centrale.Model_e._1043_550A:
                    case AppEngine.DataTypes.Centrale.Model_e._1043_560A:
                    case AppEngine.DataTypes.Centrale.Model_e._1043_570A:
                    case AppEngine.DataTypes.Centrale.Model_e.FAP544:
                    case AppEngine.DataTypes.Centrale.Model_e.FAP548:
                    case AppEngine.DataTypes.Centrale.Model_e.FAP5416:

                        Ctrl_RXWindow = new Controls.Communications.RX.Control_RXWindow(
                            View_RXWindow, true, Brand == AppEngine.DataTypes.Centrale.Brand_e.MIBEZA);

                        break;


                    default:

                        Ctrl_RXWindow = new Controls.Communications.RX.Control_RXWindow(
                            View_RXWindow, false, Brand == AppEngine.DataTypes.Centrale.Brand_e.MIBEZA);

                        break;
                }
            }
            else
            {
                // An existing controller is reconfigured through LoadImage with the same two
                // flags.
                switch (Model)
                {
                    case AppEngine.DataTypes.Centrale.Model_e._1043_550A:
                    case AppEngine.DataTypes.Centrale.Model_e._1043_560A:
                    case AppEngine.DataTypes.Centrale.Model_e._1043_570A:
                    case AppEngine.DataTypes.Centrale.Model_e.FAP544:
                    case AppEngine.DataTypes.Centrale.Model_e.FAP548:
                    case AppEngine.DataTypes.Centrale.Model_e.FAP5416:

                        Ctrl_RXWindow.LoadImage(true, Brand == AppEngine.DataTypes.Centrale.Brand_e.MIBEZA);

                        break;


                    default:

                        Ctrl_RXWindow.LoadImage(false, Brand == AppEngine.DataTypes.Centrale.Brand_e.MIBEZA);

                        break;
                }
            }

            try
            {
                // The tree selection is reset and the current panel flushed into the model before
                // the receive dialog opens.
                MainWindow_MenuTree.ResetSelection();

                // Este guardado no se realiza a ningun sitio.
                // Solo guarda los datos en RAM.
                MainWindow_MenuTree.SaveCurrent();

                // Levanta el flag para evitar el guardado a RAM de esta informacion.
                MainWindow_MenuTree.DontSaveGUI(true);

                // After the dialog closes, a silent save writes the model to CurrentFileName, and
                // a success sends SAVE, which marks the state CLEAN. A failed save leaves the
                // state unchanged and shows the error message.
                View_RXWindow.ShowDialog();

                // Si se recibieron datos --> Salva a fichero un nuevo DB.
                if (SaveConfiguration(CurrentFileName, true))
                {
                    // Salva a fichero la nueva configuracion y actualiza el estado.
                    MainControl_FSM(Event.SAVE);
                }
            }
            catch (System.Exception ex)
            {
                FAPLog.App(ex.ToString(), FAPLog.Type.Failure);
            }

            // A partir de este punto, se puede realizar la deshacer configuraciones.
            MainWindow_MenuTree.DontSaveGUI(false);

            // GUI saving is turned back on outside the try, so an exception during the receive
            // does not leave it off. The window pair is then dropped.
            Ctrl_RXWindow = null;
            View_RXWindow = null;
        }

        private void OnCommunicationIPInfo(object sender, EventArgs e)
        {
            if (View_RXIPInfo == null)
            {
                View_RXIPInfo = new GUI.Communications.RX.RXIPCommInfoWindow();
            }

            if (Ctrl_RXIPInfo == null)
            {
                // Same on-demand pattern as the chronological viewer: built when missing, shown
                // modally, then released.
                Ctrl_RXIPInfo = new Controls.Communications.RX.Control_RXIPCommInfo(View_RXIPInfo);
            }

            try
            {
                View_RXIPInfo.ShowDialog();
            }
            catch (System.Exception ex)
            {
                FAPLog.App(ex.ToString(), FAPLog.Type.Failure);
            }

            Ctrl_RXIPInfo = null;
            View_RXIPInfo = null;
        }

        private void OnCommunicationRXChrono(object sender, EventArgs e)
        {
            AppEngine.DataTypes.Centrale.Model_e Model = AppEngine.DataModel.FAPDataModel.GetInstance().Configurazione.Data.Model;
            AppEngine.DataTypes.Centrale.Brand_e Brand = AppEngine.DataModel.FAPDataModel.GetInstance().Configurazione.Data.Brand;

            if (View_RXChronoWindow == null)
            {
                View_RXChronoWindow = new GUI.Communications.RX.RXWindow();
            }

            // Recordable with a second screen, will change in future revisions.
            if (Ctrl_RXChronoWindow == null)
            {
                // The controller flags are chosen the same way as in OnCommunicationRX.
                switch (Model)
                {
                    case AppEngine.DataTypes.Centrale.Model_e._1043_550A:
                    case AppEngine.DataTypes.Centrale.Model_e._1043_560A:
                    case AppEngine.DataTypes.Centrale.Model_e._1043_570A:
                    case AppEngine.DataTypes.Centrale.Model_e.FAP544:
                    case AppEngine.DataTypes.Centrale.Model_e.FAP548:
                    case AppEngine.DataTypes.Centrale.Model_e.FAP5416:

                        Ctrl_RXChronoWindow = new Controls.Communications.RX.Control_RXChronoWindow(
                            View_RXChronoWindow, true, Brand == AppEngine.DataTypes.Centrale.Brand_e.MIBEZA);

                        break;


                    default:

                        Ctrl_RXChronoWindow = new Controls.Communications.RX.Control_RXChronoWindow(
                            View_RXChronoWindow, false, Brand == AppEngine.DataTypes.Centrale.Brand_e.MIBEZA);

                        break;
                }
            }
            else
            {
                switch (Model)
                {
                    case AppEngine.DataTypes.Centrale.Model_e._1043_550A:
                    case AppEngine.DataTypes.Centrale.Model_e._1043_560A:
                    case AppEngine.DataTypes.Centrale.Model_e._1043_570A:
                    case AppEngine.DataTypes.Centrale.Model_e.FAP544:
                    case AppEngine.DataTypes.Centrale.Model_e.FAP548:
                    case AppEngine.DataTypes.Centrale.Model_e.FAP5416:

                        Ctrl_RXChronoWindow.LoadImage(true, Brand == AppEngine.DataTypes.Centrale.Brand_e.MIBEZA);

                        break;


                    default:

                        Ctrl_RXChronoWindow.LoadImage(false, Brand == AppEngine.DataTypes.Centrale.Brand_e.MIBEZA);

                        break;
                }
            }

            try
            {
                // Unlike a configuration receive, nothing is flushed or saved around this dialog.
                MainWindow_MenuTree.ResetSelection();
                // No guarda nada antes de recibir el cronologico, lo reemplazara.

                View_RXChronoWindow.ShowDialog();
            }
            catch (System.Exception ex)
            {
                FAPLog.App(ex.ToString(), FAPLog.Type.Failure);
            }

            Ctrl_RXChronoWindow = null;
            View_RXChronoWindow = null;
        }

        private void OnCommunicationTX(object sender, EventArgs e)
        {
            AppEngine.DataTypes.Centrale.Model_e Model = AppEngine.DataModel.FAPDataModel.GetInstance().Configurazione.Data.Model;
            AppEngine.DataTypes.Centrale.Brand_e Brand = AppEngine.DataModel.FAPDataModel.GetInstance().Configurazione.Data.Brand;

            if (View_TXWindow == null)
            {
                View_TXWindow = new GUI.Communications.TX.TXWindow();
            }

            // Recordable with a second screen, will change in future revisions.
            if (Ctrl_TXWindow == null)
            {
                switch (Model)
                {
                    case AppEngine.DataTypes.Centrale.Model_e._1043_550A:
                    case AppEngine.DataTypes.Centrale.Model_e._1043_560A:
                    case AppEngine.DataTypes.Centrale.Model_e._1043_570A:
                    case AppEngine.DataTypes.Centrale.Model_e.FAP544:
                    case AppEngine.DataTypes.Centrale.Model_e.FAP548:
                    case AppEngine.DataTypes.Centrale.Model_e.FAP5416:

                        Ctrl_TXWindow = new Controls.Communications.TX.Control_TXWindow(
                            View_TXWindow, true, Brand == AppEngine.DataTypes.Centrale.Brand_e.MIBEZA);

                        break;


                    default:

                        Ctrl_TXWindow = new Controls.Communications.TX.Control_TXWindow(
                            View_TXWindow, false, Brand == AppEngine.DataTypes.Centrale.Brand_e.MIBEZA);

                        break;
                }
            }
            else
            {
                switch (Model)
                {
                    case AppEngine.DataTypes.Centrale.Model_e._1043_550A:
                    case AppEngine.DataTypes.Centrale.Model_e._1043_560A:
                    case AppEngine.DataTypes.Centrale.Model_e._1043_570A:
                    case AppEngine.DataTypes.Centrale.Model_e.FAP544:
                    case AppEngine.DataTypes.Centrale.Model_e.FAP548:
                    case AppEngine.DataTypes.Centrale.Model_e.FAP5416:

                        Ctrl_TXWindow.LoadImage(true, Brand == AppEngine.DataTypes.Centrale.Brand_e.MIBEZA);

                        break;


                    default:

                        Ctrl_TXWindow.LoadImage(false, Brand == AppEngine.DataTypes.Centrale.Brand_e.MIBEZA);

                        break;
                }
            }

            try
            {
                // A silent save runs before the transmit dialog opens, so the file on disk is
                // updated first. A success marks the state CLEAN.
                MainWindow_MenuTree.ResetSelection();

                // Si no esta guardado lo guarda. Antes de enviar.
                if (SaveConfiguration(CurrentFileName, true))
                {
                    // Salva a fichero la nueva configuracion y actualiza el estado.
                    MainControl_FSM(Event.SAVE);
                }

                View_TXWindow.ShowDialog();
            }
            catch (System.Exception ex)
            {
                FAPLog.App(ex.ToString(), FAPLog.Type.Failure);
            }

            Ctrl_TXWindow = null;
            View_TXWindow = null;
        }

        private void OnWindow_File_SaveAs(object sender, string e)
        {
            // e is the name chosen in the Save As dialog. A name without a directory still
            // triggers the folder prompt in SaveConfiguration.
            if (SaveConfiguration(e, false))
            {
                ActiveFileName = e;
                CurrentFileName = ActiveFileName;

                // The state is forced to CLEAN, so SAVE keeps CLEAN and the CLEAN actions put the
                // new file name in the title.
                CurrentState = State.CLEAN;
                MainControl_FSM(Event.SAVE);
            }
        }

        private void OnWindow_File_Close(object sender, EventArgs e)
        {
            // Cambio del estado.
            MainControl_FSM(Event.CLOSE);

            // Any result other than EMPTY means the user cancelled or the save failed, so the
            // window keeps its configuration.
            if (CurrentState != State.EMPTY)
            {
                return;
            }

            // Elimina paneles (los crea y elimina en función del firmware).
            MainWindow_MenuTree.MenuTree_Full();
            
            // Reinicia el cronológico.
            AppEngine.DataModel.ChronoDataModel.ResetChonologico();

            // The export targets are reset with only the last one visible, until the next open or
            // new sets them from the firmware code.
            Window.exportDB20.Visible = false;
            Window.exportDB21.Visible = false;
            Window.exportDB22.Visible = false;
            Window.exportDB23.Visible = false;
            Window.exportDB24.Visible = false;
            Window.exportDB25.Visible = true;

            // Habilita el menú de Nuevo y Abrir.
            Window.MenuFile_Nuovo.Enabled = true;
            Window.MenuFile_Apri.Enabled = true;
        }

        private void OnWindow_File_New(object sender, EventArgs e)
        {
            MainControl_FSM(Event.NEW);
        }

        private void OnWindow_File_Open(object sender, EventArgs e)
        {
            ActiveFileName = Window.File_Open_Dialog();
            // Only a non-null name from the dialog sends OPEN.
            if (ActiveFileName is string)
            {
                MainControl_FSM(Event.OPEN);
            }
        }

        private void LastFileHandler(string NewFile)
        {
            // A path already in the list keeps its position; it is not moved to the newest end.
            if (!LastOpenedFiles.Contains(NewFile))
            {
                LastOpenedFiles.Enqueue(NewFile);
            }
            // At most ten entries are kept, by dropping the oldest. Example: an eleventh new path
            // pushes out the first one that was added.
            while (LastOpenedFiles.Count > 10)
            {
                LastOpenedFiles.Dequeue();
            }
            for (int i = 0; i < Properties.Settings.Default.LastOpenedFiles.Count; ++i)
            {
                try
                {
                    // Slot i gets the i-th oldest path. Once i passes the queue length the array
                    // index throws and the catch writes an empty string, so unused slots are
                    // cleared. Paths beyond the number of slots are not stored.
                    Properties.Settings.Default.LastOpenedFiles[i] = LastOpenedFiles.ToArray()[i];
                }
                catch
                {
                    Properties.Settings.Default.LastOpenedFiles[i] = "";
                }
            }
            // The list is changed in place: assigned again so that Mono's settings provider saves it.
            Properties.Settings.Default.LastOpenedFiles = Properties.Settings.Default.LastOpenedFiles;
            Properties.Settings.Default.Save();
            LastOpenedFiles_ListToGUI();
        }
        private void OnWindow_File_Save(object sender, EventArgs e)
        {
            // Saves under the current name without silent mode, so an overwrite question appears
            // when the file exists. A success marks the state CLEAN.
            if (SaveConfiguration(CurrentFileName, false))
            {
                MainControl_FSM(Event.SAVE);
            }
        }

        private void OnApplicationExit(object sender, EventArgs e)
        {
            // Cambio del estado.
            MainControl_FSM(Event.CLOSE);

            // CLOSE from DIRTY asks about saving. If the state does not end EMPTY, a window close
            // is cancelled and a menu exit just returns. On a menu exit, Application.Exit raises
            // FormClosing on the open forms, which re-enters this handler; CLOSE from EMPTY stays
            // EMPTY, so the close then proceeds.
            if (CurrentState != State.EMPTY)
            {
                if (e is FormClosingEventArgs fce)
                {
                    fce.Cancel = true;
                }
                return;
            }
            
            // Cierre global ordenado de la aplicacion (on FormClosing the window is closing already).
            if (!(e is FormClosingEventArgs))
                Application.Exit();
        }

        #region Export_Dbs
        private void OnExportDBtoRev20(object sender, EventArgs e)
        {
            // The export name is the current file's base name plus _NEWRev and the extension, with
            // no directory. Example: a current file named site gives site_NEWRev followed by the
            // extension.
            string appendix = "_NEWRev" + CONST.FileExtention;
            string file = System.IO.Path.GetFileNameWithoutExtension(CurrentFileName) + appendix;
            
            if (file is string && file != "")
            {
                // Chequea que tenga lo necesario para guardar.
                bool b = true;
                string folder;
                string subpath = System.IO.Path.GetDirectoryName(file);

                // The name has no directory part, so the folder dialog always opens here, starting
                // in the current file's folder. Cancelling shows a message and returns before
                // anything is exported or closed.
                if (subpath == "" || subpath is null || subpath == @"\")
                {
                    b = GetFolder(out folder, System.IO.Path.GetDirectoryName(CurrentFileName));

                    if (b)
                    {
                        file = folder + "/" + file;
                    }
                    else
                    {
                        MessageBox.Show(Lang.Language.GetString("DBExportedPath"));
                        return;
                    }
                }

                // The export controller builds the target data and writes it under the new name.
                // The open configuration is not saved by this step.
                Controls.Control_Export ctrl = new Control_Export();

                ctrl.ExportToRev20();

                ctrl.SaveConfiguration(file);
            }
            MessageBox.Show(Lang.Language.GetString("DBExported"));

            // The flag makes the ASK action skip the save prompt, so this close discards unsaved
            // changes. It is lowered right after the state machine returns.
            SkipSaveOnExport = true;
            MainControl_FSM(Event.CLOSE);
            SkipSaveOnExport = false;
        }

        private void OnExportDBtoRev21(object sender, EventArgs e)
        {
            string appendix = "_NEWRev" + CONST.FileExtention;
            string file = System.IO.Path.GetFileNameWithoutExtension(CurrentFileName) + appendix;

            if (file is string && file != "")
            {
                // Chequea que tenga lo necesario para guardar.
                bool b = true;
                string folder;
                string subpath = System.IO.Path.GetDirectoryName(file);

                if (subpath == "" || subpath is null || subpath == @"\")
                {
                    b = GetFolder(out folder, System.IO.Path.GetDirectoryName(CurrentFileName));

                    if (b)
                    {
                        file = folder + "/" + file;
                    }
                    else
                    {
                        MessageBox.Show(Lang.Language.GetString("DBExportedPath"));
                        return;
                    }
                }

                Controls.Control_Export ctrl = new Control_Export();

                // The working revision picks the source version passed to the export: below 20 as
                // PRE14, exactly 20 as POST20.
                if (FirmwareVersion.GetRevision() < 20)
                {
                    ctrl.ExportToRev21(AppEngine.DataTypes.Centrale.Version_e.PRE14);
                }
                else if(FirmwareVersion.GetRevision() == 20)
                {
                    ctrl.ExportToRev21(AppEngine.DataTypes.Centrale.Version_e.POST20);
                }

                ctrl.SaveConfiguration(file);
            }
            MessageBox.Show(Lang.Language.GetString("DBExported"));

            SkipSaveOnExport = true;
            MainControl_FSM(Event.CLOSE);
            SkipSaveOnExport = false;
        }

        private void OnExportDBtoRev22(object sender, EventArgs e)
        {
            string appendix = "_NEWRev" + CONST.FileExtention;
            string file = System.IO.Path.GetFileNameWithoutExtension(CurrentFileName) + appendix;

            if (file is string && file != "")
            {
                // Chequea que tenga lo necesario para guardar.
                bool b = true;
                string folder;
                string subpath = System.IO.Path.GetDirectoryName(file);

                if (subpath == "" || subpath is null || subpath == @"\")
                {
                    b = GetFolder(out folder, System.IO.Path.GetDirectoryName(CurrentFileName));

                    if (b)
                    {
                        file = folder + "/" + file;
                    }
                    else
                    {
                        MessageBox.Show(Lang.Language.GetString("DBExportedPath"));
                        return;
                    }
                }

                Controls.Control_Export ctrl = new Control_Export();

                // Below revision 20 the source is passed as PRE14, and at 20 or above as POST20.
                // The Rev23, Rev24 and Rev25 exports choose it the same way.
                if (FirmwareVersion.GetRevision() < 20)
                {
                    ctrl.ExportToRev22(AppEngine.DataTypes.Centrale.Version_e.PRE14);
                }
                else if(FirmwareVersion.GetRevision() >= 20)
                {
                    ctrl.ExportToRev22(AppEngine.DataTypes.Centrale.Version_e.POST20);
                }

                ctrl.SaveConfiguration(file);
            }
            MessageBox.Show(Lang.Language.GetString("DBExported"));

            SkipSaveOnExport = true;
            MainControl_FSM(Event.CLOSE);
            SkipSaveOnExport = false;
        }

        private void OnExportDBtoRev23(object sender, EventArgs e)
        {
            string appendix = "_NEWRev" + CONST.FileExtention;
            string file = System.IO.Path.GetFileNameWithoutExtension(CurrentFileName) + appendix;

            if (file is string && file != "")
            {
                // Chequea que tenga lo necesario para guardar.
                bool b = true;
                string folder;
                string subpath = System.IO.Path.GetDirectoryName(file);

                if (subpath == "" || subpath is null || subpath == @"\")
                {
                    b = GetFolder(out folder, System.IO.Path.GetDirectoryName(CurrentFileName));

                    if (b)
                    {
                        file = folder + "/" + file;
                    }
                    else
                    {
                        MessageBox.Show(Lang.Language.GetString("DBExportedPath"));
                        return;
                    }
                }

                Controls.Control_Export ctrl = new Control_Export();

                if (FirmwareVersion.GetRevision() < 20)
                {
                    ctrl.ExportToRev23(AppEngine.DataTypes.Centrale.Version_e.PRE14);
                }
                else if (FirmwareVersion.GetRevision() >= 20)
                {
                    ctrl.ExportToRev23(AppEngine.DataTypes.Centrale.Version_e.POST20);
                }

                // Written with the export controller's own SaveConfiguration, not with the one in
                // this class, so no save callbacks run here.
                ctrl.SaveConfiguration(file);
            }
            MessageBox.Show(Lang.Language.GetString("DBExported"));

            SkipSaveOnExport = true;
            MainControl_FSM(Event.CLOSE);
            SkipSaveOnExport = false;
        }

        private void OnExportDBtoRev24(object sender, EventArgs e)
        {
            string appendix = "_NEWRev" + CONST.FileExtention;
            string file = System.IO.Path.GetFileNameWithoutExtension(CurrentFileName) + appendix;

            if (file is string && file != "")
            {
                // Chequea que tenga lo necesario para guardar.
                bool b = true;
                string folder;
                string subpath = System.IO.Path.GetDirectoryName(file);

                if (subpath == "" || subpath is null || subpath == @"\")
                {
                    b = GetFolder(out folder, System.IO.Path.GetDirectoryName(CurrentFileName));

                    if (b)
                    {
                        file = folder + "/" + file;
                    }
                    else
                    {
                        MessageBox.Show(Lang.Language.GetString("DBExportedPath"));
                        return;
                    }
                }

                Controls.Control_Export ctrl = new Control_Export();

                if (FirmwareVersion.GetRevision() < 20)
                {
                    ctrl.ExportToRev24(AppEngine.DataTypes.Centrale.Version_e.PRE14);
                }
                else if (FirmwareVersion.GetRevision() >= 20)
                {
                    ctrl.ExportToRev24(AppEngine.DataTypes.Centrale.Version_e.POST20);
                }

                // After the message, the export closes the configuration exactly like the other
                // export handlers.
                ctrl.SaveConfiguration(file);
            }

            MessageBox.Show(Lang.Language.GetString("DBExported"));

            SkipSaveOnExport = true;
            MainControl_FSM(Event.CLOSE);
            SkipSaveOnExport = false;
        }

        private void OnExportDBtoRev25(object sender, EventArgs e)
        {
            string appendix = "_NEWRev" + CONST.FileExtention;
            string file = System.IO.Path.GetFileNameWithoutExtension(CurrentFileName) + appendix;

            if (file is string && file != "")
            {
                // Chequea que tenga lo necesario para guardar.
                bool b = true;
                string folder;
                string subpath = System.IO.Path.GetDirectoryName(file);

                if (subpath == "" || subpath is null || subpath == @"\")
                {
                    b = GetFolder(out folder, System.IO.Path.GetDirectoryName(CurrentFileName));

                    if (b)
                    {
                        file = folder + "/" + file;
                    }
                    else
                    {
                        MessageBox.Show(Lang.Language.GetString("DBExportedPath"));
                        return;
                    }
                }

                Controls.Control_Export ctrl = new Control_Export();

                if (FirmwareVersion.GetRevision() < 20)
                {
                    ctrl.ExportToRev25(AppEngine.DataTypes.Centrale.Version_e.PRE14);
                }
                else if (FirmwareVersion.GetRevision() >= 20)
                {
                    ctrl.ExportToRev25(AppEngine.DataTypes.Centrale.Version_e.POST20);
                }

                // Same folder prompt, export and discard-on-close sequence as the other export
                // handlers, with ExportToRev25 as the conversion step.
                ctrl.SaveConfiguration(file);
            }

            MessageBox.Show(Lang.Language.GetString("DBExported"));
            SkipSaveOnExport = true;
            MainControl_FSM(Event.CLOSE);
            SkipSaveOnExport = false;
        }
        #endregion

        private void OnChangeLanguage(object sender, EventArgs e)
        {
            // Changing the language needs a restart. The configuration is closed first, with the
            // usual save question, and the program restarts only when that ends in EMPTY.
            DialogResult res = System.Windows.Forms.MessageBox.Show(Lang.Language.GetString("RavviareProgramma"), "!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (res == DialogResult.Yes)
            {
                MainControl_FSM(Event.CLOSE);

                if (CurrentState == State.EMPTY)
                {
                    Program.Restart();
                }
            }
        }

        private void InitializeGSMLTEData()
        {
            FAPDataModel model = FAPDataModel.GetInstance();

            int iNumeroItems = 0;

            bool bOK = true;

            // 401 gives 400 passes, with i from 0 to 399, writing entries 1 to 400 from the
            // descriptions of zones 0 to 399.
            iNumeroItems = 401;


            // FCS_GenericIndex.
            for (int i = 0; i < iNumeroItems - 1; i++)
            {
                // Actualiza la zona descripciones.
                model.Centrale.ComGsmLTE.Nomine.UpdateNomine(i + 1, model.Zone.Zone[i].Descrizione);
                // checked makes the ushort casts throw OverflowException if an index ever exceeded
                // 65535. With at most 400 the values fit.
                checked
                {
                    model.Centrale.ComGsmLTE.Nomine.UpdateGenIndex((ushort)(i + 1), (ushort)(i + 1));
                }
            }

            // Actualiza el FCS de la tabla nominal
            model.Centrale.ComGsmLTE.Nomine.FCS_GeneralIndex =
                    model.Centrale.ComGsmLTE.Nomine.GetGeneralIndexFCS();
            // Both checksums are recomputed after every entry has been written: the general index
            // one by the Nomine object, and the table one by Utils.GetFCS.
            model.Centrale.ComGsmLTE.Nomine.FCS_TabellaNomine =
                Utils.GetFCS(model.Centrale.ComGsmLTE.Nomine.TabellaNomine);
        }

        protected virtual void Dispose(bool disposing)
        {
            // disposedValue makes repeated calls do nothing, and only a call with disposing true
            // clears the report builder.
            if (!disposedValue)
            {
                if (disposing)
                {
                    AppEngine.Report.FAPReportBuilder.Clear();
                }

                disposedValue = true;
            }
        }

        /// <summary>
        /// Explicit implementation: it can be reached only through an IDisposable reference, such
        /// as in a using block.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose(true);
        }
    }
}
