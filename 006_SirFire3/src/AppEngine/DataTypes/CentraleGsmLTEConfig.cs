using System;
using System.Linq;
using System.Text;

namespace SirFire3.AppEngine.DataTypes
{
    /// <summary>
    /// Configurazione del modem gsm
    /// </summary>
    public class CentraleGsmLTEConfig : IComunicatoreIPSerialize
    {
        /// <summary>
        /// Versione del firmware
        /// </summary>
        public UInt32 Versione { get; set; }   // 4 byte

        /// <summary>
        /// Tempo di aggancio in minuti
        /// </summary>
        public byte AggancioGSM { get; set; } // 1 byte

        /// <summary>
        /// Tipo della chiamata di test
        /// </summary>
        public TestCallType TipoChiamataTest { get; set; } // 1 byte
        /// <summary>
        /// Abilitazione del test di chiamata
        /// </summary>
        public UInt16 EnableTestCall { get; set; } // 2 byte


        /// <summary>
        /// Ora della chiamata di test
        /// </summary>
        public byte Hour { get; set; } // 1 byte
        /// <summary>
        /// Minuti della chiamata di test
        /// </summary>
        public byte Minutes { get; set; } // 1 byte
        /// <summary>
        /// Intervallo della chiamata test
        /// </summary>
        public byte Interval { get; set; } // 1 byte


        /// <summary>
        /// COdice dell'abbonato SIA.CONTACT ID
        /// </summary>
        public string CodeAbbonato { get; set; } // 16 byte
        /// <summary>
        /// Codice dl ricevitore SIA .Contact ID
        /// </summary>
        public string CodeRicevitore { get; set; } // 6 byte
        /// <summary>
        /// Codice dell'impianto sia e contact ID
        /// </summary>
        public string PrefissoImpianto { get; set; } // 6 byte

        /// <summary>
        /// Tipo di criptaggio
        /// </summary>
        public CryptoDepthType CryptoType { get; set; } //1 byte

        /// <summary>
        /// Chiave utilizzata per il criptaggio
        /// </summary>
        public string CryptoKey { get; set; } //32 byte

        /// <summary>
        /// Utilizzo del timstamp sia
        /// </summary>
        public EnableDisableType Timestamp { get; set; } //1 byte

        /// <summary>
        /// Pin della sim
        /// </summary>
        public string Pin { get; set; } //5 byte
        /// <summary>
        /// Apn del gestore
        /// </summary>
        public string Apn { get; set; } //24 byte
        /// <summary>
        /// Codice diack per ricevere una chiamata su linea fissa
        /// </summary>
        public string AckCode { get; set; } //4 byte

        /// <summary>
        /// Numero di loop su un numero prima di fare il rollover
        /// </summary>
        public byte NumLoop { get; set; } //1 byte

        /// <summary>
        /// Posizione antenna lato sim
        /// </summary>
        public AntennaType Antenna { get; set; }//1 byte


        /// <summary>
        /// Configurazione parametri Rete LTE
        /// </summary>
        public EnableDisableType LTE_Net { get; set; } //1 byte

        /// <summary>
        /// Configurazione flusso dati della LTE
        /// </summary>
        public DataLTEStream LTE_Data { get; set; } //1 byte



        public CentraleGsmLTEConfig()
        {
            Initialize();
        }
        public byte[] Serialize()
        {
            // The frame is 109 bytes. Offsets: 0 version, 4 AggancioGSM, 5 test type, 6
            // EnableTestCall, 8 hour, 9 minutes, 10 interval, 11 subscriber code, 27 receiver
            // code, 33 prefix, 39 crypto type, 40 key, 72 timestamp, 73 PIN, 77 APN, 101 ack code,
            // 105 antenna, 106 NumLoop, 107 LTE net, 108 LTE data.
            byte[] retValue = new byte[109];
            Array.Copy(BitConverter.GetBytes(Versione), 0, retValue, 0, 4);
            retValue[4] = AggancioGSM;
            retValue[5] = (byte)TipoChiamataTest.Value;
            Array.Copy(BitConverter.GetBytes(EnableTestCall), 0, retValue, 6, 2);
            retValue[8] = Hour;
            retValue[9] = Minutes;
            retValue[10] = Interval;

            byte[] codeAbboanto = Encoding.ASCII.GetBytes(CodeAbbonato);
            // Array.Resize pads with zeros or truncates. "12345" becomes 5 ASCII bytes plus 11
            // zeros, and characters outside ASCII are encoded as '?'.
            Array.Resize(ref codeAbboanto, 16);
            Array.Copy(codeAbboanto, 0, retValue, 11, 16);

            byte[] codeRicevitore = Encoding.ASCII.GetBytes(CodeRicevitore);
            Array.Resize(ref codeRicevitore, 6);
            Array.Copy(codeRicevitore, 0, retValue, 27, 6);

            byte[] prefissoImpianto = Encoding.ASCII.GetBytes(PrefissoImpianto);
            Array.Resize(ref prefissoImpianto, 6);
            Array.Copy(prefissoImpianto, 0, retValue, 33, 6);

            retValue[39] = (byte)CryptoType.Value;
            // Unused key bytes stay 0xFF. If the converted key is longer than 32 bytes, Array.Copy
            // throws ArgumentException.
            if (((byte)CryptoType.Value != 0) && (CryptoKey.Length > 0))
            {
                //Converto la stringa in BCD

                byte[] array = Enumerable.Repeat((byte)0xff, 32).ToArray();
                byte[] key = Utils.ConvertToBinaryCodedDecimal(CryptoKey, false);

                Array.Copy(key, 0, array, 0, key.Length);
                Array.Copy(array, 0, retValue, 40, 32);


            }
            else
            {
                // With no encryption or an empty key, all 32 key bytes are 0xFF.
                byte[] array = Enumerable.Repeat((byte)0xff, 32).ToArray();
                Array.Copy(array, 0, retValue, 40, 32);
            }


            retValue[72] = (byte)Timestamp.Value;


            // An empty PIN is sent as four 0xFF bytes, which Deserialize reads back as "no PIN".
            // Pin and AckCode must not be null.
            if (Pin.Length == 0)
            {
                byte[] array = Enumerable.Repeat((byte)0xff, 4).ToArray();
                Array.Copy(array, 0, retValue, 73, 4);
            }
            else
            {
                byte[] array = Enumerable.Repeat((byte)0xff, 4).ToArray();
                byte[] pin = Utils.ConvertToBinaryCodedDecimal(Pin, false);
                Array.Copy(pin, 0, array, 0, pin.Length);
                Array.Copy(array, 0, retValue, 73, 4);
            }


            byte[] apn = Encoding.ASCII.GetBytes(Apn);
            Array.Resize(ref apn, 24);
            Array.Copy(apn, 0, retValue, 77, 24);

            // An empty ack code is sent as four 0xFF bytes, which Deserialize reads back as an
            // empty code.
            if (AckCode.Length == 0)
            {
                byte[] array = Enumerable.Repeat((byte)0xff, 4).ToArray();
                Array.Copy(array, 0, retValue, 101, 4);
            }
            else
            {
                byte[] array = Enumerable.Repeat((byte)0xff, 4).ToArray();
                byte[] Ack = Utils.ConvertToBinaryCodedDecimal(AckCode, false);
                Array.Copy(Ack, 0, array, 0, Ack.Length);
                Array.Copy(array, 0, retValue, 101, 4);
            }

            // The external antenna is flagged by bit 7 of byte 105 (0x80), not by the enum value;
            // all other bits are sent as zero.
            if (((byte)Antenna.Value) == (byte)AntennaType_e.Esterna)
            {
                retValue[105] = 0x80;
            }
            else
            {
                retValue[105] = 0;
            }

            retValue[106] = NumLoop;
            retValue[107] = (byte)LTE_Net.Value;
            retValue[108] = (byte)LTE_Data.Value;


            return retValue;
        }
        public bool Deserialize(byte[] Data)
        {
            bool retValue = false;
            // Only a frame of exactly 109 bytes is accepted; otherwise nothing changes and the
            // result is false.
            if ((Data != null) && ((Data.Length == 109)))
            {
                Versione = BitConverter.ToUInt32(Data, 0);

                AggancioGSM = Data[4];
                TipoChiamataTest.Value = (TestCallType_e)Data[5];
                EnableTestCall = BitConverter.ToUInt16(Data, 6);
                Hour = Data[8];
                Minutes = Data[9];
                Interval = Data[10];

                // The zero padding is decoded as '\0' characters, so these strings always come
                // back 16, 6 and 6 characters long; "12345" returns with 11 trailing '\0'. The
                // same applies to the 24-character APN.
                CodeAbbonato = Encoding.ASCII.GetString(Data, 11, 16);
                CodeRicevitore = Encoding.ASCII.GetString(Data, 27, 6);
                PrefissoImpianto = Encoding.ASCII.GetString(Data, 33, 6);

                CryptoType.Value = (CryptoDepthType_e)Data[39];
                // The key is read only for a non-zero crypto type, mirroring Serialize.
                if ((byte)CryptoType.Value != 0)
                {
                    //Otteniamo la chiave di criptaggio

                    byte[] key = new byte[32];
                    Array.Copy(Data, 40, key, 0, 32);
                    CryptoKey = Utils.ConvertFromBinaryCodedDecimal(key, false);
                }
                else
                {
                    CryptoKey = "";
                }
                //Timestamp
                Timestamp.Value = (EnableDisable_e)Data[72];

                // Only the first PIN byte is checked for the 0xFF marker.
                if (Data[73] == 0xff)
                {
                    Pin = "";
                }
                else
                {

                    byte[] pin = new byte[4];
                    Array.Copy(Data, 73, pin, 0, 4);
                    Pin = Utils.ConvertFromBinaryCodedDecimal(pin, false);
                }

                Apn = Encoding.ASCII.GetString(Data, 77, 24);


                if (Data[101] == 0xff)
                {
                    AckCode = "";
                }
                else
                {
                    byte[] ack = new byte[4];
                    Array.Copy(Data, 101, ack, 0, 4);
                    AckCode = Utils.ConvertFromBinaryCodedDecimal(ack, false);
                }


                // Only bit 7 is tested; the other bits of byte 105 are ignored.
                byte d = (byte)(Data[105] & 0x80);
                if (d != 0)
                {
                    Antenna.Value = AntennaType_e.Esterna;
                }
                else
                {
                    Antenna.Value = AntennaType_e.Interna;
                }


                NumLoop = Data[106];
                //LTE_Net
                LTE_Net.Value = (EnableDisable_e)Data[107];
                //LTE_Data
                LTE_Data.Value = (DataLTEStream_e)Data[108];

                retValue = true;

            }

            return retValue;
        }
        public void Initialize()
        {
            // Same default version as CentraleGsmLTEInputOutput.Initialize.
            this.Versione = 539165960;

            this.LTE_Net = new EnableDisableType();
            this.LTE_Data = new DataLTEStream();
            this.Antenna = new AntennaType();
            this.TipoChiamataTest = new TestCallType();
            this.CryptoType = new CryptoDepthType();
            this.Timestamp = new EnableDisableType();


            this.AggancioGSM = 1;
            this.TipoChiamataTest.Value = TestCallType_e.Disable;
            this.EnableTestCall = 0;
            this.Hour = 0;
            this.Minutes = 0;
            this.Interval = 0;
            // Strings start as "" because Serialize encodes them and reads their Length, which
            // would throw on null.
            this.CodeAbbonato = "";
            this.CodeRicevitore = "";
            this.PrefissoImpianto = "";
            this.CryptoType.Value = CryptoDepthType_e.Key_NoCrypto;
            this.CryptoKey = "";
            this.Timestamp.Value = EnableDisable_e.Disable;
            this.Pin = "";
            this.Apn = "";
            this.AckCode = "";
            this.NumLoop = 3;
            this.Antenna.Value = AntennaType_e.Interna;
            this.LTE_Net.Value = EnableDisable_e.Disable;
            this.LTE_Data.Value = DataLTEStream_e.Disable;




        }


        /// <summary>
        /// Elenco dei tipi di criptaggio
        /// </summary>
        public enum CryptoDepthType_e : byte
        {
            Key_NoCrypto = 0x00
         , Key_64 = 0x01
         , Key_128 = 0x02
         , Key_256 = 0x03
        }
        /// <summary>
        /// Elenco dei tipi di abilitazioni generali
        /// </summary>
        public enum Enable_Disable_e : byte
        {
            Disable_ = 0x00
          , Enable_ = 0x1
        }
        /// <summary>
        /// Elenco dei tipi di abilitazioni
        /// </summary>
        public enum EnableDisable_e : byte
        {
            Disable = 0x00
            , Enable = 0x01
        }

        /// <summary>
        /// Tipo di chiamata di test
        /// </summary>
        public enum TestCallType_e : byte
        {
            Disable = 0x00
          , Cyclic = 0x01
        }
        /// <summary>
        /// Tipo Antenna
        /// </summary>

        public enum AntennaType_e : byte
        {
            Interna = 0x00
          , Esterna = 0x01
        }
        /// <summary>
        /// Stream dati lte
        /// </summary>
        public enum DataLTEStream_e : byte
        {
            Disable = 0x00
           , Primary = 0x01
           , Backup = 0x02
        }



    }
}
