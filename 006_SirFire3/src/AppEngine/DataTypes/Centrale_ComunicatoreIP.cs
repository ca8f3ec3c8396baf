/*
 * Holds the configuration of the external IP communicator and converts it to and from a fixed
 * 260-byte block. The block holds a version word, the connection type word, and then the Wi-Fi,
 * Ethernet and access-point sections. Each section is written by its own Serialize and read back
 * by its own Deserialize. The constructor creates the three sections before it calls Initialize,
 * because Initialize copies default addresses into their arrays. Deserialize fills those same
 * section objects and does not replace them.
 */
using System;

namespace SirFire3.AppEngine.DataTypes
{
    /// <summary>
    /// The three classes here that implement it write a fixed-size block and accept back only an
    /// array of exactly that size. For null or any other length, Deserialize returns false and no
    /// field is changed.
    /// </summary>
    public interface IComunicatoreIPSerialize
    {
        byte[] Serialize();
        bool Deserialize(Byte[] Data);
    }

    /// <summary>
    /// Parametri di configurazione relativi al comunicatore IP esterno.
    /// </summary>
    public class Centrale_ComunicatoreIP : IComunicatoreIPSerialize
    {
        /// <summary>
        /// Tipo di connessione.
        /// </summary>
        public enum IPConnection_e : uint
        {
            Wifi        = 0,
            Ethernet    = 1,
            AccessPoint = 2,
            Disable     = 3
        }
        private byte[] EmptyIP      = new byte[4];
        /// <summary>
        /// Initialize copies these defaults into the sections with Array.Copy. Each section keeps
        /// its own bytes, so later edits to a section never change these arrays.
        /// </summary>
        private byte[] DefaultIP    = { 192, 168, 1, 2 };
        private byte[] DefaultAPIP  = { 192, 168, 4, 3 };
        private byte[] DefaultGW    = { 192, 168, 1, 1 };
        /// <summary>
        /// Every section gets this value as its netmask default.
        /// </summary>
        private byte[] EmptyMask    = { 255, 255, 255, 0 };
        
        /// <summary>
        /// These match the 32-byte SSID field and the 64-byte password field of a serialized Wi-Fi
        /// section. Longer text is cut to that width when serialized.
        /// </summary>
        public const int SSID_MaxLenght = 32;
        public const int Password_MaxLenght = 64;

        /// <summary>
        /// Versione del firmware
        /// </summary>
        public uint Versione { get; set; }

        /// <summary>
        /// Informa quale connessione è attualmente attiva.
        /// </summary>
        public IPConnection_e Connessione { get; set; }

        /// <summary>
        /// Configurazione della scheda Wifi.
        /// </summary>
        public ConfigurazioneWiFi ConfigWiFi { get; set; }

        /// <summary>
        /// Configurazione della scheda Ethernet.
        /// </summary>
        public ConfigurazioneIP ConfigEth { get; set; }

        /// <summary>
        /// Configurazione di access point Wifi.
        /// </summary>
        public ConfigurazioneWiFi ConfigAP { get; set; }

        /// <summary>
        /// Costruttore.
        /// </summary>
        public Centrale_ComunicatoreIP()
        {
            Versione    = 0;
            ConfigWiFi  = new ConfigurazioneWiFi();
            ConfigEth   = new ConfigurazioneIP();

            ConfigAP    = new ConfigurazioneWiFi();

            // This call has to come after the three sections are created, because Initialize
            // writes into ConfigEth.IP, ConfigWiFi.IP.IP and the other arrays.
            Initialize();
        }

        /// <summary>
        /// Serializza la classe.
        /// </summary>
        /// <returns>Array di byte rappresentativo della classe.</returns>
        public byte[] Serialize()
        {
            // The layout is version at offset 0 and connection at 4. The Wi-Fi section follows at
            // 8–123 (20 IP bytes, 32 SSID, 64 password), then Ethernet at 124–143 and the access
            // point at 144–259.
            Byte[] Data = new Byte[4 + 4 + 116 + 20 + 116];

            // BitConverter writes the value in the machine's byte order, and ToUInt32 in
            // Deserialize reads it back the same way.
            Array.Copy(BitConverter.GetBytes(Versione), 0, Data, 0, 4);
            Array.Copy(BitConverter.GetBytes((uint)Connessione), 0, Data, 4, 4);
            // Exactly 116 bytes are copied, which is the size ConfigurazioneWiFi.Serialize
            // returns. A section that returned fewer bytes would make Array.Copy throw.
            Array.Copy(ConfigWiFi.Serialize(), 0, Data, 8, 116);
            Array.Copy(ConfigEth.Serialize(), 0, Data, 124, 20);
            Array.Copy(ConfigAP.Serialize(), 0, Data, 144, 116);

            return Data;
        }

        /// <summary>
        /// De-Serializza la classe.
        /// </summary>
        /// <param name="Data">Array di byte rappresentativo della classe.</param>
        /// <returns>True se l'operazione ha avuto successo, false altrimenti.</returns>
        public bool Deserialize(Byte[] Data)
        {
            Boolean Ok = false;

            // Only the exact 260-byte length is accepted. An array of 259 or 261 bytes returns
            // false and leaves every field as it was.
            if (Data != null && Data.Length == 4 + 4 + 116 + 20 + 116)
            {
                Byte[] WifiCfg = new Byte[116];
                Byte[] EthCfg = new Byte[20];
                Byte[] WifiAP_Cfg = new Byte[116];

                // Each slice goes into a new buffer of the section's own size, because the section
                // Deserialize methods check for that exact length.
                Array.Copy(Data, 8, WifiCfg, 0, 116);
                Array.Copy(Data, 124, EthCfg, 0, 20);
                Array.Copy(Data, 144, WifiAP_Cfg, 0, 116);

                Versione    = BitConverter.ToUInt32(Data, 0);
                // The cast does not check the value, so a stored 7 becomes an IPConnection_e
                // outside the four named values.
                Connessione = (IPConnection_e)BitConverter.ToUInt32(Data, 4);

                // The slices were made to exactly 116, 20 and 116 bytes, so the length checks in
                // the sections pass.
                ConfigWiFi.Deserialize(WifiCfg);
                ConfigEth.Deserialize(EthCfg);
                ConfigAP.Deserialize(WifiAP_Cfg);

                Ok = true;
            }

            return Ok;
        }

        /// <summary>
        /// Metodo di inizializzazione dei campi della classe.
        /// </summary>
        public void Initialize()
        {
            Versione = 0;
            // By default Wi-Fi is the active connection.
            Connessione = IPConnection_e.Wifi;

            // Ethernet uses DHCP, and the static address, mask, gateway and DNS are still filled
            // so they are ready if DHCP is turned off. DNS takes the gateway address.
            ConfigEth.DHCP          = true;
            Array.Copy(DefaultIP,   0, ConfigEth.IP,        0, 4);
            Array.Copy(EmptyMask,   0, ConfigEth.Netmask,   0, 4);
            Array.Copy(DefaultGW,   0, ConfigEth.Gateway,   0, 4);
            Array.Copy(DefaultGW,   0, ConfigEth.DNS,       0, 4);

            // The Wi-Fi client gets the same IP defaults as Ethernet.
            ConfigWiFi.IP.DHCP      = true;
            Array.Copy(DefaultIP,   0, ConfigWiFi.IP.IP,        0, 4);
            Array.Copy(EmptyMask,   0, ConfigWiFi.IP.Netmask,   0, 4);
            Array.Copy(DefaultGW,   0, ConfigWiFi.IP.Gateway,   0, 4);
            Array.Copy(DefaultGW,   0, ConfigWiFi.IP.DNS,       0, 4);

            // An empty SSID and password serialize as zero-filled 32- and 64-byte fields.
            ConfigWiFi.SSID         = "";
            ConfigWiFi.Password     = "";
            
            // The access point uses a static address from DefaultAPIP, with the same mask, gateway
            // and DNS defaults as the other two sections.
            ConfigAP.IP.DHCP        = false;
            Array.Copy(DefaultAPIP, 0, ConfigAP.IP.IP,          0, 4);
            Array.Copy(EmptyMask,   0, ConfigAP.IP.Netmask,     0, 4);
            Array.Copy(DefaultGW,   0, ConfigAP.IP.Gateway,     0, 4);
            Array.Copy(DefaultGW,   0, ConfigAP.IP.DNS,         0, 4);

            ConfigAP.SSID           = "";
            ConfigAP.Password       = "";
        }
    }
}
