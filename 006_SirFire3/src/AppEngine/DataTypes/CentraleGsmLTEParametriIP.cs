/*
 * Holds a connection choice plus WiFi client, Ethernet and access-point IP settings, and converts
 * them to and from one fixed 260-byte block. Serialize and Deserialize share one layout: a 4-byte
 * version, a 4-byte connection code, then the WiFi (116 bytes), Ethernet (20) and access-point
 * (116) blocks. Each sub-configuration produces or parses its own block. Initialize writes
 * defaults into the sub-configurations' existing address arrays, so those objects must be created
 * first, as the constructor does.
 */
using System;
using System.Text;

namespace SirFire3.AppEngine.DataTypes
{
    public class CentraleGsmLTEParametriIP : IComunicatoreIPSerialize
    {
        public const int SSID_MaxLenght = 32;
        public const int Password_MaxLenght = 64;
        public UInt32 Versione { get; set; }
        public CentraleGsmLTEParametriIP.GsmIPConnection_e Connessione { get; set; }
        public ConfigurazioneWiFi ConfigWiFi { get; set; }
        public ConfigurazioneIP ConfigEth { get; set; }
        public ConfigurazioneWiFi ConfigAP { get; set; }

        private readonly byte[] EmptyIP = { 0, 0, 0, 0 };
        private readonly byte[] DefaultIP = { 192, 168, 1, 2 };
        private readonly byte[] DefaultAPIP = { 192, 168, 4, 1 };
        private readonly byte[] DefaultAPDNS = { 1, 1, 1, 1 };
        private readonly byte[] DefaultGW = { 192, 168, 1, 1 };
        private readonly byte[] EmptyMask = { 255, 255, 255, 0 };

        public CentraleGsmLTEParametriIP()
        {
            Versione = 0x20230508;  // 539165960
            ConfigWiFi = new ConfigurazioneWiFi();
            ConfigEth = new ConfigurazioneIP();
            ConfigAP = new ConfigurazioneWiFi();
            Initialize();
        }

        public byte[] Serialize()
        {
            // Offsets are version 0, connection 4, WiFi 8, Ethernet 124 and access point 144, for
            // a total of 260 bytes. BitConverter writes in host byte order.
            Byte[] Data = new Byte[4 + 4 + 116 + 20 + 116];

            Array.Copy(BitConverter.GetBytes(Versione), 0, Data, 0, 4);
            Array.Copy(BitConverter.GetBytes((UInt32)Connessione), 0, Data, 4, 4);

            // A fixed count is copied from each sub-block, so each sub-Serialize result must be at
            // least that long.
            Array.Copy(ConfigWiFi.Serialize(), 0, Data, 4 + 4, 116);
            Array.Copy(ConfigEth.Serialize(), 0, Data, 4 + 4 + 116, 20);
            Array.Copy(ConfigAP.Serialize(), 0, Data, 4 + 4 + 116 + 20, 116);

            return Data;
        }

        public bool Deserialize(Byte[] Data)
        {
            bool PacketOk = false;

            // Null or any length other than 260 returns false and leaves every property unchanged.
            if (Data != null && Data.Length == 4 + 4 + 116 + 20 + 116)
            {
                Byte[] DatiWiFi = new Byte[116];
                Byte[] DatiEthernet = new Byte[20];
                Byte[] DatiAP = new Byte[116];

                // Version and connection are set before the sub-blocks are parsed. The connection
                // code is not range-checked, so an unknown value becomes an undefined enum value.
                Versione = BitConverter.ToUInt32(Data, 0);
                Connessione = (GsmIPConnection_e)BitConverter.ToUInt32(Data, 4);

                Array.Copy(Data, 4 + 4, DatiWiFi, 0, 116);
                PacketOk |= ConfigWiFi.Deserialize(DatiWiFi);

                Array.Copy(Data, 4 + 4 + 116, DatiEthernet, 0, 20);
                PacketOk |= ConfigEth.Deserialize(DatiEthernet);

                Array.Copy(Data, 4 + 4 + 116 + 20, DatiAP, 0, 116);
                PacketOk |= ConfigAP.Deserialize(DatiAP);
                PacketOk = true;
            }
            return PacketOk;
        }

        /// <summary>
        /// Copies into the existing 4-byte arrays rather than replacing them. Ethernet and WiFi
        /// client default to DHCP with the gateway also used as DNS, while the access point gets a
        /// static address that doubles as its own gateway.
        /// </summary>
        public void Initialize()
        {
            // Ethernet
            Connessione = GsmIPConnection_e.Disable;
            ConfigEth.DHCP = true;
            Array.Copy(DefaultIP, 0, ConfigEth.IP, 0, 4);
            Array.Copy(EmptyMask, 0, ConfigEth.Netmask, 0, 4);
            Array.Copy(DefaultGW, 0, ConfigEth.Gateway, 0, 4);
            Array.Copy(DefaultGW, 0, ConfigEth.DNS, 0, 4);
            
            // WiFi
            ConfigWiFi.IP.DHCP = true;
            Array.Copy(DefaultIP, 0, ConfigWiFi.IP.IP, 0, 4);
            Array.Copy(EmptyMask, 0, ConfigWiFi.IP.Netmask, 0, 4);
            Array.Copy(DefaultGW, 0, ConfigWiFi.IP.Gateway, 0, 4);
            Array.Copy(DefaultGW, 0, ConfigWiFi.IP.DNS, 0, 4);
            ConfigWiFi.SSID = "";
            ConfigWiFi.Password = "";
            
            // Access point
            ConfigAP.IP.DHCP = false;
            Array.Copy(DefaultAPIP, 0, ConfigAP.IP.IP, 0, 4);
            Array.Copy(EmptyMask, 0, ConfigAP.IP.Netmask, 0, 4);
            Array.Copy(DefaultAPIP, 0, ConfigAP.IP.Gateway, 0, 4);
            Array.Copy(DefaultAPDNS, 0, ConfigAP.IP.DNS, 0, 4);
            ConfigAP.SSID = "";
            ConfigAP.Password = "";
        }

        /// <summary>
        /// These numeric values are what Serialize stores at offset 4, so renumbering them changes
        /// the stored format.
        /// </summary>
        public enum GsmIPConnection_e : uint
        {
            Wifi = 0,
            Ethernet = 1,
            AccessPoint = 2,
            Disable = 3
        }
    }
}
