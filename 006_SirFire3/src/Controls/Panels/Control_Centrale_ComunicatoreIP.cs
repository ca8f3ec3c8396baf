/*
 * Edits the IP communicator settings held in the Centrale block of the FAPDataModel singleton: the
 * interface choice, Ethernet and Wi-Fi addressing with optional DHCP, and access-point addressing.
 * The constructor fills the interface combo, hooks the UI handlers and then loads the stored
 * values with RestoreParams. Setting the combo and the checkboxes fires their change handlers when
 * a value differs, which enables the matching settings group and hides the static-address fields
 * under DHCP. StoreParams copies every field back into the model and returns the whole Centrale
 * block. Defaults come from ComIP.Initialize, applied by the Default button, or by InitParams when
 * Settings.DefaultLables is on.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SirFire3.Theme;
using SirFire3.Lang;
using SirFire3.AppEngine.DataTypes;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataQueries;
using SirFire3.GUI.Panels;
using SirFire3.Conf;
using SirFire3.Exception;


namespace SirFire3.Controls.Panels
{
    class Control_Centrale_ComunicatoreIP : Control_FAPConfigParam
    {
        Panel_Centrale_ComunicatoreIP MyView;
        /// <summary>
        /// MyData is the ComIP part of the Centrale block that MyBaseData holds.
        /// </summary>
        Centrale_ComunicatoreIP MyData;

        public Control_Centrale_ComunicatoreIP()
        {
            MyBaseView = new Panel_Centrale_ComunicatoreIP();
            MyBaseData = FAPDataModel.GetInstance().Centrale;

            MyView = (Panel_Centrale_ComunicatoreIP)MyBaseView;
            MyData = ((Data_Centrale)MyBaseData).ComIP;

            //
            // Setup UI event handler.
            //
            MyView.InterfacciaDiRete_CB.Items.Add(Centrale_ComunicatoreIP.IPConnection_e.Disable);
            // Items are enum values, so SelectedItem maps straight to IPConnection_e in
            // RestoreParams and StoreParams; this order makes index 0 the Disable entry.
            MyView.InterfacciaDiRete_CB.Items.Add(Centrale_ComunicatoreIP.IPConnection_e.Wifi);
            MyView.InterfacciaDiRete_CB.Items.Add(Centrale_ComunicatoreIP.IPConnection_e.Ethernet);
            MyView.InterfacciaDiRete_CB.Items.Add(Centrale_ComunicatoreIP.IPConnection_e.AccessPoint);
            MyView.InterfacciaDiRete_CB.SelectedIndex = 0;
            // Hooked after the initial SelectedIndex = 0, so that first selection does not run
            // OnChangeIF.
            MyView.InterfacciaDiRete_CB.SelectedIndexChanged += new EventHandler(OnChangeIF);

            MyView.EthDHCP_CB.CheckedChanged += new EventHandler(OnToggleEthDHCP);
            MyView.WiFiDHCP_CB.CheckedChanged += new EventHandler(OnToggleWiFiDHCP);

            MyView.Default_Btn.Click += new EventHandler(OnDefault);

            ApplyLanguage();
            ApplyTheme(MyView);
            RestoreParams();
            // DirtyRegister runs last, once the controls already hold the stored values.
            DirtyRegister(MyBaseView);
        }

        /// <summary>
        /// Rebinds MyData to the model's current ComIP; defaults are then applied only if
        /// Settings.DefaultLables is set, and otherwise the controls keep their values.
        /// </summary>
        public override void InitParams()
        {
            MyView = (Panel_Centrale_ComunicatoreIP)MyBaseView;
            MyData = FAPDataModel.GetInstance().Centrale.ComIP;

            RestoreDefaultParams();
        }

        public override void ApplyLanguage()
        {
            // The label suffix depends on the brand setting, compared in lower case: a brand
            // containing the tested name gets one localized suffix, and any other brand gets the
            // other.
            if (Settings.Brand.ToLower().Contains("mibeza"))
                Label = Language.GetString("CentraleGenerale_CheckIPComm") + " " + Language.GetString("ComIP_Mibeza");
            else
                Label = Language.GetString("CentraleGenerale_CheckIPComm") + " " + Language.GetString("ComIP_Belbedex");

            this.Text = this.Label;
            base.ApplyLanguage(MyView);
        }

        private void OnChangeIF(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;

            // The combo text is matched against the member names of
            // CentraleGsmLTEParametriIP.GsmIPConnection_e, not the IPConnection_e values in the
            // list, so matching depends on both enums using the same names. tableLayoutPanel2 is
            // Ethernet, 3 is Wi-Fi and 4 is the access point; Disable turns all three off, and
            // text matching none of them leaves them as they are.
            if (combo.Text == CentraleGsmLTEParametriIP.GsmIPConnection_e.Disable.ToString())
            {
                MyView.tableLayoutPanel2.Enabled = false;
                MyView.tableLayoutPanel3.Enabled = false;
                MyView.tableLayoutPanel4.Enabled = false;
            }
            else if (combo.Text == CentraleGsmLTEParametriIP.GsmIPConnection_e.Ethernet.ToString())
            {
                MyView.tableLayoutPanel2.Enabled = true;
                MyView.tableLayoutPanel3.Enabled = false;
                MyView.tableLayoutPanel4.Enabled = false;
            }
            else if (combo.Text == CentraleGsmLTEParametriIP.GsmIPConnection_e.Wifi.ToString())
            {
                MyView.tableLayoutPanel2.Enabled = false;
                MyView.tableLayoutPanel3.Enabled = true;
                MyView.tableLayoutPanel4.Enabled = false;
            }
            else if (combo.Text == CentraleGsmLTEParametriIP.GsmIPConnection_e.AccessPoint.ToString())
            {
                MyView.tableLayoutPanel2.Enabled = false;
                MyView.tableLayoutPanel3.Enabled = false;
                MyView.tableLayoutPanel4.Enabled = true;
            }
        }

        private void OnToggleEthDHCP(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox)sender;

            // With DHCP checked, the static IP, gateway, netmask and DNS boxes and their labels
            // are hidden and disabled; their text is kept, and StoreParams still saves it.
            if (box.Checked)
            {
                MyView.EthIP_TB.Enabled = false;
                MyView.EthIP_TB.Visible = false;
                MyView.IP.Visible = false;
                MyView.EthGateway_TB.Enabled = false;
                MyView.EthGateway_TB.Visible = false;
                MyView.Gateway.Visible = false;
                MyView.EthNetmask_TB.Enabled = false;
                MyView.EthNetmask_TB.Visible = false;
                MyView.Netmask.Visible = false;
                MyView.EthDNS_TB.Enabled = false;
                MyView.EthDNS_TB.Visible = false;
                MyView.DNS1.Visible = false;
            }
            else
            {
                MyView.EthIP_TB.Enabled = true;
                MyView.EthIP_TB.Visible = true;
                MyView.IP.Visible = true;
                MyView.EthGateway_TB.Enabled = true;
                MyView.EthGateway_TB.Visible = true;
                MyView.Gateway.Visible = true;
                MyView.EthNetmask_TB.Enabled = true;
                MyView.EthNetmask_TB.Visible = true;
                MyView.Netmask.Visible = true;
                MyView.EthDNS_TB.Enabled = true;
                MyView.EthDNS_TB.Visible = true;
                MyView.DNS1.Visible = true;
            }
        }

        private void OnToggleWiFiDHCP(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox)sender;

            // Same pattern as OnToggleEthDHCP, applied to the Wi-Fi fields and labels.
            if (box.Checked)
            {
                MyView.WiFiIP_TB.Enabled = false;
                MyView.WiFiIP_TB.Visible = false;
                MyView.WiFiIP.Visible = false;
                MyView.WiFiGateway_TB.Enabled = false;
                MyView.WiFiGateway_TB.Visible = false;
                MyView.WiFiGW.Visible = false;
                MyView.WiFiNetmask_TB.Enabled = false;
                MyView.WiFiNetmask_TB.Visible = false;
                MyView.WiFiMask.Visible = false;
                MyView.WiFiDNS_TB.Enabled = false;
                MyView.WiFiDNS_TB.Visible = false;
                MyView.WiFiDNS.Visible = false;
            }
            else
            {
                MyView.WiFiIP_TB.Enabled = true;
                MyView.WiFiIP_TB.Visible = true;
                MyView.WiFiIP.Visible = true;
                MyView.WiFiGateway_TB.Enabled = true;
                MyView.WiFiGateway_TB.Visible = true;
                MyView.WiFiGW.Visible = true;
                MyView.WiFiNetmask_TB.Enabled = true;
                MyView.WiFiNetmask_TB.Visible = true;
                MyView.WiFiMask.Visible = true;
                MyView.WiFiDNS_TB.Enabled = true;
                MyView.WiFiDNS_TB.Visible = true;
                MyView.WiFiDNS.Visible = true;
            }
        }

        public override void RestoreParams()
        {
            // Read again from the model, so a reloaded Centrale block is shown rather than the one
            // captured in the constructor.
            MyData = FAPDataModel.GetInstance().Centrale.ComIP;

            // Selecting the stored enum value raises SelectedIndexChanged when it differs from the
            // current one, which runs OnChangeIF to enable the matching group.
            MyView.InterfacciaDiRete_CB.SelectedItem = MyData.Connessione;

            // Setting Checked runs the DHCP handler when the state changes, which updates field
            // visibility.
            MyView.EthDHCP_CB.Checked = MyData.ConfigEth.DHCP;
            // Addresses are formatted through Utils.GetIP and netmasks through Utils.GetMask;
            // StoreParams parses both back with Utils.GetIP.
            MyView.EthIP_TB.Text = Utils.GetIP(MyData.ConfigEth.IP, true);
            MyView.EthNetmask_TB.Text = Utils.GetMask(MyData.ConfigEth.Netmask, true);
            MyView.EthGateway_TB.Text = Utils.GetIP(MyData.ConfigEth.Gateway, true);
            MyView.EthDNS_TB.Text = Utils.GetIP(MyData.ConfigEth.DNS, true);

            MyView.WiFiDHCP_CB.Checked = MyData.ConfigWiFi.IP.DHCP;
            MyView.WiFiIP_TB.Text = Utils.GetIP(MyData.ConfigWiFi.IP.IP, true);
            MyView.WiFiNetmask_TB.Text = Utils.GetMask(MyData.ConfigWiFi.IP.Netmask, true);
            MyView.WiFiGateway_TB.Text = Utils.GetIP(MyData.ConfigWiFi.IP.Gateway, true);
            MyView.WiFiDNS_TB.Text = Utils.GetIP(MyData.ConfigWiFi.IP.DNS, true);
            MyView.WiFiSSID_TB.Text = MyData.ConfigWiFi.SSID;
            MyView.WiFiPassword_TB.Text = MyData.ConfigWiFi.Password;

            MyView.APIP_TB.Text = Utils.GetIP(MyData.ConfigAP.IP.IP, true);
            MyView.APNetmask_TB.Text = Utils.GetMask(MyData.ConfigAP.IP.Netmask, true);
            MyView.APGateway_TB.Text = Utils.GetIP(MyData.ConfigAP.IP.Gateway, true);
            MyView.APDNS_TB.Text = Utils.GetIP(MyData.ConfigAP.IP.DNS, true);
            MyView.APSSID_TB.Text = MyData.ConfigAP.SSID;
            MyView.APPassword_TB.Text = MyData.ConfigAP.Password;
        }


        public override FAPConfigParam StoreParams()
        {
            // The cast needs a selected item; the items are IPConnection_e values added in the
            // constructor.
            MyData.Connessione = (Centrale_ComunicatoreIP.IPConnection_e)MyView.InterfacciaDiRete_CB.SelectedItem;

            MyData.ConfigEth.DHCP = MyView.EthDHCP_CB.Checked;
            MyData.ConfigEth.IP = Utils.GetIP(MyView.EthIP_TB.Text, true);
            // Netmasks are parsed with the second argument false, while addresses pass true.
            MyData.ConfigEth.Netmask = Utils.GetIP(MyView.EthNetmask_TB.Text, false);
            MyData.ConfigEth.Gateway = Utils.GetIP(MyView.EthGateway_TB.Text, true);
            MyData.ConfigEth.DNS = Utils.GetIP(MyView.EthDNS_TB.Text, true);

            MyData.ConfigWiFi.IP.DHCP = MyView.WiFiDHCP_CB.Checked;
            MyData.ConfigWiFi.IP.IP = Utils.GetIP(MyView.WiFiIP_TB.Text, true);
            MyData.ConfigWiFi.IP.Netmask = Utils.GetIP(MyView.WiFiNetmask_TB.Text, false);
            MyData.ConfigWiFi.IP.Gateway = Utils.GetIP(MyView.WiFiGateway_TB.Text, true);
            MyData.ConfigWiFi.IP.DNS = Utils.GetIP(MyView.WiFiDNS_TB.Text, true);
            MyData.ConfigWiFi.SSID = MyView.WiFiSSID_TB.Text;
            MyData.ConfigWiFi.Password = MyView.WiFiPassword_TB.Text;

            // The access point has no DHCP checkbox, so its DHCP flag is always stored as false.
            MyData.ConfigAP.IP.DHCP = false;
            MyData.ConfigAP.IP.IP = Utils.GetIP(MyView.APIP_TB.Text, true);
            MyData.ConfigAP.IP.Netmask = Utils.GetIP(MyView.APNetmask_TB.Text, false);
            MyData.ConfigAP.IP.Gateway = Utils.GetIP(MyView.APGateway_TB.Text, true);
            MyData.ConfigAP.IP.DNS = Utils.GetIP(MyView.APDNS_TB.Text, true);
            MyData.ConfigAP.SSID = MyView.APSSID_TB.Text;
            MyData.ConfigAP.Password = MyView.APPassword_TB.Text;

            // Returns the whole Centrale block, not only ComIP.
            return MyBaseData;
        }

        public override void RestoreDefaultParams()
        {
            // Settings.DefaultLables gates defaults only on this path; the Default button calls
            // SetDefaultParams directly.
            if (Settings.DefaultLables)
                SetDefaultParams();
        }

        private void SetDefaultParams()
        {
            // Initialize resets the model's ComIP object itself, so the defaults are in the data
            // before any StoreParams; RestoreParams then shows them.
            MyData.Initialize();
            RestoreParams();
        }

        private void OnDefault(object sender, EventArgs e)
        {
            SetDefaultParams();
        }

        public void ResetCommunicatCB()
        {
        }
    }
}
