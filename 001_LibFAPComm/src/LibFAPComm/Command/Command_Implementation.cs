/*
 * Each class here stands for one command code of the central, and each one only sets inherited
 * fields in its constructor. ID is the command byte. Params, when set, is a fixed-size byte array
 * that C# fills with zeros. ExpectedLength is the expected answer length, and
 * FAPCommandAnswerData.init copies it into ansLen. HasDynamicLength marks commands whose payload
 * size this class does not fix. Subclasses of FAPCommandRead get RW set to Read by that base
 * constructor before their own body runs, while the others derive from FAPCommand or
 * FAPCommandWrite.
 */
namespace LibFAPComm.Command
{
    /// <summary>
    /// Takes five zero-filled parameter bytes but sets an ExpectedLength of 0, so an answer object
    /// built for 0x35 gets ansLen 0.
    /// </summary>
    public class _35_ASCIIEventDecode_Read : FAPCommand
    {
        public _35_ASCIIEventDecode_Read()
        {
            ID = 0x35;
            Params = new byte[5];
            ExpectedLength = 0;
        }
    }

    /// <summary>
    /// No ExpectedLength is set, so 0x36 keeps the value inherited from FAPCommand, and that value
    /// is what FAPCommandAnswerData copies into ansLen.
    /// </summary>
    public class _36_FirstRowDecodedEvent_Read : FAPCommand
    {
        public _36_FirstRowDecodedEvent_Read()
        {
            ID = 0x36;
            Params = new byte[0x01];
        }
    }

    public class _37_ChronologicalIndex_Read : FAPCommand
    {
        public _37_ChronologicalIndex_Read()
        {
            ID = 0x37;
            Params = new byte[0x01];
            // A 3-byte answer, the same width as the 3-byte Params buffer of 0x38 below.
            ExpectedLength = 0x03;
        }
    }

    /// <summary>
    /// Three parameter bytes, matching the answer width of 0x37. ExpectedLength is left at the
    /// inherited value.
    /// </summary>
    public class _38_ChronologicalEventAtIndex_Read : FAPCommand
    {
        public _38_ChronologicalEventAtIndex_Read()
        {
            ID = 0x38;
            Params = new byte[0x03];
        }
    }

    /// <summary>
    /// No Params is assigned, so the buffer stays as FAPCommand leaves it. Only the 2-byte answer
    /// length is set.
    /// </summary>
    public class _39_StackExclusionsIndex_Read : FAPCommand
    {
        public _39_StackExclusionsIndex_Read()
        {
            ID = 0x39;
            ExpectedLength = 0x02;
        }
    }

    /// <summary>
    /// The 2-byte Params has the same width as the 2-byte answer of 0x39. Each call expects 3 bytes
    /// back.
    /// </summary>
    public class _3A_StackEventExcludedIndexed_Read : FAPCommand
    {
        public _3A_StackEventExcludedIndexed_Read()
        {
            ID = 0x3A;
            Params = new byte[0x02];
            ExpectedLength = 0x03;
        }
    }

    /// <summary>
    /// Unlike the other index reads, 0x3B takes one parameter byte. Its 2-byte answer is narrower
    /// than the 3-byte Params of 0x3C.
    /// </summary>
    public class _3B_StackAlarmIndex_Read : FAPCommand
    {
        public _3B_StackAlarmIndex_Read()
        {
            ID = 0x3B;
            Params = new byte[0x01];
            ExpectedLength = 0x02;
        }
    }

    /// <summary>
    /// Three parameter bytes in and five answer bytes out, the widest answer among the indexed
    /// stack reads.
    /// </summary>
    public class _3C_StackEventAlarmIndexed_Read : FAPCommand
    {
        public _3C_StackEventAlarmIndexed_Read()
        {
            ID = 0x3C;
            Params = new byte[0x03];
            ExpectedLength = 0x05;
        }
    }

    /// <summary>
    /// 0x3D and 0x3E pair like 0x39 and 0x3A: a 2-byte answer, then a 2-byte Params for each
    /// indexed read, which here expects 5 bytes.
    /// </summary>
    public class _3D_StackIndexFieldFailures_Read : FAPCommand
    {
        public _3D_StackIndexFieldFailures_Read()
        {
            ID = 0x3D;
            ExpectedLength = 0x02;
        }
    }

    public class _3E_StackEventFieldFailuesIndexed_Read : FAPCommand
    {
        public _3E_StackEventFieldFailuesIndexed_Read()
        {
            ID = 0x3E;
            Params = new byte[0x02];
            ExpectedLength = 0x05;
        }
    }

    /// <summary>
    /// 0x3F and 0x40 follow the same pairing: a 2-byte answer, then 2 parameter bytes with a 3-byte
    /// answer.
    /// </summary>
    public class _3F_StackSystemFailuresIndex_Read : FAPCommand
    {
        public _3F_StackSystemFailuresIndex_Read()
        {
            ID = 0x3F;
            ExpectedLength = 0x02;
        }
    }

    public class _40_StackEventSystemFailuresIndexed_Read : FAPCommand
    {
        public _40_StackEventSystemFailuresIndexed_Read()
        {
            ID = 0x40;
            Params = new byte[0x02];
            ExpectedLength = 0x03;
        }
    }

    /// <summary>
    /// 0x41 and 0x42 repeat the pattern of 0x3F and 0x40 with identical sizes.
    /// </summary>
    public class _41_StackMaintenanceIndex_Read : FAPCommand
    {
        public _41_StackMaintenanceIndex_Read()
        {
            ID = 0x41;
            ExpectedLength = 0x02;
        }
    }

    public class _42_StackEventMaintenanceIndexed_Read : FAPCommand
    {
        public _42_StackEventMaintenanceIndexed_Read()
        {
            ID = 0x42;
            Params = new byte[0x02];
            ExpectedLength = 0x03;
        }
    }

    /// <summary>
    /// Sends 4 parameter bytes and expects 0x37, that is 55, bytes back.
    /// </summary>
    public class _43_OutputModulesTemporized_Read : FAPCommand
    {
        public _43_OutputModulesTemporized_Read()
        {
            ID = 0x43;
            Params = new byte[0x04];
            ExpectedLength = 0x37;
        }
    }

    /// <summary>
    /// The 0x37 = 55 byte Params buffer equals the answer length of 0x43, and no answer bytes are
    /// expected.
    /// </summary>
    public class _44_OutputModulesTemporized_Write : FAPCommand
    {
        public _44_OutputModulesTemporized_Write()
        {
            ID = 0x44;
            Params = new byte[0x37];
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// The enable/disable writes differ only in ID and Params size. 0x45 and 0x47 take 3 bytes,
    /// 0x46, 0x48 and 0x49 take 2, and all five expect a zero-length answer.
    /// </summary>
    public class _45_DeviceEnableDisable_Write : FAPCommand
    {
        public _45_DeviceEnableDisable_Write()
        {
            ID = 0x45;
            Params = new byte[0x03];
            ExpectedLength = 0x00;
        }
    }

    public class _46_LineEnableDisable_Write : FAPCommand
    {
        public _46_LineEnableDisable_Write()
        {
            ID = 0x46;
            Params = new byte[2];
            ExpectedLength = 0x00;
        }
    }

    public class _47_ZoneEnableDisalbe_Write : FAPCommand
    {
        public _47_ZoneEnableDisalbe_Write()
        {
            ID = 0x47;
            Params = new byte[0x03];
            ExpectedLength = 0x00;
        }
    }

    public class _48_DeviceGroupEnableDisable_Write : FAPCommand
    {
        public _48_DeviceGroupEnableDisable_Write()
        {
            ID = 0x48;
            Params = new byte[2];
            ExpectedLength = 0x00;
        }
    }

    public class _49_ZoneGroupEnableDisable_Write : FAPCommand
    {
        public _49_ZoneGroupEnableDisable_Write()
        {
            ID = 0x49;
            Params = new byte[2];
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// Deriving from FAPCommandRead sets RW to Read before this body runs. No Params is assigned,
    /// and the answer is 0x0D, 13 bytes.
    /// </summary>
    public class _4A_MaintenanceUNI11224_Read : FAPCommandRead
    {
        public _4A_MaintenanceUNI11224_Read()
        {
            ID = 0x4A;
            ExpectedLength = 0x0D;
        }
    }

    public class _4B_MaintenanceUNI11224_Write : FAPCommandWrite
    {
        public _4B_MaintenanceUNI11224_Write()
        {
            ID = 0x4B;
            // Params is not allocated and HasDynamicLength is set, so this class leaves the
            // payload size of 0x4B open.
            HasDynamicLength = true;
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// 0x4C and 0x4D derive from FAPCommand directly, so RW is not set to Read here. Each expects a
    /// single answer byte.
    /// </summary>
    public class _4C_CentralCodeCentralType_Read : FAPCommand
    {
        public _4C_CentralCodeCentralType_Read()
        {
            ID = 0x4C;
            ExpectedLength = 0x01;
        }
    }

    public class _4D_NumberOfLines_Read : FAPCommand
    {
        public _4D_NumberOfLines_Read()
        {
            ID = 0x4D;
            ExpectedLength = 0x01;
        }
    }

    /// <summary>
    /// Goes through FAPCommandRead, so RW is Read, and expects a 3-byte answer with no Params
    /// assigned.
    /// </summary>
    public class _4E_FirmwareRevisionCentral_Read : FAPCommandRead
    {
        public _4E_FirmwareRevisionCentral_Read()
        {
            ID = 0x4E;
            ExpectedLength = 0x03;
        }
    }

    public class _4F_AddressAndIdentifierCentral_Read : FAPCommand
    {
        public _4F_AddressAndIdentifierCentral_Read()
        {
            ID = 0x4F;
            ExpectedLength = 0x07;
        }
    }

    public class _50_LanguageMessagesCentral_Read : FAPCommandRead
    {
        public _50_LanguageMessagesCentral_Read()
        {
            ID = 0x50;
            ExpectedLength = 0x01;
        }
    }

    /// <summary>
    /// The single Params byte has the width of the 1-byte answer of 0x50.
    /// </summary>
    public class _51_LanguageMessagesCentral_Write : FAPCommandWrite
    {
        public _51_LanguageMessagesCentral_Write()
        {
            ID = 0x51;
            Params = new byte[0x01];
            ExpectedLength = 0x00;
        }
    }

    public class _52_CentralConfiguration_Read : FAPCommandRead
    {
        public _52_CentralConfiguration_Read()
        {
            ID = 0x52;
            ExpectedLength = 0x04;
        }
    }

    /// <summary>
    /// The 4 Params bytes match the 4-byte answer of 0x52.
    /// </summary>
    public class _53_CentralConfiguration_Write : FAPCommandWrite
    {
        public _53_CentralConfiguration_Write()
        {
            ID = 0x53;
            Params = new byte[4];
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// 0x54 and 0x55 both derive from FAPCommand rather than the read and write bases. The 7-byte
    /// answer of 0x54 matches the 7-byte Params of 0x55.
    /// </summary>
    public class _54_DateTime_Read : FAPCommand
    {
        public _54_DateTime_Read()
        {
            ID = 0x54;
            ExpectedLength = 0x07;
        }
    }

    public class _55_DateTime_Write : FAPCommand
    {
        public _55_DateTime_Write()
        {
            ID = 0x55;
            Params = new byte[7];
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// A FAPCommandRead with one parameter byte. No ExpectedLength is set, so the inherited value
    /// applies.
    /// </summary>
    public class _56_InfoLineOnDisplay_Read : FAPCommandRead
    {
        public _56_InfoLineOnDisplay_Read()
        {
            ID = 0x56;
            Params = new byte[0x01];
        }
    }

    public class _57_InfoLineOnDisplay_Write : FAPCommandWrite
    {
        public _57_InfoLineOnDisplay_Write()
        {
            ID = 0x57;
            Params = new byte[0x01];
            // 0x57 is the only command here that both allocates a fixed Params buffer (1 byte) and
            // sets HasDynamicLength.
            HasDynamicLength = true;
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// One parameter byte in and a 6-byte answer out. It derives from FAPCommand, so RW is not set
    /// here.
    /// </summary>
    public class _58_Password_Read : FAPCommand
    {
        public _58_Password_Read()
        {
            ID = 0x58;
            Params = new byte[0x01];
            ExpectedLength = 0x06;
        }
    }

    public class _59_Password_Write : FAPCommandWrite
    {
        public _59_Password_Write()
        {
            ID = 0x59;
            // Seven bytes is the 1 parameter byte of 0x58 plus its 6-byte answer.
            Params = new byte[0x07];
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// Only ID is set. RW comes from FAPCommandRead, and Params and ExpectedLength keep their
    /// inherited values.
    /// </summary>
    public class _5A_CentralName_Read : FAPCommandRead
    {
        public _5A_CentralName_Read()
        {
            ID = 0x5A;
        }
    }

    public class _5B_CentralName_Write : FAPCommandWrite
    {
        public _5B_CentralName_Write()
        {
            ID = 0x5B;
            // As with the other name and text writes, Params is not sized here and
            // HasDynamicLength is set.
            HasDynamicLength = true;
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// 0x5C and 0x5D share an 0x0B, that is 11, byte block: the answer of the read equals the
    /// Params of the write.
    /// </summary>
    public class _5C_DayNightTime_Read : FAPCommand
    {
        public _5C_DayNightTime_Read()
        {
            ID = 0x5C;
            ExpectedLength = 0x0B;
        }
    }

    public class _5D_DayNightTime_Write : FAPCommandWrite
    {
        public _5D_DayNightTime_Write()
        {
            ID = 0x5D;
            Params = new byte[0x0B];
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// 0x5E answers with 3 bytes, and 0x5F sends the same 3.
    /// </summary>
    public class _5E_OpticalRevelatorTimeFreq_Read : FAPCommand
    {
        public _5E_OpticalRevelatorTimeFreq_Read()
        {
            ID = 0x5E;
            ExpectedLength = 0x03;
        }
    }

    public class _5F_OpticalRevelatorTimeFreq_Write : FAPCommandWrite
    {
        public _5F_OpticalRevelatorTimeFreq_Write()
        {
            ID = 0x5F;
            Params = new byte[0x03];
            ExpectedLength = 0x00;
        }
    }

    public class _60_SWVersion_Write : FAPCommand
    {
        public _60_SWVersion_Write()
        {
            ID = 0x60;
            // 0x3A, that is 58, parameter bytes, the largest fixed Params buffer in this file,
            // with a zero-length answer. It derives from FAPCommand, not FAPCommandWrite.
            Params = new byte[0x3A];
            ExpectedLength = 0x00;
        }
    }

    public class _61_CentralIdentifier_Write : FAPCommandWrite
    {
        public _61_CentralIdentifier_Write()
        {
            ID = 0x61;
            // A 6-byte buffer with no matching read command in this file.
            Params = new byte[6];
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// 0x62 and 0x63 pair a 2-byte answer with a 2-byte Params.
    /// </summary>
    public class _62_GeneralTimersAlarm_Read : FAPCommand
    {
        public _62_GeneralTimersAlarm_Read()
        {
            ID = 0x62;
            ExpectedLength = 0x02;
        }
    }

    public class _63_GeneralTimersAlarm_Write : FAPCommandWrite
    {
        public _63_GeneralTimersAlarm_Write()
        {
            ID = 0x63;
            Params = new byte[0x02];
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// 0x64 and 0x65 share a 0x0A, that is 10, byte block.
    /// </summary>
    public class _64_OutputSirenRelay_Read : FAPCommand
    {
        public _64_OutputSirenRelay_Read()
        {
            ID = 0x64;
            ExpectedLength = 0x0A;
        }
    }

    public class _65_OutputSirenRelay_Write : FAPCommandWrite
    {
        public _65_OutputSirenRelay_Write()
        {
            ID = 0x65;
            Params = new byte[0x0A];
            // A new byte array already holds zeros, so these two lines keep bytes 1 and 2 at zero
            // until a caller writes another value.
            Params[1] = 0x00;
            Params[2] = 0x00;
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// 0x66 and 0x67 pair one answer byte with one parameter byte.
    /// </summary>
    public class _66_UART2BaudRate_Read : FAPCommand
    {
        public _66_UART2BaudRate_Read()
        {
            ID = 0x66;
            ExpectedLength = 0x01;
        }
    }

    public class _67_UART2BaudRate_Write : FAPCommandWrite
    {
        public _67_UART2BaudRate_Write()
        {
            ID = 0x67;
            Params = new byte[0x01];
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// Takes no parameters and expects 3 bytes, the same answer width as 0x69, 0x6F and 0x8A, which
    /// each take one parameter byte.
    /// </summary>
    public class _68_CommandAndControlModuleFirmwareCode_Read : FAPCommand
    {
        public _68_CommandAndControlModuleFirmwareCode_Read()
        {
            ID = 0x68;
            ExpectedLength = 0x03;
        }
    }

    public class _69_LineModuleFirmwareCode_Read : FAPCommand
    {
        public _69_LineModuleFirmwareCode_Read()
        {
            ID = 0x69;
            ExpectedLength = 0x03;
            Params = new byte[0x01];
        }
    }

    public class _6A_CommandAndControlModuleData_Read : FAPCommand
    {
        public _6A_CommandAndControlModuleData_Read()
        {
            ID = 0x6A;
            ExpectedLength = 0x02;
        }
    }

    public class _6B_LineModuleData_Read : FAPCommand
    {
        public _6B_LineModuleData_Read()
        {
            ID = 0x6B;
            ExpectedLength = 0x03;
            Params = new byte[0x01];
        }
    }

    public class _6C_LineModuleData_Write : FAPCommandWrite
    {
        public _6C_LineModuleData_Write()
        {
            ID = 0x6C;
            // Four bytes is the 1 parameter byte of 0x6B plus its 3-byte answer.
            Params = new byte[0x04];
            ExpectedLength = 0x00;
        }
    }

    public class _6F_RemotePanelFirmwareCode_Read : FAPCommand
    {
        public _6F_RemotePanelFirmwareCode_Read()
        {
            ID = 0x6F;
            ExpectedLength = 0x03;
            Params = new byte[0x01];
        }
    }

    /// <summary>
    /// Same sizes as 0x6B: one parameter byte and a 3-byte answer.
    /// </summary>
    public class _70_RemotePanelData_Read : FAPCommand
    {
        public _70_RemotePanelData_Read()
        {
            ID = 0x70;
            ExpectedLength = 0x03;
            Params = new byte[0x01];
        }
    }

    public class _71_RemotePanelData_Write : FAPCommandWrite
    {
        public _71_RemotePanelData_Write()
        {
            ID = 0x71;
            Params = new byte[0x04];
            // Byte 3 is already zero in a new array, and this line keeps it at zero until a caller
            // overwrites it.
            Params[3] = 0x00;
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// One parameter byte with the inherited ExpectedLength, next to 0x73, which leaves its payload
    /// size open.
    /// </summary>
    public class _72_RemotePanelName_Read : FAPCommand
    {
        public _72_RemotePanelName_Read()
        {
            ID = 0x72;
            Params = new byte[0x01];
        }
    }

    public class _73_RemotePanelName_Write : FAPCommandWrite
    {
        public _73_RemotePanelName_Write()
        {
            ID = 0x73;
            HasDynamicLength = true;
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// 0x75 expects a 5-byte answer, yet 0x76 sends only 2 parameter bytes, so the read and the
    /// write are not the same size.
    /// </summary>
    public class _75_PrinterConfig_Read : FAPCommand
    {
        public _75_PrinterConfig_Read()
        {
            ID = 0x75;
            ExpectedLength = 0x05;
        }
    }

    public class _76_PrinterConfig_Write : FAPCommandWrite
    {
        public _76_PrinterConfig_Write()
        {
            ID = 0x76;
            Params = new byte[0x02];
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// One parameter byte in and a 2-byte answer out.
    /// </summary>
    public class _78_StaticDataCentralChecksum_Read : FAPCommand
    {
        public _78_StaticDataCentralChecksum_Read()
        {
            ID = 0x78;
            Params = new byte[0x01];
            ExpectedLength = 0x02;
        }
    }

    /// <summary>
    /// 0x7A and 0x7B each take one parameter byte, while 0x7C and 0x7D below allocate no Params.
    /// All four expect a zero-length answer.
    /// </summary>
    public class _7A_LineConfigTransferFromCentralToMudule_Write : FAPCommandWrite
    {
        public _7A_LineConfigTransferFromCentralToMudule_Write()
        {
            ID = 0x7A;
            Params = new byte[0x01];
            ExpectedLength = 0x00;
        }
    }

    public class _7B_LineConfigurationTransferFromModuleToCentral_Write : FAPCommandWrite
    {
        public _7B_LineConfigurationTransferFromModuleToCentral_Write()
        {
            ID = 0x7B;
            Params = new byte[0x01];
            ExpectedLength = 0x00;
        }
    }

    public class _7C_LineConfigurationTransferFromCentralToALLModules_Write : FAPCommandWrite
    {
        public _7C_LineConfigurationTransferFromCentralToALLModules_Write()
        {
            ID = 0x7C;
            ExpectedLength = 0x00;
        }
    }

    public class _7D_LineConfigurationTransferFromModulesToCentral_Write : FAPCommandWrite
    {
        public _7D_LineConfigurationTransferFromModulesToCentral_Write()
        {
            ID = 0x7D;
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// 0x7E and 0x7F both derive from FAPCommand, allocate no Params, set HasDynamicLength and
    /// leave ExpectedLength at the inherited value.
    /// </summary>
    public class _7E_CustomInformation_Read : FAPCommand
    {
        public _7E_CustomInformation_Read()
        {
            ID = 0x7E;
            HasDynamicLength = true;
        }
    }

    public class _7F_CustomInformation_Write : FAPCommand
    {
        public _7F_CustomInformation_Write()
        {
            ID = 0x7F;
            HasDynamicLength = true;
        }
    }

    public class _81_ModemChannelsEnabling_Write : FAPCommand
    {
        public _81_ModemChannelsEnabling_Write()
        {
            ID = 0x81;
            Params = new byte[0x06];
            // The only class named as a write that expects a nonzero answer length, one byte.
            ExpectedLength = 0x01;
        }
    }

    /// <summary>
    /// 0x82 and 0x83 share a 6-byte block.
    /// </summary>
    public class _82_ModemPassword_Read : FAPCommand
    {
        public _82_ModemPassword_Read()
        {
            ID = 0x82;
            ExpectedLength = 0x06;
        }
    }

    public class _83_ModemPassword_Write : FAPCommandWrite
    {
        public _83_ModemPassword_Write()
        {
            ID = 0x83;
            Params = new byte[0x06];
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// 0x84 and 0x85 share a 9-byte block.
    /// </summary>
    public class _84_ModemConfig_Read : FAPCommand
    {
        public _84_ModemConfig_Read()
        {
            ID = 0x84;
            ExpectedLength = 0x09;
        }
    }

    public class _85_ModemConfig_Write : FAPCommandWrite
    {
        public _85_ModemConfig_Write()
        {
            ID = 0x85;
            Params = new byte[0x09];
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// 0x86 and 0x88 take one parameter byte with the inherited ExpectedLength. Their writes, 0x87
    /// and 0x89, set HasDynamicLength instead of a fixed buffer.
    /// </summary>
    public class _86_ModemPhoneNumber_Read : FAPCommand
    {
        public _86_ModemPhoneNumber_Read()
        {
            ID = 0x86;
            Params = new byte[0x01];
        }
    }

    public class _87_ModemPhoneNumber_Write : FAPCommandWrite
    {
        public _87_ModemPhoneNumber_Write()
        {
            ID = 0x87;
            HasDynamicLength = true;
            ExpectedLength = 0x00;
        }
    }

    public class _88_ModemATCommand_Read : FAPCommand
    {
        public _88_ModemATCommand_Read()
        {
            ID = 0x88;
            Params = new byte[0x01];
        }
    }

    public class _89_ModemATCommand_Write : FAPCommandWrite
    {
        public _89_ModemATCommand_Write()
        {
            ID = 0x89;
            HasDynamicLength = true;
            ExpectedLength = 0x00;
        }
    }

    public class _8A_PowerOFFModuleFirmwareCode_Read : FAPCommand
    {
        public _8A_PowerOFFModuleFirmwareCode_Read()
        {
            ID = 0x8A;
            Params = new byte[0x01];
            ExpectedLength = 0x03;
        }
    }

    /// <summary>
    /// One parameter byte in and 0x2C, that is 44, bytes out.
    /// </summary>
    public class _8B_PowerOFFModuleData_Read : FAPCommand
    {
        public _8B_PowerOFFModuleData_Read()
        {
            ID = 0x8B;
            Params = new byte[0x01];
            ExpectedLength = 0x2C;
        }
    }

    public class _8C_PowerOFFModuleData_Write : FAPCommandWrite
    {
        public _8C_PowerOFFModuleData_Write()
        {
            ID = 0x8C;
            // 0x2D is 45, the 1 parameter byte of 0x8B plus its 44-byte answer.
            Params = new byte[0x2D];
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// 0x8D and 0x8E share a 6-byte block, the width of an Ethernet MAC address.
    /// </summary>
    public class _8D_EthernetMACAddress_Read : FAPCommand
    {
        public _8D_EthernetMACAddress_Read()
        {
            ID = 0x8D;
            ExpectedLength = 0x06;
        }
    }

    public class _8E_EthernetMACAddress_Write : FAPCommandWrite
    {
        public _8E_EthernetMACAddress_Write()
        {
            ID = 0x8E;
            Params = new byte[0x06];
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// The address, gateway, subnet mask and DNS pairs from 0x8F to 0x98 each use 4 bytes, the
    /// width of an IPv4 address.
    /// </summary>
    public class _8F_EthernetIPAddress_Read : FAPCommand
    {
        public _8F_EthernetIPAddress_Read()
        {
            ID = 0x8F;
            ExpectedLength = 0x04;
        }
    }

    public class _90_EthernetIPAddress_Write : FAPCommandWrite
    {
        public _90_EthernetIPAddress_Write()
        {
            ID = 0x90;
            Params = new byte[0x04];
            ExpectedLength = 0x00;
        }
    }

    public class _91_EthernetGateway_Read : FAPCommand
    {
        public _91_EthernetGateway_Read()
        {
            ID = 0x91;
            ExpectedLength = 0x04;
        }
    }

    public class _92_EthernetGateway_Write : FAPCommandWrite
    {
        public _92_EthernetGateway_Write()
        {
            ID = 0x92;
            Params = new byte[0x04];
            ExpectedLength = 0x00;
        }
    }

    public class _93_EthernetSubnetMask_Read : FAPCommand
    {
        public _93_EthernetSubnetMask_Read()
        {
            ID = 0x93;
            ExpectedLength = 0x04;
        }
    }

    public class _94_EthernetSubnetMask_Write : FAPCommandWrite
    {
        public _94_EthernetSubnetMask_Write()
        {
            ID = 0x94;
            Params = new byte[0x04];
            ExpectedLength = 0x00;
        }
    }

    public class _95_EthernetPrimaryDNS_Read : FAPCommand
    {
        public _95_EthernetPrimaryDNS_Read()
        {
            ID = 0x95;
            ExpectedLength = 0x04;
        }
    }

    public class _96_EthernetPrimaryDNS_Write : FAPCommandWrite
    {
        public _96_EthernetPrimaryDNS_Write()
        {
            ID = 0x96;
            Params = new byte[0x04];
            ExpectedLength = 0x00;
        }
    }

    public class _97_EthernetSecondayDNS_Read : FAPCommand
    {
        public _97_EthernetSecondayDNS_Read()
        {
            ID = 0x97;
            ExpectedLength = 0x04;
        }
    }

    public class _98_EthernetSecondayDNS_Write : FAPCommandWrite
    {
        public _98_EthernetSecondayDNS_Write()
        {
            ID = 0x98;
            Params = new byte[0x04];
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// 0x99 and 0x9A pair one answer byte with one parameter byte.
    /// </summary>
    public class _99_EthernetDHCP_Read : FAPCommand
    {
        public _99_EthernetDHCP_Read()
        {
            ID = 0x99;
            ExpectedLength = 0x01;
        }
    }

    public class _9A_EthernetDHCP_Write : FAPCommandWrite
    {
        public _9A_EthernetDHCP_Write()
        {
            ID = 0x9A;
            Params = new byte[0x01];
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// Only ID is set, so the hostname read keeps the inherited Params and ExpectedLength.
    /// </summary>
    public class _9B_EthernetHostname_Read : FAPCommand
    {
        public _9B_EthernetHostname_Read()
        {
            ID = 0x9B;
        }
    }

    public class _9C_EthernetHostname_Write : FAPCommandWrite
    {
        public _9C_EthernetHostname_Write()
        {
            ID = 0x9C;
            HasDynamicLength = true;
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// 0x9D and 0x9E use 2 bytes, enough for the 0 to 65535 range of a TCP port.
    /// </summary>
    public class _9D_EthernetTCPServerPort_Read : FAPCommand
    {
        public _9D_EthernetTCPServerPort_Read()
        {
            ID = 0x9D;
            ExpectedLength = 0x02;
        }
    }

    public class _9E_EthernetTCPServerPort_Write : FAPCommandWrite
    {
        public _9E_EthernetTCPServerPort_Write()
        {
            ID = 0x9E;
            Params = new byte[0x02];
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// No Params and a zero-length answer. It derives from FAPCommand rather than FAPCommandWrite.
    /// </summary>
    public class _9F_EthernetActivationNewParams_Write : FAPCommand
    {
        public _9F_EthernetActivationNewParams_Write()
        {
            ID = 0x9F;
            ExpectedLength = 0x00;
        }
    }

    public class _A0_SlaveConfigInMaster_Read : FAPCommand
    {
        public _A0_SlaveConfigInMaster_Read()
        {
            ID = 0xA0;
            Params = new byte[0x01];
            ExpectedLength = 0x07;
        }
    }

    public class _A1_SlaveConfigInMaster_Write : FAPCommandWrite
    {
        public _A1_SlaveConfigInMaster_Write()
        {
            ID = 0xA1;
            // Eight bytes is the 1 parameter byte of 0xA0 plus its 7-byte answer.
            Params = new byte[0x08];
            ExpectedLength = 0x00;
        }
    }

    public class _A2_SlaveCentralConfigInMaster_Read : FAPCommand
    {
        public _A2_SlaveCentralConfigInMaster_Read()
        {
            ID = 0xA2;
            Params = new byte[0x01];
            ExpectedLength = 0x04;
        }
    }

    public class _A3_SlaveCentralConfigInMaster_Write : FAPCommandWrite
    {
        public _A3_SlaveCentralConfigInMaster_Write()
        {
            ID = 0xA3;
            // Five bytes is the 1 parameter byte of 0xA2 plus its 4-byte answer.
            Params = new byte[0x05];
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// 0xA4 takes one parameter byte with the inherited ExpectedLength, and 0xA5 leaves its payload
    /// size open.
    /// </summary>
    public class _A4_SlaveCentralNameInMaster_Read : FAPCommand
    {
        public _A4_SlaveCentralNameInMaster_Read()
        {
            ID = 0xA4;
            Params = new byte[0x01];
        }
    }

    public class _A5_SlaveCentralNameInMaster_Write : FAPCommandWrite
    {
        public _A5_SlaveCentralNameInMaster_Write()
        {
            ID = 0xA5;
            HasDynamicLength = true;
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// No parameters, with an answer of 0x0B, that is 11, bytes.
    /// </summary>
    public class _A8_MasterCentralPollingOnSlave_Read : FAPCommand
    {
        public _A8_MasterCentralPollingOnSlave_Read()
        {
            ID = 0xA8;
            ExpectedLength = 0x0B;
        }
    }

    /// <summary>
    /// One parameter byte in and 5 bytes out.
    /// </summary>
    public class _A9_ChronologicalSlaveCentralsCountersInMaster_Read : FAPCommand
    {
        public _A9_ChronologicalSlaveCentralsCountersInMaster_Read()
        {
            ID = 0xA9;
            Params = new byte[0x01];
            ExpectedLength = 0x05;
        }
    }

    /// <summary>
    /// One parameter byte, with ExpectedLength left at the inherited value.
    /// </summary>
    public class _AA_SlaveCentralLineAcquire_Read : FAPCommand
    {
        public _AA_SlaveCentralLineAcquire_Read()
        {
            ID = 0xAA;
            Params = new byte[0x01];
        }
    }

    /// <summary>
    /// Three parameter bytes and a zero-length answer.
    /// </summary>
    public class _AB_AlarmZoneSignalingToSlave_Write : FAPCommand
    {
        public _AB_AlarmZoneSignalingToSlave_Write()
        {
            ID = 0xAB;
            Params = new byte[0x03];
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// Only ID is set, so Params, ExpectedLength and HasDynamicLength all keep their inherited
    /// values.
    /// </summary>
    public class _AC_CommandToSlaveFromMaster_Write : FAPCommand
    {
        public _AC_CommandToSlaveFromMaster_Write()
        {
            ID = 0xAC;
        }
    }

    /// <summary>
    /// One parameter byte in and 0x0C, that is 12, bytes out.
    /// </summary>
    public class _AD_TestDeviceParameters_Read : FAPCommand
    {
        public _AD_TestDeviceParameters_Read()
        {
            ID = 0xAD;
            Params = new byte[0x01];
            ExpectedLength = 0x0C;
        }
    }

    /// <summary>
    /// Three parameter bytes in and a single answer byte out.
    /// </summary>
    public class _AE_TestDeviceRecord_Read : FAPCommand
    {
        public _AE_TestDeviceRecord_Read()
        {
            ID = 0xAE;
            Params = new byte[0x03];
            ExpectedLength = 0x01;
        }
    }

    /// <summary>
    /// Two parameter bytes in and a 2-byte answer out.
    /// </summary>
    public class _AF_FirmwareRevision_Read : FAPCommand
    {
        public _AF_FirmwareRevision_Read()
        {
            ID = 0xAF;
            Params = new byte[0x02];
            ExpectedLength = 0x02;
        }
    }

    /// <summary>
    /// Named as a read, but it sets an ExpectedLength of 0 after its single parameter byte.
    /// </summary>
    public class _B0_CommandExecution_Read : FAPCommand
    {
        public _B0_CommandExecution_Read()
        {
            ID = 0xB0;
            Params = new byte[0x01];
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// The only class here whose name ends in neither Read nor Write. It only sets
    /// HasDynamicLength.
    /// </summary>
    public class _B1_IPComunicatorHandler : FAPCommand
    {
        public _B1_IPComunicatorHandler()
        {
            ID = 0xB1;
            HasDynamicLength = true;
        }
    }

    public class _B2_OutputModules0_24Temporized_Read : FAPCommand
    {
        public _B2_OutputModules0_24Temporized_Read()       
        {
            ID = 0xB2;
            Params = new byte[0x02];
            ExpectedLength = 0x32;
        }
    }

    public class _B3_OutputModules0_24Temporized_Write : FAPCommand
    {
        public _B3_OutputModules0_24Temporized_Write()
        {
            ID = 0xB3;
            // 0x34 = 52 is the 2 parameter bytes of 0xB2 plus its 0x32 = 50 byte answer.
            Params = new byte[0x34];
            ExpectedLength = 0x00;
        }
    }

    /// <summary>
    /// Same sizes as 0xB2: 2 parameter bytes and a 50-byte answer, with 0xB5 sending 52 bytes in
    /// turn.
    /// </summary>
    public class _B4_OutputModules25_49Temporized_Read : FAPCommand
    {
        public _B4_OutputModules25_49Temporized_Read()
        {
            ID = 0xB4;
            Params = new byte[0x02];
            ExpectedLength = 0x32;
        }
    }

    public class _B5_OutputModules25_49Temporized_Write : FAPCommand
    {
        public _B5_OutputModules25_49Temporized_Write()
        {
            ID = 0xB5;
            Params = new byte[0x34];
            ExpectedLength = 0x00;
        }
    }

    public class _B6_TemporizedData_Read : FAPCommand
    {
        public _B6_TemporizedData_Read()
        {
            ID = 0xB6;
            Params = new byte[0x02];
            ExpectedLength = 0x0C;
        }
    }

    public class _B7_TemporizedData_Write : FAPCommand
    {
        public _B7_TemporizedData_Write()
        {
            ID = 0xB7;
            // 0x0E = 14 is the 2 parameter bytes of 0xB6 plus its 0x0C = 12 byte answer.
            Params = new byte[0x0E];
            ExpectedLength = 0x00;
        }
    }
}
