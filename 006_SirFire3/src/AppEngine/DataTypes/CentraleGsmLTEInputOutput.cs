/*
 * Converts the physical input/output setup to and from a fixed 27-byte block: a 4-byte version, an
 * input polarity byte, an output polarity byte, three 2-byte input records and three 5-byte output
 * records. The outer class owns three InputCfg and three OutputCfg objects and hands each record
 * to their own Serialize and Deserialize. The constructor calls Initialize, so the wrapper objects
 * and both arrays exist before either method runs. Both methods assume each array holds at least
 * three entries.
 */
using System;

namespace SirFire3.AppEngine.DataTypes
{
    /// <summary>
    /// Configurazione del comportamento fisico di ingressi/uscite
    /// </summary>
    public class CentraleGsmLTEInputOutput : IComunicatoreIPSerialize
    {

        /// <summary>
        /// Versione del firmware
        /// </summary>
        public UInt32 Versione { get; set; }   // 4 byte

        /// <summary>
        /// Logica di funzionamento degli ingressi
        /// </summary>
        public PolType PollIn { get; set; }  // 1 byte

        /// <summary>
        /// Logica di funzionamanto delle uscite
        /// </summary>
        public OutPolType PollOut { get; set; }  // 1 byte

        /// <summary>
        /// Configurazione degli ingressi
        /// </summary>
        public InputCfg[] InputConfiguration { get; set; }
        /// <summary>
        /// Configurazione delle uscite
        /// </summary>
        public OutputCfg[] OutputConfiguration { get; set; }


        /// <summary>
        /// Creazione dell'oggetto
        /// </summary>
        public CentraleGsmLTEInputOutput()
        {
            Initialize();
        }



        /// <summary>
        /// Serializza una in/out
        /// </summary>
        /// <returns></returns>
        public byte[] Serialize()
        {

            // The size is 4 + 1 + 1 + 3×2 + 3×5 = 27 bytes, and Deserialize accepts only a buffer
            // of exactly this length.
            byte[] retValue = new byte[27];

            // BitConverter writes in the machine's byte order, and Deserialize reads it back with
            // BitConverter.ToUInt32 in that same order.
            Array.Copy(BitConverter.GetBytes(Versione), 0, retValue, 0, 4);
            retValue[4] = (byte)(PollIn.Value);
            retValue[5] = (byte)(PollOut.Value);


            for (int i = 0; i < 3; i++)
            {
                // Input record i starts at 6 + 2i, so the records land at offsets 6, 8 and 10 and
                // end just before the output area at 12.
                Array.Copy(InputConfiguration[i].Serialize(), 0, retValue, 6 + i * 2, 2);
            }
            for (int i = 0; i < 3; i++)
            {
                // Output record i starts at 12 + 5i, giving offsets 12, 17 and 22; the last record
                // fills bytes 22 to 26, the final byte of the block.
                Array.Copy(OutputConfiguration[i].Serialize(), 0, retValue, 12 + i * 5, 5);
            }
            return retValue;
        }

        /// <summary>
        /// Deserializza una in/out
        /// </summary>
        /// <param name="Data"></param>
        /// <returns></returns>
        public bool Deserialize(byte[] Data)
        {
            bool retValue = false;
            // A null buffer or any length other than 27 leaves every field unchanged and returns
            // false.
            if ((Data != null) && ((Data.Length == 27)))
            {
                Versione = BitConverter.ToUInt32(Data, 0);
                // The cast does not check the byte, so a value with no matching enum member is
                // stored as it is.
                PollIn.Value = (IOPolType_e)Data[4];
                PollOut.Value = (OutPolType_e)Data[5];

                for (int i = 0; i < 3; i++)
                {
                    // Each record gets its own slice because the nested Deserialize methods check
                    // for an exact length of 2 or 5.
                    byte[] array = new byte[2];
                    Array.Copy(Data, 6 + i * 2, array, 0, 2);
                    // The OR keeps the result true once any record reports success; both nested
                    // Deserialize methods shown return true every time, so a 27-byte buffer makes
                    // this method return true.
                    retValue = retValue | InputConfiguration[i].Deserialize(array);
                }
                for (int i = 0; i < 3; i++)
                {
                    byte[] array = new byte[5];
                    Array.Copy(Data, 12 + i * 5, array, 0, 5);
                    retValue = retValue | OutputConfiguration[i].Deserialize(array);
                }
            }
            return retValue;
        }

        /// <summary>
        /// Inizializza la struttura
        /// </summary>
        public void Initialize()
        {
            Versione = 539165960;
            // The wrapper objects must exist before their Value is set here and before Deserialize
            // assigns to them.
            PollIn = new PolType();
            PollOut = new OutPolType();
            PollIn.Value = IOPolType_e.Pol_Ground;
            PollOut.Value = OutPolType_e.Pol_Ground;

            // Exactly three slots are allocated, which matches the fixed loop bound of 3 in
            // Serialize and Deserialize.
            InputConfiguration = new InputCfg[3];
            for (int i = 0; i < 3; i++)
            {
                InputConfiguration[i] = new InputCfg();
            }
            OutputConfiguration = new OutputCfg[3];
            for (int i = 0; i < 3; i++)
            {
                OutputConfiguration[i] = new OutputCfg();
            }
        }


        /// <summary>
        /// Values of this enum are written as byte 4 of the block; output polarity uses
        /// OutPolType_e in byte 5.
        /// </summary>
        public enum IOPolType_e : byte
        {
            Pol_Ground = 0x00
        , Pol_Vcc = 0x01
        }
        public enum OutPolType_e : byte
        {
            Pol_Ground = 0x00
        , Pol_Vcc = 0x01
        }





        /// <summary>
        /// Configurazione degli ingressi
        /// </summary>
        public class InputCfg : IComunicatoreIPSerialize
        {

            /// <summary>
            /// Tipo di ingresso
            /// </summary>
            public InputType Type { get; set; }   // 1 byte

            /// <summary>
            /// Evento generato dall'ingresso
            /// </summary>
            public InputEventType Event { get; set; }  // 1 byte


            /// <summary>
            /// Creazione dell'oggetto
            /// </summary>
            public InputCfg()
            {
                // The wrappers are created here so Deserialize can assign their Value directly.
                Type = new InputType();
                Event = new InputEventType();
                Type.Value = InputType_e.Not_Used;
                Event.Value = InputEventType_e.No_Event;
            }

            /// <summary>
            /// Serializzazione della struttura
            /// </summary>
            /// <returns></returns>
            public byte[] Serialize()
            {
                byte[] retValue = new byte[2];
                // The record is two bytes: input type first, then the event it raises.
                retValue[0] = (byte)(Type.Value);
                retValue[1] = (byte)Event.Value;
                return retValue;
            }
            /// <summary>
            /// Deserializzazione della struttura
            /// </summary>
            /// <param name="Data"></param>
            /// <returns></returns>
            public bool Deserialize(byte[] Data)
            {
                bool retValue = false;
                // On a null buffer or a length other than 2, Type and Event keep their current
                // values.
                if ((Data != null) && (Data.Length == 2))
                {
                    Type.Value = (InputType_e)Data[0];
                    Event.Value = (InputEventType_e)Data[1];
                }
                // retValue is set after the length check, so the method returns true even when the
                // buffer was rejected.
                retValue = true;
                return retValue;
            }


            /// <summary>
            /// Elenco tipi di evento
            /// </summary>
            public enum InputEventType_e : byte
            {
                /// <summary>
                /// These values are stored as byte 1 of an input record.
                /// </summary>
                No_Event = 0x00
            , General_Alarm_Ext = 0x01
            , Emergency_Ext = 0x02
            , Evacuation_Ext = 0x03
            , General_Reset = 0x04
            , Receive_Ack = 0x05
            , Silence_Siren = 0x06
            , Reactive_Siren = 0x07
            , More_Delay = 0x08
            , Reset_Delay = 0x09
            , Routing_1 = 0x0A
            , Routing_2 = 0x0B
            , Routing_3 = 0x0C
            }


            /// <summary>
            /// Tipologia di ingressi
            /// </summary>
            public enum InputType_e : byte
            {
                Not_Used = 0x00
            , Open = 0x01
            , Close = 0x02
            }
        }



        /// <summary>
        /// Configurazione delle uscite
        /// </summary>
        public class OutputCfg : IComunicatoreIPSerialize
        {

            /// <summary>
            /// Tipologia dell'uscita
            /// </summary>
            public OutputType Type { get; set; }   // 1 byte

            /// <summary>
            /// Evento dell'uscita
            /// </summary>
            public OutputEventType Event { get; set; }  // 1 byte


            /// <summary>
            /// Numero dell'ingresso a cui è associata l'uscita
            /// </summary>
            public int LinkedInput { get; set; } // 1 byte
            /// <summary>
            /// Tipo di attivazione dell'uscita
            /// </summary>
            public ActivationType Activation { get; set; } // 1 byte
            /// <summary>
            /// Tempo di impulso sullo stato attivo
            /// </summary>
            public int InpulseTime { get; set; } // 1 byte


            /// <summary>
            /// Creazione dell'oggetto
            /// </summary>
            public OutputCfg()
            {
                Type = new OutputType();
                Event = new OutputEventType();
                Activation = new ActivationType();
                Type.Value = OutputType_e.Not_Used;
                // With these defaults a record serializes as 00 00 01 00 01: unused, follow input,
                // input 0 as mask 1, impulse, pulse time 1.
                Event.Value = OutputEventType_e.Follow_Input;
                LinkedInput = 0;
                Activation.Value = ActivationType_e.Impulse;
                InpulseTime = 1;
            }

            /// <summary>
            /// Serializzazione dell'oggetto
            /// </summary>
            /// <returns></returns>
            public byte[] Serialize()
            {
                byte[] retValue = new byte[5];
                retValue[0] = (byte)(Type.Value);
                retValue[1] = (byte)Event.Value;
                // The linked input is stored as a one-hot bit mask: input 0 gives 1, input 1 gives
                // 2, input 2 gives 4. For an int, C# uses only the low five bits of the shift
                // count, and the byte cast keeps the low eight bits, so LinkedInput 8 gives 256,
                // which becomes 0.
                retValue[2] = (byte)(1 << LinkedInput);
                retValue[3] = (byte)Activation.Value;
                // The cast keeps only the low eight bits, so InpulseTime 300 is written as 44.
                retValue[4] = (byte)InpulseTime;
                return retValue;
            }
            /// <summary>
            /// Deserializzazione dell'oggetto
            /// </summary>
            /// <param name="Data"></param>
            /// <returns></returns>
            public bool Deserialize(byte[] Data)
            {
                bool retValue = false;
                // A rejected buffer leaves all five fields unchanged.
                if ((Data != null) && (Data.Length == 5))
                {
                    Type.Value = (OutputType_e)Data[0];
                    Event.Value = (OutputEventType_e)Data[1];

                    // This reverses the one-hot mask from Serialize. Any byte other than 1, 2 or
                    // 4, such as 0 or 3, leaves LinkedInput at its earlier value.
                    if (Data[2] == 1)
                    {
                        LinkedInput = 0;
                    }
                    else if (Data[2] == 2)
                    {
                        LinkedInput = 1;
                    }
                    else if (Data[2] == 4)
                    {
                        LinkedInput = 2;
                    }

                    Activation.Value = (ActivationType_e)Data[3];
                    // The pulse time comes back as a value from 0 to 255, the range a single byte
                    // can carry.
                    InpulseTime = Data[4];

                }
                // As in InputCfg, true is returned whether or not the buffer passed the length
                // check.
                retValue = true;
                return retValue;
            }



            /// <summary>
            /// Elenco degli eventi delle uscite
            /// </summary>
            public enum OutputEventType_e : byte
            {
                /// <summary>
                /// These values are stored as byte 1 of an output record.
                /// </summary>
                Follow_Input = 0x00
            , Allarme_Generale_Esterno = 0x01
            , Emergenza_Esterna = 0x02
            , Evacuazione_Esterna = 0x03
            , Tacitazione_Sirena = 0x04
            , Riarmo_Sirena = 0x05
            , Incrementa_Ritardo_Della_Centrale = 0x06
            , Annulla_Ritardo_Della_Centrale = 0x07
            , Routing_Generale_Ingresso1 = 0x08
            , Routing_Generale_Ingresso2 = 0x09
            , Routing_Generale_Ingresso3 = 0x0A
            , Riavvio_centrale = 0x0B
            , Reset_Generale_In_Centrale = 0x0C
            , Acquisizione_Ack_In_Centrale = 0x0D
            , Preallarme_ALM1 = 0x0E
            , Allarme_ALM2 = 0x0F
            , Guasto_Generale = 0x10
            , Guasto_Campo = 0x11
            , Guasto_Batterie = 0x12
            , Mancanza_AC = 0x13
            , Esclusione = 0x14
            , Programmazione = 0x15
            }
            /// <summary>
            /// Tipo uscita
            /// </summary>
            public enum OutputType_e : byte
            {
                /// <summary>
                /// This value is stored as byte 0 of an output record, and the activation type as
                /// byte 3.
                /// </summary>
                Not_Used = 0x00
            , Used = 0x01
            }
            /// <summary>
            /// Tipo di attivazione uscita
            /// </summary>
            public enum ActivationType_e : byte
            {
                Impulse = 0x00
            , Toggle = 0x01
            }
        }
    }

}
