/*
 * Writes communication traffic into a panel's text box. The constructor builds lambda handlers and
 * keeps them in fields, so ShowPanel and HidePanel attach and remove the same delegate instances
 * on the engine's events. Settings choose one of two modes: full command and answer lines, or
 * heartbeat characters printed every N events. Nothing is written until the panel has been shown,
 * and calls from other threads are passed to the UI thread with BeginInvoke.
 */
using System;
using System.Threading;
using SirFire3.AppEngine;
using SirFire3.AppEngine.Communication;
using LibFAPComm.DataLink;
using SirFire3.GUI.Communications.TX;
using SirFire3.Theme;
using SirFire3.Lang;
using SirFire3.Exception;
using SirFire3.Conf;

namespace SirFire3.Controls.Communications
{
    public class Control_ConnectionOutput
    {       
        /// <summary>
        /// Delegate types used to re-post appends to the UI thread when they are called from a
        /// communication thread.
        /// </summary>
        private delegate void AppendColoredTextToTBCbk(string s, bool Error);
        /// <summary>
        /// Raised at the end of MyView_PanelShown, after the box is cleared and appending has been
        /// switched on.
        /// </summary>
        public event EventHandler Ready;
		private delegate void AppendTextToTBCbk(string s);

		private Panel_ConnectionOutput MyView;
        private Mutex MyMutex;
        /// <summary>
        /// Count events since the last heartbeat character; hbCntRX and hbCntTX are reset each time
        /// the panel is shown.
        /// </summary>
        private int wokCntRX;
        private int hbCntRX;
        private int hbCntTX;

        public Control_ConnectionOutput(Panel_ConnectionOutput view)
        {
            if (view != null)
            {
                MyView = view;
                MyMutex = new Mutex();
                MyView.PanelShown += MyView_PanelShown;
                SirFireTheme.ApplyTheme(MyView);
                Language.ApplyLanguage(MyView);
                // The lambdas are kept in fields because removing a newly written lambda would not
                // match the subscribed one; HidePanel must remove these same instances.
                handlerAppendColourF  = (s, e) => { AppendColoredTextToTB(e, false); };
				handlerAppendColourT  = (s, e) => { AppendColoredTextToTB(e, true); };
				handlerAnswerTO       = (s, e) => { this.AppendColoredTextToTB("Timeout!", true); };
                if ((bool)Settings.OutputEnabled)
                {
                    // Created only when full output is enabled; ShowPanel and HidePanel read the
                    // same setting to decide whether to attach or remove them.
                    handlerCmd2Centr = (s, e) => { this.AppendTextToTB(e); };
                    handlerCmdFromCentr = (s, e) => { this.AppendTextToTB(e); };
                }
                else if ((bool)Settings.OutputHeartBeatEnabled)
                {
                }
            }
            else
            {
                throw new FAPException("Null View!", false);
            }
        }

        /// <summary>
        /// While shown is false, every append method returns without writing, so events before the
        /// panel appears are dropped. cnt numbers the lines from 1 and is not reset when the box is
        /// cleared.
        /// </summary>
        private bool shown = false;
        private int cnt = 1;
        EventHandler<string> handlerAppendColourT = null;
		EventHandler<string> handlerAppendColourF = null;
        EventHandler<FAPFrameCMD> handlerAnswerTO = null;
        EventHandler<string> handlerCmd2Centr = null;
		EventHandler<string> handlerCmdFromCentr = null;

		/// <summary>
		/// Must be matched by HidePanel, because each call adds one more subscription to the
		/// engine's events.
		/// </summary>
		public void ShowPanel()
        {
            MainEngine.Com.NotifyMessage	+= handlerAppendColourF;
			MainEngine.Com.NotifyError		+= handlerAppendColourT;
			MainEngine.Com.DevIF.AnswerTimeout += handlerAnswerTO;
			if ((bool)Settings.OutputEnabled)
			{
				//Show whole message
				MainEngine.Com.CommandToCentral += handlerCmd2Centr;
				MainEngine.Com.AnswerFromCentral += handlerCmdFromCentr;
			}
			else if ((bool)Settings.OutputHeartBeatEnabled)
			{
				//Show only OK or NOK occurences
				// We suppose that if one answer is received, then the communication is ok	
				MainEngine.Com.AnswerFromCentral += OutputHeartBeatRX;
				// We suppose that we send a heartbeat when no command is sent
				MainEngine.Com.CommandToCentral += OutputHeartBeatTX;
				MainEngine.Com.WOKReceived += OutputHeartBeatWOK;
			}
		}

		public void HidePanel()
        {
			MainEngine.Com.NotifyMessage -= handlerAppendColourF;
			MainEngine.Com.NotifyError -= handlerAppendColourT;
			MainEngine.Com.DevIF.AnswerTimeout -= handlerAnswerTO;
			if ((bool)Settings.OutputEnabled)
			{
				MainEngine.Com.CommandToCentral -= handlerCmd2Centr;
				MainEngine.Com.AnswerFromCentral -= handlerCmdFromCentr;
			}
			else if ((bool)Settings.OutputHeartBeatEnabled)
			{
				MainEngine.Com.AnswerFromCentral -= OutputHeartBeatRX;
				MainEngine.Com.CommandToCentral -= OutputHeartBeatTX;
				//Perchè se ne ridefinisco, me ne compare uno per ogni parametro inviato
				MainEngine.Com.WOKReceived -= OutputHeartBeatWOK;
			}
		}
        /// <summary>
        /// The check runs before the increment. The counter reaches 500 after 500 calls, so "o" is
        /// printed on call 501. It then restarts at 1 and prints again every 500 calls. The RX and
        /// TX versions do the same with 100.
        /// </summary>
        private void OutputHeartBeatWOK(object sender, string e)
        {
            if (wokCntRX == 500)
            {
                HeartBeatToTB("o");
                wokCntRX = 0;
            }

            wokCntRX++;
        }


        private void OutputHeartBeatRX(object sender, string e)
        {
            if (hbCntRX == 100)
            {
                HeartBeatToTB("*");
                hbCntRX = 0;
            }

            hbCntRX++;
        }

        private void OutputHeartBeatTX(object sender, string e)
        {
            if (hbCntTX == 100)
            {
                HeartBeatToTB(".");
                hbCntTX = 0;
            }

            hbCntTX++;
        }

        private void OnCancel(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The box is cleared and the RX and TX counters are reset while the mutex is held (waiting
        /// at most 500 ms). Only then does shown let appends through, and Ready is raised after the
        /// mutex is released.
        /// </summary>
        private void MyView_PanelShown(object sender, EventArgs e)
        {
            MyMutex.WaitOne(500);

            MyView.OutputTB.Clear();
            MyView.OutputTB.Focus();

            shown = true;
            hbCntRX = 0;
            hbCntTX = 0;

            MyMutex.ReleaseMutex();

            if (Ready != null)
            {
                Ready(this, e);
            }
        }

        /// <summary>
        /// Each line starts with the counter padded to six digits and five spaces, for example
        /// "000042     text". BeginInvoke posts without blocking the calling communication thread.
        /// </summary>
        private void AppendTextToTB(string s)
        {
            if (shown)
            {
                if (MyView.OutputTB.InvokeRequired)
                {
                    AppendTextToTBCbk c = new AppendTextToTBCbk(AppendTextToTB);
                    MyView.OutputTB.BeginInvoke(c, new object[] { s });
                }
                else
                {
                    MyView.OutputTB.AppendText(cnt.ToString("D6") + "     " + s + "\r\n");
                    MyView.OutputTB.ScrollToCaret();

                    cnt++;
                }
            }
        }

        private void AppendColoredTextToTB(string s, bool Error)
        {
            if (shown)
            {
                if (MyView.OutputTB.InvokeRequired)
                {
                    AppendColoredTextToTBCbk c = new AppendColoredTextToTBCbk(AppendColoredTextToTB);
                    MyView.OutputTB.BeginInvoke(c, new object[] { s, Error });
                }
                else
                {
                    // append text with different color
                    MyView.OutputTB.SelectionStart = MyView.OutputTB.TextLength;
                    MyView.OutputTB.SelectionLength = 0;
                    if (Error)
                    {
                        MyView.OutputTB.SelectionColor = Theme.BelbedexTheme.BelbedexColors.Red;
                    }
                    else
                    {
                        MyView.OutputTB.SelectionColor = Theme.BelbedexTheme.BelbedexColors.Blue;
                    }
                    MyView.OutputTB.AppendText(s + "\r\n");
                    // Putting the colour back to ForeColor keeps later appends from taking on the
                    // red or blue.
                    MyView.OutputTB.SelectionColor = MyView.OutputTB.ForeColor;
                    MyView.OutputTB.ScrollToCaret();
                }
            }
        }

        /// <summary>
        /// Appends the character with no line break, so heartbeats build up as a row of characters.
        /// </summary>
        private void HeartBeatToTB(string s)
        {
            if (shown)
            {
                if (MyView.OutputTB.InvokeRequired)
                {
                    AppendTextToTBCbk c = new AppendTextToTBCbk(HeartBeatToTB);
                    MyView.OutputTB.BeginInvoke(c, new object[] { s });
                }
                else
                {
                    MyView.OutputTB.AppendText(s);
                }
            }
        }
    }
}
