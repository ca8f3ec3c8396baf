/*
 * Main application form. It translates, themes and wires its own menus, then turns most menu
 * clicks into public events for an outside controller to handle, while report items call
 * Control_Report directly. The constructor fills the language submenu from the Languages enum and
 * keeps those items in langItemList, so OnLanguageChanged_Click can uncheck them all and parse the
 * clicked item's text back into an enum value. The dialog helpers File_New_Dialog,
 * File_Open_Dialog and File_Save_Dialog return the user's choice to the caller instead of acting
 * on it. The static Position, BeginResize and EndResize let other code read the start location and
 * follow resizing without holding a reference to the form.
 */
using SirFire3.AppEngine.DataTypes;
using SirFire3.Conf;
using SirFire3.Controls;
using SirFire3.Lang;
using SirFire3.Theme;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SirFire3.GUI
{
    public partial class MainWindow : Form
    {
        #region Events

        /// <summary>
        /// File menu events. New, Open and Close are raised with the form as sender, while Save is
        /// raised with the clicked menu item as sender.
        /// </summary>
        public event EventHandler File_New;
        public event EventHandler File_Open;
        public event EventHandler File_Save;
        /// <summary>
        /// Carries the full path chosen in the Save As dialog as its argument, and the clicked menu
        /// item as sender.
        /// </summary>
        public event EventHandler<string> File_SaveAs;
        public event EventHandler File_Close;

        /// <summary>
        /// Raised by the Esci item with the form as sender; closing the application is left to the
        /// subscriber.
        /// </summary>
        public event EventHandler File_Exit;

        /// <summary>
        /// Communication events are raised with the clicked menu item as sender and the click's
        /// EventArgs passed through unchanged.
        /// </summary>
        public event EventHandler Communication_TX;
        public event EventHandler Communication_RX;
        public event EventHandler Communication_RXIPInfo;
        public event EventHandler Communication_RXChrono;

        public event EventHandler Communication_Comunicator;

        public event EventHandler Communication_ChronoView;

        /// <summary>
        /// One event per target revision, and each export menu item raises only its own event. For
        /// example, the item exportDB20 raises ExportDBtoRev20.
        /// </summary>
        public event EventHandler ExportDBtoRev20;
        public event EventHandler ExportDBtoRev21;
        public event EventHandler ExportDBtoRev22;
        public event EventHandler ExportDBtoRev23;
        public event EventHandler ExportDBtoRev24;
        public event EventHandler ExportDBtoRev25;

        /// <summary>
        /// Raised after Language.SetLanguage with null EventArgs, so subscribers must not read e.
        /// </summary>
        public event EventHandler LanguageChanged;

        #endregion Events

        /// <summary>
        /// Only this class can write it, and only in the Shown handler. Shown fires once per form,
        /// so later moves of the window are not reflected here.
        /// </summary>
        public static Point Position
        {
            get;
            private set;
        }
        /// <summary>
        /// Static so that code with no reference to the window can react to resizing. The
        /// constructor forwards the form's ResizeBegin and ResizeEnd to these.
        /// </summary>
        public static EventHandler BeginResize;
        public static EventHandler EndResize;
        /// <summary>
        /// Win32 values for a left button press in the non-client area and the caption hit-test
        /// code. Sent together, they make a press anywhere behave like a press on the title bar.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        [DllImportAttribute("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();
        public MainWindow()
        {
            // The controls must exist before ApplyLanguage sets their text and before the theme
            // and the handlers below are attached to them.
            this.InitializeComponent();

            this.ApplyLanguage();

            // Each of the five top-level menus switches to light colors while its drop-down is
            // open and goes back to the dark theme when it closes.
            this.MenuFile.DropDownOpened += this.OnMenuDropDownOpened;
            this.MenuFile.DropDownClosed += this.OnMenuDropDownClosed;
            this.MenuComunicazioni.DropDownOpened += this.OnMenuDropDownOpened;
            this.MenuComunicazioni.DropDownClosed += this.OnMenuDropDownClosed;
            this.MenuStrumenti.DropDownOpened += this.OnMenuDropDownOpened;
            this.MenuStrumenti.DropDownClosed += this.OnMenuDropDownClosed;
            this.MenuReport.DropDownOpened += this.OnMenuDropDownOpened;
            this.MenuReport.DropDownClosed += this.OnMenuDropDownClosed;
            this.MenuAiuto.DropDownOpened += this.OnMenuDropDownOpened;
            this.MenuAiuto.DropDownClosed += this.OnMenuDropDownClosed;

            // The null-conditional invoke makes resizing harmless when nobody has subscribed to
            // the static handlers.
            this.ResizeBegin += (s, e) => { BeginResize?.Invoke(s, e); };
            this.ResizeEnd += (s, e) => { EndResize?.Invoke(s, e); };

            SirFireTheme.Apply(this);
            SirFireTheme.Apply(this.MenuStrip, false);
            SirFireTheme.Apply(this.StatusStrip, false);
            SirFireTheme.Apply(this.StatusStrip_Lbl, false);
            SirFireTheme.Apply(this.SplitPanels, false);
            SirFireTheme.Apply((Control)this.SplitPanels.Panel1, false);
            SirFireTheme.Apply(this.SplitPanels.Panel2, false);

            // The submenu is built after ApplyLanguage, so its items show raw enum names rather
            // than translated text. OnLanguageChanged_Click relies on this to parse them back.
            langItemList = new List<ToolStripMenuItem>();
            foreach (Languages lang_item in Enum.GetValues(typeof(Languages)))
            {
                // Poland is never offered. Bulgarian is dropped only when the brand equals
                // belbedex, compared in lower case.
                if (lang_item == Languages.Poland)
                    continue;
                if (Settings.Brand.ToLower() == "belbedex" && lang_item == Languages.Bulgarian)
                    continue;
                ToolStripMenuItem temp_item = new ToolStripMenuItem();
                temp_item.Text = lang_item.ToString();
                // The names are compared as text, so only the item whose name matches
                // Settings.CurrentLanguage starts checked.
                if (temp_item.Text == Settings.CurrentLanguage.ToString())
                    temp_item.Checked = true;
                else
                    temp_item.Checked = false;
                langItemList.Add(temp_item);
                temp_item.Click += this.OnLanguageChanged_Click;
                this.CentraleGenerale_Lingua.DropDownItems.Add(temp_item);
            }

            this.Shown += (s, e) => { Position = new Point(Location.X, Location.Y); };
        }

        /// <summary>
        /// Holds only the generated language items, so a new choice can clear every check before
        /// marking the clicked one.
        /// </summary>
        private List<ToolStripMenuItem> langItemList;

        /// <summary>
        /// The sender is always one of the top-level items this handler was attached to in the
        /// constructor, so the cast holds.
        /// </summary>
        private void OnMenuDropDownClosed(object sender, EventArgs e)
        {
            ((ToolStripMenuItem)sender).BackColor = SirFireTheme.ThemeColors.DarkGrey;
            ((ToolStripMenuItem)sender).ForeColor = SirFireTheme.ThemeColors.Text;
        }

        private void OnMenuDropDownOpened(object sender, EventArgs e)
        {
            ((ToolStripMenuItem)sender).BackColor = SirFireTheme.ThemeColors.LightGrey;
            ((ToolStripMenuItem)sender).ForeColor = SirFireTheme.ThemeColors.DarkGrey;
        }

        private void OnLanguageChanged_Click(object sender, EventArgs e)
        {
            // This default is always overwritten by the parse below.
            Languages lang = Languages.English;
            foreach (ToolStripMenuItem item in this.langItemList)
            {
                item.Checked = false;
            }

            // Enum.Parse throws if the text is not an exact enum name. That holds because the
            // constructor set each Text from lang_item.ToString() and ApplyLanguage never rewrites
            // these items.
            lang = (Languages)Enum.Parse(typeof(Languages), ((ToolStripMenuItem)sender).Text);

            ((ToolStripMenuItem)sender).Checked = true;
            // The new language is set first, then subscribers are told, so their handlers can read
            // strings in the new language.
            Language.SetLanguage(lang);
            this.LanguageChanged?.Invoke(this, null);
        }

        /// <summary>
        /// Sets every menu caption by looking up string keys. Some keys differ from the control
        /// names: exportDB20 uses "exportDB", PasswordChange uses "Password_Change" and MenuReport
        /// uses "TabReport_Caption".
        /// </summary>
        internal void ApplyLanguage()
        {
            this.Text = CONST.AppName;
            Language.ApplyLanguage(this);

            this.MenuFile.Text = Language.GetString("MenuFile");
            this.MenuFile_Nuovo.Text = Language.GetString("MenuFile_Nuovo");
            this.MenuFile_Apri.Text = Language.GetString("MenuFile_Apri");
            this.MenuFile_Salva.Text = Language.GetString("MenuFile_Salva");
            this.MenuFile_SalvaConNome.Text = Language.GetString("MenuFile_SalvaConNome");
            this.MenuFile_Chiudi.Text = Language.GetString("MenuFile_Chiudi");
            this.MenuFile_ListaUltimiFile.Text = Language.GetString("MenuFile_ListaUltimiFile");
            this.MenuFile_Esci.Text = Language.GetString("MenuFile_Esci");

            this.MenuComunicazioni.Text = Language.GetString("MenuComunicazioni");
            this.MenuComunicazioni_Invia.Text = Language.GetString("MenuComunicazioni_Invia");
            this.MenuComunicazioni_Ricevi.Text = Language.GetString("MenuComunicazioni_Ricevi");
            this.MenuComunicazioni_RiceviCronologico.Text = Language.GetString("MenuComunicazioni_RiceviCronologico");
            this.menuComunicazioniRiceviIPCommInfo.Text = Language.GetString("menuComunicazioniRiceviIPCommInfo");

            this.MenuStrumenti.Text = Language.GetString("MenuStrumenti");
            this.Cronologico_Visualizza.Text = Language.GetString("Cronologico_Visualizza");
            this.PasswordChange.Text = Language.GetString("Password_Change");
            this.MenuStrumenti_Opzioni.Text = Language.GetString("MenuStrumenti_Opzioni");
            this.CentraleGenerale_Lingua.Text = Language.GetString("CentraleGenerale_Lingua");
            this.exportDB20.Text = Language.GetString("exportDB");
            this.exportDB21.Text = Language.GetString("exportDB21");
            this.exportDB22.Text = Language.GetString("exportDB22");
            this.exportDB23.Text = Language.GetString("exportDB23");
            this.exportDB24.Text = Language.GetString("exportDB24");
            this.exportDB25.Text = Language.GetString("exportDB25");

            this.MenuAiuto.Text = Language.GetString("MenuAiuto");
            this.MenuAiuto_Manuale.Text = Language.GetString("MenuAiuto_Manuale");
            this.MenuAiuto_Info.Text = Language.GetString("MenuAiuto_Info");

            this.MenuReport.Text = Language.GetString("TabReport_Caption");
            this.TabReport_Centrale.Text = Language.GetString("TabReport_Centrale");
            this.TabReport_Linee.Text = Language.GetString("TabReport_Linee");
            this.TabReport_Dispositivi.Text = Language.GetString("TabReport_Dispositivi");
            this.TabReport_Zone.Text = Language.GetString("TabReport_Zone");
            this.TabReport_GruppiPunti.Text = Language.GetString("TabReport_GruppiPunti");
            this.TabReport_GruppiZone.Text = Language.GetString("TabReport_GruppiZone");
            this.TabReport_PannelliRemoti.Text = Language.GetString("TabReport_PannelliRemoti");
            this.TabReport_AssocPuntiGruppi.Text = Language.GetString("TabReport_AssocPuntiGruppi");
            this.TabReport_AssocPuntiZone.Text = Language.GetString("TabReport_AssocPuntiZone");
            this.TabReport_ZoneGruppi.Text = Language.GetString("TabReport_ZoneGruppi");
            // A brand containing "mibeza" anywhere, in any letter case, gets the Mibeza suffixes;
            // every other brand gets the Belbedex ones. Each caption joins a check label and a
            // brand string with one space.
            if (Settings.Brand.ToLower().Contains("mibeza"))
            {
                this.TabReport_IP543.Text = Language.GetString("CentraleGenerale_CheckIPComm") + " " + Language.GetString("ComIP_Mibeza");
                this.TabReport_LTE059.Text = Language.GetString("CentraleGenerale_Check059Comm") + " " + Language.GetString("Com059_Mibeza");
            }
            else
            {
                this.TabReport_IP543.Text = Language.GetString("CentraleGenerale_CheckIPComm") + " " + Language.GetString("ComIP_Belbedex");
                this.TabReport_LTE059.Text = Language.GetString("CentraleGenerale_Check059Comm") + " " + Language.GetString("Com059_Belbedex");

            }
            this.TabReport_Cronologico.Text = Language.GetString("TabReport_Cronologico");

            // Shows the brand and the application name separated by runs of spaces, followed by a
            // fixed release label.
            this.StatusStrip_Lbl.Text = $"{Settings.Brand}         {CONST.AppName}          1.7";
        }

        internal DialogResult File_Save_Dialog()
        {
            // Uses the same string as both text and caption, and hands the Yes or No result back
            // for the caller to act on.
            DialogResult res = MessageBox.Show(Language.GetString("FileSave_SeiSicuro"), Language.GetString("FileSave_SeiSicuro"), MessageBoxButtons.YesNo);
            return res;
        }

        /// <summary>
        /// If the dialog is not confirmed with OK, returns an empty filename and ERROR for brand,
        /// model and version, so callers can detect a cancel. The brand comes from Settings.Brand,
        /// not from the dialog.
        /// </summary>
        internal (string, AppEngine.DataTypes.Centrale.Brand_e, AppEngine.DataTypes.Centrale.Model_e, AppEngine.DataTypes.Centrale.Version_e) File_New_Dialog()
        {
            MainWindow_FileNew formNew_f = new MainWindow_FileNew();

            string filename = "";
            AppEngine.DataTypes.Centrale.Brand_e brand = AppEngine.DataTypes.Centrale.Brand_e.ERROR;
            AppEngine.DataTypes.Centrale.Model_e model = AppEngine.DataTypes.Centrale.Model_e.ERROR;
            AppEngine.DataTypes.Centrale.Version_e version = AppEngine.DataTypes.Centrale.Version_e.ERROR;

            if (formNew_f.ShowDialog(this) == DialogResult.OK)
            {
                filename = formNew_f.FileName.Text;
                brand = Configurazione.GetBrand(Settings.Brand);
                model = Configurazione.GetModel(formNew_f.CentralModel_CB.Text);
                version = Configurazione.GetVersion(formNew_f.CentralRev_CB.Text);
                // As a side effect, this sets the global firmware revision. For example, VER23
                // selects Rev23 and POST20 selects Rev20; any value not listed falls through to
                // Rev14.
                if (version == AppEngine.DataTypes.Centrale.Version_e.VER25)
                    FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev25);
                else if(version == AppEngine.DataTypes.Centrale.Version_e.VER24)
                    FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev24);
                else if (version == AppEngine.DataTypes.Centrale.Version_e.VER23)
                    FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev23);
                else if (version == AppEngine.DataTypes.Centrale.Version_e.VER22)
                    FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev22);
                else if (version == AppEngine.DataTypes.Centrale.Version_e.VER21)
                    FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev21);
                else if (version == AppEngine.DataTypes.Centrale.Version_e.POST20)
                    FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev20);
                else
                    FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev14);
            }
            // Disposed only after its text boxes have been read above.
            formNew_f.Dispose();
            return (filename, brand, model, version);
        }

        /// <summary>
        /// Returns the chosen path, or null when the dialog is cancelled.
        /// </summary>
        internal string File_Open_Dialog()
        {
            string Filename = null;

            using (OpenFileDialog OpenFileDialog = new OpenFileDialog())
            {
                // An empty stored directory falls back to the user's Personal folder.
                if (Properties.Settings.Default.FileDirectory == "")
                    OpenFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                else
                    OpenFileDialog.InitialDirectory = Properties.Settings.Default.FileDirectory;
                OpenFileDialog.Filter = CONST.FileDialogFilter;
                // FilterIndex is 1-based, so the second entry of CONST.FileDialogFilter is
                // preselected.
                OpenFileDialog.FilterIndex = 2;
                // Makes the dialog put the process's current directory back after it closes.
                OpenFileDialog.RestoreDirectory = true;

                if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    Filename = OpenFileDialog.FileName;
                }
            }
            return Filename;
        }
        private void MenuFile_Exit_Click(object sender, EventArgs e)
        {
            this.Dispose();
            Application.Exit();
        }

        private void MenuFile_Nuovo_Click(object sender, EventArgs e)
        {
            this.File_New?.Invoke(this, e);
        }

        private void MenuFile_Apri_Click(object sender, EventArgs e)
        {
            this.File_Open?.Invoke(this, e);
        }

        private void MenuFile_Esci_Click(object sender, EventArgs e)
        {
            this.File_Exit?.Invoke(this, e);
        }

        private void MenuFile_Chiudi_Click(object sender, EventArgs e)
        {
            this.File_Close?.Invoke(this, e);
        }

        private void MenuFile_Salva_Click(object sender, EventArgs e)
        {
            // The menu item, not the form, is passed on as sender.
            this.File_Save?.Invoke(sender, e);
        }

        private void MenuFile_SalvaConNome_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveFileDialog = new SaveFileDialog();
            SaveFileDialog.Filter = CONST.FileDialogFilter;
            // The dialog does not ask before overwriting, so the subscriber receives the path
            // whether or not the file already exists.
            SaveFileDialog.OverwritePrompt = false;
            SaveFileDialog.FilterIndex = 2;
            SaveFileDialog.RestoreDirectory = true;

            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The event is raised only on OK; a cancel raises nothing.
                this.File_SaveAs?.Invoke(sender, SaveFileDialog.FileName);
            }
        }

        /// <summary>
        /// Lets the user drag the whole window by pressing the left button on the menu strip.
        /// </summary>
        private void MenuStrip_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    // Releasing the mouse capture first lets Windows start the caption drag from
                    // this same press.
                    ReleaseCapture();
                    SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
                }
                catch (TypeLoadException) { } // no user32 (Mono on Linux): no drag by the menu
            }
        }

        private void TabReport_Centrale_Click(object sender, EventArgs e)
        {
            // Exactly Ctrl, with no Shift or Alt, runs GenerateAll. A plain click, or any other
            // modifier combination, produces only the central report.
            if (ModifierKeys == Keys.Control)
                Control_Report.GenerateAll();
            else
                Control_Report.CentralData();
        }

        /// <summary>
        /// The report items call Control_Report directly instead of raising events, so the outside
        /// controller is not involved.
        /// </summary>
        private void TabReport_Linee_Click(object sender, EventArgs e) => Control_Report.LineData();

        private void TabReport_Dispositivi_Click(object sender, EventArgs e) => Control_Report.DeviceData();

        private void TabReport_Zone_Click(object sender, EventArgs e) => Control_Report.ZoneData();

        private void TabReport_GruppiPunti_Click(object sender, EventArgs e) => Control_Report.GroupPointData();

        private void TabReport_GruppiZone_Click(object sender, EventArgs e) => Control_Report.GroupZoneData();

        private void TabReport_PannelliRemoti_Click(object sender, EventArgs e) => Control_Report.RemotePanelData();

        private void TabReport_AssocPuntiGruppi_Click(object sender, EventArgs e) => Control_Report.PointToGroupAssociation();

        private void TabReport_AssocPuntiZone_Click(object sender, EventArgs e) => Control_Report.PointToZoneAssociation();

        private void TabReport_ZoneGruppi_Click(object sender, EventArgs e) => Control_Report.ZonesToGroupAssociation();

        private void TabReport_Cronologico_Click(object sender, EventArgs e) => Control_Report.Chronological();

        private void MenuComunicazioni_Invia_Click(object sender, EventArgs e)
        {
            this.Communication_TX?.Invoke(sender, e);
        }

        private void MenuComunicazioni_Ricevi_Click(object sender, EventArgs e)
        {
            this.Communication_RX?.Invoke(sender, e);
        }

        private void menuComunicazioniRiceviCronologicoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Communication_RXChrono?.Invoke(sender, e);
        }

        private void menuComunicazioniComunicatoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Communication_Comunicator?.Invoke(sender, e);
        }

        private void MenuAiuto_Info_Click(object sender, EventArgs e)
        {
            // Exactly Ctrl+Shift opens SettingDelayWindow modally. Any other click, including one
            // from the Ctrl+Space shortcut, only constructs an AboutWindow, which is not kept or
            // shown here.
            if (ModifierKeys == (Keys.Shift | Keys.Control))
            {
                SettingDelayWindow setWin = new SettingDelayWindow();
                setWin.ShowDialog();
            }
            else
                new AboutWindow();
        }

        /// <summary>
        /// Raised with the menu item as sender, like the communication events.
        /// </summary>
        private void Cronologico_Visualizza_Click(object sender, EventArgs e) => this.Communication_ChronoView?.Invoke(sender, e);

        private void TabReport_IP543_Click(object sender, EventArgs e) => Control_Report.IP543Data();

        /// <summary>
        /// Wired to the exportDB20 item, which the designer hides by default along with the Rev21
        /// to Rev23 items.
        /// </summary>
        private void exportDB_Click(object sender, EventArgs e)
        {
            this.ExportDBtoRev20?.Invoke(sender, e);
        }

        private void menuComunicazioniRiceviIPCommInfo_Click(object sender, EventArgs e)
        {
            this.Communication_RXIPInfo?.Invoke(sender, e);
        }

        private void MenuAiuto_Manuale_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The LTE059 item, whose caption is built in ApplyLanguage from the 059 check strings,
        /// calls IP059Data.
        /// </summary>
        private void TabReport_LTE059_Click(object sender, EventArgs e)
        {
            Control_Report.IP059Data();
        }

        private void exportDB21_Click(object sender, EventArgs e)
        {
            this.ExportDBtoRev21?.Invoke(sender, e);
        }

        private void exportDB22_Click(object sender, EventArgs e)
        {
            this.ExportDBtoRev22?.Invoke(sender, e);
        }

        private void exportDB23_Click(object sender, EventArgs e)
        {
            this.ExportDBtoRev23?.Invoke(sender, e);
        }

        private void exportDB24_Click(object sender, EventArgs e)
        {
            this.ExportDBtoRev24?.Invoke(sender, e);
        }

        /// <summary>
        /// Rev24 and Rev25 are the export items the designer leaves visible.
        /// </summary>
        private void exportDB25_Click(object sender, EventArgs e)
        {
            this.ExportDBtoRev25?.Invoke(sender, e);
        }
    }
}
