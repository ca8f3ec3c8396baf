/*
 * Queues outgoing command frames and writes them to a physical device on a worker thread, then
 * reacts to the answer frames the device raises back. SendFrame adds a frame to a linked list
 * under a mutex and releases a semaphore; FrameSender waits on that semaphore, copies the running
 * counter into the head frame, writes it, raises FrameToDevice and only then removes the node.
 * Each answer overwrites the shared rxFrame: codes 0xC9 to 0xD0 are handed on through
 * FrameFromDevice, while other codes and corrupted frames requeue txFrame at the front, bounded by
 * a guard timer or a retry count. FAPFrame and its two subclasses lay out a fixed 64-byte buffer
 * with an XOR checksum stored at index Length.
 */
using System;
using System.Collections.Generic;
using LibFAPLogger;
using System.Threading;

namespace LibFAPComm.DataLink
{
    /// <summary>
    /// Implements the physical protocol that interface with FAPBUS.
    /// </summary>
    public class FAPDataLink : IFAPDataLink, IDisposable
    {
        /// <summary>
        /// FrameFromDevice hands out the shared rxFrame, whose bytes the next answer replaces, so a
        /// handler that keeps the frame needs a copy such as new FAPFrameANS(frame).
        /// </summary>
        public event EventHandler<FAPFrameANS> FrameFromDevice;
        /// <summary>
        /// Raised both by the guard timer and by the physical device's timeout; each time it
        /// carries txFrame or the command the device reports.
        /// </summary>
        public event EventHandler<FAPFrameCMD> FrameAnswerTimeout;
        public event EventHandler<FAPFrameCMD> FrameToDevice;
        public event EventHandler<bool> DeviceConnected;
        public event EventHandler<FAPFrameANS> FrameCorrupted;
        public event EventHandler WOKReceived;

        /// <summary>
        /// Used as the retry limit for corrupted answers, the sleep in ms after a failed write, and
        /// the default guard interval in ms.
        /// </summary>
        public const int Retry_MAX = 100;

        private Physical.IFAPPhysicalDevice FAPPhysicalDevice;
        private byte Address;

        /// <summary>
        /// The frame last taken off the queue: resends requeue this same object, and FrameSender
        /// copies its counter into each new command, so it carries the running sequence number.
        /// </summary>
        FAPFrameCMD txFrame;
        /// <summary>
        /// One answer object reused for every incoming frame; OnFrameFromDevice replaces its bytes
        /// under mtx before reading them.
        /// </summary>
        FAPFrameANS rxFrame;

        /// <summary>
        /// Guards txCMDQueue, the txFrame swap, txThreadRun and rxFrame.SetRaw; a Mutex belongs to
        /// the thread that took it, so each WaitOne is released on the same thread.
        /// </summary>
        Mutex mtx;     //mutex to protect the thread when use the resource frame
        /// <summary>
        /// Counts consecutive corrupted or rejected answers; it returns to 0 only when an answer
        /// with a code in the delivered range arrives.
        /// </summary>
        int retryCnt;

        /// <summary>
        /// A linked list lets resends go to the front with AddFirst while new commands go to the
        /// back.
        /// </summary>
        LinkedList<FAPFrameCMD> txCMDQueue;

        Thread txThread;

        /// <summary>
        /// False after a disconnect: the sender then empties the queue on every pass and sleeps 1
        /// s; the thread itself never stops.
        /// </summary>
        bool txThreadRun;

        /// <summary>
        /// Holds one count per queued or requeued frame; FrameSender takes one count per pass.
        /// </summary>
        Semaphore txSemaphore;

        System.Timers.Timer GuardTimer;     //time available to device for return each command
        /// <summary>
        /// Set when the guard timer fires; while true, negative answers neither restart the timer
        /// nor resend txFrame, and only a delivered answer clears it.
        /// </summary>
        bool GuardTimeout;

        /// <summary>
        /// Wires the physical device's events and starts the sender thread last, after every field
        /// that thread reads has been set.
        /// </summary>
        public FAPDataLink(Physical.IFAPPhysicalDevice FAPPhysicalDevice, byte Address)
        {
            this.FAPPhysicalDevice = FAPPhysicalDevice;

            this.txFrame = new FAPFrameCMD();
            this.rxFrame = new FAPFrameANS();

            this.txCMDQueue = new LinkedList<FAPFrameCMD>();

            this.Address = Address;

            // SetAddress also recomputes the stored checksum through UpdateIDXAndCRC.
            this.txFrame.SetAddress(this.Address);
            this.rxFrame.SetAddress(this.Address);

            // Counts queued commands. The maximum is int.MaxValue, so a long queue does not make
            // Release throw.
            this.txSemaphore = new Semaphore(0, int.MaxValue);
            txThread = new Thread(FrameSender);
            txThreadRun = true;

            GuardTimer = new System.Timers.Timer();
            GuardTimer.Elapsed += OnGuardTimer;
            // With AutoReset off the timer fires once per arming; OnFrameFromDevice arms it again
            // for the next run of negative answers.
            GuardTimer.AutoReset = false;
            GuardTimer.Enabled = false;

            mtx = new Mutex();

            retryCnt = 0;

            // Answers and connection changes arrive only through these four handlers, and Dispose
            // removes the same four.
            FAPPhysicalDevice.RawReadAsync += OnFrameFromDevice;
            FAPPhysicalDevice.DeviceConnected += OnDeviceConnected;

            FAPPhysicalDevice.DeviceTimeout += OnAnswerTimeout;
            FAPPhysicalDevice.WOKReceived += OnWOKReceived;

            // SetRaw raises this when a checksum does not match; the data link forwards it as its
            // own FrameCorrupted.
            rxFrame.FrameCorrupted += OnFrameCorrupted;

            txThread.Start();

        }

        /// <summary>
        /// Forwards the device's WOK notice to this class's subscribers with null event data.
        /// </summary>
        private void OnWOKReceived(object sender, EventArgs e)
        {
            if (WOKReceived != null)
            {
                WOKReceived.Invoke(this,null);
            }
        }

        /// <summary>
        /// Synchronous read that bypasses the queue and the sender thread; ans must already be a
        /// frame on entry because SetRaw is called on it, and it is set to null when the read
        /// fails.
        /// </summary>
        public bool GetFrame(ref FAPFrameANS ans)
        {
            bool ret;
            byte[] raw = new byte[FAPFrame.Frame_FixedLength];

            if (FAPPhysicalDevice.RawRead(ref raw))
            {
                // RawRead takes the array by ref and may replace it; resizing pads with zeros or
                // trims to exactly 64 bytes, the only length SetRaw accepts.
                Array.Resize(ref raw, FAPFrame.Frame_FixedLength);
                ret = ans.SetRaw(raw);
            }
            else
            {
                ans = null;
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Reads one frame directly into a new answer object; the return value is the physical read
        /// status, and ans is null when the read fails.
        /// </summary>
        public bool GetFrameSync(out FAPFrameANS ans)
        {
            FAPFrameANS ret = new FAPFrameANS();

            byte[] indata = new byte[FAPFrame.Frame_FixedLength + 1];

            bool readStatus = FAPPhysicalDevice.RawRead(ref indata);
            if (readStatus == true)
            {
                ret.SetRaw(indata);
                ans = ret;
                return readStatus;
            }
            else
            {
                ans = null;
                return readStatus;
            }
        }

        /// <summary>
        /// Only queues the frame, so the result is true in both branches; resend places the frame
        /// at the head so a retry goes out before anything already waiting.
        /// </summary>
        public bool SendFrame(FAPFrameCMD cmd, bool resend = false)
        {
            bool retStatus = true;
            if (resend == false)
            {
                mtx.WaitOne();
                txCMDQueue.AddLast(cmd);
                mtx.ReleaseMutex();

                // The count is released after the node is in the list, so the sender's pass finds
                // it.
                txSemaphore.Release();

                return retStatus;
            }
            else
            {
                mtx.WaitOne();
                txCMDQueue.AddFirst(cmd);
                mtx.ReleaseMutex();

                txSemaphore.Release();

                return retStatus;
            }
        }

        /// <summary>
        /// Runs forever on txThread, one attempt per semaphore count; the head node is only peeked
        /// until RawWrite succeeds, so a failed write leaves it in place for the next try.
        /// </summary>
        void FrameSender()
        {
            while (true)
            {
                txSemaphore.WaitOne();
                mtx.WaitOne();
                LinkedListNode<FAPFrameCMD> txNode = txCMDQueue.First;
                mtx.ReleaseMutex();
                // The list can be empty even though a count was taken, because Abort and the
                // disconnect branch clear it without taking counts back; such a pass sends
                // nothing.
                if (txNode != null)
                {
                    mtx.WaitOne();
                        FAPFrameCMD tmp;
                        tmp = txNode.Value;
                        // A new command carries on the counter where the frame sent before it left
                        // it; a resend is txFrame itself and keeps its own.
                        if (tmp != txFrame)
                            tmp.SetCounter(txFrame.GetCounter());
                        txFrame = tmp;
                    mtx.ReleaseMutex();

                    if (FAPPhysicalDevice.RawWrite(txFrame.Raw))
                    {
                        OnFrameToDevice(this, txFrame);
                        // The counter rises after the write, and the next new command copies it.
                        // Example: A goes out with 7 and txFrame becomes 8; if A is resent it goes
                        // out with 8 and becomes 9, so the next command B is sent with 9. The
                        // counter wraps from 255 to 0.
                        txFrame.CounterInc();

                        // Under the mutex: SendFrame may add the next command at the same time.
                        // Only this node goes: Abort may have cleared it, or a resend may stand
                        // before it.
                        mtx.WaitOne();
                        if (txNode.List != null)
                            txCMDQueue.Remove(txNode);
                        mtx.ReleaseMutex();
                    }
                    else
                    {
                        FAPLog.Proto("FAPPhysicalDevice.RawWrite == false. Sleeping 100ms");
                        Thread.Sleep(FAPDataLink.Retry_MAX);
                        // Returning the count makes the next pass retry the same head node, which
                        // is still in the list.
                        txSemaphore.Release();
                    }
                }
                // While disconnected, each pass drops every queued command; any leftover semaphore
                // counts then turn into empty passes.
                if (txThreadRun == false)
                {
                    mtx.WaitOne();
                    txCMDQueue.Clear();
                    mtx.ReleaseMutex();
                    Thread.Sleep(1000);
                }
            }
        }

        /// <summary>
        /// Writes one frame at once through RawWriteNoAnswer, outside the queue, counter and retry
        /// handling. Payload[0] is the command and the remaining bytes are params, so Payload needs
        /// at least one byte; more than Payload_MaxLength (59) returns false without writing.
        /// </summary>
        public bool SendFrame(byte[] Payload)
        {
            bool ret = false;

            if (Payload.Length > FAPFrameCMD.Payload_MaxLength)
                return ret;
            else
            {
                FAPFrameCMD frameCMD = new FAPFrameCMD();
                frameCMD.SetAddress(this.Address);

                // Example: {0x08} builds a command-only frame with Length 5, while {0x08, 0x01,
                // 0x02} has params 01 02 and Length 7.
                if (Payload.Length == 1)
                {
                    frameCMD.SetCommand(Payload[0]);
                }
                else
                {
                    byte[] tmp = new byte[Payload.Length - 1];

                    for (int tmpIDX = 0; tmpIDX < tmp.Length; tmpIDX++)
                        tmp[tmpIDX] = Payload[tmpIDX + 1];

                    frameCMD.SetCommand(Payload[0], tmp);
                }

                ret = FAPPhysicalDevice.RawWriteNoAnswer(frameCMD.Raw);
            }
            return ret;
            
        }

        /// <summary>
        /// Builds a new frame and queues it; the sender gives it the next counter when it goes out.
        /// Frames already queued or being resent are not changed.
        /// </summary>
        public bool SendFrame(byte Cmd, byte[] CmdParams)
        {
            bool ret;
            // When the device is not connected nothing is queued and the result is false. A null
            // CmdParams, or one of 59 bytes or more, is turned down by SetParams, and the frame is
            // still queued carrying the command alone.
            if (FAPPhysicalDevice.IsConnected == true)
            {
                FAPFrameCMD newFrame = new FAPFrameCMD();
                newFrame.SetAddress(this.Address);
                newFrame.SetCommand(Cmd);
                newFrame.SetParams(CmdParams);

                ret = SendFrame(newFrame);
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Called only from FrameSender, on the sender thread, after a successful write and before
        /// the counter rises, so handlers see the counter that was sent.
        /// </summary>
        protected virtual void OnFrameToDevice(Object sender, FAPFrameCMD cmd)
        {
            FrameToDevice?.Invoke(this, cmd);
        }

        /// <summary>
        /// Handles every raw answer in one of three ways: a code from 0xC9 to 0xD0 is delivered,
        /// any other code requeues txFrame at the head under the guard timer, and a rejected or
        /// corrupted frame is resent until retryCnt reaches Retry_MAX.
        /// </summary>
        protected virtual void OnFrameFromDevice(Object sender, byte[] ans)
        {
            mtx.WaitOne();
            bool rawValid = rxFrame.SetRaw(ans);
            mtx.ReleaseMutex();
            // When SetRaw rejected the bytes, rxFrame still holds the previous answer; ansCmd is
            // then not used, because rawValid is false.
            FAPAnswers ansCmd = rxFrame.GetAnswer();

            // Once retryCnt reaches Retry_MAX, a corrupted frame is treated as valid rather than
            // retried again. A frame SetRaw rejects is never read: it is retried like a corrupted
            // one.
            if (rawValid && (rxFrame.IsCorrupted() == false || retryCnt >= Retry_MAX))
            {
                // Example: 0xC9 and 0xD0 are delivered, 0xC8 and 0xD1 are not. Delivery stops the
                // guard timer, clears GuardTimeout and resets retryCnt.
                if (((byte)ansCmd > 0xC8) && ((byte)ansCmd <= 0xD0))
                {
                    GuardTimer.Enabled = false;
                    GuardTimeout = false;
                    FrameFromDevice?.Invoke(this,rxFrame);
                    retryCnt = 0;
                }
                else
                {
                    // Picks the guard deadline in ms from the answer code; the Settings values are
                    // multiplied by 1000, so they are seconds, and unlisted codes get 100 ms.
                    int timeout = Retry_MAX;

                    switch (ansCmd)
                    {
                        case FAPAnswers.PC_COM_BUSY:
                            timeout = Settings.Communications.Timeout.PC_COM_BUSY * 1000;
                            break;
                        case FAPAnswers.PC_COM_PROG_PC_SW_DISABLED:
                        case FAPAnswers.PC_COM_PROG_PC_HW_DISABLED:
                            // A 0 deadline becomes a 1 ms interval below, so these codes get a
                            // single resend before the timer ends the retries and raises
                            // FrameAnswerTimeout.
                            timeout = 0;

                            break;

                        case FAPAnswers.PC_COM_PROG_SERVICE:
                            timeout = Settings.Communications.Timeout.PC_COM_PROG_SERVICE * 1000;

                            break;

                        case FAPAnswers.PC_COM_CMD_PROGRESS_ETH:
                            timeout = Settings.Communications.Timeout.PC_COM_CMD_PROGRESS_ETH * 1000;

                            break;

                        case FAPAnswers.PC_COM_CMD_PROGRESS_MODEM:
                            timeout = Settings.Communications.Timeout.PC_COM_CMD_PROGRESS_MODEM * 1000;

                            break;

                        case FAPAnswers.PC_COM_CMD_PROGRESS_MST_SLV:
                            timeout = Settings.Communications.Timeout.PC_COM_CMD_PROGRESS_MST_SLV * 1000;

                            break;
                        default:

                            timeout = Retry_MAX;

                            break;
                    }

                    // Only the first negative answer of a run arms the timer, so that code sets
                    // the deadline for the whole run. Math.Max keeps the interval at least 1,
                    // because System.Timers.Timer refuses an interval of 0.
                    if ((GuardTimer.Enabled == false) && (GuardTimeout == false))
                    {
                        GuardTimer.Interval = Math.Max(timeout, 1);
                        GuardTimer.Enabled = true;
                    }

                    // Once the deadline has passed, negative answers are dropped without a resend;
                    // FrameAnswerTimeout has already reported txFrame.
                    if (GuardTimeout == false)
                    {
                        FAPLog.Proto("Negative Response : " + ((byte)ansCmd).ToString("X2") + ". Retrying...");
                        FAPPhysicalDevice.Abort();
                        SendFrame(txFrame, true);
                    }
                }
            }
            else
            {
                // Example with Retry_MAX 100: failures 1 to 99 each resend txFrame, and the 100th
                // only logs; after that, the next corrupted frame SetRaw accepts is delivered as
                // though it were good.
                retryCnt++;
                Log.Message("--- FRAME CORRUPTED : " + retryCnt + " ---");

                if (retryCnt < Retry_MAX)
                {
                    FAPPhysicalDevice.Abort();
                    SendFrame(this.txFrame, true);
                }
                else
                {
                    Log.Message("--- FRAME CORRUPTED OVER COUNT --- ");
                }
            }
        }

        /// <summary>
        /// Runs once per arming on a thread-pool thread; setting GuardTimeout stops further resends
        /// for this run, and the event reports txFrame as the command that timed out.
        /// </summary>
        private void OnGuardTimer(Object source, System.Timers.ElapsedEventArgs e)
        {
            GuardTimer.Enabled = false;
            GuardTimeout = true;
            FAPLog.Proto("Command Timeout! ",FAPLog.Type.Error);
            FrameAnswerTimeout?.Invoke(this,txFrame);

        }

        /// <summary>
        /// Function that notify FAPDataLink status is connected.
        /// </summary>
        /// <param name="sender">Pointer to sender class.</param>
        /// <param name="status">True means connected. False means disconnected.</param>
        protected virtual void OnDeviceConnected(Object sender, bool status)
        {
            // Only flips txThreadRun under the mutex; the sender thread keeps looping and reads
            // the flag after each pass.
            if (status == true)
            {
                mtx.WaitOne();
                txThreadRun = true;
                mtx.ReleaseMutex();
            }
            else
            {
                mtx.WaitOne();
                txThreadRun = false;
                mtx.ReleaseMutex();
            }

            DeviceConnected?.Invoke(this, status);
        }

        protected virtual void OnAnswerTimeout(Object sender, FAPFrameCMD command)
        {
            FrameAnswerTimeout?.Invoke(this, command);
        }

        /// <summary>
        /// Ignores the byte it is given and reports txFrame, the frame last taken from the queue.
        /// </summary>
        protected virtual void OnAnswerTimeout(Object sender, byte command)
        {
            OnAnswerTimeout(this, txFrame);
        }

        protected virtual void OnFrameCorrupted(Object sender, FAPFrameANS ans)
        {
            FrameCorrupted?.Invoke(this, ans);
        }

        /// <summary>
        /// Drops every queued frame, including a pending resend, but leaves the semaphore count
        /// alone; the sender skips the empty passes that follow.
        /// </summary>
        public void Abort()
        {
            mtx.WaitOne();
            this.txCMDQueue.Clear();
            mtx.ReleaseMutex();
        }

        #region IDisposable Support

        private bool disposedValue = false; // To detect redundant calls

        /// <summary>
        /// disposedValue makes a second call do nothing; the handlers removed here are the same
        /// ones the constructor added.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                this.txThread.Abort();
                // The physical device (FAPHidComm, a singleton) outlives this data link: a disposed
                // one no longer takes its answers.
                FAPPhysicalDevice.RawReadAsync -= OnFrameFromDevice;
                FAPPhysicalDevice.DeviceConnected -= OnDeviceConnected;
                FAPPhysicalDevice.DeviceTimeout -= OnAnswerTimeout;
                FAPPhysicalDevice.WOKReceived -= OnWOKReceived;
                disposedValue = true;
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
        }

        #endregion
    }

    /// <summary>
    /// Data Link Frame. Based on http://www.ti.com/product/TUSB3410 .
    /// Basic elements are Lenght, Packet ID and Checksum.
    /// </summary>
    public abstract class FAPFrame : IFAPFrame
    {
        /// <summary>
        /// Raw layout: byte 0 report ID (ReportID_IDX is never assigned, so it stays 0), 1 length,
        /// 2 address, 3 counter, then fields that depend on the subclass, with the checksum at
        /// index Length.
        /// </summary>
        protected readonly byte ReportID_IDX;
        protected readonly byte Lenght_IDX = 1;
        protected readonly byte Address_IDX = 2;
        protected readonly byte Counter_IDX = 3;
        /// <summary>
        /// Set by the subclasses: commands keep the command at 4, answers keep the answer at 4 and
        /// the command at 5; Crc_IDX follows Length.
        /// </summary>
        protected byte Command_IDX;
        protected byte Answer_IDX;
        protected byte Crc_IDX;
        /// <summary>
        /// Every Raw buffer is exactly this long, and both SetRaw overrides turn down any other
        /// length.
        /// </summary>
        public static readonly byte Frame_FixedLength = 64;   // lenght of returned data
        protected bool _IsCorrupted;

        /// <summary>
        /// Guards Raw while the checksum is computed; a Mutex can be taken again by the thread that
        /// owns it, so CheckCRC can hold it while CalculateCRC takes it.
        /// </summary>
        protected Mutex mtx;

        /// <summary>
        /// Raw starts as 64 zero bytes, with Length 0 until the subclass constructor, which runs
        /// after this one, sets it.
        /// </summary>
        public FAPFrame()
        {
            mtx = new Mutex();
            mtx.WaitOne();
            Raw = new byte[Frame_FixedLength];
            _IsCorrupted = false;
            mtx.ReleaseMutex();
        }

        public abstract byte[] GetParams();

        public abstract void SetCommand(byte command);

        public abstract bool SetParams(byte[] param);

        public abstract bool SetPayload(byte[] Payload);

        public abstract bool SetRaw(byte[] value);

        protected abstract byte[] Params { get; set; }

        public byte[] Raw { get; protected set; }

        protected abstract void UpdateIDXAndCRC();

        public abstract FAPAnswers GetAnswer();

        public byte GetAddress()
        {
            return Raw[this.Address_IDX];
        }

        /// <summary>
        /// Reads Command_IDX, which is 4 for commands and 5 for answers.
        /// </summary>
        public byte GetCommand()
        {
            return Raw[this.Command_IDX];
        }

        public byte GetCounter()
        {
            return Raw[this.Counter_IDX];
        }

        public byte GetCRC()
        {
            return Raw[this.Crc_IDX];
        }

        public byte GetLength()
        {
            return Raw[this.Lenght_IDX];
        }
        
        /// <summary>
        /// Returns bytes 4 through Length inclusive, the checksum among them. Example: a command
        /// with Length 7 yields 4 bytes: the command, two params and the checksum.
        /// </summary>
        public byte[] GetPayload()
        {
            byte[] ret = new byte[Length + 1 - 4];

            for (int payloadIDX = 0; payloadIDX < Length + 1 - 4; payloadIDX++)
                ret[payloadIDX] = Raw[payloadIDX + 4];

            return ret;
        }

        public byte GetReportID()
        {
            return Raw[this.ReportID_IDX];
        }

        /// <summary>
        /// SetAddress, SetCounter and SetLength refresh the indexes through UpdateIDXAndCRC, which
        /// recomputes the checksum only for FAPFrameCMD; on an answer the stored checksum stays as
        /// received.
        /// </summary>
        public void SetAddress(byte address)
        {
            Raw[this.Address_IDX] = address;
            UpdateIDXAndCRC();
        }

        public void SetCounter(byte counter)
        {
            Raw[this.Counter_IDX] = counter;
            UpdateIDXAndCRC();
        }

        public void SetLength(byte length)
        {
            Raw[this.Lenght_IDX] = length;
            UpdateIDXAndCRC();
        }

        /// <summary>
        /// No checksum update is needed, because the checksum covers bytes 1 to Length-1 and leaves
        /// byte 0 out.
        /// </summary>
        public void SetReportID(byte reportId)
        {
            Raw[this.ReportID_IDX] = reportId;
        }

        /// <summary>
        /// These properties write Raw directly without touching the checksum; callers recompute it
        /// themselves, as CounterInc and SetCommand do.
        /// </summary>
        protected byte Address
        {
            get { return GetAddress(); }
            set { Raw[this.Address_IDX] = value; }
        }

        protected byte Answer
        {
            get { return (Raw[this.Answer_IDX]); }
            set { Raw[this.Answer_IDX] = value; }
        }

        protected byte Command
        {
            get { return Raw[this.Command_IDX]; }
            set { this.Raw[this.Command_IDX] = value; }
        }

        protected byte Counter
        {
            get { return Raw[this.Counter_IDX]; }
            set { Raw[this.Counter_IDX] = value; }
        }

        protected byte CRC
        {
            get { return Raw[this.Crc_IDX]; }
            set { Raw[this.Crc_IDX] = value; }
        }

        protected byte Length
        {
            get { return Raw[this.Lenght_IDX]; }
            set { Raw[this.Lenght_IDX] = value; }
        }

        /// <summary>
        /// The setter goes through SetPayload, which throws on an answer frame.
        /// </summary>
        protected byte[] Payload
        {
            get { return GetPayload(); }
            set { SetPayload(value); }
        }

        protected byte ReportID
        {
            get { return Raw[this.ReportID_IDX]; }
            set { this.Raw[this.ReportID_IDX] = value; }
        }

        /// <summary>
        /// XOR of bytes 1 to Length-1, leaving out the report ID and the checksum slot. Example:
        /// Length 5 with bytes 1 to 4 = 05 01 00 08 gives 05^01^00^08 = 0C.
        /// </summary>
        protected byte CalculateCRC()
        {
            byte tmp = 0;

            mtx.WaitOne();
            for (int ii = 1; ii < Raw[this.Lenght_IDX]; ii++)
            {
                tmp = (byte)(tmp ^ Raw[ii]);
            }
            mtx.ReleaseMutex();

            return tmp;
        }

        public bool IsCorrupted()
        {  return _IsCorrupted; }

        /// <summary>
        /// Hex bytes of GetPayload separated by spaces, e.g. "08 0C" for a command-only frame,
        /// checksum included.
        /// </summary>
        public override String ToString()
        {
            String ret = "";
            if (this.Payload != null)
                ret = BitConverter.ToString(this.Payload).Replace('-', ' ');
            else
                ret = "null";
            return ret;
        }
    }

    /// <summary>
    /// Answer frame: byte 4 is the answer code, byte 5 the command, data runs from 6 to Length-1,
    /// and the checksum sits at Length. Setting the command, params or payload throws
    /// NotSupportedException.
    /// </summary>
    public class FAPFrameANS : FAPFrame, IFAPFrame
    {
        /// <summary>
        /// Raised by SetRaw when the checksum does not match.
        /// </summary>
        public EventHandler<FAPFrameANS> FrameCorrupted;
        public static readonly byte Payload_MaxLength = 64 - 6;     // max = 58
        /// <summary>
        /// Number of data bytes, Length - 6, never below 0.
        /// </summary>
        int dataLenght;

        protected override byte[] Params
        {
            get { return GetParams(); }
            set { SetParams(value); }
        }

        /// <summary>
        /// Length 6 is an answer with no data bytes, so the checksum index is 6.
        /// </summary>
        public FAPFrameANS()
        {
            Answer_IDX = 4;
            Command_IDX = 5;

            Length = 6;
            UpdateIDXAndCRC();
        }

        /// <summary>
        /// Copies all 64 bytes into this frame's own buffer, so the copy keeps its bytes when the
        /// original's SetRaw later replaces its buffer. No handler can be attached during
        /// construction, so a checksum mismatch here only sets IsCorrupted and logs.
        /// </summary>
        public FAPFrameANS(FAPFrameANS orig)
        {
            Answer_IDX = 4;
            Command_IDX = 5;

            for (int ii = 0; ii < orig.Raw.Length; ii++)
            {
                Raw[ii] = orig.Raw[ii];
            }

            Length = Raw[1];

            UpdateIDXAndCRC();
            this.Command = Raw[this.Command_IDX];
            this.Answer = Raw[this.Answer_IDX];
            this.CRC = Raw[this.Crc_IDX];

            if (CheckCRC() == false)
            {
                OnFrameCorrupted(this, this);
            }
        }

        /// <summary>
        /// Returns dataLenght bytes from index 6; example: Length 8 gives Raw[6] and Raw[7].
        /// </summary>
        public override byte[] GetParams()
        {

            byte[] ret = new byte[this.dataLenght];

            for (int ii = 0; ii < dataLenght; ii++)
            {
                ret[ii] = Raw[ii + 6];
            }

            return ret;
        }

        public override bool SetRaw(byte[] raw)
        {
            bool bRet = false;

            // Accepts only a 64-byte array whose length byte is 6 to 63, so the checksum index
            // Length falls inside the buffer; with 63 it lands on the last byte.
            if (raw.Length != FAPFrame.Frame_FixedLength)
            {
                bRet = false;
            }
            else if (raw[this.Lenght_IDX] < 6 || raw[this.Lenght_IDX] >= Frame_FixedLength)
            {
                bRet = false;
            }
            else
            {
                // The caller's array becomes Raw itself, so later writes to that array change this
                // frame. A checksum mismatch still returns true: it only sets IsCorrupted and
                // raises FrameCorrupted.
                Raw = raw;
                UpdateIDXAndCRC();
                if (CheckCRC() == false)
                {
                    OnFrameCorrupted(this,this);
                }
                bRet = true;
            }

            return bRet;
        }

        /// <summary>
        /// Only moves the indexes; an answer's checksum is checked by CheckCRC, never recomputed.
        /// </summary>
        protected override void UpdateIDXAndCRC()
        {
            Crc_IDX = Length;
            dataLenght = Length - 6;

            if (dataLenght < 0)
            {
                dataLenght = 0;
            }
        }

        protected virtual void OnFrameCorrupted(object sender, FAPFrameANS corruptedFrame)
        {
            FrameCorrupted?.Invoke(this, corruptedFrame);
        }

        public override void SetCommand(byte command)
        {
            throw new NotSupportedException();
        }

        public override bool SetParams(byte[] param)
        {
            throw new NotSupportedException();
        }

        public override bool SetPayload(byte[] Payload)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Casts the raw byte, so values the enum does not name still come through.
        /// </summary>
        public override FAPAnswers GetAnswer()
        {
            return (FAPAnswers)Raw[Answer_IDX];
        }

        /// <summary>
        /// Compares the received byte at index Length with the XOR of bytes 1 to Length-1, sets
        /// IsCorrupted, and logs both values on a mismatch.
        /// </summary>
        private bool CheckCRC()
        {
            mtx.WaitOne();
            bool ret;
            byte receivedCRC = Raw[this.Crc_IDX];
            byte calcultatedCRC = CalculateCRC();
            mtx.ReleaseMutex();

            if (calcultatedCRC == receivedCRC)
            {
                _IsCorrupted = false;
                ret = true;
            }
            else
            {
                Log.Message("CRC Error : ", FAPLog.Type.Error);
                Log.RX(this.Raw, FAPLog.Type.Error);
                Log.Message("\t Expected : " + calcultatedCRC.ToString("X2"), FAPLog.Type.Error);
                Log.Message("\t Received : " + receivedCRC.ToString("X2"), FAPLog.Type.Error);
                _IsCorrupted = true;
                ret = false;
            }
            return ret;
        }
    }

    /// <summary>
    /// Command frame: byte 4 is the command, params run from 5, and the checksum sits at Length = 5
    /// + the param count; each setter here recomputes the checksum.
    /// </summary>
    public class FAPFrameCMD : FAPFrame, IFAPFrame
    {
        public static readonly byte Payload_MaxLength = (byte)(FAPFrame.Frame_FixedLength - 5); //5 because the "Answer_IDX" can't be in this frame.

        /// <summary>
        /// Param count, Length - 5.
        /// </summary>
        int dataLenght;

        /// <summary>
        /// Length 5 is a command with no params, so the checksum index is 5.
        /// </summary>
        public FAPFrameCMD()
        {
            this.Command_IDX = 04;

            //There is no "Answer_IDX" in commands.
            this.Answer_IDX = 0xFF;

            this.Length = 5;
            UpdateIDXAndCRC();
        }

        /// <summary>
        /// Throws when SetRaw turns the array down: any length other than 64 or a length byte below
        /// 5.
        /// </summary>
        public FAPFrameCMD(byte[] raw)
        {
            if (SetRaw(raw) == false)
            {
                throw new Exception("Bad lenght");
            }

        }

        /// <summary>
        /// Counts 255 back to 0, then recomputes the checksum, since the Counter setter does not.
        /// </summary>
        public void CounterInc()
        {
            if (Counter < 255)
            {
                Counter++;
            }
            else
            {
                Counter = 0;
            }

            this.CRC = CalculateCRC();
        }

        /// <summary>
        /// payload[0] becomes the command and the remaining bytes the params, through
        /// SetCommand(cmd, parameters).
        /// </summary>
        public override bool SetPayload(byte[] payload)
        {
            bool ret = false;

            byte cmd = payload[0];

            byte[] parameters = new byte[payload.Length - 1];
            for (int ii = 0; ii < parameters.Length; ii++)
            {
                parameters[ii] = payload[ii + 1];
            }

            SetCommand(cmd, parameters);

            return ret;
        }

        /// <summary>
        /// Resets to a command-only frame: Length 5 with the checksum at 5, and bytes 6 onward
        /// zeroed so no old param survives; zeroing after the checksum is fine because the checksum
        /// covers only bytes 1 to 4.
        /// </summary>
        public override void SetCommand(byte cmd)
        {
            Length = (byte)5;
            this.Command = cmd;
            this.UpdateIDXAndCRC();
            this.CRC = CalculateCRC();

            for (int ii = 6; ii < Raw.Length; ii++)
            {
                Raw[ii] = 0;
            }
        }

        /// <summary>
        /// Example: cmd 0x0E with params {01, 02} gives Length 7, Raw[4] = 0E, Raw[5..6] = 01 02,
        /// and the checksum at Raw[7]. Null or 59 or more params return false and leave the frame
        /// unchanged; bytes after the checksum are not cleared.
        /// </summary>
        public bool SetCommand(byte cmd, byte[] parameters)
        {
            bool bRet = false;

            if (parameters != null && parameters.Length < Payload_MaxLength)
            {
                this.dataLenght = parameters.Length;
                Length = (byte)((byte)5 + (byte)parameters.Length);
                this.Command = cmd;

                for (int ii = 0; ii < this.dataLenght; ii++)
                {
                    Raw[ii + 5] = parameters[ii];
                }

                this.Crc_IDX = Length;
                this.CRC = CalculateCRC();

                bRet = true;
            }

            return bRet;
        }

        /// <summary>
        /// Keeps the caller's array as Raw and requires a length byte of at least 5.
        /// </summary>
        public override bool SetRaw(byte[] raw)
        {
            bool bRet = false;

            if (raw.Length != FAPFrame.Frame_FixedLength)
            {
                bRet = false;
            }
            else if (raw[1] < (byte)5)
            {
                bRet = false;
            }
            else
            {
                this.Raw = raw;

                this.Command_IDX = 04;

                //There is no "Answer_IDX" in commands.
                this.Answer_IDX = 0xFF;

                // Resets the indexes for the new buffer and recomputes the checksum, so the byte
                // at Length is overwritten rather than checked.
                this.UpdateIDXAndCRC();
                bRet = true;
            }

            return bRet;
        }

        /// <summary>
        /// Every index change recomputes the checksum, which keeps a command frame ready to write.
        /// </summary>
        protected override void UpdateIDXAndCRC()
        {
            this.Crc_IDX = Length;
            this.dataLenght = Length - 5;
            this.CRC = CalculateCRC();
        }

        /// <summary>
        /// Returns the Length - 5 bytes that start at index 5.
        /// </summary>
        public override byte[] GetParams()
        {
            byte[] ret = new byte[Length - 5];

            for (int ii = 0; ii < ret.Length; ii++)
            {
                ret[ii] = Raw[ii + 5];
            }

            return ret;

        }

        /// <summary>
        /// Keeps the command byte and rewrites the params; example: two params give Length 7 with
        /// the checksum at Raw[7]. Null or 59 or more bytes return false and change nothing.
        /// </summary>
        public override bool SetParams(byte[] parameters)
        {
            bool ret = false;

            if ((parameters != null) && (parameters.Length < Payload_MaxLength))
            {
                Length = (byte)((byte)5 + (byte)parameters.Length);
                for (int ii = 0; ii < parameters.Length; ii++)
                {
                    Raw[5 + ii] = parameters[ii];
                }
                UpdateIDXAndCRC();
                ret = true;
            }

            return ret;
        }

        public override FAPAnswers GetAnswer()
        {
            throw new NotSupportedException();
        }

        protected override byte[] Params
        {
            get
            {
                throw new NotSupportedException();
            }

            set
            {
                throw new NotSupportedException();
            }
        }
    }
}
