using LibFAPComm.Command;
using System;
using System.Linq;

namespace LibFAPComm.DataLink
{
    /// <summary>
    /// Provides protocol level communications with the T56M device
    /// </summary>
    public interface IFAPDataLink:IDisposable
    {
        #region Public Events
        /// <summary>
        /// Generated on device connect/disconnect
        /// </summary>
        event EventHandler<bool> DeviceConnected;

        /// <summary>
        /// Generated when the hardware sends a frame that's not an answer
        /// (PC_OK_KO / WOK)
        /// </summary>
        event EventHandler<FAPFrameANS> FrameFromDevice;

        /// <summary>
        /// Generated when the hardware doesn't send an answer to the command
        /// </summary>
        event EventHandler<FAPFrameCMD> FrameAnswerTimeout;

        /// <summary>
        /// Generated when a frame is sent to the T56M device
        /// </summary>
        event EventHandler<FAPFrameCMD> FrameToDevice;

        /// <summary>
        /// Generated when a wrong frame is received from the device
        /// </summary>
        event EventHandler<FAPFrameANS> FrameCorrupted;
        #endregion


        /// <summary>
        /// Send a command frame
        /// </summary>
        /// <param name="Payload">Command to be sent</param>
        /// <returns></returns>
        bool SendFrame(byte[] Payload);

        /// <summary>
        /// Send a command and a number of bytes (usually command parameters)
        /// to the device
        /// </summary>
        /// <param name="Cmd"></param>
        /// <param name="CmdParams"></param>
        /// <returns></returns>
        bool SendFrame(byte Cmd, byte[] CmdParams);

        /// <summary>
        /// Block until we receive an answer from the T56M. This method must
        /// be used inmediately after sending a frame with SendFrame
        /// </summary>
        /// <param name="ans">Received data</param>
        /// <returns>true if succeeds</returns>
        bool GetFrame(ref FAPFrameANS ans);

        /// <summary>
        /// Stop sending a command
        /// </summary>
        void Abort();
    }
}
