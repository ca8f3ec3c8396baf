/*
 * Wraps one physical device in a stack of layers (data link, command and IP communicator), each
 * built on the one below, and exposes all four layer interfaces as a single object. Every event,
 * property and method forwards straight to the layer that owns it, so this class keeps no state of
 * its own beyond the disposed flag. Callers pick the level they need: raw bytes, frames, commands
 * or IP data streams. Abort stops the command, data-link and physical layers from the top down,
 * while Dispose releases only the data link and the physical device.
 */
using System;

namespace LibFAPComm
{
    public class FAPCommunication : LibFAPComm.Physical.IFAPPhysicalDevice, IDisposable, LibFAPComm.DataLink.IFAPDataLink, LibFAPComm.IFAPCommandComm, LibFAPComm.IFAPIPComunicator
    {
        /// <summary>
        /// The four layers are set once in the constructor and never replaced. Each one after the
        /// first holds a reference to the one before it, so all of them share one device.
        /// </summary>
        private LibFAPComm.Physical.IFAPPhysicalDevice FAPPhysicalDev;
        private LibFAPComm.DataLink.IFAPDataLink FAPDataLink;
        private LibFAPComm.IFAPCommandComm FAPCommand;
        private LibFAPComm.IFAPIPComunicator FAPIPCom;

        /// <summary>
        /// Guards Dispose(bool), so a second Dispose call does nothing.
        /// </summary>
        private bool disposedValue;

        public FAPCommunication(Physical.IFAPPhysicalDevice physical)
        {
            // Log setup runs before the null check. With logging on, both destinations are enabled
            // and the timeout settings are written even when the constructor then throws.
            if (Settings.Communications.LogEnabled)
            {
                LibFAPLogger.FAPLog.Enable(LibFAPLogger.FAPLog.Destination.File);
                LibFAPLogger.FAPLog.Enable(LibFAPLogger.FAPLog.Destination.Console);
                LibFAPLogger.FAPLog.Proto($"PC_COM_BUSY = {Settings.Communications.Timeout.PC_COM_BUSY}", LibFAPLogger.FAPLog.Type.Default);
                LibFAPLogger.FAPLog.Proto($"PC_COM_PROG_SERVICE = {Settings.Communications.Timeout.PC_COM_PROG_SERVICE}", LibFAPLogger.FAPLog.Type.Default);
                LibFAPLogger.FAPLog.Proto($"PC_COM_CMD_PROGRESS_USB = {Settings.Communications.Timeout.PC_COM_CMD_PROGRESS_USB}", LibFAPLogger.FAPLog.Type.Default);
                LibFAPLogger.FAPLog.Proto($"PC_COM_CMD_PROGRESS_ETH = {Settings.Communications.Timeout.PC_COM_CMD_PROGRESS_ETH}", LibFAPLogger.FAPLog.Type.Default);
                LibFAPLogger.FAPLog.Proto($"PC_COM_CMD_PROGRESS_MODEM = {Settings.Communications.Timeout.PC_COM_CMD_PROGRESS_MODEM}", LibFAPLogger.FAPLog.Type.Default);
                LibFAPLogger.FAPLog.Proto($"PC_COM_CMD_PROGRESS_MST_SLV = {Settings.Communications.Timeout.PC_COM_CMD_PROGRESS_MST_SLV}", LibFAPLogger.FAPLog.Type.Default);
                LibFAPLogger.FAPLog.Proto($"PC_COM_WOK = {Settings.Communications.Timeout.PC_COM_WOK}", LibFAPLogger.FAPLog.Type.Default);
            }
            // The layers are chained in order: the data link takes the physical device, the
            // command layer takes the data link, and the IP communicator takes the command layer.
            // A null device leaves nothing to build on, so it is refused.
            if (physical != null)
            {
                //create physical
                FAPPhysicalDev = physical;
                //create datalink
                FAPDataLink = new DataLink.FAPDataLink(FAPPhysicalDev, 255);
                //create command
                FAPCommand = new LibFAPComm.Command.FAPCommandComm(FAPDataLink);
                //create IPcom
                FAPIPCom = new LibFAPComm.IPComunicator.FAPIPComunicator(FAPCommand);
            }
            else
            {
                // This is a plain Exception, not ArgumentNullException, so callers must catch the
                // base type to handle it.
                throw new Exception("fAPCommunication null");
            }
        }

        #region Physical

        #region Physical - Event

        /// <summary>
        /// The accessors store the handler on the inner layer itself, so the facade keeps no
        /// handler list. The sender a handler sees is whatever object that layer passes, not this
        /// facade.
        /// </summary>
        public event EventHandler<byte[]> RawReadAsync
        {
            add { FAPPhysicalDev.RawReadAsync += value; }
            remove { FAPPhysicalDev.RawReadAsync -= value; }
        }

        public event EventHandler<byte> DeviceTimeout
        {
            add { FAPPhysicalDev.DeviceTimeout += value; }
            remove { FAPPhysicalDev.DeviceTimeout -= value; }
        }
        #endregion
        #region Physical - Property

        /// <summary>
        /// Reads the physical device's flag on each access; nothing is cached here.
        /// </summary>
        public bool IsConnected
        {
            get { return FAPPhysicalDev.IsConnected; }
        }
        #endregion
        #region Physical - Method

        public bool Connect()
        {
            return FAPPhysicalDev.Connect();
        }

        public void Disconnect()
        {
            FAPPhysicalDev.Disconnect();
        }

        public void SetAnswerDelay(int Delay)
        {
            FAPPhysicalDev.SetAnswerDelay(Delay);
        }

        public void ResetAnswerDelay()
        {
            FAPPhysicalDev.ResetAnswerDelay();
        }

        /// <summary>
        /// The array is passed by ref so the physical layer can replace it; FAPHidComm, for one,
        /// resizes it to 65 bytes.
        /// </summary>
        public bool RawRead(ref byte[] data)
        {
            return FAPPhysicalDev.RawRead(ref data);
        }

        public bool RawWrite(byte[] data)
        {
            return FAPPhysicalDev.RawWrite(data);
        }

        public bool RawWriteNoAnswer(byte[] data)
        {
            return FAPPhysicalDev.RawWriteNoAnswer(data);
        }

        #endregion

        #endregion

        #region DataLink

        #region DataLink - Event

        public event EventHandler<bool> DeviceConnected
        {
            add { FAPDataLink.DeviceConnected += value; }
            remove { FAPDataLink.DeviceConnected -= value; }
        }

        public event EventHandler<DataLink.FAPFrameANS> FrameFromDevice
        {
            add { FAPDataLink.FrameFromDevice += value; }
            remove { FAPDataLink.FrameFromDevice -= value; }
        }

        public event EventHandler<DataLink.FAPFrameCMD> FrameAnswerTimeout
        {
            add { FAPDataLink.FrameAnswerTimeout += value; }
            remove { FAPDataLink.FrameAnswerTimeout -= value; }
        }

        public event EventHandler<DataLink.FAPFrameCMD> FrameToDevice
        {
            add { FAPDataLink.FrameToDevice += value; }
            remove { FAPDataLink.FrameToDevice -= value; }
        }

        #endregion
        #region DataLink - Method

        public bool GetFrame(ref DataLink.FAPFrameANS ans)
        {
            return FAPDataLink.GetFrame(ref ans);
        }

        public bool SendFrame(byte Cmd, byte[] DataParams)
        {
            return FAPDataLink.SendFrame(Cmd, DataParams);
        }

        #endregion

        #endregion

        #region Command - new

        #region Command - Event

        public event EventHandler<DataLink.FAPFrameANS> AnswerFromDevice
        {
            add { FAPCommand.AnswerFromDevice += value; }
            remove { FAPCommand.AnswerFromDevice -= value; }
        }

        public event EventHandler<DataLink.FAPFrameCMD> AnswerTimeout
        {
            add { FAPCommand.AnswerTimeout += value; }
            remove { FAPCommand.AnswerTimeout -= value; }
        }

        /// <summary>
        /// Sits with the command events but is the data link's own event; AnswerCorrupted below
        /// belongs to the command layer.
        /// </summary>
        public event EventHandler<DataLink.FAPFrameANS> FrameCorrupted
        {
            add { FAPDataLink.FrameCorrupted += value; }
            remove { FAPDataLink.FrameCorrupted -= value; }
        }

        public event EventHandler<DataLink.FAPFrameANS> AnswerCorrupted
        {
            add { FAPCommand.AnswerCorrupted += value; }
            remove { FAPCommand.AnswerCorrupted -= value; }
        }

        /// <summary>
        /// Raised by the physical device, not the command layer, so it reaches subscribers straight
        /// from the lowest level.
        /// </summary>
        public event EventHandler WOKReceived
        {
            add { FAPPhysicalDev.WOKReceived += value; }
            remove { FAPPhysicalDev.WOKReceived -= value; }
        }

        #endregion
        #region Command - Method

        public bool SendCommand(Command.FAPCommand cmd)
        {
            return FAPCommand.SendCommand(cmd);
        }

        /// <summary>
        /// This overload sits among the command methods but, like the other SendFrame, goes to the
        /// data link. It takes a ready payload instead of a command byte and parameters.
        /// </summary>
        public bool SendFrame(byte[] Payload)
        {
            return FAPDataLink.SendFrame(Payload);
        }

        public bool SendCommand(Command.FAPCommand cmd, AnswerToCommandCallback callback)
        {
            return FAPCommand.SendCommand(cmd, callback);
        }


        /// <summary>
        /// The IP communicator uses this form for every exchange it makes, including its buffer
        /// polls.
        /// </summary>
        public bool SendCommandGetAnswer(Command.FAPCommand cmd, out Command.FAPCommandAnswerData ans)
        {
            return FAPCommand.SendCommandGetAnswer(cmd, out ans);
        }

        public bool SendCommandNoAnswer(Command.FAPCommand cmd)
        {
            return FAPCommand.SendCommandNoAnswer(cmd);
        }
        #endregion

        #endregion

        #region IpCom - new

        #region IpCom - Method

        /// <summary>
        /// IP data travels over commands: the IP communicator splits or joins it into pages of at
        /// most 55 bytes. One call can therefore take many command exchanges and, when the device
        /// stalls, tens of seconds.
        /// </summary>
        public bool SendToIPCom(byte[] data)
        {
            return FAPIPCom.SendToIPCom(data);
        }

        public bool ReceiveFromIPCom(out byte[] data)
        {
            return FAPIPCom.ReceiveFromIPCom(out data);
        }

        public void FlushCOM2PC()
        {
            FAPIPCom.FlushCOM2PC();
        }

        #endregion

        #endregion

        #region Dispose

        /// <summary>
        /// Aborts from the top layer down: command, then data link, then physical device. The IP
        /// communicator is not aborted.
        /// </summary>
        public void Abort()
        {
            FAPCommand.Abort();
            FAPDataLink.Abort();
            FAPPhysicalDev.Abort();
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
        }

        /// <summary>
        /// The disposing flag is not consulted. The data link is disposed before the physical
        /// device, and the flag is set only after both calls, so if either throws, a later Dispose
        /// tries again.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                FAPDataLink.Dispose();
                FAPPhysicalDev.Dispose();
                disposedValue = true;
            }
        }

        #endregion

        #region Depricated

        #region Command

        /// <summary>
        /// Listed as deprecated; SendCommandGetAnswer returns the same answer type together with
        /// its send in one call.
        /// </summary>
        public bool ReceiveAnswer(out Command.FAPCommandAnswerData ans)
        {
            return FAPCommand.ReceiveAnswer(out ans);
        }

        #endregion

        #endregion

    }
}
