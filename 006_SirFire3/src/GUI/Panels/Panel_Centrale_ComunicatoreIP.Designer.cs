namespace SirFire3.GUI.Panels
{
    partial class Panel_Centrale_ComunicatoreIP
    {
        private System.Windows.Forms.TableLayoutPanel tableIPParam;
        public System.Windows.Forms.Label ComIP_NetworkInterface;
        public Controls.ComboBoxNoScrollWheel InterfacciaDiRete_CB;
        public System.Windows.Forms.Label label13;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.Label label15;
        internal System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        internal System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        internal System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        public System.Windows.Forms.Button Default_Btn;
        public System.Windows.Forms.Label DHCP;
        public System.Windows.Forms.CheckBox EthDHCP_CB;
        public System.Windows.Forms.Label IP;
        public System.Windows.Forms.TextBox EthIP_TB;
        public System.Windows.Forms.Label Gateway;
        public System.Windows.Forms.TextBox EthGateway_TB;
        public System.Windows.Forms.Label Netmask;
        public System.Windows.Forms.TextBox EthNetmask_TB;
        public System.Windows.Forms.Label DNS1;
        public System.Windows.Forms.TextBox EthDNS_TB;
        public System.Windows.Forms.Label SSID;
        public System.Windows.Forms.TextBox WiFiSSID_TB;
        public System.Windows.Forms.Label Password;
        public System.Windows.Forms.TextBox WiFiPassword_TB;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.CheckBox WiFiDHCP_CB;
        public System.Windows.Forms.Label WiFiIP;
        public System.Windows.Forms.TextBox WiFiIP_TB;
        public System.Windows.Forms.Label WiFiGW;
        public System.Windows.Forms.TextBox WiFiGateway_TB;
        public System.Windows.Forms.Label WiFiMask;
        public System.Windows.Forms.TextBox WiFiNetmask_TB;
        public System.Windows.Forms.Label WiFiDNS;
        public System.Windows.Forms.TextBox WiFiDNS_TB;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox APSSID_TB;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox APPassword_TB;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox APIP_TB;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox APGateway_TB;
        public System.Windows.Forms.Label APMask;
        public System.Windows.Forms.TextBox APNetmask_TB;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox APDNS_TB;

        private void InitializeComponent()
        {
            this.tableIPParam = new System.Windows.Forms.TableLayoutPanel();
            this.ComIP_NetworkInterface = new System.Windows.Forms.Label();
            this.InterfacciaDiRete_CB = new Controls.ComboBoxNoScrollWheel();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.Default_Btn = new System.Windows.Forms.Button();
            this.DHCP = new System.Windows.Forms.Label();
            this.EthDHCP_CB = new System.Windows.Forms.CheckBox();
            this.IP = new System.Windows.Forms.Label();
            this.EthIP_TB = new System.Windows.Forms.TextBox();
            this.Gateway = new System.Windows.Forms.Label();
            this.EthGateway_TB = new System.Windows.Forms.TextBox();
            this.Netmask = new System.Windows.Forms.Label();
            this.EthNetmask_TB = new System.Windows.Forms.TextBox();
            this.DNS1 = new System.Windows.Forms.Label();
            this.EthDNS_TB = new System.Windows.Forms.TextBox();
            this.SSID = new System.Windows.Forms.Label();
            this.WiFiSSID_TB = new System.Windows.Forms.TextBox();
            this.Password = new System.Windows.Forms.Label();
            this.WiFiPassword_TB = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.WiFiDHCP_CB = new System.Windows.Forms.CheckBox();
            this.WiFiIP = new System.Windows.Forms.Label();
            this.WiFiIP_TB = new System.Windows.Forms.TextBox();
            this.WiFiGW = new System.Windows.Forms.Label();
            this.WiFiGateway_TB = new System.Windows.Forms.TextBox();
            this.WiFiMask = new System.Windows.Forms.Label();
            this.WiFiNetmask_TB = new System.Windows.Forms.TextBox();
            this.WiFiDNS = new System.Windows.Forms.Label();
            this.WiFiDNS_TB = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.APSSID_TB = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.APPassword_TB = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.APIP_TB = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.APGateway_TB = new System.Windows.Forms.TextBox();
            this.APMask = new System.Windows.Forms.Label();
            this.APNetmask_TB = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.APDNS_TB = new System.Windows.Forms.TextBox();
            this.tableIPParam.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableIPParam
            // 
            this.tableIPParam.AutoScroll = true;
            this.tableIPParam.ColumnCount = 3;
            this.tableIPParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableIPParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableIPParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableIPParam.Controls.Add(this.ComIP_NetworkInterface, 0, 0);
            this.tableIPParam.Controls.Add(this.InterfacciaDiRete_CB, 1, 0);
            this.tableIPParam.Controls.Add(this.label13, 0, 1);
            this.tableIPParam.Controls.Add(this.label14, 1, 1);
            this.tableIPParam.Controls.Add(this.label15, 2, 1);
            this.tableIPParam.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableIPParam.Controls.Add(this.tableLayoutPanel3, 1, 2);
            this.tableIPParam.Controls.Add(this.tableLayoutPanel4, 2, 2);
            this.tableIPParam.Controls.Add(this.Default_Btn, 2, 3);
            this.tableIPParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableIPParam.Name = "tableIPParam";
            this.tableIPParam.RowCount = 4;
            this.tableIPParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableIPParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableIPParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 330F));
            this.tableIPParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableIPParam.Size = new System.Drawing.Size(1200, 600);
            // 
            // ComIP_NetworkInterface
            // 
            this.ComIP_NetworkInterface.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComIP_NetworkInterface.AutoSize = true;
            this.ComIP_NetworkInterface.Name = "ComIP_NetworkInterface";
            this.ComIP_NetworkInterface.Text = "Interfaccia di rete";
            // 
            // InterfacciaDiRete_CB
            // 
            this.InterfacciaDiRete_CB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.InterfacciaDiRete_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InterfacciaDiRete_CB.FormattingEnabled = true;
            this.InterfacciaDiRete_CB.Name = "InterfacciaDiRete_CB";
            this.InterfacciaDiRete_CB.Size = new System.Drawing.Size(245, 24);
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label13.AutoSize = true;
            this.label13.Name = "label13";
            this.label13.Text = "Ethernet";
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label14.AutoSize = true;
            this.label14.Name = "label14";
            this.label14.Text = "WiFi";
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label15.AutoSize = true;
            this.label15.Name = "label15";
            this.label15.Text = "Access Point";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.DHCP, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.EthDHCP_CB, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.IP, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.EthIP_TB, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.Gateway, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.EthGateway_TB, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.Netmask, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.EthNetmask_TB, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.DNS1, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.EthDNS_TB, 1, 6);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel2.RowCount = 7;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(400, 318);
            // 
            // DHCP
            // 
            this.DHCP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DHCP.AutoSize = true;
            this.DHCP.Name = "DHCP";
            this.DHCP.Text = "DHCP";
            // 
            // EthDHCP_CB
            // 
            this.EthDHCP_CB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.EthDHCP_CB.AutoSize = true;
            this.EthDHCP_CB.Name = "EthDHCP_CB";
            this.EthDHCP_CB.UseVisualStyleBackColor = true;
            // 
            // IP
            // 
            this.IP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.IP.AutoSize = true;
            this.IP.Name = "IP";
            this.IP.Text = "IP";
            // 
            // EthIP_TB
            // 
            this.EthIP_TB.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.EthIP_TB.Name = "EthIP_TB";
            this.EthIP_TB.TextChanged += new System.EventHandler(this.TB_TextChanged);
            // 
            // Gateway
            // 
            this.Gateway.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Gateway.AutoSize = true;
            this.Gateway.Name = "Gateway";
            this.Gateway.Text = "Gateway";
            // 
            // EthGateway_TB
            // 
            this.EthGateway_TB.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.EthGateway_TB.Name = "EthGateway_TB";
            this.EthGateway_TB.TextChanged += new System.EventHandler(this.TB_TextChanged);
            // 
            // Netmask
            // 
            this.Netmask.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Netmask.AutoSize = true;
            this.Netmask.Name = "Netmask";
            this.Netmask.Text = "Netmask";
            // 
            // EthNetmask_TB
            // 
            this.EthNetmask_TB.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.EthNetmask_TB.Name = "EthNetmask_TB";
            this.EthNetmask_TB.TextChanged += new System.EventHandler(this.TB_TextChanged);
            // 
            // DNS1
            // 
            this.DNS1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DNS1.AutoSize = true;
            this.DNS1.Name = "DNS1";
            this.DNS1.Text = "DNS";
            // 
            // EthDNS_TB
            // 
            this.EthDNS_TB.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.EthDNS_TB.Name = "EthDNS_TB";
            this.EthDNS_TB.TextChanged += new System.EventHandler(this.TB_TextChanged);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.SSID, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.WiFiSSID_TB, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.Password, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.WiFiPassword_TB, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.WiFiDHCP_CB, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.WiFiIP, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.WiFiIP_TB, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.WiFiGW, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.WiFiGateway_TB, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.WiFiMask, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.WiFiNetmask_TB, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.WiFiDNS, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.WiFiDNS_TB, 1, 6);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel3.RowCount = 7;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(400, 318);
            // 
            // SSID
            // 
            this.SSID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.SSID.AutoSize = true;
            this.SSID.Name = "SSID";
            this.SSID.Text = "SSID";
            // 
            // WiFiSSID_TB
            // 
            this.WiFiSSID_TB.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.WiFiSSID_TB.MaxLength = 32;
            this.WiFiSSID_TB.Name = "WiFiSSID_TB";
            // 
            // Password
            // 
            this.Password.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Password.AutoSize = true;
            this.Password.Name = "Password";
            this.Password.Text = "Password";
            // 
            // WiFiPassword_TB
            // 
            this.WiFiPassword_TB.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.WiFiPassword_TB.MaxLength = 128;
            this.WiFiPassword_TB.Name = "WiFiPassword_TB";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Text = "DHCP";
            // 
            // WiFiDHCP_CB
            // 
            this.WiFiDHCP_CB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.WiFiDHCP_CB.AutoSize = true;
            this.WiFiDHCP_CB.Name = "WiFiDHCP_CB";
            this.WiFiDHCP_CB.UseVisualStyleBackColor = true;
            // 
            // WiFiIP
            // 
            this.WiFiIP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.WiFiIP.AutoSize = true;
            this.WiFiIP.Name = "WiFiIP";
            this.WiFiIP.Text = "IP";
            // 
            // WiFiIP_TB
            // 
            this.WiFiIP_TB.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.WiFiIP_TB.Name = "WiFiIP_TB";
            this.WiFiIP_TB.TextChanged += new System.EventHandler(this.TB_TextChanged);
            // 
            // WiFiGW
            // 
            this.WiFiGW.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.WiFiGW.AutoSize = true;
            this.WiFiGW.Name = "WiFiGW";
            this.WiFiGW.Text = "Gateway";
            // 
            // WiFiGateway_TB
            // 
            this.WiFiGateway_TB.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.WiFiGateway_TB.Name = "WiFiGateway_TB";
            this.WiFiGateway_TB.TextChanged += new System.EventHandler(this.TB_TextChanged);
            // 
            // WiFiMask
            // 
            this.WiFiMask.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.WiFiMask.AutoSize = true;
            this.WiFiMask.Name = "WiFiMask";
            this.WiFiMask.Text = "Netmask";
            // 
            // WiFiNetmask_TB
            // 
            this.WiFiNetmask_TB.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.WiFiNetmask_TB.Name = "WiFiNetmask_TB";
            this.WiFiNetmask_TB.TextChanged += new System.EventHandler(this.TB_TextChanged);
            // 
            // WiFiDNS
            // 
            this.WiFiDNS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.WiFiDNS.AutoSize = true;
            this.WiFiDNS.Name = "WiFiDNS";
            this.WiFiDNS.Text = "DNS";
            // 
            // WiFiDNS_TB
            // 
            this.WiFiDNS_TB.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.WiFiDNS_TB.Name = "WiFiDNS_TB";
            this.WiFiDNS_TB.TextChanged += new System.EventHandler(this.TB_TextChanged);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.APSSID_TB, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.label8, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.APPassword_TB, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.label11, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.APIP_TB, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.label10, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.APGateway_TB, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.APMask, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.APNetmask_TB, 1, 5);
            this.tableLayoutPanel4.Controls.Add(this.label6, 0, 6);
            this.tableLayoutPanel4.Controls.Add(this.APDNS_TB, 1, 6);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.Padding = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel4.RowCount = 7;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(400, 318);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Name = "label7";
            this.label7.Text = "SSID";
            // 
            // APSSID_TB
            // 
            this.APSSID_TB.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.APSSID_TB.MaxLength = 32;
            this.APSSID_TB.Name = "APSSID_TB";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Name = "label8";
            this.label8.Text = "Password";
            // 
            // APPassword_TB
            // 
            this.APPassword_TB.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.APPassword_TB.MaxLength = 128;
            this.APPassword_TB.Name = "APPassword_TB";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Name = "label11";
            this.label11.Text = "IP";
            // 
            // APIP_TB
            // 
            this.APIP_TB.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.APIP_TB.Name = "APIP_TB";
            this.APIP_TB.TextChanged += new System.EventHandler(this.TB_TextChanged);
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Name = "label10";
            this.label10.Text = "Gateway";
            // 
            // APGateway_TB
            // 
            this.APGateway_TB.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.APGateway_TB.Name = "APGateway_TB";
            this.APGateway_TB.TextChanged += new System.EventHandler(this.TB_TextChanged);
            // 
            // APMask
            // 
            this.APMask.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.APMask.AutoSize = true;
            this.APMask.Name = "APMask";
            this.APMask.Text = "Netmask";
            // 
            // APNetmask_TB
            // 
            this.APNetmask_TB.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.APNetmask_TB.Name = "APNetmask_TB";
            this.APNetmask_TB.TextChanged += new System.EventHandler(this.TB_TextChanged);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.Text = "DNS";
            // 
            // APDNS_TB
            // 
            this.APDNS_TB.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.APDNS_TB.Name = "APDNS_TB";
            this.APDNS_TB.TextChanged += new System.EventHandler(this.TB_TextChanged);
            // 
            // Default_Btn
            // 
            this.Default_Btn.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Default_Btn.Name = "Default_Btn";
            this.Default_Btn.Size = new System.Drawing.Size(140, 34);
            this.Default_Btn.Text = "Default";
            this.Default_Btn.UseVisualStyleBackColor = true;
            // 
            // Panel_Centrale_ComunicatoreIP
            // 
            this.Controls.Add(this.tableIPParam);
            this.Name = "Panel_Centrale_ComunicatoreIP";
            this.Size = new System.Drawing.Size(1200, 600);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableIPParam.ResumeLayout(false);
            this.tableIPParam.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
