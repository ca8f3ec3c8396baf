using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

using SirFire3.GUI.Controls;
using SirFire3.Theme;

namespace SirFire3.GUI.Panels {
    public class Panel_Punti : UserControl {

        /// <summary>
        /// Panel and Container-related methods and properties ------------------------->
        /// </summary>
		#region variables

		public static readonly int rows = 14;
		public static readonly int cols = 11;

		#endregion variables

		#region properties

        private bool PanelReportVisible { get; set; }
		#endregion properties

        #region designer

        public Panel_Punti() {
            InitializeComponent();
            PanelReportVisible = false;
            PuntiShowTables_Btn.BackColor = SirFireTheme.ThemeColors.Yellow;
        }

        #region Components Declaration
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal Panel panel_PointConfiguration;
        internal Panel panel_PointSelection;
        internal TableLayoutPanel TableLayout;
        internal TableLayoutPanel tableLayoutPanel1;
        public ComboBoxNoScrollWheel Lines_CB;
        public Label PuntiForm_SelezioneLinea;
        public Label C01_Lbl;
        public Label C02_Lbl;
        public Label C03_Lbl;
        public Label C04_Lbl;
        public Label C05_Lbl;
        public Label C06_Lbl;
        public Label C07_Lbl;
        public Label C08_Lbl;
        public Label C09_Lbl;
        public Label C10_Lbl;
        public Label R00_Lbl;
        public Label R01_Lbl;
        public Label R02_Lbl;
        public Label R03_Lbl;
        public Label R04_Lbl;
        public Label R05_Lbl;
        public Label R06_Lbl;
        public Label R07_Lbl;
        public Label R08_Lbl;
        public Label R09_Lbl;
        public Label R10_Lbl;
        public Label R11_Lbl;
        public Label R12_Lbl;
        private PictureBox RightClick_Box;
        public Label LineeTab_LineEsclusa_Lbl;
        public Label LineeTab_LinePresente_Lbl;
        public Label LineeTab_LineAperta_Lbl;
        public Label Line_Details;
        private TableLayoutPanel tableLayoutPanel2;
        public Panel DaAssociare_Pnl;
        private TableLayoutPanel tableLayoutPanel3;
        public Panel AssociatoPiuZone_Pnl;
        private TableLayoutPanel tableLayoutPanel4;
        public Panel AssociatoAZona_Pnl;
        public Label Punti_DaAssociare;
        public Label Punti_AssociatoAPiuZone;
        public Label Punti_AssociatoAZona;
        private TableLayoutPanel tableLayoutPanel5;
        public Label Punti_Escluso;
        public Panel Escluso_Pnl;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tableLayoutPanel8;
        internal PanelAssociazioniPuntiReport panelAssociazioniPuntiReport1;
        internal Panel panelPuntiDetails;
        public Button PuntiShowTables_Btn;
        #endregion Components Declaration

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "components")]
		protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent() {
			this.TableLayout = new System.Windows.Forms.TableLayoutPanel();
			this.C01_Lbl = new System.Windows.Forms.Label();
			this.C03_Lbl = new System.Windows.Forms.Label();
			this.C04_Lbl = new System.Windows.Forms.Label();
			this.C05_Lbl = new System.Windows.Forms.Label();
			this.C06_Lbl = new System.Windows.Forms.Label();
			this.C07_Lbl = new System.Windows.Forms.Label();
			this.C08_Lbl = new System.Windows.Forms.Label();
			this.C09_Lbl = new System.Windows.Forms.Label();
			this.C10_Lbl = new System.Windows.Forms.Label();
			this.R00_Lbl = new System.Windows.Forms.Label();
			this.R01_Lbl = new System.Windows.Forms.Label();
			this.R02_Lbl = new System.Windows.Forms.Label();
			this.R03_Lbl = new System.Windows.Forms.Label();
			this.R04_Lbl = new System.Windows.Forms.Label();
			this.R05_Lbl = new System.Windows.Forms.Label();
			this.R06_Lbl = new System.Windows.Forms.Label();
			this.R07_Lbl = new System.Windows.Forms.Label();
			this.R08_Lbl = new System.Windows.Forms.Label();
			this.R09_Lbl = new System.Windows.Forms.Label();
			this.R10_Lbl = new System.Windows.Forms.Label();
			this.R11_Lbl = new System.Windows.Forms.Label();
			this.R12_Lbl = new System.Windows.Forms.Label();
			this.C02_Lbl = new System.Windows.Forms.Label();
			this.RightClick_Box = new System.Windows.Forms.PictureBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.Lines_CB = new SirFire3.GUI.Controls.ComboBoxNoScrollWheel();
			this.PuntiForm_SelezioneLinea = new System.Windows.Forms.Label();
			this.LineeTab_LineAperta_Lbl = new System.Windows.Forms.Label();
			this.LineeTab_LineEsclusa_Lbl = new System.Windows.Forms.Label();
			this.LineeTab_LinePresente_Lbl = new System.Windows.Forms.Label();
			this.Line_Details = new System.Windows.Forms.Label();
			this.panel_PointSelection = new System.Windows.Forms.Panel();
			this.panel_PointConfiguration = new System.Windows.Forms.Panel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.DaAssociare_Pnl = new System.Windows.Forms.Panel();
			this.Punti_DaAssociare = new System.Windows.Forms.Label();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.Punti_AssociatoAPiuZone = new System.Windows.Forms.Label();
			this.AssociatoPiuZone_Pnl = new System.Windows.Forms.Panel();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.Punti_AssociatoAZona = new System.Windows.Forms.Label();
			this.AssociatoAZona_Pnl = new System.Windows.Forms.Panel();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.Punti_Escluso = new System.Windows.Forms.Label();
			this.Escluso_Pnl = new System.Windows.Forms.Panel();
			this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			this.PuntiShowTables_Btn = new System.Windows.Forms.Button();
			this.panelPuntiDetails = new System.Windows.Forms.Panel();
			this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
			this.panelAssociazioniPuntiReport1 = new SirFire3.GUI.Panels.PanelAssociazioniPuntiReport();
			this.TableLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RightClick_Box)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			this.tableLayoutPanel6.SuspendLayout();
			this.panelPuntiDetails.SuspendLayout();
			this.tableLayoutPanel7.SuspendLayout();
			this.tableLayoutPanel8.SuspendLayout();
			this.SuspendLayout();
			// 
			// TableLayout
			// 
			this.TableLayout.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.TableLayout.ColumnCount = 11;
			this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
			this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.TableLayout.Controls.Add(this.C01_Lbl, 1, 0);
			this.TableLayout.Controls.Add(this.C03_Lbl, 3, 0);
			this.TableLayout.Controls.Add(this.C04_Lbl, 4, 0);
			this.TableLayout.Controls.Add(this.C05_Lbl, 5, 0);
			this.TableLayout.Controls.Add(this.C06_Lbl, 6, 0);
			this.TableLayout.Controls.Add(this.C07_Lbl, 7, 0);
			this.TableLayout.Controls.Add(this.C08_Lbl, 8, 0);
			this.TableLayout.Controls.Add(this.C09_Lbl, 9, 0);
			this.TableLayout.Controls.Add(this.C10_Lbl, 10, 0);
			this.TableLayout.Controls.Add(this.R00_Lbl, 0, 1);
			this.TableLayout.Controls.Add(this.R01_Lbl, 0, 2);
			this.TableLayout.Controls.Add(this.R02_Lbl, 0, 3);
			this.TableLayout.Controls.Add(this.R03_Lbl, 0, 4);
			this.TableLayout.Controls.Add(this.R04_Lbl, 0, 5);
			this.TableLayout.Controls.Add(this.R05_Lbl, 0, 6);
			this.TableLayout.Controls.Add(this.R06_Lbl, 0, 7);
			this.TableLayout.Controls.Add(this.R07_Lbl, 0, 8);
			this.TableLayout.Controls.Add(this.R08_Lbl, 0, 9);
			this.TableLayout.Controls.Add(this.R09_Lbl, 0, 10);
			this.TableLayout.Controls.Add(this.R10_Lbl, 0, 11);
			this.TableLayout.Controls.Add(this.R11_Lbl, 0, 12);
			this.TableLayout.Controls.Add(this.R12_Lbl, 0, 13);
			this.TableLayout.Controls.Add(this.C02_Lbl, 2, 0);
			this.TableLayout.Controls.Add(this.RightClick_Box, 0, 0);
			this.TableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TableLayout.Location = new System.Drawing.Point(4, 77);
			this.TableLayout.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.TableLayout.Name = "TableLayout";
			this.TableLayout.RowCount = 14;
			this.tableLayoutPanel7.SetRowSpan(this.TableLayout, 2);
			this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.14F));
			this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.14F));
			this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.14F));
			this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.14F));
			this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.14F));
			this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.14F));
			this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.14F));
			this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.14F));
			this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.14F));
			this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.14F));
			this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.14F));
			this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.14F));
			this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.14F));
			this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.14F));
			this.TableLayout.Size = new System.Drawing.Size(618, 547);
			this.TableLayout.TabIndex = 0;
			// 
			// C01_Lbl
			// 
			this.C01_Lbl.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.C01_Lbl.AutoSize = true;
			this.C01_Lbl.Location = new System.Drawing.Point(138, 16);
			this.C01_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.C01_Lbl.Name = "C01_Lbl";
			this.C01_Lbl.Size = new System.Drawing.Size(24, 17);
			this.C01_Lbl.TabIndex = 0;
			this.C01_Lbl.Text = "01";
			// 
			// C03_Lbl
			// 
			this.C03_Lbl.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.C03_Lbl.AutoSize = true;
			this.C03_Lbl.Location = new System.Drawing.Point(274, 16);
			this.C03_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.C03_Lbl.Name = "C03_Lbl";
			this.C03_Lbl.Size = new System.Drawing.Size(24, 17);
			this.C03_Lbl.TabIndex = 0;
			this.C03_Lbl.Text = "03";
			// 
			// C04_Lbl
			// 
			this.C04_Lbl.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.C04_Lbl.AutoSize = true;
			this.C04_Lbl.Location = new System.Drawing.Point(342, 16);
			this.C04_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.C04_Lbl.Name = "C04_Lbl";
			this.C04_Lbl.Size = new System.Drawing.Size(24, 17);
			this.C04_Lbl.TabIndex = 0;
			this.C04_Lbl.Text = "04";
			// 
			// C05_Lbl
			// 
			this.C05_Lbl.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.C05_Lbl.AutoSize = true;
			this.C05_Lbl.Location = new System.Drawing.Point(410, 16);
			this.C05_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.C05_Lbl.Name = "C05_Lbl";
			this.C05_Lbl.Size = new System.Drawing.Size(24, 17);
			this.C05_Lbl.TabIndex = 0;
			this.C05_Lbl.Text = "05";
			// 
			// C06_Lbl
			// 
			this.C06_Lbl.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.C06_Lbl.AutoSize = true;
			this.C06_Lbl.Location = new System.Drawing.Point(478, 16);
			this.C06_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.C06_Lbl.Name = "C06_Lbl";
			this.C06_Lbl.Size = new System.Drawing.Size(24, 17);
			this.C06_Lbl.TabIndex = 0;
			this.C06_Lbl.Text = "06";
			// 
			// C07_Lbl
			// 
			this.C07_Lbl.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.C07_Lbl.AutoSize = true;
			this.C07_Lbl.Location = new System.Drawing.Point(546, 16);
			this.C07_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.C07_Lbl.Name = "C07_Lbl";
			this.C07_Lbl.Size = new System.Drawing.Size(24, 17);
			this.C07_Lbl.TabIndex = 0;
			this.C07_Lbl.Text = "07";
			// 
			// C08_Lbl
			// 
			this.C08_Lbl.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.C08_Lbl.AutoSize = true;
			this.C08_Lbl.Location = new System.Drawing.Point(614, 16);
			this.C08_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.C08_Lbl.Name = "C08_Lbl";
			this.C08_Lbl.Size = new System.Drawing.Size(24, 17);
			this.C08_Lbl.TabIndex = 0;
			this.C08_Lbl.Text = "08";
			// 
			// C09_Lbl
			// 
			this.C09_Lbl.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.C09_Lbl.AutoSize = true;
			this.C09_Lbl.Location = new System.Drawing.Point(682, 16);
			this.C09_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.C09_Lbl.Name = "C09_Lbl";
			this.C09_Lbl.Size = new System.Drawing.Size(24, 17);
			this.C09_Lbl.TabIndex = 0;
			this.C09_Lbl.Text = "09";
			// 
			// C10_Lbl
			// 
			this.C10_Lbl.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.C10_Lbl.AutoSize = true;
			this.C10_Lbl.Location = new System.Drawing.Point(750, 16);
			this.C10_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.C10_Lbl.Name = "C10_Lbl";
			this.C10_Lbl.Size = new System.Drawing.Size(24, 17);
			this.C10_Lbl.TabIndex = 0;
			this.C10_Lbl.Text = "10";
			// 
			// R00_Lbl
			// 
			this.R00_Lbl.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.R00_Lbl.AutoSize = true;
			this.R00_Lbl.Location = new System.Drawing.Point(36, 65);
			this.R00_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.R00_Lbl.Name = "R00_Lbl";
			this.R00_Lbl.Size = new System.Drawing.Size(45, 17);
			this.R00_Lbl.TabIndex = 0;
			this.R00_Lbl.Text = "01-10";
			// 
			// R01_Lbl
			// 
			this.R01_Lbl.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.R01_Lbl.AutoSize = true;
			this.R01_Lbl.Location = new System.Drawing.Point(36, 114);
			this.R01_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.R01_Lbl.Name = "R01_Lbl";
			this.R01_Lbl.Size = new System.Drawing.Size(45, 17);
			this.R01_Lbl.TabIndex = 0;
			this.R01_Lbl.Text = "11-20";
			// 
			// R02_Lbl
			// 
			this.R02_Lbl.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.R02_Lbl.AutoSize = true;
			this.R02_Lbl.Location = new System.Drawing.Point(36, 163);
			this.R02_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.R02_Lbl.Name = "R02_Lbl";
			this.R02_Lbl.Size = new System.Drawing.Size(45, 17);
			this.R02_Lbl.TabIndex = 0;
			this.R02_Lbl.Text = "21-30";
			// 
			// R03_Lbl
			// 
			this.R03_Lbl.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.R03_Lbl.AutoSize = true;
			this.R03_Lbl.Location = new System.Drawing.Point(36, 212);
			this.R03_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.R03_Lbl.Name = "R03_Lbl";
			this.R03_Lbl.Size = new System.Drawing.Size(45, 17);
			this.R03_Lbl.TabIndex = 0;
			this.R03_Lbl.Text = "31-40";
			// 
			// R04_Lbl
			// 
			this.R04_Lbl.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.R04_Lbl.AutoSize = true;
			this.R04_Lbl.Location = new System.Drawing.Point(36, 261);
			this.R04_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.R04_Lbl.Name = "R04_Lbl";
			this.R04_Lbl.Size = new System.Drawing.Size(45, 17);
			this.R04_Lbl.TabIndex = 0;
			this.R04_Lbl.Text = "41-50";
			// 
			// R05_Lbl
			// 
			this.R05_Lbl.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.R05_Lbl.AutoSize = true;
			this.R05_Lbl.Location = new System.Drawing.Point(36, 310);
			this.R05_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.R05_Lbl.Name = "R05_Lbl";
			this.R05_Lbl.Size = new System.Drawing.Size(45, 17);
			this.R05_Lbl.TabIndex = 0;
			this.R05_Lbl.Text = "51-60";
			// 
			// R06_Lbl
			// 
			this.R06_Lbl.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.R06_Lbl.AutoSize = true;
			this.R06_Lbl.Location = new System.Drawing.Point(36, 359);
			this.R06_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.R06_Lbl.Name = "R06_Lbl";
			this.R06_Lbl.Size = new System.Drawing.Size(45, 17);
			this.R06_Lbl.TabIndex = 0;
			this.R06_Lbl.Text = "61-70";
			// 
			// R07_Lbl
			// 
			this.R07_Lbl.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.R07_Lbl.AutoSize = true;
			this.R07_Lbl.Location = new System.Drawing.Point(36, 408);
			this.R07_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.R07_Lbl.Name = "R07_Lbl";
			this.R07_Lbl.Size = new System.Drawing.Size(45, 17);
			this.R07_Lbl.TabIndex = 0;
			this.R07_Lbl.Text = "71-80";
			// 
			// R08_Lbl
			// 
			this.R08_Lbl.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.R08_Lbl.AutoSize = true;
			this.R08_Lbl.Location = new System.Drawing.Point(36, 457);
			this.R08_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.R08_Lbl.Name = "R08_Lbl";
			this.R08_Lbl.Size = new System.Drawing.Size(45, 17);
			this.R08_Lbl.TabIndex = 0;
			this.R08_Lbl.Text = "81-90";
			// 
			// R09_Lbl
			// 
			this.R09_Lbl.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.R09_Lbl.AutoSize = true;
			this.R09_Lbl.Location = new System.Drawing.Point(32, 506);
			this.R09_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.R09_Lbl.Name = "R09_Lbl";
			this.R09_Lbl.Size = new System.Drawing.Size(53, 17);
			this.R09_Lbl.TabIndex = 0;
			this.R09_Lbl.Text = "91-100";
			// 
			// R10_Lbl
			// 
			this.R10_Lbl.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.R10_Lbl.AutoSize = true;
			this.R10_Lbl.Location = new System.Drawing.Point(28, 555);
			this.R10_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.R10_Lbl.Name = "R10_Lbl";
			this.R10_Lbl.Size = new System.Drawing.Size(61, 17);
			this.R10_Lbl.TabIndex = 0;
			this.R10_Lbl.Text = "101-110";
			// 
			// R11_Lbl
			// 
			this.R11_Lbl.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.R11_Lbl.AutoSize = true;
			this.R11_Lbl.Location = new System.Drawing.Point(28, 604);
			this.R11_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.R11_Lbl.Name = "R11_Lbl";
			this.R11_Lbl.Size = new System.Drawing.Size(61, 17);
			this.R11_Lbl.TabIndex = 0;
			this.R11_Lbl.Text = "111-120";
			// 
			// R12_Lbl
			// 
			this.R12_Lbl.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.R12_Lbl.AutoSize = true;
			this.R12_Lbl.Location = new System.Drawing.Point(28, 658);
			this.R12_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.R12_Lbl.Name = "R12_Lbl";
			this.R12_Lbl.Size = new System.Drawing.Size(61, 17);
			this.R12_Lbl.TabIndex = 0;
			this.R12_Lbl.Text = "121-128";
			// 
			// C02_Lbl
			// 
			this.C02_Lbl.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.C02_Lbl.AutoSize = true;
			this.C02_Lbl.Location = new System.Drawing.Point(206, 16);
			this.C02_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.C02_Lbl.Name = "C02_Lbl";
			this.C02_Lbl.Size = new System.Drawing.Size(24, 17);
			this.C02_Lbl.TabIndex = 0;
			this.C02_Lbl.Text = "02";
			// 
			// RightClick_Box
			// 
			this.RightClick_Box.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.RightClick_Box.Location = new System.Drawing.Point(30, 5);
			this.RightClick_Box.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.RightClick_Box.Name = "RightClick_Box";
			this.RightClick_Box.Size = new System.Drawing.Size(56, 39);
			this.RightClick_Box.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.RightClick_Box.TabIndex = 1;
			this.RightClick_Box.TabStop = false;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 6;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel1.Controls.Add(this.Lines_CB, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.PuntiForm_SelezioneLinea, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.LineeTab_LineAperta_Lbl, 5, 0);
			this.tableLayoutPanel1.Controls.Add(this.LineeTab_LineEsclusa_Lbl, 4, 0);
			this.tableLayoutPanel1.Controls.Add(this.LineeTab_LinePresente_Lbl, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.Line_Details, 2, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 0);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(835, 77);
			this.tableLayoutPanel1.TabIndex = 8;
			// 
			// Lines_CB
			// 
			this.Lines_CB.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Lines_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Lines_CB.FormattingEnabled = true;
			this.Lines_CB.Location = new System.Drawing.Point(127, 26);
			this.Lines_CB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.Lines_CB.Name = "Lines_CB";
			this.Lines_CB.Size = new System.Drawing.Size(51, 24);
			this.Lines_CB.TabIndex = 2;
			// 
			// PuntiForm_SelezioneLinea
			// 
			this.PuntiForm_SelezioneLinea.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.PuntiForm_SelezioneLinea.AutoSize = true;
			this.PuntiForm_SelezioneLinea.Location = new System.Drawing.Point(4, 21);
			this.PuntiForm_SelezioneLinea.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.PuntiForm_SelezioneLinea.Name = "PuntiForm_SelezioneLinea";
			this.PuntiForm_SelezioneLinea.Size = new System.Drawing.Size(115, 34);
			this.PuntiForm_SelezioneLinea.TabIndex = 0;
			this.PuntiForm_SelezioneLinea.Text = "PuntiForm_SelezioneLinea_GB";
			// 
			// LineeTab_LineAperta_Lbl
			// 
			this.LineeTab_LineAperta_Lbl.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LineeTab_LineAperta_Lbl.AutoSize = true;
			this.LineeTab_LineAperta_Lbl.Location = new System.Drawing.Point(719, 21);
			this.LineeTab_LineAperta_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LineeTab_LineAperta_Lbl.Name = "LineeTab_LineAperta_Lbl";
			this.LineeTab_LineAperta_Lbl.Size = new System.Drawing.Size(112, 34);
			this.LineeTab_LineAperta_Lbl.TabIndex = 5;
			this.LineeTab_LineAperta_Lbl.Text = "LineeTab_LineAperta_Lbl";
			// 
			// LineeTab_LineEsclusa_Lbl
			// 
			this.LineeTab_LineEsclusa_Lbl.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.LineeTab_LineEsclusa_Lbl.AutoSize = true;
			this.LineeTab_LineEsclusa_Lbl.Location = new System.Drawing.Point(592, 21);
			this.LineeTab_LineEsclusa_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LineeTab_LineEsclusa_Lbl.Name = "LineeTab_LineEsclusa_Lbl";
			this.LineeTab_LineEsclusa_Lbl.Size = new System.Drawing.Size(119, 34);
			this.LineeTab_LineEsclusa_Lbl.TabIndex = 3;
			this.LineeTab_LineEsclusa_Lbl.Text = "LineeTab_LineEsclusa_Lbl";
			// 
			// LineeTab_LinePresente_Lbl
			// 
			this.LineeTab_LinePresente_Lbl.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.LineeTab_LinePresente_Lbl.AutoSize = true;
			this.LineeTab_LinePresente_Lbl.Location = new System.Drawing.Point(477, 21);
			this.LineeTab_LinePresente_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LineeTab_LinePresente_Lbl.Name = "LineeTab_LinePresente_Lbl";
			this.LineeTab_LinePresente_Lbl.Size = new System.Drawing.Size(103, 34);
			this.LineeTab_LinePresente_Lbl.TabIndex = 4;
			this.LineeTab_LinePresente_Lbl.Text = "LineeTab_LinePresente_Lbl";
			// 
			// Line_Details
			// 
			this.Line_Details.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Line_Details.AutoSize = true;
			this.Line_Details.Location = new System.Drawing.Point(196, 30);
			this.Line_Details.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Line_Details.Name = "Line_Details";
			this.Line_Details.Size = new System.Drawing.Size(86, 17);
			this.Line_Details.TabIndex = 6;
			this.Line_Details.Text = "Line_Details";
			// 
			// panel_PointSelection
			// 
			this.panel_PointSelection.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_PointSelection.Location = new System.Drawing.Point(843, 0);
			this.panel_PointSelection.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.panel_PointSelection.Name = "panel_PointSelection";
			this.tableLayoutPanel7.SetRowSpan(this.panel_PointSelection, 2);
			this.panel_PointSelection.Size = new System.Drawing.Size(455, 136);
			this.panel_PointSelection.TabIndex = 11;
			// 
			// panel_PointConfiguration
			// 
			this.panel_PointConfiguration.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel_PointConfiguration.Location = new System.Drawing.Point(843, 136);
			this.panel_PointConfiguration.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.panel_PointConfiguration.Name = "panel_PointConfiguration";
			this.tableLayoutPanel7.SetRowSpan(this.panel_PointConfiguration, 2);
			this.panel_PointConfiguration.Size = new System.Drawing.Size(455, 720);
			this.panel_PointConfiguration.TabIndex = 12;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.Controls.Add(this.DaAssociare_Pnl, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.Punti_DaAssociare, 1, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(83, 0);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 4);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(333, 29);
			this.tableLayoutPanel2.TabIndex = 14;
			// 
			// DaAssociare_Pnl
			// 
			this.DaAssociare_Pnl.Location = new System.Drawing.Point(4, 4);
			this.DaAssociare_Pnl.Margin = new System.Windows.Forms.Padding(4);
			this.DaAssociare_Pnl.Name = "DaAssociare_Pnl";
			this.DaAssociare_Pnl.Size = new System.Drawing.Size(40, 18);
			this.DaAssociare_Pnl.TabIndex = 0;
			// 
			// Punti_DaAssociare
			// 
			this.Punti_DaAssociare.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Punti_DaAssociare.AutoSize = true;
			this.Punti_DaAssociare.Location = new System.Drawing.Point(71, 6);
			this.Punti_DaAssociare.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Punti_DaAssociare.Name = "Punti_DaAssociare";
			this.Punti_DaAssociare.Size = new System.Drawing.Size(128, 17);
			this.Punti_DaAssociare.TabIndex = 1;
			this.Punti_DaAssociare.Text = "Punti_DaAssociare";
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel3.Controls.Add(this.Punti_AssociatoAPiuZone, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.AssociatoPiuZone_Pnl, 0, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(424, 0);
			this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 4);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(393, 29);
			this.tableLayoutPanel3.TabIndex = 14;
			// 
			// Punti_AssociatoAPiuZone
			// 
			this.Punti_AssociatoAPiuZone.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Punti_AssociatoAPiuZone.AutoSize = true;
			this.Punti_AssociatoAPiuZone.Location = new System.Drawing.Point(71, 6);
			this.Punti_AssociatoAPiuZone.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Punti_AssociatoAPiuZone.Name = "Punti_AssociatoAPiuZone";
			this.Punti_AssociatoAPiuZone.Size = new System.Drawing.Size(171, 17);
			this.Punti_AssociatoAPiuZone.TabIndex = 2;
			this.Punti_AssociatoAPiuZone.Text = "Punti_AssociatoAPiuZone";
			// 
			// AssociatoPiuZone_Pnl
			// 
			this.AssociatoPiuZone_Pnl.Location = new System.Drawing.Point(4, 4);
			this.AssociatoPiuZone_Pnl.Margin = new System.Windows.Forms.Padding(4);
			this.AssociatoPiuZone_Pnl.Name = "AssociatoPiuZone_Pnl";
			this.AssociatoPiuZone_Pnl.Size = new System.Drawing.Size(40, 18);
			this.AssociatoPiuZone_Pnl.TabIndex = 0;
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.ColumnCount = 2;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel4.Controls.Add(this.Punti_AssociatoAZona, 1, 0);
			this.tableLayoutPanel4.Controls.Add(this.AssociatoAZona_Pnl, 0, 0);
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel4.Location = new System.Drawing.Point(83, 33);
			this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 4);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 1;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(333, 29);
			this.tableLayoutPanel4.TabIndex = 14;
			// 
			// Punti_AssociatoAZona
			// 
			this.Punti_AssociatoAZona.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Punti_AssociatoAZona.AutoSize = true;
			this.Punti_AssociatoAZona.Location = new System.Drawing.Point(71, 6);
			this.Punti_AssociatoAZona.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Punti_AssociatoAZona.Name = "Punti_AssociatoAZona";
			this.Punti_AssociatoAZona.Size = new System.Drawing.Size(151, 17);
			this.Punti_AssociatoAZona.TabIndex = 2;
			this.Punti_AssociatoAZona.Text = "Punti_AssociatoAZona";
			// 
			// AssociatoAZona_Pnl
			// 
			this.AssociatoAZona_Pnl.Location = new System.Drawing.Point(4, 4);
			this.AssociatoAZona_Pnl.Margin = new System.Windows.Forms.Padding(4);
			this.AssociatoAZona_Pnl.Name = "AssociatoAZona_Pnl";
			this.AssociatoAZona_Pnl.Size = new System.Drawing.Size(40, 20);
			this.AssociatoAZona_Pnl.TabIndex = 0;
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.ColumnCount = 2;
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel5.Controls.Add(this.Punti_Escluso, 1, 0);
			this.tableLayoutPanel5.Controls.Add(this.Escluso_Pnl, 0, 0);
			this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel5.Location = new System.Drawing.Point(424, 33);
			this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 4);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.RowCount = 1;
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.Size = new System.Drawing.Size(393, 29);
			this.tableLayoutPanel5.TabIndex = 14;
			// 
			// Punti_Escluso
			// 
			this.Punti_Escluso.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Punti_Escluso.AutoSize = true;
			this.Punti_Escluso.Location = new System.Drawing.Point(71, 6);
			this.Punti_Escluso.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Punti_Escluso.Name = "Punti_Escluso";
			this.Punti_Escluso.Size = new System.Drawing.Size(97, 17);
			this.Punti_Escluso.TabIndex = 2;
			this.Punti_Escluso.Text = "Punti_Escluso";
			// 
			// Escluso_Pnl
			// 
			this.Escluso_Pnl.Location = new System.Drawing.Point(4, 4);
			this.Escluso_Pnl.Margin = new System.Windows.Forms.Padding(4);
			this.Escluso_Pnl.Name = "Escluso_Pnl";
			this.Escluso_Pnl.Size = new System.Drawing.Size(40, 20);
			this.Escluso_Pnl.TabIndex = 0;
			// 
			// tableLayoutPanel6
			// 
			this.tableLayoutPanel6.ColumnCount = 2;
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 97F));
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3F));
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel6.Controls.Add(this.PuntiShowTables_Btn, 1, 0);
			this.tableLayoutPanel6.Controls.Add(this.panelPuntiDetails, 0, 0);
			this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			this.tableLayoutPanel6.RowCount = 1;
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 860F));
			this.tableLayoutPanel6.Size = new System.Drawing.Size(1343, 860);
			this.tableLayoutPanel6.TabIndex = 16;
			// 
			// PuntiShowTables_Btn
			// 
			this.PuntiShowTables_Btn.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.PuntiShowTables_Btn.AutoSize = true;
			this.PuntiShowTables_Btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PuntiShowTables_Btn.Location = new System.Drawing.Point(1307, 224);
			this.PuntiShowTables_Btn.Margin = new System.Windows.Forms.Padding(4, 120, 4, 4);
			this.PuntiShowTables_Btn.MaximumSize = new System.Drawing.Size(31, 0);
			this.PuntiShowTables_Btn.MinimumSize = new System.Drawing.Size(0, 528);
			this.PuntiShowTables_Btn.Name = "PuntiShowTables_Btn";
			this.PuntiShowTables_Btn.Size = new System.Drawing.Size(31, 528);
			this.PuntiShowTables_Btn.TabIndex = 9;
			this.PuntiShowTables_Btn.Tag = "SmallText";
			this.PuntiShowTables_Btn.Text = "L\r\ni\r\ns\r\nt\r\na\r\n\r\nA\r\ns\r\ns\r\no\r\nc\r\ni\r\na\r\nz\r\ni\r\no\r\nn\r\ni" +
    "";
			this.PuntiShowTables_Btn.UseVisualStyleBackColor = true;
			// 
			// panelPuntiDetails
			// 
			this.panelPuntiDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelPuntiDetails.AutoSize = true;
			this.panelPuntiDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelPuntiDetails.Controls.Add(this.tableLayoutPanel7);
			this.panelPuntiDetails.Controls.Add(this.panelAssociazioniPuntiReport1);
			this.panelPuntiDetails.Location = new System.Drawing.Point(0, 0);
			this.panelPuntiDetails.Margin = new System.Windows.Forms.Padding(0);
			this.panelPuntiDetails.Name = "panelPuntiDetails";
			this.panelPuntiDetails.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.panelPuntiDetails.Size = new System.Drawing.Size(1302, 860);
			this.panelPuntiDetails.TabIndex = 10;
			// 
			// tableLayoutPanel7
			// 
			this.tableLayoutPanel7.ColumnCount = 2;
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38F));
			this.tableLayoutPanel7.Controls.Add(this.panel_PointSelection, 1, 0);
			this.tableLayoutPanel7.Controls.Add(this.panel_PointConfiguration, 1, 2);
			this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel1, 0, 0);
			this.tableLayoutPanel7.Controls.Add(this.TableLayout, 0, 1);
			this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel8, 0, 3);
			this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel7.Location = new System.Drawing.Point(2, 2);
			this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.tableLayoutPanel7.Name = "tableLayoutPanel7";
			this.tableLayoutPanel7.RowCount = 4;
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 96F));
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.tableLayoutPanel7.Size = new System.Drawing.Size(1298, 856);
			this.tableLayoutPanel7.TabIndex = 0;
			// 
			// tableLayoutPanel8
			// 
			this.tableLayoutPanel8.ColumnCount = 2;
			this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel3, 1, 0);
			this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel4, 0, 1);
			this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel5, 1, 1);
			this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel2, 0, 0);
			this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 788);
			this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tableLayoutPanel8.Name = "tableLayoutPanel8";
			this.tableLayoutPanel8.RowCount = 2;
			this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel8.Size = new System.Drawing.Size(837, 66);
			this.tableLayoutPanel8.TabIndex = 13;
			// 
			// panelAssociazioniPuntiReport1
			// 
			this.panelAssociazioniPuntiReport1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelAssociazioniPuntiReport1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelAssociazioniPuntiReport1.Location = new System.Drawing.Point(2, 2);
			this.panelAssociazioniPuntiReport1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.panelAssociazioniPuntiReport1.Name = "panelAssociazioniPuntiReport1";
			this.panelAssociazioniPuntiReport1.Size = new System.Drawing.Size(1293, 856);
			this.panelAssociazioniPuntiReport1.TabIndex = 0;
			this.panelAssociazioniPuntiReport1.Visible = false;
			// 
			// Panel_Punti
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel6);
			this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.Name = "Panel_Punti";
			this.Size = new System.Drawing.Size(1343, 860);
			this.TableLayout.ResumeLayout(false);
			this.TableLayout.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.RightClick_Box)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel5.PerformLayout();
			this.tableLayoutPanel6.ResumeLayout(false);
			this.tableLayoutPanel6.PerformLayout();
			this.panelPuntiDetails.ResumeLayout(false);
			this.tableLayoutPanel7.ResumeLayout(false);
			this.tableLayoutPanel8.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion Windows Form Designer generated code

		#endregion designer
	}
}
