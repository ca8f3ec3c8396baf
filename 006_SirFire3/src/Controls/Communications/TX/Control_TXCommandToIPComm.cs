/*
 * Controls a window that runs one operation on the central, chosen by the command type: a test
 * call, a names update or a language update. The constructor subscribes to the engine's
 * NotifyEvent, whose messages go into the window's text box, and wires the window's buttons and
 * events. It also asks the engine to connect and sets the title. When the window is shown, OnShown
 * passes the chosen index through static Communicator fields and starts the matching async task,
 * with the Close button disabled until the task ends. Closing removes the subscriptions and
 * disposes, which closes the view.
 */
using System;

using LibFAPComm;

using SirFire3.AppEngine;
using SirFire3.AppEngine.Communication;
using SirFire3.AppEngine.DataTypes;

using SirFire3.GUI.Communications.RX;

using SirFire3.Lang;

using SirFire3.Theme;

namespace SirFire3.Controls.Communications.TX
{
    public class Control_TXCommandToIPComm : ISirFireLocalized, IDisposable
	{
		private delegate void AppendTextToTBCbk(string s);
		private delegate void CentralConnectionChangedCbk(bool c);

		private RXIPCommInfoWindow MyView;

		private FAPCommunication DevIF;

		private TxCommandType_e CmdType { get; set; }

        /// <summary>
        /// Set through the public setters before the window is shown, because OnShown reads them
        /// when it starts the operation.
        /// </summary>
        private int index_to_call { get; set; }
		private int index_language { get; set; }
		private bool InProgress;

		public Control_TXCommandToIPComm(RXIPCommInfoWindow window, TxCommandType_e type)
		{
            CmdType = type;
            index_to_call = 0;
            index_language = 0;

            if (window != null)
			{
				MyView = window;
				DevIF = MainEngine.Com.DevIF;

				handlerShowMessage = (s, e) => { this.ShowEventMessage(e); };
				handlerConnectionChanged = (s, e) => { this.OnCentralConnectionChanged(e); };
				MainEngine.Com.NotifyEvent += handlerShowMessage;
				DevIF.DeviceConnected += handlerConnectionChanged;

				MyView.Close_Btn.Click += OnClose;
				// Closing from the window frame also goes through Close, so the engine
				// subscriptions are removed on every way out.
				MyView.FormClosed += (s, e) => { this.Close(); };
				MyView.Shown += OnShown;
                MyView.Cancel_Btn.Click += OnCancel;

				SirFireTheme.ApplyTheme(MyView);
				Language.ApplyLanguage(MyView);

                OnCentralConnectionChanged(DevIF.IsConnected);

                MainEngine.Com.Connect();

                // The test call has no cancel button; the two update types show one, wired to
                // UploadStop.
                if (CmdType == TxCommandType_e.TestCall)
                {
                    MyView.Text = Language.GetString("TestCallTitle");
                    MyView.Cancel_Btn.Visible = false;
                }
                else if (CmdType == TxCommandType_e.UpdateNomine)
                {
                    MyView.Text = Language.GetString("UpdateNomineTitle");
                    MyView.Cancel_Btn.Visible = true;
                }
                else if (CmdType == TxCommandType_e.UpdateLang)
                {
                    MyView.Text = Language.GetString("UpdateLanguageTitle");
                    MyView.Cancel_Btn.Visible = true;
                }
            }
            else
			{
				throw new Exception.FAPException("Null View!", false);
			}
		}

        #region TestCall
        /// <summary>
        /// Stored as given; OnShown subtracts one before passing it on, so 1 becomes 0.
        /// </summary>
        public void SetIndexToCall(int index)
        {
            index_to_call = index;
        }
        /// <summary>
        /// Being async void, it returns to OnShown at the first await. The Close button is
        /// re-enabled whatever the result, and it only gets the focus on success.
        /// </summary>
        private async void StartOperationTestCall()
        {
            bool result = false;
            if (DevIF.IsConnected)
            {
                MyView.Close_Btn.Enabled = false;
                InProgress = true;
                result = await MainEngine.Com.CallTestTaskStart();
                MyView.Close_Btn.Enabled = true;
                if (result)
                {
                    MyView.Close_Btn.Focus();
                }
            }
            else
            {
                ShowEventMessage(SirFire3.Lang.Language.GetString("ComIP_NotConnected"));
            }
        }
        #endregion
        #region UpdateNomine
        /// <summary>
        /// The header update is awaited before the names update, and only the second result decides
        /// the focus.
        /// </summary>
        private async void UpdateNomine()
        {
            bool result = false;
            if (DevIF.IsConnected)
            {
                MyView.Close_Btn.Enabled = false;
                InProgress = true;
                result = await MainEngine.Com.UpdateHeaderTaskStart();
			    result = await MainEngine.Com.UpdateNomineTaskStart();
                MyView.Close_Btn.Enabled = true;
                if (result)
                {
                    MyView.Close_Btn.Focus();
                }
            }
            else
            {
                ShowEventMessage(SirFire3.Lang.Language.GetString("ComIP_NotConnected"));
            }
        }
        private async void UpdateHeader()
        {
            bool result = false;
            if (DevIF.IsConnected)
            {
                MyView.Close_Btn.Enabled = false;
                InProgress = true;
                result = await MainEngine.Com.UpdateHeaderTaskStart();
            }
        }
        #endregion
        #region Language
        /// <summary>
        /// Remaps the index before it is stored. 2 and 3 swap, and 4, 5 and 6 rotate, so 4 gives 5,
        /// 5 gives 6 and 6 gives 4; any other value is kept.
        /// </summary>
        public void SetIndexLanguage(int index)
		{
			index_language = index;
			if (index_language == 3)
				index_language = 2;
			else if (index_language == 2)
				index_language = 3;
			else if (index_language == 4)
				index_language = 5;
			else if (index_language == 5)
				index_language = 6;
			else if (index_language == 6)
				index_language = 4;

		}

		private async void UpdateLang()
		{
			bool result = false;
			if (DevIF.IsConnected)
			{
				MyView.Close_Btn.Enabled = false;
				InProgress = true;
				result = await MainEngine.Com.UpdateLangTaskStart();
				MyView.Close_Btn.Enabled = true;
                if (result)
                {
                    MyView.Close_Btn.Focus();
                }
            }
			else
			{
				ShowEventMessage(SirFire3.Lang.Language.GetString("ComIP_NotConnected"));
			}

		}
#endregion
        private void OnClose(object sender, EventArgs e)
		{
			if (InProgress)
			{
				InProgress = false;
			}

			Close();
		}

		/// <summary>
		/// OnShown resets this flag, so a controller whose window is shown again can be disposed
		/// again.
		/// </summary>
		private bool disposedValue = false;

		private void OnShown(object sender, EventArgs e)
		{
			disposedValue = false;
            
            if (CmdType == TxCommandType_e.TestCall)
            {
                // The index goes through a static Communicator field set before the task starts.
                Communicator.IndexRubricaToTest = index_to_call - 1;
                StartOperationTestCall();
            }
            
            if (CmdType == TxCommandType_e.UpdateNomine)
            {
                UpdateNomine();
            }
            
            if (CmdType == TxCommandType_e.UpdateLang)
			{
				Communicator.IndexLanguageToUpdate = index_language;
				UpdateLang();
			}

		}
        
        /// <summary>
        /// Removes exactly the handler instances stored in the constructor, then disposes.
        /// </summary>
        private void Close()
		{
			MainEngine.Com.NotifyEvent -= handlerShowMessage;
			DevIF.DeviceConnected -= handlerConnectionChanged;
			Dispose();
		}

		private void OnCentralConnectionChanged(bool e)
		{
		}

		public void ApplyLanguage()
		{
		}

		EventHandler<string> handlerShowMessage = null;
		EventHandler<bool> handlerConnectionChanged = null;

		/// <summary>
		/// A one-character message is appended without a line break, so single-character messages
		/// build up on one line; longer text gets "\r\n".
		/// </summary>
		private void ShowEventMessage(string s)
		{
			if (MyView.IPCommInfo_TB.InvokeRequired)
			{
				AppendTextToTBCbk c = new AppendTextToTBCbk(ShowEventMessage);
				MyView.IPCommInfo_TB.BeginInvoke(c, new object[] { s });
			}
			else
			{
                if (s.Length == 1)
                    MyView.IPCommInfo_TB.AppendText(s);
                else
				    MyView.IPCommInfo_TB.AppendText(s + "\r\n");
			}
		}

        private void OnCancel(object sender, EventArgs e)
        {
            MainEngine.Com.UploadStop();
        }

        /// <summary>
        /// The flag is set before MyView.Close. If closing the view raises FormClosed and re-enters
        /// Close, the nested Dispose returns at once instead of closing again.
        /// </summary>
        protected virtual void Dispose(bool disposing)
		{
			if (!disposedValue)
			{
				if (disposing)
				{
				}

				disposedValue = true;

				MyView.Close();
			}
		}

		public void Dispose()
		{
			Dispose(true);
		}
	}
}
