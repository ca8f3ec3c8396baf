/*
 * Drives a USB HID device through 65-byte feature reports, where each write is a SetFeature and a
 * background reader thread collects the answer with GetFeature. A write that expects an answer
 * releases a semaphore that lets the reader run one cycle. That cycle marks the device busy and
 * repeats reads while byte 4 holds the WOK value 200. It then hands the first 64 bytes to
 * RawReadAsync, or raises DeviceTimeout after the WOK timeout. A single shared instance comes from
 * GetInstance, and Connect must find and open a matching device before reads or writes succeed;
 * HidSharp device-list changes trigger a rescan reported through DeviceConnected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Timers;

using HidSharp;

namespace LibFAPComm.Physical
{
    public class FAPHidComm : IFAPPhysicalDevice, IDisposable
    {
        public event EventHandler<byte> DeviceTimeout;
        public event EventHandler<byte[]> RawReadAsync;
        public event EventHandler WOKReceived;
        public event EventHandler<bool> DeviceConnected;

        /// <summary>
        /// Vendor/product pairs checked in the first scan pass of DeviceFound.
        /// </summary>
        public readonly List<(int vendorId, int productId)> SupportedDevices = new List<(int, int)>
        {
            (1137, 4426),   //MIBEZA
            (10332, 4393)   //U-Prog
        };

        /// <summary>
        /// Reader-cycle timeout in milliseconds; the default of 60 gives 60000. PC_COM_WOK is read
        /// once here, so later changes to the setting do not reach an existing instance.
        /// </summary>
        public readonly int Timeout = Settings.Communications.Timeout.PC_COM_WOK * 1000;
        public bool IsConnected { get; private set; }

        private HidDevice usbDev;

        private HidStream hidStream;

        private Semaphore RX_Semaphore;
        private Thread RX_Thread;

        private Mutex Mtx;
        /// <summary>
        /// Work buffer the reader thread fills. signal holds the 64-byte copy passed to
        /// RawReadAsync and is reused by every cycle, so a handler that keeps the array sees it
        /// overwritten.
        /// </summary>
        private byte[] buffer = new byte[65];
        private byte[] signal = new byte[64];
        private byte[] rxFrame;
        /// <summary>
        /// The frame last written; its byte 4 is what DeviceTimeout reports.
        /// </summary>
        private byte[] txFrame;

        /// <summary>
        /// Set by the reader thread for the length of a cycle; both write methods refuse to send
        /// while it is set.
        /// </summary>
        private bool IsBusy;
        private bool IsTimeout;

        /// <summary>
        /// Single-shot timer started at each reader cycle; its Elapsed handler sets IsTimeout.
        /// </summary>
        private static System.Timers.Timer Timeout_Timer;
        public int Delay { get; private set; }

        private static readonly object _lock = new object();
        private static FAPHidComm _instance;

        //singleton
        public static FAPHidComm GetInstance()
        {
            if (_instance == null)
            {
                lock (_lock) // thread-safe
                {
                    //this will make current thread to wait until other threads is not finished with his work with
                    //singleton instance to avoid redundant instance creation
                    if (_instance == null)
                        _instance = new FAPHidComm();
                }
            }
            return _instance;
        }

        private FAPHidComm()
        {
            rxFrame = new byte[65];
            txFrame = new byte[65];
            IsConnected = false;
            IsBusy = false;
            Delay = 0;
            IsTimeout = false;

            Timeout_Timer = new System.Timers.Timer(Timeout);
            Timeout_Timer.Elapsed += OnTimeoutTimer;
            Timeout_Timer.AutoReset = false;
            Timeout_Timer.Enabled = false;
            Mtx = new Mutex();

            // The reader thread is created but not started; Connect starts it. The semaphore
            // starts at 0 with a maximum of 1, so the reader waits until a write releases it.
            RX_Thread = new Thread(RawRead_Thread);
            RX_Semaphore = new Semaphore(0, 1);
            // Every change in the HID device list runs OnDeviceConnectedChanged.
            DeviceList.Local.Changed += OnDeviceConnectedChanged;
        }


        public bool Connect()
        {
            bool ret = false;
            usbDev = null;
            // Both are cleared first, so a failed scan or open keeps nothing from an earlier
            // connection.
            hidStream = null;

            IsConnected = DeviceFound(true);
            // DeviceFound(true) sets usbDev only for a match, and TryOpen then fills hidStream.
            // Any failure leaves IsConnected false.
            if (usbDev == null || !IsConnected || !usbDev.TryOpen(out hidStream))
            {
                IsConnected = false;
                LibFAPLogger.FAPLog.Proto("Device not found", LibFAPLogger.FAPLog.Type.Default);
            }
            else
            {
                // A Thread object cannot be restarted once it has stopped or been aborted (Dispose
                // aborts it; its state is then a combination of flags, e.g. Stopped, AbortRequested):
                // a new reader thread is made for it.
                if (RX_Thread.ThreadState == ThreadState.Unstarted || (RX_Thread.ThreadState & (ThreadState.Aborted | ThreadState.Stopped)) != 0)
                {
                    // A failure to start the thread is swallowed, and Connect still returns true.
                    try
                    {
                        if (RX_Thread.ThreadState != ThreadState.Unstarted)
                            RX_Thread = new Thread(RawRead_Thread);
                        RX_Thread.Start();
                    }
                    catch (Exception) { }
                }

                ret = true;
            }
            // Raised whether or not the stream opened, carrying false when the scan or the open
            // failed.
            OnDeviceConnected(IsConnected);
            return ret;
        }
        /// <summary>
        /// Does not close the stream or change IsConnected. It clears the busy flag, stops the
        /// timer and raises DeviceConnected(false) from finally, so the event fires even if those
        /// steps throw.
        /// </summary>
        public void Disconnect()
        {

            try
            {
                IsBusy = false;
                Timeout_Timer.Enabled = false;
            }
            catch (Exception) { }
            finally
            {
                OnDeviceConnected(false);
            }
        }

        /// <summary>
        /// A synchronous read that bypasses the reader thread. data is passed by ref, so the resize
        /// to 65 bytes (zero-padded or truncated) replaces the caller's array, and rxFrame keeps
        /// that same array.
        /// </summary>
        public bool RawRead(ref byte[] data)
        {
            bool ret;
            if (IsConnected)
            {
                if (data.Length != 65)
                {
                    Array.Resize<byte>(ref data, 65);
                }

                hidStream.GetFeature(data);
                rxFrame = data;

                ret = true;
            }
            else
            {
                // When not connected, the caller's array is zeroed but not resized.
                Array.Clear(data, 0, data.Length);
                ret = false;
            }
            return ret;
        }


        public bool RawWrite(byte[] data)
        {
            bool ret = false;
            if (IsConnected && !IsBusy)
            {
                // data is passed by value here, so the resize pads or truncates a private copy and
                // the caller's array stays as it was.
                if (data.Length != 65)
                {
                    Array.Resize<byte>(ref data, 65);
                }
                
                try
                {
                    hidStream.SetFeature(data);
                    txFrame = data;
                    Log.TX(data);

                    // Lets the reader thread run one cycle for this write. The write counts as
                    // failed if SetFeature, the logging or the release throws.
                    RX_Semaphore.Release();

                    ret = true;
                }
                catch
                {
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// Same as RawWrite but without the release, so no reader cycle, answer or timeout follows.
        /// </summary>
        public bool RawWriteNoAnswer(byte[] data)
        {
            bool ret = false;
            if (IsConnected && !IsBusy)
            {
                if (data.Length != 65)
                {
                    Array.Resize<byte>(ref data, 65);
                }

                try
                {
                    hidStream.SetFeature(data);
                    txFrame = data;
                    Log.TX(data);

                    ret = true;
                }
                catch
                {
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// Only clears IsBusy, so writes are accepted again; a running reader cycle continues until
        /// it ends.
        /// </summary>
        public void Abort()
        {
            IsBusy = false;
        }

        #region OnEvent
        protected virtual void OnAnswerTimeoutOccurred(byte command)
        {
            DeviceTimeout?.Invoke(this, command);
        }

        protected virtual void OnRawReadAsync(byte[] data)
        {
            // Logs only when someone has subscribed.
            if (RawReadAsync != null)
            {
                Log.RX(data);
                RawReadAsync?.Invoke(this, data);
            }
        }
        protected virtual void OnWOKReceived()
        {
            // Logs 0xC8, which is the value 200 the reader matched, as a single byte, then raises
            // the event with null args.
            Log.RX(new byte[] { 0xC8 });
            WOKReceived?.Invoke(this, null);
        }
        #endregion


        public void SetAnswerDelay(int Delay)
        {
            Mtx.WaitOne();
            // Negative delays become 0. The reader copies Delay under the same mutex once per
            // cycle, so a change applies from the next cycle.
            this.Delay = (Delay > 0) ? Delay : 0;
            Mtx.ReleaseMutex();
        }

        public void ResetAnswerDelay()
        {
            SetAnswerDelay(0);
        }

        /// <summary>
        /// Scans in two passes. In the first, a device must match a SupportedDevices pair and have
        /// a product name containing one of two fixed substrings, compared in lower case. If none
        /// does, the second pass accepts any device by name alone. A device that throws, for
        /// example when its name is read, is skipped. With connect set, the first match is stored
        /// in usbDev.
        /// </summary>
        private bool DeviceFound(bool connect = false)
        {
            var devices = DeviceList.Local.GetHidDevices().ToArray();
            bool found = false;
            for (int i = 0; i < devices.Length && !found; i++)
            {
                try
                {

                    if (SupportedDevices.Contains((devices[i].VendorID, devices[i].ProductID)))
                    {
                        if (devices[i].GetProductName().ToLower().Contains("mibeza") || devices[i].GetProductName().ToLower().Contains("belbedex"))
                        {
                            found = true;
                            if (connect)
                            {
                                usbDev = devices[i];
                            }
                        }
                    }
                }
                catch (Exception) { }
            }
            if (!found)
            {
                for (int i = 0; i < devices.Length && !found; i++)
                {
                    try
                    {
                        if (devices[i].GetProductName() != null)
                        {
                            if (devices[i].GetProductName().ToLower().Contains("mibeza") ||
                                devices[i].GetProductName().ToLower().Contains("belbedex"))
                            {
                                found = true;
                                if (connect)
                                {
                                    usbDev = devices[i];
                                }
                            }
                        }
                    }
                    catch (Exception) { }
                }
            }
            return found;
        }
        private void HidStream_Closed(object sender, System.EventArgs e)
        {
            IsConnected = false;
            IsBusy = false;
            hidStream = null;
        }
        private void OnTimeoutTimer(object sender, System.Timers.ElapsedEventArgs e)
        {
            Mtx.WaitOne();
            IsTimeout = true;
            Mtx.ReleaseMutex();
            Timeout_Timer.Stop();
        }
        protected virtual void OnDeviceConnected(bool status)
        {
            DeviceConnected?.Invoke(this, status);
        }

        protected virtual void OnDeviceConnectedChanged(object sender, EventArgs e)
        {
            // Rescans without connecting. If the device is gone, subscribers get
            // DeviceConnected(false) twice, once from Disconnect and once here. If it is present,
            // true is raised even though IsConnected and the stream are unchanged.
            if (!DeviceFound(false))
            {
                IsConnected = false;
                Disconnect();
                OnDeviceConnected(false);
            }
            else
            {
                OnDeviceConnected(true);
            }
        }

        /// <summary>
        /// One cycle per write: it keeps reading while byte 4 is 200 (WOK, raising WOKReceived each
        /// time) until a different value arrives, the timer sets IsTimeout or a read fails.
        /// </summary>
        private void RawRead_Thread()
        {
            int delay = 0;
            while (true)
            {
                RX_Semaphore.WaitOne();
                Mtx.WaitOne();
                IsTimeout = false;
                IsBusy = true;
                // Delay is copied under the mutex together with the flags, so a single cycle uses
                // a single value.
                delay = Delay;
                Mtx.ReleaseMutex();
                // The timeout spans the whole cycle, WOK reads included, not each read on its own.
                Timeout_Timer.Start();
                bool readFailed = false;
                do
                {
                    try
                    {
                        if (delay > 0)
                        {
                            Thread.Sleep(delay);
                        }
                        hidStream.GetFeature(buffer);
                        // If GetFeature throws, the cycle ends and is reported as a timeout rather
                        // than delivering the cleared buffer as an answer.
                        if (buffer[4] == 200)
                        {
                            OnWOKReceived();
                        }
                    }
                    catch
                    {
                        LibFAPLogger.FAPLog.Proto("GetFeature exception!", LibFAPLogger.FAPLog.Type.Default);
                        readFailed = true;
                    }
                } while (buffer[4] == 200 && !IsTimeout && !readFailed);
                Timeout_Timer.Stop();

                // An answer read without failure is delivered even if the timer fired meanwhile.
                // Handlers run on this thread while Mtx is held, so SetAnswerDelay from other
                // threads waits for them.
                if (buffer[4] != 200 && !readFailed)
                {
                    Mtx.WaitOne();
                    Array.Copy(buffer, signal, signal.Length);
                    OnRawReadAsync(signal);
                    Mtx.ReleaseMutex();
                }
                else if (IsTimeout || readFailed)
                {
                    // Reports byte 4 of the frame last written.
                    OnAnswerTimeoutOccurred(txFrame[4]);
                    Timeout_Timer.Enabled = false;
                }
                Mtx.WaitOne();
                IsBusy = false;
                Mtx.ReleaseMutex();
                // Because the buffer is cleared, a first read that fails in the next cycle sees
                // zeros rather than this cycle's answer.
                Array.Clear(buffer, 0, buffer.Length);
            }
        }

        #region IDisposable Support
        private bool disposedValue = false;

        /// <summary>
        /// Only aborts the reader thread, ignoring any exception; the stream, timer and device-list
        /// subscription stay as they are.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                try
                {
                    RX_Thread.Abort();
                }
                catch
                { }

                disposedValue = true;
            }
        }
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }

}
