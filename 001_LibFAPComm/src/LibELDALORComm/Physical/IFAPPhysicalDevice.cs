using System;
using System.Linq;

namespace LibFAPComm.Physical
{
    /// <summary>
    /// Interface for devices which can be connected/disconnected.
    /// There is a common interface for connection and disconnection
    /// regardless of the underlying connection device
    /// </summary>
    public interface IFAPPhysicalDevice:IDisposable
    {
        /// <summary>
        /// Generated when timeout waiting for data
        /// </summary>
        event EventHandler<Byte> DeviceTimeout;

        /// <summary>
        /// Gerated on device connect/disconnect
        /// </summary>
        event EventHandler<bool> DeviceConnected;

        /// <summary>
        /// Generated when new data is received by an asynchronous reading and it
        /// has valid crc
        /// </summary>
        event EventHandler<Byte[]> RawReadAsync;

        /// <summary>
        /// Generated when WOK is received and device is claiming
        /// </summary>
        event EventHandler WOKReceived;
 
        /// <summary>
        /// Is the device connected?
        /// </summary>
        bool IsConnected { get; }

        /// <summary>
        /// Connect
        /// </summary>
        /// <returns></returns>
        bool Connect();

        /// <summary>
        /// Disconnect from device
        /// </summary>
        void Disconnect();

        /// <summary>
        /// Set the maximum answer delay. Positive values indicate number of seconds,
        /// negative values indicate no delay.T56M00xx devices without 'Spain'
        /// branding will accept just 0 as a valid value
        /// </summary>
        /// <param name="Delay"></param>
        void SetAnswerDelay(int Delay);

        /// <summary>
        /// Reset the custom answer delay to the default value
        /// </summary>
        void ResetAnswerDelay();

        /// <summary>
        /// Send data to the device and get the answer as a sequence of
        /// bytes (synchronous operation). This is a basic method normally
        /// used at layer 2 to send frames
        /// </summary>
        /// <param name="data">Array of byte to be sent/filled with the reply</param>
        /// <returns>true on success</returns>
        bool RawRead(ref byte[] data);

        /// <summary>
        /// Send data to the device
        /// </summary>
        /// <param name="data">Array of bytes with data to be sent</param>
        /// <returns>True on succcess</returns>
        bool RawWrite(byte[] data);

        /// <summary>
        /// Send data to the device and don't wait for an answer
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        bool RawWriteNoAnswer(byte[] data);

        /// <summary>
        /// Cancel a send command operation
        /// </summary>
        void Abort();
    }
}
