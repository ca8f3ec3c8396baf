/*
 * Drives a window that edits the network settings of an IP communicator for Ethernet, WiFi and
 * access point. The settings live in a Centrale_ComunicatoreIP model. GUIToData fills empty
 * fields, validates them through ValidData and copies them into the model. DataToGUI copies the
 * model back into the view after defaults are loaded or a download succeeds. The constructor wires
 * the buttons, the static download-finished event and the shared device interface's connection
 * event, then asks the engine to connect. The connection state then enables or disables the
 * buttons. OnViewDisposed removes the two external subscriptions.
 */
using System;

using LibFAPComm;
using LibFAPComm.DataLink;

using SirFire3.AppEngine;
using SirFire3.AppEngine.Communication;
using SirFire3.AppEngine.DataTypes;

using SirFire3.GUI.Comunicator;

using SirFire3.Lang;

using SirFire3.Theme;
using SirFire3.Exception;

namespace SirFire3.Controls.Communications.Comunicator
{
    /// <summary>
    /// Pairs one view with one model instance; GUIToData and SetDefaultParams overwrite that same
    /// ComIP in place rather than creating a new one.
    /// </summary>
    internal class Control_ComunicatoreIPWindow
    {
        /// <summary>
        /// Shared interface taken from MainEngine.Com rather than created here, so handlers
        /// attached to it stay registered until OnViewDisposed removes them.
        /// </summary>
        private FAPCommunication DevIF;

        private Centrale_ComunicatoreIP ComIP;

        private ComunicatoreIPWindow MyView;

        /// <summary>
        /// Written into empty Ethernet or WiFi address fields when DHCP is checked, so those fields
        /// hold a dotted address instead of empty text when they are validated.
        /// </summary>
        private readonly string EmptyIP = "0.0.0.0";

        public Control_ComunicatoreIPWindow (ComunicatoreIPWindow view)
        {
            if (view != null)
            {
                MyView = view;

                ComIP = new Centrale_ComunicatoreIP();

                DevIF = MainEngine.Com.DevIF;
                
                //Riempio comboBox dell'interfaccia di rete
                MyView.InterfacciaDiRete_CB.Items.Add(Centrale_ComunicatoreIP.IPConnection_e.Disable);
                MyView.InterfacciaDiRete_CB.Items.Add(Centrale_ComunicatoreIP.IPConnection_e.Wifi);
                MyView.InterfacciaDiRete_CB.Items.Add(Centrale_ComunicatoreIP.IPConnection_e.Ethernet);
                MyView.InterfacciaDiRete_CB.Items.Add(Centrale_ComunicatoreIP.IPConnection_e.AccessPoint);
                // The items are the enum values themselves, so GUIToData can cast SelectedItem
                // straight back and DataToGUI can select by model value; index 0 is Disable, the
                // first item added.
                MyView.InterfacciaDiRete_CB.SelectedIndex = 0;

                MyView.ComIP_Send_Btn.Click += OnInviaConfigurazione;
                MyView.ComIP_Receive_Btn.Click += OnRiceviConfigurazione;
                MyView.Default_Btn.Click += OnDefault;
                // DownloadComunicatoreIPFinished is reached through the type name, so it is static
                // and would keep this controller alive after the window closes unless
                // OnViewDisposed removes the handler.
                Communicator.DownloadComunicatoreIPFinished += OnDownloadComunicatoreIPFinished;
                DevIF.DeviceConnected += OnDevIF_DeviceConnectedEvent;
                MyView.Disposed += OnViewDisposed;
                // Connect is called only after DeviceConnected is subscribed, so a connection
                // change raised once the connection is made reaches OnDevIF_DeviceConnectedEvent
                // and sets the buttons.
                MainEngine.Com.Connect();

                //Applico tema
                SirFireTheme.ApplyTheme(MyView);
                Language.ApplyLanguage(MyView);
            }
            else
            {
                // A controller without a view cannot work, so construction fails here instead of
                // later on the first access to MyView.
                throw new FAPException("Null view", false);
            }
        }

        /// <summary>
        /// The buttons are disabled and the wait text is shown only when GUIToData succeeded; on
        /// invalid input the view only warns, and ComIP keeps its previous contents.
        /// </summary>
        private void Invia()
        {           
            if (GUIToData())
            {
                DisableButtons();
                MyView.Status_Lbl.Text = Language.GetString("ComIP_Wait");
                StartUpload();
            }
            else
            {
                MyView.WarnInvalidData();
            }
        }

        /// <summary>
        /// Unlike sending, receiving needs no validation; the outcome comes back through
        /// OnDownloadComunicatoreIPFinished and DownloadFinished.
        /// </summary>
        private void Ricevi()
        {        
            DisableButtons();
            MyView.Status_Lbl.Text = Language.GetString("ComIP_Wait");
            StartDownload();
        }

        private void StartUpload()
        {
            EnableButtons();
        }

        private void StartDownload()
        {
            EnableButtons();
        }

        /// <summary>
        /// All three buttons go off together so no send, receive or default load can start while
        /// the device is disconnected or a transfer is pending.
        /// </summary>
        private void DisableButtons()
        {
            MyView.ComIP_Send_Btn.Enabled = false;
            MyView.ComIP_Receive_Btn.Enabled = false;
            MyView.Default_Btn.Enabled = false;
        }
        
        private void EnableButtons()
        {
            MyView.ComIP_Send_Btn.Enabled = true;
            MyView.ComIP_Receive_Btn.Enabled = true;
            MyView.Default_Btn.Enabled = true;
        }

        /// <summary>
        /// Both normalises and validates: empty text boxes are rewritten in the view, so even a
        /// failing check leaves them filled. The &amp;= operator does not short-circuit, so every
        /// check runs and the result is the AND of all of them.
        /// </summary>
        private bool ValidData()
        {
            bool ipv = true;

            bool ethDHCP = MyView.EthDHCP_CB.Checked;
            bool wifiDHCP = MyView.WiFiDHCP_CB.Checked;
            // Check IPaddresses, replace by default value if empty
            if (ethDHCP)
            {
                if (MyView.EthIP_TB.Text == "")
                {
                    MyView.EthIP_TB.Text = EmptyIP;
                }

                if (MyView.EthGateway_TB.Text == "")
                {
                    MyView.EthGateway_TB.Text = EmptyIP;
                }

                if (MyView.EthNetmask_TB.Text == "")
                {
                    MyView.EthNetmask_TB.Text = EmptyIP;
                }

                if (MyView.EthDNS_TB.Text == "")
                {
                    MyView.EthDNS_TB.Text = EmptyIP;
                }
            }

            if (wifiDHCP)
            {
                if (MyView.WiFiIP_TB.Text == "")
                {
                    MyView.WiFiIP_TB.Text = EmptyIP;
                }

                if (MyView.WiFiGateway_TB.Text == "")
                {
                    MyView.WiFiGateway_TB.Text = EmptyIP;
                }

                if (MyView.WiFiNetmask_TB.Text == "")
                {
                    MyView.WiFiNetmask_TB.Text = EmptyIP;
                }

                if (MyView.WiFiDNS_TB.Text == "")
                {
                    MyView.WiFiDNS_TB.Text = EmptyIP;
                }
            }           

            // All eight Ethernet and WiFi addresses are checked whatever the DHCP boxes say; DHCP
            // only decides whether empty fields were filled first.
            ipv &= Utils.IPValid(MyView.EthIP_TB.Text);
            ipv &= Utils.IPValid(MyView.EthGateway_TB.Text);
            ipv &= Utils.IPValid(MyView.EthNetmask_TB.Text);
            ipv &= Utils.IPValid(MyView.EthDNS_TB.Text);
            ipv &= Utils.IPValid(MyView.WiFiIP_TB.Text);
            ipv &= Utils.IPValid(MyView.WiFiGateway_TB.Text);
            ipv &= Utils.IPValid(MyView.WiFiNetmask_TB.Text);
            ipv &= Utils.IPValid(MyView.WiFiDNS_TB.Text);
            
            // AP should be static, not possible to be DHCP
            if (MyView.APIP_TB.Text == "")
            {
                // Access point fields get fixed defaults whenever they are empty, with no checkbox
                // involved, and GUIToData forces the access point's DHCP flag to false.
                MyView.APIP_TB.Text = "192.168.4.1";
            }

            if (MyView.APGateway_TB.Text == "")
            {
                MyView.APGateway_TB.Text = "192.168.4.1";
            }

            if (MyView.APNetmask_TB.Text == "")
            {
                MyView.APNetmask_TB.Text = "255.255.0.0";
            }

            if (MyView.APDNS_TB.Text == "")
            {
                MyView.APDNS_TB.Text = "1.1.1.1"; 
            }
            
            ipv &= Utils.IPValid(MyView.APIP_TB.Text);
            ipv &= Utils.IPValid(MyView.APGateway_TB.Text);
            ipv &= Utils.IPValid(MyView.APNetmask_TB.Text);
            ipv &= Utils.IPValid(MyView.APDNS_TB.Text);

            // The WiFi SSID and password must each be 1 to 32 characters long. An empty value
            // fails, and so does a 33-character one.
            ipv &= MyView.WiFiSSID_TB.Text.Length <= 32 && MyView.WiFiSSID_TB.Text.Length > 0;
            ipv &= MyView.WiFiPassword_TB.Text.Length <= 32 && MyView.WiFiPassword_TB.Text.Length > 0;
            
            return ipv;
        }

        /// <summary>
        /// Only changes the model and the view; nothing reaches the device until the user sends.
        /// </summary>
        private void SetDefaultParams()
        {
            ComIP.Connessione = Centrale_ComunicatoreIP.IPConnection_e.Wifi;
            ComIP.ConfigEth.DHCP = false;
            // Utils.GetIP is used in both directions: here it turns text into the model's address
            // type, and DataToGUI turns it back into text.
            ComIP.ConfigEth.IP = Utils.GetIP("192.168.1.2", true);
            ComIP.ConfigEth.Netmask = Utils.GetIP("255.255.0.0", true);
            ComIP.ConfigEth.Gateway = Utils.GetIP("192.168.1.1", true);
            ComIP.ConfigEth.DNS = Utils.GetIP("1.1.1.1", true);
            ComIP.ConfigWiFi.IP.DHCP = false;
            ComIP.ConfigWiFi.IP.IP = Utils.GetIP("192.168.2.2", true);
            ComIP.ConfigWiFi.IP.Netmask = Utils.GetIP("255.255.0.0", true);
            ComIP.ConfigWiFi.IP.Gateway = Utils.GetIP("192.168.2.1", true);
            ComIP.ConfigWiFi.IP.DNS = Utils.GetIP("2.2.2.2", true);
            ComIP.ConfigWiFi.SSID = "Wifi Default SSID";
            ComIP.ConfigWiFi.Password = "Wifi Default Password";
            ComIP.ConfigAP.IP.DHCP = false;
            ComIP.ConfigAP.IP.IP = Utils.GetIP("192.168.4.1", true);
            ComIP.ConfigAP.IP.Netmask = Utils.GetIP("255.255.0.0", true);
            ComIP.ConfigAP.IP.Gateway = Utils.GetIP("192.168.1.1", true);
            ComIP.ConfigAP.IP.DNS = Utils.GetIP("3.3.3.3", true);
            ComIP.ConfigAP.SSID = "AP Default SSID";
            ComIP.ConfigAP.Password = "AP Default Password";
            DataToGUI();
        }

        /// <summary>
        /// Every field and the combo selection are overwritten from ComIP, so any edits not yet
        /// sent are lost.
        /// </summary>
        private void DataToGUI()
        {
            MyView.InterfacciaDiRete_CB.SelectedItem = ComIP.Connessione;
            MyView.EthDHCP_CB.Checked = ComIP.ConfigEth.DHCP;
            MyView.EthIP_TB.Text = Utils.GetIP(ComIP.ConfigEth.IP, true);
            MyView.EthNetmask_TB.Text = Utils.GetIP(ComIP.ConfigEth.Netmask, true);
            MyView.EthGateway_TB.Text = Utils.GetIP(ComIP.ConfigEth.Gateway, true);
            MyView.EthDNS_TB.Text = Utils.GetIP(ComIP.ConfigEth.DNS, true);
            MyView.WiFiDHCP_CB.Checked = ComIP.ConfigWiFi.IP.DHCP;
            MyView.WiFiIP_TB.Text = Utils.GetIP(ComIP.ConfigWiFi.IP.IP, true);
            MyView.WiFiNetmask_TB.Text = Utils.GetIP(ComIP.ConfigWiFi.IP.Netmask, true);
            MyView.WiFiGateway_TB.Text = Utils.GetIP(ComIP.ConfigWiFi.IP.Gateway, true);
            MyView.WiFiDNS_TB.Text = Utils.GetIP(ComIP.ConfigWiFi.IP.DNS, true);
            MyView.WiFiSSID_TB.Text = ComIP.ConfigWiFi.SSID;
            MyView.WiFiPassword_TB.Text = ComIP.ConfigWiFi.Password;
            MyView.APIP_TB.Text = Utils.GetIP(ComIP.ConfigAP.IP.IP, true);
            MyView.APNetmask_TB.Text = Utils.GetIP(ComIP.ConfigAP.IP.Netmask, true);
            MyView.APGateway_TB.Text = Utils.GetIP(ComIP.ConfigAP.IP.Gateway, true);
            MyView.APDNS_TB.Text = Utils.GetIP(ComIP.ConfigAP.IP.DNS, true);
            MyView.APSSID_TB.Text = ComIP.ConfigAP.SSID;
            MyView.APPassword_TB.Text = ComIP.ConfigAP.Password;
        }

        /// <summary>
        /// ComIP is touched only when ValidData passes; on failure it returns false and the model
        /// keeps its earlier values.
        /// </summary>
        private bool GUIToData()
        {
            bool res = false;

            if (ValidData())
            {
                ComIP.Connessione = (Centrale_ComunicatoreIP.IPConnection_e)MyView.InterfacciaDiRete_CB.SelectedItem;
                ComIP.ConfigEth.DHCP                    = MyView.EthDHCP_CB.Checked                         ;
                ComIP.ConfigEth.IP                      = Utils.GetIP(MyView.EthIP_TB.Text, true)           ;
                ComIP.ConfigEth.Netmask                 = Utils.GetIP(MyView.EthNetmask_TB.Text, true)      ;
                ComIP.ConfigEth.Gateway                 = Utils.GetIP(MyView.EthGateway_TB.Text, true)      ;
                ComIP.ConfigEth.DNS                     = Utils.GetIP(MyView.EthDNS_TB.Text, true)          ;
                ComIP.ConfigWiFi.IP.DHCP                = MyView.WiFiDHCP_CB.Checked                        ;
                ComIP.ConfigWiFi.IP.IP                  = Utils.GetIP(MyView.WiFiIP_TB.Text, true)          ;
                ComIP.ConfigWiFi.IP.Netmask             = Utils.GetIP(MyView.WiFiNetmask_TB.Text, true)     ;
                ComIP.ConfigWiFi.IP.Gateway             = Utils.GetIP(MyView.WiFiGateway_TB.Text, true)     ;
                ComIP.ConfigWiFi.IP.DNS                 = Utils.GetIP(MyView.WiFiDNS_TB.Text, true)         ;
                ComIP.ConfigWiFi.SSID                   = MyView.WiFiSSID_TB.Text                           ;
                ComIP.ConfigWiFi.Password               = MyView.WiFiPassword_TB.Text                       ;
                // The view has no DHCP box for the access point, so it is always stored as static.
                ComIP.ConfigAP.IP.DHCP                  = false                                             ;
                ComIP.ConfigAP.IP.IP                    = Utils.GetIP(MyView.APIP_TB.Text, true)            ;
                ComIP.ConfigAP.IP.Netmask               = Utils.GetIP(MyView.APNetmask_TB.Text, true)       ;
                ComIP.ConfigAP.IP.Gateway               = Utils.GetIP(MyView.APGateway_TB.Text, true)       ;
                ComIP.ConfigAP.IP.DNS                   = Utils.GetIP(MyView.APDNS_TB.Text, true)           ;
                ComIP.ConfigAP.SSID                     = MyView.APSSID_TB.Text                             ;
                ComIP.ConfigAP.Password                 = MyView.APPassword_TB.Text                         ;
                res = true;
            }

            return res;
        }

        private void UploadFinished(bool status)
        {
            if (status)
            {
                MyView.Status_Lbl.Text = Language.GetString("ComIP_UploadOK");
            }
            else
            {
                MyView.Status_Lbl.Text = Language.GetString("ComIP_CommunicationError");
            }
        }

        /// <summary>
        /// On success the view is refreshed from ComIP. On failure the fields keep whatever they
        /// showed, and only the status text changes.
        /// </summary>
        private void DownloadFinished(bool status)
        {
            if (status)
            {
                MyView.Status_Lbl.Text = Language.GetString("ComIP_DownloadOK");
                DataToGUI();
            }
            else
            {
                MyView.Status_Lbl.Text = Language.GetString("ComIP_CommunicationError");
            }
        }

        delegate void DevIF_DeviceConnectedCbk(bool e);
        /// <summary>
        /// Device events can arrive on another thread. In that case the method re-calls itself
        /// through the view's synchronous Invoke with the same flag, and the UI changes in the else
        /// branch run on the UI thread.
        /// </summary>
        private void OnDevIF_DeviceConnected(bool e)
        {
            if (MyView.InvokeRequired)
            {
                DevIF_DeviceConnectedCbk c = new DevIF_DeviceConnectedCbk(OnDevIF_DeviceConnected);
                MyView.Invoke(c, new object[] { e });
            }
            else
            {
                // When connected, the buttons come on and the status is cleared. When
                // disconnected, they go off and the not-connected text is shown.
                if (e)
                {
                    EnableButtons();
                    MyView.Status_Lbl.Text = "";
                }
                else
                {
                    DisableButtons();
                    MyView.Status_Lbl.Text = Language.GetString("ComIP_NotConnected");
                }
            }
        }

        private void OnRiceviConfigurazione(object sender, EventArgs e)
        {
            Ricevi();
        }

        private void OnInviaConfigurazione(object sender, EventArgs e)
        {
            Invia();
        }

        private void OnDefault(object sender, EventArgs e)
        {
            SetDefaultParams();
        }

        private void OnUploadComunicatoreIPFinished(object sender, bool e)
        {
            UploadFinished(e);
        }

        private void OnDownloadComunicatoreIPFinished(object sender, bool e)
        {
            DownloadFinished(e);
        }

        private void OnDevIF_DeviceConnectedEvent(object sender, bool e)
        {
            OnDevIF_DeviceConnected(e);
        }

        /// <summary>
        /// Only the two external events need removing. The button handlers belong to the view being
        /// disposed, while the static event and the shared interface outlive it.
        /// </summary>
        private void OnViewDisposed(object sender, EventArgs e)
        {
            Communicator.DownloadComunicatoreIPFinished -= OnDownloadComunicatoreIPFinished;
            DevIF.DeviceConnected -= OnDevIF_DeviceConnectedEvent;
        }
    }
}
