/*
 * A WinForms panel for maintenance settings, built as two tables. The first holds a frequency
 * drop-down and a time picker. The second holds a checkbox, three date pickers each paired with a
 * button, another checkbox, and an interval spinner from 1 to 36 that starts at 6. No event
 * handlers are attached, so callers read and set the public controls.
 */
using System;
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    public class Panel_Centrale_Manutenzione : UserControl
    {
        public Panel_Centrale_Manutenzione()
        {
            InitializeComponent();
            // Setting Format to Custom again here and adding "HH:mm" makes the picker show a
            // 24-hour time, for example 09:00 for the designer value.
            DateTimePicker_TP.Format = DateTimePickerFormat.Custom;
            DateTimePicker_TP.CustomFormat = "HH:mm";
        }

        public Label CentraleFasce_AdeguaBox;
        public Label CentraleFasce_OraAdegua;
        internal TableLayoutPanel tableLayoutPanel1;
        public Controls.ComboBoxNoScrollWheel Frequency_CB;
        internal TableLayoutPanel tableLayoutPanel2;
        internal TableLayoutPanel UNI11224Table;
        public Label Manutenzione_AdeguamentoUNI11224;
        public Label Manutenzione_DataInstallazione;
        public Label Manutenzione_DataControlloPeriodico;
        public Label Manutenzione_DataConformita;
        public CheckBox AdeguamentoUNI11224_CB;
        public CheckBox Manutenzione_DataConformitaAbilita;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel5;
        public Button Manutenzione_DataOggiC_Btn;
        public Button Manutenzione_DataOggiCP_Btn;
        public Button Manutenzione_DataOggiI_Btn;
        public Label Manutenzione_Intervallo;
        public Controls.NumericUpDownNoScrollWheel ManutenzioneIntrvallo_NUD;
        public Controls.DateTimePickerCustom DataConformita_TP;
        public Controls.DateTimePickerCustom DataControlloPeriodico_TP;
        public Controls.DateTimePickerCustom DataInstallazione_TP;
        public DateTimePicker DateTimePicker_TP;

        /// <summary>
        /// Layout is suspended before the controls are configured and resumed at the end, so each
        /// table lays itself out only once.
        /// </summary>
        private void InitializeComponent()
        {
            this.CentraleFasce_OraAdegua = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.DateTimePicker_TP = new System.Windows.Forms.DateTimePicker();
            this.CentraleFasce_AdeguaBox = new System.Windows.Forms.Label();
            this.Frequency_CB = new SirFire3.GUI.Controls.ComboBoxNoScrollWheel();
            this.UNI11224Table = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.DataConformita_TP = new SirFire3.GUI.Controls.DateTimePickerCustom();
            this.Manutenzione_DataOggiC_Btn = new System.Windows.Forms.Button();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.Manutenzione_DataOggiCP_Btn = new System.Windows.Forms.Button();
            this.DataControlloPeriodico_TP = new SirFire3.GUI.Controls.DateTimePickerCustom();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.Manutenzione_DataOggiI_Btn = new System.Windows.Forms.Button();
            this.Manutenzione_AdeguamentoUNI11224 = new System.Windows.Forms.Label();
            this.Manutenzione_DataInstallazione = new System.Windows.Forms.Label();
            this.Manutenzione_DataControlloPeriodico = new System.Windows.Forms.Label();
            this.Manutenzione_DataConformita = new System.Windows.Forms.Label();
            this.Manutenzione_Intervallo = new System.Windows.Forms.Label();
            this.AdeguamentoUNI11224_CB = new System.Windows.Forms.CheckBox();
            this.Manutenzione_DataConformitaAbilita = new System.Windows.Forms.CheckBox();
            this.DataInstallazione_TP = new SirFire3.GUI.Controls.DateTimePickerCustom();
            this.ManutenzioneIntrvallo_NUD = new SirFire3.GUI.Controls.NumericUpDownNoScrollWheel();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.UNI11224Table.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ManutenzioneIntrvallo_NUD)).BeginInit();
            this.SuspendLayout();
            // 
            // CentraleFasce_OraAdegua
            // 
            this.CentraleFasce_OraAdegua.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleFasce_OraAdegua.AutoSize = true;
            this.CentraleFasce_OraAdegua.Location = new System.Drawing.Point(3, 5);
            this.CentraleFasce_OraAdegua.Name = "CentraleFasce_OraAdegua";
            this.CentraleFasce_OraAdegua.Size = new System.Drawing.Size(118, 34);
            this.CentraleFasce_OraAdegua.TabIndex = 1;
            this.CentraleFasce_OraAdegua.Text = "CentraleFasce_OraAdegua";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 276F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 324F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.CentraleFasce_AdeguaBox, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.Frequency_CB, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 100);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel2.Controls.Add(this.CentraleFasce_OraAdegua, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.DateTimePicker_TP, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(279, 53);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(318, 44);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // DateTimePicker_TP
            // 
            this.DateTimePicker_TP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DateTimePicker_TP.CalendarFont = new System.Drawing.Font("Dubai", 15.75F);
            this.DateTimePicker_TP.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
            this.DateTimePicker_TP.Font = new System.Drawing.Font("Dubai Light", 14F);
            this.DateTimePicker_TP.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTimePicker_TP.Location = new System.Drawing.Point(130, 3);
            this.DateTimePicker_TP.Name = "DateTimePicker_TP";
            this.DateTimePicker_TP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DateTimePicker_TP.ShowUpDown = true;
            this.DateTimePicker_TP.Size = new System.Drawing.Size(153, 47);
            this.DateTimePicker_TP.TabIndex = 2;
            this.DateTimePicker_TP.Value = new System.DateTime(2020, 8, 25, 9, 0, 0, 0);
            // 
            // CentraleFasce_AdeguaBox
            // 
            this.CentraleFasce_AdeguaBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleFasce_AdeguaBox.AutoSize = true;
            this.CentraleFasce_AdeguaBox.Location = new System.Drawing.Point(3, 41);
            this.CentraleFasce_AdeguaBox.Name = "CentraleFasce_AdeguaBox";
            this.tableLayoutPanel1.SetRowSpan(this.CentraleFasce_AdeguaBox, 2);
            this.CentraleFasce_AdeguaBox.Size = new System.Drawing.Size(179, 17);
            this.CentraleFasce_AdeguaBox.TabIndex = 0;
            this.CentraleFasce_AdeguaBox.Text = "CentraleFasce_AdeguaBox";
            // 
            // Frequency_CB
            // 
            this.Frequency_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Frequency_CB.FormattingEnabled = true;
            this.Frequency_CB.Location = new System.Drawing.Point(279, 3);
            this.Frequency_CB.Name = "Frequency_CB";
            this.Frequency_CB.Size = new System.Drawing.Size(318, 24);
            this.Frequency_CB.TabIndex = 3;
            // 
            // UNI11224Table
            // 
            this.UNI11224Table.ColumnCount = 2;
            this.UNI11224Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 276F));
            this.UNI11224Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.UNI11224Table.Controls.Add(this.ManutenzioneIntrvallo_NUD, 1, 5);
            this.UNI11224Table.Controls.Add(this.tableLayoutPanel6, 1, 4);
            this.UNI11224Table.Controls.Add(this.tableLayoutPanel5, 1, 2);
            this.UNI11224Table.Controls.Add(this.tableLayoutPanel4, 1, 1);
            this.UNI11224Table.Controls.Add(this.Manutenzione_AdeguamentoUNI11224, 0, 0);
            this.UNI11224Table.Controls.Add(this.Manutenzione_DataInstallazione, 0, 1);
            this.UNI11224Table.Controls.Add(this.Manutenzione_DataControlloPeriodico, 0, 2);
            this.UNI11224Table.Controls.Add(this.Manutenzione_DataConformita, 0, 3);
            this.UNI11224Table.Controls.Add(this.Manutenzione_Intervallo, 0, 5);
            this.UNI11224Table.Controls.Add(this.AdeguamentoUNI11224_CB, 1, 0);
            this.UNI11224Table.Controls.Add(this.Manutenzione_DataConformitaAbilita, 1, 3);
            this.UNI11224Table.Location = new System.Drawing.Point(3, 136);
            this.UNI11224Table.Name = "UNI11224Table";
            this.UNI11224Table.RowCount = 7;
            this.UNI11224Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.UNI11224Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.UNI11224Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.UNI11224Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.UNI11224Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.UNI11224Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.UNI11224Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.UNI11224Table.Size = new System.Drawing.Size(642, 360);
            this.UNI11224Table.TabIndex = 2;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.DataConformita_TP, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.Manutenzione_DataOggiC_Btn, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(276, 215);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(366, 55);
            this.tableLayoutPanel6.TabIndex = 3;
            // 
            // DataConformita_TP
            // 
            this.DataConformita_TP.Location = new System.Drawing.Point(3, 3);
            this.DataConformita_TP.Name = "DataConformita_TP";
            this.DataConformita_TP.Size = new System.Drawing.Size(144, 47);
            this.DataConformita_TP.TabIndex = 0;
            // 
            // Manutenzione_DataOggiC_Btn
            // 
            this.Manutenzione_DataOggiC_Btn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Manutenzione_DataOggiC_Btn.Location = new System.Drawing.Point(153, 16);
            this.Manutenzione_DataOggiC_Btn.Name = "Manutenzione_DataOggiC_Btn";
            this.Manutenzione_DataOggiC_Btn.Size = new System.Drawing.Size(75, 23);
            this.Manutenzione_DataOggiC_Btn.TabIndex = 3;
            this.Manutenzione_DataOggiC_Btn.Text = "Manutenzione_DataOggiC";
            this.Manutenzione_DataOggiC_Btn.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.Manutenzione_DataOggiCP_Btn, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.DataControlloPeriodico_TP, 0, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(276, 105);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(360, 55);
            this.tableLayoutPanel5.TabIndex = 3;
            // 
            // DataControlloPeriodico_TP
            // 
            this.DataControlloPeriodico_TP.Location = new System.Drawing.Point(3, 3);
            this.DataControlloPeriodico_TP.Name = "DataControlloPeriodico_TP";
            this.DataControlloPeriodico_TP.Size = new System.Drawing.Size(144, 47);
            this.DataControlloPeriodico_TP.TabIndex = 4;
            // 
            // Manutenzione_DataOggiCP_Btn
            // 
            this.Manutenzione_DataOggiCP_Btn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Manutenzione_DataOggiCP_Btn.Location = new System.Drawing.Point(153, 16);
            this.Manutenzione_DataOggiCP_Btn.Name = "Manutenzione_DataOggiCP_Btn";
            this.Manutenzione_DataOggiCP_Btn.Size = new System.Drawing.Size(75, 23);
            this.Manutenzione_DataOggiCP_Btn.TabIndex = 3;
            this.Manutenzione_DataOggiCP_Btn.Text = "Manutenzione_DataOggiI";
            this.Manutenzione_DataOggiCP_Btn.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.Manutenzione_DataOggiI_Btn, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.DataInstallazione_TP, 0, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(276, 50);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(360, 55);
            this.tableLayoutPanel4.TabIndex = 3;
            // 
            // DataInstallazione_TP
            // 
            this.DataInstallazione_TP.Location = new System.Drawing.Point(3, 3);
            this.DataInstallazione_TP.Name = "DataInstallazione_TP";
            this.DataInstallazione_TP.Size = new System.Drawing.Size(144, 49);
            this.DataInstallazione_TP.TabIndex = 4;
            // 
            // Manutenzione_DataOggiI_Btn
            // 
            this.Manutenzione_DataOggiI_Btn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Manutenzione_DataOggiI_Btn.Location = new System.Drawing.Point(153, 16);
            this.Manutenzione_DataOggiI_Btn.Name = "Manutenzione_DataOggiI_Btn";
            this.Manutenzione_DataOggiI_Btn.Size = new System.Drawing.Size(75, 23);
            this.Manutenzione_DataOggiI_Btn.TabIndex = 3;
            this.Manutenzione_DataOggiI_Btn.Text = "Manutenzione_DataOggiI";
            this.Manutenzione_DataOggiI_Btn.UseVisualStyleBackColor = true;
            // 
            // Manutenzione_AdeguamentoUNI11224
            // 
            this.Manutenzione_AdeguamentoUNI11224.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Manutenzione_AdeguamentoUNI11224.AutoSize = true;
            this.Manutenzione_AdeguamentoUNI11224.Location = new System.Drawing.Point(3, 16);
            this.Manutenzione_AdeguamentoUNI11224.Name = "Manutenzione_AdeguamentoUNI11224";
            this.Manutenzione_AdeguamentoUNI11224.Size = new System.Drawing.Size(256, 17);
            this.Manutenzione_AdeguamentoUNI11224.TabIndex = 0;
            this.Manutenzione_AdeguamentoUNI11224.Text = "Manutenzione_AdeguamentoUNI11224";
            // 
            // Manutenzione_DataInstallazione
            // 
            this.Manutenzione_DataInstallazione.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Manutenzione_DataInstallazione.AutoSize = true;
            this.Manutenzione_DataInstallazione.Location = new System.Drawing.Point(3, 69);
            this.Manutenzione_DataInstallazione.Name = "Manutenzione_DataInstallazione";
            this.Manutenzione_DataInstallazione.Size = new System.Drawing.Size(213, 17);
            this.Manutenzione_DataInstallazione.TabIndex = 0;
            this.Manutenzione_DataInstallazione.Text = "Manutenzione_DataInstallazione";
            // 
            // Manutenzione_DataControlloPeriodico
            // 
            this.Manutenzione_DataControlloPeriodico.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Manutenzione_DataControlloPeriodico.AutoSize = true;
            this.Manutenzione_DataControlloPeriodico.Location = new System.Drawing.Point(3, 124);
            this.Manutenzione_DataControlloPeriodico.Name = "Manutenzione_DataControlloPeriodico";
            this.Manutenzione_DataControlloPeriodico.Size = new System.Drawing.Size(250, 17);
            this.Manutenzione_DataControlloPeriodico.TabIndex = 0;
            this.Manutenzione_DataControlloPeriodico.Text = "Manutenzione_DataControlloPeriodico";
            // 
            // Manutenzione_DataConformita
            // 
            this.Manutenzione_DataConformita.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Manutenzione_DataConformita.AutoSize = true;
            this.Manutenzione_DataConformita.Location = new System.Drawing.Point(3, 206);
            this.Manutenzione_DataConformita.Name = "Manutenzione_DataConformita";
            this.UNI11224Table.SetRowSpan(this.Manutenzione_DataConformita, 2);
            this.Manutenzione_DataConformita.Size = new System.Drawing.Size(203, 17);
            this.Manutenzione_DataConformita.TabIndex = 0;
            this.Manutenzione_DataConformita.Text = "Manutenzione_DataConformita";
            // 
            // Manutenzione_Intervallo
            // 
            this.Manutenzione_Intervallo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Manutenzione_Intervallo.AutoSize = true;
            this.Manutenzione_Intervallo.Location = new System.Drawing.Point(3, 289);
            this.Manutenzione_Intervallo.Name = "Manutenzione_Intervallo";
            this.Manutenzione_Intervallo.Size = new System.Drawing.Size(162, 17);
            this.Manutenzione_Intervallo.TabIndex = 4;
            this.Manutenzione_Intervallo.Text = "Manutenzione_Intervallo";
            // 
            // AdeguamentoUNI11224_CB
            // 
            this.AdeguamentoUNI11224_CB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.AdeguamentoUNI11224_CB.AutoSize = true;
            this.AdeguamentoUNI11224_CB.Location = new System.Drawing.Point(279, 16);
            this.AdeguamentoUNI11224_CB.Name = "AdeguamentoUNI11224_CB";
            this.AdeguamentoUNI11224_CB.Size = new System.Drawing.Size(18, 17);
            this.AdeguamentoUNI11224_CB.TabIndex = 1;
            this.AdeguamentoUNI11224_CB.UseVisualStyleBackColor = true;
            // 
            // Manutenzione_DataConformitaAbilita
            // 
            this.Manutenzione_DataConformitaAbilita.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Manutenzione_DataConformitaAbilita.AutoSize = true;
            this.Manutenzione_DataConformitaAbilita.Location = new System.Drawing.Point(279, 177);
            this.Manutenzione_DataConformitaAbilita.Name = "Manutenzione_DataConformitaAbilita";
            this.Manutenzione_DataConformitaAbilita.Size = new System.Drawing.Size(263, 21);
            this.Manutenzione_DataConformitaAbilita.TabIndex = 3;
            this.Manutenzione_DataConformitaAbilita.Text = "Manutenzione_DataConformitaAbilita";
            this.Manutenzione_DataConformitaAbilita.UseVisualStyleBackColor = true;
            // 
            // ManutenzioneIntrvallo_NUD
            // 
            this.ManutenzioneIntrvallo_NUD.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ManutenzioneIntrvallo_NUD.Location = new System.Drawing.Point(279, 286);
            this.ManutenzioneIntrvallo_NUD.Maximum = new decimal(new int[] {
            36,
            0,
            0,
            0});
            this.ManutenzioneIntrvallo_NUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ManutenzioneIntrvallo_NUD.Name = "ManutenzioneIntrvallo_NUD";
            this.ManutenzioneIntrvallo_NUD.Size = new System.Drawing.Size(67, 22);
            this.ManutenzioneIntrvallo_NUD.TabIndex = 5;
            this.ManutenzioneIntrvallo_NUD.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // Panel_Centrale_Manutenzione
            // 
            this.Controls.Add(this.UNI11224Table);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Panel_Centrale_Manutenzione";
            this.Size = new System.Drawing.Size(669, 521);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.UNI11224Table.ResumeLayout(false);
            this.UNI11224Table.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ManutenzioneIntrvallo_NUD)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
