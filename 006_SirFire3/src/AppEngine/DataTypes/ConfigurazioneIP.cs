using System;

namespace SirFire3.AppEngine.DataTypes
{
    /// <summary>
    /// Parametri di configurazione relativi alla configurazione IP.
    /// </summary>
    public class ConfigurazioneIP : IComunicatoreIPSerialize
    {
        /// <summary>
        /// Flags.
        /// </summary>
        public byte Flags { get; set; }

        /// <summary>
        /// Indica la configurazione IP DHCP o manuale.
        /// </summary>
        public bool DHCP { get; set; }

        /// <summary>
        /// Indirizzo IP.
        /// </summary>
        public byte[] IP { get; set; }

        /// <summary>
        /// Indirizzo IP Gateway.
        /// </summary>
        public byte[] Gateway { get; set; }

        /// <summary>
        /// Indirizzo IP Netmask.
        /// </summary>
        public byte[] Netmask { get; set; }
        
        /// <summary>
        /// Indirizzo IP DNS.
        /// </summary>
        public byte[] DNS { get; set; }
       
        /// <summary>
        /// Costruttore.
        /// </summary>
        public ConfigurazioneIP()
        {
            // Each address is a 4-byte array; Serialize copies exactly 4 bytes from each, so
            // shorter arrays throw.
            Flags       = 0;
            IP          = new byte[4];
            Netmask     = new byte[4];
            Gateway     = new byte[4];
            DNS         = new byte[4];
        }

        /// <summary>
        /// Serializza la classe.
        /// </summary>
        /// <returns>Array di byte rappresentativo della classe.</returns>
        public byte[] Serialize()
        {
            // 20-byte layout: flags at 0, two zero bytes, DHCP at 3, then IP, gateway, netmask and
            // DNS at 4, 8, 12 and 16.
            Byte[] Data = new Byte[20];
            Data[0] = Flags;
            // Bytes 1 and 2 are always written as zero and are not read back.
            Data[1] = Data[2] = 0;
            Data[3] = Convert.ToByte(DHCP);
            Array.Copy(IP, 0, Data, 4, 4);
            Array.Copy(Gateway, 0, Data, 8, 4);
            Array.Copy(Netmask, 0, Data, 12, 4);
            Array.Copy(DNS, 0, Data, 16, 4);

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

            if (Data != null && Data.Length == 20)
            {
                Flags = Data[0];
                // Any nonzero byte reads as true.
                DHCP = Convert.ToBoolean(Data[3]);
                // Copies into the existing arrays, so their references stay the same.
                Array.Copy(Data, 4, IP, 0, 4);
                Array.Copy(Data, 8, Gateway, 0, 4);
                Array.Copy(Data, 12, Netmask, 0, 4);
                Array.Copy(Data, 16, DNS, 0, 4);

                Ok = true;
            }

            return Ok;
        }
    }
}
