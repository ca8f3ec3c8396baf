/*
 * Moves byte streams between the PC and the device's IP channel by tunnelling them through command
 * exchanges on the layer below. Outgoing data is cut into numbered pages of at most 55 bytes and
 * sent highest page first. Each page waits until a poll shows the PC-to-device buffer free and is
 * resent until the device accepts it. Incoming data is fetched only after a poll reports the
 * device-to-PC buffer full; the first answer gives the page count, and the pages are joined back
 * in order. Both directions share one 20-second timer that restarts after each successful
 * exchange, so a transfer fails only when no exchange succeeds for that long.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace LibFAPComm.IPComunicator
{
    public class FAPIPComunicator: IFAPIPComunicator
    {
        #region Variabili/oggetti
        /// <summary>
        /// Largest number of data bytes per page. Each page adds one leading page-number byte, so a
        /// full page is 56 bytes.
        /// </summary>
        public const int Payload_MaxLength = 55;
        /// <summary>
        /// Milliseconds allowed between successful exchanges during one transfer.
        /// </summary>
        public const int IPTimeout = 20000;
        private static readonly byte SUBCMD_POLLING = 130;
        private static readonly byte SUBCMD_READ_COM2PC = 131;
        private static readonly byte SUBCMD_WRITE_PC2COM = 132;
        /// <summary>
        /// Sent as byte 0, before the sub-command, in every request this class builds.
        /// </summary>
        private static readonly byte ID_SOURCE_PC = 255;
        private IFAPCommandComm ComIF;
        #endregion

        #region Timeout management
        /// <summary>
        /// Guards _ComIPTimeoutElapsed, which the timer's Elapsed handler writes from a pool thread
        /// while a transfer loop reads it.
        /// </summary>
        private System.Threading.Mutex mtx;
        private System.Timers.Timer ComIPTimer;

        private bool _ComIPTimeoutElapsed;

        private bool ComIPTimeoutElapsed //For use by multi threads
        {
            get
            {
                mtx.WaitOne();
                bool ret = _ComIPTimeoutElapsed;
                mtx.ReleaseMutex();
                return ret;
            }
            set
            {
                mtx.WaitOne();
                _ComIPTimeoutElapsed = value;
                mtx.ReleaseMutex();
            }
        }

        /// <summary>
        /// 250 ms pause between polls of the device's buffer state.
        /// </summary>
        private const int SleepTime = 1000 / 4;

        //not to rely on Timer.Enabled or Start method async behavior
        private volatile bool ComIPTimeoutDisabled;

        #endregion

        #region Init,Start,Stop,Timeout
        public FAPIPComunicator(IFAPCommandComm ComIF)
        {
            if (ComIF != null)
            {
                this.ComIF = ComIF;
                mtx = new Mutex();
                ComIPTimer = new System.Timers.Timer();
                TimerInit();
            }
            else
            {
                throw new Exception("Null Com");
            }
        }

        /// <summary>
        /// With AutoReset off, each Start arms a single timeout; TimerReset arms the next one after
        /// each good exchange.
        /// </summary>
        private void TimerInit()
        {
            ComIPTimer.Interval = IPTimeout;
            ComIPTimer.Elapsed += OnTimeout;
            ComIPTimer.AutoReset = false;
            return;
        }

        /// <summary>
        /// Both flags are cleared before starting, so an elapsed value left by the previous
        /// transfer cannot end this one at once.
        /// </summary>
        private void TimerStart()
        {
            ComIPTimeoutDisabled = false;
            ComIPTimeoutElapsed = false;
            ComIPTimer.Start();

        }

        private void TimerStop()
        {
            ComIPTimeoutDisabled = true;
            ComIPTimer.Stop();
        }

        /// <summary>
        /// Stop then Start restarts the full 20 s interval. TimerStart also clears the elapsed
        /// flag, so one set just before the reset is dropped.
        /// </summary>
        private void TimerReset()
        {
            ComIPTimer.Stop();
            TimerStart();
        }

        private void OnTimeout(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (ComIPTimeoutDisabled == false)
            {
                ComIPTimeoutElapsed = true;
            }
        }
        #endregion

        #region PC2COM
        public bool SendToIPCom(byte[] data)
        {
            // Null data returns false without sending anything. An empty array still goes out as
            // one page that holds only its page number.
            bool ret = false;
            if (data != null)
            {
                List<Command.FAPCommand> list = new List<Command.FAPCommand>();
                List<byte[]> framesTemp = new List<byte[]>();

                framesTemp.AddRange(ByteArrayToFrames(data));

                foreach (byte[] frame in framesTemp)
                {
                    // Each request carries ID_SOURCE_PC and SUBCMD_WRITE_PC2COM in bytes 0-1, then
                    // the page, page number first, from byte 2 on.
                    Command.FAPCommand cmd = new Command._B1_IPComunicatorHandler();
                    cmd.SetBytes(new byte[] { ID_SOURCE_PC, SUBCMD_WRITE_PC2COM }, 0);
                    cmd.SetBytes(frame, 2);
                    list.Add(cmd);
                }
                PrintListOfCommands(list);
                // One deadline covers the whole transfer and is renewed by every successful
                // exchange, so a long stream can take well over 20 s in total.
                TimerStart();
                int i = 0;
                do
                {
                    Command.FAPCommandAnswerData ans = new Command.FAPCommandAnswerData();
                    // Each poll is itself a command exchange, and polls do not renew the deadline.
                    // A buffer that stays busy for 20 s therefore ends the transfer.
                    while (!IsPC2COMFree() && !ComIPTimeoutElapsed)
                        System.Threading.Thread.Sleep(SleepTime);
                    if (ComIPTimeoutElapsed == false && ComIF.SendCommandGetAnswer(list[i], out ans))
                    {
                        TimerReset();
                        // Answer byte 1 equal to 1 means the page was taken, so the next one is
                        // due. Any other value leaves i unchanged and the same page is sent again,
                        // while the reset above has still renewed the deadline.
                        if (ans.data[1] == 1)
                        {
                            i++;
                        }
                    }
                } while (i < framesTemp.Count && !ComIPTimeoutElapsed);
                TimerStop();
                // Success means every page was accepted before the deadline passed.
                if (ComIPTimeoutElapsed == false)
                {
                    ret = true;
                }
            }
            return ret;
        }
        #endregion

        #region COM2PC
        public bool ReceiveFromIPCom(out byte[] data)
        {
            bool ret = false;
            int i = 0;
            // data stays null unless every page arrives.
            data = null;
            // Each check is also a polling exchange, so this wait lasts longer than the 40 sleeps
            // alone.
            while (!IsCOM2PCFull() && i < 40)           //40*250ms=10sec
            {
                System.Threading.Thread.Sleep(SleepTime);
                i++;
            }
            try
            {
                // Polled again after the loop, so a buffer still empty after 40 tries returns
                // false without a read.
                if (IsCOM2PCFull())
                {
                    Command.FAPCommand cmd = new Command._B1_IPComunicatorHandler();
                    Command.FAPCommandAnswerData ans = new Command.FAPCommandAnswerData();
                    int packets = 0;

                    cmd.SetBytes(new byte[] { ID_SOURCE_PC, SUBCMD_READ_COM2PC }, 0);
                    if (ComIF.SendCommandGetAnswer(cmd, out ans) && ans.data.Length > 0)
                    {
                        List<Command.FAPCommandAnswerData> answers = new List<Command.FAPCommandAnswerData>();
                        // Byte 1 of the first answer plus one gives the page count; for example, 2
                        // there means three answers in all, this one included.
                        packets = ans.data[1] + 1;
                        answers.Add(new Command.FAPCommandAnswerData(ans));
                        int j = 1;
                        // The IP timer starts here, so ComIPTimeoutElapsed does not carry over
                        // whatever the last transfer left.
                        TimerStart();
                        // A single-page reply skips the loop and goes straight to joining.
                        if (packets > 1)
                        {
                            do
                            {
                                ans = new Command.FAPCommandAnswerData();
                                // This inner wait has no attempt limit; it ends when the
                                // deadline passes.
                                while (!IsCOM2PCFull() && !ComIPTimeoutElapsed)
                                    System.Threading.Thread.Sleep(SleepTime);
                                // The same read request is sent for every page. A failed exchange
                                // is retried after the next poll and is not counted.
                                if (ComIPTimeoutElapsed == false && ComIF.SendCommandGetAnswer(cmd, out ans))
                                {
                                    TimerReset();
                                    answers.Add(new Command.FAPCommandAnswerData(ans));
                                    j++;
                                }
                            } while (j < packets && ComIPTimeoutElapsed == false);
                        }
                        TimerStop();
                        if (ComIPTimeoutElapsed == false)
                        {
                            List<byte[]> temp = new List<byte[]>();
                            foreach (Command.FAPCommandAnswerData p in answers)
                            {
                                byte[] tb = new byte[p.data.Length];
                                Array.Copy(p.data, tb, p.data.Length);
                                temp.Add(tb);
                            }
                            data = FramesToByteArray(temp);
                            ret = true;
                        }
                    }
                }
            }
            catch (IndexOutOfRangeException)
            {
                // An index past the end of any answer ends the read with false; data is still null
                // because it is set only at the very end.
                return ret;
            }
            return ret;
        }
        #endregion

        #region Payload SpecificFunc

        /// <summary>
        /// Cuts data into pages of up to 55 bytes, each prefixed with its page number counting up
        /// from 0, with the last page sized to what remains. For example, 120 bytes give pages 0
        /// and 1 of 56 bytes and page 2 of 11 bytes (10 data bytes). The list is reversed before
        /// return, so the highest page goes first. Page numbers are a byte, so past 256 pages they
        /// wrap to 0.
        /// </summary>
        private List<byte[]> ByteArrayToFrames(byte[] data)
        {
            List<byte[]> framesList = new List<byte[]>();
            byte counter = 0;
            byte[] frame;
            if (data.Length > Payload_MaxLength)            //Controllo necessità utilizzo pagine
            {
                int pasVal = 0;
                int pagVal = 0;
                frame = new byte[Payload_MaxLength + 1];
                while (pasVal < data.Length)
                {
                    // pagVal 0 marks a fresh page: the page number goes into slot 0 without using
                    // a data byte.
                    if (pagVal == 0)
                    {
                        frame[pagVal] = counter;
                        counter += 1;
                        pagVal += 1;
                    }
                    else
                    {
                        frame[pagVal] = data[pasVal];
                        // When the last slot is filled, the page is stored. t counts bytes from
                        // this one onward, which is one more than remain and so equals the
                        // page-number slot plus the rest. For example, 120 bytes at pasVal 54 give
                        // t = 66, so another full page follows; at pasVal 109, t = 11. After the
                        // final page, t is 1, and the loop exits before that array is used.
                        if (pagVal >= frame.Length - 1)           //Pagina completata
                        {
                            framesList.Add(frame);
                            int t = data.Length - pasVal;
                            if (t > Payload_MaxLength)
                            {
                                frame = new byte[Payload_MaxLength + 1];
                            }
                            else
                            {
                                frame = new byte[t];
                            }
                            pagVal = 0;
                            pasVal++;
                        }
                        else
                        {
                            pasVal++;
                            pagVal++;
                        }
                    }

                }
            }
            else                                           //1 Pagina sufficiente
            {
                frame = new byte[data.Length + 1];
                frame[0] = counter;
                Array.Copy(data, 0, frame, 1, data.Length);
                framesList.Add(frame);
            }
            framesList.Reverse();
            return framesList;
        }

        private byte[] FramesToByteArray(List<byte[]> data)
        {
            byte[] array = null;
            if (data != null)
            {
                // The size assumes every page except the first-received one carries 55 bytes, and
                // that first one (the last chunk) carries its length minus 2. For example, three
                // answers with the first 12 bytes long give 55*2 + 10 = 120.
                array = new byte[Payload_MaxLength * (data.Count - 1) + ((data[0]).Length - 2)];
                // The caller's list is reversed in place, putting page 0 first; bytes from index 2
                // of each answer are appended in that order.
                data.Reverse();
                int step = 0;
                foreach (byte[] frame in data)
                {
                    for (int j = 2; j < frame.Length; j++)
                    {
                        array[step++] = frame[j];
                    }
                }
            }
            return array;
        }

        private bool IsPC2COMFree()
        {
            bool ret = false;
            Command.FAPCommand cmd = new Command._B1_IPComunicatorHandler();
            Command.FAPCommandAnswerData ans = new Command.FAPCommandAnswerData();
            cmd.SetBytes(new byte[] { ID_SOURCE_PC, SUBCMD_POLLING }, 0);
            if (ComIF.SendCommandGetAnswer(cmd, out ans) && ans.data.Length > 1)
            {
                // Bit 0 of byte 1 set means the PC-to-device buffer is busy. A failed or short
                // answer counts as not free, so the caller keeps polling.
                ret = !IsBitSet(ans.data[1], 0);
            }
            return ret;
        }

        private bool IsCOM2PCFull()
        {
            bool ret = false;
            Command.FAPCommand cmd = new Command._B1_IPComunicatorHandler();
            Command.FAPCommandAnswerData ans = new Command.FAPCommandAnswerData();
            cmd.SetBytes(new byte[] { ID_SOURCE_PC, SUBCMD_POLLING }, 0);
            if (ComIF.SendCommandGetAnswer(cmd, out ans) && ans.data.Length > 2)
            {
                // Bit 0 of byte 2 set means the device-to-PC buffer is full. A failed or short
                // answer counts as not full.
                ret = IsBitSet(ans.data[2], 0);
            }
            return ret;
        }

        private void PrintListOfCommands(List<Command.FAPCommand> l)
        {
            if (l != null)
            {
                foreach (Command.FAPCommand cmd in l)
                {
                    // Each page's payload is written as space-separated hex at debug level.
                    LibFAPLogger.FAPLog.Proto(BitConverter.ToString(cmd.GetPayload()).Replace("-", " "), LibFAPLogger.FAPLog.Type.Debug);
                }
            }
        }

        public void FlushCOM2PC()
        {
            int retries = 0;
            Command.FAPCommand cmd = new Command._B1_IPComunicatorHandler();
            Command.FAPCommandAnswerData ans = new Command.FAPCommandAnswerData();
            cmd.SetBytes(new byte[] { ID_SOURCE_PC, SUBCMD_READ_COM2PC }, 0);
            // Reads and drops data while the buffer reports full, at most 10 reads, each followed
            // by a 250 ms pause. The answers are not checked.
            while (IsCOM2PCFull() && retries < 10)
            {
                ComIF.SendCommandGetAnswer(cmd, out ans);
                retries++;
                System.Threading.Thread.Sleep(SleepTime);
            }
        }

        private static bool IsBitSet(byte b, int pos)
        {
            return (b & (1 << pos)) != 0;
        }

        #endregion
    }
}
