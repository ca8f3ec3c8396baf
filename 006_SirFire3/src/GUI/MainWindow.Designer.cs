namespace SirFire3.GUI
{
    partial class MainWindow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this.MenuStrip = new System.Windows.Forms.MenuStrip();
            this.MenuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFile_Nuovo = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFile_Apri = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFile_Salva = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFile_SalvaConNome = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFile_Chiudi = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuFile_ListaUltimiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuFile_Esci = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuComunicazioni = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuComunicazioni_Invia = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuComunicazioni_Ricevi = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuComunicazioni_RiceviCronologico = new System.Windows.Forms.ToolStripMenuItem();
            this.menuComunicazioniRiceviIPCommInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrumenti = new System.Windows.Forms.ToolStripMenuItem();
            this.Cronologico_Visualizza = new System.Windows.Forms.ToolStripMenuItem();
            this.PasswordChange = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrumenti_Opzioni = new System.Windows.Forms.ToolStripMenuItem();
            this.CentraleGenerale_Lingua = new System.Windows.Forms.ToolStripMenuItem();
            this.exportDB20 = new System.Windows.Forms.ToolStripMenuItem();
            this.exportDB21 = new System.Windows.Forms.ToolStripMenuItem();
            this.exportDB22 = new System.Windows.Forms.ToolStripMenuItem();
            this.exportDB23 = new System.Windows.Forms.ToolStripMenuItem();
            this.exportDB24 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuReport = new System.Windows.Forms.ToolStripMenuItem();
            this.TabReport_Centrale = new System.Windows.Forms.ToolStripMenuItem();
            this.TabReport_Linee = new System.Windows.Forms.ToolStripMenuItem();
            this.TabReport_Dispositivi = new System.Windows.Forms.ToolStripMenuItem();
            this.TabReport_Zone = new System.Windows.Forms.ToolStripMenuItem();
            this.TabReport_GruppiPunti = new System.Windows.Forms.ToolStripMenuItem();
            this.TabReport_GruppiZone = new System.Windows.Forms.ToolStripMenuItem();
            this.TabReport_PannelliRemoti = new System.Windows.Forms.ToolStripMenuItem();
            this.TabReport_AssocPuntiZone = new System.Windows.Forms.ToolStripMenuItem();
            this.TabReport_AssocPuntiGruppi = new System.Windows.Forms.ToolStripMenuItem();
            this.TabReport_ZoneGruppi = new System.Windows.Forms.ToolStripMenuItem();
            this.TabReport_IP543 = new System.Windows.Forms.ToolStripMenuItem();
            this.TabReport_LTE059 = new System.Windows.Forms.ToolStripMenuItem();
            this.TabReport_Cronologico = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAiuto = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAiuto_Manuale = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAiuto_Info = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusStrip = new System.Windows.Forms.StatusStrip();
            this.StatusStrip_Lbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.SplitPanels = new System.Windows.Forms.SplitContainer();
            this.MenuTree = new System.Windows.Forms.TreeView();
            this.exportDB25 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip.SuspendLayout();
            this.StatusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitPanels)).BeginInit();
            this.SplitPanels.Panel1.SuspendLayout();
            this.SplitPanels.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuStrip
            // 
            this.MenuStrip.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuFile,
            this.MenuComunicazioni,
            this.MenuStrumenti,
            this.MenuReport,
            this.MenuAiuto});
            this.MenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.MenuStrip.Size = new System.Drawing.Size(1382, 40);
            this.MenuStrip.TabIndex = 1;
            this.MenuStrip.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MenuStrip_MouseDown);
            // 
            // MenuFile
            // 
            this.MenuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuFile_Nuovo,
            this.MenuFile_Apri,
            this.MenuFile_Salva,
            this.MenuFile_SalvaConNome,
            this.MenuFile_Chiudi,
            this.toolStripMenuItem1,
            this.MenuFile_ListaUltimiFile,
            this.toolStripMenuItem2,
            this.MenuFile_Esci});
            this.MenuFile.Name = "MenuFile";
            this.MenuFile.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F;
            this.MenuFile.Size = new System.Drawing.Size(127, 36);
            this.MenuFile.Text = "MenuFile";
            // 
            // MenuFile_Nuovo
            // 
            this.MenuFile_Nuovo.Name = "MenuFile_Nuovo";
            this.MenuFile_Nuovo.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N;
            this.MenuFile_Nuovo.Size = new System.Drawing.Size(520, 36);
            this.MenuFile_Nuovo.Text = "MenuFile_Nuovo";
            this.MenuFile_Nuovo.Click += new System.EventHandler(this.MenuFile_Nuovo_Click);
            // 
            // MenuFile_Apri
            // 
            this.MenuFile_Apri.Name = "MenuFile_Apri";
            this.MenuFile_Apri.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O;
            this.MenuFile_Apri.Size = new System.Drawing.Size(520, 36);
            this.MenuFile_Apri.Text = "MenuFile_Apri";
            this.MenuFile_Apri.Click += new System.EventHandler(this.MenuFile_Apri_Click);
            // 
            // MenuFile_Salva
            // 
            this.MenuFile_Salva.Name = "MenuFile_Salva";
            this.MenuFile_Salva.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            this.MenuFile_Salva.Size = new System.Drawing.Size(520, 36);
            this.MenuFile_Salva.Text = "MenuFile_Salva";
            this.MenuFile_Salva.Click += new System.EventHandler(this.MenuFile_Salva_Click);
            // 
            // MenuFile_SalvaConNome
            // 
            this.MenuFile_SalvaConNome.Name = "MenuFile_SalvaConNome";
            this.MenuFile_SalvaConNome.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S;
            this.MenuFile_SalvaConNome.Size = new System.Drawing.Size(520, 36);
            this.MenuFile_SalvaConNome.Text = "MenuFile_SalvaConNome";
            this.MenuFile_SalvaConNome.Click += new System.EventHandler(this.MenuFile_SalvaConNome_Click);
            // 
            // MenuFile_Chiudi
            // 
            this.MenuFile_Chiudi.Name = "MenuFile_Chiudi";
            this.MenuFile_Chiudi.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W;
            this.MenuFile_Chiudi.Size = new System.Drawing.Size(520, 36);
            this.MenuFile_Chiudi.Text = "MenuFile_Chiudi";
            this.MenuFile_Chiudi.Click += new System.EventHandler(this.MenuFile_Chiudi_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(517, 6);
            // 
            // MenuFile_ListaUltimiFile
            // 
            this.MenuFile_ListaUltimiFile.Name = "MenuFile_ListaUltimiFile";
            this.MenuFile_ListaUltimiFile.Size = new System.Drawing.Size(520, 36);
            this.MenuFile_ListaUltimiFile.Text = "MenuFile_ListaUltimiFile";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(517, 6);
            // 
            // MenuFile_Esci
            // 
            this.MenuFile_Esci.Name = "MenuFile_Esci";
            this.MenuFile_Esci.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4;
            this.MenuFile_Esci.Size = new System.Drawing.Size(520, 36);
            this.MenuFile_Esci.Text = "MenuFile_Esci";
            this.MenuFile_Esci.Click += new System.EventHandler(this.MenuFile_Esci_Click);
            // 
            // MenuComunicazioni
            // 
            this.MenuComunicazioni.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuComunicazioni_Invia,
            this.MenuComunicazioni_Ricevi,
            this.MenuComunicazioni_RiceviCronologico,
            this.menuComunicazioniRiceviIPCommInfo});
            this.MenuComunicazioni.Name = "MenuComunicazioni";
            this.MenuComunicazioni.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C;
            this.MenuComunicazioni.Size = new System.Drawing.Size(248, 36);
            this.MenuComunicazioni.Text = "MenuComunicazioni";
            // 
            // MenuComunicazioni_Invia
            // 
            this.MenuComunicazioni_Invia.Name = "MenuComunicazioni_Invia";
            this.MenuComunicazioni_Invia.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.T;
            this.MenuComunicazioni_Invia.Size = new System.Drawing.Size(721, 36);
            this.MenuComunicazioni_Invia.Text = "MenuComunicazioni_Invia";
            this.MenuComunicazioni_Invia.Click += new System.EventHandler(this.MenuComunicazioni_Invia_Click);
            // 
            // MenuComunicazioni_Ricevi
            // 
            this.MenuComunicazioni_Ricevi.Name = "MenuComunicazioni_Ricevi";
            this.MenuComunicazioni_Ricevi.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.R;
            this.MenuComunicazioni_Ricevi.Size = new System.Drawing.Size(721, 36);
            this.MenuComunicazioni_Ricevi.Text = "MenuComunicazioni_Ricevi";
            this.MenuComunicazioni_Ricevi.Click += new System.EventHandler(this.MenuComunicazioni_Ricevi_Click);
            // 
            // MenuComunicazioni_RiceviCronologico
            // 
            this.MenuComunicazioni_RiceviCronologico.Name = "MenuComunicazioni_RiceviCronologico";
            this.MenuComunicazioni_RiceviCronologico.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.C;
            this.MenuComunicazioni_RiceviCronologico.Size = new System.Drawing.Size(721, 36);
            this.MenuComunicazioni_RiceviCronologico.Text = "MenuComunicazioni_RiceviCronologico";
            this.MenuComunicazioni_RiceviCronologico.Click += new System.EventHandler(this.menuComunicazioniRiceviCronologicoToolStripMenuItem_Click);
            // 
            // menuComunicazioniRiceviIPCommInfo
            // 
            this.menuComunicazioniRiceviIPCommInfo.Name = "menuComunicazioniRiceviIPCommInfo";
            this.menuComunicazioniRiceviIPCommInfo.Size = new System.Drawing.Size(721, 36);
            this.menuComunicazioniRiceviIPCommInfo.Text = "MenuComunicazioni_RiceviIPCommInfo";
            this.menuComunicazioniRiceviIPCommInfo.Click += new System.EventHandler(this.menuComunicazioniRiceviIPCommInfo_Click);
            // 
            // MenuStrumenti
            // 
            this.MenuStrumenti.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Cronologico_Visualizza,
            this.PasswordChange,
            this.MenuStrumenti_Opzioni,
            this.exportDB20,
            this.exportDB21,
            this.exportDB22,
            this.exportDB23,
            this.exportDB24,
            this.exportDB25});
            this.MenuStrumenti.Name = "MenuStrumenti";
            this.MenuStrumenti.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S;
            this.MenuStrumenti.Size = new System.Drawing.Size(194, 36);
            this.MenuStrumenti.Text = "MenuStrumenti";
            // 
            // Cronologico_Visualizza
            // 
            this.Cronologico_Visualizza.Name = "Cronologico_Visualizza";
            this.Cronologico_Visualizza.Size = new System.Drawing.Size(356, 36);
            this.Cronologico_Visualizza.Text = "Cronologico_Visualizza";
            this.Cronologico_Visualizza.Click += new System.EventHandler(this.Cronologico_Visualizza_Click);
            // 
            // PasswordChange
            // 
            this.PasswordChange.Name = "PasswordChange";
            this.PasswordChange.Size = new System.Drawing.Size(356, 36);
            this.PasswordChange.Text = "Password_Change";
            // 
            // MenuStrumenti_Opzioni
            // 
            this.MenuStrumenti_Opzioni.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CentraleGenerale_Lingua});
            this.MenuStrumenti_Opzioni.Name = "MenuStrumenti_Opzioni";
            this.MenuStrumenti_Opzioni.Size = new System.Drawing.Size(356, 36);
            this.MenuStrumenti_Opzioni.Text = "MenuStrumenti_Opzioni";
            // 
            // CentraleGenerale_Lingua
            // 
            this.CentraleGenerale_Lingua.Name = "CentraleGenerale_Lingua";
            this.CentraleGenerale_Lingua.Size = new System.Drawing.Size(361, 36);
            this.CentraleGenerale_Lingua.Text = "CentraleGenerale_Lingua";
            // 
            // exportDB20
            // 
            this.exportDB20.Name = "exportDB20";
            this.exportDB20.Size = new System.Drawing.Size(356, 36);
            this.exportDB20.Text = "ExportDB";
            this.exportDB20.Visible = false;
            this.exportDB20.Click += new System.EventHandler(this.exportDB_Click);
            // 
            // exportDB21
            // 
            this.exportDB21.Name = "exportDB21";
            this.exportDB21.Size = new System.Drawing.Size(356, 36);
            this.exportDB21.Text = "ExportDB21";
            this.exportDB21.Visible = false;
            this.exportDB21.Click += new System.EventHandler(this.exportDB21_Click);
            // 
            // exportDB22
            // 
            this.exportDB22.Name = "exportDB22";
            this.exportDB22.Size = new System.Drawing.Size(356, 36);
            this.exportDB22.Text = "ExportDB22";
            this.exportDB22.Visible = false;
            this.exportDB22.Click += new System.EventHandler(this.exportDB22_Click);
            // 
            // exportDB23
            // 
            this.exportDB23.Name = "exportDB23";
            this.exportDB23.Size = new System.Drawing.Size(356, 36);
            this.exportDB23.Text = "ExportDB23";
            this.exportDB23.Visible = false;
            this.exportDB23.Click += new System.EventHandler(this.exportDB23_Click);
            // 
            // exportDB24
            // 
            this.exportDB24.Name = "exportDB24";
            this.exportDB24.Size = new System.Drawing.Size(356, 36);
            this.exportDB24.Text = "ExportDB24";
            this.exportDB24.Click += new System.EventHandler(this.exportDB24_Click);
            // 
            // MenuReport
            // 
            this.MenuReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TabReport_Centrale,
            this.TabReport_Linee,
            this.TabReport_Dispositivi,
            this.TabReport_Zone,
            this.TabReport_GruppiPunti,
            this.TabReport_GruppiZone,
            this.TabReport_PannelliRemoti,
            this.TabReport_AssocPuntiZone,
            this.TabReport_AssocPuntiGruppi,
            this.TabReport_ZoneGruppi,
            this.TabReport_IP543,
            this.TabReport_LTE059,
            this.TabReport_Cronologico});
            this.MenuReport.Name = "MenuReport";
            this.MenuReport.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.R;
            this.MenuReport.Size = new System.Drawing.Size(160, 36);
            this.MenuReport.Text = "MenuReport";
            // 
            // TabReport_Centrale
            // 
            this.TabReport_Centrale.Name = "TabReport_Centrale";
            this.TabReport_Centrale.Size = new System.Drawing.Size(399, 36);
            this.TabReport_Centrale.Text = "TabReport_Centrale";
            this.TabReport_Centrale.Click += new System.EventHandler(this.TabReport_Centrale_Click);
            // 
            // TabReport_Linee
            // 
            this.TabReport_Linee.Name = "TabReport_Linee";
            this.TabReport_Linee.Size = new System.Drawing.Size(399, 36);
            this.TabReport_Linee.Text = "TabReport_Linee";
            this.TabReport_Linee.Click += new System.EventHandler(this.TabReport_Linee_Click);
            // 
            // TabReport_Dispositivi
            // 
            this.TabReport_Dispositivi.Name = "TabReport_Dispositivi";
            this.TabReport_Dispositivi.Size = new System.Drawing.Size(399, 36);
            this.TabReport_Dispositivi.Text = "TabReport_Dispositivi";
            this.TabReport_Dispositivi.Click += new System.EventHandler(this.TabReport_Dispositivi_Click);
            // 
            // TabReport_Zone
            // 
            this.TabReport_Zone.Name = "TabReport_Zone";
            this.TabReport_Zone.Size = new System.Drawing.Size(399, 36);
            this.TabReport_Zone.Text = "TabReport_Zone";
            this.TabReport_Zone.Click += new System.EventHandler(this.TabReport_Zone_Click);
            // 
            // TabReport_GruppiPunti
            // 
            this.TabReport_GruppiPunti.Name = "TabReport_GruppiPunti";
            this.TabReport_GruppiPunti.Size = new System.Drawing.Size(399, 36);
            this.TabReport_GruppiPunti.Text = "TabReport_GruppiPunti";
            this.TabReport_GruppiPunti.Click += new System.EventHandler(this.TabReport_GruppiPunti_Click);
            // 
            // TabReport_GruppiZone
            // 
            this.TabReport_GruppiZone.Name = "TabReport_GruppiZone";
            this.TabReport_GruppiZone.Size = new System.Drawing.Size(399, 36);
            this.TabReport_GruppiZone.Text = "TabReport_GruppiZone";
            this.TabReport_GruppiZone.Click += new System.EventHandler(this.TabReport_GruppiZone_Click);
            // 
            // TabReport_PannelliRemoti
            // 
            this.TabReport_PannelliRemoti.Name = "TabReport_PannelliRemoti";
            this.TabReport_PannelliRemoti.Size = new System.Drawing.Size(399, 36);
            this.TabReport_PannelliRemoti.Text = "TabReport_PannelliRemoti";
            this.TabReport_PannelliRemoti.Click += new System.EventHandler(this.TabReport_PannelliRemoti_Click);
            // 
            // TabReport_AssocPuntiZone
            // 
            this.TabReport_AssocPuntiZone.Name = "TabReport_AssocPuntiZone";
            this.TabReport_AssocPuntiZone.Size = new System.Drawing.Size(399, 36);
            this.TabReport_AssocPuntiZone.Text = "TabReport_AssocPuntiZone";
            this.TabReport_AssocPuntiZone.Click += new System.EventHandler(this.TabReport_AssocPuntiZone_Click);
            // 
            // TabReport_AssocPuntiGruppi
            // 
            this.TabReport_AssocPuntiGruppi.Name = "TabReport_AssocPuntiGruppi";
            this.TabReport_AssocPuntiGruppi.Size = new System.Drawing.Size(399, 36);
            this.TabReport_AssocPuntiGruppi.Text = "TabReport_AssocPuntiGruppi";
            this.TabReport_AssocPuntiGruppi.Click += new System.EventHandler(this.TabReport_AssocPuntiGruppi_Click);
            // 
            // TabReport_ZoneGruppi
            // 
            this.TabReport_ZoneGruppi.Name = "TabReport_ZoneGruppi";
            this.TabReport_ZoneGruppi.Size = new System.Drawing.Size(399, 36);
            this.TabReport_ZoneGruppi.Text = "TabReport_ZoneGruppi";
            this.TabReport_ZoneGruppi.Click += new System.EventHandler(this.TabReport_ZoneGruppi_Click);
            // 
            // TabReport_IP543
            // 
            this.TabReport_IP543.Name = "TabReport_IP543";
            this.TabReport_IP543.Size = new System.Drawing.Size(399, 36);
            this.TabReport_IP543.Text = "TabReport_IP543";
            this.TabReport_IP543.Click += new System.EventHandler(this.TabReport_IP543_Click);
            // 
            // TabReport_LTE059
            // 
            this.TabReport_LTE059.Name = "TabReport_LTE059";
            this.TabReport_LTE059.Size = new System.Drawing.Size(399, 36);
            this.TabReport_LTE059.Text = "TabReport_LTE059";
            this.TabReport_LTE059.Click += new System.EventHandler(this.TabReport_LTE059_Click);
            // 
            // TabReport_Cronologico
            // 
            this.TabReport_Cronologico.Name = "TabReport_Cronologico";
            this.TabReport_Cronologico.Size = new System.Drawing.Size(399, 36);
            this.TabReport_Cronologico.Text = "TabReport_Cronologico";
            this.TabReport_Cronologico.Click += new System.EventHandler(this.TabReport_Cronologico_Click);
            // 
            // MenuAiuto
            // 
            this.MenuAiuto.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuAiuto_Manuale,
            this.MenuAiuto_Info});
            this.MenuAiuto.Name = "MenuAiuto";
            this.MenuAiuto.Size = new System.Drawing.Size(147, 36);
            this.MenuAiuto.Text = "MenuAiuto";
            // 
            // MenuAiuto_Manuale
            // 
            this.MenuAiuto_Manuale.Name = "MenuAiuto_Manuale";
            this.MenuAiuto_Manuale.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.MenuAiuto_Manuale.Size = new System.Drawing.Size(415, 36);
            this.MenuAiuto_Manuale.Text = "MenuAiuto_Manuale";
            this.MenuAiuto_Manuale.Click += new System.EventHandler(this.MenuAiuto_Manuale_Click);
            // 
            // MenuAiuto_Info
            // 
            this.MenuAiuto_Info.Name = "MenuAiuto_Info";
            this.MenuAiuto_Info.ShortcutKeyDisplayString = "";
            this.MenuAiuto_Info.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space;
            this.MenuAiuto_Info.Size = new System.Drawing.Size(415, 36);
            this.MenuAiuto_Info.Text = "MenuAiuto_Info";
            this.MenuAiuto_Info.Click += new System.EventHandler(this.MenuAiuto_Info_Click);
            // 
            // StatusStrip
            // 
            this.StatusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusStrip_Lbl});
            this.StatusStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.StatusStrip.Location = new System.Drawing.Point(0, 728);
            this.StatusStrip.Name = "StatusStrip";
            this.StatusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.StatusStrip.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StatusStrip.Size = new System.Drawing.Size(1382, 25);
            this.StatusStrip.TabIndex = 0;
            this.StatusStrip.Text = "StatusStrip";
            // 
            // StatusStrip_Lbl
            // 
            this.StatusStrip_Lbl.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.StatusStrip_Lbl.Name = "StatusStrip_Lbl";
            this.StatusStrip_Lbl.Size = new System.Drawing.Size(151, 20);
            this.StatusStrip_Lbl.Text = "toolStripStatusLabel1";
            // 
            // SplitPanels
            // 
            this.SplitPanels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitPanels.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SplitPanels.Location = new System.Drawing.Point(0, 40);
            this.SplitPanels.Margin = new System.Windows.Forms.Padding(0);
            this.SplitPanels.Name = "SplitPanels";
            // 
            // SplitPanels.Panel1
            // 
            this.SplitPanels.Panel1.AllowDrop = true;
            this.SplitPanels.Panel1.AutoScroll = true;
            this.SplitPanels.Panel1.Controls.Add(this.MenuTree);
            this.SplitPanels.Panel1MinSize = 160;
            // 
            // SplitPanels.Panel2
            // 
            this.SplitPanels.Panel2.BackColor = System.Drawing.SystemColors.Window;
            this.SplitPanels.Panel2MinSize = 640;
            this.SplitPanels.Size = new System.Drawing.Size(1382, 688);
            this.SplitPanels.SplitterDistance = 318;
            this.SplitPanels.SplitterWidth = 1;
            this.SplitPanels.TabIndex = 2;
            this.SplitPanels.TabStop = false;
            // 
            // MenuTree
            // 
            this.MenuTree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MenuTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MenuTree.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MenuTree.Location = new System.Drawing.Point(0, 0);
            this.MenuTree.Margin = new System.Windows.Forms.Padding(4);
            this.MenuTree.Name = "MenuTree";
            this.MenuTree.Scrollable = false;
            this.MenuTree.Size = new System.Drawing.Size(318, 688);
            this.MenuTree.TabIndex = 0;
            this.MenuTree.TabStop = false;
            // 
            // exportDB25
            // 
            this.exportDB25.Name = "exportDB25";
            this.exportDB25.Size = new System.Drawing.Size(356, 36);
            this.exportDB25.Text = "exportDB25";
            this.exportDB25.Click += new System.EventHandler(this.exportDB25_Click);
            // 
            // MainWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1382, 753);
            this.Controls.Add(this.SplitPanels);
            this.Controls.Add(this.StatusStrip);
            this.Controls.Add(this.MenuStrip);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1350, 800);
            this.Name = "MainWindow";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MainWindow";
            this.MenuStrip.ResumeLayout(false);
            this.MenuStrip.PerformLayout();
            this.StatusStrip.ResumeLayout(false);
            this.StatusStrip.PerformLayout();
            this.SplitPanels.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitPanels)).EndInit();
            this.SplitPanels.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.MenuStrip MenuStrip;
        internal System.Windows.Forms.ToolStripMenuItem MenuFile_Nuovo;
        internal System.Windows.Forms.ToolStripMenuItem MenuFile_Apri;
        internal System.Windows.Forms.ToolStripMenuItem MenuFile_Salva;
        internal System.Windows.Forms.ToolStripMenuItem MenuFile_SalvaConNome;
        internal System.Windows.Forms.ToolStripMenuItem MenuFile_Chiudi;
        internal System.Windows.Forms.ToolStripMenuItem MenuFile_ListaUltimiFile;
        internal System.Windows.Forms.ToolStripMenuItem MenuFile_Esci;
        internal System.Windows.Forms.ToolStripMenuItem MenuComunicazioni;
        internal System.Windows.Forms.ToolStripMenuItem MenuComunicazioni_Invia;
        internal System.Windows.Forms.ToolStripMenuItem MenuComunicazioni_Ricevi;
        internal System.Windows.Forms.ToolStripMenuItem MenuStrumenti;
        internal System.Windows.Forms.ToolStripMenuItem PasswordChange;
        internal System.Windows.Forms.ToolStripMenuItem MenuStrumenti_Opzioni;
        internal System.Windows.Forms.ToolStripMenuItem MenuAiuto;
        internal System.Windows.Forms.ToolStripMenuItem MenuAiuto_Manuale;
        internal System.Windows.Forms.ToolStripMenuItem MenuAiuto_Info;
        internal System.Windows.Forms.StatusStrip StatusStrip;
        internal System.Windows.Forms.SplitContainer SplitPanels;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        internal System.Windows.Forms.ToolStripMenuItem[] MenuFile_ListaUltimiFile_Files;
        internal System.Windows.Forms.TreeView MenuTree;
        private System.Windows.Forms.ToolStripMenuItem CentraleGenerale_Lingua;
        private System.Windows.Forms.ToolStripStatusLabel StatusStrip_Lbl;
        public System.Windows.Forms.ToolStripMenuItem MenuReport;
        public System.Windows.Forms.ToolStripMenuItem TabReport_Centrale;
        public System.Windows.Forms.ToolStripMenuItem TabReport_Linee;
        public System.Windows.Forms.ToolStripMenuItem TabReport_Dispositivi;
        public System.Windows.Forms.ToolStripMenuItem TabReport_Zone;
        public System.Windows.Forms.ToolStripMenuItem TabReport_GruppiPunti;
        public System.Windows.Forms.ToolStripMenuItem TabReport_GruppiZone;
        public System.Windows.Forms.ToolStripMenuItem TabReport_PannelliRemoti;
        public System.Windows.Forms.ToolStripMenuItem TabReport_AssocPuntiGruppi;
        public System.Windows.Forms.ToolStripMenuItem TabReport_AssocPuntiZone;
        public System.Windows.Forms.ToolStripMenuItem TabReport_ZoneGruppi;
        public System.Windows.Forms.ToolStripMenuItem TabReport_Cronologico;
        public System.Windows.Forms.ToolStripMenuItem MenuComunicazioni_RiceviCronologico;
        public System.Windows.Forms.ToolStripMenuItem MenuFile;
        public System.Windows.Forms.ToolStripMenuItem Cronologico_Visualizza;
        public System.Windows.Forms.ToolStripMenuItem TabReport_IP543;
        internal System.Windows.Forms.ToolStripMenuItem exportDB20;
        internal System.Windows.Forms.ToolStripMenuItem menuComunicazioniRiceviIPCommInfo;
        public System.Windows.Forms.ToolStripMenuItem TabReport_LTE059;
        public System.Windows.Forms.ToolStripMenuItem exportDB21;
        public System.Windows.Forms.ToolStripMenuItem exportDB22;
        public System.Windows.Forms.ToolStripMenuItem exportDB23;
        public System.Windows.Forms.ToolStripMenuItem exportDB24;
        public System.Windows.Forms.ToolStripMenuItem exportDB25;
    }
}
