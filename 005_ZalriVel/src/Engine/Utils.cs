/*
 * Static helpers for bit handling, byte order and text conversion of network settings. The
 * byte-to-text converters GetNetmask, GetIP and GetMAC return null for a null or wrong-length
 * array. The text-to-byte overloads return null unless the regex check passes, so failures come
 * back as null rather than as exceptions, except for null input.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using SirFire3;
namespace ZalriVel.Engine{
    internal static class Utils{
        public const byte BIT0 = 0x01;
        public const byte BIT1 = 0x02;
        public const byte BIT2 = 0x04;
        public const byte BIT3 = 0x08;
        public const byte BIT4 = 0x10;
        public const byte BIT5 = 0x20;
        public const byte BIT6 = 0x40;
        public const byte BIT7 = 0x80;
        /// <summary>
        /// Bit 0 is the lowest: IsBitSet(0x05, 2) is true and IsBitSet(0x05, 1) is false.
        /// </summary>
        public static bool IsBitSet(byte b, int pos){
            return ((b & (1 << pos)) != 0);
        }
        /// <summary>
        /// Argument B0 becomes bit 0 and B7 becomes bit 7, so GetByte(true, false, true) gives
        /// 0x05.
        /// </summary>
        public static byte GetByte(bool B0, bool B1 = false, bool B2 = false, bool B3 = false, bool B4 = false, bool B5 = false, bool B6 = false, bool B7 = false){
            byte bit0 = Convert.ToByte(B0);
            byte bit1 = Convert.ToByte(B1);
            byte bit2 = Convert.ToByte(B2);
            byte bit3 = Convert.ToByte(B3);
            byte bit4 = Convert.ToByte(B4);
            byte bit5 = Convert.ToByte(B5);
            byte bit6 = Convert.ToByte(B6);
            byte bit7 = Convert.ToByte(B7);
            byte result = (byte)(bit0 | bit1 << 1 | bit2 << 2 | bit3 << 3 | bit4 << 4 | bit5 << 5 | bit6 << 6 | bit7 << 7);
            return result;
        }

        /// <summary>
        /// Low byte first: 0x1234 gives {0x34, 0x12}, and LittleEndianToShort(0x34, 0x12) turns it
        /// back into 0x1234.
        /// </summary>
        public static byte[] ShortToLittleEndian(ushort v){
            return new byte[] { (byte)(v & 0x00FF), (byte)((v & 0xFF00) >> 8) };
        }
        public static ushort LittleEndianToShort(byte LSB, byte MSB){
            ushort result = (ushort)((MSB << 8) | LSB);
            return result;
        }

        /// <summary>
        /// Decodes as ASCII and removes every NUL character, not only trailing ones, so A, B, NUL,
        /// C gives "ABC"; a null array throws.
        /// </summary>
        public static string GetString(byte[] ba){
            byte[] tempBa = new byte[ba.Length];
            Array.Copy(ba, tempBa, tempBa.Length);
            return System.Text.Encoding.ASCII.GetString(tempBa).Replace("\0", string.Empty);
        }

        public static string GetNetmask(byte[] nm){
            string ris = null;
            if (nm != null){
                if (nm.Length == 4){
                    ris = nm[0] + "." + nm[1] + "." + nm[2] + "." + nm[3];
                }
            }
            return ris;
        }

        /// <summary>
        /// With EmptyEnabled false, the result is null if any of the first three octets is 0; the
        /// fourth is not checked, so a value ending in 0 still converts.
        /// </summary>
        public static string GetIP(byte[] ip,bool EmptyEnabled = true){
            string ris = null;
            if(ip != null)
                if(ip.Length == 4) 
                    if (EmptyEnabled || (ip[0] != 0 && ip[1] != 0 && ip[2] != 0))
                        ris = ip[0] + "." + ip[1] + "." + ip[2] + "." + ip[3];
            return ris;
        }

        /// <summary>
        /// Returns null when the text fails IPValid; a null string throws from Regex.IsMatch
        /// instead of returning null.
        /// </summary>
        public static byte[] GetIP(string ip){
            byte[] ris = null;
            if (IPValid(ip)){
                try{
                    string[] token = ip.Split('.');
                    ris = new byte[4];
                    ris[0] = Convert.ToByte(token[0]);
                    ris[1] = Convert.ToByte(token[1]);
                    ris[2] = Convert.ToByte(token[2]);
                    ris[3] = Convert.ToByte(token[3]);
                }catch{
                }
            }
            return ris;
        }

        public static bool IPValid(string ip){
            // Each of the four octets must be 0 to 255, written without leading zeros, so an octet
            // of "001" or "256" fails.
            return Regex.IsMatch(ip, @"^(([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])\.){3}([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])$");
        }

        public static bool MACValid(string mac){
            return Regex.IsMatch(mac, "^([0-9A-Fa-f]{2}[:-]){5}([0-9A-Fa-f]{2})$");
        }

        /// <summary>
        /// The output is upper-case hex pairs joined by '-'; with EmptyEnabled false, any zero byte
        /// gives null.
        /// </summary>
        public static string GetMAC(byte[] mac, bool EmptyEnabled = true){
            string ris = null;
            if (mac != null){
                if (mac.Length == 6){
                    if (EmptyEnabled || (mac[0] != 0 && mac[1] != 0 && mac[2] != 0 && mac[3] != 0 && mac[4] != 0 && mac[5] != 0)){
                        ris = mac[0].ToString("X2") + "-" + mac[1].ToString("X2") + "-" + mac[2].ToString("X2") + "-" + mac[3].ToString("X2") + "-" + mac[4].ToString("X2") + "-" + mac[5].ToString("X2");
                    }
                }
            }
            return ris;
        }

        /// <summary>
        /// MACValid accepts ':' or '-' separators, and both are split on here.
        /// </summary>
        public static byte[] GetMAC(string mac){
            byte[] ris = null;
            if (MACValid(mac)){
                try{
                    // MACValid checks each separator on its own, so text mixing ':' and '-' also
                    // passes and still splits into six tokens.
                    string[] token = mac.Split('-', ':');
                    ris = new byte[6];
                    ris[0] = byte.Parse(token[0], System.Globalization.NumberStyles.HexNumber);
                    ris[1] = byte.Parse(token[1], System.Globalization.NumberStyles.HexNumber);
                    ris[2] = byte.Parse(token[2], System.Globalization.NumberStyles.HexNumber);
                    ris[3] = byte.Parse(token[3], System.Globalization.NumberStyles.HexNumber);
                    ris[4] = byte.Parse(token[4], System.Globalization.NumberStyles.HexNumber);
                    ris[5] = byte.Parse(token[5], System.Globalization.NumberStyles.HexNumber);
                }catch{
                }
            }
            return ris;
        }

        /// <summary>
        /// Turns null into an empty string and returns any other string unchanged.
        /// </summary>
        public static string CopyStringSafe(string _in){
            if (_in != null)
                return _in;
            return "";
        }
        /// <summary>
        /// Replaces each '/' and ':' with '-', so "12:30" becomes "12-30"; a null argument throws.
        /// </summary>
        public static string FormatData(string data)
        {
            return data.Replace('/', '-').Replace(':', '-');
            
        }
    }
}
