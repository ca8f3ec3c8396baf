/*
 * Describes a modem of the panel: its type, state, error, mode, the event class tied to each of
 * four phone numbers, an exclusion byte, a password, and fixed-size arrays of phone numbers and AT
 * command strings. The constructor fills every array slot with an empty string and passes the
 * password through its padding setter, so no entry is null after construction.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using SirFire3.Lang;

namespace SirFire3.AppEngine.DataTypes
{
    /// <summary>
    /// Class Centrale_Modem : Comprende la struttura dei dati della scheda MODEM della centrale 
    /// </summary>
    public class Centrale_Modem
    {
        //======================================================================
        // Enumerations
        //======================================================================
        public enum ModemType_e : byte
        {
            /// <summary>
            /// Unknown is 0x00, which is the value the constructor starts with.
            /// </summary>
            Unknown = 0x00,
            PSTN = 0x01,
            GSM = 0x02
        }

        public enum ModemState_e : byte
        {
            /// <summary>
            /// States run from 0 to 6 in consecutive order; the constructor starts at NonPresent.
            /// </summary>
            NonPresent = 0,
            PresentNotConnected = 1,
            OutHandshake = 2,
            OutConnected = 3,
            InConnected = 4,
            ModemFail = 5,
            ModemExcluded = 6
        }

        public enum ModemError_e : byte
        {
            NoError = 0x00,
            NotRespond = 0x01,
            Absent = 0x02,
            Mismatch = 0x03,
            SignalFail = 0x04
        }

        public enum ModemMode_e : byte
        {
            Caller = 0x00,
            Called = 0x01,
            TwoWayCom = 0x02
        }
        /// <summary>
        /// Each of Num1Ev to Num4Ev holds one of these four values.
        /// </summary>
        public enum ModemBitmapCall_e : byte
        {
            AlarmCall = 0x00,
            GeneralFailCall = 0x01,
            FieldFailCall = 0x02,
            MaintenanceCall = 0x03
        }

        /// <summary>
        /// Array lengths used by the constructor: MAX_TEL_NUM sizes PhoneNum, and MAX_NUM_AT_CMD
        /// sizes AtCommand.
        /// </summary>
        public const int MAX_TEL_NUM = 4;
        public const int MAX_NUM_AT_CMD = 3;

        //======================================================================
        // Public properties, part of transferable data from/to memory
        //======================================================================
        public ModemType_e ModemType { get; set; }

        public ModemState_e ModemState { get; set; }

        public ModemError_e ModemError { get; set; }

        public ModemMode_e ModemMode { get; set; }

        /// <summary>
        /// There are four event properties, matching the four PhoneNum slots in count; each starts
        /// as AlarmCall.
        /// </summary>
        public ModemBitmapCall_e Num1Ev { get; set; }

        public ModemBitmapCall_e Num2Ev { get; set; }

        public ModemBitmapCall_e Num3Ev { get; set; }

        public ModemBitmapCall_e Num4Ev { get; set; }

        public Byte BmpExclude { get; set; }

        private String _PwdModem;
        /// <summary>
        /// The setter right-pads to at least five characters, as the general-settings passwords do,
        /// and throws on null because PadRight is called on the value.
        /// </summary>
        public String PwdModem
        {
            get { return _PwdModem; }
            set { _PwdModem = value; _PwdModem = _PwdModem.PadRight(5, ' '); }
        }


        public String[] PhoneNum { get; set; }

        public String[] AtCommand { get; set; }
        //======================================================================
        // Constructor
        //======================================================================


        /// <summary>
        /// Costruttore predefinito (Setta valori coerenti).
        /// </summary>
        public Centrale_Modem()
        {
            
            
            this.PwdModem =  "00000";

            // Each slot is set to an empty string, so readers of PhoneNum and AtCommand never meet
            // null entries right after construction.
            this.PhoneNum = new String[MAX_TEL_NUM];
            for (int i = 0; i < MAX_TEL_NUM; i++) this.PhoneNum[i] = "";

            this.AtCommand = new String[MAX_NUM_AT_CMD];
            for (int i = 0; i < MAX_NUM_AT_CMD; i++) this.AtCommand[i] = "";

            this.ModemType = ModemType_e.Unknown;
            this.ModemState = ModemState_e.NonPresent;
            this.ModemError = ModemError_e.NoError;
            this.ModemMode = ModemMode_e.Caller;

            this.Num1Ev = ModemBitmapCall_e.AlarmCall;
            this.Num2Ev = ModemBitmapCall_e.AlarmCall;
            this.Num3Ev = ModemBitmapCall_e.AlarmCall;
            this.Num4Ev = ModemBitmapCall_e.AlarmCall;
            this.BmpExclude = 0;
        }

    }

}
