namespace SirFire3.GUI.Panels
{
    partial class Panel_Centrale_Generale
    {
        public System.Windows.Forms.CheckBox CentraleGenerale_CheckBeep_CB;
        public System.Windows.Forms.CheckBox CentraleGenerale_CheckPwd_CB;
        public Controls.ComboBoxNoScrollWheel CentraleGenerale_Lingua_CB;
        public System.Windows.Forms.Label CentraleGenerale_CheckBeep;
        public System.Windows.Forms.Label CentraleGenerale_CheckPrinter;
        public System.Windows.Forms.Label CentraleGenerale_CheckPwd;
        public System.Windows.Forms.Label CentraleGenerale_Descrizione;
        public System.Windows.Forms.Label CentraleGenerale_Indirizzo;
        public System.Windows.Forms.Label CentraleGenerale_Lingua;
        public System.Windows.Forms.Label CentraleGenerale_Pwd01;
        public System.Windows.Forms.Label CentraleGenerale_Pwd02;
        public System.Windows.Forms.Label CentraleGenerale_Pwd03;
        public System.Windows.Forms.Label CentraleGenerale_Pwd04;
        public System.Windows.Forms.Label CentraleGenerale_Pwd06;
        public System.Windows.Forms.Label CentraleGenerale_Pwd07;
        public System.Windows.Forms.Label CentraleGenerale_Pwd08;
        public System.Windows.Forms.Label CentraleGenerale_Pwd09;
        public System.Windows.Forms.Label CentraleGenerale_TempoHotel;
        public System.Windows.Forms.Label CentraleGenerale_TempoVerAllarme;
        public Controls.NumericUpDownNoScrollWheel CentraleGenerale_Indirizzo_NUD;
        public Controls.NumericUpDownNoScrollWheel CentraleGenerale_TempoHotel_NUD;
        public Controls.NumericUpDownNoScrollWheel CentraleGenerale_TempoVerAllarme_NUD;
        internal System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        public Controls.TextBoxNoSpecialChars CentraleGenerale_Descrizione_TB;
        public TextBoxOnlyNumbers CentraleGenerale_Pwd01_TB;
        public TextBoxOnlyNumbers CentraleGenerale_Pwd02_TB;
        public TextBoxOnlyNumbers CentraleGenerale_Pwd03_TB;
        public TextBoxOnlyNumbers CentraleGenerale_Pwd04_TB;
        public TextBoxOnlyNumbers CentraleGenerale_Pwd06_TB;
        public TextBoxOnlyNumbers CentraleGenerale_Pwd07_TB;
        public TextBoxOnlyNumbers CentraleGenerale_Pwd08_TB;
        public TextBoxOnlyNumbers CentraleGenerale_Pwd09_TB;
        public Controls.ComboBoxNoScrollWheel Printer_CB;
        public System.Windows.Forms.Label FirmwareVersion;
        public System.Windows.Forms.Label FirmwareVersion_Lbl;
        public Controls.ComboBoxNoScrollWheel IPComm_CB;
        public System.Windows.Forms.Label CentraleGenerale_CheckIPComm;
        public Controls.ComboBoxNoScrollWheel LTEComm_CB;
        public System.Windows.Forms.Label CentraleGenerale_Pwd10;
        public TextBoxOnlyNumbers CentraleGenerale_Pwd10_TB;
        public System.Windows.Forms.Label CentraleGenerale_Pwd05;
        public TextBoxOnlyNumbers CentraleGenerale_Pwd05_TB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public System.Windows.Forms.CheckBox ExcludComE_CB;
        public System.Windows.Forms.CheckBox ExcludComJ_CB;
        public System.Windows.Forms.Label ExcludComJ_lbl;
        public System.Windows.Forms.Label ExcludComE_lbl;
        public System.Windows.Forms.Label CentraleGenerale_CheckLTEComm;

        private void InitializeComponent()
        {
            this.CentraleGenerale_Descrizione = new System.Windows.Forms.Label();
            this.CentraleGenerale_Lingua = new System.Windows.Forms.Label();
            this.CentraleGenerale_Indirizzo = new System.Windows.Forms.Label();
            this.CentraleGenerale_TempoVerAllarme = new System.Windows.Forms.Label();
            this.CentraleGenerale_CheckPwd_CB = new System.Windows.Forms.CheckBox();
            this.CentraleGenerale_CheckBeep_CB = new System.Windows.Forms.CheckBox();
            this.CentraleGenerale_Pwd09 = new System.Windows.Forms.Label();
            this.CentraleGenerale_Pwd08 = new System.Windows.Forms.Label();
            this.CentraleGenerale_Pwd07 = new System.Windows.Forms.Label();
            this.CentraleGenerale_Pwd06 = new System.Windows.Forms.Label();
            this.CentraleGenerale_Pwd04 = new System.Windows.Forms.Label();
            this.CentraleGenerale_Pwd03 = new System.Windows.Forms.Label();
            this.CentraleGenerale_Pwd02 = new System.Windows.Forms.Label();
            this.CentraleGenerale_Pwd01 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ExcludComJ_lbl = new System.Windows.Forms.Label();
            this.ExcludComE_lbl = new System.Windows.Forms.Label();
            this.CentraleGenerale_CheckLTEComm = new System.Windows.Forms.Label();
            this.IPComm_CB = new Controls.ComboBoxNoScrollWheel();
            this.Printer_CB = new Controls.ComboBoxNoScrollWheel();
            this.CentraleGenerale_CheckPrinter = new System.Windows.Forms.Label();
            this.CentraleGenerale_CheckPwd = new System.Windows.Forms.Label();
            this.CentraleGenerale_TempoHotel_NUD = new Controls.NumericUpDownNoScrollWheel();
            this.CentraleGenerale_TempoHotel = new System.Windows.Forms.Label();
            this.CentraleGenerale_CheckBeep = new System.Windows.Forms.Label();
            this.CentraleGenerale_TempoVerAllarme_NUD = new Controls.NumericUpDownNoScrollWheel();
            this.FirmwareVersion = new System.Windows.Forms.Label();
            this.CentraleGenerale_Descrizione_TB = new Controls.TextBoxNoSpecialChars();
            this.CentraleGenerale_Lingua_CB = new Controls.ComboBoxNoScrollWheel();
            this.CentraleGenerale_Indirizzo_NUD = new Controls.NumericUpDownNoScrollWheel();
            this.FirmwareVersion_Lbl = new System.Windows.Forms.Label();
            this.CentraleGenerale_CheckIPComm = new System.Windows.Forms.Label();
            this.LTEComm_CB = new Controls.ComboBoxNoScrollWheel();
            this.ExcludComJ_CB = new System.Windows.Forms.CheckBox();
            this.ExcludComE_CB = new System.Windows.Forms.CheckBox();
            this.CentraleGenerale_Pwd05 = new System.Windows.Forms.Label();
            this.CentraleGenerale_Pwd10 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.CentraleGenerale_Pwd01_TB = new TextBoxOnlyNumbers();
            this.CentraleGenerale_Pwd06_TB = new TextBoxOnlyNumbers();
            this.CentraleGenerale_Pwd02_TB = new TextBoxOnlyNumbers();
            this.CentraleGenerale_Pwd07_TB = new TextBoxOnlyNumbers();
            this.CentraleGenerale_Pwd03_TB = new TextBoxOnlyNumbers();
            this.CentraleGenerale_Pwd08_TB = new TextBoxOnlyNumbers();
            this.CentraleGenerale_Pwd04_TB = new TextBoxOnlyNumbers();
            this.CentraleGenerale_Pwd09_TB = new TextBoxOnlyNumbers();
            this.CentraleGenerale_Pwd05_TB = new TextBoxOnlyNumbers();
            this.CentraleGenerale_Pwd10_TB = new TextBoxOnlyNumbers();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CentraleGenerale_TempoHotel_NUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CentraleGenerale_TempoVerAllarme_NUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CentraleGenerale_Indirizzo_NUD)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();

            this.CentraleGenerale_Descrizione.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Descrizione.AutoSize = true;
            this.CentraleGenerale_Descrizione.Location = new System.Drawing.Point(3, 8);
            this.CentraleGenerale_Descrizione.Name = "CentraleGenerale_Descrizione";
            this.CentraleGenerale_Descrizione.Size = new System.Drawing.Size(202, 17);
            this.CentraleGenerale_Descrizione.TabIndex = 2;
            this.CentraleGenerale_Descrizione.Text = "CentraleGenerale_Descrizione";

            this.CentraleGenerale_Lingua.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Lingua.AutoSize = true;
            this.CentraleGenerale_Lingua.Location = new System.Drawing.Point(3, 41);
            this.CentraleGenerale_Lingua.Name = "CentraleGenerale_Lingua";
            this.CentraleGenerale_Lingua.Size = new System.Drawing.Size(171, 17);
            this.CentraleGenerale_Lingua.TabIndex = 3;
            this.CentraleGenerale_Lingua.Text = "CentraleGenerale_Lingua";

            this.CentraleGenerale_Indirizzo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Indirizzo.AutoSize = true;
            this.CentraleGenerale_Indirizzo.Location = new System.Drawing.Point(3, 75);
            this.CentraleGenerale_Indirizzo.Name = "CentraleGenerale_Indirizzo";
            this.CentraleGenerale_Indirizzo.Size = new System.Drawing.Size(180, 17);
            this.CentraleGenerale_Indirizzo.TabIndex = 5;
            this.CentraleGenerale_Indirizzo.Text = "CentraleGenerale_Indirizzo";

            this.CentraleGenerale_TempoVerAllarme.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_TempoVerAllarme.AutoSize = true;
            this.CentraleGenerale_TempoVerAllarme.Location = new System.Drawing.Point(3, 141);
            this.CentraleGenerale_TempoVerAllarme.Name = "CentraleGenerale_TempoVerAllarme";
            this.CentraleGenerale_TempoVerAllarme.Size = new System.Drawing.Size(241, 17);
            this.CentraleGenerale_TempoVerAllarme.TabIndex = 12;
            this.CentraleGenerale_TempoVerAllarme.Text = "CentraleGenerale_TempoVerAllarme";

            this.CentraleGenerale_CheckPwd_CB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_CheckPwd_CB.AutoSize = true;
            this.CentraleGenerale_CheckPwd_CB.Location = new System.Drawing.Point(279, 240);
            this.CentraleGenerale_CheckPwd_CB.Name = "CentraleGenerale_CheckPwd_CB";
            this.CentraleGenerale_CheckPwd_CB.Size = new System.Drawing.Size(18, 17);
            this.CentraleGenerale_CheckPwd_CB.TabIndex = 7;
            this.CentraleGenerale_CheckPwd_CB.UseVisualStyleBackColor = true;

            this.CentraleGenerale_CheckBeep_CB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_CheckBeep_CB.AutoSize = true;
            this.CentraleGenerale_CheckBeep_CB.Location = new System.Drawing.Point(279, 207);
            this.CentraleGenerale_CheckBeep_CB.Name = "CentraleGenerale_CheckBeep_CB";
            this.CentraleGenerale_CheckBeep_CB.Size = new System.Drawing.Size(18, 17);
            this.CentraleGenerale_CheckBeep_CB.TabIndex = 6;
            this.CentraleGenerale_CheckBeep_CB.UseVisualStyleBackColor = true;

            this.CentraleGenerale_Pwd09.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Pwd09.AutoSize = true;
            this.CentraleGenerale_Pwd09.Location = new System.Drawing.Point(449, 107);
            this.CentraleGenerale_Pwd09.Name = "CentraleGenerale_Pwd09";
            this.CentraleGenerale_Pwd09.Size = new System.Drawing.Size(170, 17);
            this.CentraleGenerale_Pwd09.TabIndex = 7;
            this.CentraleGenerale_Pwd09.Text = "CentraleGenerale_Pwd09";

            this.CentraleGenerale_Pwd08.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Pwd08.AutoSize = true;
            this.CentraleGenerale_Pwd08.Location = new System.Drawing.Point(449, 74);
            this.CentraleGenerale_Pwd08.Name = "CentraleGenerale_Pwd08";
            this.CentraleGenerale_Pwd08.Size = new System.Drawing.Size(170, 17);
            this.CentraleGenerale_Pwd08.TabIndex = 6;
            this.CentraleGenerale_Pwd08.Text = "CentraleGenerale_Pwd08";

            this.CentraleGenerale_Pwd07.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Pwd07.AutoSize = true;
            this.CentraleGenerale_Pwd07.Location = new System.Drawing.Point(449, 41);
            this.CentraleGenerale_Pwd07.Name = "CentraleGenerale_Pwd07";
            this.CentraleGenerale_Pwd07.Size = new System.Drawing.Size(170, 17);
            this.CentraleGenerale_Pwd07.TabIndex = 5;
            this.CentraleGenerale_Pwd07.Text = "CentraleGenerale_Pwd07";

            this.CentraleGenerale_Pwd06.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Pwd06.AutoSize = true;
            this.CentraleGenerale_Pwd06.Location = new System.Drawing.Point(449, 8);
            this.CentraleGenerale_Pwd06.Name = "CentraleGenerale_Pwd06";
            this.CentraleGenerale_Pwd06.Size = new System.Drawing.Size(170, 17);
            this.CentraleGenerale_Pwd06.TabIndex = 4;
            this.CentraleGenerale_Pwd06.Text = "CentraleGenerale_Pwd06";

            this.CentraleGenerale_Pwd04.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Pwd04.AutoSize = true;
            this.CentraleGenerale_Pwd04.Location = new System.Drawing.Point(3, 107);
            this.CentraleGenerale_Pwd04.Name = "CentraleGenerale_Pwd04";
            this.CentraleGenerale_Pwd04.Size = new System.Drawing.Size(170, 17);
            this.CentraleGenerale_Pwd04.TabIndex = 2;
            this.CentraleGenerale_Pwd04.Text = "CentraleGenerale_Pwd04";

            this.CentraleGenerale_Pwd03.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Pwd03.AutoSize = true;
            this.CentraleGenerale_Pwd03.Location = new System.Drawing.Point(3, 74);
            this.CentraleGenerale_Pwd03.Name = "CentraleGenerale_Pwd03";
            this.CentraleGenerale_Pwd03.Size = new System.Drawing.Size(170, 17);
            this.CentraleGenerale_Pwd03.TabIndex = 1;
            this.CentraleGenerale_Pwd03.Text = "CentraleGenerale_Pwd03";

            this.CentraleGenerale_Pwd02.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Pwd02.AutoSize = true;
            this.CentraleGenerale_Pwd02.Location = new System.Drawing.Point(3, 41);
            this.CentraleGenerale_Pwd02.Name = "CentraleGenerale_Pwd02";
            this.CentraleGenerale_Pwd02.Size = new System.Drawing.Size(170, 17);
            this.CentraleGenerale_Pwd02.TabIndex = 0;
            this.CentraleGenerale_Pwd02.Text = "CentraleGenerale_Pwd02";

            this.CentraleGenerale_Pwd01.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Pwd01.AutoSize = true;
            this.CentraleGenerale_Pwd01.Location = new System.Drawing.Point(3, 8);
            this.CentraleGenerale_Pwd01.Name = "CentraleGenerale_Pwd01";
            this.CentraleGenerale_Pwd01.Size = new System.Drawing.Size(170, 17);
            this.CentraleGenerale_Pwd01.TabIndex = 0;
            this.CentraleGenerale_Pwd01.Text = "CentraleGenerale_Pwd01";

            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 276F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 324F));
            this.tableLayoutPanel2.Controls.Add(this.ExcludComJ_lbl, 0, 12);
            this.tableLayoutPanel2.Controls.Add(this.ExcludComE_lbl, 0, 11);
            this.tableLayoutPanel2.Controls.Add(this.CentraleGenerale_CheckLTEComm, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.IPComm_CB, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.Printer_CB, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.CentraleGenerale_CheckPrinter, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.CentraleGenerale_CheckPwd_CB, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.CentraleGenerale_CheckBeep_CB, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.CentraleGenerale_CheckPwd, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.CentraleGenerale_TempoHotel_NUD, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.CentraleGenerale_TempoHotel, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.CentraleGenerale_CheckBeep, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.CentraleGenerale_TempoVerAllarme, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.CentraleGenerale_TempoVerAllarme_NUD, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.FirmwareVersion, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.CentraleGenerale_Descrizione, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.CentraleGenerale_Descrizione_TB, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.CentraleGenerale_Lingua, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.CentraleGenerale_Lingua_CB, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.CentraleGenerale_Indirizzo, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.CentraleGenerale_Indirizzo_NUD, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.FirmwareVersion_Lbl, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.CentraleGenerale_CheckIPComm, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.LTEComm_CB, 1, 10);
            this.tableLayoutPanel2.Controls.Add(this.ExcludComJ_CB, 1, 12);
            this.tableLayoutPanel2.Controls.Add(this.ExcludComE_CB, 1, 11);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 14;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(898, 450);
            this.tableLayoutPanel2.TabIndex = 16;

            this.ExcludComJ_lbl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ExcludComJ_lbl.AutoSize = true;
            this.ExcludComJ_lbl.Location = new System.Drawing.Point(3, 406);
            this.ExcludComJ_lbl.Name = "ExcludComJ_lbl";
            this.ExcludComJ_lbl.Size = new System.Drawing.Size(225, 17);
            this.ExcludComJ_lbl.TabIndex = 26;
            this.ExcludComJ_lbl.Text = "Esclusione Comunicatore di Tipo J";

            this.ExcludComE_lbl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ExcludComE_lbl.AutoSize = true;
            this.ExcludComE_lbl.Location = new System.Drawing.Point(3, 373);
            this.ExcludComE_lbl.Name = "ExcludComE_lbl";
            this.ExcludComE_lbl.Size = new System.Drawing.Size(227, 17);
            this.ExcludComE_lbl.TabIndex = 25;
            this.ExcludComE_lbl.Text = "Esclusione Comunicatore di Tipo E";

            this.CentraleGenerale_CheckLTEComm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_CheckLTEComm.AutoSize = true;
            this.CentraleGenerale_CheckLTEComm.Location = new System.Drawing.Point(3, 341);
            this.CentraleGenerale_CheckLTEComm.Name = "CentraleGenerale_CheckLTEComm";
            this.CentraleGenerale_CheckLTEComm.Size = new System.Drawing.Size(232, 17);
            this.CentraleGenerale_CheckLTEComm.TabIndex = 21;
            this.CentraleGenerale_CheckLTEComm.Text = "CentraleGenerale_CheckLTEComm";

            this.IPComm_CB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.IPComm_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IPComm_CB.FormattingEnabled = true;
            this.IPComm_CB.Location = new System.Drawing.Point(279, 307);
            this.IPComm_CB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.IPComm_CB.Name = "IPComm_CB";
            this.IPComm_CB.Size = new System.Drawing.Size(205, 24);
            this.IPComm_CB.TabIndex = 20;

            this.Printer_CB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Printer_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Printer_CB.FormattingEnabled = true;
            this.Printer_CB.Location = new System.Drawing.Point(279, 271);
            this.Printer_CB.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.Printer_CB.Name = "Printer_CB";
            this.Printer_CB.Size = new System.Drawing.Size(205, 24);
            this.Printer_CB.TabIndex = 8;

            this.CentraleGenerale_CheckPrinter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_CheckPrinter.AutoSize = true;
            this.CentraleGenerale_CheckPrinter.Location = new System.Drawing.Point(3, 274);
            this.CentraleGenerale_CheckPrinter.Name = "CentraleGenerale_CheckPrinter";
            this.CentraleGenerale_CheckPrinter.Size = new System.Drawing.Size(209, 17);
            this.CentraleGenerale_CheckPrinter.TabIndex = 17;
            this.CentraleGenerale_CheckPrinter.Text = "CentraleGenerale_CheckPrinter";

            this.CentraleGenerale_CheckPwd.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_CheckPwd.AutoSize = true;
            this.CentraleGenerale_CheckPwd.Location = new System.Drawing.Point(3, 240);
            this.CentraleGenerale_CheckPwd.Name = "CentraleGenerale_CheckPwd";
            this.CentraleGenerale_CheckPwd.Size = new System.Drawing.Size(193, 17);
            this.CentraleGenerale_CheckPwd.TabIndex = 17;
            this.CentraleGenerale_CheckPwd.Text = "CentraleGenerale_CheckPwd";

            this.CentraleGenerale_TempoHotel_NUD.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_TempoHotel_NUD.Location = new System.Drawing.Point(279, 170);
            this.CentraleGenerale_TempoHotel_NUD.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.CentraleGenerale_TempoHotel_NUD.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.CentraleGenerale_TempoHotel_NUD.Name = "CentraleGenerale_TempoHotel_NUD";
            this.CentraleGenerale_TempoHotel_NUD.Size = new System.Drawing.Size(67, 22);
            this.CentraleGenerale_TempoHotel_NUD.TabIndex = 5;
            this.CentraleGenerale_TempoHotel_NUD.Value = new decimal(new int[] { 0, 0, 0, 0 });

            this.CentraleGenerale_TempoHotel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_TempoHotel.AutoSize = true;
            this.CentraleGenerale_TempoHotel.Location = new System.Drawing.Point(3, 174);
            this.CentraleGenerale_TempoHotel.Name = "CentraleGenerale_TempoHotel";
            this.CentraleGenerale_TempoHotel.Size = new System.Drawing.Size(205, 17);
            this.CentraleGenerale_TempoHotel.TabIndex = 13;
            this.CentraleGenerale_TempoHotel.Text = "CentraleGenerale_TempoHotel";

            this.CentraleGenerale_CheckBeep.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_CheckBeep.AutoSize = true;
            this.CentraleGenerale_CheckBeep.Location = new System.Drawing.Point(3, 207);
            this.CentraleGenerale_CheckBeep.Name = "CentraleGenerale_CheckBeep";
            this.CentraleGenerale_CheckBeep.Size = new System.Drawing.Size(200, 17);
            this.CentraleGenerale_CheckBeep.TabIndex = 17;
            this.CentraleGenerale_CheckBeep.Text = "CentraleGenerale_CheckBeep";

            this.CentraleGenerale_TempoVerAllarme_NUD.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_TempoVerAllarme_NUD.Location = new System.Drawing.Point(279, 137);
            this.CentraleGenerale_TempoVerAllarme_NUD.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.CentraleGenerale_TempoVerAllarme_NUD.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.CentraleGenerale_TempoVerAllarme_NUD.Name = "CentraleGenerale_TempoVerAllarme_NUD";
            this.CentraleGenerale_TempoVerAllarme_NUD.Size = new System.Drawing.Size(67, 22);
            this.CentraleGenerale_TempoVerAllarme_NUD.TabIndex = 4;
            this.CentraleGenerale_TempoVerAllarme_NUD.Value = new decimal(new int[] { 0, 0, 0, 0 });

            this.FirmwareVersion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FirmwareVersion.AutoSize = true;
            this.FirmwareVersion.Location = new System.Drawing.Point(3, 108);
            this.FirmwareVersion.Name = "FirmwareVersion";
            this.FirmwareVersion.Size = new System.Drawing.Size(113, 17);
            this.FirmwareVersion.TabIndex = 8;
            this.FirmwareVersion.Text = "FirmwareVersion";

            this.CentraleGenerale_Descrizione_TB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Descrizione_TB.Location = new System.Drawing.Point(279, 4);
            this.CentraleGenerale_Descrizione_TB.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.CentraleGenerale_Descrizione_TB.MaxLength = 32;
            this.CentraleGenerale_Descrizione_TB.MinimumSize = new System.Drawing.Size(22, 0);
            this.CentraleGenerale_Descrizione_TB.Name = "CentraleGenerale_Descrizione_TB";
            this.CentraleGenerale_Descrizione_TB.Size = new System.Drawing.Size(318, 22);
            this.CentraleGenerale_Descrizione_TB.TabIndex = 1;

            this.CentraleGenerale_Lingua_CB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Lingua_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CentraleGenerale_Lingua_CB.FormattingEnabled = true;
            this.CentraleGenerale_Lingua_CB.Location = new System.Drawing.Point(279, 37);
            this.CentraleGenerale_Lingua_CB.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.CentraleGenerale_Lingua_CB.Name = "CentraleGenerale_Lingua_CB";
            this.CentraleGenerale_Lingua_CB.Size = new System.Drawing.Size(121, 24);
            this.CentraleGenerale_Lingua_CB.TabIndex = 2;

            this.CentraleGenerale_Indirizzo_NUD.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Indirizzo_NUD.Location = new System.Drawing.Point(279, 72);
            this.CentraleGenerale_Indirizzo_NUD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.CentraleGenerale_Indirizzo_NUD.Name = "CentraleGenerale_Indirizzo_NUD";
            this.CentraleGenerale_Indirizzo_NUD.Size = new System.Drawing.Size(67, 22);
            this.CentraleGenerale_Indirizzo_NUD.TabIndex = 3;
            this.CentraleGenerale_Indirizzo_NUD.Value = new decimal(new int[] { 0, 0, 0, 0 });

            this.FirmwareVersion_Lbl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FirmwareVersion_Lbl.AutoSize = true;
            this.FirmwareVersion_Lbl.Location = new System.Drawing.Point(279, 108);
            this.FirmwareVersion_Lbl.Name = "FirmwareVersion_Lbl";
            this.FirmwareVersion_Lbl.Size = new System.Drawing.Size(113, 17);
            this.FirmwareVersion_Lbl.TabIndex = 8;
            this.FirmwareVersion_Lbl.Text = "FirmwareVersion";

            this.CentraleGenerale_CheckIPComm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_CheckIPComm.AutoSize = true;
            this.CentraleGenerale_CheckIPComm.Location = new System.Drawing.Point(3, 309);
            this.CentraleGenerale_CheckIPComm.Margin = new System.Windows.Forms.Padding(3);
            this.CentraleGenerale_CheckIPComm.Name = "CentraleGenerale_CheckIPComm";
            this.CentraleGenerale_CheckIPComm.Size = new System.Drawing.Size(218, 17);
            this.CentraleGenerale_CheckIPComm.TabIndex = 19;
            this.CentraleGenerale_CheckIPComm.Text = "CentraleGenerale_CheckIPComm";

            this.LTEComm_CB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LTEComm_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LTEComm_CB.FormattingEnabled = true;
            this.LTEComm_CB.Location = new System.Drawing.Point(279, 335);
            this.LTEComm_CB.Margin = new System.Windows.Forms.Padding(3, 1, 3, 6);
            this.LTEComm_CB.Name = "LTEComm_CB";
            this.LTEComm_CB.Size = new System.Drawing.Size(205, 24);
            this.LTEComm_CB.TabIndex = 22;

            this.ExcludComJ_CB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ExcludComJ_CB.AutoSize = true;
            this.ExcludComJ_CB.Location = new System.Drawing.Point(279, 406);
            this.ExcludComJ_CB.Name = "ExcludComJ_CB";
            this.ExcludComJ_CB.Size = new System.Drawing.Size(18, 17);
            this.ExcludComJ_CB.TabIndex = 24;
            this.ExcludComJ_CB.UseVisualStyleBackColor = true;

            this.ExcludComE_CB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ExcludComE_CB.AutoSize = true;
            this.ExcludComE_CB.Location = new System.Drawing.Point(279, 374);
            this.ExcludComE_CB.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.ExcludComE_CB.Name = "ExcludComE_CB";
            this.ExcludComE_CB.Size = new System.Drawing.Size(18, 17);
            this.ExcludComE_CB.TabIndex = 23;
            this.ExcludComE_CB.UseVisualStyleBackColor = true;

            this.CentraleGenerale_Pwd05.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Pwd05.AutoSize = true;
            this.CentraleGenerale_Pwd05.Location = new System.Drawing.Point(3, 140);
            this.CentraleGenerale_Pwd05.Name = "CentraleGenerale_Pwd05";
            this.CentraleGenerale_Pwd05.Size = new System.Drawing.Size(170, 17);
            this.CentraleGenerale_Pwd05.TabIndex = 3;
            this.CentraleGenerale_Pwd05.Text = "CentraleGenerale_Pwd05";

            this.CentraleGenerale_Pwd10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Pwd10.AutoSize = true;
            this.CentraleGenerale_Pwd10.Location = new System.Drawing.Point(449, 140);
            this.CentraleGenerale_Pwd10.Name = "CentraleGenerale_Pwd10";
            this.CentraleGenerale_Pwd10.Size = new System.Drawing.Size(170, 17);
            this.CentraleGenerale_Pwd10.TabIndex = 8;
            this.CentraleGenerale_Pwd10.Text = "CentraleGenerale_Pwd10";

            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 276F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 276F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.Controls.Add(this.CentraleGenerale_Pwd01, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.CentraleGenerale_Pwd01_TB, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.CentraleGenerale_Pwd06, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.CentraleGenerale_Pwd06_TB, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.CentraleGenerale_Pwd02, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.CentraleGenerale_Pwd02_TB, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.CentraleGenerale_Pwd07, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.CentraleGenerale_Pwd07_TB, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.CentraleGenerale_Pwd03, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.CentraleGenerale_Pwd03_TB, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.CentraleGenerale_Pwd08, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.CentraleGenerale_Pwd08_TB, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.CentraleGenerale_Pwd04, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.CentraleGenerale_Pwd04_TB, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.CentraleGenerale_Pwd09, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.CentraleGenerale_Pwd09_TB, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.CentraleGenerale_Pwd05, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.CentraleGenerale_Pwd05_TB, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.CentraleGenerale_Pwd10, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.CentraleGenerale_Pwd10_TB, 4, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 471);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(898, 207);
            this.tableLayoutPanel1.TabIndex = 17;

            this.CentraleGenerale_Pwd01_TB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Pwd01_TB.Location = new System.Drawing.Point(279, 4);
            this.CentraleGenerale_Pwd01_TB.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.CentraleGenerale_Pwd01_TB.MaxLength = 5;
            this.CentraleGenerale_Pwd01_TB.Name = "CentraleGenerale_Pwd01_TB";
            this.CentraleGenerale_Pwd01_TB.Size = new System.Drawing.Size(80, 22);
            this.CentraleGenerale_Pwd01_TB.TabIndex = 9;

            this.CentraleGenerale_Pwd06_TB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Pwd06_TB.Location = new System.Drawing.Point(725, 4);
            this.CentraleGenerale_Pwd06_TB.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.CentraleGenerale_Pwd06_TB.MaxLength = 5;
            this.CentraleGenerale_Pwd06_TB.Name = "CentraleGenerale_Pwd06_TB";
            this.CentraleGenerale_Pwd06_TB.Size = new System.Drawing.Size(80, 22);
            this.CentraleGenerale_Pwd06_TB.TabIndex = 14;

            this.CentraleGenerale_Pwd02_TB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Pwd02_TB.Location = new System.Drawing.Point(279, 37);
            this.CentraleGenerale_Pwd02_TB.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.CentraleGenerale_Pwd02_TB.MaxLength = 5;
            this.CentraleGenerale_Pwd02_TB.Name = "CentraleGenerale_Pwd02_TB";
            this.CentraleGenerale_Pwd02_TB.Size = new System.Drawing.Size(80, 22);
            this.CentraleGenerale_Pwd02_TB.TabIndex = 10;

            this.CentraleGenerale_Pwd07_TB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Pwd07_TB.Location = new System.Drawing.Point(725, 37);
            this.CentraleGenerale_Pwd07_TB.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.CentraleGenerale_Pwd07_TB.MaxLength = 5;
            this.CentraleGenerale_Pwd07_TB.Name = "CentraleGenerale_Pwd07_TB";
            this.CentraleGenerale_Pwd07_TB.Size = new System.Drawing.Size(80, 22);
            this.CentraleGenerale_Pwd07_TB.TabIndex = 15;

            this.CentraleGenerale_Pwd03_TB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Pwd03_TB.Location = new System.Drawing.Point(279, 70);
            this.CentraleGenerale_Pwd03_TB.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.CentraleGenerale_Pwd03_TB.MaxLength = 5;
            this.CentraleGenerale_Pwd03_TB.Name = "CentraleGenerale_Pwd03_TB";
            this.CentraleGenerale_Pwd03_TB.Size = new System.Drawing.Size(80, 22);
            this.CentraleGenerale_Pwd03_TB.TabIndex = 11;

            this.CentraleGenerale_Pwd08_TB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Pwd08_TB.Location = new System.Drawing.Point(725, 70);
            this.CentraleGenerale_Pwd08_TB.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.CentraleGenerale_Pwd08_TB.MaxLength = 5;
            this.CentraleGenerale_Pwd08_TB.Name = "CentraleGenerale_Pwd08_TB";
            this.CentraleGenerale_Pwd08_TB.Size = new System.Drawing.Size(80, 22);
            this.CentraleGenerale_Pwd08_TB.TabIndex = 16;

            this.CentraleGenerale_Pwd04_TB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Pwd04_TB.Location = new System.Drawing.Point(279, 103);
            this.CentraleGenerale_Pwd04_TB.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.CentraleGenerale_Pwd04_TB.MaxLength = 5;
            this.CentraleGenerale_Pwd04_TB.Name = "CentraleGenerale_Pwd04_TB";
            this.CentraleGenerale_Pwd04_TB.Size = new System.Drawing.Size(80, 22);
            this.CentraleGenerale_Pwd04_TB.TabIndex = 12;

            this.CentraleGenerale_Pwd09_TB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Pwd09_TB.Location = new System.Drawing.Point(725, 103);
            this.CentraleGenerale_Pwd09_TB.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.CentraleGenerale_Pwd09_TB.MaxLength = 5;
            this.CentraleGenerale_Pwd09_TB.Name = "CentraleGenerale_Pwd09_TB";
            this.CentraleGenerale_Pwd09_TB.Size = new System.Drawing.Size(80, 22);
            this.CentraleGenerale_Pwd09_TB.TabIndex = 17;

            this.CentraleGenerale_Pwd05_TB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Pwd05_TB.Location = new System.Drawing.Point(279, 136);
            this.CentraleGenerale_Pwd05_TB.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.CentraleGenerale_Pwd05_TB.MaxLength = 5;
            this.CentraleGenerale_Pwd05_TB.Name = "CentraleGenerale_Pwd05_TB";
            this.CentraleGenerale_Pwd05_TB.Size = new System.Drawing.Size(80, 22);
            this.CentraleGenerale_Pwd05_TB.TabIndex = 13;

            this.CentraleGenerale_Pwd10_TB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleGenerale_Pwd10_TB.Location = new System.Drawing.Point(725, 136);
            this.CentraleGenerale_Pwd10_TB.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.CentraleGenerale_Pwd10_TB.MaxLength = 5;
            this.CentraleGenerale_Pwd10_TB.Name = "CentraleGenerale_Pwd10_TB";
            this.CentraleGenerale_Pwd10_TB.Size = new System.Drawing.Size(80, 22);
            this.CentraleGenerale_Pwd10_TB.TabIndex = 18;

            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Name = "Panel_Centrale_Generale";
            this.Size = new System.Drawing.Size(1022, 766);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CentraleGenerale_TempoHotel_NUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CentraleGenerale_TempoVerAllarme_NUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CentraleGenerale_Indirizzo_NUD)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
