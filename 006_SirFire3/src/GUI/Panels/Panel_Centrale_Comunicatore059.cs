/*
 * A Windows Forms user control that gathers the input controls for a communicator's configuration
 * into tab pages: IP settings for Ethernet, WiFi and access point, LTE/4G, a numbered list of
 * entries with detail, test and delete buttons, IP identifiers, inputs and outputs, and vocal
 * details. The controls are public fields, so the code that owns this panel reads and fills them
 * directly instead of going through properties. The constructor builds every control through
 * InitializeComponent, and that call must finish before any field is touched. The event handlers
 * keep no state of their own. Each one works only on its sender: it colours an IP text box by
 * validity, caps a numeric entry at a fixed maximum by rewriting its text, or draws a frame on a
 * paint event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    public partial class Panel_Centrale_Comunicatore059 : UserControl
    {
        /// <summary>
        /// Root tab control that holds the tab pages declared below, such as IPParma_TP, LTE4G_TP,
        /// Rubrica_TP, IDPIP_TP, InputOutput_TP and VocalDetails_TP.
        /// </summary>
        public TabControl Comm059_TC;
        public TabPage IPParma_TP;
        private TableLayoutPanel tableLayoutPanel6;
        public Button LTEDefault_Btn;
        private TableLayoutPanel tableIPParam;
        private TableLayoutPanel tableLayoutPanel5;
        /// <summary>
        /// Label and combo box for the network interface on the IP parameters page, next to the
        /// LTEDefault_Btn button declared above.
        /// </summary>
        public Label ComIP_NetworkInterface;
        public ComboBox NetIntefaceLTE_CB;
        private TableLayoutPanel tableLayoutPanel3;
        public Label WiFiDNS;
        public TextBox WiFiSSID_TB;
        public Label SSID;
        public Label Password;
        public Label WiFiMask;
        public TextBox WiFiPassword_TB;
        public Label WiFiGW;
        public Label WiFiIP;
        /// <summary>
        /// Checkbox for DHCP on the WiFi block. Its text boxes for IP, gateway, netmask and DNS
        /// follow, in the same order as the Ethernet block further down.
        /// </summary>
        public CheckBox WiFiDHCP_CB;
        public Label label1;
        public TextBox WiFiIP_TB;
        public TextBox WiFiGateway_TB;
        public TextBox WiFiNetmask_TB;
        public TextBox WiFiDNS_TB;
        private TableLayoutPanel tableLayoutPanel4;
        public Label label6;
        public TextBox APSSID_TB;
        public Label label7;
        public Label label8;
        public Label APMask;
        public TextBox APPassword_TB;
        public Label label10;
        public Label label11;
        public TextBox APIP_TB;
        public TextBox APGateway_TB;
        public TextBox APNetmask_TB;
        public TextBox APDNS_TB;
        public Label label13;
        public Label label14;
        public Label label15;
        private TableLayoutPanel tableLayoutPanel2;
        public Label DNS1;
        public Label Netmask;
        public Label Gateway;
        public Label IP;
        public Label DHCP;
        /// <summary>
        /// Ethernet block: a DHCP checkbox and four address text boxes. Together with the WiFi and
        /// AP blocks, these are the kind of boxes TB_TextChanged can colour by IP validity.
        /// </summary>
        public CheckBox EthDHCP_CB;
        public TextBox EthIP_TB;
        public TextBox EthGateway_TB;
        public TextBox EthNetmask_TB;
        public TextBox EthDNS_TB;
        public TabPage LTE4G_TP;
        private TableLayoutPanel tableLayoutPanel15;
        public GroupBox LTECallTest_GB;
        /// <summary>
        /// Checked list box inside the call test group of the LTE page. Each item carries its own
        /// checked state, separate from the current selection.
        /// </summary>
        public CheckedListBox LTE_CBList;
        private TableLayoutPanel tableLayoutPanel12;
        public Label label_LTECallTest;
        public ComboBox LTECallTest_CB;
        public Label label_LTEHour;
        /// <summary>
        /// Hour, interval and minute entries for the LTE call test. The handlers further down cap
        /// them at 23, 168 and 59.
        /// </summary>
        public TextBoxOnlyNumbers LTEHour_TB;
        public Label label_LTEInterval;
        public TextBoxOnlyNumbers LTEInterval_TB;
        public Label label_LTEMinutes;
        public TextBoxOnlyNumbers LTEMinutes_TB;
        private GroupBox LTE4G_GB;
        private TableLayoutPanel tableLayoutPanel16;
        public Label labelLTELoop;
        public ComboBox Rete4GLTE_CB;
        public Label label_4GLTERete;
        public Label label_LTEPin;
        public TextBoxOnlyNumbers LTEPin_TB;
        public Label labelLTEAPN;
        public TextBox LTEAPN_TB;
        public Label label_4GLTEDati;
        public ComboBox Dati4GLTE_CB;
        public Label label_LTEAckCode;
        public TextBoxOnlyNumbers LTEAckCode_TB;
        /// <summary>
        /// Entry whose typed value LTEAggancio_TB_TextChanged caps at 15.
        /// </summary>
        public TextBoxOnlyNumbers LTEAggancio_TB;
        public Label label_LTEAggancio;
        public Label label_LTEAntenna;
        public TextBoxOnlyNumbers LTELoop_TB;
        public ComboBox LTEAntenna_CB;
        public TabPage Rubrica_TP;
        private TableLayoutPanel tableLayoutPanel10;
        private TableLayoutPanel tableLayoutPanel11;
        public Label labe_RubrPosition;
        public TextBox RubrPosition_TB;
        public Label label_RubrInvioType;
        public ComboBox RubrInvioType_CB;
        public Label label_RubrPhoneNumber;
        /// <summary>
        /// Number field for the entry being edited on the Rubrica page. Next to it are the address,
        /// port, send type, carrier and associated events controls.
        /// </summary>
        public TextBoxOnlyNumbers RubrPhoneNumber_TB;
        public Label label_RubrAddress;
        public TextBox RubrAddress_TB;
        public Label label_RubrVettore;
        public ComboBox RubrVettore_CB;
        public Label label_RubrEventiAss;
        public CheckedListBox RubrEventi_CLB;
        private TableLayoutPanel tableLayoutPanel9;
        public Label label_RubrNPos;
        /// <summary>
        /// One detail button per numbered entry, 01 through 09 here and 10 through 16 further down,
        /// each paired with a label of the same number.
        /// </summary>
        public Button button_RubrDetail01;
        public Button button_RubrDetail02;
        public Button button_RubrDetail03;
        public Button button_RubrDetail04;
        public Button button_RubrDetail05;
        public Button button_RubrDetail06;
        public Button button_RubrDetail07;
        public Button button_RubrDetail08;
        public Button button_RubrDetail09;
        public Label label_RubrDetail;
        public Label label_RubrDetail01;
        public Label label_RubrDetail02;
        public Label label_RubrDetail03;
        public Label label_RubrDetail04;
        public Label label_RubrDetail05;
        public Label label_RubrDetail06;
        public Label label_RubrDetail07;
        public Label label_RubrDetail08;
        public Label label_RubrDetail09;
        public TabPage IDPIP_TP;
        private TableLayoutPanel tableLayoutPanel8;
        public Label label_IDPTimestamp;
        public ComboBox IDPTimestamp_CB;
        public Label label_IDPCryptoType;
        public ComboBox IDPCryptoType_CB;
        public Label label_IDPCodeAbb;
        public TextBoxOnlyNumbers IDPCodeAbb_TB;
        public Label label_IDPCodeReceiver;
        public TextBoxOnlyNumbers IDPCodeReceiver_TB;
        public Label label_IDPPrefix;
        public TextBoxOnlyNumbers IDPPrefix_TB;
        public Label label_IDPCryptoKey;
        /// <summary>
        /// Crypto key entry on the IDPIP page. It is declared as TextBoxOnlyNumbers, the same type
        /// as the code, receiver and prefix fields.
        /// </summary>
        public TextBoxOnlyNumbers IDPCryptoKey_TB;
        public TabPage InputOutput_TP;
        private GroupBox IOOutput_GB;
        private TableLayoutPanel tableLayoutPanel14;
        private TableLayoutPanel tableLayoutPanel20;
        private GroupBox IOOutput2Active_GB;
        /// <summary>
        /// Toggle and impulse radio buttons for output 2 share the IOOutput2Active_GB group box.
        /// Radio buttons in one container are mutually exclusive, so only one can be checked at a
        /// time.
        /// </summary>
        public RadioButton IOOut2Toggle_RD;
        public RadioButton IOOut2Impulse_RD;
        public Label label_IOOut2ActiveType;
        private TableLayoutPanel tableLayoutPanel19;
        public Label label_IOOut1ActiveType;
        private GroupBox groupBox5;
        public RadioButton IOOut1Toggle_RD;
        public RadioButton IOOut1Impulse_RD;
        private TableLayoutPanel tableLayoutPanel18;
        public Label label_IOOut3Input;
        public Label label_IOOut3Type;
        public Label label_IOOut1Type;
        public ComboBox IOOut1Type_CB;
        public Label label_IOOut2Type;
        public Label label_IOOut1EventType;
        public Label label_IOOut2EventType;
        public Label label_IOOut3EventType;
        public ComboBox IOOut2Type_CB;
        public ComboBox IOOut1EventType_CB;
        public ComboBox IOOut2EventType_CB;
        public ComboBox IOOut3EventType_CB;
        public ComboBox IOOut3Type_CB;
        private TableLayoutPanel tableLayoutPanel13;
        public Label label_IOOut1Input;
        private TableLayoutPanel tableLayoutPanel17;
        public Label label_IOOut2Input;
        private TableLayoutPanel tableLayoutPanel21;
        private GroupBox groupBox7;
        public RadioButton IOOut3Toggle_RD;
        public RadioButton IOOut3Impulse_RD;
        public Label label_IOOut3ActiveType;
        private TableLayoutPanel tableLayoutPanel22;
        public Label label_IOOut1Durata;
        /// <summary>
        /// Duration entry for output 1. It has the same 255 cap as outputs 2 and 3, applied in the
        /// Durata handlers below.
        /// </summary>
        public TextBoxOnlyNumbers IOOut1Durata_TB;
        private TableLayoutPanel tableLayoutPanel23;
        public Label label_IOOut2Durata;
        public TextBoxOnlyNumbers IOOut2Durata_TB;
        private TableLayoutPanel tableLayoutPanel24;
        public Label label_IOOut3Durata;
        public TextBoxOnlyNumbers IOOut3Durata_TB;
        private GroupBox IOInput_GB;
        private TableLayoutPanel tableLayoutPanel7;
        public Label label73;
        public Label label72;
        public ComboBox IOIn1EventType_CB;
        public ComboBox IOIn3Type_CB;
        public Label label_IOIn3Type;
        public Label label_IOIn1Type;
        public ComboBox IOIn1Type_CB;
        public Label label_IOIn2Type;
        public Label label_IOIn1EventType;
        public Label label_IOIn2EventType;
        public Label label_IOIn3EventType;
        public ComboBox IOIn2Type_CB;
        public ComboBox IOIn2EventType_CB;
        public ComboBox IOIn3EventType_CB;
        public Label label71;
        public GroupBox groupBox8;
        /// <summary>
        /// The event radio buttons for output 1 sit in groupBox8. The third one is named
        /// IOOut1Event3RD, without the underscore that the output 2 and 3 buttons have, so any code
        /// that builds these names must use that spelling.
        /// </summary>
        public RadioButton IOOut1Event3RD;
        public RadioButton IOOut1Event2_RD;
        public RadioButton IOOut1Event1_RD;
        public Label label_RubrDetail15;
        public Label label_RubrDetail14;
        public Label label_RubrDetail13;
        public Label label_RubrDetail12;
        /// <summary>
        /// The label and button for entry 11 are spelled with a lowercase "rubr"
        /// (label_rubrDetail11, button_rubrDetail11). The other fifteen entries use "Rubr".
        /// </summary>
        public Label label_rubrDetail11;
        public Label label_RubrDetail10;
        public Button button_RubrDetail15;
        public Button button_RubrDetail14;
        public Button button_RubrDetail13;
        public Button button_RubrDetail12;
        public Button button_rubrDetail11;
        public Button button_RubrDetail10;
        public Label label_RubrDetail16;
        public Button button_RubrDetail16;
        public GroupBox groupBox2;
        public RadioButton IOOut3Event3_RD;
        public RadioButton IOOut3Event2_RD;
        public RadioButton IOOut3Event1_RD;
        public GroupBox groupBox1;
        public RadioButton IOOut2Event3_RD;
        public RadioButton IOOut2Event2_RD;
        public RadioButton IOOut2Event1_RD;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel25;
        public Label label_RubrPort;
        public TextBoxOnlyNumbers RubrPort_TB;
        public Label label17;
        public Label label16;
        public Label label12;
        /// <summary>
        /// Test buttons, one per entry from 16 down to 01. They are declared in descending order,
        /// but the number in each name is what ties it to an entry.
        /// </summary>
        public Button button_RubricaTest16;
        public Button button_RubricaTest15;
        public Button button_RubricaTest14;
        public Button button_RubricaTest13;
        public Button button_RubricaTest12;
        public Button button_RubricaTest11;
        public Button button_RubricaTest10;
        public Button button_RubricaTest09;
        public Button button_RubricaTest08;
        public Button button_RubricaTest07;
        public Button button_RubricaTest06;
        public Button button_RubricaTest05;
        public Button button_RubricaTest04;
        public Button button_RubricaTest03;
        public Button button_RubricaTest02;
        public Button button_RubricaTest01;
        public TabPage VocalDetails_TP;
        private TableLayoutPanel tableLayoutPanel26;
        public Label label_VocalsBind;
        private TableLayoutPanel tableLayoutPanel27;
        public Label label_NomineAssociate;
        public TextBox NomineAssociate_TB;
        /// <summary>
        /// Grid on the vocal details page. It sits with the associated names text box, the refresh
        /// button and the language selector controls.
        /// </summary>
        public DataGridView VocalDetails_DGV;
        public Button button_AggiornaNomine;
        public Label label_SelectLanguage;
        public ComboBox SelectLanguage_CB;
        public Button button_ChangeLanguage;
        public Label label_SyncDetail;
        public Label label_LTEFilters;
        public ComboBox LTEFiltri_CB;
        public ComboBox InputPolType_CB;
        public Label label_InputPolType;
        public ComboBox OutputPolType_CB;
        public Label label_OutputPolType;
        private TableLayoutPanel tableLayoutPanel28;
        private TableLayoutPanel tableLayoutPanel29;
        public Label label_LinguaCorrente;
        private Panel panel1;
        /// <summary>
        /// Public panels that wrap the Ethernet, WiFi, AP and LTE data blocks. Because they are
        /// public, owning code can reach each block as a whole, for example to show or enable it.
        /// </summary>
        public Panel panelEth;
        public Panel panelWiFi;
        public Panel panelAP;
        public ComboBox AppMobile_CB;
        public Label label_AppMobile;
        public Panel panelLTEDati;
        private Panel panel2;
        private Panel panel3;
        /// <summary>
        /// Delete buttons, one per entry from 16 down to 01, matching the detail and test buttons
        /// by number.
        /// </summary>
        public Button button_Cancella16;
        public Button button_Cancella15;
        public Button button_Cancella14;
        public Button button_Cancella13;
        public Button button_Cancella12;
        public Button button_Cancella11;
        public Button button_Cancella10;
        public Button button_Cancella09;
        public Button button_Cancella08;
        public Button button_Cancella07;
        public Button button_Cancella06;
        public Button button_Cancella05;
        public Button button_Cancella04;
        public Button button_Cancella03;
        public Button button_Cancella02;
        public Button button_Cancella01;

        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Every field above stays null until InitializeComponent creates and lays out its control,
        /// so nothing may read them earlier than this.
        /// </summary>
        public Panel_Centrale_Comunicatore059()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Paint handler that hands the work to DrawRectangle. Each repaint redraws the whole frame
        /// from the sender's current size.
        /// </summary>
        private void LTE4G_GB_Paint(object sender, PaintEventArgs e)
        {
            DrawRectangle(sender, e);
        }

        /// <summary>
        /// Colours the box light green when Utils.IPValid accepts its current text and light coral
        /// otherwise. The check runs again on every text change, so the colour always matches the
        /// latest text, including an empty box.
        /// </summary>
        private void CheckValidity(TextBox tb)
        {
            if (Utils.IPValid(tb.Text))
                tb.BackColor = Color.LightGreen;
            else
                tb.BackColor = Color.LightCoral;
        }

        /// <summary>
        /// Shared text-changed handler that casts its sender to TextBox. The cast throws if the
        /// handler is attached to a control of another type.
        /// </summary>
        private void TB_TextChanged(object sender, EventArgs e)
        {
            CheckValidity((TextBox)sender);
        }

        /// <summary>
        /// Draws an open frame in black inside the control. Every coordinate comes from the
        /// control's client area, so the frame stays in place on partial repaints.
        /// </summary>
        private void DrawRectangle(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // A 1-pixel black pen. The same pen draws all five segments.
            Pen OrangePen = new Pen(Color.Black, 1.0F);
            Rectangle area = ((Control)sender).ClientRectangle;

            // The left edge runs from y=5 down to two pixels above the bottom. With a 200x100
            // control it goes from (0,5) to (0,98).
            g.DrawLine(OrangePen, 0, 5, 0, area.Height - 2);
            // The top edge is drawn in two pieces, from x=0 to x=10 and from x=62 to the right
            // edge, which leaves x=10 to x=62 open. With a 200-pixel-wide control, the second
            // piece runs from (62,5) to (198,5).
            g.DrawLine(OrangePen, 0, 5, 10, 5);
            g.DrawLine(OrangePen, 62, 5, area.Width - 2, 5);
            // Right and bottom edges sit two pixels in from the control size. A 200x100 area puts the
            // right edge at x=198 and the bottom at y=98.
            g.DrawLine(OrangePen, area.Width - 2, 5, area.Width - 2, area.Height - 2);
            // The bottom edge runs back from the bottom-right corner to x=0 and meets the left
            // edge at (0, Height-2), which closes the frame except for the gap at the top.
            g.DrawLine(OrangePen, area.Width - 2, area.Height - 2, 0, area.Height - 2);
        }

        private void IOOut3Event2_RD_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void LTEInterval_TB_TextChanged(object sender, EventArgs e)
        {
            // Caps the typed value at 168. Typing 200 sets the text to "168". Rewriting Text
            // raises TextChanged again, but 168 is not above the cap, so the second call leaves
            // the text alone and the loop stops.
            TextBox tb = (TextBox)sender;
            // An empty box is skipped, so clearing the field is allowed and keeps no value. If the
            // text cannot be read by int.Parse, such as a minus sign alone or a number beyond int
            // range, the parse throws out of this handler.
            if (tb.Text.Length > 0)
            {
                int val = int.Parse(tb.Text);
                if (val > 168)
                {
                    val = 168;
                    tb.Text = val.ToString();
                }
            }

        }

        private void LTEMinutes_TB_TextChanged(object sender, EventArgs e)
        {
            // Caps minutes at 59. For example, 75 becomes "59". The empty text and parse rules are
            // the same as in the interval handler.
            TextBox tb = (TextBox)sender;
            if (tb.Text.Length > 0)
            {
                int val = int.Parse(tb.Text);
                if (val > 59)
                {
                    val = 59;
                    tb.Text = val.ToString();
                }
            }
        }

        private void LTEHour_TB_TextChanged(object sender, EventArgs e)
        {
            // Caps hours at 23. For example, 24 becomes "23". Only the upper bound is checked; no
            // lower bound is applied.
            TextBox tb = (TextBox)sender;
            if (tb.Text.Length > 0)
            {
                int val = int.Parse(tb.Text);
                if (val > 23)
                {
                    val = 23;
                    tb.Text = val.ToString();
                }
            }
        }

        private void LTEAggancio_TB_TextChanged(object sender, EventArgs e)
        {
            // Caps the entry at 15. For example, 99 becomes "15". The value is checked on each
            // keystroke, so a second digit that pushes it past 15 is replaced at once.
            TextBox tb = (TextBox)sender;
            if (tb.Text.Length > 0)
            {
                int val = int.Parse(tb.Text);
                if (val > 15)
                {
                    val = 15;
                    tb.Text = val.ToString();
                }
            }
        }

        private void IOOut1Durata_TB_TextChanged(object sender, EventArgs e)
        {
            // Caps output 1's duration at 255, so the stored value fits in one byte. For example,
            // 300 becomes "255". Output 2 and output 3 have identical handlers, so a change to
            // this cap must be repeated in all three.
            TextBox tb = (TextBox)sender;
            if (tb.Text.Length > 0)
            {
                int val = int.Parse(tb.Text);
                if (val > 255)
                {
                    val = 255;
                    tb.Text = val.ToString();
                }
            }
        }

        private void IOOut2Durata_TB_TextChanged(object sender, EventArgs e)
        {
            // Same 255 cap as output 1, applied to output 2's duration.
            TextBox tb = (TextBox)sender;
            if (tb.Text.Length > 0)
            {
                int val = int.Parse(tb.Text);
                if (val > 255)
                {
                    val = 255;
                    tb.Text = val.ToString();
                }
            }
        }

        private void IOOut3Durata_TB_TextChanged(object sender, EventArgs e)
        {
            // Same 255 cap as output 1, applied to output 3's duration.
            TextBox tb = (TextBox)sender;
            if (tb.Text.Length > 0)
            {
                int val = int.Parse(tb.Text);
                if (val > 255)
                {
                    val = 255;
                    tb.Text = val.ToString();
                }
            }
        }

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true and it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs in both cases, so the control's own resources are released
            // whatever the value of disposing.
            base.Dispose(disposing);
        }
    }
}
