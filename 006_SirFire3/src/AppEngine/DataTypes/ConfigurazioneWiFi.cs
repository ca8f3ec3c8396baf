using System;
using System.Text;

namespace SirFire3.AppEngine.DataTypes
{
    /// <summary>
    /// Parametri di configurazione relativi alla connessione WiFi.
    /// </summary>
    public class ConfigurazioneWiFi : IComunicatoreIPSerialize
    {
        /// <summary>
        /// Parametri di configurazione IP.
        /// </summary>
        public ConfigurazioneIP IP { get; set; }

        /// <summary>
        /// SSID.
        /// </summary>
        public String SSID { get; set; }

        /// <summary>
        /// Password.
        /// </summary>
        public String Password { get; set; }

        /// <summary>
        /// Filtro su eventi disabilitato.
        /// </summary>
        public Boolean EventFilterDisable { get; set; }

        /// <summary>
        /// Rete cellulare disabilitata.
        /// </summary>
        public Boolean MobileDisable { get; set; }


        /// <summary>
        /// Costruttore.
        /// </summary>
        public ConfigurazioneWiFi()
        {
            // IP is created here, but SSID and Password stay null until they are set; Serialize
            // sends a null one as empty.
            IP = new ConfigurazioneIP();
            
            EventFilterDisable = false;
            MobileDisable = false;
        }

        /// <summary>
        /// Serializza la classe.
        /// </summary>
        /// <returns>Array di byte rappresentativo della classe.</returns>
        public byte[] Serialize()
        {
            // Bit 0 is EventFilterDisable and bit 1 is MobileDisable; they are stored in the IP
            // flags byte.
            Byte b = Utils.GetByte(EventFilterDisable, MobileDisable, false, false, false, false, false, false);               
            // Overwrites any Flags value set earlier, so the two booleans are the only source of
            // truth.
            IP.Flags = b;

            // 116 bytes: IP block 0 to 19, SSID 20 to 51, password 52 to 115.
            Byte[] Data = new Byte[20 + 32 + 64];                
            // Characters outside ASCII become '?'.
            Byte[] SsidBatch = Encoding.ASCII.GetBytes(SSID ?? String.Empty);
            Byte[] PasswordBatch = Encoding.ASCII.GetBytes(Password ?? String.Empty);

            // Resize pads with zero bytes and silently cuts longer values, e.g. a 40-character
            // SSID keeps 32 bytes.
            Array.Resize(ref SsidBatch, 32);
            Array.Resize(ref PasswordBatch, 64);

            Array.Copy(IP.Serialize(), Data, 20);
            Array.Copy(SsidBatch, 0, Data, 20, 32);
            Array.Copy(PasswordBatch, 0, Data, 20 + 32, 64);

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

            // Only the full 116-byte block is accepted.
            if (Data != null && Data.Length == 20 + 32 + 64)
            {
                Byte[] IPCfg = new Byte[20];
                Array.Copy(Data, IPCfg, 20);
                IP.Deserialize(IPCfg);
                // Trailing zero padding stays in the string as NUL characters; it is not trimmed.
                SSID        = Encoding.ASCII.GetString(Data, 20, 32);
                Password    = Encoding.ASCII.GetString(Data, 20 + 32, 64);
                
                // The two booleans are read from the flags after the IP block is loaded.
                EventFilterDisable  = Utils.IsBitSet(IP.Flags, 0);
                MobileDisable       = Utils.IsBitSet(IP.Flags, 1);

                Ok = true;
            }

            return Ok;
        }
    }
}
