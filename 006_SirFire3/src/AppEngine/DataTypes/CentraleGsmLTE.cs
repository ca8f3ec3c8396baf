/*
 * Holds the communicator's GSM/LTE configuration as separate parts and turns them into and out of
 * the byte blocks exchanged with the panel. The IP parameters and the inputs/outputs each map to a
 * single part. The GSM block joins the configuration and the phone book into one buffer.
 * LTELanguage and Nomine are not carried by any of these blocks.
 */
using System;

namespace SirFire3.AppEngine.DataTypes
{
    /// <summary>
    /// Configurazione completa del comunicatore GSM/LTE: raccoglie i blocchi che il comunicatore
    /// scambia con il PC (parametri IP, configurazione GSM con rubrica, ingressi/uscite, nomine).
    /// </summary>
    public class CentraleGsmLTE
    {
        public CentraleGsmLTEInputOutput InputOutput { get; set; }

        public CentraleGsmLTEConfig LTEConfiguration { get; set; }

        /// <summary>
        /// Lingua dei messaggi vocali.
        /// </summary>
        public byte LTELanguage { get; set; }

        public CentraleGsmLTENomine Nomine { get; set; }

        public CentraleGsmLTERubrica Rubrica { get; set; }

        public CentraleGsmLTEParametriIP ipParam { get; set; }

        public CentraleGsmLTE()
        {
            InputOutput = new CentraleGsmLTEInputOutput();
            LTEConfiguration = new CentraleGsmLTEConfig();
            Nomine = new CentraleGsmLTENomine();
            Rubrica = new CentraleGsmLTERubrica();
            ipParam = new CentraleGsmLTEParametriIP();
        }

        public byte[] SerializeIpParam()
        {
            return ipParam.Serialize();
        }

        public bool DeserializeIpParam(byte[] Data)
        {
            return ipParam.Deserialize(Data);
        }

        /// <summary>
        /// Configurazione GSM (109 byte) seguita dalla rubrica telefonica (16 contatti da 26 byte).
        /// </summary>
        public byte[] SerializeLTEConf()
        {
            byte[] conf = LTEConfiguration.Serialize();
            byte[] rubrica = Rubrica.Serialize();
            byte[] Data = new byte[conf.Length + rubrica.Length];

            Array.Copy(conf, 0, Data, 0, conf.Length);
            // The phone book follows the config directly, and DeserializeLTEConf splits at the
            // same offset.
            Array.Copy(rubrica, 0, Data, conf.Length, rubrica.Length);
            return Data;
        }

        public bool DeserializeLTEConf(byte[] Data)
        {
            bool ret = false;
            // The config length is measured by serializing the current config, not stored as a
            // constant.
            int confSize = LTEConfiguration.Serialize().Length;

            // Only the exact length passes: with the 109-byte config and 16 contacts of 26 bytes,
            // that is 109 + 16 × 26 = 525 bytes. Null or any other length returns false and leaves
            // both parts unchanged.
            if ((Data != null) && (Data.Length == confSize + CentraleGsmLTERubrica.Contact_NumberMax * 26))
            {
                byte[] conf = new byte[confSize];
                byte[] rubrica = new byte[Data.Length - confSize];

                Array.Copy(Data, 0, conf, 0, confSize);
                Array.Copy(Data, confSize, rubrica, 0, rubrica.Length);
                // The single & runs both decoders, so the phone book is read even if the config
                // fails, and the result is true only when both succeed.
                ret = LTEConfiguration.Deserialize(conf) & Rubrica.Deserialize(rubrica);
            }
            return ret;
        }

        public byte[] SerializeIOConf()
        {
            return InputOutput.Serialize();
        }

        public bool DeserializeIOConf(byte[] Data)
        {
            return InputOutput.Deserialize(Data);
        }
    }
}
