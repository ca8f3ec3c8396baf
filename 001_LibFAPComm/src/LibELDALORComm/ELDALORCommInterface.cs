using LibFAPComm.Command;
using LibFAPComm.DataLink;
using System;
using System.Linq;

namespace LibFAPComm
{
    #region Public Data Structures
    /// <summary>
    /// Answers sent by the T56M device
    /// </summary>
    public enum FAPAnswers : byte
    {
        /// <summary>
        /// Device is busy. Commands can't be serviced
        /// </summary>
        PC_COM_BUSY = 0xC0,

        /// <summary>
        /// Programming disabled via software
        /// </summary>
        PC_COM_PROG_PC_SW_DISABLED = 0xC1,

        /// <summary>
        /// Programming disabled via hardware (jumper 4)
        /// </summary>
        PC_COM_PROG_PC_HW_DISABLED = 0xC2,

        /// <summary>
        /// Service operation ongoing. Commands can't be serviced
        /// </summary>
        PC_COM_PROG_SERVICE = 0xC3,

        /// <summary>
        /// Programming in progress from USB
        /// </summary>
        PC_COM_CMD_PROGRESS_USB = 0xC4,

        /// <summary>
        /// Programming in progress from Ethernet
        /// </summary>
        PC_COM_CMD_PROGRESS_ETH = 0xC5,

        /// <summary>
        /// Programming in progress from Modem
        /// </summary>
        PC_COM_CMD_PROGRESS_MODEM = 0xC6,

        /// <summary>
        /// Programming in progress from Master Slave
        /// </summary>
        PC_COM_CMD_PROGRESS_MST_SLV = 0xC7,

        PC_COM_WOK = 0xC8,

        /// <summary>
        /// Command OK
        /// </summary>
        PC_COM_OK = 0xC9,

        /***
         * ERROR CODES
         * */
        /// <summary>
        /// Unknown command
        /// </summary>
        PC_COM_CMD_UNKNOWN = 0xCA,

        /// <summary>
        /// Bad parameters
        /// </summary>
        PC_COM_PARAM_ERR = 0xCB,

        /// <summary>
        /// Command can't be executed (error)
        /// </summary>
        PC_COM_EXEC_ERR = 0xCC,

        /// <summary>
        /// Command Lock
        /// </summary>
        PC_COM_CMD_LOCK = 0xCD,

        /// <summary>
        /// Command Unlock
        /// </summary>
        PC_COM_CMD_UNLOCK = 0xCE,

        /// <summary>
        /// Modem Drive by USB
        /// </summary>
        PC_COM_REPLY_MDMPWD = 0xCF,

        /// <summary>
        /// Codes 0xC0 to 0xD0 come from the device.
        /// </summary>
        PC_COM_WRONG_MDMPWD = 0xD0,

        /// <summary>
        /// Timeout answering from device. Answer was not received after
        /// a certain amount of time after sending the command
        /// </summary>
        TIMEOUT_ERROR = 0xE0,   // (224 )

        /// <summary>
        /// Error while sending a command. Returned by send frame
        /// </summary>
        SEND_ERROR = 0xE1,   // (225 )

        /***
         * NAMES USED BY SIRFIRE3
         * */
        /// <summary>
        /// Same code as PC_COM_OK
        /// </summary>
        PositiveResponse = 0xC9,

        /// <summary>
        /// Same code as SEND_ERROR: set by the caller when the command could not be sent
        /// </summary>
        NACK = 0xE1,

        /// <summary>
        /// Same code as PC_COM_EXEC_ERR: the command can't be executed now and is sent again later.
        /// The _15e and _d2 names are the same answer. Wait-and-retry codes below 0xC9 never reach
        /// the caller of SendCommandGetAnswer: the data link resends on them until it times out.
        /// </summary>
        NegativeResponseWaitRetry = 0xCC,
        NegativeResponseWaitRetry_15e = 0xCC,
        NegativeResponseWaitRetry_d2 = 0xCC,

        /// <summary>
        /// The Buffer_Answer names are answers read straight from the device (ReceiveAnswer), where
        /// every code arrives. Same code as PC_COM_WOK: no answer in the buffer yet
        /// </summary>
        Buffer_Answer_Empty = 0xC8,

        /// <summary>
        /// Same code as PC_COM_BUSY
        /// </summary>
        Buffer_Answer_HydraInRun = 0xC0,

        /// <summary>
        /// Same code as NegativeResponseWaitRetry (and its _d2 name)
        /// </summary>
        Buffer_Answer_NegativeResponseWaitRetry = 0xCC,
        Buffer_Answer_NegativeResponseWaitRetry_d2 = 0xCC,

        /// <summary>
        /// Same code as PC_COM_PARAM_ERR
        /// </summary>
        Buffer_Answer_NegativeResponseSyntaxError = 0xCB,

        /// <summary>
        /// Same code as PC_COM_PROG_SERVICE
        /// </summary>
        Buffer_Answer_NegativeResponseCommandTemporarilyNotAvailable = 0xC3,
    };
    #endregion



    /// <summary>
    /// Returns bool. The value's meaning is not used by the shown code, since the callback overload
    /// throws NotSupportedException.
    /// </summary>
    public delegate bool AnswerToCommandCallback(FAPCommand cmd, FAPCommandAnswerData ans);

    /// <summary>
    /// Provides command level communications with the T56M device
    /// </summary>
    public interface IFAPCommandComm
    {

        /// <summary>
        /// Generated when we connect/disconnect to a T56M device
        /// </summary>
        event EventHandler<bool> DeviceConnected;

        /// <summary>
        /// Generated when we receive an answer frame from the device. This event
        /// is generated when we receive a frame but we are not waiting for an
        /// answer, for example, when USB is used to reprogram the T56M via
        /// ethernet, and the relevant status is send in messages
        /// </summary>
        event EventHandler<FAPFrameANS> AnswerFromDevice;

        /// <summary>
        /// Generated when command answer timeout expires
        /// </summary>
        event EventHandler<FAPFrameCMD> AnswerTimeout;

        /// <summary>
        /// Generated when we received a corrupted frame
        /// </summary>
        event EventHandler<FAPFrameANS> AnswerCorrupted;

        /// <summary>
        /// Send a command and process no answer
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        bool SendCommandNoAnswer(FAPCommand cmd);

        /// <summary>
        /// Send a command to the device and process the answer asynchronously
        /// </summary>
        /// <param name="cmd">Command to be sent</param>
        /// <returns>False on error while sending the command</returns>
        bool SendCommand(FAPCommand cmd);

        /// <summary>
        /// Send a command and execute the supplied callback on answer
        /// </summary>
        /// <param name="cmd">command</param>
        /// <param name="callback">callback to execute</param>
        /// <returns></returns>
        bool SendCommand(FAPCommand cmd, AnswerToCommandCallback callback);

        /// <summary>
        /// Receive an answer on this command
        /// </summary>
        /// <param name="ans"></param>
        /// <returns></returns>
        bool ReceiveAnswer(out FAPCommandAnswerData ans);

        /// <summary>
        /// Send a command and process the answer synchronously
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="ans"></param>
        /// <returns></returns>
        bool SendCommandGetAnswer(FAPCommand cmd, out FAPCommandAnswerData ans);

        /// <summary>
        /// Whenever a do not want to close a bucle in SendCommandGetAnswer
        /// call this method so we leave the method.
        /// </summary>
        void Abort();
    }
}
