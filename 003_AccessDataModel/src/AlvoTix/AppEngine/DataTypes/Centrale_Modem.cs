/*
 * Describes a modem: its type, state, error and mode, a call kind for each of four numbers, an
 * exclusion byte, phone numbers, AT command strings and a padded password. The constructor sizes
 * both string arrays from CONSTS and fills them with empty strings. It then sets every enum
 * property to its zero-valued member and BmpExclude to 0.
 */
using LibFAPDataModel;

namespace AlvoTix.AppEngine.DataTypes
{
    public class Centrale_Modem
    {
        /// <summary>
        /// NoError is 0 and the later members follow as 1 to 4.
        /// </summary>
        public enum ModemError_e : byte
        {
            NoError=0,
            NotRespond,
            Absent,
            Mismatch,
            SignalFail
        }

        public enum ModemType_e : byte
        {
            Unknown = 0, PSTN =  1, GSM = 2
        }

        public enum ModemState_e : byte
        {
            NonPresent, 
            PresentNotConnected, 
            OutHandshake, 
            OutConnected, 
            InConnected, 
            ModemFail, 
            ModemExcluded
        }

        public enum ModemMode_e : byte
        {
            Caller = 0,
            Called = 1,
            TwoWayCom = 2
        }

        /// <summary>
        /// Despite the name, the members are the sequential values 0 to 3, not single-bit flags, so
        /// each NumXEv property holds one of them and never a combination.
        /// </summary>
        public enum ModemBitmapCall_e : byte
        {
            AlarmCall = 0,
            GeneralFailCall = 1,
            FieldFailCall = 2,
            MaintenanceCall = 3
        }

        public ModemType_e ModemType { get; set; }
        public ModemState_e ModemState { get; set; }
        public ModemError_e ModemError { get; set; }
        public ModemMode_e ModemMode { get; set; }
        public ModemBitmapCall_e Num1Ev { get; set; }
        public ModemBitmapCall_e Num2Ev { get; set; }
        public ModemBitmapCall_e Num3Ev { get; set; }
        public ModemBitmapCall_e Num4Ev { get; set; }
        /// <summary>
        /// Starts at 0, so no bit is set.
        /// </summary>
        public byte BmpExclude { get; set; }

        public string[] PhoneNum { get; set; }
        public string[] AtCommand { get; set; }

        private string _PwdModem;
        /// <summary>
        /// Follows the same rule as the panel passwords: padded with spaces to at least five
        /// characters, with longer values kept whole.
        /// </summary>
        public string PwdModem
        {
            get => _PwdModem;
            set
            {
                _PwdModem = value;
                _PwdModem = _PwdModem.PadRight(5, ' ');
            }
        }

        public Centrale_Modem()
        {

            PwdModem = "00000";
            PhoneNum = new string[CONSTS.MAX_TEL_NUM];
            for (int i = 0; i < CONSTS.MAX_TEL_NUM; i++)
            {
                PhoneNum[i] = "";
            }

            AtCommand = new string[CONSTS.MAX_NUM_AT_CMD];
            for (int i = 0; i < CONSTS.MAX_NUM_AT_CMD; i++)
            {
                AtCommand[i] = "";
            }

            ModemType = ModemType_e.Unknown;
            ModemState = ModemState_e.NonPresent;
            ModemError = ModemError_e.NoError;
            ModemMode = ModemMode_e.Caller;
            Num1Ev = ModemBitmapCall_e.AlarmCall;
            Num2Ev = ModemBitmapCall_e.AlarmCall;
            Num3Ev = ModemBitmapCall_e.AlarmCall;
            Num4Ev = ModemBitmapCall_e.AlarmCall;
            BmpExclude = 0;
        }
    }
}
