using System.Windows.Forms;

using SirFire3.GUI.Controls;

namespace SirFire3.GUI.Panels
{
    partial class Panel_Punto_03_ModuloUscita
    {
        private TableLayoutPanel tableLayoutPanel1;
        public Label PuntiForm_GruppoComune_Nome;
        public ComboBoxNoScrollWheel NomeCommerciale_CB;
        public Label PuntiForm_NomePunto;
        public TextBoxNoSpecialChars PointDescription_TB;
        public CheckBox PuntiForm_Vocale;
        public CheckBox GrpPuntiForm_Escluso;
        public CheckBox IOM500;
        public Label PuntiForm_GruppoD_Tipo;
        public ComboBoxNoScrollWheel Tipo_CB;
        public Label PuntiForm_GruppoD_ModeAttuatore;
        public ComboBoxNoScrollWheel Modo_CB;
        public Label PuntiForm_GruppoD_Attivazione;
        public ComboBoxNoScrollWheel Attivazione_CB;
        public CheckBox PuntiForm_GruppoB_LedLampeggiante;
        public CheckBox PuntiForm_GruppoB_LedLampeggioFrequente;
        public CheckBox PuntiForm_GruppoB_LampeggioBase;
        public CheckBox PuntiForm_GruppoB_UscitaRipAllarme;
        public CheckBox PuntiForm_GruppoC_MasterAlarm;
        public CheckBox PuntiForm_GruppoC_AttivaSyncro;
        public CheckBox PuntiForm_GruppoC_GestioneAL1AL2;
        public CheckBox PuntiForm_ControlloAttivazione;
        public CheckBox PuntiForm_GruppoD_Alimentazione;
        public CheckBox PuntiForm_GruppoD_Silenziabile;
        public Label PuntiForm_GruppoD_TempoAtt;
        public NumericUpDownNoScrollWheel PuntiForm_GruppoD_TempoAtt_NUD;
        public Label PuntiForm_GruppoD_TempoFeed;
        public NumericUpDownNoScrollWheel PuntiForm_GruppoD_TempoFeed_NUD;
        public Label PuntiForm_GruppoD_TempoReset;
        public NumericUpDownNoScrollWheel PuntiForm_GruppoD_TempoReset_NUD;
        public Label PuntiForm_GruppoD_HoldOff;
        public NumericUpDownNoScrollWheel PuntiForm_GruppoD_HoldOff_NUD;
        public Label PuntiForm_GruppoD_ModoAcust;
        public ComboBoxNoScrollWheel ModoAcust_CB;
        public Label PuntiForm_GruppoD_ModOttica;
        public ComboBoxNoScrollWheel ModOttica_CB;
        public Label PuntiForm_GruppoD_Volume;
        public ComboBoxNoScrollWheel Volume_CB;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.PuntiForm_GruppoComune_Nome = new System.Windows.Forms.Label();
            this.NomeCommerciale_CB = new SirFire3.GUI.Controls.ComboBoxNoScrollWheel();
            this.PuntiForm_NomePunto = new System.Windows.Forms.Label();
            this.PointDescription_TB = new SirFire3.GUI.Controls.TextBoxNoSpecialChars();
            this.PuntiForm_Vocale = new System.Windows.Forms.CheckBox();
            this.GrpPuntiForm_Escluso = new System.Windows.Forms.CheckBox();
            this.IOM500 = new System.Windows.Forms.CheckBox();
            this.PuntiForm_GruppoD_Tipo = new System.Windows.Forms.Label();
            this.Tipo_CB = new SirFire3.GUI.Controls.ComboBoxNoScrollWheel();
            this.PuntiForm_GruppoD_ModeAttuatore = new System.Windows.Forms.Label();
            this.Modo_CB = new SirFire3.GUI.Controls.ComboBoxNoScrollWheel();
            this.PuntiForm_GruppoD_Attivazione = new System.Windows.Forms.Label();
            this.Attivazione_CB = new SirFire3.GUI.Controls.ComboBoxNoScrollWheel();
            this.PuntiForm_GruppoB_LedLampeggiante = new System.Windows.Forms.CheckBox();
            this.PuntiForm_GruppoB_LedLampeggioFrequente = new System.Windows.Forms.CheckBox();
            this.PuntiForm_GruppoB_LampeggioBase = new System.Windows.Forms.CheckBox();
            this.PuntiForm_GruppoB_UscitaRipAllarme = new System.Windows.Forms.CheckBox();
            this.PuntiForm_GruppoC_MasterAlarm = new System.Windows.Forms.CheckBox();
            this.PuntiForm_GruppoC_AttivaSyncro = new System.Windows.Forms.CheckBox();
            this.PuntiForm_GruppoC_GestioneAL1AL2 = new System.Windows.Forms.CheckBox();
            this.PuntiForm_ControlloAttivazione = new System.Windows.Forms.CheckBox();
            this.PuntiForm_GruppoD_Alimentazione = new System.Windows.Forms.CheckBox();
            this.PuntiForm_GruppoD_Silenziabile = new System.Windows.Forms.CheckBox();
            this.PuntiForm_GruppoD_TempoAtt = new System.Windows.Forms.Label();
            this.PuntiForm_GruppoD_TempoAtt_NUD = new SirFire3.GUI.Controls.NumericUpDownNoScrollWheel();
            this.PuntiForm_GruppoD_TempoFeed = new System.Windows.Forms.Label();
            this.PuntiForm_GruppoD_TempoFeed_NUD = new SirFire3.GUI.Controls.NumericUpDownNoScrollWheel();
            this.PuntiForm_GruppoD_TempoReset = new System.Windows.Forms.Label();
            this.PuntiForm_GruppoD_TempoReset_NUD = new SirFire3.GUI.Controls.NumericUpDownNoScrollWheel();
            this.PuntiForm_GruppoD_HoldOff = new System.Windows.Forms.Label();
            this.PuntiForm_GruppoD_HoldOff_NUD = new SirFire3.GUI.Controls.NumericUpDownNoScrollWheel();
            this.PuntiForm_GruppoD_ModoAcust = new System.Windows.Forms.Label();
            this.ModoAcust_CB = new SirFire3.GUI.Controls.ComboBoxNoScrollWheel();
            this.PuntiForm_GruppoD_ModOttica = new System.Windows.Forms.Label();
            this.ModOttica_CB = new SirFire3.GUI.Controls.ComboBoxNoScrollWheel();
            this.PuntiForm_GruppoD_Volume = new System.Windows.Forms.Label();
            this.Volume_CB = new SirFire3.GUI.Controls.ComboBoxNoScrollWheel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PuntiForm_GruppoD_TempoAtt_NUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PuntiForm_GruppoD_TempoFeed_NUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PuntiForm_GruppoD_TempoReset_NUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PuntiForm_GruppoD_HoldOff_NUD)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoComune_Nome, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.NomeCommerciale_CB, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_NomePunto, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.PointDescription_TB, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_Vocale, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.GrpPuntiForm_Escluso, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.IOM500, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoD_Tipo, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.Tipo_CB, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoD_ModeAttuatore, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.Modo_CB, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoD_Attivazione, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.Attivazione_CB, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoB_LedLampeggiante, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoB_LedLampeggioFrequente, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoB_LampeggioBase, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoB_UscitaRipAllarme, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoC_MasterAlarm, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoC_AttivaSyncro, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoC_GestioneAL1AL2, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_ControlloAttivazione, 0, 15);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoD_Alimentazione, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoD_Silenziabile, 0, 17);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoD_TempoAtt, 0, 18);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoD_TempoAtt_NUD, 1, 18);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoD_TempoFeed, 0, 19);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoD_TempoFeed_NUD, 1, 19);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoD_TempoReset, 0, 20);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoD_TempoReset_NUD, 1, 20);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoD_HoldOff, 0, 21);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoD_HoldOff_NUD, 1, 21);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoD_ModoAcust, 0, 22);
            this.tableLayoutPanel1.Controls.Add(this.ModoAcust_CB, 1, 22);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoD_ModOttica, 0, 23);
            this.tableLayoutPanel1.Controls.Add(this.ModOttica_CB, 1, 23);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoD_Volume, 0, 24);
            this.tableLayoutPanel1.Controls.Add(this.Volume_CB, 1, 24);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_Vocale, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.GrpPuntiForm_Escluso, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.IOM500, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_GruppoB_LedLampeggiante, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_GruppoB_LedLampeggioFrequente, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_GruppoB_LampeggioBase, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_GruppoB_UscitaRipAllarme, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_GruppoC_MasterAlarm, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_GruppoC_AttivaSyncro, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_GruppoC_GestioneAL1AL2, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_ControlloAttivazione, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_GruppoD_Alimentazione, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_GruppoD_Silenziabile, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 26;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // PuntiForm_GruppoComune_Nome
            // 
            this.PuntiForm_GruppoComune_Nome.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoComune_Nome.AutoSize = true;
            this.PuntiForm_GruppoComune_Nome.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PuntiForm_GruppoComune_Nome.Name = "PuntiForm_GruppoComune_Nome";
            this.PuntiForm_GruppoComune_Nome.Text = "PuntiForm_GruppoComune_Nome";
            // 
            // NomeCommerciale_CB
            // 
            // Dock fills the row: Mono keeps a combo at its first height when the theme font grows.
            this.NomeCommerciale_CB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NomeCommerciale_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NomeCommerciale_CB.Margin = new System.Windows.Forms.Padding(4);
            this.NomeCommerciale_CB.Name = "NomeCommerciale_CB";
            // 
            // PuntiForm_NomePunto
            // 
            this.PuntiForm_NomePunto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_NomePunto.AutoSize = true;
            this.PuntiForm_NomePunto.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PuntiForm_NomePunto.Name = "PuntiForm_NomePunto";
            this.PuntiForm_NomePunto.Text = "PuntiForm_NomePunto";
            // 
            // PointDescription_TB
            // 
            this.PointDescription_TB.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.PointDescription_TB.Margin = new System.Windows.Forms.Padding(4);
            this.PointDescription_TB.MaxLength = 32;
            this.PointDescription_TB.Name = "PointDescription_TB";
            // 
            // PuntiForm_Vocale
            // 
            this.PuntiForm_Vocale.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_Vocale.AutoSize = true;
            this.PuntiForm_Vocale.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_Vocale.Name = "PuntiForm_Vocale";
            this.PuntiForm_Vocale.Text = "PuntiForm_Vocale";
            this.PuntiForm_Vocale.UseVisualStyleBackColor = true;
            // 
            // GrpPuntiForm_Escluso
            // 
            this.GrpPuntiForm_Escluso.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GrpPuntiForm_Escluso.AutoSize = true;
            this.GrpPuntiForm_Escluso.Margin = new System.Windows.Forms.Padding(4);
            this.GrpPuntiForm_Escluso.Name = "GrpPuntiForm_Escluso";
            this.GrpPuntiForm_Escluso.Text = "GrpPuntiForm_Escluso";
            this.GrpPuntiForm_Escluso.UseVisualStyleBackColor = true;
            // 
            // IOM500
            // 
            this.IOM500.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.IOM500.AutoSize = true;
            this.IOM500.Margin = new System.Windows.Forms.Padding(4);
            this.IOM500.Name = "IOM500";
            this.IOM500.Text = "IOM500";
            this.IOM500.UseVisualStyleBackColor = true;
            // 
            // PuntiForm_GruppoD_Tipo
            // 
            this.PuntiForm_GruppoD_Tipo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoD_Tipo.AutoSize = true;
            this.PuntiForm_GruppoD_Tipo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PuntiForm_GruppoD_Tipo.Name = "PuntiForm_GruppoD_Tipo";
            this.PuntiForm_GruppoD_Tipo.Text = "PuntiForm_GruppoD_Tipo";
            // 
            // Tipo_CB
            // 
            // Dock fills the row: Mono keeps a combo at its first height when the theme font grows.
            this.Tipo_CB.Dock = System.Windows.Forms.DockStyle.Fill;
            // DropDown: Mono raises TextChanged only for an editable combo, and the controller
            // rebuilds the lists and the layout on TextChanged.
            this.Tipo_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Tipo_CB.Margin = new System.Windows.Forms.Padding(4);
            this.Tipo_CB.Name = "Tipo_CB";
            // 
            // PuntiForm_GruppoD_ModeAttuatore
            // 
            this.PuntiForm_GruppoD_ModeAttuatore.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoD_ModeAttuatore.AutoSize = true;
            this.PuntiForm_GruppoD_ModeAttuatore.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PuntiForm_GruppoD_ModeAttuatore.Name = "PuntiForm_GruppoD_ModeAttuatore";
            this.PuntiForm_GruppoD_ModeAttuatore.Text = "PuntiForm_GruppoD_ModeAttuatore";
            // 
            // Modo_CB
            // 
            // Dock fills the row: Mono keeps a combo at its first height when the theme font grows.
            this.Modo_CB.Dock = System.Windows.Forms.DockStyle.Fill;
            // DropDown: Mono raises TextChanged only for an editable combo, and the controller
            // rebuilds the lists and the layout on TextChanged.
            this.Modo_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Modo_CB.Margin = new System.Windows.Forms.Padding(4);
            this.Modo_CB.Name = "Modo_CB";
            // 
            // PuntiForm_GruppoD_Attivazione
            // 
            this.PuntiForm_GruppoD_Attivazione.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoD_Attivazione.AutoSize = true;
            this.PuntiForm_GruppoD_Attivazione.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PuntiForm_GruppoD_Attivazione.Name = "PuntiForm_GruppoD_Attivazione";
            this.PuntiForm_GruppoD_Attivazione.Text = "PuntiForm_GruppoD_Attivazione";
            // 
            // Attivazione_CB
            // 
            // Dock fills the row: Mono keeps a combo at its first height when the theme font grows.
            this.Attivazione_CB.Dock = System.Windows.Forms.DockStyle.Fill;
            // DropDown: Mono raises TextChanged only for an editable combo, and the controller
            // rebuilds the lists and the layout on TextChanged.
            this.Attivazione_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Attivazione_CB.Margin = new System.Windows.Forms.Padding(4);
            this.Attivazione_CB.Name = "Attivazione_CB";
            // 
            // PuntiForm_GruppoB_LedLampeggiante
            // 
            this.PuntiForm_GruppoB_LedLampeggiante.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoB_LedLampeggiante.AutoSize = true;
            this.PuntiForm_GruppoB_LedLampeggiante.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoB_LedLampeggiante.Name = "PuntiForm_GruppoB_LedLampeggiante";
            this.PuntiForm_GruppoB_LedLampeggiante.Text = "PuntiForm_GruppoB_LedLampeggiante";
            this.PuntiForm_GruppoB_LedLampeggiante.UseVisualStyleBackColor = true;
            // 
            // PuntiForm_GruppoB_LedLampeggioFrequente
            // 
            this.PuntiForm_GruppoB_LedLampeggioFrequente.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoB_LedLampeggioFrequente.AutoSize = true;
            this.PuntiForm_GruppoB_LedLampeggioFrequente.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoB_LedLampeggioFrequente.Name = "PuntiForm_GruppoB_LedLampeggioFrequente";
            this.PuntiForm_GruppoB_LedLampeggioFrequente.Text = "PuntiForm_GruppoB_LedLampeggioFrequente";
            this.PuntiForm_GruppoB_LedLampeggioFrequente.UseVisualStyleBackColor = true;
            // 
            // PuntiForm_GruppoB_LampeggioBase
            // 
            this.PuntiForm_GruppoB_LampeggioBase.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoB_LampeggioBase.AutoSize = true;
            this.PuntiForm_GruppoB_LampeggioBase.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoB_LampeggioBase.Name = "PuntiForm_GruppoB_LampeggioBase";
            this.PuntiForm_GruppoB_LampeggioBase.Text = "PuntiForm_GruppoB_LampeggioBase";
            this.PuntiForm_GruppoB_LampeggioBase.UseVisualStyleBackColor = true;
            // 
            // PuntiForm_GruppoB_UscitaRipAllarme
            // 
            this.PuntiForm_GruppoB_UscitaRipAllarme.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoB_UscitaRipAllarme.AutoSize = true;
            this.PuntiForm_GruppoB_UscitaRipAllarme.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoB_UscitaRipAllarme.Name = "PuntiForm_GruppoB_UscitaRipAllarme";
            this.PuntiForm_GruppoB_UscitaRipAllarme.Text = "PuntiForm_GruppoB_UscitaRipAllarme";
            this.PuntiForm_GruppoB_UscitaRipAllarme.UseVisualStyleBackColor = true;
            // 
            // PuntiForm_GruppoC_MasterAlarm
            // 
            this.PuntiForm_GruppoC_MasterAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoC_MasterAlarm.AutoSize = true;
            this.PuntiForm_GruppoC_MasterAlarm.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoC_MasterAlarm.Name = "PuntiForm_GruppoC_MasterAlarm";
            this.PuntiForm_GruppoC_MasterAlarm.Text = "PuntiForm_GruppoC_MasterAlarm";
            this.PuntiForm_GruppoC_MasterAlarm.UseVisualStyleBackColor = true;
            // 
            // PuntiForm_GruppoC_AttivaSyncro
            // 
            this.PuntiForm_GruppoC_AttivaSyncro.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoC_AttivaSyncro.AutoSize = true;
            this.PuntiForm_GruppoC_AttivaSyncro.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoC_AttivaSyncro.Name = "PuntiForm_GruppoC_AttivaSyncro";
            this.PuntiForm_GruppoC_AttivaSyncro.Text = "PuntiForm_GruppoC_AttivaSyncro";
            this.PuntiForm_GruppoC_AttivaSyncro.UseVisualStyleBackColor = true;
            // 
            // PuntiForm_GruppoC_GestioneAL1AL2
            // 
            this.PuntiForm_GruppoC_GestioneAL1AL2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoC_GestioneAL1AL2.AutoSize = true;
            this.PuntiForm_GruppoC_GestioneAL1AL2.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoC_GestioneAL1AL2.Name = "PuntiForm_GruppoC_GestioneAL1AL2";
            this.PuntiForm_GruppoC_GestioneAL1AL2.Text = "PuntiForm_GruppoC_GestioneAL1AL2";
            this.PuntiForm_GruppoC_GestioneAL1AL2.UseVisualStyleBackColor = true;
            // 
            // PuntiForm_ControlloAttivazione
            // 
            this.PuntiForm_ControlloAttivazione.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_ControlloAttivazione.AutoSize = true;
            this.PuntiForm_ControlloAttivazione.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_ControlloAttivazione.Name = "PuntiForm_ControlloAttivazione";
            this.PuntiForm_ControlloAttivazione.Text = "PuntiForm_ControlloAttivazione";
            this.PuntiForm_ControlloAttivazione.UseVisualStyleBackColor = true;
            // 
            // PuntiForm_GruppoD_Alimentazione
            // 
            this.PuntiForm_GruppoD_Alimentazione.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoD_Alimentazione.AutoSize = true;
            this.PuntiForm_GruppoD_Alimentazione.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoD_Alimentazione.Name = "PuntiForm_GruppoD_Alimentazione";
            this.PuntiForm_GruppoD_Alimentazione.Text = "PuntiForm_GruppoD_Alimentazione";
            this.PuntiForm_GruppoD_Alimentazione.UseVisualStyleBackColor = true;
            // 
            // PuntiForm_GruppoD_Silenziabile
            // 
            this.PuntiForm_GruppoD_Silenziabile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoD_Silenziabile.AutoSize = true;
            this.PuntiForm_GruppoD_Silenziabile.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoD_Silenziabile.Name = "PuntiForm_GruppoD_Silenziabile";
            this.PuntiForm_GruppoD_Silenziabile.Text = "PuntiForm_GruppoD_Silenziabile";
            this.PuntiForm_GruppoD_Silenziabile.UseVisualStyleBackColor = true;
            // 
            // PuntiForm_GruppoD_TempoAtt
            // 
            this.PuntiForm_GruppoD_TempoAtt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoD_TempoAtt.AutoSize = true;
            this.PuntiForm_GruppoD_TempoAtt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PuntiForm_GruppoD_TempoAtt.Name = "PuntiForm_GruppoD_TempoAtt";
            this.PuntiForm_GruppoD_TempoAtt.Text = "PuntiForm_GruppoD_TempoAtt";
            // 
            // PuntiForm_GruppoD_TempoAtt_NUD
            // 
            this.PuntiForm_GruppoD_TempoAtt_NUD.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoD_TempoAtt_NUD.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoD_TempoAtt_NUD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.PuntiForm_GruppoD_TempoAtt_NUD.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.PuntiForm_GruppoD_TempoAtt_NUD.Name = "PuntiForm_GruppoD_TempoAtt_NUD";
            this.PuntiForm_GruppoD_TempoAtt_NUD.Size = new System.Drawing.Size(120, 22);
            // 
            // PuntiForm_GruppoD_TempoFeed
            // 
            this.PuntiForm_GruppoD_TempoFeed.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoD_TempoFeed.AutoSize = true;
            this.PuntiForm_GruppoD_TempoFeed.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PuntiForm_GruppoD_TempoFeed.Name = "PuntiForm_GruppoD_TempoFeed";
            this.PuntiForm_GruppoD_TempoFeed.Text = "PuntiForm_GruppoD_TempoFeed";
            // 
            // PuntiForm_GruppoD_TempoFeed_NUD
            // 
            this.PuntiForm_GruppoD_TempoFeed_NUD.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoD_TempoFeed_NUD.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoD_TempoFeed_NUD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.PuntiForm_GruppoD_TempoFeed_NUD.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.PuntiForm_GruppoD_TempoFeed_NUD.Name = "PuntiForm_GruppoD_TempoFeed_NUD";
            this.PuntiForm_GruppoD_TempoFeed_NUD.Size = new System.Drawing.Size(120, 22);
            // 
            // PuntiForm_GruppoD_TempoReset
            // 
            this.PuntiForm_GruppoD_TempoReset.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoD_TempoReset.AutoSize = true;
            this.PuntiForm_GruppoD_TempoReset.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PuntiForm_GruppoD_TempoReset.Name = "PuntiForm_GruppoD_TempoReset";
            this.PuntiForm_GruppoD_TempoReset.Text = "PuntiForm_GruppoD_TempoReset";
            // 
            // PuntiForm_GruppoD_TempoReset_NUD
            // 
            this.PuntiForm_GruppoD_TempoReset_NUD.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoD_TempoReset_NUD.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoD_TempoReset_NUD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.PuntiForm_GruppoD_TempoReset_NUD.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.PuntiForm_GruppoD_TempoReset_NUD.Name = "PuntiForm_GruppoD_TempoReset_NUD";
            this.PuntiForm_GruppoD_TempoReset_NUD.Size = new System.Drawing.Size(120, 22);
            // 
            // PuntiForm_GruppoD_HoldOff
            // 
            this.PuntiForm_GruppoD_HoldOff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoD_HoldOff.AutoSize = true;
            this.PuntiForm_GruppoD_HoldOff.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PuntiForm_GruppoD_HoldOff.Name = "PuntiForm_GruppoD_HoldOff";
            this.PuntiForm_GruppoD_HoldOff.Text = "PuntiForm_GruppoD_HoldOff";
            // 
            // PuntiForm_GruppoD_HoldOff_NUD
            // 
            this.PuntiForm_GruppoD_HoldOff_NUD.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoD_HoldOff_NUD.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoD_HoldOff_NUD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.PuntiForm_GruppoD_HoldOff_NUD.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.PuntiForm_GruppoD_HoldOff_NUD.Name = "PuntiForm_GruppoD_HoldOff_NUD";
            this.PuntiForm_GruppoD_HoldOff_NUD.Size = new System.Drawing.Size(120, 22);
            // 
            // PuntiForm_GruppoD_ModoAcust
            // 
            this.PuntiForm_GruppoD_ModoAcust.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoD_ModoAcust.AutoSize = true;
            this.PuntiForm_GruppoD_ModoAcust.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PuntiForm_GruppoD_ModoAcust.Name = "PuntiForm_GruppoD_ModoAcust";
            this.PuntiForm_GruppoD_ModoAcust.Text = "PuntiForm_GruppoD_ModoAcust";
            // 
            // ModoAcust_CB
            // 
            // Dock fills the row: Mono keeps a combo at its first height when the theme font grows.
            this.ModoAcust_CB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ModoAcust_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModoAcust_CB.Margin = new System.Windows.Forms.Padding(4);
            this.ModoAcust_CB.Name = "ModoAcust_CB";
            // 
            // PuntiForm_GruppoD_ModOttica
            // 
            this.PuntiForm_GruppoD_ModOttica.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoD_ModOttica.AutoSize = true;
            this.PuntiForm_GruppoD_ModOttica.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PuntiForm_GruppoD_ModOttica.Name = "PuntiForm_GruppoD_ModOttica";
            this.PuntiForm_GruppoD_ModOttica.Text = "PuntiForm_GruppoD_ModOttica";
            // 
            // ModOttica_CB
            // 
            // Dock fills the row: Mono keeps a combo at its first height when the theme font grows.
            this.ModOttica_CB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ModOttica_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModOttica_CB.Margin = new System.Windows.Forms.Padding(4);
            this.ModOttica_CB.Name = "ModOttica_CB";
            // 
            // PuntiForm_GruppoD_Volume
            // 
            this.PuntiForm_GruppoD_Volume.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoD_Volume.AutoSize = true;
            this.PuntiForm_GruppoD_Volume.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PuntiForm_GruppoD_Volume.Name = "PuntiForm_GruppoD_Volume";
            this.PuntiForm_GruppoD_Volume.Text = "PuntiForm_GruppoD_Volume";
            // 
            // Volume_CB
            // 
            // Dock fills the row: Mono keeps a combo at its first height when the theme font grows.
            this.Volume_CB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Volume_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Volume_CB.Margin = new System.Windows.Forms.Padding(4);
            this.Volume_CB.Name = "Volume_CB";
            // 
            // Panel_Punto_03_ModuloUscita
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Panel_Punto_03_ModuloUscita";
            this.Size = new System.Drawing.Size(700, 560);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PuntiForm_GruppoD_TempoAtt_NUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PuntiForm_GruppoD_TempoFeed_NUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PuntiForm_GruppoD_TempoReset_NUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PuntiForm_GruppoD_HoldOff_NUD)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
