using System.Drawing;
using System.Windows.Forms;
using SirFire3.AppEngine;
using SirFire3.AppEngine.DataTypes;
using SirFire3.GUI.Controls;
using Image = System.Drawing.Image;
using Control = System.Windows.Forms.Control;

namespace SirFire3.GUI.Panels
{
    public class Panel_Centrale_MasterSlave : UserControl
    {
        internal TableLayoutPanel SlavesTable;

        public ComboBoxNoScrollWheel[] SlaveEnabled_CB;

        public Label CentraleMaster_GroupMaster;
        public Label CentraleMaster_SlaveAbilita;
        public Label CentraleMaster_SlaveAddr;
        public Label CentraleMaster_SlaveDescr;

        public NumericUpDownNoScrollWheel[] SlaveAddr_NUD;

        private TableLayoutPanel tableLayoutPanel2;
        public RadioButton CentraleGenerale_CheckMaster;
        public RadioButton CentraleGenerale_CheckSlave;

        public TextBoxNoSpecialChars[] SlaveDescr_TB;
        public CheckBox[] SlaveAlarm_CBX;
        public CheckBox[] SlaveAck_CBX;
        public CheckBox[] SlaveColor_CBX;
        public CheckBox[] SlaveGenAlarm_CBX;
        public TableLayoutPanel tableLayoutPanel3;
        internal Panel Zone_NoAss_Pnl;
        public Label CentraleSlave_ExtinLbl;
        public TableLayoutPanel tableLayoutPanel1;
        public Label CentraleSlave_ColorLbl;
        internal Panel Zone_Esclusa_Pnl;
        public TableLayoutPanel tableLayoutPanel4;
        public Label CentraleSlave_ReleAlmLbl;
        internal Panel Zone_TecnologicaAss_Pnl;
        public TableLayoutPanel tableLayoutPanel5;
        public Label CentraleSlave_AckLbl;
        internal Panel Zone_AntincendioAss_Pnl;
        internal Panel panel2;
        internal Panel panel1;
        internal Panel panel3;
        internal Panel panel4;
        internal Panel panel5;
        public CheckBox[] SlaveEstinzione_CBX;
        public TableLayoutPanel tableLayoutPanel6;
        public Label CentraleSlave_AlmGenLbl;
        internal Panel panel6;
        public Label CentraleSlave_ZonaSlave;
        public TableLayoutPanel SlaveDetailsTable;
        public Label CentraleSlave_revision;
        public Label CentraleSlave_AssociateAddress;
        public Label CentraleSlave_address;
        public NumericUpDownNoScrollWheel[] SlaveMasterZoneOut_SBX;

        public Panel_Centrale_MasterSlave()
        {
            InitializeComponent();
            SlaveAddr_NUD = new NumericUpDownNoScrollWheel [32];
            SlaveDescr_TB = new TextBoxNoSpecialChars [32];
            SlaveEnabled_CB = new ComboBoxNoScrollWheel [32];

            SlaveAlarm_CBX = new CheckBox [32];
            SlaveAck_CBX = new CheckBox [32];
            SlaveColor_CBX = new CheckBox [32];
            SlaveGenAlarm_CBX = new CheckBox [32];
            SlaveEstinzione_CBX = new CheckBox [32];

            SlaveMasterZoneOut_SBX = new NumericUpDownNoScrollWheel [32];
            MasterStateType masterState = new MasterStateType();
            
            for ( int i = 0 ; i < 32 ; i++ ) {
                //
                // NUD_Slave_Addr_x
                //
                SlaveAddr_NUD [ i ] = new NumericUpDownNoScrollWheel {
                    Maximum = 254,
                    Name = "SlaveAddr_NUD_" + i,
                    Size = new Size ( 60 , 20 ),
                    Anchor = AnchorStyles.Left
                };

                //
                // NUD_Master_Enabled_x
                //
                SlaveMasterZoneOut_SBX [ i ] = new NumericUpDownNoScrollWheel {
                    Maximum = 480,
                    Name = "SlaveMasterAddr_" + i,
                    Size = new Size ( 60 , 20 ),
                    Anchor = AnchorStyles.Left
                };


                //
                // TB_Slave_DescrSlave_x
                //
                SlaveDescr_TB [ i ] = new TextBoxNoSpecialChars {
                    MaxLength = 24 ,
                    Name = "SlaveDescr_TB_" + i ,
                    Anchor = AnchorStyles.Left | AnchorStyles.Right
                };

                //
                // CB_Slave_Master_Enabled_x
                //
                SlaveEnabled_CB [ i ] = new ComboBoxNoScrollWheel {
                    Text = "" ,
                    Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right,
                    DataSource = EnumLocalized<SirFire3.AppEngine.DataTypes.Master.State>.GetDescriptionsList(),
                    DropDownStyle = ComboBoxStyle.DropDownList
                };

                //
                // CFX_Slave_Ecltinzione_x
                //
                SlaveEstinzione_CBX [ i ] = new CheckBox {
                    Anchor = AnchorStyles.Left | AnchorStyles.None
                };

                //
                // CFX_Slave_Master_Alarm_x
                //
                SlaveAlarm_CBX [ i ] = new CheckBox {
                    Anchor = AnchorStyles.Left | AnchorStyles.None
                };

                //
                // CFX_Slave_Master_Ack_x
                //
                SlaveAck_CBX [ i ] = new CheckBox {
                    Anchor = AnchorStyles.Left | AnchorStyles.None
                };

                //
                // CFX_Slave_Master_Color_x
                //
                SlaveColor_CBX [ i ] = new CheckBox {
                    Anchor = AnchorStyles.Left | AnchorStyles.None
                };

                //
                // CFX_Slave_Master_GeneralAlarm_x
                //
                SlaveGenAlarm_CBX [ i ] = new CheckBox {
                    Anchor = AnchorStyles.Left | AnchorStyles.None
                };

                this.SlavesTable.Controls.Add ( this.SlaveAddr_NUD [ i ] , 0 , i + 2 );
                this.SlavesTable.Controls.Add ( this.SlaveDescr_TB [ i ] , 1 , i + 2 );
                this.SlavesTable.Controls.Add ( this.SlaveEnabled_CB [ i ] , 2 , i + 2 );
                this.SlavesTable.Controls.Add ( this.SlaveEstinzione_CBX [ i ] , 3 , i + 2 );
                this.SlavesTable.Controls.Add ( this.SlaveAlarm_CBX [ i ] , 4 , i + 2 );
                this.SlavesTable.Controls.Add ( this.SlaveAck_CBX [ i ] , 5 , i + 2 );
                this.SlavesTable.Controls.Add ( this.SlaveGenAlarm_CBX [ i ] , 6 , i + 2 );
                this.SlavesTable.Controls.Add ( this.SlaveColor_CBX [ i ] , 7 , i + 2 );
                this.SlavesTable.Controls.Add ( this.SlaveMasterZoneOut_SBX [ i ] , 8 , i + 2 );
            }
        }



        private void InitializeComponent()
        {
            this.CentraleMaster_SlaveAbilita = new System.Windows.Forms.Label();
            this.CentraleMaster_SlaveDescr = new System.Windows.Forms.Label();
            this.CentraleMaster_SlaveAddr = new System.Windows.Forms.Label();
            this.SlavesTable = new System.Windows.Forms.TableLayoutPanel();
            this.CentraleMaster_GroupMaster = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.CentraleSlave_ZonaSlave = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.CentraleGenerale_CheckSlave = new System.Windows.Forms.RadioButton();
            this.CentraleGenerale_CheckMaster = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.Zone_NoAss_Pnl = new System.Windows.Forms.Panel();
            this.CentraleSlave_ExtinLbl = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.CentraleSlave_ColorLbl = new System.Windows.Forms.Label();
            this.Zone_Esclusa_Pnl = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.CentraleSlave_ReleAlmLbl = new System.Windows.Forms.Label();
            this.Zone_TecnologicaAss_Pnl = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.CentraleSlave_AckLbl = new System.Windows.Forms.Label();
            this.Zone_AntincendioAss_Pnl = new System.Windows.Forms.Panel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.CentraleSlave_AlmGenLbl = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.SlaveDetailsTable = new System.Windows.Forms.TableLayoutPanel();
            this.CentraleSlave_revision = new System.Windows.Forms.Label();
            this.CentraleSlave_AssociateAddress = new System.Windows.Forms.Label();
            this.CentraleSlave_address = new System.Windows.Forms.Label();
            this.SlavesTable.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.SlaveDetailsTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // CentraleMaster_SlaveAbilita
            // 
            this.CentraleMaster_SlaveAbilita.AutoSize = true;
            this.CentraleMaster_SlaveAbilita.Location = new System.Drawing.Point(473, 17);
            this.CentraleMaster_SlaveAbilita.Name = "CentraleMaster_SlaveAbilita";
            this.CentraleMaster_SlaveAbilita.Size = new System.Drawing.Size(139, 34);
            this.CentraleMaster_SlaveAbilita.TabIndex = 2;
            this.CentraleMaster_SlaveAbilita.Text = "CentraleMaster_SlaveAbilita";
            // 
            // CentraleMaster_SlaveDescr
            // 
            this.CentraleMaster_SlaveDescr.AutoSize = true;
            this.CentraleMaster_SlaveDescr.Location = new System.Drawing.Point(73, 17);
            this.CentraleMaster_SlaveDescr.Name = "CentraleMaster_SlaveDescr";
            this.CentraleMaster_SlaveDescr.Size = new System.Drawing.Size(184, 17);
            this.CentraleMaster_SlaveDescr.TabIndex = 1;
            this.CentraleMaster_SlaveDescr.Text = "CentraleMaster_SlaveDescr";
            // 
            // CentraleMaster_SlaveAddr
            // 
            this.CentraleMaster_SlaveAddr.AutoSize = true;
            this.CentraleMaster_SlaveAddr.Location = new System.Drawing.Point(3, 17);
            this.CentraleMaster_SlaveAddr.Name = "CentraleMaster_SlaveAddr";
            this.CentraleMaster_SlaveAddr.Size = new System.Drawing.Size(61, 68);
            this.CentraleMaster_SlaveAddr.TabIndex = 0;
            this.CentraleMaster_SlaveAddr.Text = "CentraleMaster_SlaveAddr";
            // 
            // SlavesTable
            // 
            this.SlavesTable.ColumnCount = 9;
            this.SlavesTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.SlavesTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.SlavesTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.SlavesTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.SlavesTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.SlavesTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.SlavesTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.SlavesTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.SlavesTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.SlavesTable.Controls.Add(this.CentraleMaster_GroupMaster, 0, 0);
            this.SlavesTable.Controls.Add(this.CentraleMaster_SlaveAddr, 0, 1);
            this.SlavesTable.Controls.Add(this.CentraleMaster_SlaveDescr, 1, 1);
            this.SlavesTable.Controls.Add(this.CentraleMaster_SlaveAbilita, 2, 1);
            this.SlavesTable.Controls.Add(this.panel2, 3, 1);
            this.SlavesTable.Controls.Add(this.panel4, 7, 1);
            this.SlavesTable.Controls.Add(this.panel5, 6, 1);
            this.SlavesTable.Controls.Add(this.panel1, 5, 1);
            this.SlavesTable.Controls.Add(this.panel3, 4, 1);
            this.SlavesTable.Controls.Add(this.CentraleSlave_ZonaSlave, 8, 1);
            this.SlavesTable.Location = new System.Drawing.Point(3, 140);
            this.SlavesTable.Name = "SlavesTable";
            this.SlavesTable.RowCount = 35;
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SlavesTable.Size = new System.Drawing.Size(981, 1311);
            this.SlavesTable.TabIndex = 1;
            // 
            // CentraleMaster_GroupMaster
            // 
            this.CentraleMaster_GroupMaster.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.CentraleMaster_GroupMaster.AutoSize = true;
            this.SlavesTable.SetColumnSpan(this.CentraleMaster_GroupMaster, 3);
            this.CentraleMaster_GroupMaster.Location = new System.Drawing.Point(212, 0);
            this.CentraleMaster_GroupMaster.Name = "CentraleMaster_GroupMaster";
            this.CentraleMaster_GroupMaster.Size = new System.Drawing.Size(195, 17);
            this.CentraleMaster_GroupMaster.TabIndex = 0;
            this.CentraleMaster_GroupMaster.Text = "CentraleMaster_GroupMaster";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Yellow;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(623, 20);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(24, 19);
            this.panel2.TabIndex = 4;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Red;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(743, 20);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(24, 19);
            this.panel4.TabIndex = 6;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Orange;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Location = new System.Drawing.Point(713, 20);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(24, 19);
            this.panel5.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Green;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(683, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(24, 19);
            this.panel1.TabIndex = 3;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Blue;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(653, 20);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(24, 19);
            this.panel3.TabIndex = 5;
            // 
            // CentraleSlave_ZonaSlave
            // 
            this.CentraleSlave_ZonaSlave.AutoSize = true;
            this.CentraleSlave_ZonaSlave.Location = new System.Drawing.Point(773, 17);
            this.CentraleSlave_ZonaSlave.Name = "CentraleSlave_ZonaSlave";
            this.CentraleSlave_ZonaSlave.Size = new System.Drawing.Size(172, 17);
            this.CentraleSlave_ZonaSlave.TabIndex = 9;
            this.CentraleSlave_ZonaSlave.Text = "CentraleSlave_ZonaSlave";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.CentraleGenerale_CheckSlave, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.CentraleGenerale_CheckMaster, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(373, 35);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // CentraleGenerale_CheckSlave
            // 
            this.CentraleGenerale_CheckSlave.AutoSize = true;
            this.CentraleGenerale_CheckSlave.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CentraleGenerale_CheckSlave.Checked = true;
            this.CentraleGenerale_CheckSlave.Location = new System.Drawing.Point(189, 3);
            this.CentraleGenerale_CheckSlave.Name = "CentraleGenerale_CheckSlave";
            this.CentraleGenerale_CheckSlave.Size = new System.Drawing.Size(181, 21);
            this.CentraleGenerale_CheckSlave.TabIndex = 1;
            this.CentraleGenerale_CheckSlave.TabStop = true;
            this.CentraleGenerale_CheckSlave.Text = "CentraleGenerale_CheckSlave";
            this.CentraleGenerale_CheckSlave.UseVisualStyleBackColor = true;
            // 
            // CentraleGenerale_CheckMaster
            // 
            this.CentraleGenerale_CheckMaster.AutoSize = true;
            this.CentraleGenerale_CheckMaster.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CentraleGenerale_CheckMaster.Location = new System.Drawing.Point(3, 3);
            this.CentraleGenerale_CheckMaster.Name = "CentraleGenerale_CheckMaster";
            this.CentraleGenerale_CheckMaster.Size = new System.Drawing.Size(180, 21);
            this.CentraleGenerale_CheckMaster.TabIndex = 2;
            this.CentraleGenerale_CheckMaster.TabStop = true;
            this.CentraleGenerale_CheckMaster.Text = "CentraleGenerale_CheckMaster";
            this.CentraleGenerale_CheckMaster.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.Zone_NoAss_Pnl, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.CentraleSlave_ExtinLbl, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(466, 13);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(244, 25);
            this.tableLayoutPanel3.TabIndex = 20;
            // 
            // Zone_NoAss_Pnl
            // 
            this.Zone_NoAss_Pnl.BackColor = System.Drawing.Color.Yellow;
            this.Zone_NoAss_Pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Zone_NoAss_Pnl.Location = new System.Drawing.Point(3, 3);
            this.Zone_NoAss_Pnl.Name = "Zone_NoAss_Pnl";
            this.Zone_NoAss_Pnl.Size = new System.Drawing.Size(24, 19);
            this.Zone_NoAss_Pnl.TabIndex = 0;
            // 
            // CentraleSlave_ExtinLbl
            // 
            this.CentraleSlave_ExtinLbl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleSlave_ExtinLbl.AutoSize = true;
            this.CentraleSlave_ExtinLbl.Location = new System.Drawing.Point(33, 4);
            this.CentraleSlave_ExtinLbl.Name = "CentraleSlave_ExtinLbl";
            this.CentraleSlave_ExtinLbl.Size = new System.Drawing.Size(73, 17);
            this.CentraleSlave_ExtinLbl.TabIndex = 2;
            this.CentraleSlave_ExtinLbl.Text = "Estinzione";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.CentraleSlave_ColorLbl, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.Zone_Esclusa_Pnl, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(716, 42);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(244, 25);
            this.tableLayoutPanel1.TabIndex = 18;
            // 
            // CentraleSlave_ColorLbl
            // 
            this.CentraleSlave_ColorLbl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleSlave_ColorLbl.AutoSize = true;
            this.CentraleSlave_ColorLbl.Location = new System.Drawing.Point(33, 4);
            this.CentraleSlave_ColorLbl.Name = "CentraleSlave_ColorLbl";
            this.CentraleSlave_ColorLbl.Size = new System.Drawing.Size(134, 17);
            this.CentraleSlave_ColorLbl.TabIndex = 2;
            this.CentraleSlave_ColorLbl.Text = "Colore display slave";
            // 
            // Zone_Esclusa_Pnl
            // 
            this.Zone_Esclusa_Pnl.BackColor = System.Drawing.Color.Red;
            this.Zone_Esclusa_Pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Zone_Esclusa_Pnl.Location = new System.Drawing.Point(3, 3);
            this.Zone_Esclusa_Pnl.Name = "Zone_Esclusa_Pnl";
            this.Zone_Esclusa_Pnl.Size = new System.Drawing.Size(24, 19);
            this.Zone_Esclusa_Pnl.TabIndex = 0;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.CentraleSlave_ReleAlmLbl, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.Zone_TecnologicaAss_Pnl, 0, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(466, 42);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(244, 25);
            this.tableLayoutPanel4.TabIndex = 19;
            // 
            // CentraleSlave_ReleAlmLbl
            // 
            this.CentraleSlave_ReleAlmLbl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleSlave_ReleAlmLbl.AutoSize = true;
            this.CentraleSlave_ReleAlmLbl.Location = new System.Drawing.Point(33, 4);
            this.CentraleSlave_ReleAlmLbl.Name = "CentraleSlave_ReleAlmLbl";
            this.CentraleSlave_ReleAlmLbl.Size = new System.Drawing.Size(145, 17);
            this.CentraleSlave_ReleAlmLbl.TabIndex = 2;
            this.CentraleSlave_ReleAlmLbl.Text = "Relè Allarme da slave";
            // 
            // Zone_TecnologicaAss_Pnl
            // 
            this.Zone_TecnologicaAss_Pnl.BackColor = System.Drawing.Color.Blue;
            this.Zone_TecnologicaAss_Pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Zone_TecnologicaAss_Pnl.Location = new System.Drawing.Point(3, 3);
            this.Zone_TecnologicaAss_Pnl.Name = "Zone_TecnologicaAss_Pnl";
            this.Zone_TecnologicaAss_Pnl.Size = new System.Drawing.Size(24, 19);
            this.Zone_TecnologicaAss_Pnl.TabIndex = 0;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.CentraleSlave_AckLbl, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.Zone_AntincendioAss_Pnl, 0, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(466, 70);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(244, 25);
            this.tableLayoutPanel5.TabIndex = 21;
            // 
            // CentraleSlave_AckLbl
            // 
            this.CentraleSlave_AckLbl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleSlave_AckLbl.AutoSize = true;
            this.CentraleSlave_AckLbl.Location = new System.Drawing.Point(33, 4);
            this.CentraleSlave_AckLbl.Name = "CentraleSlave_AckLbl";
            this.CentraleSlave_AckLbl.Size = new System.Drawing.Size(80, 17);
            this.CentraleSlave_AckLbl.TabIndex = 1;
            this.CentraleSlave_AckLbl.Text = "Ack a slave";
            // 
            // Zone_AntincendioAss_Pnl
            // 
            this.Zone_AntincendioAss_Pnl.BackColor = System.Drawing.Color.Green;
            this.Zone_AntincendioAss_Pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Zone_AntincendioAss_Pnl.Location = new System.Drawing.Point(3, 3);
            this.Zone_AntincendioAss_Pnl.Name = "Zone_AntincendioAss_Pnl";
            this.Zone_AntincendioAss_Pnl.Size = new System.Drawing.Size(24, 19);
            this.Zone_AntincendioAss_Pnl.TabIndex = 0;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.CentraleSlave_AlmGenLbl, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.panel6, 0, 0);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(716, 13);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(244, 25);
            this.tableLayoutPanel6.TabIndex = 23;
            // 
            // CentraleSlave_AlmGenLbl
            // 
            this.CentraleSlave_AlmGenLbl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleSlave_AlmGenLbl.AutoSize = true;
            this.CentraleSlave_AlmGenLbl.Location = new System.Drawing.Point(33, 4);
            this.CentraleSlave_AlmGenLbl.Name = "CentraleSlave_AlmGenLbl";
            this.CentraleSlave_AlmGenLbl.Size = new System.Drawing.Size(164, 17);
            this.CentraleSlave_AlmGenLbl.TabIndex = 2;
            this.CentraleSlave_AlmGenLbl.Text = "Allarme generale a slave";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Orange;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(3, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(24, 19);
            this.panel6.TabIndex = 0;
            // 
            // SlaveDetailsTable
            // 
            this.SlaveDetailsTable.ColumnCount = 2;
            this.SlaveDetailsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.SlaveDetailsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.SlaveDetailsTable.Controls.Add(this.CentraleSlave_revision, 0, 2);
            this.SlaveDetailsTable.Controls.Add(this.CentraleSlave_AssociateAddress, 0, 1);
            this.SlaveDetailsTable.Controls.Add(this.CentraleSlave_address, 0, 0);
            this.SlaveDetailsTable.Location = new System.Drawing.Point(6, 109);
            this.SlaveDetailsTable.Name = "SlaveDetailsTable";
            this.SlaveDetailsTable.RowCount = 3;
            this.SlaveDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.SlaveDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.SlaveDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.SlaveDetailsTable.Size = new System.Drawing.Size(942, 126);
            this.SlaveDetailsTable.TabIndex = 24;
            // 
            // CentraleSlave_revision
            // 
            this.CentraleSlave_revision.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleSlave_revision.AutoSize = true;
            this.CentraleSlave_revision.Location = new System.Drawing.Point(3, 94);
            this.CentraleSlave_revision.Name = "CentraleSlave_revision";
            this.CentraleSlave_revision.Size = new System.Drawing.Size(169, 17);
            this.CentraleSlave_revision.TabIndex = 4;
            this.CentraleSlave_revision.Text = "Centrale master revisione";
            this.CentraleSlave_revision.Visible = false;
            // 
            // CentraleSlave_AssociateAddress
            // 
            this.CentraleSlave_AssociateAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleSlave_AssociateAddress.AutoSize = true;
            this.CentraleSlave_AssociateAddress.Location = new System.Drawing.Point(3, 51);
            this.CentraleSlave_AssociateAddress.Name = "CentraleSlave_AssociateAddress";
            this.CentraleSlave_AssociateAddress.Size = new System.Drawing.Size(253, 17);
            this.CentraleSlave_AssociateAddress.TabIndex = 3;
            this.CentraleSlave_AssociateAddress.Text = "Associata alla centrale master indirizzo";
            this.CentraleSlave_AssociateAddress.Visible = false;
            // 
            // CentraleSlave_address
            // 
            this.CentraleSlave_address.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleSlave_address.AutoSize = true;
            this.CentraleSlave_address.Location = new System.Drawing.Point(3, 11);
            this.CentraleSlave_address.Name = "CentraleSlave_address";
            this.CentraleSlave_address.Size = new System.Drawing.Size(154, 17);
            this.CentraleSlave_address.TabIndex = 2;
            this.CentraleSlave_address.Text = "Centrale slave indirizzo";
            // 
            // Panel_Centrale_MasterSlave
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.SlavesTable);
            this.Controls.Add(this.SlaveDetailsTable);
            this.Controls.Add(this.tableLayoutPanel6);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Controls.Add(this.tableLayoutPanel5);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Name = "Panel_Centrale_MasterSlave";
            this.Size = new System.Drawing.Size(877, 1211);
            this.SlavesTable.ResumeLayout(false);
            this.SlavesTable.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.SlaveDetailsTable.ResumeLayout(false);
            this.SlaveDetailsTable.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
