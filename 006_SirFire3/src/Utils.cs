/*
 * Static helpers that turn device data to and from text: bit packing, little-endian 16-bit words,
 * ASCII and a one-byte Cyrillic mapping, dotted IP and mask strings, six-group decimal MAC
 * strings, packed BCD digits and a 16-bit frame check sequence. The string-to-bytes parsers first
 * validate with a regular expression. On invalid text they parse a fixed default from the Reset
 * methods, so they return a filled array rather than null. The byte formatters check the array
 * length and return either null or a default string.
 */
using System;
using static System.Net.Mime.MediaTypeNames;
using System.Text;
using System.Text.RegularExpressions;

namespace SirFire3
{
    static class Utils
    {
        //###########################################################
       
        public static bool IsBitSet(byte b, int pos)
        {
            // The shift is done on int, so pos 0 to 7 tests one bit of b and pos 8 to 31 always
            // gives false; b=0x05, pos=2 gives true.
            return (b & (1 << pos)) != 0;
        }
        
        public const byte BIT0 = (1 << 0);
        public const byte BIT1 = (1 << 1);
        public const byte BIT2 = (1 << 2);
        public const byte BIT3 = (1 << 3);
        public const byte BIT4 = (1 << 4);
        public const byte BIT5 = (1 << 5);
        public const byte BIT6 = (1 << 6);
        public const byte BIT7 = (1 << 7);

        public static Byte GetByte(Boolean B0, Boolean B1 = false, Boolean B2 = false, Boolean B3 = false, Boolean B4 = false, Boolean B5 = false, Boolean B6 = false, Boolean B7 = false)
        {
            Byte val = 0x00;

            Byte b0 = Convert.ToByte(B0);
            Byte b1 = Convert.ToByte(B1);
            Byte b2 = Convert.ToByte(B2);
            Byte b3 = Convert.ToByte(B3);
            Byte b4 = Convert.ToByte(B4);
            Byte b5 = Convert.ToByte(B5);
            Byte b6 = Convert.ToByte(B6);
            Byte b7 = Convert.ToByte(B7);

            // B0 lands in bit 0 and B7 in bit 7, so GetByte(true, false, true) gives 0x05.
            val = (byte)(b0 | (b1 << 1) | (b2 << 2) | (b3 << 3) | (b4 << 4) | (b5 << 5) | (b6 << 6) | (b7 << 7));

            return val;
        }
 
        //#################################################################
        public static byte[] ShortToLittleEndian(UInt16 v)
        {
            byte[] ret = new byte[2];

            // Low byte first: 0x1234 becomes {0x34, 0x12}, which LittleEndianToShort(0x34, 0x12)
            // turns back into 0x1234.
            ret[0] = (byte)(v & 0x00FF);
            ret[1] = (byte)((v & 0xFF00) >> 8);

            return ret;
        }

        //#################################################################
        // Converte da LitteleEndian a UInt16
        public static UInt16 LittleEndianToShort(byte LSB, byte MSB)
        {

            UInt16 val = 0;

            val = (UInt16)(MSB << 8 | LSB);

            return val;
        }

        //#################################################################
        public static string GetString(byte[] ba)
        {
            byte[] bac = new byte[ba.Length];
            Array.Copy(ba, bac, bac.Length);
            // ASCII decoding turns bytes above 127 into '?', and every NUL is removed, not only
            // trailing ones; a null array throws.
            return Encoding.ASCII.GetString(bac).Replace("\0", string.Empty);
        }

        //#################################################################
        public static string GetHex(byte[] ba)
        {            
            string str = "";
            byte[] bac = new byte[ba.Length];
            Array.Copy(ba, bac, bac.Length);
            for (int i = 0; i < bac.Length; i++)
            {
                // Format X adds no zero padding and each byte gets a trailing space: {0x0A, 0xFF}
                // gives "A FF ".
                str = str + bac[i].ToString("X") + " ";
            }
            return str;
        }
        //#################################################################
        public static Byte[] ToByte(String s)
        {
            // One extra byte holds the 0 terminator, so the result is always s.Length + 1 bytes
            // long.
            Byte[] rtn = new Byte[s.Length+1];
            rtn[s.Length] = 0;                  // Termina con 0

            int j = 0;
            foreach (char ch in s)
            {
                if (ch <= 127) 
                {
                    rtn[j] = (Byte)ch; 
                }
                else
                 {
                    // Cyrillic U+0410 to U+043F map to 128 to 175 and U+0440 to U+044F map to 224
                    // to 239; any other non-ASCII char becomes '_'. Example: U+0411 gives 129.
                    if (ch >= 0x0410 & ch <= 0x043F)
                    {
                        rtn[j] = (Byte)(ch -0x0410 + 128);
                    }
                    else if (ch >= 0x0440 & ch <= 0x044F)       // L'unica fa eccezione
                    {
                        rtn[j] = (Byte)(ch - 0x0440 + 224);
                    }
                    else
                    {
                        rtn[j] = (Byte)'_';
                    }
                }
                j++;
            }
            return rtn;
        }

        //#################################################################
        public static String ToString(Byte[] s)
        {
            String szRet = "";
            
            foreach (Byte ch in s)
            {
                if (ch <= 127)
                {
                    szRet += (char)ch;
                }
                else
                {
                    // Bytes 128 to 176 map to U+0410 onward, 224 to 239 map back to U+0440 to
                    // U+044F, and the rest stay as chars with the same code. Example: 129 gives
                    // U+0411.
                    if (ch <= 0xB0)
                    {
                        int tmp = ch + 0x0410 - 0x80;
                        szRet += (char)tmp;
                    }
                    else if (ch >= 0xE0 & ch <= 0xEF)
                    {
                        
                        int tmp = ch + 0x0440 - 0xE0;
                        szRet += (char)tmp;
                        
                    }
                    else
                    {
                        szRet += (char)ch;
                    }
                }
                // Runs after each byte, so every NUL in the input is dropped wherever it sits.
                szRet = szRet.Replace("\0", string.Empty);                
            }            
            return szRet;
        }

        //#################################################################
        public static string GetNetmask(byte[] nm)
        {
            string rtn = null;
            if (nm != null && nm.Length == 4)
            {
                // Returns null unless there are exactly four bytes; no default string is
                // substituted here, unlike GetMask.
                rtn = nm[0] + "." + nm[1] + "." + nm[2] + "." + nm[3];
            }
            return rtn;
        }

        //#################################################################
        public static string GetIP(this byte[] ip, bool EmptyEnabled = true)
        {
            string rtn = null;

            if (ip != null && ip.Length == 4)
            {
                if (EmptyEnabled || ip[0] != 0 && ip[1] != 0 && ip[2] != 0)
                {
                    rtn = ip[0] + "." + ip[1] + "." + ip[2] + "." + ip[3];
                }
            }
            else
            {
                rtn = ResetIP();
            }
            return rtn;
        }

        //#################################################################
        public static string GetMask(byte[] ip, bool EmptyEnabled = true)
        {
            string rtn = null;

            if (ip != null && ip.Length == 4)
            {
                if (EmptyEnabled || ip[0] != 0 && ip[1] != 0 && ip[2] != 0)
                {
                    rtn = ip[0] + "." + ip[1] + "." + ip[2] + "." + ip[3];
                }
            }
            else
            {
                rtn = ResetMask();
            }
            return rtn;
        }

        //#################################################################


        public static byte[] GetIP(string ip, bool isIP = true)
        {
            byte[] rip = null;
            // Regex.IsMatch throws on a null string, and that call sits outside the try. Leading
            // zeros pass the pattern and parse as decimal, so "010" gives 10.
            if (IPValid(ip))
            {
                try
                {
                    string[] ss = ip.Split('.');
                    rip = new byte[4];

                    rip[0] = Convert.ToByte(ss[0]);
                    rip[1] = Convert.ToByte(ss[1]);
                    rip[2] = Convert.ToByte(ss[2]);
                    rip[3] = Convert.ToByte(ss[3]);

                }
                catch
                { }
            }
            else
            {
                try
                {
                    // Invalid text is replaced by the IP or mask default, chosen by isIP, and
                    // parsed the same way, so any non-null input yields four bytes.
                    string ipstring = isIP ? ResetIP() : ResetMask();
                    string[] ss = ipstring.Split('.');
                    rip = new byte[4];

                    rip[0] = Convert.ToByte(ss[0]);
                    rip[1] = Convert.ToByte(ss[1]);
                    rip[2] = Convert.ToByte(ss[2]);
                    rip[3] = Convert.ToByte(ss[3]);
                }
                catch
                { }
            }
            return rip;
        }

        //#################################################################
        public static bool MACValid(string mac)
        {
            bool rtn = false;

            // Six groups of exactly three decimal digits, 000 to 255, joined by '-', the same
            // layout GetMAC(byte[]) writes with D3; letters never match.
            if (Regex.IsMatch(mac, "^((25[0-5]|2[0-4][0-9]|[01][0-9]{2})[-]){5}(25[0-5]|2[0-4][0-9]|[01][0-9]{2})$"))
            {
                rtn = true;
            }
            return rtn;
        }

        //#################################################################
        public static bool IPValid(string ip)
        {
            bool rtn = false;

            if (Regex.IsMatch(ip, "^((25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.){3}(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)$"))
            {
                rtn = true;
            }
            return rtn;
        }

        //#################################################################
        public static bool IPValid(this byte[] ip)
        {
            bool rtn = false;

            // Only the first and last bytes are tested, and the array needs at least four elements
            // or indexing throws.
            if (ip[0] != 0 && ip[3] != 0)
            {
                rtn = true;
            }
            return rtn;
        }

        //#################################################################
        public static string GetMAC(byte[] mac, bool EmptyEnabled = true)
        {
            string rtn = null;

            if (mac != null && mac.Length == 6)
            {
                
                // A wrong size gives null, and with EmptyEnabled false so does a zero in any of
                // the six bytes. Each byte prints as three digits, so 26 becomes "026".
                if (EmptyEnabled || 
                    (mac[0] != 0 && mac[1] != 0 && mac[2] != 0 && mac[3] != 0 && mac[4] != 0 && mac[5] != 0)
                    )
                {
                    rtn = mac[0].ToString("D3") + "-" + mac[1].ToString("D3") + "-" + mac[2].ToString("D3") + "-" + mac[3].ToString("D3") + "-" + mac[4].ToString("D3") + "-" + mac[5].ToString("D3");
                }
            }
            return rtn;
        }

        //#################################################################
        public static byte[] GetMAC(string mac)
        {
            byte[] rmac = null;
            if (MACValid(mac))
            {
                try
                {
                    string[] ss = mac.Split('-');
                    rmac = new byte[6];

                    rmac[0] = Convert.ToByte(ss[0]);
                    rmac[1] = Convert.ToByte(ss[1]);
                    rmac[2] = Convert.ToByte(ss[2]);
                    rmac[3] = Convert.ToByte(ss[3]);
                    rmac[4] = Convert.ToByte(ss[4]);
                    rmac[5] = Convert.ToByte(ss[5]);
                }
                catch 
                { }
            }
            else
            {
                try
                {
                    // Invalid text falls back to six zero bytes parsed from the ResetMAC string.
                    string macstring = ResetMAC();
                    string[] ss = macstring.Split('-');
                    rmac = new byte[6];

                    rmac[0] = Convert.ToByte(ss[0]);
                    rmac[1] = Convert.ToByte(ss[1]);
                    rmac[2] = Convert.ToByte(ss[2]);
                    rmac[3] = Convert.ToByte(ss[3]);
                    rmac[4] = Convert.ToByte(ss[4]);
                    rmac[5] = Convert.ToByte(ss[5]);
                }
                catch 
                { }
            }

            return rmac;
        }

        //#################################################################
        public static string ResetIP()
        {
            return "0.0.0.0";
        }

        //#################################################################
        public static string ResetMask()
        {
            return "255.255.255.0";
        }

        //#################################################################
        public static string ResetDNS()
        {
            return "1.1.1.1";
        }

        //#################################################################
        public static string ResetMAC()
        {
            return "000-000-000-000-000-000";
        }

        //#################################################################
        public static string ConvertFromBinaryCodedDecimal(this byte[] bytes, bool isLittleEndian = true)
        {
            // Each byte holds two digits, high nibble first. Little-endian reads the bytes from
            // last to first, so {0x34, 0x12} gives "1234". Reading stops at the first nibble above
            // 9, such as 0xF padding. A null array throws.
            StringBuilder sb = new StringBuilder(bytes.Length * 2);
            if (isLittleEndian)
            {
                for (Int32 i = bytes.Length - 1; i >= 0; i--)
                {
                    byte b = bytes[i];
                    int digit1 = (byte)(b >> 4); //left nibble, from bits 4-7
                    int digit2 = (byte)(b & 0x0F); //right nibble, from bits 0-3
                    if (digit1 < 10)
                    {
                        sb.Append(string.Format("{0}", digit1));
                        if (digit2 < 10) sb.Append(string.Format("{0}", digit2));
                        else break;
                    }
                    else break;
                }
            }
            else
            {
                // Big-endian reads from the first byte: {0x12, 0x3F} gives "123".
                for (Int32 i = 0; i < bytes.Length; i++)
                {
                    byte b = bytes[i];
                    int digit1 = (byte)(b >> 4); //left nibble, from bits 4-7
                    int digit2 = (byte)(b & 0x0F); //right nibble, from bits 0-3
                    if (digit1 < 10)
                    {
                        sb.Append(string.Format("{0}", digit1));
                        if (digit2 < 10) sb.Append(string.Format("{0}", digit2));
                        else break;
                    }
                    else break;
                }
            }
            return sb.ToString();
        }

        //#################################################################
        public static byte[] ConvertToBinaryCodedDecimal(this string bcdString, bool isLittleEndian = true)
        {
            bool ok = true;
            ok = ok && !string.IsNullOrEmpty(bcdString);
            byte[] bcdbytes;

            if (ok)
            {
                char[] bcdArray = bcdString.ToCharArray();
                // Two digits per byte, rounding up, so five digits need three bytes.
                int stdArrayLen = (bcdArray.Length / 2);
                if (bcdArray.Length % 2 == 1) stdArrayLen++;
                bcdbytes = new byte[stdArrayLen];
                if (isLittleEndian)
                {
                    // Little-endian packs from the rightmost digit: that digit goes in the low
                    // nibble and the digit to its left in the high nibble. For example, "1234"
                    // gives {0x34, 0x12}, which ConvertFromBinaryCodedDecimal reads back as
                    // "1234".
                    int j = bcdArray.Length - 1;
                    for (int i = 0; i < (stdArrayLen); i++)
                    {
                        // Every char must be a decimal digit, or byte.Parse throws a
                        // FormatException that is not caught here.
                        byte num1 = byte.Parse(bcdArray[j].ToString());
                        // 0xF fills the nibble left without a digit when the digit count is odd.
                        byte num0 = 0xF;
                        j--;
                        if (j >= 0) num0 = byte.Parse(bcdArray[j].ToString());
                        j--;
                        bcdbytes[i] = (byte)((byte)(num0 << 4) | num1);
                    }
                }
                else
                {
                    int j = 0;          // Parte da sinistra
                    // Big-endian puts the first digit of each pair in the high nibble: "123" gives
                    // {0x12, 0x3F}.
                    for (int i = 0; i < (stdArrayLen); i++)
                    {
                        byte num1 = byte.Parse(bcdArray[j].ToString());
                        byte num0 = 0xF;
                        j++;
                        if (j < bcdArray.Length) num0 = byte.Parse(bcdArray[j].ToString());
                        j++;
                        bcdbytes[i] = (byte)((byte)(num1 << 4) | num0);
                    }
                }
            }
            else
            {
                // A null or empty string gives two 0xFF bytes, which ConvertFromBinaryCodedDecimal
                // reads as an empty string.
                bcdbytes = new byte[2];
                bcdbytes[0] = 0xFF; bcdbytes[1] = 0xFF;
            }
            return bcdbytes;
        }

        //#################################################################
        public static UInt16 GetFCS(byte[] Data)
        {
            // Reflected CRC-16: the register starts at 0xFFFF and each byte is XORed into its low
            // end. Eight right shifts follow, and each applies polynomial 0x8408, which is 0x1021
            // bit-reversed, whenever the bit shifted out is 1. No final inversion is applied.
            UInt16 fcs = 0xFFFF;
            UInt16 i = 0;            
            
            // A null or empty array leaves the initial 0xFFFF as the result.
            if (Data != null)
            {
                int len = Data.Length;
                while (len != 0)
                {
                    fcs ^= Data[i];

                    unchecked { ++i; }
                    Byte b = 8;
                    while (b != 0)
                    {
                        if ((fcs & 0x0001) == 1)
                        {
                            fcs = (UInt16)(fcs >> 1);
                            fcs ^= (UInt16)(0x8408);
                        }
                        else fcs = (UInt16)(fcs >> 1);
                        unchecked { --b; }
                    }
                    unchecked { --len; }
                }
            }
            return fcs;
        }        
    }
}
