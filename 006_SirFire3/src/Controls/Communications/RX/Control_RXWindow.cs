using System.Windows.Forms;
using SirFire3.AppEngine;
using SirFire3.Exception;
using SirFire3.GUI.Communications;
using SirFire3.GUI.Communications.RX;
using SirFire3.GUI.Communications.TX;
using SirFire3.Theme;

namespace SirFire3.Controls.Communications.RX
{
	/// <summary>
	/// Controller for Download window.
	/// </summary>
	public class Control_RXWindow : Lang.ISirFireLocalized, System.IDisposable
	{
		private RXWindow MyView;
		#region Private parameters
		private LibFAPComm.FAPCommunication DevIF;
		private Panel_Communication[] RXPanels;
		private int CurrPanelIdx;

		private Panel_ConnectionStart View_RXConnectionStart;
		private Panel_ConnectionSummary View_RXConnectionSummary;
		private Panel_ConnectionOutput View_RXConnectionOutput;

		private Control_ConnectionStart Ctrl_RXConnectionStart;
		private Control_ConnectionSummary Ctrl_RXConnectionSummary;
		private Control_ConnectionOutput Ctrl_RXConnectionOutput;

		private const int RXStartIdx = 0;
		private const int RXSummaryIdx = 1;
		private const int RXOutputIdx = 2;
		private bool Downlading;
		#endregion

		#region Events
		public static event System.EventHandler Cancel_Click;
		#endregion

		/// <summary>
		/// Same three-panel wizard as the chronological download, but it runs the configuration
		/// download and also handles keys.
		/// </summary>
		public Control_RXWindow(RXWindow window, bool largedisplay, bool isMibeza)
		{
			if (window != null)
			{
				MyView = window;
				DevIF = MainEngine.Com.DevIF;

				//create panels
				RXPanels = new Panel_Communication[3];

				// Below revision 20 the larger image needs both flags; from revision 20 the large
				// display alone selects it.
				if (FirmwareVersion.GetRevision() < 20)
                {
					if ((isMibeza) && (largedisplay))
					{
						View_RXConnectionStart = new Panel_ConnectionStart(SirFireTheme.ActiveTheme.GetDownloadImageFileNameNew());
					}
					else
					{
						View_RXConnectionStart = new Panel_ConnectionStart(SirFireTheme.ActiveTheme.GetDownloadImageFileName());
					}
				}
				else
				{
					if (largedisplay)
					{
						View_RXConnectionStart = new Panel_ConnectionStart(SirFireTheme.ActiveTheme.GetDownloadImageFileNameNew());
					}
					else
					{
						View_RXConnectionStart = new Panel_ConnectionStart(SirFireTheme.ActiveTheme.GetDownloadImageFileName());
					}
				}
				
				View_RXConnectionSummary = new Panel_ConnectionSummary();
				View_RXConnectionOutput = new Panel_ConnectionOutput();
				//create controls
				Ctrl_RXConnectionStart = new Control_ConnectionStart(View_RXConnectionStart);
				Ctrl_RXConnectionSummary = new Control_ConnectionSummary(View_RXConnectionSummary);
				Ctrl_RXConnectionOutput = new Control_ConnectionOutput(View_RXConnectionOutput);
				
				// Panel order in this array is the wizard order, so it must match the index
				// constants.
				RXPanels[RXStartIdx] = View_RXConnectionStart;
				RXPanels[RXSummaryIdx] = View_RXConnectionSummary;
				RXPanels[RXOutputIdx] = View_RXConnectionOutput;

				CurrPanelIdx = RXStartIdx;
				//add first panel
				MyView.SplitContainer.Panel1.Controls.Add(RXPanels[CurrPanelIdx]);

				//add handles
				DevIF.DeviceConnected += OnDeviceConnected;
				// The download starts only when the output panel reports ready.
				Ctrl_RXConnectionOutput.Ready += (s, e) => { StartDownload(); };
				MyView.KeyDown += new KeyEventHandler(OnKeyDown);
				MyView.Cancel_Btn.Click += OnCancel;
				MyView.FormClosed += (s, e) => { Close(); };
				MyView.Shown += OnShown;
				MyView.Next_Btn.Click += OnNext_Click;
				MyView.Prev_Btn.Click += OnPrev_Click;
				Ctrl_RXConnectionSummary.DataReady += OnNext_Show;

				//apply theme and language
				SirFireTheme.ApplyTheme(MyView);
				Lang.Language.ApplyLanguage(MyView);

				// Sets the connection state once at start, since DeviceConnected only fires on
				// changes.
				OnCentralConnectionChanged(DevIF.IsConnected);
				ButtonsShow();

				// Connects after the handlers are attached so a connection event raised here is
				// not missed.
				MainEngine.Com.Connect();
			}
			else
			{
				throw new FAPException("Null View!");
			}
		}

		private async void StartDownload()
		{
			// Set before the await so a Cancel during the transfer stops the download instead of
			// closing.
			Downlading = true;
			await MainEngine.Com.DownloadTaskStart();
		}

		/// <summary>
		/// Handle key down event to perform different tasks
		/// </summary>
		/// <param name="sender">Controller that generated the event</param>
		/// <param name="e">Event parameter</param>
		private void OnKeyDown(object sender, KeyEventArgs e)
		{
			// Escape acts as Cancel and Return as Next; both pass null sender and args on to the
			// handlers.
			switch (e.KeyCode)
			{
				case Keys.Escape:
					OnCancel(null, null);
					break;
				case Keys.Return:
					if (MyView.Next_Btn.Visible)
					{
						OnNext_Click(null, null);
					}
					break;
				default:
					break;
			}
		}
		/// <summary>
		/// Cancel the download
		/// </summary>
		private void OnCancel(object sender, System.EventArgs e)
		{
			// While downloading, Cancel only stops the transfer and hides itself; the window stays
			// open.
			if (Downlading)
			{
				MainEngine.Com.DownloadStop();
				MyView.Cancel_Btn.Visible = false;
				Downlading = false;
				Cancel_Click?.Invoke(this, e);
			}
			else
			{
				Cancel_Click?.Invoke(this, e);
				Close();
			}
		}


		/// <summary>
		/// Show the end button when the download is finished
		/// </summary>
		/// <param name="sender">Controller that generated the event</param>
		/// <param name="e">Event parameter</param>
		private void OnDownloadFinished(object sender, bool e)
		{
			// Shows the finish button with Cancel hidden; pressing it on the last panel closes the
			// window.
			Downlading = false;
			MyView.Next_Btn.Text = Lang.Language.GetString("End");
			MyView.Cancel_Btn.Visible = false;
			MyView.Next_Btn.Visible = true;
		}
		/// <summary>
		/// Chande the panel shown to the previous one
		/// </summary>
		/// <param name="sender">Controller that generated the event</param>
		/// <param name="e">Event parameter</param>
		private void OnPrev_Click(object sender, System.EventArgs e)
		{
			if (CurrPanelIdx > RXStartIdx)
			{
				CurrPanelIdx--;
				ButtonsShow();
				MyView.SplitContainer.Panel1.Controls.Clear();
				MyView.SplitContainer.Panel1.Controls.Add(RXPanels[CurrPanelIdx]);
				RXPanels[CurrPanelIdx].ShowNotify();
			}
		}


		/// <summary>
		/// Chande the panel shown to the next one
		/// </summary>
		/// <param name="sender">Controller that generated the event</param>
		/// <param name="e">Event parameter</param>
		private void OnNext_Click(object sender, System.EventArgs e)
		{
			// On the last panel Next has no further panel to show and closes the window instead.
			if (CurrPanelIdx < ((RXPanels.Length - 1)))
			{
				CurrPanelIdx++;
				ButtonsShow();
				MyView.SplitContainer.Panel1.Controls.Clear();
				MyView.SplitContainer.Panel1.Controls.Add(RXPanels[CurrPanelIdx]);
				RXPanels[CurrPanelIdx].ShowNotify();
			}
			else
			{
				Close();
			}
		}


		/// <summary>
		/// Show next button
		/// </summary>
		/// <param name="sender">Controller that generated the event</param>
		/// <param name="state">Event parameter</param>
		private void OnNext_Show(object sender, bool state)
		{
			MyView.Next_Btn.Visible = state;
		}

		/// <summary>
		/// Show previous button
		/// </summary>
		/// <param name="sender">Controller that generated the event</param>
		/// <param name="state">Event parameter</param>
		private void OnPrev_Show(object sender, bool state)
		{
			MyView.Prev_Btn.Visible = state;
		}

		/// <summary>
		/// Close the window
		/// </summary>
		/// <param name="sender">Controller that generated the event</param>
		/// <param name="e">Event parameter</param>
		private void OnClose(object sender, bool e)
		{
			Close();
		}

		/// <summary>
		/// Close the window.
		/// </summary>
		private void Close()
		{
			// Reset so that the window shows the start panel if it is shown again.
			CurrPanelIdx = RXStartIdx;
			Ctrl_RXConnectionOutput.HidePanel();
			Dispose();
		}

		/// <summary>
		/// Prepare the window when it is shown.
		/// </summary>
		/// <param name="sender">Controller that generated the event</param>
		/// <param name="e">Event parameter</param>
		private void OnShown(object sender, System.EventArgs e)
		{
			ButtonsShow();
			// Re-arms Dispose for a window that is shown again after an earlier close.
			disposedValue = false;
			Ctrl_RXConnectionOutput.ShowPanel();
			// Subscribed on each show and removed in Dispose, so repeated shows do not stack
			// handlers.
			AppEngine.Communication.Communicator.TransferFinished += OnDownloadFinished;
			DevIF.DeviceConnected -= OnDeviceConnected;
			DevIF.DeviceConnected += OnDeviceConnected;
			OnCentralConnectionChanged(DevIF.IsConnected);
			MyView.SplitContainer.Panel1.Controls.Clear();
			MyView.SplitContainer.Panel1.Controls.Add(RXPanels[CurrPanelIdx]);
		}

		private void ButtonsShow()
		{
			switch (CurrPanelIdx)
			{
				case RXStartIdx:
					// The reads need the panel's answers: with communication disabled the
					// Communicator's synthetic answers carry no data, so nothing is received.
					MyView.Next_Btn.Visible = DevIF.IsConnected && !Conf.Settings.CommunicationDisabled;
					MyView.Next_Btn.Text = Lang.Language.GetString("Next_Btn");
					MyView.Prev_Btn.Visible = false;
					MyView.Cancel_Btn.Visible = true;
					break;
				case RXSummaryIdx:
					MyView.Next_Btn.Visible = false;
					MyView.Next_Btn.Text = Lang.Language.GetString("Next_Btn");
					MyView.Prev_Btn.Visible = true;
					MyView.Cancel_Btn.Visible = true;
					break;
				// Unlike the summary step, Cancel stays visible here so a running download can be
				// stopped.
				case RXOutputIdx:
					MyView.Next_Btn.Visible = false;
					MyView.Next_Btn.Text = Lang.Language.GetString("Next_Btn");
					MyView.Prev_Btn.Visible = false;
					MyView.Cancel_Btn.Visible = true;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Delegation for central module active
		/// </summary>
		private delegate void CentralConnectionChangedCbk(bool c);

		private void OnDeviceConnected(object sender, bool e)
		{
			OnCentralConnectionChanged(e);
		}

		/// <summary>
		/// Reset the state of comunication panel
		/// </summary>
		/// <param name="e">Active state</param>
		private void OnCentralConnectionChanged(bool e)
		{
			if (View_RXConnectionStart.InvokeRequired)
			{
				CentralConnectionChangedCbk c = new CentralConnectionChangedCbk(OnCentralConnectionChanged);
				View_RXConnectionStart.Invoke(c, new object[] { e });
			}
			else
			{
				if (e == true)
				{
					View_RXConnectionStart.ConnectionStatus_Lbl.Text = Lang.Language.GetString("Connected");
					View_RXConnectionStart.Connected_Panel.BackColor = System.Drawing.Color.Lime;
					// On the output panel a reconnect must not show Next before the download has
					// finished.
					if (CurrPanelIdx != RXOutputIdx)
					{
						MyView.Next_Btn.Visible = !Conf.Settings.CommunicationDisabled;
					}
				}
				else
				{
					View_RXConnectionStart.ConnectionStatus_Lbl.Text = Lang.Language.GetString("NotConnected");
					View_RXConnectionStart.Connected_Panel.BackColor = System.Drawing.Color.Red;
					MyView.Next_Btn.Visible = false;
				}
			}
		}
		#region ISirFireLocalized Support
		public void ApplyLanguage()
		{
		}
		#endregion

		public void LoadImage(bool largedisplay, bool isMibeza)
		{
			// The start panel's image is reloaded in place; below revision 20 the larger image
			// needs both flags.
			if (FirmwareVersion.GetRevision() < 20)
			{
				if ((isMibeza) && (largedisplay))
				{
					View_RXConnectionStart.ReloadImage(SirFireTheme.ActiveTheme.GetDownloadImageFileNameNew());
				}
				else
				{
					View_RXConnectionStart.ReloadImage(SirFireTheme.ActiveTheme.GetDownloadImageFileName());
				}
			}
			else
			{
				if (largedisplay)
				{
					View_RXConnectionStart.ReloadImage(SirFireTheme.ActiveTheme.GetDownloadImageFileNameNew());
				}
				else
				{
					View_RXConnectionStart.ReloadImage(SirFireTheme.ActiveTheme.GetDownloadImageFileName());
				}
			}
		}

		#region IDisposable Support
		private bool disposedValue = false; // To detect redundant calls

		protected virtual void Dispose(bool disposing)
		{
			// Guards against a second close, since Close can be reached from both FormClosed and
			// the buttons.
			if (!disposedValue)
			{
				if (disposing)
				{
				}
				disposedValue = true;
				MyView.Close();
				AppEngine.Communication.Communicator.TransferFinished -= OnDownloadFinished;
				DevIF.DeviceConnected -= OnDeviceConnected;
			}
		}

		public void Dispose()
		{
			Dispose(true);
		}
		#endregion

	}
}
