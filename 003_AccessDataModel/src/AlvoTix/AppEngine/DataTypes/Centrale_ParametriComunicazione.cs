/*
 * Holds the panel's network and serial settings: hostname, DHCP flag, port, IPv4 addresses as
 * four-byte arrays, a six-byte MAC and a UART speed byte. The constructor allocates every array
 * zero-filled and sets an empty hostname, which leaves DHCP false and Port 0.
 */
namespace AlvoTix.AppEngine.DataTypes
{
    public class Centrale_ParametriComunicazione
    {
        public enum uart2_speed : byte
        {
            Bps_9600 = 0,
            Bps_57600
        }

        public string Hostname { get; set; }
        public bool DHCP { get; set; }
        public byte[] IP { get; set; }
        public int Port { get; set; }
        public byte[] Subnet { get; set; }
        public byte[] Gateway { get; set; }
        public byte[] DNS1 { get; set; }
        public byte[] DNS2 { get; set; }
        public byte[] MAC { get; set; }

        /// <summary>
        /// Stored as a raw byte, so 0 matches uart2_speed.Bps_9600.
        /// </summary>
        public byte UART2_Speed { get; set; }

        public Centrale_ParametriComunicazione()
        {
            IP = new byte[4];
            Subnet = new byte[4];
            Gateway = new byte[4];
            DNS1 = new byte[4];
            DNS2 = new byte[4];
            MAC = new byte[6];
            UART2_Speed = (byte)0;
            Hostname = "";
        }
    }
}
