using LibFAPComm.DataLink;
using LibFAPLogger;
using System;
using System.Linq;
using System.Threading;

namespace LibFAPComm.Command
{
    /// <summary>
    /// Runs one SendCommandGetAnswer at a time. Answers and timeouts come from data-link events and
    /// wake the waiting caller through Sem.
    /// </summary>
    public class FAPCommandComm : IFAPCommandComm
    {

        #region Datalink
        IFAPDataLink ELDALORDataLink;
        #endregion
        #region Thread Protection variables
        private Mutex Mtx;
        private Mutex Mtx2;
        private Semaphore Sem;
        #endregion


        #region SendCommandGetAnswer Support Procedure attributes

        /// <summary>
        /// Command used to reach the answer
        /// </summary>
        private FAPCommand MyCmd;

        /// <summary>
        /// Last received answer
        /// </summary>
        private FAPFrameANS answerFrame;

        /// <summary>
        /// What we'll get when the answer arives
        /// </summary>
        private FAPCommandAnswerData eldalorCommandAnswerData;

        /// <summary>
        /// Did whe receive the answer on timeout?
        /// </summary>
        private bool IsTimeout;

        /// <summary>
        /// Is a caller waiting for the answer to MyCmd?
        /// </summary>
        private bool IsPending;
        #endregion

        #region Device Events

        public event EventHandler<bool> DeviceConnected;
        #endregion
        #region Protocol Events

        /// <summary>
        /// Generated when command answer timeout expires
        /// </summary>
        public event EventHandler<FAPFrameCMD> AnswerTimeout;

        /// <summary>
        /// Generated when we receive a corrupted frame
        /// </summary>
        public event EventHandler<FAPFrameANS> AnswerCorrupted;

        /// <summary>
        /// Generated when we receive a frame from the device. This is not
        /// necessarily an answer from a previously sent command
        /// </summary>
        public event EventHandler<FAPFrameANS> AnswerFromDevice;
        #endregion

        #region Main Methods
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dataLink">Data link to be used</param>
        public FAPCommandComm(IFAPDataLink dataLink)
        {
            ELDALORDataLink = dataLink;
            answerFrame = new FAPFrameANS();
            Mtx = new Mutex();
            Mtx2 = new Mutex();
            eldalorCommandAnswerData = new FAPCommandAnswerData();
            // Sem starts at 0 with a maximum of 1. Each answer or timeout releases it once to end
            // one wait.
            Sem = new Semaphore(0, 1);
            IsTimeout = false;
            ELDALORDataLink.DeviceConnected += OnDeviceConnected;
            ELDALORDataLink.FrameAnswerTimeout += OnFrameTimeout;
            ELDALORDataLink.FrameFromDevice += OnSendCommandGetAnswer;
        }

        /// <summary>
        /// Send a command to the device; the answer arrives asynchronously
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public bool SendCommand(FAPCommand cmd)
        {
            // Sends the ID and params separately, leaving the data link to build the frame.
            // SendCommandNoAnswer passes the whole payload instead.
            return ELDALORDataLink.SendFrame(cmd.ID, cmd.Params);
        }

        /// <summary>
        /// Send a command without waiting for an answer
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public bool SendCommandNoAnswer(FAPCommand cmd)
        {
            return ELDALORDataLink.SendFrame(cmd.Payload);

        }

        /// <summary>
        /// Receive an answer from the data link
        /// </summary>
        /// <returns></returns>
        public bool ReceiveAnswer(out FAPCommandAnswerData ans)
        {
            FAPFrameANS rxFrame = new FAPFrameANS();
            bool res = ELDALORDataLink.GetFrame(ref rxFrame);

            if (res)
            {
                ans = new FAPCommandAnswerData(new FAPCommand(rxFrame.GetCommand()),
                                                false,
                                                rxFrame.GetAnswer(),
                                                rxFrame.GetParams());

                return res;
            }
            else
            {

                ans = null;
                return res;
            }
        }

        /// <summary>
        /// This is a blocking method
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="ans"></param>
        /// <returns></returns>
        public bool SendCommandGetAnswer(FAPCommand cmd, out FAPCommandAnswerData ans)
        {
            bool res = false;

            // Reset reception data
            eldalorCommandAnswerData.ans = FAPAnswers.SEND_ERROR;
            // This resets the shared answer object. A response that arrives before the next send
            // replaces it, so the defaults do not carry over.
            eldalorCommandAnswerData.data = null;

            ans = null;

            // MyCmd and IsTimeout are set under Mtx2 before sending, so the event handlers never
            // see them in a half-set state.
            Mtx2.WaitOne();
            MyCmd = cmd;
            IsTimeout = false;
            IsPending = true;
            Mtx2.ReleaseMutex();

            if (SendCommand(MyCmd))
            {
                // Blocks until OnSendCommandGetAnswer, OnFrameTimeout or Abort releases the
                // semaphore.
                // There is no timeout of its own here.
                Sem.WaitOne();

                Mtx2.WaitOne();
                if (IsTimeout == false)
                {
                    ans = eldalorCommandAnswerData;

                    // ansLen below zero means no length is required. Otherwise the data must match
                    // ansLen exactly.
                    if (ans.ansLen >= 0)
                    {
                        if (ans.data.Length == ans.ansLen)
                        {
                            res = true;
                        }
                        else
                        {
                            // Length is not correct
                            res = false;
                        }
                    }
                    else
                    {
                        res = true;
                    }
                }
                else
                {

                    ans = new FAPCommandAnswerData();
                    ans.cmd = this.MyCmd;
                    res = false; ;
                }
                Mtx2.ReleaseMutex();

                if (res)
                {
                    FAPLog.Proto("CMD : " + cmd.ToString(), FAPLog.Type.INFO);
                    FAPLog.Proto("ANS : " + ans.ToString(), FAPLog.Type.INFO);
                }
                else
                {
                    FAPLog.Proto("CMD : " + cmd.ToString(), FAPLog.Type.INFO);
                    FAPLog.Proto("ANS : " + ans.ToString(), FAPLog.Type.INFO);
                }


                // The call succeeds only when the length check passes and the device answered
                // PC_COM_OK. Any other answer code counts as a failure.
                if (res && ans.ans == FAPAnswers.PC_COM_OK)
                {
                    res = true;
                }
                else
                {
                    res = false;

                    FAPLog.Proto("Negative response", FAPLog.Type.INFO);
                    FAPLog.Proto("CMD : " + cmd.ToString(), FAPLog.Type.INFO);
                    FAPLog.Proto("ANS : " + ans.ToString(), FAPLog.Type.INFO);
                }
            }
            else
            {
                Mtx2.WaitOne();
                IsPending = false;
                Mtx2.ReleaseMutex();
                res = false;
            }

            return res;
        }

        /// <summary>
        /// Wakes a thread blocked in Sem.WaitOne as on a timeout; otherwise swaps in a new
        /// semaphore.
        /// </summary>
        public void Abort()
        {
            Mtx2.WaitOne();
            if (IsPending)
            {
                IsTimeout = true;
                IsPending = false;
                Sem.Release();
            }
            else
            {
                try
                {
                    Sem.Dispose();
                    Sem = new Semaphore(0, 1);
                }
                catch
                {

                }
            }
            Mtx2.ReleaseMutex();
        }
        #endregion



        #region Methods for Answers
        /// <summary>
        /// Send a command and execute the supplied callback on answer. Not supported
        /// </summary>
        /// <param name="cmd">Command</param>
        /// <param name="callback">Callback</param>
        public bool SendCommand(FAPCommand cmd, AnswerToCommandCallback callback)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region Callback methods
        /// <summary>
        /// This method is generated when our answer is received (or timeout if we don't get the answer)
        /// </summary>
        /// <param name="ansData">Data of the received answer</param>
        private void GotAnswer(FAPCommand cmd, FAPCommandAnswerData ansData)
        {
            Mtx2.WaitOne();
            if (IsPending)
            {
                this.eldalorCommandAnswerData = ansData;
                IsPending = false;
                // Released once per pending call; the waiting thread takes Mtx2 after it is freed
                // to read the answer.
                Sem.Release();
            }
            Mtx2.ReleaseMutex();
        }

        private void OnSendCommandGetAnswer(Object sender, FAPFrameANS rxFrame)
        {

            // Frames arriving while no command was ever sent are ignored.
            if (this.MyCmd != null)
            {
                int i = rxFrame.GetCommand();

                // Only answers whose command byte matches the pending ID wake the caller. Other
                // frames are only printed.
                if (i == this.MyCmd.ID)
                {
                    // Recepcion correcta
                    // Generar Evento y salir

                    FAPCommandAnswerData ansData = new FAPCommandAnswerData(MyCmd, false, rxFrame.GetAnswer(), rxFrame.GetParams());
                    // A corrupted frame here means the data link passed on a frame it should have
                    // held back, so this throws on the event thread.
                    if (rxFrame.IsCorrupted())
                    {
                        throw new Exception("Corrupted frame wrongly propagated!!");
                    }
                    else
                    {
                        GotAnswer(MyCmd, ansData);
                    }

                }
                else
                {
                    Console.WriteLine("Not my packet!");
                    Console.WriteLine("Expected " + MyCmd.ID);
                    Console.WriteLine("Receitved " + i);
                }
            }


        }
        #endregion

        #region Synchronization event handlers
        /// <summary>
        /// Generated when the hardware sends a frame that's not an answer
        /// (PC_OK_KO / WOK). The sender parameter should be the protocol
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OnFrameFromDevice(Object sender, FAPFrameANS ans)
        {
            Mtx.WaitOne();
            answerFrame = new FAPFrameANS(ans);
            Mtx.ReleaseMutex();

            if (AnswerFromDevice != null)
            {
                // Only PC_COM_OK frames reach AnswerFromDevice. Every other code is stored in
                // answerFrame but not raised.
                switch (ans.GetAnswer())
                {
                    case FAPAnswers.PC_COM_OK:
                        AnswerFromDevice.Invoke(this, answerFrame);
                        break;
                    default:
                        break;
                }
            }
        }

        protected virtual void OnDeviceConnected(object sender, bool conn)
        {
            if (DeviceConnected != null)
            {
                DeviceConnected.Invoke(this, conn);
            }
        }

        protected virtual void OnFrameTimeout(Object sender, FAPFrameCMD cmd)
        {
            Mtx2.WaitOne();
            if (IsPending)
            {
                // The flag is set before the semaphore is released, so the woken caller sees the
                // timeout.
                IsTimeout = true;
                IsPending = false;
                Sem.Release();
            }
            Mtx2.ReleaseMutex();

            if (AnswerTimeout != null)
            {
                AnswerTimeout.Invoke(this, cmd);
            }
        }

        protected virtual void OnFrameCorrupted(Object sender, FAPFrameANS ans)
        {
            if (AnswerCorrupted != null)
            {
                AnswerCorrupted.Invoke(this, ans);
            }
        }
        #endregion

    }
}
