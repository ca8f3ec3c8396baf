using LibFAPDataModel;
using System;
using System.Text;

namespace AlvoTix.AppEngine.DataTypes
{
    /// <summary>
    /// IP communicator settings: active connection plus Wi-Fi, Ethernet and access-point
    /// parameters.
    /// </summary>
    public class Centrale_ComunicatoreIP
    {
        public const int SSID_MaxLenght = 32;
        public const int Password_MaxLenght = 64;

        public enum IPConnection_e : uint
        {
            Wifi = 0,
            Ethernet, 
            AP,
            None
        }

        /*
            Campo 2: Versione configurazione (4 byte, booleano)
            Campo 3: Connessione attiva (4 byte, unsigned):
			    0: Wifi
                1: Ethernet
                2: AP
                3: None
            Campo 4: Dati comunicazione Wifi (116 byte):
                DHCP(unsigned)
                IP (byte x 4)
                GW (byte x 4)
                NM (byte x 4)
                DNS (byte x 4)
                SSID (ASCII X 32) (buffer di 32 bytes, stringa non terminata)
                PWD (ASCII X 64) (buffer di 64 bytes, stringa non terminata)
            Campo 5: Dati comunicazione eth0 (20 byte)
                DHCP(unsigned)
                IP (byte x 4)
                GW (byte x 4)
                NM (byte x 4)
                DNS (byte x 4)
            Campo 6: Dati comunicazione AP (116 byte):
                DHCP(unsigned)
                IP (byte x 4)
                GW (byte x 4)
                NM (byte x 4)
                DNS (byte x 4)
                SSID (ASCII X 32) (buffer di 32 bytes, stringa non terminata)
                PWD (ASCII X 64) (buffer di 64 bytes, stringa non terminata)
         */

        public class ConfigurazioneIP
        {
            public bool DHCP { get; set; }
            public byte[] IP { get; set; }
            public byte[] Gateway { get; set; }
            public byte[] Netmask { get; set; }
            public byte[] DNS { get; set; }

            public ConfigurazioneIP()
            {
                IP = new byte[4];
                Netmask = new byte[4];
                Gateway = new byte[4];
                DNS = new byte[4];
            }

            public byte[] Serialize()
            {
                byte[] ret = new byte[20];

                ret[0] = ret[1] = ret[2] = 0;
                // The DHCP flag is a 4-byte value with the flag in the last byte; the first three
                // are zero.
                ret[3] = Convert.ToByte(DHCP);
                // Layout: DHCP at 0, IP at 4, gateway at 8, netmask at 12, DNS at 16, 20 bytes
                // total.
                Array.Copy(IP, 0, ret, 4, 4);
                Array.Copy(Gateway, 0, ret, 8, 4);
                Array.Copy(Netmask, 0, ret, 12, 4);
                Array.Copy(DNS, 0, ret, 16, 4);


                return ret;
            }


            /// <summary>
            /// Any length other than 20 leaves the fields untouched; the result is false in every
            /// case.
            /// </summary>
            public bool Deserialize(byte[] Data)
            {
                bool Ret = false;

                if((Data!=null)&&(Data.Length==20))
                {
                    DHCP = Convert.ToBoolean(Data[3]);
                    Array.Copy(Data, 4, IP, 0, 4);
                    Array.Copy(Data, 8, Gateway, 0, 4);
                    Array.Copy(Data, 12, Netmask, 0, 4);
                    Array.Copy(Data, 16, DNS, 0, 4);
                }

                return Ret;

            }
        }

        public class ConfigurazioneWiFi
        {
            public ConfigurazioneIP IP { get; set; }
            public string SSID { get; set; }
            public string Password { get; set; }

            public ConfigurazioneWiFi()
            {
                IP = new ConfigurazioneIP();
            }

            /// <summary>
            /// 116 bytes: 20 IP bytes, 32 SSID bytes, 64 password bytes.
            /// </summary>
            public byte[] Serialize()
            {
                byte[] ret = new byte[116];

                byte[] SSID_Array = System.Text.Encoding.ASCII.GetBytes(this.SSID);
                byte[] Pass_Array = System.Text.Encoding.ASCII.GetBytes(this.Password);

                // Longer strings are cut off and shorter ones zero-padded, so the fields are not
                // terminated when full.
                Array.Resize(ref SSID_Array, Centrale_ComunicatoreIP.SSID_MaxLenght);
                Array.Resize(ref Pass_Array, Centrale_ComunicatoreIP.Password_MaxLenght);

                Array.Copy(IP.Serialize(), ret, 20);
                Array.Copy(SSID_Array, 0, ret, 20, Centrale_ComunicatoreIP.SSID_MaxLenght);
                Array.Copy(Pass_Array, 0, ret, 20 + Centrale_ComunicatoreIP.SSID_MaxLenght, Centrale_ComunicatoreIP.Password_MaxLenght);

                return ret;
            }

            public bool Deserialize(byte[] Data)
            {
                bool Ret = false;

                if((Data!=null) && (Data.Length == 116))
                {
                    byte[] IP_Array = new byte[20];
                    Array.Copy(Data, IP_Array, 20);
                    IP.Deserialize(IP_Array);
                    // Zero padding is read back as NUL characters inside the strings.
                    SSID = Encoding.ASCII.GetString(Data,20, Centrale_ComunicatoreIP.SSID_MaxLenght);
                    Password = Encoding.ASCII.GetString(Data, 20+Centrale_ComunicatoreIP.SSID_MaxLenght, Centrale_ComunicatoreIP.Password_MaxLenght);
                }

                return Ret;
            }
        }

        /// <summary>
        /// Versione configurazione modulo FireLanWiFi
        /// </summary>
        public uint Versione { get; set; }

        /// <summary>
        /// Connessione
        /// </summary>
        public IPConnection_e Connessione { get; set; }

        /// <summary>
        /// Configurazione WiFi
        /// </summary>
        public ConfigurazioneWiFi ConfigWiFi { get; set; }

        /// <summary>
        /// Configurazione Ethernet
        /// </summary>
        public ConfigurazioneIP ConfigEth { get; set; }

        /// <summary>
        /// Configurazione AP
        /// </summary>
        public ConfigurazioneWiFi ConfigAP { get; set; }

        
        public Centrale_ComunicatoreIP()
        {
            Versione = 0;
            ConfigWiFi = new ConfigurazioneWiFi();
            ConfigEth = new ConfigurazioneIP();
            ConfigAP = new ConfigurazioneWiFi();

            // Defaults are applied after the sub-objects exist, since Initialize writes into them.
            Initialize();
        }


        public void Initialize()
        {
            Connessione = IPConnection_e.Wifi;

            ConfigEth.DHCP = false;
            ConfigEth.IP = Utils.GetIP("192.168.1.2");
            ConfigEth.Netmask = Utils.GetIP("255.255.255.0");
            ConfigEth.Gateway = Utils.GetIP("192.168.1.1");
            ConfigEth.DNS = Utils.GetIP("1.1.1.1");

            ConfigWiFi.IP.DHCP = false;
            ConfigWiFi.IP.IP = Utils.GetIP("192.168.2.2");
            ConfigWiFi.IP.Netmask = Utils.GetIP("255.255.255.0");
            ConfigWiFi.IP.Gateway = Utils.GetIP("192.168.2.1");
            ConfigWiFi.IP.DNS = Utils.GetIP("2.2.2.2");
            ConfigWiFi.SSID = "Wifi_Default_SSID";
            ConfigWiFi.Password = "WifiDefaultPassword";

            ConfigAP.IP.DHCP = false;
            ConfigAP.IP.IP = Utils.GetIP("192.168.4.1");
            ConfigAP.IP.Netmask = Utils.GetIP("255.255.255.0");
            ConfigAP.IP.Gateway = Utils.GetIP("192.168.1.1");
            ConfigAP.IP.DNS = Utils.GetIP("3.3.3.3");
            ConfigAP.SSID = "AP_Default_SSID";
            ConfigAP.Password = "APDefaultPassword";
        }

    }
}
