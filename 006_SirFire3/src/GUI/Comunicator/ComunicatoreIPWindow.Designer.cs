namespace SirFire3.GUI.Comunicator
{
    partial class ComunicatoreIPWindow
    {
        public System.Windows.Forms.Label InterfacciaDiRete;
        public System.Windows.Forms.ComboBox InterfacciaDiRete_CB;
        public System.Windows.Forms.Label ComIP_Ethernet;
        public System.Windows.Forms.Label ComIP_WiFi;
        public System.Windows.Forms.Label ComIP_AccessPoint;
        public System.Windows.Forms.CheckBox EthDHCP_CB;
        public System.Windows.Forms.CheckBox WiFiDHCP_CB;
        public System.Windows.Forms.Label IP;
        public System.Windows.Forms.TextBox EthIP_TB;
        public System.Windows.Forms.TextBox WiFiIP_TB;
        public System.Windows.Forms.TextBox APIP_TB;
        public System.Windows.Forms.Label Gateway;
        public System.Windows.Forms.TextBox EthGateway_TB;
        public System.Windows.Forms.TextBox WiFiGateway_TB;
        public System.Windows.Forms.TextBox APGateway_TB;
        public System.Windows.Forms.Label Netmask;
        public System.Windows.Forms.TextBox EthNetmask_TB;
        public System.Windows.Forms.TextBox WiFiNetmask_TB;
        public System.Windows.Forms.TextBox APNetmask_TB;
        public System.Windows.Forms.Label DNS1;
        public System.Windows.Forms.TextBox EthDNS_TB;
        public System.Windows.Forms.TextBox WiFiDNS_TB;
        public System.Windows.Forms.TextBox APDNS_TB;
        public System.Windows.Forms.Label ComIP_SSID;
        public System.Windows.Forms.TextBox WiFiSSID_TB;
        public System.Windows.Forms.TextBox APSSID_TB;
        public System.Windows.Forms.Label ComIP_Password;
        public System.Windows.Forms.TextBox WiFiPassword_TB;
        public System.Windows.Forms.TextBox APPassword_TB;
        public System.Windows.Forms.Label Status_Lbl;
        public System.Windows.Forms.Button ComIP_Send_Btn;
        public System.Windows.Forms.Button ComIP_Receive_Btn;
        public System.Windows.Forms.Button Default_Btn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

        private void InitializeComponent()
        {
            this.InterfacciaDiRete = new System.Windows.Forms.Label();
            this.InterfacciaDiRete_CB = new System.Windows.Forms.ComboBox();
            this.ComIP_Ethernet = new System.Windows.Forms.Label();
            this.ComIP_WiFi = new System.Windows.Forms.Label();
            this.ComIP_AccessPoint = new System.Windows.Forms.Label();
            this.EthDHCP_CB = new System.Windows.Forms.CheckBox();
            this.WiFiDHCP_CB = new System.Windows.Forms.CheckBox();
            this.IP = new System.Windows.Forms.Label();
            this.EthIP_TB = new System.Windows.Forms.TextBox();
            this.WiFiIP_TB = new System.Windows.Forms.TextBox();
            this.APIP_TB = new System.Windows.Forms.TextBox();
            this.Gateway = new System.Windows.Forms.Label();
            this.EthGateway_TB = new System.Windows.Forms.TextBox();
            this.WiFiGateway_TB = new System.Windows.Forms.TextBox();
            this.APGateway_TB = new System.Windows.Forms.TextBox();
            this.Netmask = new System.Windows.Forms.Label();
            this.EthNetmask_TB = new System.Windows.Forms.TextBox();
            this.WiFiNetmask_TB = new System.Windows.Forms.TextBox();
            this.APNetmask_TB = new System.Windows.Forms.TextBox();
            this.DNS1 = new System.Windows.Forms.Label();
            this.EthDNS_TB = new System.Windows.Forms.TextBox();
            this.WiFiDNS_TB = new System.Windows.Forms.TextBox();
            this.APDNS_TB = new System.Windows.Forms.TextBox();
            this.ComIP_SSID = new System.Windows.Forms.Label();
            this.WiFiSSID_TB = new System.Windows.Forms.TextBox();
            this.APSSID_TB = new System.Windows.Forms.TextBox();
            this.ComIP_Password = new System.Windows.Forms.Label();
            this.WiFiPassword_TB = new System.Windows.Forms.TextBox();
            this.APPassword_TB = new System.Windows.Forms.TextBox();
            this.Status_Lbl = new System.Windows.Forms.Label();
            this.ComIP_Send_Btn = new System.Windows.Forms.Button();
            this.ComIP_Receive_Btn = new System.Windows.Forms.Button();
            this.Default_Btn = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();

            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel1.Controls.Add(this.InterfacciaDiRete, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.InterfacciaDiRete_CB, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ComIP_Ethernet, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ComIP_WiFi, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.ComIP_AccessPoint, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.EthDHCP_CB, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.WiFiDHCP_CB, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.IP, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.EthIP_TB, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.WiFiIP_TB, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.APIP_TB, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.Gateway, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.EthGateway_TB, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.WiFiGateway_TB, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.APGateway_TB, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.Netmask, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.EthNetmask_TB, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.WiFiNetmask_TB, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.APNetmask_TB, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.DNS1, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.EthDNS_TB, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.WiFiDNS_TB, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.APDNS_TB, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.ComIP_SSID, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.WiFiSSID_TB, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.APSSID_TB, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.ComIP_Password, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.WiFiPassword_TB, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.APPassword_TB, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.Status_Lbl, 0, 9);
            this.tableLayoutPanel1.SetColumnSpan(this.Status_Lbl, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(9);
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(700, 380);
            this.tableLayoutPanel1.TabIndex = 0;

            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ComIP_Send_Btn);
            this.flowLayoutPanel1.Controls.Add(this.ComIP_Receive_Btn);
            this.flowLayoutPanel1.Controls.Add(this.Default_Btn);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 414);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(700, 46);
            this.flowLayoutPanel1.TabIndex = 1;

            this.InterfacciaDiRete.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.InterfacciaDiRete.AutoSize = true;
            this.InterfacciaDiRete.Name = "InterfacciaDiRete";
            this.InterfacciaDiRete.TabIndex = 0;
            this.InterfacciaDiRete.Text = "InterfacciaDiRete";

            this.InterfacciaDiRete_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InterfacciaDiRete_CB.Size = new System.Drawing.Size(200, 24);
            this.InterfacciaDiRete_CB.Name = "InterfacciaDiRete_CB";
            this.InterfacciaDiRete_CB.TabIndex = 1;

            this.ComIP_Ethernet.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComIP_Ethernet.AutoSize = true;
            this.ComIP_Ethernet.Name = "ComIP_Ethernet";
            this.ComIP_Ethernet.TabIndex = 2;
            this.ComIP_Ethernet.Text = "ComIP_Ethernet";

            this.ComIP_WiFi.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComIP_WiFi.AutoSize = true;
            this.ComIP_WiFi.Name = "ComIP_WiFi";
            this.ComIP_WiFi.TabIndex = 3;
            this.ComIP_WiFi.Text = "ComIP_WiFi";

            this.ComIP_AccessPoint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComIP_AccessPoint.AutoSize = true;
            this.ComIP_AccessPoint.Name = "ComIP_AccessPoint";
            this.ComIP_AccessPoint.TabIndex = 4;
            this.ComIP_AccessPoint.Text = "ComIP_AccessPoint";

            this.EthDHCP_CB.AutoSize = true;
            this.EthDHCP_CB.UseVisualStyleBackColor = true;
            this.EthDHCP_CB.Name = "EthDHCP_CB";
            this.EthDHCP_CB.TabIndex = 5;
            this.EthDHCP_CB.Text = "EthDHCP_CB";

            this.WiFiDHCP_CB.AutoSize = true;
            this.WiFiDHCP_CB.UseVisualStyleBackColor = true;
            this.WiFiDHCP_CB.Name = "WiFiDHCP_CB";
            this.WiFiDHCP_CB.TabIndex = 6;
            this.WiFiDHCP_CB.Text = "WiFiDHCP_CB";

            this.IP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.IP.AutoSize = true;
            this.IP.Name = "IP";
            this.IP.TabIndex = 7;
            this.IP.Text = "IP";

            this.EthIP_TB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EthIP_TB.MaxLength = 15;
            this.EthIP_TB.Size = new System.Drawing.Size(180, 22);
            this.EthIP_TB.Name = "EthIP_TB";
            this.EthIP_TB.TabIndex = 8;

            this.WiFiIP_TB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.WiFiIP_TB.MaxLength = 15;
            this.WiFiIP_TB.Size = new System.Drawing.Size(180, 22);
            this.WiFiIP_TB.Name = "WiFiIP_TB";
            this.WiFiIP_TB.TabIndex = 9;

            this.APIP_TB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.APIP_TB.MaxLength = 15;
            this.APIP_TB.Size = new System.Drawing.Size(180, 22);
            this.APIP_TB.Name = "APIP_TB";
            this.APIP_TB.TabIndex = 10;

            this.Gateway.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Gateway.AutoSize = true;
            this.Gateway.Name = "Gateway";
            this.Gateway.TabIndex = 11;
            this.Gateway.Text = "Gateway";

            this.EthGateway_TB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EthGateway_TB.MaxLength = 15;
            this.EthGateway_TB.Size = new System.Drawing.Size(180, 22);
            this.EthGateway_TB.Name = "EthGateway_TB";
            this.EthGateway_TB.TabIndex = 12;

            this.WiFiGateway_TB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.WiFiGateway_TB.MaxLength = 15;
            this.WiFiGateway_TB.Size = new System.Drawing.Size(180, 22);
            this.WiFiGateway_TB.Name = "WiFiGateway_TB";
            this.WiFiGateway_TB.TabIndex = 13;

            this.APGateway_TB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.APGateway_TB.MaxLength = 15;
            this.APGateway_TB.Size = new System.Drawing.Size(180, 22);
            this.APGateway_TB.Name = "APGateway_TB";
            this.APGateway_TB.TabIndex = 14;

            this.Netmask.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Netmask.AutoSize = true;
            this.Netmask.Name = "Netmask";
            this.Netmask.TabIndex = 15;
            this.Netmask.Text = "Netmask";

            this.EthNetmask_TB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EthNetmask_TB.MaxLength = 15;
            this.EthNetmask_TB.Size = new System.Drawing.Size(180, 22);
            this.EthNetmask_TB.Name = "EthNetmask_TB";
            this.EthNetmask_TB.TabIndex = 16;

            this.WiFiNetmask_TB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.WiFiNetmask_TB.MaxLength = 15;
            this.WiFiNetmask_TB.Size = new System.Drawing.Size(180, 22);
            this.WiFiNetmask_TB.Name = "WiFiNetmask_TB";
            this.WiFiNetmask_TB.TabIndex = 17;

            this.APNetmask_TB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.APNetmask_TB.MaxLength = 15;
            this.APNetmask_TB.Size = new System.Drawing.Size(180, 22);
            this.APNetmask_TB.Name = "APNetmask_TB";
            this.APNetmask_TB.TabIndex = 18;

            this.DNS1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DNS1.AutoSize = true;
            this.DNS1.Name = "DNS1";
            this.DNS1.TabIndex = 19;
            this.DNS1.Text = "DNS1";

            this.EthDNS_TB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EthDNS_TB.MaxLength = 15;
            this.EthDNS_TB.Size = new System.Drawing.Size(180, 22);
            this.EthDNS_TB.Name = "EthDNS_TB";
            this.EthDNS_TB.TabIndex = 20;

            this.WiFiDNS_TB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.WiFiDNS_TB.MaxLength = 15;
            this.WiFiDNS_TB.Size = new System.Drawing.Size(180, 22);
            this.WiFiDNS_TB.Name = "WiFiDNS_TB";
            this.WiFiDNS_TB.TabIndex = 21;

            this.APDNS_TB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.APDNS_TB.MaxLength = 15;
            this.APDNS_TB.Size = new System.Drawing.Size(180, 22);
            this.APDNS_TB.Name = "APDNS_TB";
            this.APDNS_TB.TabIndex = 22;

            this.ComIP_SSID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComIP_SSID.AutoSize = true;
            this.ComIP_SSID.Name = "ComIP_SSID";
            this.ComIP_SSID.TabIndex = 23;
            this.ComIP_SSID.Text = "ComIP_SSID";

            this.WiFiSSID_TB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.WiFiSSID_TB.MaxLength = 32;
            this.WiFiSSID_TB.Size = new System.Drawing.Size(180, 22);
            this.WiFiSSID_TB.Name = "WiFiSSID_TB";
            this.WiFiSSID_TB.TabIndex = 24;

            this.APSSID_TB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.APSSID_TB.MaxLength = 32;
            this.APSSID_TB.Size = new System.Drawing.Size(180, 22);
            this.APSSID_TB.Name = "APSSID_TB";
            this.APSSID_TB.TabIndex = 25;

            this.ComIP_Password.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComIP_Password.AutoSize = true;
            this.ComIP_Password.Name = "ComIP_Password";
            this.ComIP_Password.TabIndex = 26;
            this.ComIP_Password.Text = "ComIP_Password";

            this.WiFiPassword_TB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.WiFiPassword_TB.MaxLength = 32;
            this.WiFiPassword_TB.Size = new System.Drawing.Size(180, 22);
            this.WiFiPassword_TB.Name = "WiFiPassword_TB";
            this.WiFiPassword_TB.TabIndex = 27;

            this.APPassword_TB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.APPassword_TB.MaxLength = 32;
            this.APPassword_TB.Size = new System.Drawing.Size(180, 22);
            this.APPassword_TB.Name = "APPassword_TB";
            this.APPassword_TB.TabIndex = 28;

            this.Status_Lbl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Status_Lbl.AutoSize = true;
            this.Status_Lbl.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.Status_Lbl.Name = "Status_Lbl";
            this.Status_Lbl.TabIndex = 29;
            this.Status_Lbl.Text = "";

            this.ComIP_Send_Btn.Size = new System.Drawing.Size(140, 34);
            this.ComIP_Send_Btn.UseVisualStyleBackColor = true;
            this.ComIP_Send_Btn.Name = "ComIP_Send_Btn";
            this.ComIP_Send_Btn.TabIndex = 30;
            this.ComIP_Send_Btn.Text = "ComIP_Send_Btn";

            this.ComIP_Receive_Btn.Size = new System.Drawing.Size(140, 34);
            this.ComIP_Receive_Btn.UseVisualStyleBackColor = true;
            this.ComIP_Receive_Btn.Name = "ComIP_Receive_Btn";
            this.ComIP_Receive_Btn.TabIndex = 31;
            this.ComIP_Receive_Btn.Text = "ComIP_Receive_Btn";

            this.Default_Btn.Size = new System.Drawing.Size(140, 34);
            this.Default_Btn.UseVisualStyleBackColor = true;
            this.Default_Btn.Name = "Default_Btn";
            this.Default_Btn.TabIndex = 32;
            this.Default_Btn.Text = "Default_Btn";

            this.ClientSize = new System.Drawing.Size(700, 460);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(560, 400);
            this.Name = "ComunicatoreIPWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SirFire3 - Comunicatore IP";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
