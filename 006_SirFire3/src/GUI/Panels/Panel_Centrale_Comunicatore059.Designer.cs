using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace SirFire3.GUI.Panels
{
    public partial class Panel_Centrale_Comunicatore059 : UserControl
    {
        

        #region Vars


        /// <summary>
        /// The two LTE flags start as false. LTECallTest_GB is also created disabled and hidden.
        /// </summary>
        bool isLTE4G_NetworkEnabled { get; set; } = false;
        bool isLTE4G_CallTestEnabled { get; set; } = false;
        /// <summary>
        /// Starts as true. The name suggests it gates the text-changed handlers; none of the
        /// handlers shown read it.
        /// </summary>
        bool ActiveTB_TextChanged_Event { get; set; } = true;



        // Variabili di Classe
        ManualResetEvent RubricaCheckBus = new ManualResetEvent(true);
        /// <summary>
        /// RubricaCheckBus starts signalled and RubricaCheck starts unsignalled. A wait on
        /// RubricaCheck therefore blocks until something calls Set on it.
        /// </summary>
        ManualResetEvent RubricaCheck = new ManualResetEvent(false);
        /// <summary>
        /// Starts as false.
        /// </summary>
        bool RestartCommunication = false;
        /// <summary>
        /// Starts empty.
        /// </summary>
        List<string> VocaliPlayedInLoop = new List<string>();





        #endregion


        #region Funzioni

        #region Comunicazione

        #endregion Comunicazione

        #region Generiche
        #endregion Generiche

        #region GUI
        #endregion GUI

        #region Events
        #endregion


        #region Vocali



        #endregion Vocali

        #region Rubrica






        private void button_RubricaTest01_Click(object sender, EventArgs e)
        {

        }

        private void button_RubricaTest02_Click(object sender, EventArgs e)
        {

        }

        private void button_RubricaTest03_Click(object sender, EventArgs e)
        {

        }

        private void button_RubricaTest04_Click(object sender, EventArgs e)
        {

        }

        private void button_RubricaTest05_Click(object sender, EventArgs e)
        {

        }

        private void button_RubricaTest06_Click(object sender, EventArgs e)
        {

        }

        private void button_RubricaTest07_Click(object sender, EventArgs e)
        {

        }

        private void button_RubricaTest08_Click(object sender, EventArgs e)
        {

        }

        private void button_RubricaTest09_Click(object sender, EventArgs e)
        {

        }

        private void button_RubricaTest10_Click(object sender, EventArgs e)
        {

        }

        private void button_RubricaTest11_Click(object sender, EventArgs e)
        {

        }

        private void button_RubricaTest12_Click(object sender, EventArgs e)
        {

        }

        private void button_RubricaTest13_Click(object sender, EventArgs e)
        {

        }

        private void button_RubricaTest14_Click(object sender, EventArgs e)
        {

        }

        private void button_RubricaTest15_Click(object sender, EventArgs e)
        {

        }

        private void button_RubricaTest16_Click(object sender, EventArgs e)
        {

        }





        #endregion

        #endregion

        #region Layout

        /// <summary>
        /// Builds the six tabs in this order: IP parameters, 4G-LTE, contact list, IDP-IP,
        /// input/output and voice details. Every container is suspended before its children are
        /// added and resumed at the end, so the layout is computed once rather than after each
        /// addition.
        /// </summary>
        private void InitializeComponent()
        {
            Comm059_TC = new TabControl();
            IPParma_TP = new TabPage();
            tableIPParam = new TableLayoutPanel();
            panelAP = new Panel();
            tableLayoutPanel4 = new TableLayoutPanel();
            label6 = new Label();
            APSSID_TB = new TextBox();
            label7 = new Label();
            label8 = new Label();
            APMask = new Label();
            APPassword_TB = new TextBox();
            label10 = new Label();
            label11 = new Label();
            APIP_TB = new TextBox();
            APGateway_TB = new TextBox();
            APNetmask_TB = new TextBox();
            APDNS_TB = new TextBox();
            panelWiFi = new Panel();
            tableLayoutPanel3 = new TableLayoutPanel();
            WiFiDNS = new Label();
            WiFiSSID_TB = new TextBox();
            SSID = new Label();
            Password = new Label();
            WiFiMask = new Label();
            WiFiPassword_TB = new TextBox();
            WiFiGW = new Label();
            WiFiIP = new Label();
            WiFiDHCP_CB = new CheckBox();
            label1 = new Label();
            WiFiIP_TB = new TextBox();
            WiFiGateway_TB = new TextBox();
            WiFiNetmask_TB = new TextBox();
            WiFiDNS_TB = new TextBox();
            tableLayoutPanel5 = new TableLayoutPanel();
            ComIP_NetworkInterface = new Label();
            NetIntefaceLTE_CB = new ComboBox();
            panelEth = new Panel();
            tableLayoutPanel2 = new TableLayoutPanel();
            DNS1 = new Label();
            Netmask = new Label();
            Gateway = new Label();
            IP = new Label();
            DHCP = new Label();
            EthDHCP_CB = new CheckBox();
            EthIP_TB = new TextBox();
            EthGateway_TB = new TextBox();
            EthNetmask_TB = new TextBox();
            EthDNS_TB = new TextBox();
            label13 = new Label();
            label14 = new Label();
            label15 = new Label();
            tableLayoutPanel6 = new TableLayoutPanel();
            AppMobile_CB = new ComboBox();
            label_AppMobile = new Label();
            LTEFiltri_CB = new ComboBox();
            label_LTEFilters = new Label();
            LTEDefault_Btn = new Button();
            panel1 = new Panel();
            LTE4G_TP = new TabPage();
            tableLayoutPanel15 = new TableLayoutPanel();
            LTECallTest_GB = new GroupBox();
            tableLayoutPanel12 = new TableLayoutPanel();
            LTE_CBList = new CheckedListBox();
            label_LTECallTest = new Label();
            LTECallTest_CB = new ComboBox();
            label_LTEHour = new Label();
            LTEHour_TB = new TextBoxOnlyNumbers();
            label_LTEInterval = new Label();
            LTEInterval_TB = new TextBoxOnlyNumbers();
            label_LTEMinutes = new Label();
            LTEMinutes_TB = new TextBoxOnlyNumbers();
            LTE4G_GB = new GroupBox();
            tableLayoutPanel16 = new TableLayoutPanel();
            labelLTELoop = new Label();
            Rete4GLTE_CB = new ComboBox();
            label_4GLTERete = new Label();
            label_LTEPin = new Label();
            LTEPin_TB = new TextBoxOnlyNumbers();
            label_LTEAckCode = new Label();
            LTEAckCode_TB = new TextBoxOnlyNumbers();
            LTEAggancio_TB = new TextBoxOnlyNumbers();
            label_LTEAggancio = new Label();
            label_LTEAntenna = new Label();
            LTELoop_TB = new TextBoxOnlyNumbers();
            LTEAntenna_CB = new ComboBox();
            panelLTEDati = new Panel();
            LTEAPN_TB = new TextBox();
            labelLTEAPN = new Label();
            Dati4GLTE_CB = new ComboBox();
            label_4GLTEDati = new Label();
            Rubrica_TP = new TabPage();
            tableLayoutPanel25 = new TableLayoutPanel();
            tableLayoutPanel10 = new TableLayoutPanel();
            RubrPort_TB = new TextBoxOnlyNumbers();
            label_RubrPort = new Label();
            tableLayoutPanel11 = new TableLayoutPanel();
            labe_RubrPosition = new Label();
            RubrPosition_TB = new TextBox();
            label_RubrInvioType = new Label();
            RubrInvioType_CB = new ComboBox();
            label_RubrPhoneNumber = new Label();
            RubrPhoneNumber_TB = new TextBoxOnlyNumbers();
            label_RubrAddress = new Label();
            RubrAddress_TB = new TextBox();
            label_RubrVettore = new Label();
            RubrVettore_CB = new ComboBox();
            RubrEventi_CLB = new CheckedListBox();
            label_RubrEventiAss = new Label();
            tableLayoutPanel9 = new TableLayoutPanel();
            button_Cancella16 = new Button();
            button_Cancella15 = new Button();
            button_Cancella14 = new Button();
            button_Cancella13 = new Button();
            button_Cancella12 = new Button();
            button_Cancella11 = new Button();
            button_Cancella10 = new Button();
            button_Cancella09 = new Button();
            button_Cancella08 = new Button();
            button_Cancella07 = new Button();
            button_Cancella06 = new Button();
            button_Cancella05 = new Button();
            button_Cancella04 = new Button();
            button_Cancella03 = new Button();
            button_Cancella02 = new Button();
            button_Cancella01 = new Button();
            button_RubricaTest16 = new Button();
            button_RubricaTest15 = new Button();
            button_RubricaTest14 = new Button();
            button_RubricaTest13 = new Button();
            button_RubricaTest12 = new Button();
            button_RubricaTest11 = new Button();
            button_RubricaTest10 = new Button();
            button_RubricaTest09 = new Button();
            button_RubricaTest08 = new Button();
            button_RubricaTest07 = new Button();
            button_RubricaTest06 = new Button();
            button_RubricaTest05 = new Button();
            button_RubricaTest04 = new Button();
            button_RubricaTest03 = new Button();
            button_RubricaTest02 = new Button();
            button_RubricaTest01 = new Button();
            label_RubrDetail16 = new Label();
            button_RubrDetail16 = new Button();
            label_RubrDetail15 = new Label();
            label_RubrDetail14 = new Label();
            label_RubrDetail13 = new Label();
            label_RubrDetail12 = new Label();
            label_rubrDetail11 = new Label();
            label_RubrDetail10 = new Label();
            button_RubrDetail15 = new Button();
            button_RubrDetail14 = new Button();
            button_RubrDetail13 = new Button();
            button_RubrDetail12 = new Button();
            button_rubrDetail11 = new Button();
            button_RubrDetail10 = new Button();
            label_RubrNPos = new Label();
            button_RubrDetail01 = new Button();
            button_RubrDetail02 = new Button();
            button_RubrDetail03 = new Button();
            button_RubrDetail04 = new Button();
            button_RubrDetail05 = new Button();
            button_RubrDetail06 = new Button();
            button_RubrDetail07 = new Button();
            button_RubrDetail08 = new Button();
            button_RubrDetail09 = new Button();
            label_RubrDetail = new Label();
            label_RubrDetail01 = new Label();
            label_RubrDetail02 = new Label();
            label_RubrDetail03 = new Label();
            label_RubrDetail04 = new Label();
            label_RubrDetail05 = new Label();
            label_RubrDetail06 = new Label();
            label_RubrDetail07 = new Label();
            label_RubrDetail08 = new Label();
            label_RubrDetail09 = new Label();
            IDPIP_TP = new TabPage();
            tableLayoutPanel8 = new TableLayoutPanel();
            label_IDPTimestamp = new Label();
            IDPTimestamp_CB = new ComboBox();
            label_IDPCryptoType = new Label();
            IDPCryptoType_CB = new ComboBox();
            label_IDPCodeAbb = new Label();
            IDPCodeAbb_TB = new TextBoxOnlyNumbers();
            label_IDPCodeReceiver = new Label();
            IDPCodeReceiver_TB = new TextBoxOnlyNumbers();
            label_IDPPrefix = new Label();
            IDPPrefix_TB = new TextBoxOnlyNumbers();
            label_IDPCryptoKey = new Label();
            IDPCryptoKey_TB = new TextBoxOnlyNumbers();
            InputOutput_TP = new TabPage();
            tableLayoutPanel1 = new TableLayoutPanel();
            IOInput_GB = new GroupBox();
            tableLayoutPanel7 = new TableLayoutPanel();
            label73 = new Label();
            label72 = new Label();
            IOIn1EventType_CB = new ComboBox();
            IOIn3Type_CB = new ComboBox();
            label_IOIn3Type = new Label();
            label_IOIn1Type = new Label();
            IOIn1Type_CB = new ComboBox();
            label_IOIn2Type = new Label();
            label_IOIn1EventType = new Label();
            label_IOIn2EventType = new Label();
            label_IOIn3EventType = new Label();
            IOIn2Type_CB = new ComboBox();
            IOIn2EventType_CB = new ComboBox();
            IOIn3EventType_CB = new ComboBox();
            label71 = new Label();
            tableLayoutPanel28 = new TableLayoutPanel();
            InputPolType_CB = new ComboBox();
            label_InputPolType = new Label();
            IOOutput_GB = new GroupBox();
            tableLayoutPanel14 = new TableLayoutPanel();
            panel3 = new Panel();
            tableLayoutPanel29 = new TableLayoutPanel();
            label_OutputPolType = new Label();
            OutputPolType_CB = new ComboBox();
            label17 = new Label();
            label16 = new Label();
            label12 = new Label();
            tableLayoutPanel20 = new TableLayoutPanel();
            IOOutput2Active_GB = new GroupBox();
            IOOut2Toggle_RD = new RadioButton();
            IOOut2Impulse_RD = new RadioButton();
            label_IOOut2ActiveType = new Label();
            tableLayoutPanel19 = new TableLayoutPanel();
            label_IOOut1ActiveType = new Label();
            groupBox5 = new GroupBox();
            IOOut1Toggle_RD = new RadioButton();
            IOOut1Impulse_RD = new RadioButton();
            tableLayoutPanel18 = new TableLayoutPanel();
            groupBox2 = new GroupBox();
            IOOut3Event3_RD = new RadioButton();
            IOOut3Event2_RD = new RadioButton();
            IOOut3Event1_RD = new RadioButton();
            label_IOOut3Input = new Label();
            label_IOOut3Type = new Label();
            label_IOOut1Type = new Label();
            IOOut1Type_CB = new ComboBox();
            label_IOOut2Type = new Label();
            label_IOOut1EventType = new Label();
            label_IOOut2EventType = new Label();
            label_IOOut3EventType = new Label();
            IOOut2Type_CB = new ComboBox();
            IOOut1EventType_CB = new ComboBox();
            IOOut2EventType_CB = new ComboBox();
            IOOut3EventType_CB = new ComboBox();
            IOOut3Type_CB = new ComboBox();
            tableLayoutPanel13 = new TableLayoutPanel();
            label_IOOut1Input = new Label();
            groupBox8 = new GroupBox();
            IOOut1Event3RD = new RadioButton();
            IOOut1Event2_RD = new RadioButton();
            IOOut1Event1_RD = new RadioButton();
            tableLayoutPanel17 = new TableLayoutPanel();
            groupBox1 = new GroupBox();
            IOOut2Event3_RD = new RadioButton();
            IOOut2Event2_RD = new RadioButton();
            IOOut2Event1_RD = new RadioButton();
            label_IOOut2Input = new Label();
            tableLayoutPanel21 = new TableLayoutPanel();
            groupBox7 = new GroupBox();
            IOOut3Toggle_RD = new RadioButton();
            IOOut3Impulse_RD = new RadioButton();
            label_IOOut3ActiveType = new Label();
            tableLayoutPanel22 = new TableLayoutPanel();
            label_IOOut1Durata = new Label();
            IOOut1Durata_TB = new TextBoxOnlyNumbers();
            tableLayoutPanel23 = new TableLayoutPanel();
            label_IOOut2Durata = new Label();
            IOOut2Durata_TB = new TextBoxOnlyNumbers();
            tableLayoutPanel24 = new TableLayoutPanel();
            label_IOOut3Durata = new Label();
            IOOut3Durata_TB = new TextBoxOnlyNumbers();
            panel2 = new Panel();
            VocalDetails_TP = new TabPage();
            tableLayoutPanel26 = new TableLayoutPanel();
            label_VocalsBind = new Label();
            tableLayoutPanel27 = new TableLayoutPanel();
            label_LinguaCorrente = new Label();
            label_NomineAssociate = new Label();
            NomineAssociate_TB = new TextBox();
            button_AggiornaNomine = new Button();
            label_SelectLanguage = new Label();
            SelectLanguage_CB = new ComboBox();
            button_ChangeLanguage = new Button();
            label_SyncDetail = new Label();
            VocalDetails_DGV = new DataGridView();
            Comm059_TC.SuspendLayout();
            IPParma_TP.SuspendLayout();
            tableIPParam.SuspendLayout();
            panelAP.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            panelWiFi.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            panelEth.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            LTE4G_TP.SuspendLayout();
            tableLayoutPanel15.SuspendLayout();
            LTECallTest_GB.SuspendLayout();
            tableLayoutPanel12.SuspendLayout();
            LTE4G_GB.SuspendLayout();
            tableLayoutPanel16.SuspendLayout();
            panelLTEDati.SuspendLayout();
            Rubrica_TP.SuspendLayout();
            tableLayoutPanel25.SuspendLayout();
            tableLayoutPanel10.SuspendLayout();
            tableLayoutPanel11.SuspendLayout();
            tableLayoutPanel9.SuspendLayout();
            IDPIP_TP.SuspendLayout();
            tableLayoutPanel8.SuspendLayout();
            InputOutput_TP.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            IOInput_GB.SuspendLayout();
            tableLayoutPanel7.SuspendLayout();
            tableLayoutPanel28.SuspendLayout();
            IOOutput_GB.SuspendLayout();
            tableLayoutPanel14.SuspendLayout();
            tableLayoutPanel29.SuspendLayout();
            tableLayoutPanel20.SuspendLayout();
            IOOutput2Active_GB.SuspendLayout();
            tableLayoutPanel19.SuspendLayout();
            groupBox5.SuspendLayout();
            tableLayoutPanel18.SuspendLayout();
            groupBox2.SuspendLayout();
            tableLayoutPanel13.SuspendLayout();
            groupBox8.SuspendLayout();
            tableLayoutPanel17.SuspendLayout();
            groupBox1.SuspendLayout();
            tableLayoutPanel21.SuspendLayout();
            groupBox7.SuspendLayout();
            tableLayoutPanel22.SuspendLayout();
            tableLayoutPanel23.SuspendLayout();
            tableLayoutPanel24.SuspendLayout();
            VocalDetails_TP.SuspendLayout();
            tableLayoutPanel26.SuspendLayout();
            tableLayoutPanel27.SuspendLayout();
            ((ISupportInitialize)VocalDetails_DGV).BeginInit();
            this.SuspendLayout();

            // Comm059_TC
            Comm059_TC.Controls.Add(IPParma_TP);
            Comm059_TC.Controls.Add(LTE4G_TP);
            Comm059_TC.Controls.Add(Rubrica_TP);
            Comm059_TC.Controls.Add(IDPIP_TP);
            Comm059_TC.Controls.Add(InputOutput_TP);
            Comm059_TC.Controls.Add(VocalDetails_TP);
            Comm059_TC.Dock = DockStyle.Fill;
            Comm059_TC.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Comm059_TC.Location = new Point(0, 0);
            Comm059_TC.Name = "Comm059_TC";
            Comm059_TC.SelectedIndex = 0;
            Comm059_TC.Size = new Size(1362, 803);
            Comm059_TC.TabIndex = 1;

            // IPParma_TP
            IPParma_TP.BackColor = SystemColors.Control;
            IPParma_TP.Controls.Add(tableIPParam);
            IPParma_TP.Location = new Point(4, 31);
            IPParma_TP.Name = "IPParma_TP";
            IPParma_TP.Padding = new Padding(3);
            IPParma_TP.Size = new Size(1354, 768);
            IPParma_TP.TabIndex = 0;
            IPParma_TP.Text = "Parametri IP";

            // tableIPParam
            tableIPParam.ColumnCount = 3;
            tableIPParam.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33332F));
            tableIPParam.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            tableIPParam.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            tableIPParam.Controls.Add(panelAP, 2, 2);
            tableIPParam.Controls.Add(panelWiFi, 1, 2);
            tableIPParam.Controls.Add(tableLayoutPanel5, 0, 0);
            tableIPParam.Controls.Add(panelEth, 0, 2);
            tableIPParam.Controls.Add(label13, 0, 1);
            tableIPParam.Controls.Add(label14, 1, 1);
            tableIPParam.Controls.Add(label15, 2, 1);
            tableIPParam.Controls.Add(tableLayoutPanel6, 1, 3);
            tableIPParam.Controls.Add(panel1, 0, 3);
            tableIPParam.Dock = DockStyle.Fill;
            tableIPParam.Location = new Point(3, 3);
            tableIPParam.Margin = new Padding(4);
            tableIPParam.Name = "tableIPParam";
            tableIPParam.RowCount = 4;
            tableIPParam.RowStyles.Add(new RowStyle(SizeType.Percent, 9.210835F));
            tableIPParam.RowStyles.Add(new RowStyle(SizeType.Percent, 9.054721F));
            tableIPParam.RowStyles.Add(new RowStyle(SizeType.Percent, 68.69097F));
            tableIPParam.RowStyles.Add(new RowStyle(SizeType.Percent, 13.04348F));
            tableIPParam.Size = new Size(1348, 762);
            tableIPParam.TabIndex = 5;

            // panelAP
            panelAP.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelAP.BorderStyle = BorderStyle.FixedSingle;
            panelAP.Controls.Add(tableLayoutPanel4);
            panelAP.Location = new Point(901, 141);
            panelAP.Name = "panelAP";
            panelAP.Size = new Size(444, 517);
            panelAP.TabIndex = 3;

            // tableLayoutPanel4
            tableLayoutPanel4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.Controls.Add(label6, 0, 6);
            tableLayoutPanel4.Controls.Add(APSSID_TB, 1, 0);
            tableLayoutPanel4.Controls.Add(label7, 0, 0);
            tableLayoutPanel4.Controls.Add(label8, 0, 1);
            tableLayoutPanel4.Controls.Add(APMask, 0, 5);
            tableLayoutPanel4.Controls.Add(APPassword_TB, 1, 1);
            tableLayoutPanel4.Controls.Add(label10, 0, 4);
            tableLayoutPanel4.Controls.Add(label11, 0, 3);
            tableLayoutPanel4.Controls.Add(APIP_TB, 1, 3);
            tableLayoutPanel4.Controls.Add(APGateway_TB, 1, 4);
            tableLayoutPanel4.Controls.Add(APNetmask_TB, 1, 5);
            tableLayoutPanel4.Controls.Add(APDNS_TB, 1, 6);
            tableLayoutPanel4.Location = new Point(8, 8);
            tableLayoutPanel4.Margin = new Padding(8);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 7;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            tableLayoutPanel4.Size = new Size(426, 435);
            tableLayoutPanel4.TabIndex = 4;

            // label6
            label6.Anchor = AnchorStyles.Left;
            label6.AutoSize = true;
            label6.Location = new Point(4, 391);
            label6.Margin = new Padding(4, 0, 4, 0);
            label6.Name = "label6";
            label6.Size = new Size(49, 24);
            label6.TabIndex = 9;
            label6.Text = "DNS";
            label6.Visible = false;

            // APSSID_TB
            APSSID_TB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            APSSID_TB.Enabled = false;
            APSSID_TB.Location = new Point(124, 17);
            APSSID_TB.Margin = new Padding(4);
            APSSID_TB.MaxLength = 32;
            APSSID_TB.Name = "APSSID_TB";
            APSSID_TB.Size = new Size(298, 28);
            APSSID_TB.TabIndex = 10;

            // label7
            label7.Anchor = AnchorStyles.Left;
            label7.AutoSize = true;
            label7.Location = new Point(4, 19);
            label7.Margin = new Padding(4, 0, 4, 0);
            label7.Name = "label7";
            label7.Size = new Size(51, 24);
            label7.TabIndex = 4;
            label7.Text = "SSID";

            // label8
            label8.Anchor = AnchorStyles.Left;
            label8.AutoSize = true;
            label8.Location = new Point(4, 81);
            label8.Margin = new Padding(4, 0, 4, 0);
            label8.Name = "label8";
            label8.Size = new Size(92, 24);
            label8.TabIndex = 5;
            label8.Text = "Password";
            label8.Visible = false;

            // APMask
            APMask.Anchor = AnchorStyles.Left;
            APMask.AutoSize = true;
            APMask.Location = new Point(4, 329);
            APMask.Margin = new Padding(4, 0, 4, 0);
            APMask.Name = "APMask";
            APMask.Size = new Size(83, 24);
            APMask.TabIndex = 8;
            APMask.Text = "Netmask";
            APMask.Visible = false;

            // APPassword_TB
            APPassword_TB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            APPassword_TB.Enabled = false;
            APPassword_TB.Location = new Point(124, 79);
            APPassword_TB.Margin = new Padding(4);
            APPassword_TB.MaxLength = 128;
            APPassword_TB.Name = "APPassword_TB";
            APPassword_TB.Size = new Size(298, 28);
            APPassword_TB.TabIndex = 11;
            APPassword_TB.Visible = false;
            APPassword_TB.WordWrap = false;

            // label10
            label10.Anchor = AnchorStyles.Left;
            label10.AutoSize = true;
            label10.Location = new Point(4, 267);
            label10.Margin = new Padding(4, 0, 4, 0);
            label10.Name = "label10";
            label10.Size = new Size(82, 24);
            label10.TabIndex = 7;
            label10.Text = "Gateway";
            label10.Visible = false;

            // label11
            label11.Anchor = AnchorStyles.Left;
            label11.AutoSize = true;
            label11.Location = new Point(4, 205);
            label11.Margin = new Padding(4, 0, 4, 0);
            label11.Name = "label11";
            label11.Size = new Size(26, 24);
            label11.TabIndex = 6;
            label11.Text = "IP";

            // APIP_TB
            APIP_TB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            APIP_TB.Enabled = false;
            APIP_TB.Location = new Point(124, 203);
            APIP_TB.Margin = new Padding(4);
            APIP_TB.Name = "APIP_TB";
            APIP_TB.Size = new Size(298, 28);
            APIP_TB.TabIndex = 16;
            APIP_TB.Text = "0";
            APIP_TB.TextChanged += TB_TextChanged;

            // APGateway_TB
            APGateway_TB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            APGateway_TB.Location = new Point(124, 265);
            APGateway_TB.Margin = new Padding(4);
            APGateway_TB.Name = "APGateway_TB";
            APGateway_TB.Size = new Size(298, 28);
            APGateway_TB.TabIndex = 17;
            APGateway_TB.Text = "0";
            APGateway_TB.Visible = false;
            APGateway_TB.TextChanged += TB_TextChanged;

            // APNetmask_TB
            APNetmask_TB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            APNetmask_TB.Location = new Point(124, 327);
            APNetmask_TB.Margin = new Padding(4);
            APNetmask_TB.Name = "APNetmask_TB";
            APNetmask_TB.Size = new Size(298, 28);
            APNetmask_TB.TabIndex = 18;
            APNetmask_TB.Text = "0";
            APNetmask_TB.Visible = false;
            APNetmask_TB.TextChanged += TB_TextChanged;

            // APDNS_TB
            APDNS_TB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            APDNS_TB.Location = new Point(124, 389);
            APDNS_TB.Margin = new Padding(4);
            APDNS_TB.Name = "APDNS_TB";
            APDNS_TB.Size = new Size(298, 28);
            APDNS_TB.TabIndex = 19;
            APDNS_TB.Text = "0";
            APDNS_TB.Visible = false;
            APDNS_TB.TextChanged += TB_TextChanged;

            // panelWiFi
            panelWiFi.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelWiFi.BorderStyle = BorderStyle.FixedSingle;
            panelWiFi.Controls.Add(tableLayoutPanel3);
            panelWiFi.Location = new Point(452, 141);
            panelWiFi.Name = "panelWiFi";
            panelWiFi.Size = new Size(443, 517);
            panelWiFi.TabIndex = 3;

            // tableLayoutPanel3
            tableLayoutPanel3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(WiFiDNS, 0, 6);
            tableLayoutPanel3.Controls.Add(WiFiSSID_TB, 1, 0);
            tableLayoutPanel3.Controls.Add(SSID, 0, 0);
            tableLayoutPanel3.Controls.Add(Password, 0, 1);
            tableLayoutPanel3.Controls.Add(WiFiMask, 0, 5);
            tableLayoutPanel3.Controls.Add(WiFiPassword_TB, 1, 1);
            tableLayoutPanel3.Controls.Add(WiFiGW, 0, 4);
            tableLayoutPanel3.Controls.Add(WiFiIP, 0, 3);
            tableLayoutPanel3.Controls.Add(WiFiDHCP_CB, 1, 2);
            tableLayoutPanel3.Controls.Add(label1, 0, 2);
            tableLayoutPanel3.Controls.Add(WiFiIP_TB, 1, 3);
            tableLayoutPanel3.Controls.Add(WiFiGateway_TB, 1, 4);
            tableLayoutPanel3.Controls.Add(WiFiNetmask_TB, 1, 5);
            tableLayoutPanel3.Controls.Add(WiFiDNS_TB, 1, 6);
            tableLayoutPanel3.Location = new Point(8, 8);
            tableLayoutPanel3.Margin = new Padding(8);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 7;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            tableLayoutPanel3.Size = new Size(428, 433);
            tableLayoutPanel3.TabIndex = 4;

            // WiFiDNS
            WiFiDNS.Anchor = AnchorStyles.Left;
            WiFiDNS.AutoSize = true;
            WiFiDNS.Location = new Point(4, 391);
            WiFiDNS.Margin = new Padding(4, 0, 4, 0);
            WiFiDNS.Name = "WiFiDNS";
            WiFiDNS.Size = new Size(49, 24);
            WiFiDNS.TabIndex = 9;
            WiFiDNS.Text = "DNS";

            // WiFiSSID_TB
            WiFiSSID_TB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            WiFiSSID_TB.Location = new Point(124, 17);
            WiFiSSID_TB.Margin = new Padding(4);
            WiFiSSID_TB.MaxLength = 32;
            WiFiSSID_TB.Name = "WiFiSSID_TB";
            WiFiSSID_TB.Size = new Size(300, 28);
            WiFiSSID_TB.TabIndex = 10;

            // SSID
            SSID.Anchor = AnchorStyles.Left;
            SSID.AutoSize = true;
            SSID.Location = new Point(4, 19);
            SSID.Margin = new Padding(4, 0, 4, 0);
            SSID.Name = "SSID";
            SSID.Size = new Size(51, 24);
            SSID.TabIndex = 4;
            SSID.Text = "SSID";

            // Password
            Password.Anchor = AnchorStyles.Left;
            Password.AutoSize = true;
            Password.Location = new Point(4, 81);
            Password.Margin = new Padding(4, 0, 4, 0);
            Password.Name = "Password";
            Password.Size = new Size(92, 24);
            Password.TabIndex = 5;
            Password.Text = "Password";

            // WiFiMask
            WiFiMask.Anchor = AnchorStyles.Left;
            WiFiMask.AutoSize = true;
            WiFiMask.Location = new Point(4, 329);
            WiFiMask.Margin = new Padding(4, 0, 4, 0);
            WiFiMask.Name = "WiFiMask";
            WiFiMask.Size = new Size(83, 24);
            WiFiMask.TabIndex = 8;
            WiFiMask.Text = "Netmask";

            // WiFiPassword_TB
            WiFiPassword_TB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            WiFiPassword_TB.Location = new Point(124, 79);
            WiFiPassword_TB.Margin = new Padding(4);
            WiFiPassword_TB.MaxLength = 128;
            WiFiPassword_TB.Name = "WiFiPassword_TB";
            WiFiPassword_TB.Size = new Size(300, 28);
            WiFiPassword_TB.TabIndex = 11;
            WiFiPassword_TB.WordWrap = false;

            // WiFiGW
            WiFiGW.Anchor = AnchorStyles.Left;
            WiFiGW.AutoSize = true;
            WiFiGW.Location = new Point(4, 267);
            WiFiGW.Margin = new Padding(4, 0, 4, 0);
            WiFiGW.Name = "WiFiGW";
            WiFiGW.Size = new Size(82, 24);
            WiFiGW.TabIndex = 7;
            WiFiGW.Text = "Gateway";

            // WiFiIP
            WiFiIP.Anchor = AnchorStyles.Left;
            WiFiIP.AutoSize = true;
            WiFiIP.Location = new Point(4, 205);
            WiFiIP.Margin = new Padding(4, 0, 4, 0);
            WiFiIP.Name = "WiFiIP";
            WiFiIP.Size = new Size(26, 24);
            WiFiIP.TabIndex = 6;
            WiFiIP.Text = "IP";

            // WiFiDHCP_CB
            WiFiDHCP_CB.Anchor = AnchorStyles.Left;
            WiFiDHCP_CB.AutoSize = true;
            WiFiDHCP_CB.Location = new Point(124, 146);
            WiFiDHCP_CB.Margin = new Padding(4);
            WiFiDHCP_CB.Name = "WiFiDHCP_CB";
            WiFiDHCP_CB.Size = new Size(18, 17);
            WiFiDHCP_CB.TabIndex = 3;
            WiFiDHCP_CB.UseVisualStyleBackColor = true;

            // label1
            label1.Anchor = AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Location = new Point(4, 143);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(62, 24);
            label1.TabIndex = 2;
            label1.Text = "DHCP";

            // WiFiIP_TB
            WiFiIP_TB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            WiFiIP_TB.Location = new Point(124, 203);
            WiFiIP_TB.Margin = new Padding(4);
            WiFiIP_TB.Name = "WiFiIP_TB";
            WiFiIP_TB.Size = new Size(300, 28);
            WiFiIP_TB.TabIndex = 16;
            WiFiIP_TB.Text = "0";
            WiFiIP_TB.TextChanged += TB_TextChanged;

            // WiFiGateway_TB
            WiFiGateway_TB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            WiFiGateway_TB.Location = new Point(124, 265);
            WiFiGateway_TB.Margin = new Padding(4);
            WiFiGateway_TB.Name = "WiFiGateway_TB";
            WiFiGateway_TB.Size = new Size(300, 28);
            WiFiGateway_TB.TabIndex = 17;
            WiFiGateway_TB.Text = "0";
            WiFiGateway_TB.TextChanged += TB_TextChanged;

            // WiFiNetmask_TB
            WiFiNetmask_TB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            WiFiNetmask_TB.Location = new Point(124, 327);
            WiFiNetmask_TB.Margin = new Padding(4);
            WiFiNetmask_TB.Name = "WiFiNetmask_TB";
            WiFiNetmask_TB.Size = new Size(300, 28);
            WiFiNetmask_TB.TabIndex = 18;
            WiFiNetmask_TB.Text = "0";
            WiFiNetmask_TB.TextChanged += TB_TextChanged;

            // WiFiDNS_TB
            WiFiDNS_TB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            WiFiDNS_TB.Location = new Point(124, 389);
            WiFiDNS_TB.Margin = new Padding(4);
            WiFiDNS_TB.Name = "WiFiDNS_TB";
            WiFiDNS_TB.Size = new Size(300, 28);
            WiFiDNS_TB.TabIndex = 19;
            WiFiDNS_TB.Text = "0";
            WiFiDNS_TB.TextChanged += TB_TextChanged;

            // tableLayoutPanel5
            tableLayoutPanel5.ColumnCount = 2;
            tableIPParam.SetColumnSpan(tableLayoutPanel5, 2);
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.Controls.Add(ComIP_NetworkInterface, 0, 0);
            tableLayoutPanel5.Controls.Add(NetIntefaceLTE_CB, 1, 0);
            tableLayoutPanel5.Location = new Point(4, 4);
            tableLayoutPanel5.Margin = new Padding(4);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 1;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableLayoutPanel5.Size = new Size(599, 45);
            tableLayoutPanel5.TabIndex = 4;

            // ComIP_NetworkInterface
            ComIP_NetworkInterface.Anchor = AnchorStyles.Left;
            ComIP_NetworkInterface.AutoSize = true;
            ComIP_NetworkInterface.Location = new Point(4, 10);
            ComIP_NetworkInterface.Margin = new Padding(4, 0, 4, 0);
            ComIP_NetworkInterface.Name = "ComIP_NetworkInterface";
            ComIP_NetworkInterface.Size = new Size(151, 24);
            ComIP_NetworkInterface.TabIndex = 0;
            ComIP_NetworkInterface.Text = "Interfaccia di rete";

            // NetIntefaceLTE_CB
            NetIntefaceLTE_CB.Anchor = AnchorStyles.Left;
            NetIntefaceLTE_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            NetIntefaceLTE_CB.FormattingEnabled = true;
            NetIntefaceLTE_CB.Location = new Point(303, 7);
            NetIntefaceLTE_CB.Margin = new Padding(4);
            NetIntefaceLTE_CB.Name = "NetIntefaceLTE_CB";
            NetIntefaceLTE_CB.Size = new Size(245, 30);
            NetIntefaceLTE_CB.TabIndex = 1;

            // panelEth
            panelEth.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelEth.BorderStyle = BorderStyle.FixedSingle;
            panelEth.Controls.Add(tableLayoutPanel2);
            panelEth.Location = new Point(3, 141);
            panelEth.Name = "panelEth";
            panelEth.Size = new Size(443, 517);
            panelEth.TabIndex = 3;

            // tableLayoutPanel2
            tableLayoutPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(DNS1, 0, 6);
            tableLayoutPanel2.Controls.Add(Netmask, 0, 5);
            tableLayoutPanel2.Controls.Add(Gateway, 0, 4);
            tableLayoutPanel2.Controls.Add(IP, 0, 3);
            tableLayoutPanel2.Controls.Add(DHCP, 0, 2);
            tableLayoutPanel2.Controls.Add(EthDHCP_CB, 1, 2);
            tableLayoutPanel2.Controls.Add(EthIP_TB, 1, 3);
            tableLayoutPanel2.Controls.Add(EthGateway_TB, 1, 4);
            tableLayoutPanel2.Controls.Add(EthNetmask_TB, 1, 5);
            tableLayoutPanel2.Controls.Add(EthDNS_TB, 1, 6);
            tableLayoutPanel2.Location = new Point(8, 8);
            tableLayoutPanel2.Margin = new Padding(8);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 8;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            tableLayoutPanel2.Size = new Size(428, 433);
            tableLayoutPanel2.TabIndex = 4;

            // DNS1
            DNS1.Anchor = AnchorStyles.Left;
            DNS1.AutoSize = true;
            DNS1.Location = new Point(4, 391);
            DNS1.Margin = new Padding(4, 0, 4, 0);
            DNS1.Name = "DNS1";
            DNS1.Size = new Size(49, 24);
            DNS1.TabIndex = 9;
            DNS1.Text = "DNS";

            // Netmask
            Netmask.Anchor = AnchorStyles.Left;
            Netmask.AutoSize = true;
            Netmask.Location = new Point(4, 329);
            Netmask.Margin = new Padding(4, 0, 4, 0);
            Netmask.Name = "Netmask";
            Netmask.Size = new Size(83, 24);
            Netmask.TabIndex = 8;
            Netmask.Text = "Netmask";

            // Gateway
            Gateway.Anchor = AnchorStyles.Left;
            Gateway.AutoSize = true;
            Gateway.Location = new Point(4, 267);
            Gateway.Margin = new Padding(4, 0, 4, 0);
            Gateway.Name = "Gateway";
            Gateway.Size = new Size(82, 24);
            Gateway.TabIndex = 7;
            Gateway.Text = "Gateway";

            // IP
            IP.Anchor = AnchorStyles.Left;
            IP.AutoSize = true;
            IP.Location = new Point(4, 205);
            IP.Margin = new Padding(4, 0, 4, 0);
            IP.Name = "IP";
            IP.Size = new Size(26, 24);
            IP.TabIndex = 6;
            IP.Text = "IP";

            // DHCP
            DHCP.Anchor = AnchorStyles.Left;
            DHCP.AutoSize = true;
            DHCP.Location = new Point(4, 143);
            DHCP.Margin = new Padding(4, 0, 4, 0);
            DHCP.Name = "DHCP";
            DHCP.Size = new Size(62, 24);
            DHCP.TabIndex = 2;
            DHCP.Text = "DHCP";

            // EthDHCP_CB
            EthDHCP_CB.Anchor = AnchorStyles.Left;
            EthDHCP_CB.AutoSize = true;
            EthDHCP_CB.Location = new Point(124, 146);
            EthDHCP_CB.Margin = new Padding(4);
            EthDHCP_CB.Name = "EthDHCP_CB";
            EthDHCP_CB.Size = new Size(18, 17);
            EthDHCP_CB.TabIndex = 3;
            EthDHCP_CB.UseVisualStyleBackColor = true;

            // EthIP_TB
            EthIP_TB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            EthIP_TB.Location = new Point(124, 203);
            EthIP_TB.Margin = new Padding(4);
            EthIP_TB.Name = "EthIP_TB";
            EthIP_TB.Size = new Size(300, 28);
            EthIP_TB.TabIndex = 16;
            EthIP_TB.Text = "0";
            EthIP_TB.TextChanged += TB_TextChanged;

            // EthGateway_TB
            EthGateway_TB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            EthGateway_TB.Location = new Point(124, 265);
            EthGateway_TB.Margin = new Padding(4);
            EthGateway_TB.Name = "EthGateway_TB";
            EthGateway_TB.Size = new Size(300, 28);
            EthGateway_TB.TabIndex = 17;
            EthGateway_TB.Text = "0";
            EthGateway_TB.TextChanged += TB_TextChanged;

            // EthNetmask_TB
            EthNetmask_TB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            EthNetmask_TB.Location = new Point(124, 327);
            EthNetmask_TB.Margin = new Padding(4);
            EthNetmask_TB.Name = "EthNetmask_TB";
            EthNetmask_TB.Size = new Size(300, 28);
            EthNetmask_TB.TabIndex = 18;
            EthNetmask_TB.Text = "0";
            EthNetmask_TB.TextChanged += TB_TextChanged;

            // EthDNS_TB
            EthDNS_TB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            EthDNS_TB.Location = new Point(124, 389);
            EthDNS_TB.Margin = new Padding(4);
            EthDNS_TB.Name = "EthDNS_TB";
            EthDNS_TB.Size = new Size(300, 28);
            EthDNS_TB.TabIndex = 19;
            EthDNS_TB.Text = "0";
            EthDNS_TB.TextChanged += TB_TextChanged;

            // label13
            label13.Anchor = AnchorStyles.None;
            label13.AutoSize = true;
            label13.Location = new Point(184, 92);
            label13.Margin = new Padding(4, 0, 4, 0);
            label13.Name = "label13";
            label13.Size = new Size(81, 24);
            label13.TabIndex = 5;
            label13.Text = "Ethernet";

            // label14
            label14.Anchor = AnchorStyles.None;
            label14.AutoSize = true;
            label14.Location = new Point(649, 92);
            label14.Margin = new Padding(4, 0, 4, 0);
            label14.Name = "label14";
            label14.Size = new Size(48, 24);
            label14.TabIndex = 5;
            label14.Text = "WiFi";

            // label15
            label15.Anchor = AnchorStyles.None;
            label15.AutoSize = true;
            label15.Location = new Point(1063, 92);
            label15.Margin = new Padding(4, 0, 4, 0);
            label15.Name = "label15";
            label15.Size = new Size(119, 24);
            label15.TabIndex = 5;
            label15.Text = "Access Point";

            // tableLayoutPanel6
            tableLayoutPanel6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            tableLayoutPanel6.ColumnCount = 4;
            tableIPParam.SetColumnSpan(tableLayoutPanel6, 2);
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 260F));
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 133F));
            tableLayoutPanel6.Controls.Add(AppMobile_CB, 2, 1);
            tableLayoutPanel6.Controls.Add(label_AppMobile, 1, 1);
            tableLayoutPanel6.Controls.Add(LTEFiltri_CB, 2, 0);
            tableLayoutPanel6.Controls.Add(label_LTEFilters, 1, 0);
            tableLayoutPanel6.Controls.Add(LTEDefault_Btn, 3, 0);
            tableLayoutPanel6.Location = new Point(453, 665);
            tableLayoutPanel6.Margin = new Padding(4);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 2;
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel6.Size = new Size(891, 93);
            tableLayoutPanel6.TabIndex = 1;

            // AppMobile_CB
            AppMobile_CB.Anchor = AnchorStyles.Left;
            AppMobile_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            AppMobile_CB.FormattingEnabled = true;
            AppMobile_CB.Location = new Point(511, 54);
            AppMobile_CB.Name = "AppMobile_CB";
            AppMobile_CB.Size = new Size(189, 30);
            AppMobile_CB.TabIndex = 46;

            // label_AppMobile
            label_AppMobile.Anchor = AnchorStyles.Right;
            label_AppMobile.AutoSize = true;
            label_AppMobile.Location = new Point(324, 59);
            label_AppMobile.Margin = new Padding(3, 3, 3, 0);
            label_AppMobile.Name = "label_AppMobile";
            label_AppMobile.Size = new Size(181, 24);
            label_AppMobile.TabIndex = 45;
            label_AppMobile.Text = "Applicazione mobile";

            // LTEFiltri_CB
            LTEFiltri_CB.Anchor = AnchorStyles.Left;
            LTEFiltri_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            LTEFiltri_CB.FormattingEnabled = true;
            LTEFiltri_CB.Location = new Point(511, 11);
            LTEFiltri_CB.Name = "LTEFiltri_CB";
            LTEFiltri_CB.Size = new Size(189, 30);
            LTEFiltri_CB.TabIndex = 44;

            // label_LTEFilters
            label_LTEFilters.Anchor = AnchorStyles.Right;
            label_LTEFilters.AutoSize = true;
            label_LTEFilters.Location = new Point(334, 12);
            label_LTEFilters.Margin = new Padding(3, 3, 3, 0);
            label_LTEFilters.Name = "label_LTEFilters";
            label_LTEFilters.Size = new Size(171, 24);
            label_LTEFilters.TabIndex = 43;
            label_LTEFilters.Text = "Gestione filtri eventi";

            // LTEDefault_Btn
            LTEDefault_Btn.Enabled = false;
            LTEDefault_Btn.Location = new Point(762, 4);
            LTEDefault_Btn.Margin = new Padding(4);
            LTEDefault_Btn.Name = "LTEDefault_Btn";
            tableLayoutPanel6.SetRowSpan(LTEDefault_Btn, 2);
            LTEDefault_Btn.Size = new Size(125, 62);
            LTEDefault_Btn.TabIndex = 2;
            LTEDefault_Btn.Text = "Default";
            LTEDefault_Btn.UseVisualStyleBackColor = true;
            LTEDefault_Btn.Visible = false;

            // panel1
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel1.Location = new Point(3, 664);
            panel1.Name = "panel1";
            panel1.Size = new Size(443, 95);
            panel1.TabIndex = 6;

            // LTE4G_TP
            LTE4G_TP.Controls.Add(tableLayoutPanel15);
            LTE4G_TP.Location = new Point(4, 31);
            LTE4G_TP.Name = "LTE4G_TP";
            LTE4G_TP.Padding = new Padding(3);
            LTE4G_TP.Size = new Size(1354, 768);
            LTE4G_TP.TabIndex = 4;
            LTE4G_TP.Text = "4G-LTE";
            LTE4G_TP.UseVisualStyleBackColor = true;

            // tableLayoutPanel15
            tableLayoutPanel15.ColumnCount = 2;
            tableLayoutPanel15.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel15.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel15.Controls.Add(LTECallTest_GB, 0, 1);
            tableLayoutPanel15.Controls.Add(LTE4G_GB, 0, 0);
            tableLayoutPanel15.Dock = DockStyle.Fill;
            tableLayoutPanel15.Location = new Point(3, 3);
            tableLayoutPanel15.Name = "tableLayoutPanel15";
            tableLayoutPanel15.RowCount = 2;
            tableLayoutPanel15.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel15.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel15.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel15.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel15.Size = new Size(1348, 762);
            tableLayoutPanel15.TabIndex = 0;

            // LTECallTest_GB
            tableLayoutPanel15.SetColumnSpan(LTECallTest_GB, 2);
            LTECallTest_GB.Controls.Add(tableLayoutPanel12);
            LTECallTest_GB.Dock = DockStyle.Fill;
            LTECallTest_GB.Enabled = false;
            LTECallTest_GB.Location = new Point(3, 384);
            LTECallTest_GB.Name = "LTECallTest_GB";
            LTECallTest_GB.Size = new Size(1342, 375);
            LTECallTest_GB.TabIndex = 33;
            LTECallTest_GB.TabStop = false;
            LTECallTest_GB.Text = "Chiamata test";
            LTECallTest_GB.Visible = false;

            // tableLayoutPanel12
            tableLayoutPanel12.ColumnCount = 5;
            tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15.15152F));
            tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18.18182F));
            tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15.15152F));
            tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18.18182F));
            tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel12.Controls.Add(LTE_CBList, 4, 0);
            tableLayoutPanel12.Controls.Add(label_LTECallTest, 0, 0);
            tableLayoutPanel12.Controls.Add(LTECallTest_CB, 1, 0);
            tableLayoutPanel12.Controls.Add(label_LTEHour, 2, 0);
            tableLayoutPanel12.Controls.Add(LTEHour_TB, 3, 0);
            tableLayoutPanel12.Controls.Add(label_LTEInterval, 2, 2);
            tableLayoutPanel12.Controls.Add(LTEInterval_TB, 3, 2);
            tableLayoutPanel12.Controls.Add(label_LTEMinutes, 2, 1);
            tableLayoutPanel12.Controls.Add(LTEMinutes_TB, 3, 1);
            tableLayoutPanel12.Dock = DockStyle.Fill;
            tableLayoutPanel12.Location = new Point(3, 24);
            tableLayoutPanel12.Name = "tableLayoutPanel12";
            tableLayoutPanel12.RowCount = 3;
            tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel12.Size = new Size(1336, 348);
            tableLayoutPanel12.TabIndex = 0;

            // LTE_CBList
            LTE_CBList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            LTE_CBList.FormattingEnabled = true;
            LTE_CBList.Location = new Point(898, 3);
            LTE_CBList.Margin = new Padding(10, 3, 3, 3);
            LTE_CBList.Name = "LTE_CBList";
            tableLayoutPanel12.SetRowSpan(LTE_CBList, 3);
            LTE_CBList.Size = new Size(435, 326);
            LTE_CBList.TabIndex = 1;

            // label_LTECallTest
            label_LTECallTest.Anchor = AnchorStyles.Left;
            label_LTECallTest.AutoSize = true;
            label_LTECallTest.Location = new Point(3, 46);
            label_LTECallTest.Name = "label_LTECallTest";
            label_LTECallTest.Size = new Size(161, 24);
            label_LTECallTest.TabIndex = 13;
            label_LTECallTest.Text = "Tipo chiamata test";

            // LTECallTest_CB
            LTECallTest_CB.Anchor = AnchorStyles.Left;
            LTECallTest_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            LTECallTest_CB.FormattingEnabled = true;
            LTECallTest_CB.Location = new Point(205, 43);
            LTECallTest_CB.Name = "LTECallTest_CB";
            LTECallTest_CB.Size = new Size(189, 30);
            LTECallTest_CB.TabIndex = 16;

            // label_LTEHour
            label_LTEHour.Anchor = AnchorStyles.Left;
            label_LTEHour.AutoSize = true;
            label_LTEHour.Location = new Point(474, 46);
            label_LTEHour.Margin = new Padding(30, 0, 3, 0);
            label_LTEHour.Name = "label_LTEHour";
            label_LTEHour.Size = new Size(89, 24);
            label_LTEHour.TabIndex = 17;
            label_LTEHour.Text = "Ora inizio";

            // LTEHour_TB
            LTEHour_TB.Anchor = AnchorStyles.Left;
            LTEHour_TB.Location = new Point(649, 44);
            LTEHour_TB.MaxLength = 2;
            LTEHour_TB.Name = "LTEHour_TB";
            LTEHour_TB.Size = new Size(189, 28);
            LTEHour_TB.TabIndex = 19;
            LTEHour_TB.TextChanged += LTEHour_TB_TextChanged;

            // label_LTEInterval
            label_LTEInterval.Anchor = AnchorStyles.Left;
            label_LTEInterval.AutoSize = true;
            label_LTEInterval.Location = new Point(474, 278);
            label_LTEInterval.Margin = new Padding(30, 0, 3, 0);
            label_LTEInterval.Name = "label_LTEInterval";
            label_LTEInterval.Size = new Size(129, 24);
            label_LTEInterval.TabIndex = 18;
            label_LTEInterval.Text = "Intervallo (ore)";

            // LTEInterval_TB
            LTEInterval_TB.Anchor = AnchorStyles.Left;
            LTEInterval_TB.Location = new Point(649, 276);
            LTEInterval_TB.MaxLength = 3;
            LTEInterval_TB.Name = "LTEInterval_TB";
            LTEInterval_TB.Size = new Size(189, 28);
            LTEInterval_TB.TabIndex = 20;
            LTEInterval_TB.TextChanged += LTEInterval_TB_TextChanged;

            // label_LTEMinutes
            label_LTEMinutes.Anchor = AnchorStyles.Left;
            label_LTEMinutes.AutoSize = true;
            label_LTEMinutes.Location = new Point(474, 162);
            label_LTEMinutes.Margin = new Padding(30, 0, 3, 0);
            label_LTEMinutes.Name = "label_LTEMinutes";
            label_LTEMinutes.Size = new Size(108, 24);
            label_LTEMinutes.TabIndex = 22;
            label_LTEMinutes.Text = "Minuti inizio";

            // LTEMinutes_TB
            LTEMinutes_TB.Anchor = AnchorStyles.Left;
            LTEMinutes_TB.Location = new Point(649, 160);
            LTEMinutes_TB.MaxLength = 2;
            LTEMinutes_TB.Name = "LTEMinutes_TB";
            LTEMinutes_TB.Size = new Size(189, 28);
            LTEMinutes_TB.TabIndex = 23;
            LTEMinutes_TB.TextChanged += LTEMinutes_TB_TextChanged;

            // LTE4G_GB
            tableLayoutPanel15.SetColumnSpan(LTE4G_GB, 2);
            LTE4G_GB.Controls.Add(tableLayoutPanel16);
            LTE4G_GB.Dock = DockStyle.Fill;
            LTE4G_GB.Location = new Point(3, 3);
            LTE4G_GB.Name = "LTE4G_GB";
            LTE4G_GB.Size = new Size(1342, 375);
            LTE4G_GB.TabIndex = 32;
            LTE4G_GB.TabStop = false;
            LTE4G_GB.Text = "4G LTE";

            // tableLayoutPanel16
            tableLayoutPanel16.ColumnCount = 5;
            tableLayoutPanel16.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.52971F));
            tableLayoutPanel16.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 27.52947F));
            tableLayoutPanel16.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5.882182F));
            tableLayoutPanel16.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.52952F));
            tableLayoutPanel16.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30.52911F));
            tableLayoutPanel16.Controls.Add(labelLTELoop, 3, 1);
            tableLayoutPanel16.Controls.Add(Rete4GLTE_CB, 1, 0);
            tableLayoutPanel16.Controls.Add(label_4GLTERete, 0, 0);
            tableLayoutPanel16.Controls.Add(label_LTEPin, 0, 2);
            tableLayoutPanel16.Controls.Add(LTEPin_TB, 1, 2);
            tableLayoutPanel16.Controls.Add(label_LTEAckCode, 3, 2);
            tableLayoutPanel16.Controls.Add(LTEAckCode_TB, 4, 2);
            tableLayoutPanel16.Controls.Add(LTEAggancio_TB, 4, 0);
            tableLayoutPanel16.Controls.Add(label_LTEAggancio, 3, 0);
            tableLayoutPanel16.Controls.Add(label_LTEAntenna, 0, 1);
            tableLayoutPanel16.Controls.Add(LTELoop_TB, 4, 1);
            tableLayoutPanel16.Controls.Add(LTEAntenna_CB, 1, 1);
            tableLayoutPanel16.Controls.Add(panelLTEDati, 0, 3);
            tableLayoutPanel16.Dock = DockStyle.Fill;
            tableLayoutPanel16.Location = new Point(3, 24);
            tableLayoutPanel16.Name = "tableLayoutPanel16";
            tableLayoutPanel16.RowCount = 5;
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel16.Size = new Size(1336, 348);
            tableLayoutPanel16.TabIndex = 0;

            // labelLTELoop
            labelLTELoop.Anchor = AnchorStyles.Left;
            labelLTELoop.AutoSize = true;
            labelLTELoop.Location = new Point(708, 79);
            labelLTELoop.Name = "labelLTELoop";
            labelLTELoop.Size = new Size(205, 48);
            labelLTELoop.TabIndex = 39;
            labelLTELoop.Text = "Numero ripetizioni cicli di chiamate";

            // Rete4GLTE_CB
            Rete4GLTE_CB.Anchor = AnchorStyles.Left;
            Rete4GLTE_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            Rete4GLTE_CB.FormattingEnabled = true;
            Rete4GLTE_CB.Location = new Point(263, 19);
            Rete4GLTE_CB.Name = "Rete4GLTE_CB";
            Rete4GLTE_CB.Size = new Size(189, 30);
            Rete4GLTE_CB.TabIndex = 33;

            // label_4GLTERete
            label_4GLTERete.Anchor = AnchorStyles.Left;
            label_4GLTERete.AutoSize = true;
            label_4GLTERete.Location = new Point(3, 22);
            label_4GLTERete.Name = "label_4GLTERete";
            label_4GLTERete.Size = new Size(118, 24);
            label_4GLTERete.TabIndex = 31;
            label_4GLTERete.Text = "Rete 4G LTE";

            // label_LTEPin
            label_LTEPin.Anchor = AnchorStyles.Left;
            label_LTEPin.AutoSize = true;
            label_LTEPin.Location = new Point(3, 160);
            label_LTEPin.Name = "label_LTEPin";
            label_LTEPin.Size = new Size(40, 24);
            label_LTEPin.TabIndex = 27;
            label_LTEPin.Text = "PIN";

            // LTEPin_TB
            LTEPin_TB.Anchor = AnchorStyles.Left;
            LTEPin_TB.Location = new Point(263, 158);
            LTEPin_TB.MaxLength = 4;
            LTEPin_TB.Name = "LTEPin_TB";
            LTEPin_TB.Size = new Size(151, 28);
            LTEPin_TB.TabIndex = 28;
            LTEPin_TB.Text = "0000";

            // label_LTEAckCode
            label_LTEAckCode.Anchor = AnchorStyles.Left;
            label_LTEAckCode.AutoSize = true;
            label_LTEAckCode.Location = new Point(708, 160);
            label_LTEAckCode.Name = "label_LTEAckCode";
            label_LTEAckCode.Size = new Size(171, 24);
            label_LTEAckCode.TabIndex = 35;
            label_LTEAckCode.Text = "Codice ACK DTMF";

            // LTEAckCode_TB
            LTEAckCode_TB.Anchor = AnchorStyles.Left;
            LTEAckCode_TB.Location = new Point(928, 158);
            LTEAckCode_TB.MaxLength = 3;
            LTEAckCode_TB.Name = "LTEAckCode_TB";
            LTEAckCode_TB.Size = new Size(189, 28);
            LTEAckCode_TB.TabIndex = 36;
            LTEAckCode_TB.Text = "000";

            // LTEAggancio_TB
            LTEAggancio_TB.Anchor = AnchorStyles.Left;
            LTEAggancio_TB.Location = new Point(928, 20);
            LTEAggancio_TB.MaxLength = 3;
            LTEAggancio_TB.Name = "LTEAggancio_TB";
            LTEAggancio_TB.Size = new Size(189, 28);
            LTEAggancio_TB.TabIndex = 38;
            LTEAggancio_TB.TextChanged += LTEAggancio_TB_TextChanged;

            // label_LTEAggancio
            label_LTEAggancio.Anchor = AnchorStyles.Left;
            label_LTEAggancio.AutoSize = true;
            label_LTEAggancio.Location = new Point(708, 22);
            label_LTEAggancio.Name = "label_LTEAggancio";
            label_LTEAggancio.Size = new Size(186, 24);
            label_LTEAggancio.TabIndex = 37;
            label_LTEAggancio.Text = "Aggancio GSM (min)";

            // label_LTEAntenna
            label_LTEAntenna.Anchor = AnchorStyles.Left;
            label_LTEAntenna.AutoSize = true;
            label_LTEAntenna.Location = new Point(3, 91);
            label_LTEAntenna.Name = "label_LTEAntenna";
            label_LTEAntenna.Size = new Size(81, 24);
            label_LTEAntenna.TabIndex = 41;
            label_LTEAntenna.Text = "Antenna";

            // LTELoop_TB
            LTELoop_TB.Anchor = AnchorStyles.Left;
            LTELoop_TB.Location = new Point(928, 89);
            LTELoop_TB.MaxLength = 1;
            LTELoop_TB.Name = "LTELoop_TB";
            LTELoop_TB.Size = new Size(189, 28);
            LTELoop_TB.TabIndex = 40;

            // LTEAntenna_CB
            LTEAntenna_CB.Anchor = AnchorStyles.Left;
            LTEAntenna_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            LTEAntenna_CB.FormattingEnabled = true;
            LTEAntenna_CB.Location = new Point(263, 88);
            LTEAntenna_CB.Name = "LTEAntenna_CB";
            LTEAntenna_CB.Size = new Size(189, 30);
            LTEAntenna_CB.TabIndex = 42;

            // panelLTEDati
            panelLTEDati.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelLTEDati.BorderStyle = BorderStyle.FixedSingle;
            tableLayoutPanel16.SetColumnSpan(panelLTEDati, 2);
            panelLTEDati.Controls.Add(LTEAPN_TB);
            panelLTEDati.Controls.Add(labelLTEAPN);
            panelLTEDati.Controls.Add(Dati4GLTE_CB);
            panelLTEDati.Controls.Add(label_4GLTEDati);
            panelLTEDati.Location = new Point(3, 210);
            panelLTEDati.Name = "panelLTEDati";
            tableLayoutPanel16.SetRowSpan(panelLTEDati, 2);
            panelLTEDati.Size = new Size(621, 135);
            panelLTEDati.TabIndex = 43;

            // LTEAPN_TB
            LTEAPN_TB.Anchor = AnchorStyles.Left;
            LTEAPN_TB.Location = new Point(170, 76);
            LTEAPN_TB.MaxLength = 24;
            LTEAPN_TB.Name = "LTEAPN_TB";
            LTEAPN_TB.Size = new Size(292, 28);
            LTEAPN_TB.TabIndex = 30;

            // labelLTEAPN
            labelLTEAPN.Anchor = AnchorStyles.Left;
            labelLTEAPN.AutoSize = true;
            labelLTEAPN.Location = new Point(8, 79);
            labelLTEAPN.Name = "labelLTEAPN";
            labelLTEAPN.Size = new Size(106, 24);
            labelLTEAPN.TabIndex = 29;
            labelLTEAPN.Text = "Nome APN";

            // Dati4GLTE_CB
            Dati4GLTE_CB.Anchor = AnchorStyles.Left;
            Dati4GLTE_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            Dati4GLTE_CB.FormattingEnabled = true;
            Dati4GLTE_CB.Location = new Point(170, 7);
            Dati4GLTE_CB.Name = "Dati4GLTE_CB";
            Dati4GLTE_CB.Size = new Size(189, 30);
            Dati4GLTE_CB.TabIndex = 34;

            // label_4GLTEDati
            label_4GLTEDati.Anchor = AnchorStyles.Left;
            label_4GLTEDati.AutoSize = true;
            label_4GLTEDati.Location = new Point(8, 10);
            label_4GLTEDati.Name = "label_4GLTEDati";
            label_4GLTEDati.Size = new Size(110, 24);
            label_4GLTEDati.TabIndex = 32;
            label_4GLTEDati.Text = "Dati 4G LTE";

            // Rubrica_TP
            Rubrica_TP.Controls.Add(tableLayoutPanel25);
            Rubrica_TP.Location = new Point(4, 31);
            Rubrica_TP.Name = "Rubrica_TP";
            Rubrica_TP.Size = new Size(1354, 768);
            Rubrica_TP.TabIndex = 2;
            Rubrica_TP.Text = "Rubrica";
            Rubrica_TP.UseVisualStyleBackColor = true;

            // tableLayoutPanel25
            tableLayoutPanel25.ColumnCount = 2;
            tableLayoutPanel25.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
            tableLayoutPanel25.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel25.Controls.Add(tableLayoutPanel10, 1, 0);
            tableLayoutPanel25.Controls.Add(tableLayoutPanel9, 0, 0);
            tableLayoutPanel25.Dock = DockStyle.Fill;
            tableLayoutPanel25.Location = new Point(0, 0);
            tableLayoutPanel25.Name = "tableLayoutPanel25";
            tableLayoutPanel25.RowCount = 1;
            tableLayoutPanel25.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel25.Size = new Size(1354, 768);
            tableLayoutPanel25.TabIndex = 3;

            // tableLayoutPanel10
            tableLayoutPanel10.ColumnCount = 2;
            tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel10.Controls.Add(RubrPort_TB, 1, 4);
            tableLayoutPanel10.Controls.Add(label_RubrPort, 0, 4);
            tableLayoutPanel10.Controls.Add(tableLayoutPanel11, 0, 0);
            tableLayoutPanel10.Controls.Add(label_RubrInvioType, 0, 1);
            tableLayoutPanel10.Controls.Add(RubrInvioType_CB, 1, 1);
            tableLayoutPanel10.Controls.Add(label_RubrPhoneNumber, 0, 2);
            tableLayoutPanel10.Controls.Add(RubrPhoneNumber_TB, 1, 2);
            tableLayoutPanel10.Controls.Add(label_RubrAddress, 0, 3);
            tableLayoutPanel10.Controls.Add(RubrAddress_TB, 1, 3);
            tableLayoutPanel10.Controls.Add(label_RubrVettore, 0, 5);
            tableLayoutPanel10.Controls.Add(RubrVettore_CB, 1, 5);
            tableLayoutPanel10.Controls.Add(RubrEventi_CLB, 0, 7);
            tableLayoutPanel10.Controls.Add(label_RubrEventiAss, 0, 6);
            tableLayoutPanel10.Dock = DockStyle.Fill;
            tableLayoutPanel10.Location = new Point(957, 10);
            tableLayoutPanel10.Margin = new Padding(10, 10, 3, 3);
            tableLayoutPanel10.Name = "tableLayoutPanel10";
            tableLayoutPanel10.RowCount = 10;
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel10.Size = new Size(394, 755);
            tableLayoutPanel10.TabIndex = 2;

            // RubrPort_TB
            RubrPort_TB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            RubrPort_TB.Location = new Point(200, 323);
            RubrPort_TB.Margin = new Padding(3, 3, 10, 3);
            RubrPort_TB.MaxLength = 5;
            RubrPort_TB.Name = "RubrPort_TB";
            RubrPort_TB.Size = new Size(184, 28);
            RubrPort_TB.TabIndex = 22;

            // label_RubrPort
            label_RubrPort.Anchor = AnchorStyles.Left;
            label_RubrPort.AutoSize = true;
            label_RubrPort.Location = new Point(3, 325);
            label_RubrPort.Name = "label_RubrPort";
            label_RubrPort.Size = new Size(53, 24);
            label_RubrPort.TabIndex = 21;
            label_RubrPort.Text = "Porta";

            // tableLayoutPanel11
            tableLayoutPanel11.ColumnCount = 2;
            tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel11.Controls.Add(labe_RubrPosition, 0, 0);
            tableLayoutPanel11.Controls.Add(RubrPosition_TB, 1, 0);
            tableLayoutPanel11.Location = new Point(3, 3);
            tableLayoutPanel11.Name = "tableLayoutPanel11";
            tableLayoutPanel11.RowCount = 1;
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Absolute, 66F));
            tableLayoutPanel11.Size = new Size(155, 66);
            tableLayoutPanel11.TabIndex = 2;

            // labe_RubrPosition
            labe_RubrPosition.Anchor = AnchorStyles.Left;
            labe_RubrPosition.AutoSize = true;
            labe_RubrPosition.Location = new Point(3, 21);
            labe_RubrPosition.Name = "labe_RubrPosition";
            labe_RubrPosition.Size = new Size(24, 24);
            labe_RubrPosition.TabIndex = 1;
            labe_RubrPosition.Text = "N";

            // RubrPosition_TB
            RubrPosition_TB.Anchor = AnchorStyles.Left;
            RubrPosition_TB.Location = new Point(80, 19);
            RubrPosition_TB.Name = "RubrPosition_TB";
            RubrPosition_TB.ReadOnly = true;
            RubrPosition_TB.Size = new Size(72, 28);
            RubrPosition_TB.TabIndex = 2;

            // label_RubrInvioType
            label_RubrInvioType.Anchor = AnchorStyles.Left;
            label_RubrInvioType.AutoSize = true;
            label_RubrInvioType.Location = new Point(3, 100);
            label_RubrInvioType.Name = "label_RubrInvioType";
            label_RubrInvioType.Size = new Size(112, 24);
            label_RubrInvioType.TabIndex = 10;
            label_RubrInvioType.Text = "Tipo di Invio";

            // RubrInvioType_CB
            RubrInvioType_CB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            RubrInvioType_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            RubrInvioType_CB.FormattingEnabled = true;
            RubrInvioType_CB.Location = new Point(200, 97);
            RubrInvioType_CB.Margin = new Padding(3, 3, 10, 3);
            RubrInvioType_CB.Name = "RubrInvioType_CB";
            RubrInvioType_CB.Size = new Size(184, 30);
            RubrInvioType_CB.TabIndex = 12;

            // label_RubrPhoneNumber
            label_RubrPhoneNumber.Anchor = AnchorStyles.Left;
            label_RubrPhoneNumber.AutoSize = true;
            label_RubrPhoneNumber.Location = new Point(3, 175);
            label_RubrPhoneNumber.Name = "label_RubrPhoneNumber";
            label_RubrPhoneNumber.Size = new Size(79, 24);
            label_RubrPhoneNumber.TabIndex = 13;
            label_RubrPhoneNumber.Text = "Numero";

            // RubrPhoneNumber_TB
            RubrPhoneNumber_TB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            RubrPhoneNumber_TB.Location = new Point(200, 173);
            RubrPhoneNumber_TB.Margin = new Padding(3, 3, 10, 3);
            RubrPhoneNumber_TB.MaxLength = 15;
            RubrPhoneNumber_TB.Name = "RubrPhoneNumber_TB";
            RubrPhoneNumber_TB.Size = new Size(184, 28);
            RubrPhoneNumber_TB.TabIndex = 14;

            // label_RubrAddress
            label_RubrAddress.Anchor = AnchorStyles.Left;
            label_RubrAddress.AutoSize = true;
            label_RubrAddress.Location = new Point(3, 250);
            label_RubrAddress.Name = "label_RubrAddress";
            label_RubrAddress.Size = new Size(100, 24);
            label_RubrAddress.TabIndex = 15;
            label_RubrAddress.Text = "Indirizzo IP";

            // RubrAddress_TB
            RubrAddress_TB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            RubrAddress_TB.Location = new Point(200, 248);
            RubrAddress_TB.Margin = new Padding(3, 3, 10, 3);
            RubrAddress_TB.Name = "RubrAddress_TB";
            RubrAddress_TB.Size = new Size(184, 28);
            RubrAddress_TB.TabIndex = 16;
            RubrAddress_TB.TextChanged += TB_TextChanged;

            // label_RubrVettore
            label_RubrVettore.Anchor = AnchorStyles.Left;
            label_RubrVettore.AutoSize = true;
            label_RubrVettore.Location = new Point(3, 400);
            label_RubrVettore.Name = "label_RubrVettore";
            label_RubrVettore.Size = new Size(70, 24);
            label_RubrVettore.TabIndex = 17;
            label_RubrVettore.Text = "Vettore";
            label_RubrVettore.Visible = false;

            // RubrVettore_CB
            RubrVettore_CB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            RubrVettore_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            RubrVettore_CB.FormattingEnabled = true;
            RubrVettore_CB.Location = new Point(200, 397);
            RubrVettore_CB.Margin = new Padding(3, 3, 10, 3);
            RubrVettore_CB.Name = "RubrVettore_CB";
            RubrVettore_CB.Size = new Size(184, 30);
            RubrVettore_CB.TabIndex = 18;
            RubrVettore_CB.Visible = false;

            // RubrEventi_CLB
            RubrEventi_CLB.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            tableLayoutPanel10.SetColumnSpan(RubrEventi_CLB, 3);
            RubrEventi_CLB.FormattingEnabled = true;
            RubrEventi_CLB.Location = new Point(3, 528);
            RubrEventi_CLB.Name = "RubrEventi_CLB";
            tableLayoutPanel10.SetRowSpan(RubrEventi_CLB, 3);
            RubrEventi_CLB.Size = new Size(316, 211);
            RubrEventi_CLB.TabIndex = 20;

            // label_RubrEventiAss
            label_RubrEventiAss.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label_RubrEventiAss.AutoSize = true;
            label_RubrEventiAss.Location = new Point(3, 498);
            label_RubrEventiAss.Margin = new Padding(3, 0, 3, 3);
            label_RubrEventiAss.Name = "label_RubrEventiAss";
            label_RubrEventiAss.Size = new Size(138, 24);
            label_RubrEventiAss.TabIndex = 19;
            label_RubrEventiAss.Text = "Eventi associati";

            // tableLayoutPanel9
            tableLayoutPanel9.AutoScroll = true;
            tableLayoutPanel9.ColumnCount = 5;
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 45F));
            tableLayoutPanel9.Controls.Add(button_Cancella16, 4, 16);
            tableLayoutPanel9.Controls.Add(button_Cancella15, 4, 15);
            tableLayoutPanel9.Controls.Add(button_Cancella14, 4, 14);
            tableLayoutPanel9.Controls.Add(button_Cancella13, 4, 13);
            tableLayoutPanel9.Controls.Add(button_Cancella12, 4, 12);
            tableLayoutPanel9.Controls.Add(button_Cancella11, 4, 11);
            tableLayoutPanel9.Controls.Add(button_Cancella10, 4, 10);
            tableLayoutPanel9.Controls.Add(button_Cancella09, 4, 9);
            tableLayoutPanel9.Controls.Add(button_Cancella08, 4, 8);
            tableLayoutPanel9.Controls.Add(button_Cancella07, 4, 7);
            tableLayoutPanel9.Controls.Add(button_Cancella06, 4, 6);
            tableLayoutPanel9.Controls.Add(button_Cancella05, 4, 5);
            tableLayoutPanel9.Controls.Add(button_Cancella04, 4, 4);
            tableLayoutPanel9.Controls.Add(button_Cancella03, 4, 3);
            tableLayoutPanel9.Controls.Add(button_Cancella02, 4, 2);
            tableLayoutPanel9.Controls.Add(button_Cancella01, 4, 1);
            tableLayoutPanel9.Controls.Add(button_RubricaTest16, 3, 16);
            tableLayoutPanel9.Controls.Add(button_RubricaTest15, 3, 15);
            tableLayoutPanel9.Controls.Add(button_RubricaTest14, 3, 14);
            tableLayoutPanel9.Controls.Add(button_RubricaTest13, 3, 13);
            tableLayoutPanel9.Controls.Add(button_RubricaTest12, 3, 12);
            tableLayoutPanel9.Controls.Add(button_RubricaTest11, 3, 11);
            tableLayoutPanel9.Controls.Add(button_RubricaTest10, 3, 10);
            tableLayoutPanel9.Controls.Add(button_RubricaTest09, 3, 9);
            tableLayoutPanel9.Controls.Add(button_RubricaTest08, 3, 8);
            tableLayoutPanel9.Controls.Add(button_RubricaTest07, 3, 7);
            tableLayoutPanel9.Controls.Add(button_RubricaTest06, 3, 6);
            tableLayoutPanel9.Controls.Add(button_RubricaTest05, 3, 5);
            tableLayoutPanel9.Controls.Add(button_RubricaTest04, 3, 4);
            tableLayoutPanel9.Controls.Add(button_RubricaTest03, 3, 3);
            tableLayoutPanel9.Controls.Add(button_RubricaTest02, 3, 2);
            tableLayoutPanel9.Controls.Add(button_RubricaTest01, 3, 1);
            tableLayoutPanel9.Controls.Add(label_RubrDetail16, 1, 16);
            tableLayoutPanel9.Controls.Add(button_RubrDetail16, 0, 16);
            tableLayoutPanel9.Controls.Add(label_RubrDetail15, 1, 15);
            tableLayoutPanel9.Controls.Add(label_RubrDetail14, 1, 14);
            tableLayoutPanel9.Controls.Add(label_RubrDetail13, 1, 13);
            tableLayoutPanel9.Controls.Add(label_RubrDetail12, 1, 12);
            tableLayoutPanel9.Controls.Add(label_rubrDetail11, 1, 11);
            tableLayoutPanel9.Controls.Add(label_RubrDetail10, 1, 10);
            tableLayoutPanel9.Controls.Add(button_RubrDetail15, 0, 15);
            tableLayoutPanel9.Controls.Add(button_RubrDetail14, 0, 14);
            tableLayoutPanel9.Controls.Add(button_RubrDetail13, 0, 13);
            tableLayoutPanel9.Controls.Add(button_RubrDetail12, 0, 12);
            tableLayoutPanel9.Controls.Add(button_rubrDetail11, 0, 11);
            tableLayoutPanel9.Controls.Add(button_RubrDetail10, 0, 10);
            tableLayoutPanel9.Controls.Add(label_RubrNPos, 0, 0);
            tableLayoutPanel9.Controls.Add(button_RubrDetail01, 0, 1);
            tableLayoutPanel9.Controls.Add(button_RubrDetail02, 0, 2);
            tableLayoutPanel9.Controls.Add(button_RubrDetail03, 0, 3);
            tableLayoutPanel9.Controls.Add(button_RubrDetail04, 0, 4);
            tableLayoutPanel9.Controls.Add(button_RubrDetail05, 0, 5);
            tableLayoutPanel9.Controls.Add(button_RubrDetail06, 0, 6);
            tableLayoutPanel9.Controls.Add(button_RubrDetail07, 0, 7);
            tableLayoutPanel9.Controls.Add(button_RubrDetail08, 0, 8);
            tableLayoutPanel9.Controls.Add(button_RubrDetail09, 0, 9);
            tableLayoutPanel9.Controls.Add(label_RubrDetail, 1, 0);
            tableLayoutPanel9.Controls.Add(label_RubrDetail01, 1, 1);
            tableLayoutPanel9.Controls.Add(label_RubrDetail02, 1, 2);
            tableLayoutPanel9.Controls.Add(label_RubrDetail03, 1, 3);
            tableLayoutPanel9.Controls.Add(label_RubrDetail04, 1, 4);
            tableLayoutPanel9.Controls.Add(label_RubrDetail05, 1, 5);
            tableLayoutPanel9.Controls.Add(label_RubrDetail06, 1, 6);
            tableLayoutPanel9.Controls.Add(label_RubrDetail07, 1, 7);
            tableLayoutPanel9.Controls.Add(label_RubrDetail08, 1, 8);
            tableLayoutPanel9.Controls.Add(label_RubrDetail09, 1, 9);
            tableLayoutPanel9.Dock = DockStyle.Fill;
            tableLayoutPanel9.Location = new Point(3, 3);
            tableLayoutPanel9.Name = "tableLayoutPanel9";
            tableLayoutPanel9.RowCount = 18;
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel9.Size = new Size(941, 762);
            tableLayoutPanel9.TabIndex = 1;

            // button_Cancella16
            button_Cancella16.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_Cancella16.Location = new Point(899, 633);
            button_Cancella16.Name = "button_Cancella16";
            button_Cancella16.Size = new Size(39, 34);
            button_Cancella16.TabIndex = 71;
            button_Cancella16.Text = "X";
            button_Cancella16.UseVisualStyleBackColor = true;

            // button_Cancella15
            button_Cancella15.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_Cancella15.Location = new Point(899, 593);
            button_Cancella15.Name = "button_Cancella15";
            button_Cancella15.Size = new Size(39, 34);
            button_Cancella15.TabIndex = 70;
            button_Cancella15.Text = "X";
            button_Cancella15.UseVisualStyleBackColor = true;

            // button_Cancella14
            button_Cancella14.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_Cancella14.Location = new Point(899, 553);
            button_Cancella14.Name = "button_Cancella14";
            button_Cancella14.Size = new Size(39, 34);
            button_Cancella14.TabIndex = 69;
            button_Cancella14.Text = "X";
            button_Cancella14.UseVisualStyleBackColor = true;

            // button_Cancella13
            button_Cancella13.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_Cancella13.Location = new Point(899, 513);
            button_Cancella13.Name = "button_Cancella13";
            button_Cancella13.Size = new Size(39, 34);
            button_Cancella13.TabIndex = 68;
            button_Cancella13.Text = "X";
            button_Cancella13.UseVisualStyleBackColor = true;

            // button_Cancella12
            button_Cancella12.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_Cancella12.Location = new Point(899, 473);
            button_Cancella12.Name = "button_Cancella12";
            button_Cancella12.Size = new Size(39, 34);
            button_Cancella12.TabIndex = 67;
            button_Cancella12.Text = "X";
            button_Cancella12.UseVisualStyleBackColor = true;

            // button_Cancella11
            button_Cancella11.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_Cancella11.Location = new Point(899, 433);
            button_Cancella11.Name = "button_Cancella11";
            button_Cancella11.Size = new Size(39, 34);
            button_Cancella11.TabIndex = 66;
            button_Cancella11.Text = "X";
            button_Cancella11.UseVisualStyleBackColor = true;

            // button_Cancella10
            button_Cancella10.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_Cancella10.Location = new Point(899, 393);
            button_Cancella10.Name = "button_Cancella10";
            button_Cancella10.Size = new Size(39, 34);
            button_Cancella10.TabIndex = 65;
            button_Cancella10.Text = "X";
            button_Cancella10.UseVisualStyleBackColor = true;

            // button_Cancella09
            button_Cancella09.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_Cancella09.Location = new Point(899, 353);
            button_Cancella09.Name = "button_Cancella09";
            button_Cancella09.Size = new Size(39, 34);
            button_Cancella09.TabIndex = 64;
            button_Cancella09.Text = "X";
            button_Cancella09.UseVisualStyleBackColor = true;

            // button_Cancella08
            button_Cancella08.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_Cancella08.Location = new Point(899, 313);
            button_Cancella08.Name = "button_Cancella08";
            button_Cancella08.Size = new Size(39, 34);
            button_Cancella08.TabIndex = 63;
            button_Cancella08.Text = "X";
            button_Cancella08.UseVisualStyleBackColor = true;

            // button_Cancella07
            button_Cancella07.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_Cancella07.Location = new Point(899, 273);
            button_Cancella07.Name = "button_Cancella07";
            button_Cancella07.Size = new Size(39, 34);
            button_Cancella07.TabIndex = 62;
            button_Cancella07.Text = "X";
            button_Cancella07.UseVisualStyleBackColor = true;

            // button_Cancella06
            button_Cancella06.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_Cancella06.Location = new Point(899, 233);
            button_Cancella06.Name = "button_Cancella06";
            button_Cancella06.Size = new Size(39, 34);
            button_Cancella06.TabIndex = 61;
            button_Cancella06.Text = "X";
            button_Cancella06.UseVisualStyleBackColor = true;

            // button_Cancella05
            button_Cancella05.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_Cancella05.Location = new Point(899, 193);
            button_Cancella05.Name = "button_Cancella05";
            button_Cancella05.Size = new Size(39, 34);
            button_Cancella05.TabIndex = 60;
            button_Cancella05.Text = "X";
            button_Cancella05.UseVisualStyleBackColor = true;

            // button_Cancella04
            button_Cancella04.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_Cancella04.Location = new Point(899, 153);
            button_Cancella04.Name = "button_Cancella04";
            button_Cancella04.Size = new Size(39, 34);
            button_Cancella04.TabIndex = 59;
            button_Cancella04.Text = "X";
            button_Cancella04.UseVisualStyleBackColor = true;

            // button_Cancella03
            button_Cancella03.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_Cancella03.Location = new Point(899, 113);
            button_Cancella03.Name = "button_Cancella03";
            button_Cancella03.Size = new Size(39, 34);
            button_Cancella03.TabIndex = 58;
            button_Cancella03.Text = "X";
            button_Cancella03.UseVisualStyleBackColor = true;

            // button_Cancella02
            button_Cancella02.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_Cancella02.Location = new Point(899, 73);
            button_Cancella02.Name = "button_Cancella02";
            button_Cancella02.Size = new Size(39, 34);
            button_Cancella02.TabIndex = 57;
            button_Cancella02.Text = "X";
            button_Cancella02.UseVisualStyleBackColor = true;

            // button_Cancella01
            button_Cancella01.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_Cancella01.Location = new Point(899, 33);
            button_Cancella01.Name = "button_Cancella01";
            button_Cancella01.Size = new Size(39, 34);
            button_Cancella01.TabIndex = 56;
            button_Cancella01.Text = "X";
            button_Cancella01.UseVisualStyleBackColor = true;

            // button_RubricaTest16
            button_RubricaTest16.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_RubricaTest16.Location = new Point(779, 633);
            button_RubricaTest16.Name = "button_RubricaTest16";
            button_RubricaTest16.Size = new Size(114, 34);
            button_RubricaTest16.TabIndex = 55;
            button_RubricaTest16.Text = "Test";
            button_RubricaTest16.UseVisualStyleBackColor = true;

            // button_RubricaTest15
            button_RubricaTest15.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_RubricaTest15.Location = new Point(779, 593);
            button_RubricaTest15.Name = "button_RubricaTest15";
            button_RubricaTest15.Size = new Size(114, 34);
            button_RubricaTest15.TabIndex = 54;
            button_RubricaTest15.Text = "Test";
            button_RubricaTest15.UseVisualStyleBackColor = true;

            // button_RubricaTest14
            button_RubricaTest14.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_RubricaTest14.Location = new Point(779, 553);
            button_RubricaTest14.Name = "button_RubricaTest14";
            button_RubricaTest14.Size = new Size(114, 34);
            button_RubricaTest14.TabIndex = 53;
            button_RubricaTest14.Text = "Test";
            button_RubricaTest14.UseVisualStyleBackColor = true;

            // button_RubricaTest13
            button_RubricaTest13.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_RubricaTest13.Location = new Point(779, 513);
            button_RubricaTest13.Name = "button_RubricaTest13";
            button_RubricaTest13.Size = new Size(114, 34);
            button_RubricaTest13.TabIndex = 52;
            button_RubricaTest13.Text = "Test";
            button_RubricaTest13.UseVisualStyleBackColor = true;

            // button_RubricaTest12
            button_RubricaTest12.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_RubricaTest12.Location = new Point(779, 473);
            button_RubricaTest12.Name = "button_RubricaTest12";
            button_RubricaTest12.Size = new Size(114, 34);
            button_RubricaTest12.TabIndex = 51;
            button_RubricaTest12.Text = "Test";
            button_RubricaTest12.UseVisualStyleBackColor = true;

            // button_RubricaTest11
            button_RubricaTest11.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_RubricaTest11.Location = new Point(779, 433);
            button_RubricaTest11.Name = "button_RubricaTest11";
            button_RubricaTest11.Size = new Size(114, 34);
            button_RubricaTest11.TabIndex = 50;
            button_RubricaTest11.Text = "Test";
            button_RubricaTest11.UseVisualStyleBackColor = true;

            // button_RubricaTest10
            button_RubricaTest10.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_RubricaTest10.Location = new Point(779, 393);
            button_RubricaTest10.Name = "button_RubricaTest10";
            button_RubricaTest10.Size = new Size(114, 34);
            button_RubricaTest10.TabIndex = 49;
            button_RubricaTest10.Text = "Test";
            button_RubricaTest10.UseVisualStyleBackColor = true;

            // button_RubricaTest09
            button_RubricaTest09.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_RubricaTest09.Location = new Point(779, 353);
            button_RubricaTest09.Name = "button_RubricaTest09";
            button_RubricaTest09.Size = new Size(114, 34);
            button_RubricaTest09.TabIndex = 48;
            button_RubricaTest09.Text = "Test";
            button_RubricaTest09.UseVisualStyleBackColor = true;

            // button_RubricaTest08
            button_RubricaTest08.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_RubricaTest08.Location = new Point(779, 313);
            button_RubricaTest08.Name = "button_RubricaTest08";
            button_RubricaTest08.Size = new Size(114, 34);
            button_RubricaTest08.TabIndex = 47;
            button_RubricaTest08.Text = "Test";
            button_RubricaTest08.UseVisualStyleBackColor = true;

            // button_RubricaTest07
            button_RubricaTest07.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_RubricaTest07.Location = new Point(779, 273);
            button_RubricaTest07.Name = "button_RubricaTest07";
            button_RubricaTest07.Size = new Size(114, 34);
            button_RubricaTest07.TabIndex = 46;
            button_RubricaTest07.Text = "Test";
            button_RubricaTest07.UseVisualStyleBackColor = true;

            // button_RubricaTest06
            button_RubricaTest06.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_RubricaTest06.Location = new Point(779, 233);
            button_RubricaTest06.Name = "button_RubricaTest06";
            button_RubricaTest06.Size = new Size(114, 34);
            button_RubricaTest06.TabIndex = 45;
            button_RubricaTest06.Text = "Test";
            button_RubricaTest06.UseVisualStyleBackColor = true;

            // button_RubricaTest05
            button_RubricaTest05.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_RubricaTest05.Location = new Point(779, 193);
            button_RubricaTest05.Name = "button_RubricaTest05";
            button_RubricaTest05.Size = new Size(114, 34);
            button_RubricaTest05.TabIndex = 44;
            button_RubricaTest05.Text = "Test";
            button_RubricaTest05.UseVisualStyleBackColor = true;

            // button_RubricaTest04
            button_RubricaTest04.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_RubricaTest04.Location = new Point(779, 153);
            button_RubricaTest04.Name = "button_RubricaTest04";
            button_RubricaTest04.Size = new Size(114, 34);
            button_RubricaTest04.TabIndex = 43;
            button_RubricaTest04.Text = "Test";
            button_RubricaTest04.UseVisualStyleBackColor = true;

            // button_RubricaTest03
            button_RubricaTest03.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_RubricaTest03.Location = new Point(779, 113);
            button_RubricaTest03.Name = "button_RubricaTest03";
            button_RubricaTest03.Size = new Size(114, 34);
            button_RubricaTest03.TabIndex = 42;
            button_RubricaTest03.Text = "Test";
            button_RubricaTest03.UseVisualStyleBackColor = true;

            // button_RubricaTest02
            button_RubricaTest02.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_RubricaTest02.Location = new Point(779, 73);
            button_RubricaTest02.Name = "button_RubricaTest02";
            button_RubricaTest02.Size = new Size(114, 34);
            button_RubricaTest02.TabIndex = 41;
            button_RubricaTest02.Text = "Test";
            button_RubricaTest02.UseVisualStyleBackColor = true;

            // button_RubricaTest01
            button_RubricaTest01.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            button_RubricaTest01.Location = new Point(779, 33);
            button_RubricaTest01.Name = "button_RubricaTest01";
            button_RubricaTest01.Size = new Size(114, 34);
            button_RubricaTest01.TabIndex = 40;
            button_RubricaTest01.Text = "Test";
            button_RubricaTest01.UseVisualStyleBackColor = true;

            // label_RubrDetail16
            label_RubrDetail16.Anchor = AnchorStyles.Left;
            label_RubrDetail16.AutoSize = true;
            label_RubrDetail16.Location = new Point(63, 638);
            label_RubrDetail16.Name = "label_RubrDetail16";
            label_RubrDetail16.Size = new Size(71, 24);
            label_RubrDetail16.TabIndex = 39;
            label_RubrDetail16.Text = "Dettagli";

            // button_RubrDetail16
            button_RubrDetail16.Anchor = AnchorStyles.Left;
            button_RubrDetail16.Location = new Point(3, 633);
            button_RubrDetail16.Name = "button_RubrDetail16";
            button_RubrDetail16.Size = new Size(54, 34);
            button_RubrDetail16.TabIndex = 38;
            button_RubrDetail16.Text = "16";
            button_RubrDetail16.UseVisualStyleBackColor = true;

            // label_RubrDetail15
            label_RubrDetail15.Anchor = AnchorStyles.Left;
            label_RubrDetail15.AutoSize = true;
            label_RubrDetail15.Location = new Point(63, 598);
            label_RubrDetail15.Name = "label_RubrDetail15";
            label_RubrDetail15.Size = new Size(71, 24);
            label_RubrDetail15.TabIndex = 37;
            label_RubrDetail15.Text = "Dettagli";

            // label_RubrDetail14
            label_RubrDetail14.Anchor = AnchorStyles.Left;
            label_RubrDetail14.AutoSize = true;
            label_RubrDetail14.Location = new Point(63, 558);
            label_RubrDetail14.Name = "label_RubrDetail14";
            label_RubrDetail14.Size = new Size(71, 24);
            label_RubrDetail14.TabIndex = 36;
            label_RubrDetail14.Text = "Dettagli";

            // label_RubrDetail13
            label_RubrDetail13.Anchor = AnchorStyles.Left;
            label_RubrDetail13.AutoSize = true;
            label_RubrDetail13.Location = new Point(63, 518);
            label_RubrDetail13.Name = "label_RubrDetail13";
            label_RubrDetail13.Size = new Size(71, 24);
            label_RubrDetail13.TabIndex = 35;
            label_RubrDetail13.Text = "Dettagli";

            // label_RubrDetail12
            label_RubrDetail12.Anchor = AnchorStyles.Left;
            label_RubrDetail12.AutoSize = true;
            label_RubrDetail12.Location = new Point(63, 478);
            label_RubrDetail12.Name = "label_RubrDetail12";
            label_RubrDetail12.Size = new Size(71, 24);
            label_RubrDetail12.TabIndex = 34;
            label_RubrDetail12.Text = "Dettagli";

            // label_rubrDetail11
            label_rubrDetail11.Anchor = AnchorStyles.Left;
            label_rubrDetail11.AutoSize = true;
            label_rubrDetail11.Location = new Point(63, 438);
            label_rubrDetail11.Name = "label_rubrDetail11";
            label_rubrDetail11.Size = new Size(71, 24);
            label_rubrDetail11.TabIndex = 33;
            label_rubrDetail11.Text = "Dettagli";

            // label_RubrDetail10
            label_RubrDetail10.Anchor = AnchorStyles.Left;
            label_RubrDetail10.AutoSize = true;
            label_RubrDetail10.Location = new Point(63, 398);
            label_RubrDetail10.Name = "label_RubrDetail10";
            label_RubrDetail10.Size = new Size(71, 24);
            label_RubrDetail10.TabIndex = 32;
            label_RubrDetail10.Text = "Dettagli";

            // button_RubrDetail15
            button_RubrDetail15.Anchor = AnchorStyles.Left;
            button_RubrDetail15.Location = new Point(3, 593);
            button_RubrDetail15.Name = "button_RubrDetail15";
            button_RubrDetail15.Size = new Size(54, 34);
            button_RubrDetail15.TabIndex = 31;
            button_RubrDetail15.Text = "15";
            button_RubrDetail15.UseVisualStyleBackColor = true;

            // button_RubrDetail14
            button_RubrDetail14.Anchor = AnchorStyles.Left;
            button_RubrDetail14.Location = new Point(3, 553);
            button_RubrDetail14.Name = "button_RubrDetail14";
            button_RubrDetail14.Size = new Size(54, 34);
            button_RubrDetail14.TabIndex = 30;
            button_RubrDetail14.Text = "14";
            button_RubrDetail14.UseVisualStyleBackColor = true;

            // button_RubrDetail13
            button_RubrDetail13.Anchor = AnchorStyles.Left;
            button_RubrDetail13.Location = new Point(3, 513);
            button_RubrDetail13.Name = "button_RubrDetail13";
            button_RubrDetail13.Size = new Size(54, 34);
            button_RubrDetail13.TabIndex = 29;
            button_RubrDetail13.Text = "13";
            button_RubrDetail13.UseVisualStyleBackColor = true;

            // button_RubrDetail12
            button_RubrDetail12.Anchor = AnchorStyles.Left;
            button_RubrDetail12.Location = new Point(3, 473);
            button_RubrDetail12.Name = "button_RubrDetail12";
            button_RubrDetail12.Size = new Size(54, 34);
            button_RubrDetail12.TabIndex = 28;
            button_RubrDetail12.Text = "12";
            button_RubrDetail12.UseVisualStyleBackColor = true;

            // button_rubrDetail11
            button_rubrDetail11.Anchor = AnchorStyles.Left;
            button_rubrDetail11.Location = new Point(3, 433);
            button_rubrDetail11.Name = "button_rubrDetail11";
            button_rubrDetail11.Size = new Size(54, 34);
            button_rubrDetail11.TabIndex = 27;
            button_rubrDetail11.Text = "11";
            button_rubrDetail11.UseVisualStyleBackColor = true;

            // button_RubrDetail10
            button_RubrDetail10.Anchor = AnchorStyles.Left;
            button_RubrDetail10.Location = new Point(3, 393);
            button_RubrDetail10.Name = "button_RubrDetail10";
            button_RubrDetail10.Size = new Size(54, 34);
            button_RubrDetail10.TabIndex = 26;
            button_RubrDetail10.Text = "10";
            button_RubrDetail10.UseVisualStyleBackColor = true;

            // label_RubrNPos
            label_RubrNPos.Anchor = AnchorStyles.None;
            label_RubrNPos.AutoSize = true;
            label_RubrNPos.Location = new Point(18, 3);
            label_RubrNPos.Name = "label_RubrNPos";
            label_RubrNPos.Size = new Size(24, 24);
            label_RubrNPos.TabIndex = 0;
            label_RubrNPos.Text = "N";

            // button_RubrDetail01
            button_RubrDetail01.Anchor = AnchorStyles.Left;
            button_RubrDetail01.Location = new Point(3, 33);
            button_RubrDetail01.Name = "button_RubrDetail01";
            button_RubrDetail01.Size = new Size(54, 34);
            button_RubrDetail01.TabIndex = 8;
            button_RubrDetail01.Text = "1";
            button_RubrDetail01.UseVisualStyleBackColor = true;

            // button_RubrDetail02
            button_RubrDetail02.Anchor = AnchorStyles.Left;
            button_RubrDetail02.Location = new Point(3, 73);
            button_RubrDetail02.Name = "button_RubrDetail02";
            button_RubrDetail02.Size = new Size(54, 34);
            button_RubrDetail02.TabIndex = 9;
            button_RubrDetail02.Text = "2";
            button_RubrDetail02.UseVisualStyleBackColor = true;

            // button_RubrDetail03
            button_RubrDetail03.Anchor = AnchorStyles.Left;
            button_RubrDetail03.Location = new Point(3, 113);
            button_RubrDetail03.Name = "button_RubrDetail03";
            button_RubrDetail03.Size = new Size(54, 34);
            button_RubrDetail03.TabIndex = 10;
            button_RubrDetail03.Text = "3";
            button_RubrDetail03.UseVisualStyleBackColor = true;

            // button_RubrDetail04
            button_RubrDetail04.Anchor = AnchorStyles.Left;
            button_RubrDetail04.Location = new Point(3, 153);
            button_RubrDetail04.Name = "button_RubrDetail04";
            button_RubrDetail04.Size = new Size(54, 34);
            button_RubrDetail04.TabIndex = 11;
            button_RubrDetail04.Text = "4";
            button_RubrDetail04.UseVisualStyleBackColor = true;

            // button_RubrDetail05
            button_RubrDetail05.Anchor = AnchorStyles.Left;
            button_RubrDetail05.Location = new Point(3, 193);
            button_RubrDetail05.Name = "button_RubrDetail05";
            button_RubrDetail05.Size = new Size(54, 34);
            button_RubrDetail05.TabIndex = 12;
            button_RubrDetail05.Text = "5";
            button_RubrDetail05.UseVisualStyleBackColor = true;

            // button_RubrDetail06
            button_RubrDetail06.Anchor = AnchorStyles.Left;
            button_RubrDetail06.Location = new Point(3, 233);
            button_RubrDetail06.Name = "button_RubrDetail06";
            button_RubrDetail06.Size = new Size(54, 34);
            button_RubrDetail06.TabIndex = 13;
            button_RubrDetail06.Text = "6";
            button_RubrDetail06.UseVisualStyleBackColor = true;

            // button_RubrDetail07
            button_RubrDetail07.Anchor = AnchorStyles.Left;
            button_RubrDetail07.Location = new Point(3, 273);
            button_RubrDetail07.Name = "button_RubrDetail07";
            button_RubrDetail07.Size = new Size(54, 34);
            button_RubrDetail07.TabIndex = 14;
            button_RubrDetail07.Text = "7";
            button_RubrDetail07.UseVisualStyleBackColor = true;

            // button_RubrDetail08
            button_RubrDetail08.Anchor = AnchorStyles.Left;
            button_RubrDetail08.Location = new Point(3, 313);
            button_RubrDetail08.Name = "button_RubrDetail08";
            button_RubrDetail08.Size = new Size(54, 34);
            button_RubrDetail08.TabIndex = 15;
            button_RubrDetail08.Text = "8";
            button_RubrDetail08.UseVisualStyleBackColor = true;

            // button_RubrDetail09
            button_RubrDetail09.Anchor = AnchorStyles.Left;
            button_RubrDetail09.Location = new Point(3, 353);
            button_RubrDetail09.Name = "button_RubrDetail09";
            button_RubrDetail09.Size = new Size(54, 34);
            button_RubrDetail09.TabIndex = 16;
            button_RubrDetail09.Text = "9";
            button_RubrDetail09.UseVisualStyleBackColor = true;

            // label_RubrDetail
            label_RubrDetail.Anchor = AnchorStyles.Left;
            label_RubrDetail.AutoSize = true;
            label_RubrDetail.Location = new Point(63, 3);
            label_RubrDetail.Name = "label_RubrDetail";
            label_RubrDetail.Size = new Size(71, 24);
            label_RubrDetail.TabIndex = 1;
            label_RubrDetail.Text = "Dettagli";

            // label_RubrDetail01
            label_RubrDetail01.Anchor = AnchorStyles.Left;
            label_RubrDetail01.AutoSize = true;
            label_RubrDetail01.Location = new Point(63, 38);
            label_RubrDetail01.Name = "label_RubrDetail01";
            label_RubrDetail01.Size = new Size(71, 24);
            label_RubrDetail01.TabIndex = 17;
            label_RubrDetail01.Text = "Dettagli";

            // label_RubrDetail02
            label_RubrDetail02.Anchor = AnchorStyles.Left;
            label_RubrDetail02.AutoSize = true;
            label_RubrDetail02.Location = new Point(63, 78);
            label_RubrDetail02.Name = "label_RubrDetail02";
            label_RubrDetail02.Size = new Size(71, 24);
            label_RubrDetail02.TabIndex = 18;
            label_RubrDetail02.Text = "Dettagli";

            // label_RubrDetail03
            label_RubrDetail03.Anchor = AnchorStyles.Left;
            label_RubrDetail03.AutoSize = true;
            label_RubrDetail03.Location = new Point(63, 118);
            label_RubrDetail03.Name = "label_RubrDetail03";
            label_RubrDetail03.Size = new Size(71, 24);
            label_RubrDetail03.TabIndex = 19;
            label_RubrDetail03.Text = "Dettagli";

            // label_RubrDetail04
            label_RubrDetail04.Anchor = AnchorStyles.Left;
            label_RubrDetail04.AutoSize = true;
            label_RubrDetail04.Location = new Point(63, 158);
            label_RubrDetail04.Name = "label_RubrDetail04";
            label_RubrDetail04.Size = new Size(71, 24);
            label_RubrDetail04.TabIndex = 20;
            label_RubrDetail04.Text = "Dettagli";

            // label_RubrDetail05
            label_RubrDetail05.Anchor = AnchorStyles.Left;
            label_RubrDetail05.AutoSize = true;
            label_RubrDetail05.Location = new Point(63, 198);
            label_RubrDetail05.Name = "label_RubrDetail05";
            label_RubrDetail05.Size = new Size(71, 24);
            label_RubrDetail05.TabIndex = 21;
            label_RubrDetail05.Text = "Dettagli";

            // label_RubrDetail06
            label_RubrDetail06.Anchor = AnchorStyles.Left;
            label_RubrDetail06.AutoSize = true;
            label_RubrDetail06.Location = new Point(63, 238);
            label_RubrDetail06.Name = "label_RubrDetail06";
            label_RubrDetail06.Size = new Size(71, 24);
            label_RubrDetail06.TabIndex = 22;
            label_RubrDetail06.Text = "Dettagli";

            // label_RubrDetail07
            label_RubrDetail07.Anchor = AnchorStyles.Left;
            label_RubrDetail07.AutoSize = true;
            label_RubrDetail07.Location = new Point(63, 278);
            label_RubrDetail07.Name = "label_RubrDetail07";
            label_RubrDetail07.Size = new Size(71, 24);
            label_RubrDetail07.TabIndex = 23;
            label_RubrDetail07.Text = "Dettagli";

            // label_RubrDetail08
            label_RubrDetail08.Anchor = AnchorStyles.Left;
            label_RubrDetail08.AutoSize = true;
            label_RubrDetail08.Location = new Point(63, 318);
            label_RubrDetail08.Name = "label_RubrDetail08";
            label_RubrDetail08.Size = new Size(71, 24);
            label_RubrDetail08.TabIndex = 24;
            label_RubrDetail08.Text = "Dettagli";

            // label_RubrDetail09
            label_RubrDetail09.Anchor = AnchorStyles.Left;
            label_RubrDetail09.AutoSize = true;
            label_RubrDetail09.Location = new Point(63, 358);
            label_RubrDetail09.Name = "label_RubrDetail09";
            label_RubrDetail09.Size = new Size(71, 24);
            label_RubrDetail09.TabIndex = 25;
            label_RubrDetail09.Text = "Dettagli";

            // IDPIP_TP
            IDPIP_TP.Controls.Add(tableLayoutPanel8);
            IDPIP_TP.Location = new Point(4, 31);
            IDPIP_TP.Name = "IDPIP_TP";
            IDPIP_TP.Padding = new Padding(3);
            IDPIP_TP.Size = new Size(1354, 768);
            IDPIP_TP.TabIndex = 1;
            IDPIP_TP.Text = "IDP-IP";
            IDPIP_TP.UseVisualStyleBackColor = true;

            // tableLayoutPanel8
            tableLayoutPanel8.ColumnCount = 5;
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28F));
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 4F));
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28F));
            tableLayoutPanel8.Controls.Add(label_IDPTimestamp, 0, 3);
            tableLayoutPanel8.Controls.Add(IDPTimestamp_CB, 1, 3);
            tableLayoutPanel8.Controls.Add(label_IDPCryptoType, 0, 2);
            tableLayoutPanel8.Controls.Add(IDPCryptoType_CB, 1, 2);
            tableLayoutPanel8.Controls.Add(label_IDPCodeAbb, 0, 0);
            tableLayoutPanel8.Controls.Add(IDPCodeAbb_TB, 1, 0);
            tableLayoutPanel8.Controls.Add(label_IDPCodeReceiver, 3, 0);
            tableLayoutPanel8.Controls.Add(IDPCodeReceiver_TB, 4, 0);
            tableLayoutPanel8.Controls.Add(label_IDPPrefix, 0, 1);
            tableLayoutPanel8.Controls.Add(IDPPrefix_TB, 1, 1);
            tableLayoutPanel8.Controls.Add(label_IDPCryptoKey, 3, 2);
            tableLayoutPanel8.Controls.Add(IDPCryptoKey_TB, 4, 2);
            tableLayoutPanel8.Dock = DockStyle.Fill;
            tableLayoutPanel8.Location = new Point(3, 3);
            tableLayoutPanel8.Name = "tableLayoutPanel8";
            tableLayoutPanel8.RowCount = 10;
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel8.Size = new Size(1348, 762);
            tableLayoutPanel8.TabIndex = 0;

            // label_IDPTimestamp
            label_IDPTimestamp.Anchor = AnchorStyles.Left;
            label_IDPTimestamp.AutoSize = true;
            label_IDPTimestamp.Location = new Point(3, 254);
            label_IDPTimestamp.Name = "label_IDPTimestamp";
            label_IDPTimestamp.Size = new Size(103, 24);
            label_IDPTimestamp.TabIndex = 9;
            label_IDPTimestamp.Text = "Timestamp";

            // IDPTimestamp_CB
            IDPTimestamp_CB.Anchor = AnchorStyles.Left;
            IDPTimestamp_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            IDPTimestamp_CB.FormattingEnabled = true;
            IDPTimestamp_CB.Location = new Point(272, 254);
            IDPTimestamp_CB.Name = "IDPTimestamp_CB";
            IDPTimestamp_CB.Size = new Size(189, 30);
            IDPTimestamp_CB.TabIndex = 11;

            // label_IDPCryptoType
            label_IDPCryptoType.Anchor = AnchorStyles.Left;
            label_IDPCryptoType.AutoSize = true;
            label_IDPCryptoType.Location = new Point(3, 178);
            label_IDPCryptoType.Name = "label_IDPCryptoType";
            label_IDPCryptoType.Size = new Size(157, 24);
            label_IDPCryptoType.TabIndex = 8;
            label_IDPCryptoType.Text = "Tipo di crittografia";

            // IDPCryptoType_CB
            IDPCryptoType_CB.Anchor = AnchorStyles.Left;
            IDPCryptoType_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            IDPCryptoType_CB.FormattingEnabled = true;
            IDPCryptoType_CB.Location = new Point(272, 178);
            IDPCryptoType_CB.Name = "IDPCryptoType_CB";
            IDPCryptoType_CB.Size = new Size(189, 30);
            IDPCryptoType_CB.TabIndex = 23;

            // label_IDPCodeAbb
            label_IDPCodeAbb.Anchor = AnchorStyles.Left;
            label_IDPCodeAbb.AutoSize = true;
            label_IDPCodeAbb.Location = new Point(3, 26);
            label_IDPCodeAbb.Name = "label_IDPCodeAbb";
            label_IDPCodeAbb.Size = new Size(212, 24);
            label_IDPCodeAbb.TabIndex = 1;
            label_IDPCodeAbb.Text = "Codice Abbonato IDP/IP";

            // IDPCodeAbb_TB
            IDPCodeAbb_TB.Anchor = AnchorStyles.Left;
            IDPCodeAbb_TB.Location = new Point(272, 24);
            IDPCodeAbb_TB.MaxLength = 16;
            IDPCodeAbb_TB.Name = "IDPCodeAbb_TB";
            IDPCodeAbb_TB.Size = new Size(189, 28);
            IDPCodeAbb_TB.TabIndex = 3;

            // label_IDPCodeReceiver
            label_IDPCodeReceiver.Anchor = AnchorStyles.Left;
            label_IDPCodeReceiver.AutoSize = true;
            label_IDPCodeReceiver.Location = new Point(702, 26);
            label_IDPCodeReceiver.Name = "label_IDPCodeReceiver";
            label_IDPCodeReceiver.Size = new Size(158, 24);
            label_IDPCodeReceiver.TabIndex = 4;
            label_IDPCodeReceiver.Text = "Codice Ricevitore";

            // IDPCodeReceiver_TB
            IDPCodeReceiver_TB.Anchor = AnchorStyles.Left;
            IDPCodeReceiver_TB.Location = new Point(971, 24);
            IDPCodeReceiver_TB.MaxLength = 6;
            IDPCodeReceiver_TB.Name = "IDPCodeReceiver_TB";
            IDPCodeReceiver_TB.Size = new Size(189, 28);
            IDPCodeReceiver_TB.TabIndex = 5;

            // label_IDPPrefix
            label_IDPPrefix.Anchor = AnchorStyles.Left;
            label_IDPPrefix.AutoSize = true;
            label_IDPPrefix.Location = new Point(3, 102);
            label_IDPPrefix.Name = "label_IDPPrefix";
            label_IDPPrefix.Size = new Size(152, 24);
            label_IDPPrefix.TabIndex = 6;
            label_IDPPrefix.Text = "Prefisso impianto";

            // IDPPrefix_TB
            IDPPrefix_TB.Anchor = AnchorStyles.Left;
            IDPPrefix_TB.Location = new Point(272, 100);
            IDPPrefix_TB.MaxLength = 6;
            IDPPrefix_TB.Name = "IDPPrefix_TB";
            IDPPrefix_TB.Size = new Size(189, 28);
            IDPPrefix_TB.TabIndex = 7;

            // label_IDPCryptoKey
            label_IDPCryptoKey.Anchor = AnchorStyles.Left;
            label_IDPCryptoKey.AutoSize = true;
            label_IDPCryptoKey.Location = new Point(702, 178);
            label_IDPCryptoKey.Name = "label_IDPCryptoKey";
            label_IDPCryptoKey.Size = new Size(42, 24);
            label_IDPCryptoKey.TabIndex = 24;
            label_IDPCryptoKey.Text = "Key";

            // IDPCryptoKey_TB
            IDPCryptoKey_TB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            IDPCryptoKey_TB.Location = new Point(971, 176);
            IDPCryptoKey_TB.Margin = new Padding(3, 3, 15, 3);
            IDPCryptoKey_TB.MaxLength = 64;
            IDPCryptoKey_TB.Name = "IDPCryptoKey_TB";
            IDPCryptoKey_TB.Size = new Size(362, 28);
            IDPCryptoKey_TB.TabIndex = 25;

            // InputOutput_TP
            InputOutput_TP.Controls.Add(tableLayoutPanel1);
            InputOutput_TP.Location = new Point(4, 31);
            InputOutput_TP.Name = "InputOutput_TP";
            InputOutput_TP.Size = new Size(1354, 768);
            InputOutput_TP.TabIndex = 3;
            InputOutput_TP.Text = "Input/Output";
            InputOutput_TP.UseVisualStyleBackColor = true;

            // tableLayoutPanel1
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(IOInput_GB, 0, 0);
            tableLayoutPanel1.Controls.Add(IOOutput_GB, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 70F));
            tableLayoutPanel1.Size = new Size(1354, 768);
            tableLayoutPanel1.TabIndex = 2;

            // IOInput_GB
            IOInput_GB.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            IOInput_GB.Controls.Add(tableLayoutPanel7);
            IOInput_GB.Dock = DockStyle.Fill;
            IOInput_GB.Location = new Point(3, 3);
            IOInput_GB.Name = "IOInput_GB";
            IOInput_GB.Size = new Size(1348, 224);
            IOInput_GB.TabIndex = 0;
            IOInput_GB.TabStop = false;
            IOInput_GB.Text = "Input";
            IOInput_GB.Paint += DrawRectangle;

            // tableLayoutPanel7
            tableLayoutPanel7.ColumnCount = 5;
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel7.Controls.Add(label73, 0, 3);
            tableLayoutPanel7.Controls.Add(label72, 0, 2);
            tableLayoutPanel7.Controls.Add(IOIn1EventType_CB, 4, 1);
            tableLayoutPanel7.Controls.Add(IOIn3Type_CB, 2, 3);
            tableLayoutPanel7.Controls.Add(label_IOIn3Type, 1, 3);
            tableLayoutPanel7.Controls.Add(label_IOIn1Type, 1, 1);
            tableLayoutPanel7.Controls.Add(IOIn1Type_CB, 2, 1);
            tableLayoutPanel7.Controls.Add(label_IOIn2Type, 1, 2);
            tableLayoutPanel7.Controls.Add(label_IOIn1EventType, 3, 1);
            tableLayoutPanel7.Controls.Add(label_IOIn2EventType, 3, 2);
            tableLayoutPanel7.Controls.Add(label_IOIn3EventType, 3, 3);
            tableLayoutPanel7.Controls.Add(IOIn2Type_CB, 2, 2);
            tableLayoutPanel7.Controls.Add(IOIn2EventType_CB, 4, 2);
            tableLayoutPanel7.Controls.Add(IOIn3EventType_CB, 4, 3);
            tableLayoutPanel7.Controls.Add(label71, 0, 1);
            tableLayoutPanel7.Controls.Add(tableLayoutPanel28, 0, 0);
            tableLayoutPanel7.Dock = DockStyle.Fill;
            tableLayoutPanel7.Location = new Point(3, 24);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            tableLayoutPanel7.RowCount = 4;
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel7.Size = new Size(1342, 197);
            tableLayoutPanel7.TabIndex = 0;

            // label73
            label73.Anchor = AnchorStyles.None;
            label73.AutoSize = true;
            label73.Location = new Point(57, 160);
            label73.Name = "label73";
            label73.Size = new Size(20, 24);
            label73.TabIndex = 40;
            label73.Text = "3";

            // label72
            label72.Anchor = AnchorStyles.None;
            label72.AutoSize = true;
            label72.Location = new Point(57, 110);
            label72.Name = "label72";
            label72.Size = new Size(20, 24);
            label72.TabIndex = 39;
            label72.Text = "2";

            // IOIn1EventType_CB
            IOIn1EventType_CB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            IOIn1EventType_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            IOIn1EventType_CB.FormattingEnabled = true;
            IOIn1EventType_CB.Location = new Point(941, 58);
            IOIn1EventType_CB.Margin = new Padding(3, 3, 15, 3);
            IOIn1EventType_CB.Name = "IOIn1EventType_CB";
            IOIn1EventType_CB.Size = new Size(386, 30);
            IOIn1EventType_CB.TabIndex = 35;

            // IOIn3Type_CB
            IOIn3Type_CB.Anchor = AnchorStyles.Left;
            IOIn3Type_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            IOIn3Type_CB.FormattingEnabled = true;
            IOIn3Type_CB.Location = new Point(338, 157);
            IOIn3Type_CB.Name = "IOIn3Type_CB";
            IOIn3Type_CB.Size = new Size(290, 30);
            IOIn3Type_CB.TabIndex = 34;

            // label_IOIn3Type
            label_IOIn3Type.Anchor = AnchorStyles.Left;
            label_IOIn3Type.AutoSize = true;
            label_IOIn3Type.Location = new Point(137, 160);
            label_IOIn3Type.Name = "label_IOIn3Type";
            label_IOIn3Type.Size = new Size(48, 24);
            label_IOIn3Type.TabIndex = 29;
            label_IOIn3Type.Text = "Tipo";

            // label_IOIn1Type
            label_IOIn1Type.Anchor = AnchorStyles.Left;
            label_IOIn1Type.AutoSize = true;
            label_IOIn1Type.Location = new Point(137, 61);
            label_IOIn1Type.Name = "label_IOIn1Type";
            label_IOIn1Type.Size = new Size(48, 24);
            label_IOIn1Type.TabIndex = 7;
            label_IOIn1Type.Text = "Tipo";

            // IOIn1Type_CB
            IOIn1Type_CB.Anchor = AnchorStyles.Left;
            IOIn1Type_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            IOIn1Type_CB.FormattingEnabled = true;
            IOIn1Type_CB.Location = new Point(338, 58);
            IOIn1Type_CB.Name = "IOIn1Type_CB";
            IOIn1Type_CB.Size = new Size(290, 30);
            IOIn1Type_CB.TabIndex = 24;

            // label_IOIn2Type
            label_IOIn2Type.Anchor = AnchorStyles.Left;
            label_IOIn2Type.AutoSize = true;
            label_IOIn2Type.Location = new Point(137, 110);
            label_IOIn2Type.Name = "label_IOIn2Type";
            label_IOIn2Type.Size = new Size(48, 24);
            label_IOIn2Type.TabIndex = 25;
            label_IOIn2Type.Text = "Tipo";

            // label_IOIn1EventType
            label_IOIn1EventType.Anchor = AnchorStyles.Left;
            label_IOIn1EventType.AutoSize = true;
            label_IOIn1EventType.Location = new Point(740, 61);
            label_IOIn1EventType.Name = "label_IOIn1EventType";
            label_IOIn1EventType.Size = new Size(69, 24);
            label_IOIn1EventType.TabIndex = 26;
            label_IOIn1EventType.Text = "Evento";

            // label_IOIn2EventType
            label_IOIn2EventType.Anchor = AnchorStyles.Left;
            label_IOIn2EventType.AutoSize = true;
            label_IOIn2EventType.Location = new Point(740, 110);
            label_IOIn2EventType.Name = "label_IOIn2EventType";
            label_IOIn2EventType.Size = new Size(69, 24);
            label_IOIn2EventType.TabIndex = 27;
            label_IOIn2EventType.Text = "Evento";

            // label_IOIn3EventType
            label_IOIn3EventType.Anchor = AnchorStyles.Left;
            label_IOIn3EventType.AutoSize = true;
            label_IOIn3EventType.Location = new Point(740, 160);
            label_IOIn3EventType.Name = "label_IOIn3EventType";
            label_IOIn3EventType.Size = new Size(69, 24);
            label_IOIn3EventType.TabIndex = 28;
            label_IOIn3EventType.Text = "Evento";

            // IOIn2Type_CB
            IOIn2Type_CB.Anchor = AnchorStyles.Left;
            IOIn2Type_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            IOIn2Type_CB.FormattingEnabled = true;
            IOIn2Type_CB.Location = new Point(338, 107);
            IOIn2Type_CB.Name = "IOIn2Type_CB";
            IOIn2Type_CB.Size = new Size(290, 30);
            IOIn2Type_CB.TabIndex = 30;

            // IOIn2EventType_CB
            IOIn2EventType_CB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            IOIn2EventType_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            IOIn2EventType_CB.FormattingEnabled = true;
            IOIn2EventType_CB.Location = new Point(941, 107);
            IOIn2EventType_CB.Margin = new Padding(3, 3, 15, 3);
            IOIn2EventType_CB.Name = "IOIn2EventType_CB";
            IOIn2EventType_CB.Size = new Size(386, 30);
            IOIn2EventType_CB.TabIndex = 36;

            // IOIn3EventType_CB
            IOIn3EventType_CB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            IOIn3EventType_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            IOIn3EventType_CB.FormattingEnabled = true;
            IOIn3EventType_CB.Location = new Point(941, 157);
            IOIn3EventType_CB.Margin = new Padding(3, 3, 15, 3);
            IOIn3EventType_CB.Name = "IOIn3EventType_CB";
            IOIn3EventType_CB.Size = new Size(386, 30);
            IOIn3EventType_CB.TabIndex = 37;

            // label71
            label71.Anchor = AnchorStyles.None;
            label71.AutoSize = true;
            label71.Location = new Point(57, 61);
            label71.Name = "label71";
            label71.Size = new Size(20, 24);
            label71.TabIndex = 38;
            label71.Text = "1";

            // tableLayoutPanel28
            tableLayoutPanel28.ColumnCount = 2;
            tableLayoutPanel7.SetColumnSpan(tableLayoutPanel28, 3);
            tableLayoutPanel28.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel28.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tableLayoutPanel28.Controls.Add(InputPolType_CB, 1, 0);
            tableLayoutPanel28.Controls.Add(label_InputPolType, 0, 0);
            tableLayoutPanel28.Location = new Point(3, 3);
            tableLayoutPanel28.Margin = new Padding(3, 3, 200, 3);
            tableLayoutPanel28.Name = "tableLayoutPanel28";
            tableLayoutPanel28.RowCount = 1;
            tableLayoutPanel28.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel28.Size = new Size(500, 43);
            tableLayoutPanel28.TabIndex = 43;

            // InputPolType_CB
            InputPolType_CB.Anchor = AnchorStyles.Left;
            InputPolType_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            InputPolType_CB.FormattingEnabled = true;
            InputPolType_CB.Location = new Point(203, 6);
            InputPolType_CB.Name = "InputPolType_CB";
            InputPolType_CB.Size = new Size(290, 30);
            InputPolType_CB.TabIndex = 42;

            // label_InputPolType
            label_InputPolType.Anchor = AnchorStyles.Left;
            label_InputPolType.AutoSize = true;
            label_InputPolType.Location = new Point(3, 9);
            label_InputPolType.Name = "label_InputPolType";
            label_InputPolType.Size = new Size(48, 24);
            label_InputPolType.TabIndex = 41;
            label_InputPolType.Text = "Tipo";

            // IOOutput_GB
            IOOutput_GB.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            IOOutput_GB.Controls.Add(tableLayoutPanel14);
            IOOutput_GB.Location = new Point(3, 233);
            IOOutput_GB.Name = "IOOutput_GB";
            IOOutput_GB.Size = new Size(1348, 532);
            IOOutput_GB.TabIndex = 1;
            IOOutput_GB.TabStop = false;
            IOOutput_GB.Text = "Output";
            IOOutput_GB.Paint += DrawRectangle;

            // tableLayoutPanel14
            tableLayoutPanel14.ColumnCount = 8;
            tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7F));
            tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2F));
            tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7F));
            tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2F));
            tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7F));
            tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel14.Controls.Add(panel3, 5, 1);
            tableLayoutPanel14.Controls.Add(tableLayoutPanel29, 0, 0);
            tableLayoutPanel14.Controls.Add(label17, 6, 1);
            tableLayoutPanel14.Controls.Add(label16, 3, 1);
            tableLayoutPanel14.Controls.Add(label12, 0, 1);
            tableLayoutPanel14.Controls.Add(tableLayoutPanel20, 3, 5);
            tableLayoutPanel14.Controls.Add(tableLayoutPanel19, 0, 5);
            tableLayoutPanel14.Controls.Add(tableLayoutPanel18, 6, 4);
            tableLayoutPanel14.Controls.Add(label_IOOut3Type, 6, 2);
            tableLayoutPanel14.Controls.Add(label_IOOut1Type, 0, 2);
            tableLayoutPanel14.Controls.Add(IOOut1Type_CB, 1, 2);
            tableLayoutPanel14.Controls.Add(label_IOOut2Type, 3, 2);
            tableLayoutPanel14.Controls.Add(label_IOOut1EventType, 0, 3);
            tableLayoutPanel14.Controls.Add(label_IOOut2EventType, 3, 3);
            tableLayoutPanel14.Controls.Add(label_IOOut3EventType, 6, 3);
            tableLayoutPanel14.Controls.Add(IOOut2Type_CB, 4, 2);
            tableLayoutPanel14.Controls.Add(IOOut1EventType_CB, 1, 3);
            tableLayoutPanel14.Controls.Add(IOOut2EventType_CB, 4, 3);
            tableLayoutPanel14.Controls.Add(IOOut3EventType_CB, 7, 3);
            tableLayoutPanel14.Controls.Add(IOOut3Type_CB, 7, 2);
            tableLayoutPanel14.Controls.Add(tableLayoutPanel13, 0, 4);
            tableLayoutPanel14.Controls.Add(tableLayoutPanel17, 3, 4);
            tableLayoutPanel14.Controls.Add(tableLayoutPanel21, 6, 5);
            tableLayoutPanel14.Controls.Add(tableLayoutPanel22, 0, 6);
            tableLayoutPanel14.Controls.Add(tableLayoutPanel23, 3, 6);
            tableLayoutPanel14.Controls.Add(tableLayoutPanel24, 6, 6);
            tableLayoutPanel14.Controls.Add(panel2, 2, 1);
            tableLayoutPanel14.Dock = DockStyle.Fill;
            tableLayoutPanel14.Location = new Point(3, 24);
            tableLayoutPanel14.Name = "tableLayoutPanel14";
            tableLayoutPanel14.RowCount = 7;
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Percent, 27F));
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Percent, 22F));
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Percent, 13F));
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel14.Size = new Size(1342, 505);
            tableLayoutPanel14.TabIndex = 0;

            // panel3
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Location = new Point(895, 53);
            panel3.Margin = new Padding(13, 3, 3, 3);
            panel3.Name = "panel3";
            tableLayoutPanel14.SetRowSpan(panel3, 6);
            panel3.Size = new Size(2, 449);
            panel3.TabIndex = 49;

            // tableLayoutPanel29
            tableLayoutPanel29.ColumnCount = 2;
            tableLayoutPanel14.SetColumnSpan(tableLayoutPanel29, 4);
            tableLayoutPanel29.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel29.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tableLayoutPanel29.Controls.Add(label_OutputPolType, 0, 0);
            tableLayoutPanel29.Controls.Add(OutputPolType_CB, 1, 0);
            tableLayoutPanel29.Location = new Point(3, 3);
            tableLayoutPanel29.Margin = new Padding(3, 3, 0, 0);
            tableLayoutPanel29.Name = "tableLayoutPanel29";
            tableLayoutPanel29.RowCount = 1;
            tableLayoutPanel29.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel29.Size = new Size(500, 43);
            tableLayoutPanel29.TabIndex = 47;

            // label_OutputPolType
            label_OutputPolType.Anchor = AnchorStyles.Left;
            label_OutputPolType.AutoSize = true;
            label_OutputPolType.Location = new Point(3, 9);
            label_OutputPolType.Name = "label_OutputPolType";
            label_OutputPolType.Size = new Size(48, 24);
            label_OutputPolType.TabIndex = 45;
            label_OutputPolType.Text = "Tipo";

            // OutputPolType_CB
            OutputPolType_CB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            OutputPolType_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            OutputPolType_CB.FormattingEnabled = true;
            OutputPolType_CB.Location = new Point(203, 6);
            OutputPolType_CB.Name = "OutputPolType_CB";
            OutputPolType_CB.Size = new Size(294, 30);
            OutputPolType_CB.TabIndex = 46;

            // label17
            label17.Anchor = AnchorStyles.None;
            label17.AutoSize = true;
            tableLayoutPanel14.SetColumnSpan(label17, 2);
            label17.Location = new Point(1115, 58);
            label17.Name = "label17";
            label17.Size = new Size(20, 24);
            label17.TabIndex = 44;
            label17.Text = "3";

            // label16
            label16.Anchor = AnchorStyles.None;
            label16.AutoSize = true;
            tableLayoutPanel14.SetColumnSpan(label16, 2);
            label16.Location = new Point(658, 58);
            label16.Name = "label16";
            label16.Size = new Size(20, 24);
            label16.TabIndex = 43;
            label16.Text = "2";

            // label12
            label12.Anchor = AnchorStyles.None;
            label12.AutoSize = true;
            tableLayoutPanel14.SetColumnSpan(label12, 2);
            label12.Location = new Point(204, 58);
            label12.Name = "label12";
            label12.Size = new Size(20, 24);
            label12.TabIndex = 42;
            label12.Text = "1";

            // tableLayoutPanel20
            tableLayoutPanel20.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel20.ColumnCount = 2;
            tableLayoutPanel14.SetColumnSpan(tableLayoutPanel20, 2);
            tableLayoutPanel20.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel20.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel20.Controls.Add(IOOutput2Active_GB, 0, 0);
            tableLayoutPanel20.Controls.Add(label_IOOut2ActiveType, 0, 0);
            tableLayoutPanel20.Location = new Point(457, 329);
            tableLayoutPanel20.Name = "tableLayoutPanel20";
            tableLayoutPanel20.RowCount = 1;
            tableLayoutPanel20.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel20.RowStyles.Add(new RowStyle(SizeType.Absolute, 105F));
            tableLayoutPanel20.Size = new Size(422, 105);
            tableLayoutPanel20.TabIndex = 37;

            // IOOutput2Active_GB
            IOOutput2Active_GB.Controls.Add(IOOut2Toggle_RD);
            IOOutput2Active_GB.Controls.Add(IOOut2Impulse_RD);
            IOOutput2Active_GB.Dock = DockStyle.Fill;
            IOOutput2Active_GB.Location = new Point(214, 3);
            IOOutput2Active_GB.Name = "IOOutput2Active_GB";
            IOOutput2Active_GB.Size = new Size(205, 99);
            IOOutput2Active_GB.TabIndex = 29;
            IOOutput2Active_GB.TabStop = false;

            // IOOut2Toggle_RD
            IOOut2Toggle_RD.AutoSize = true;
            IOOut2Toggle_RD.Location = new Point(6, 51);
            IOOut2Toggle_RD.Name = "IOOut2Toggle_RD";
            IOOut2Toggle_RD.Size = new Size(91, 28);
            IOOut2Toggle_RD.TabIndex = 1;
            IOOut2Toggle_RD.Text = "Toggle";
            IOOut2Toggle_RD.UseVisualStyleBackColor = true;

            // IOOut2Impulse_RD
            IOOut2Impulse_RD.AutoSize = true;
            IOOut2Impulse_RD.Checked = true;
            IOOut2Impulse_RD.Location = new Point(6, 17);
            IOOut2Impulse_RD.Name = "IOOut2Impulse_RD";
            IOOut2Impulse_RD.Size = new Size(109, 28);
            IOOut2Impulse_RD.TabIndex = 0;
            IOOut2Impulse_RD.TabStop = true;
            IOOut2Impulse_RD.Text = "Impulsiva";
            IOOut2Impulse_RD.UseVisualStyleBackColor = true;

            // label_IOOut2ActiveType
            label_IOOut2ActiveType.Anchor = AnchorStyles.Left;
            label_IOOut2ActiveType.AutoSize = true;
            label_IOOut2ActiveType.Location = new Point(3, 40);
            label_IOOut2ActiveType.Name = "label_IOOut2ActiveType";
            label_IOOut2ActiveType.Size = new Size(143, 24);
            label_IOOut2ActiveType.TabIndex = 27;
            label_IOOut2ActiveType.Text = "Tipo Attivazione";

            // tableLayoutPanel19
            tableLayoutPanel19.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel19.ColumnCount = 2;
            tableLayoutPanel14.SetColumnSpan(tableLayoutPanel19, 2);
            tableLayoutPanel19.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel19.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel19.Controls.Add(label_IOOut1ActiveType, 0, 0);
            tableLayoutPanel19.Controls.Add(groupBox5, 1, 0);
            tableLayoutPanel19.Location = new Point(3, 329);
            tableLayoutPanel19.Name = "tableLayoutPanel19";
            tableLayoutPanel19.RowCount = 1;
            tableLayoutPanel19.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel19.RowStyles.Add(new RowStyle(SizeType.Absolute, 105F));
            tableLayoutPanel19.Size = new Size(422, 105);
            tableLayoutPanel19.TabIndex = 36;

            // label_IOOut1ActiveType
            label_IOOut1ActiveType.Anchor = AnchorStyles.Left;
            label_IOOut1ActiveType.AutoSize = true;
            label_IOOut1ActiveType.Location = new Point(3, 40);
            label_IOOut1ActiveType.Name = "label_IOOut1ActiveType";
            label_IOOut1ActiveType.Size = new Size(143, 24);
            label_IOOut1ActiveType.TabIndex = 27;
            label_IOOut1ActiveType.Text = "Tipo Attivazione";

            // groupBox5
            groupBox5.Controls.Add(IOOut1Toggle_RD);
            groupBox5.Controls.Add(IOOut1Impulse_RD);
            groupBox5.Dock = DockStyle.Fill;
            groupBox5.Location = new Point(214, 3);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(205, 99);
            groupBox5.TabIndex = 28;
            groupBox5.TabStop = false;

            // IOOut1Toggle_RD
            IOOut1Toggle_RD.AutoSize = true;
            IOOut1Toggle_RD.Location = new Point(6, 51);
            IOOut1Toggle_RD.Name = "IOOut1Toggle_RD";
            IOOut1Toggle_RD.Size = new Size(91, 28);
            IOOut1Toggle_RD.TabIndex = 1;
            IOOut1Toggle_RD.Text = "Toggle";
            IOOut1Toggle_RD.UseVisualStyleBackColor = true;

            // IOOut1Impulse_RD
            IOOut1Impulse_RD.AutoSize = true;
            IOOut1Impulse_RD.Checked = true;
            IOOut1Impulse_RD.Location = new Point(6, 17);
            IOOut1Impulse_RD.Name = "IOOut1Impulse_RD";
            IOOut1Impulse_RD.Size = new Size(109, 28);
            IOOut1Impulse_RD.TabIndex = 0;
            IOOut1Impulse_RD.TabStop = true;
            IOOut1Impulse_RD.Text = "Impulsiva";
            IOOut1Impulse_RD.UseVisualStyleBackColor = true;

            // tableLayoutPanel18
            tableLayoutPanel18.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel18.ColumnCount = 2;
            tableLayoutPanel14.SetColumnSpan(tableLayoutPanel18, 2);
            tableLayoutPanel18.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel18.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel18.Controls.Add(groupBox2, 0, 0);
            tableLayoutPanel18.Controls.Add(label_IOOut3Input, 0, 0);
            tableLayoutPanel18.Location = new Point(911, 193);
            tableLayoutPanel18.Name = "tableLayoutPanel18";
            tableLayoutPanel18.RowCount = 1;
            tableLayoutPanel18.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel18.RowStyles.Add(new RowStyle(SizeType.Absolute, 130F));
            tableLayoutPanel18.Size = new Size(428, 130);
            tableLayoutPanel18.TabIndex = 37;

            // groupBox2
            groupBox2.Controls.Add(IOOut3Event3_RD);
            groupBox2.Controls.Add(IOOut3Event2_RD);
            groupBox2.Controls.Add(IOOut3Event1_RD);
            groupBox2.Dock = DockStyle.Fill;
            groupBox2.Location = new Point(214, 3);
            groupBox2.Margin = new Padding(0, 3, 0, 3);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new Padding(0);
            groupBox2.Size = new Size(214, 124);
            groupBox2.TabIndex = 30;
            groupBox2.TabStop = false;

            // IOOut3Event3_RD
            IOOut3Event3_RD.AutoSize = true;
            IOOut3Event3_RD.Location = new Point(14, 78);
            IOOut3Event3_RD.Name = "IOOut3Event3_RD";
            IOOut3Event3_RD.Size = new Size(41, 28);
            IOOut3Event3_RD.TabIndex = 2;
            IOOut3Event3_RD.TabStop = true;
            IOOut3Event3_RD.Text = "3";
            IOOut3Event3_RD.UseVisualStyleBackColor = true;

            // IOOut3Event2_RD
            IOOut3Event2_RD.AutoSize = true;
            IOOut3Event2_RD.Location = new Point(14, 43);
            IOOut3Event2_RD.Name = "IOOut3Event2_RD";
            IOOut3Event2_RD.Size = new Size(41, 28);
            IOOut3Event2_RD.TabIndex = 1;
            IOOut3Event2_RD.TabStop = true;
            IOOut3Event2_RD.Text = "2";
            IOOut3Event2_RD.UseVisualStyleBackColor = true;
            IOOut3Event2_RD.CheckedChanged += IOOut3Event2_RD_CheckedChanged;

            // IOOut3Event1_RD
            IOOut3Event1_RD.AutoSize = true;
            IOOut3Event1_RD.Location = new Point(14, 9);
            IOOut3Event1_RD.Name = "IOOut3Event1_RD";
            IOOut3Event1_RD.Size = new Size(41, 28);
            IOOut3Event1_RD.TabIndex = 0;
            IOOut3Event1_RD.TabStop = true;
            IOOut3Event1_RD.Text = "1";
            IOOut3Event1_RD.UseVisualStyleBackColor = true;

            // label_IOOut3Input
            label_IOOut3Input.Anchor = AnchorStyles.Left;
            label_IOOut3Input.AutoSize = true;
            label_IOOut3Input.Location = new Point(3, 53);
            label_IOOut3Input.Name = "label_IOOut3Input";
            label_IOOut3Input.Size = new Size(82, 24);
            label_IOOut3Input.TabIndex = 29;
            label_IOOut3Input.Text = "Ingresso";

            // label_IOOut3Type
            label_IOOut3Type.Anchor = AnchorStyles.Left;
            label_IOOut3Type.AutoSize = true;
            label_IOOut3Type.Location = new Point(911, 103);
            label_IOOut3Type.Name = "label_IOOut3Type";
            label_IOOut3Type.Size = new Size(48, 24);
            label_IOOut3Type.TabIndex = 29;
            label_IOOut3Type.Text = "Tipo";

            // label_IOOut1Type
            label_IOOut1Type.Anchor = AnchorStyles.Left;
            label_IOOut1Type.AutoSize = true;
            label_IOOut1Type.Location = new Point(3, 103);
            label_IOOut1Type.Name = "label_IOOut1Type";
            label_IOOut1Type.Size = new Size(48, 24);
            label_IOOut1Type.TabIndex = 7;
            label_IOOut1Type.Text = "Tipo";

            // IOOut1Type_CB
            IOOut1Type_CB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            IOOut1Type_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            IOOut1Type_CB.FormattingEnabled = true;
            IOOut1Type_CB.Location = new Point(96, 103);
            IOOut1Type_CB.Name = "IOOut1Type_CB";
            IOOut1Type_CB.Size = new Size(329, 30);
            IOOut1Type_CB.TabIndex = 24;

            // label_IOOut2Type
            label_IOOut2Type.Anchor = AnchorStyles.Left;
            label_IOOut2Type.AutoSize = true;
            label_IOOut2Type.Location = new Point(457, 103);
            label_IOOut2Type.Name = "label_IOOut2Type";
            label_IOOut2Type.Size = new Size(48, 24);
            label_IOOut2Type.TabIndex = 25;
            label_IOOut2Type.Text = "Tipo";

            // label_IOOut1EventType
            label_IOOut1EventType.Anchor = AnchorStyles.Left;
            label_IOOut1EventType.AutoSize = true;
            label_IOOut1EventType.Location = new Point(3, 153);
            label_IOOut1EventType.Name = "label_IOOut1EventType";
            label_IOOut1EventType.Size = new Size(69, 24);
            label_IOOut1EventType.TabIndex = 26;
            label_IOOut1EventType.Text = "Evento";

            // label_IOOut2EventType
            label_IOOut2EventType.Anchor = AnchorStyles.Left;
            label_IOOut2EventType.AutoSize = true;
            label_IOOut2EventType.Location = new Point(457, 153);
            label_IOOut2EventType.Name = "label_IOOut2EventType";
            label_IOOut2EventType.Size = new Size(69, 24);
            label_IOOut2EventType.TabIndex = 27;
            label_IOOut2EventType.Text = "Evento";

            // label_IOOut3EventType
            label_IOOut3EventType.Anchor = AnchorStyles.Left;
            label_IOOut3EventType.AutoSize = true;
            label_IOOut3EventType.Location = new Point(911, 153);
            label_IOOut3EventType.Name = "label_IOOut3EventType";
            label_IOOut3EventType.Size = new Size(69, 24);
            label_IOOut3EventType.TabIndex = 28;
            label_IOOut3EventType.Text = "Evento";

            // IOOut2Type_CB
            IOOut2Type_CB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            IOOut2Type_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            IOOut2Type_CB.FormattingEnabled = true;
            IOOut2Type_CB.Location = new Point(550, 103);
            IOOut2Type_CB.Name = "IOOut2Type_CB";
            IOOut2Type_CB.Size = new Size(329, 30);
            IOOut2Type_CB.TabIndex = 30;

            // IOOut1EventType_CB
            IOOut1EventType_CB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            IOOut1EventType_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            IOOut1EventType_CB.FormattingEnabled = true;
            IOOut1EventType_CB.Location = new Point(96, 153);
            IOOut1EventType_CB.Name = "IOOut1EventType_CB";
            IOOut1EventType_CB.Size = new Size(329, 30);
            IOOut1EventType_CB.TabIndex = 31;

            // IOOut2EventType_CB
            IOOut2EventType_CB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            IOOut2EventType_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            IOOut2EventType_CB.FormattingEnabled = true;
            IOOut2EventType_CB.Location = new Point(550, 153);
            IOOut2EventType_CB.Name = "IOOut2EventType_CB";
            IOOut2EventType_CB.Size = new Size(329, 30);
            IOOut2EventType_CB.TabIndex = 33;

            // IOOut3EventType_CB
            IOOut3EventType_CB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            IOOut3EventType_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            IOOut3EventType_CB.FormattingEnabled = true;
            IOOut3EventType_CB.Location = new Point(1004, 153);
            IOOut3EventType_CB.Name = "IOOut3EventType_CB";
            IOOut3EventType_CB.Size = new Size(335, 30);
            IOOut3EventType_CB.TabIndex = 34;

            // IOOut3Type_CB
            IOOut3Type_CB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            IOOut3Type_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            IOOut3Type_CB.FormattingEnabled = true;
            IOOut3Type_CB.Location = new Point(1004, 103);
            IOOut3Type_CB.Name = "IOOut3Type_CB";
            IOOut3Type_CB.Size = new Size(335, 30);
            IOOut3Type_CB.TabIndex = 32;

            // tableLayoutPanel13
            tableLayoutPanel13.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel13.ColumnCount = 2;
            tableLayoutPanel14.SetColumnSpan(tableLayoutPanel13, 2);
            tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel13.Controls.Add(label_IOOut1Input, 0, 0);
            tableLayoutPanel13.Controls.Add(groupBox8, 1, 0);
            tableLayoutPanel13.Location = new Point(3, 193);
            tableLayoutPanel13.Name = "tableLayoutPanel13";
            tableLayoutPanel13.RowCount = 1;
            tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Absolute, 130F));
            tableLayoutPanel13.Size = new Size(422, 130);
            tableLayoutPanel13.TabIndex = 35;

            // label_IOOut1Input
            label_IOOut1Input.Anchor = AnchorStyles.Left;
            label_IOOut1Input.AutoSize = true;
            label_IOOut1Input.Location = new Point(3, 53);
            label_IOOut1Input.Name = "label_IOOut1Input";
            label_IOOut1Input.Size = new Size(82, 24);
            label_IOOut1Input.TabIndex = 27;
            label_IOOut1Input.Text = "Ingresso";

            // groupBox8
            groupBox8.Controls.Add(IOOut1Event3RD);
            groupBox8.Controls.Add(IOOut1Event2_RD);
            groupBox8.Controls.Add(IOOut1Event1_RD);
            groupBox8.Dock = DockStyle.Fill;
            groupBox8.Location = new Point(211, 3);
            groupBox8.Margin = new Padding(0, 3, 0, 3);
            groupBox8.Name = "groupBox8";
            groupBox8.Padding = new Padding(0);
            groupBox8.Size = new Size(211, 124);
            groupBox8.TabIndex = 28;
            groupBox8.TabStop = false;

            // IOOut1Event3RD
            IOOut1Event3RD.AutoSize = true;
            IOOut1Event3RD.Location = new Point(14, 78);
            IOOut1Event3RD.Name = "IOOut1Event3RD";
            IOOut1Event3RD.Size = new Size(41, 28);
            IOOut1Event3RD.TabIndex = 2;
            IOOut1Event3RD.TabStop = true;
            IOOut1Event3RD.Text = "3";
            IOOut1Event3RD.UseVisualStyleBackColor = true;

            // IOOut1Event2_RD
            IOOut1Event2_RD.AutoSize = true;
            IOOut1Event2_RD.Location = new Point(14, 43);
            IOOut1Event2_RD.Name = "IOOut1Event2_RD";
            IOOut1Event2_RD.Size = new Size(41, 28);
            IOOut1Event2_RD.TabIndex = 1;
            IOOut1Event2_RD.TabStop = true;
            IOOut1Event2_RD.Text = "2";
            IOOut1Event2_RD.UseVisualStyleBackColor = true;

            // IOOut1Event1_RD
            IOOut1Event1_RD.AutoSize = true;
            IOOut1Event1_RD.Location = new Point(14, 9);
            IOOut1Event1_RD.Name = "IOOut1Event1_RD";
            IOOut1Event1_RD.Size = new Size(41, 28);
            IOOut1Event1_RD.TabIndex = 0;
            IOOut1Event1_RD.TabStop = true;
            IOOut1Event1_RD.Text = "1";
            IOOut1Event1_RD.UseVisualStyleBackColor = true;

            // tableLayoutPanel17
            tableLayoutPanel17.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel17.ColumnCount = 2;
            tableLayoutPanel14.SetColumnSpan(tableLayoutPanel17, 2);
            tableLayoutPanel17.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel17.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel17.Controls.Add(groupBox1, 0, 0);
            tableLayoutPanel17.Controls.Add(label_IOOut2Input, 0, 0);
            tableLayoutPanel17.Location = new Point(457, 193);
            tableLayoutPanel17.Name = "tableLayoutPanel17";
            tableLayoutPanel17.RowCount = 1;
            tableLayoutPanel17.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel17.RowStyles.Add(new RowStyle(SizeType.Absolute, 130F));
            tableLayoutPanel17.Size = new Size(422, 130);
            tableLayoutPanel17.TabIndex = 36;

            // groupBox1
            groupBox1.Controls.Add(IOOut2Event3_RD);
            groupBox1.Controls.Add(IOOut2Event2_RD);
            groupBox1.Controls.Add(IOOut2Event1_RD);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(211, 3);
            groupBox1.Margin = new Padding(0, 3, 0, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(0);
            groupBox1.Size = new Size(211, 124);
            groupBox1.TabIndex = 29;
            groupBox1.TabStop = false;

            // IOOut2Event3_RD
            IOOut2Event3_RD.AutoSize = true;
            IOOut2Event3_RD.Location = new Point(14, 78);
            IOOut2Event3_RD.Name = "IOOut2Event3_RD";
            IOOut2Event3_RD.Size = new Size(41, 28);
            IOOut2Event3_RD.TabIndex = 2;
            IOOut2Event3_RD.TabStop = true;
            IOOut2Event3_RD.Text = "3";
            IOOut2Event3_RD.UseVisualStyleBackColor = true;

            // IOOut2Event2_RD
            IOOut2Event2_RD.AutoSize = true;
            IOOut2Event2_RD.Location = new Point(14, 43);
            IOOut2Event2_RD.Name = "IOOut2Event2_RD";
            IOOut2Event2_RD.Size = new Size(41, 28);
            IOOut2Event2_RD.TabIndex = 1;
            IOOut2Event2_RD.TabStop = true;
            IOOut2Event2_RD.Text = "2";
            IOOut2Event2_RD.UseVisualStyleBackColor = true;

            // IOOut2Event1_RD
            IOOut2Event1_RD.AutoSize = true;
            IOOut2Event1_RD.Location = new Point(14, 9);
            IOOut2Event1_RD.Name = "IOOut2Event1_RD";
            IOOut2Event1_RD.Size = new Size(41, 28);
            IOOut2Event1_RD.TabIndex = 0;
            IOOut2Event1_RD.TabStop = true;
            IOOut2Event1_RD.Text = "1";
            IOOut2Event1_RD.UseVisualStyleBackColor = true;

            // label_IOOut2Input
            label_IOOut2Input.Anchor = AnchorStyles.Left;
            label_IOOut2Input.AutoSize = true;
            label_IOOut2Input.Location = new Point(3, 53);
            label_IOOut2Input.Name = "label_IOOut2Input";
            label_IOOut2Input.Size = new Size(82, 24);
            label_IOOut2Input.TabIndex = 28;
            label_IOOut2Input.Text = "Ingresso";

            // tableLayoutPanel21
            tableLayoutPanel21.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel21.ColumnCount = 2;
            tableLayoutPanel14.SetColumnSpan(tableLayoutPanel21, 2);
            tableLayoutPanel21.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel21.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel21.Controls.Add(groupBox7, 0, 0);
            tableLayoutPanel21.Controls.Add(label_IOOut3ActiveType, 0, 0);
            tableLayoutPanel21.Location = new Point(911, 329);
            tableLayoutPanel21.Name = "tableLayoutPanel21";
            tableLayoutPanel21.RowCount = 1;
            tableLayoutPanel21.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel21.RowStyles.Add(new RowStyle(SizeType.Absolute, 105F));
            tableLayoutPanel21.Size = new Size(428, 105);
            tableLayoutPanel21.TabIndex = 38;

            // groupBox7
            groupBox7.Controls.Add(IOOut3Toggle_RD);
            groupBox7.Controls.Add(IOOut3Impulse_RD);
            groupBox7.Dock = DockStyle.Fill;
            groupBox7.Location = new Point(217, 3);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new Size(208, 99);
            groupBox7.TabIndex = 29;
            groupBox7.TabStop = false;

            // IOOut3Toggle_RD
            IOOut3Toggle_RD.AutoSize = true;
            IOOut3Toggle_RD.Location = new Point(6, 51);
            IOOut3Toggle_RD.Name = "IOOut3Toggle_RD";
            IOOut3Toggle_RD.Size = new Size(91, 28);
            IOOut3Toggle_RD.TabIndex = 1;
            IOOut3Toggle_RD.Text = "Toggle";
            IOOut3Toggle_RD.UseVisualStyleBackColor = true;

            // IOOut3Impulse_RD
            IOOut3Impulse_RD.AutoSize = true;
            IOOut3Impulse_RD.Checked = true;
            IOOut3Impulse_RD.Location = new Point(6, 17);
            IOOut3Impulse_RD.Name = "IOOut3Impulse_RD";
            IOOut3Impulse_RD.Size = new Size(109, 28);
            IOOut3Impulse_RD.TabIndex = 0;
            IOOut3Impulse_RD.TabStop = true;
            IOOut3Impulse_RD.Text = "Impulsiva";
            IOOut3Impulse_RD.UseVisualStyleBackColor = true;

            // label_IOOut3ActiveType
            label_IOOut3ActiveType.Anchor = AnchorStyles.Left;
            label_IOOut3ActiveType.AutoSize = true;
            label_IOOut3ActiveType.Location = new Point(3, 40);
            label_IOOut3ActiveType.Name = "label_IOOut3ActiveType";
            label_IOOut3ActiveType.Size = new Size(143, 24);
            label_IOOut3ActiveType.TabIndex = 27;
            label_IOOut3ActiveType.Text = "Tipo Attivazione";

            // tableLayoutPanel22
            tableLayoutPanel22.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel22.ColumnCount = 2;
            tableLayoutPanel14.SetColumnSpan(tableLayoutPanel22, 2);
            tableLayoutPanel22.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel22.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel22.Controls.Add(label_IOOut1Durata, 0, 0);
            tableLayoutPanel22.Controls.Add(IOOut1Durata_TB, 1, 0);
            tableLayoutPanel22.Location = new Point(3, 440);
            tableLayoutPanel22.Name = "tableLayoutPanel22";
            tableLayoutPanel22.RowCount = 1;
            tableLayoutPanel22.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel22.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            tableLayoutPanel22.Size = new Size(422, 62);
            tableLayoutPanel22.TabIndex = 39;

            // label_IOOut1Durata
            label_IOOut1Durata.Anchor = AnchorStyles.Left;
            label_IOOut1Durata.AutoSize = true;
            label_IOOut1Durata.Location = new Point(3, 19);
            label_IOOut1Durata.Name = "label_IOOut1Durata";
            label_IOOut1Durata.Size = new Size(111, 24);
            label_IOOut1Durata.TabIndex = 27;
            label_IOOut1Durata.Text = "Durata (sec)";

            // IOOut1Durata_TB
            IOOut1Durata_TB.Anchor = AnchorStyles.Left;
            IOOut1Durata_TB.Location = new Point(214, 17);
            IOOut1Durata_TB.MaxLength = 3;
            IOOut1Durata_TB.Name = "IOOut1Durata_TB";
            IOOut1Durata_TB.Size = new Size(100, 28);
            IOOut1Durata_TB.TabIndex = 28;
            IOOut1Durata_TB.TextChanged += IOOut1Durata_TB_TextChanged;

            // tableLayoutPanel23
            tableLayoutPanel23.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel23.ColumnCount = 2;
            tableLayoutPanel14.SetColumnSpan(tableLayoutPanel23, 2);
            tableLayoutPanel23.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel23.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel23.Controls.Add(label_IOOut2Durata, 0, 0);
            tableLayoutPanel23.Controls.Add(IOOut2Durata_TB, 1, 0);
            tableLayoutPanel23.Location = new Point(457, 440);
            tableLayoutPanel23.Name = "tableLayoutPanel23";
            tableLayoutPanel23.RowCount = 1;
            tableLayoutPanel23.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel23.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            tableLayoutPanel23.Size = new Size(422, 62);
            tableLayoutPanel23.TabIndex = 40;

            // label_IOOut2Durata
            label_IOOut2Durata.Anchor = AnchorStyles.Left;
            label_IOOut2Durata.AutoSize = true;
            label_IOOut2Durata.Location = new Point(3, 19);
            label_IOOut2Durata.Name = "label_IOOut2Durata";
            label_IOOut2Durata.Size = new Size(111, 24);
            label_IOOut2Durata.TabIndex = 27;
            label_IOOut2Durata.Text = "Durata (sec)";

            // IOOut2Durata_TB
            IOOut2Durata_TB.Anchor = AnchorStyles.Left;
            IOOut2Durata_TB.Location = new Point(214, 17);
            IOOut2Durata_TB.MaxLength = 3;
            IOOut2Durata_TB.Name = "IOOut2Durata_TB";
            IOOut2Durata_TB.Size = new Size(100, 28);
            IOOut2Durata_TB.TabIndex = 28;
            IOOut2Durata_TB.TextChanged += IOOut2Durata_TB_TextChanged;

            // tableLayoutPanel24
            tableLayoutPanel24.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel24.ColumnCount = 2;
            tableLayoutPanel14.SetColumnSpan(tableLayoutPanel24, 2);
            tableLayoutPanel24.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel24.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel24.Controls.Add(label_IOOut3Durata, 0, 0);
            tableLayoutPanel24.Controls.Add(IOOut3Durata_TB, 1, 0);
            tableLayoutPanel24.Location = new Point(911, 440);
            tableLayoutPanel24.Name = "tableLayoutPanel24";
            tableLayoutPanel24.RowCount = 1;
            tableLayoutPanel24.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel24.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            tableLayoutPanel24.Size = new Size(428, 62);
            tableLayoutPanel24.TabIndex = 41;

            // label_IOOut3Durata
            label_IOOut3Durata.Anchor = AnchorStyles.Left;
            label_IOOut3Durata.AutoSize = true;
            label_IOOut3Durata.Location = new Point(3, 19);
            label_IOOut3Durata.Name = "label_IOOut3Durata";
            label_IOOut3Durata.Size = new Size(111, 24);
            label_IOOut3Durata.TabIndex = 27;
            label_IOOut3Durata.Text = "Durata (sec)";

            // IOOut3Durata_TB
            IOOut3Durata_TB.Anchor = AnchorStyles.Left;
            IOOut3Durata_TB.Location = new Point(217, 17);
            IOOut3Durata_TB.MaxLength = 3;
            IOOut3Durata_TB.Name = "IOOut3Durata_TB";
            IOOut3Durata_TB.Size = new Size(100, 28);
            IOOut3Durata_TB.TabIndex = 28;
            IOOut3Durata_TB.TextChanged += IOOut3Durata_TB_TextChanged;

            // panel2
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Location = new Point(441, 53);
            panel2.Margin = new Padding(13, 3, 3, 3);
            panel2.Name = "panel2";
            tableLayoutPanel14.SetRowSpan(panel2, 6);
            panel2.Size = new Size(2, 449);
            panel2.TabIndex = 48;

            // VocalDetails_TP
            VocalDetails_TP.Controls.Add(tableLayoutPanel26);
            VocalDetails_TP.Location = new Point(4, 31);
            VocalDetails_TP.Name = "VocalDetails_TP";
            VocalDetails_TP.Size = new Size(1354, 768);
            VocalDetails_TP.TabIndex = 5;
            VocalDetails_TP.Text = "Dettaglio Vocali";
            VocalDetails_TP.UseVisualStyleBackColor = true;

            // tableLayoutPanel26
            tableLayoutPanel26.ColumnCount = 2;
            tableLayoutPanel26.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel26.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel26.Controls.Add(label_VocalsBind, 0, 0);
            tableLayoutPanel26.Controls.Add(tableLayoutPanel27, 0, 2);
            tableLayoutPanel26.Controls.Add(VocalDetails_DGV, 0, 1);
            tableLayoutPanel26.Dock = DockStyle.Fill;
            tableLayoutPanel26.Location = new Point(0, 0);
            tableLayoutPanel26.Name = "tableLayoutPanel26";
            tableLayoutPanel26.RowCount = 3;
            tableLayoutPanel26.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            tableLayoutPanel26.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel26.RowStyles.Add(new RowStyle(SizeType.Absolute, 160F));
            tableLayoutPanel26.Size = new Size(1354, 768);
            tableLayoutPanel26.TabIndex = 0;

            // label_VocalsBind
            label_VocalsBind.Anchor = AnchorStyles.Left;
            label_VocalsBind.AutoSize = true;
            label_VocalsBind.Location = new Point(3, 13);
            label_VocalsBind.Name = "label_VocalsBind";
            label_VocalsBind.Size = new Size(141, 24);
            label_VocalsBind.TabIndex = 0;
            label_VocalsBind.Text = "Vocali Associati";

            // tableLayoutPanel27
            tableLayoutPanel27.ColumnCount = 5;
            tableLayoutPanel26.SetColumnSpan(tableLayoutPanel27, 2);
            tableLayoutPanel27.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel27.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel27.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel27.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel27.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel27.Controls.Add(label_LinguaCorrente, 2, 1);
            tableLayoutPanel27.Controls.Add(label_NomineAssociate, 0, 1);
            tableLayoutPanel27.Controls.Add(NomineAssociate_TB, 0, 2);
            tableLayoutPanel27.Controls.Add(button_AggiornaNomine, 4, 2);
            tableLayoutPanel27.Controls.Add(label_SelectLanguage, 1, 1);
            tableLayoutPanel27.Controls.Add(SelectLanguage_CB, 1, 2);
            tableLayoutPanel27.Controls.Add(button_ChangeLanguage, 2, 2);
            tableLayoutPanel27.Controls.Add(label_SyncDetail, 1, 0);
            tableLayoutPanel27.Dock = DockStyle.Fill;
            tableLayoutPanel27.Location = new Point(3, 611);
            tableLayoutPanel27.Name = "tableLayoutPanel27";
            tableLayoutPanel27.RowCount = 4;
            tableLayoutPanel27.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel27.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel27.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel27.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel27.Size = new Size(1348, 154);
            tableLayoutPanel27.TabIndex = 1;

            // label_LinguaCorrente
            label_LinguaCorrente.Anchor = AnchorStyles.Left;
            label_LinguaCorrente.AutoSize = true;
            label_LinguaCorrente.Location = new Point(553, 51);
            label_LinguaCorrente.Margin = new Padding(15, 3, 3, 3);
            label_LinguaCorrente.Name = "label_LinguaCorrente";
            label_LinguaCorrente.Size = new Size(145, 24);
            label_LinguaCorrente.TabIndex = 7;
            label_LinguaCorrente.Text = "Lingua Corrente";

            // label_NomineAssociate
            label_NomineAssociate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label_NomineAssociate.AutoSize = true;
            label_NomineAssociate.Location = new Point(3, 60);
            label_NomineAssociate.Margin = new Padding(3);
            label_NomineAssociate.Name = "label_NomineAssociate";
            label_NomineAssociate.Size = new Size(160, 24);
            label_NomineAssociate.TabIndex = 0;
            label_NomineAssociate.Text = "Nomine associate";

            // NomineAssociate_TB
            NomineAssociate_TB.Location = new Point(3, 90);
            NomineAssociate_TB.Name = "NomineAssociate_TB";
            NomineAssociate_TB.ReadOnly = true;
            NomineAssociate_TB.Size = new Size(160, 28);
            NomineAssociate_TB.TabIndex = 1;

            // button_AggiornaNomine
            button_AggiornaNomine.Anchor = AnchorStyles.None;
            button_AggiornaNomine.Location = new Point(1126, 90);
            button_AggiornaNomine.Name = "button_AggiornaNomine";
            button_AggiornaNomine.Size = new Size(172, 41);
            button_AggiornaNomine.TabIndex = 2;
            button_AggiornaNomine.Text = "Aggiorna";
            button_AggiornaNomine.UseVisualStyleBackColor = true;

            // label_SelectLanguage
            label_SelectLanguage.Anchor = AnchorStyles.Right;
            label_SelectLanguage.AutoSize = true;
            label_SelectLanguage.Location = new Point(461, 51);
            label_SelectLanguage.Margin = new Padding(0, 3, 10, 3);
            label_SelectLanguage.Name = "label_SelectLanguage";
            label_SelectLanguage.Size = new Size(67, 24);
            label_SelectLanguage.TabIndex = 3;
            label_SelectLanguage.Text = "Lingua";

            // SelectLanguage_CB
            SelectLanguage_CB.Anchor = AnchorStyles.Right;
            SelectLanguage_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            SelectLanguage_CB.FormattingEnabled = true;
            SelectLanguage_CB.Location = new Point(298, 95);
            SelectLanguage_CB.Margin = new Padding(15, 3, 15, 3);
            SelectLanguage_CB.Name = "SelectLanguage_CB";
            SelectLanguage_CB.Size = new Size(225, 30);
            SelectLanguage_CB.TabIndex = 4;

            // button_ChangeLanguage
            button_ChangeLanguage.Anchor = AnchorStyles.Left;
            button_ChangeLanguage.Location = new Point(553, 90);
            button_ChangeLanguage.Margin = new Padding(15, 3, 3, 3);
            button_ChangeLanguage.Name = "button_ChangeLanguage";
            button_ChangeLanguage.Size = new Size(159, 41);
            button_ChangeLanguage.TabIndex = 5;
            button_ChangeLanguage.Text = "Cambia Lingua";
            button_ChangeLanguage.UseVisualStyleBackColor = true;

            // label_SyncDetail
            label_SyncDetail.Anchor = AnchorStyles.Left;
            label_SyncDetail.AutoSize = true;
            tableLayoutPanel27.SetColumnSpan(label_SyncDetail, 3);
            label_SyncDetail.Location = new Point(272, 8);
            label_SyncDetail.Name = "label_SyncDetail";
            label_SyncDetail.Size = new Size(70, 24);
            label_SyncDetail.TabIndex = 6;
            label_SyncDetail.Text = "label18";

            // VocalDetails_DGV
            VocalDetails_DGV.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            VocalDetails_DGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            VocalDetails_DGV.ColumnHeadersVisible = false;
            tableLayoutPanel26.SetColumnSpan(VocalDetails_DGV, 2);
            VocalDetails_DGV.Location = new Point(15, 53);
            VocalDetails_DGV.Margin = new Padding(15, 3, 15, 15);
            VocalDetails_DGV.Name = "VocalDetails_DGV";
            VocalDetails_DGV.ReadOnly = true;
            VocalDetails_DGV.RowTemplate.Height = 24;
            VocalDetails_DGV.Size = new Size(1324, 540);
            VocalDetails_DGV.TabIndex = 3;

            // Panel_Centrale_Comunicatore059
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(Comm059_TC);
            this.Name = "Panel_Centrale_Comunicatore059";
            this.Size = new Size(1362, 803);
            Comm059_TC.ResumeLayout(false);
            IPParma_TP.ResumeLayout(false);
            tableIPParam.ResumeLayout(false);
            tableIPParam.PerformLayout();
            panelAP.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            panelWiFi.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            panelEth.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tableLayoutPanel6.ResumeLayout(false);
            tableLayoutPanel6.PerformLayout();
            LTE4G_TP.ResumeLayout(false);
            tableLayoutPanel15.ResumeLayout(false);
            LTECallTest_GB.ResumeLayout(false);
            tableLayoutPanel12.ResumeLayout(false);
            tableLayoutPanel12.PerformLayout();
            LTE4G_GB.ResumeLayout(false);
            tableLayoutPanel16.ResumeLayout(false);
            tableLayoutPanel16.PerformLayout();
            panelLTEDati.ResumeLayout(false);
            panelLTEDati.PerformLayout();
            Rubrica_TP.ResumeLayout(false);
            tableLayoutPanel25.ResumeLayout(false);
            tableLayoutPanel10.ResumeLayout(false);
            tableLayoutPanel10.PerformLayout();
            tableLayoutPanel11.ResumeLayout(false);
            tableLayoutPanel11.PerformLayout();
            tableLayoutPanel9.ResumeLayout(false);
            tableLayoutPanel9.PerformLayout();
            IDPIP_TP.ResumeLayout(false);
            tableLayoutPanel8.ResumeLayout(false);
            tableLayoutPanel8.PerformLayout();
            InputOutput_TP.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            IOInput_GB.ResumeLayout(false);
            tableLayoutPanel7.ResumeLayout(false);
            tableLayoutPanel7.PerformLayout();
            tableLayoutPanel28.ResumeLayout(false);
            tableLayoutPanel28.PerformLayout();
            IOOutput_GB.ResumeLayout(false);
            tableLayoutPanel14.ResumeLayout(false);
            tableLayoutPanel14.PerformLayout();
            tableLayoutPanel29.ResumeLayout(false);
            tableLayoutPanel29.PerformLayout();
            tableLayoutPanel20.ResumeLayout(false);
            tableLayoutPanel20.PerformLayout();
            IOOutput2Active_GB.ResumeLayout(false);
            IOOutput2Active_GB.PerformLayout();
            tableLayoutPanel19.ResumeLayout(false);
            tableLayoutPanel19.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            tableLayoutPanel18.ResumeLayout(false);
            tableLayoutPanel18.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            tableLayoutPanel13.ResumeLayout(false);
            tableLayoutPanel13.PerformLayout();
            groupBox8.ResumeLayout(false);
            groupBox8.PerformLayout();
            tableLayoutPanel17.ResumeLayout(false);
            tableLayoutPanel17.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tableLayoutPanel21.ResumeLayout(false);
            tableLayoutPanel21.PerformLayout();
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            tableLayoutPanel22.ResumeLayout(false);
            tableLayoutPanel22.PerformLayout();
            tableLayoutPanel23.ResumeLayout(false);
            tableLayoutPanel23.PerformLayout();
            tableLayoutPanel24.ResumeLayout(false);
            tableLayoutPanel24.PerformLayout();
            VocalDetails_TP.ResumeLayout(false);
            tableLayoutPanel26.ResumeLayout(false);
            tableLayoutPanel26.PerformLayout();
            tableLayoutPanel27.ResumeLayout(false);
            tableLayoutPanel27.PerformLayout();
            ((ISupportInitialize)VocalDetails_DGV).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
