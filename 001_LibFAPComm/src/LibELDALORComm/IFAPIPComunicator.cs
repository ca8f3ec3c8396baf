namespace LibFAPComm
{
    /// <summary>
    /// Passes raw modem/GPRS bytes through the device over USB.
    /// </summary>
    public interface IFAPIPComunicator
    {

        /// <summary>
        /// Send binary data to the modem/gprs through the T56M device
        /// </summary>
        /// <param name="data"></param>
        bool SendToIPCom(byte[] data);

        /// <summary>
        /// Receive mode/gprs data though the USB device
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        bool ReceiveFromIPCom(out byte[] data);

        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        void FlushCOM2PC();
    }
}
