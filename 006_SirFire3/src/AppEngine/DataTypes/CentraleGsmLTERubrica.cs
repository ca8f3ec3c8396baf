/*
 * Holds the 16-entry phone book of a GSM/LTE panel and turns it to and from a flat byte image of
 * 26 bytes per contact. The book's Serialize and Deserialize walk the contacts in array order, so
 * contact p always sits at offset p * 26. Each contact writes its own record and, on reading,
 * derives Enable from what it read rather than from any stored byte. Initialize must run before
 * any other member is used; the constructor does this.
 */
using System;
using System.Linq;
using System.Text;

namespace SirFire3.AppEngine.DataTypes
{
    public class CentraleGsmLTERubrica : IComunicatoreIPSerialize
    { 
        public const int Contact_NumberMax = 16;

        // CentraleGsmLTE - CONFIGURAZIONE - 1.1.1 Rubrica Telefonica
        public PhoneContact[] Rubrica { get; set; }

        public class PhoneContact : IComunicatoreIPSerialize
        {
            public enum PrimaryVector_e : byte { GSM, IP };
            public enum SendType_e : byte { Vocal, Sms, IdpIp };
            public enum EventCategory_e : byte { Allarme, Guasto_di_Campo, Guasto_Generale, Inclusione_Esclusione, Generico };

            public int Position { get; set; }

            public bool Enable { get; set; }

            public string TelephoneNumber { get; set; }
            public byte[] IpAddress { get; set; }
            public UInt16 Port { get; set; }
            public SendType TipoInvio { get; set; }
            public UInt16 EventMask { get; set; }
            public PrimaryVector VettorePrimario { get; set; }
            /// <summary>
            /// Creates a contact for slot p with empty number, zero IP and port, vocal sending and
            /// GSM as primary vector.
            /// </summary>
            public PhoneContact(int p) : base()
            {
                TipoInvio = new SendType();
                VettorePrimario = new PrimaryVector();


                Position = p; // Position is 1..16

                Enable = false;
                TelephoneNumber = "";
                IpAddress = new byte[4];
                Port = 0;
                TipoInvio.Value = SendType_e.Vocal;// Send in vocal default
                EventMask = 0;
                VettorePrimario.Value = PrimaryVector_e.GSM;
            }
            /// <summary>
            /// Record layout: bytes 0-15 number, 16-19 IP, 20-21 port, 22 send type, 23-24 event
            /// mask, 25 primary vector; the two 16-bit values use BitConverter's host byte order.
            /// </summary>
            public byte[] Serialize()
            {
                byte[] Data = new byte[26];

                //////////////////////////////////////
                // Telephone number is long 16 byte
                if (TelephoneNumber.Length == 0)
                {
                    // Set to 16 byte 0xFF
                    byte[] bytearray = Enumerable.Repeat<byte>(0xFF, Contact_NumberMax).ToArray<byte>();
                    Array.Copy(bytearray, 0, Data, 0, Contact_NumberMax);
                }
                else
                {
                    // Set to 16 byte 0xFF
                    byte[] bytearray = Enumerable.Repeat<byte>(0xFF, Contact_NumberMax).ToArray<byte>();
                    // The converted number must fit in 16 bytes, or Array.Copy throws; shorter
                    // results leave the remaining bytes at 0xFF.
                    byte[] TelephoneNumberInBCD = TelephoneNumber.ConvertToBinaryCodedDecimal(false);
                    Array.Copy(TelephoneNumberInBCD, 0, bytearray, 0, TelephoneNumberInBCD.Length);
                    Array.Copy(bytearray, 0, Data, 0, Contact_NumberMax);
                }
                //////////////////////////////////////
                Array.Copy(IpAddress, 0, Data, Contact_NumberMax, 4);
                // Copy the UINT16
                Array.Copy(BitConverter.GetBytes(Port), 0, Data, Contact_NumberMax + 4, 2);
                Data[Contact_NumberMax + 4 + 2] = (byte)TipoInvio.Value;
                Array.Copy(BitConverter.GetBytes(EventMask), 0, Data, Contact_NumberMax + 4 + 2 + 1, 2);
                Data[Contact_NumberMax + 4 + 2 + 1
                    + 2] = (byte)VettorePrimario.Value;

                return Data;
            }
            /// <summary>
            /// Returns false and changes nothing unless Data is exactly 26 bytes.
            /// </summary>
            public bool Deserialize(byte[] Data)
            {
                bool isOk = false;
                // Do we have the right amount of data
                if (Data != null && Data.Length == 26)
                {
                    // A first byte of 0xFF is read as an empty number, matching how Serialize
                    // writes one.
                    if (Data[0] != 0xFF)
                    {
                        byte[] TelephoneNumberInBCD = new byte[Contact_NumberMax];
                        Array.Copy(Data, 0, TelephoneNumberInBCD, 0, Contact_NumberMax);
                        TelephoneNumber = TelephoneNumberInBCD.ConvertFromBinaryCodedDecimal(false);
                    }
                    else
                    {
                        TelephoneNumber = "";
                    }
                    //////////////////////////////////////
                    Array.Copy(Data, Contact_NumberMax, IpAddress, 0, 4);
                    Port = BitConverter.ToUInt16(Data, Contact_NumberMax + 4); ;
                    // The byte is cast directly, so a value with no enum name is kept as that
                    // number.
                    TipoInvio.Value = (SendType_e)Data[Contact_NumberMax + 4 + 2];
                    EventMask = BitConverter.ToUInt16(Data, Contact_NumberMax + 4 + 2 + 1); ;
                    VettorePrimario.Value = (PrimaryVector_e)Data[Contact_NumberMax + 4 + 2 + 1 + 2];

                    isOk = true;
                    //////////////////////////////////////
                    Enable = IsValidContact();
                }
                return isOk;
            }

            /// <summary>
            /// Disabled contacts show "Disable"; others show the send type and either the number
            /// or, for IP sending, the address text.
            /// </summary>
            public string GetLabel()
            {
                string label = "Disable";
                if (Enable == true)
                {
                    if (TipoInvio.Value == SendType_e.Vocal)
                    {
                        label = SendType_e.Vocal.ToString() + " - " + TelephoneNumber;
                    }
                    else if (TipoInvio.Value == SendType_e.Sms)
                    {
                        label = SendType_e.Sms.ToString() + " - " + TelephoneNumber;
                    }
                    else
                    {
                        label = SendType_e.IdpIp.ToString() + " - " + IpAddress.GetIP(true);
                    }
                }
                return label;
            }

            public bool IsVocal()
            {
                bool isVocal = false;

                if (Enable == true)
                {
                    if (TipoInvio.Value == SendType_e.Vocal)
                    {
                        isVocal = true;
                    }
                }
                return isVocal;
            }
            /// <summary>
            /// Vocal and SMS contacts need a non-empty number; every other send type counts as IP
            /// and depends on IpAddress.IPValid.
            /// </summary>
            private bool IsValidContact()
            {
                bool isValid = false;

                // 0 - Vocal - 1 - SMS - 2 - IP 

                //////////////////////////////////////
                if (TipoInvio.Value == SendType_e.Vocal || TipoInvio.Value == SendType_e.Sms)
                {
                    if (TelephoneNumber.Length > 0)
                        isValid = true;
                }
                else
                {
                    if (IpAddress.IPValid())
                        isValid = true;

                }
                return isValid;
            }
        }

        public CentraleGsmLTERubrica() : base()
        {
            Initialize();
        }
        /// <summary>
        /// Produces 16 * 26 = 416 bytes; contact p fills bytes p * 26 to p * 26 + 25.
        /// </summary>
        public byte[] Serialize()
        {
            // CentraleGsmLTE - CONFIGURAZIONE - 1.1.1 Rubrica Telefonica
            byte[] Data = new byte[Contact_NumberMax * 26];

            for (int p = 0; p < Contact_NumberMax; p++)
            {
                Array.Copy(Rubrica[p].Serialize(), 0, Data, p * 26, 26);
            }
            return Data;
        }

        /// <summary>
        /// index is zero-based like Rubrica, not the contact's Position.
        /// </summary>
        public byte[] Serialize(int index)
        {
            // CentraleGsmLTE - CONFIGURAZIONE - 1.1.1 Rubrica Telefonica
            byte[] Data = new byte[1 * 26];

            Array.Copy(Rubrica[index].Serialize(), 0, Data, 0, 26);

            return Data;
        }
        /// <summary>
        /// Returns false and leaves every contact unchanged when Data is null or not 416 bytes
        /// long. Each 26-byte slice then always decodes, so a correct length yields true.
        /// </summary>
        public bool Deserialize(byte[] Data)
        {
            bool isOk = false;
            // Do we have the right amount of data
            if (Data != null && Data.Length == Contact_NumberMax * 26)
            {
                for (int p = 0; p < Contact_NumberMax; p++)
                {
                    byte[] PhoneData = new byte[26];
                    Array.Copy(Data, p * 26, PhoneData, 0, 26);
                    isOk |= Rubrica[p].Deserialize(PhoneData);
                }
            }

            return isOk;
        }

        /// <summary>
        /// Replaces the array with fresh default contacts, so references to the old contacts no
        /// longer affect the book.
        /// </summary>
        public void Initialize()
        {
            Rubrica = new PhoneContact[Contact_NumberMax];
            for (int p = 0; p < Contact_NumberMax; p++)
            {
                Rubrica[p] = new PhoneContact(p + 1);
            }
        }

        /// <summary>
        /// Restores the constructor's defaults for slot p (zero-based) but keeps its Position and
        /// writes zeros into the existing IP array instead of replacing it.
        /// </summary>
        public void ResetContact(int p)
        {
            Rubrica[p].Enable = false;
            Rubrica[p].TelephoneNumber = "";
            Rubrica[p].Port = 0;
            Rubrica[p].IpAddress[0] = 0;
            Rubrica[p].IpAddress[1] = 0;
            Rubrica[p].IpAddress[2] = 0;
            Rubrica[p].IpAddress[3] = 0;
            Rubrica[p].TipoInvio.Value = PhoneContact.SendType_e.Vocal;// Send in vocal default
            Rubrica[p].EventMask = 0;
            Rubrica[p].VettorePrimario.Value = PhoneContact.PrimaryVector_e.GSM;
        }

    }
}
