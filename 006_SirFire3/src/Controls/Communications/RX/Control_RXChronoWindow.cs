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
	public class Control_RXChronoWindow : Lang.ISirFireLocalized, System.IDisposable
	{
		/// <summary>
		/// The window is owned by this controller: every close path ends in Dispose, which closes
		/// it.
		/// </summary>
		private RXWindow MyView;
		#region Private parameters
		private LibFAPComm.FAPCommunication DevIF;
		private Panel_Communication[] RXPanels;
		private int CurrPanelIdx;

		private Panel_ConnectionStart View_RXChronoConnectionStart;
		private Panel_ConnectionSummary View_RXChronoConnectionSummary;
		private Panel_ConnectionOutput View_RXChronoConnectionOutput;

		private Control_ConnectionStart Ctrl_RXChronoConnectionStart;
		private Control_ConnectionSummary Ctrl_RXChronoConnectionSummary;
		private Control_ConnectionOutput Ctrl_RXChronoConnectionOutput;

		/// <summary>
		/// Positions in RXPanels; the wizard moves through them in this order and ButtonsShow
		/// switches on them.
		/// </summary>
		private const int RXStartIdx = 0;
		private const int RXSummaryIdx = 1;
		private const int RXOutputIdx = 2;
		private bool Downlading;
		#endregion

		#region Events
		/// <summary>
		/// Static, so handlers attached here outlive any single window instance and fire for every
		/// instance.
		/// </summary>
		public static event System.EventHandler Cancel_Click;
		#endregion

		public Control_RXChronoWindow(RXWindow window, bool largedisplay, bool isMibeza)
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
						View_RXChronoConnectionStart = new Panel_ConnectionStart(SirFireTheme.ActiveTheme.GetDownloadImageFileNameNew());
					}
					else
					{
						View_RXChronoConnectionStart = new Panel_ConnectionStart(SirFireTheme.ActiveTheme.GetDownloadImageFileName());
					}
				}
				else
				{
					if (largedisplay)
					{
						View_RXChronoConnectionStart = new Panel_ConnectionStart(SirFireTheme.ActiveTheme.GetDownloadImageFileNameNew());
					}
					else
					{
						View_RXChronoConnectionStart = new Panel_ConnectionStart(SirFireTheme.ActiveTheme.GetDownloadImageFileName());
					}
				}
				
				View_RXChronoConnectionSummary = new Panel_ConnectionSummary();
				View_RXChronoConnectionOutput = new Panel_ConnectionOutput();
				//create controls
				Ctrl_RXChronoConnectionStart = new Control_ConnectionStart(View_RXChronoConnectionStart);
				Ctrl_RXChronoConnectionSummary = new Control_ConnectionSummary(View_RXChronoConnectionSummary);
				Ctrl_RXChronoConnectionOutput = new Control_ConnectionOutput(View_RXChronoConnectionOutput);
				
				//remove warning label
				Ctrl_RXChronoConnectionStart.HideWarning();

				// Panel order in this array is the wizard order, so it must match the index
				// constants.
				RXPanels[RXStartIdx] = View_RXChronoConnectionStart;
				RXPanels[RXSummaryIdx] = View_RXChronoConnectionSummary;
				RXPanels[RXOutputIdx] = View_RXChronoConnectionOutput;

				CurrPanelIdx = RXStartIdx;
				//add first panel
				MyView.SplitContainer.Panel1.Controls.Add(RXPanels[CurrPanelIdx]);

				//add handles
				DevIF.DeviceConnected += OnDeviceConnected;
				// The download starts only when the output panel reports ready, not when the user
				// presses Next.
				Ctrl_RXChronoConnectionOutput.Ready += (s, e) => { StartChronoDownload(); };
				MyView.Cancel_Btn.Click += OnCancel;
				// Closing the form by any means runs Close, which resets the panel index and
				// disposes.
				MyView.FormClosed += (s, e) => { Close(); };
				MyView.Shown += OnShown;
				MyView.Next_Btn.Click += OnNext_Click;
				MyView.Prev_Btn.Click += OnPrev_Click;
				Ctrl_RXChronoConnectionSummary.DataReady += OnNext_Show;

				//apply theme and language
				SirFireTheme.ApplyTheme(MyView);
				Lang.Language.ApplyLanguage(MyView);

				// Sets the connection label and Next button from the current state, since
				// DeviceConnected only fires on changes.
				OnCentralConnectionChanged(DevIF.IsConnected);
				// Runs after the connection state so the start panel's Next visibility follows
				// IsConnected.
				ButtonsShow();

				// Connects last, after the handlers are attached, so a connection event raised
				// here is not missed.
				MainEngine.Com.Connect();
			}
			else
			{
				throw new FAPException("Null View!");
			}
		}

		private async void StartChronoDownload()
		{
			// Set before the await so a Cancel during the transfer stops the download instead of
			// closing.
			Downlading = true;
			await MainEngine.Com.ChronoTaskStart();
		}

		/// <summary>
		/// Cancel the download
		/// </summary>
		private void OnCancel(object sender, System.EventArgs e)
		{
			if (Downlading)
			{
				// While downloading, Cancel only stops the transfer and hides itself; the window
				// stays open.
				MainEngine.Com.DownloadStop();
				MyView.Cancel_Btn.Visible = false;
				Downlading = false;
				Cancel_Click?.Invoke(this, e);
			}
			else
			{
				Cancel_Click?.Invoke(this, e);
				// With no download running, Cancel closes the window after notifying listeners.
				Close();
			}
		}


		/// <summary>
		/// Show the close button when the download is finished
		/// </summary>
		/// <param name="sender">Controller that generated the event</param>
		/// <param name="e">Event parameter</param>
		private void OnDownloadFinished(object sender, bool e)
		{
			// Turns Next into a Close button; on the last panel OnNext_Click closes the window.
			MyView.Next_Btn.Text = Lang.Language.GetString("Close");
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
		private void Close()
		{
			// Reset so that the window shows the start panel if it is shown again.
			CurrPanelIdx = RXStartIdx;
			Ctrl_RXChronoConnectionOutput.HidePanel();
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
			Ctrl_RXChronoConnectionOutput.ShowPanel();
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
					// On the start panel Next is offered only while the panel is connected and
					// answers: with communication disabled the synthetic answers carry no events.
					MyView.Next_Btn.Visible = DevIF.IsConnected && !Conf.Settings.CommunicationDisabled;
					MyView.Next_Btn.Text = Lang.Language.GetString("Next_Btn");
					MyView.Prev_Btn.Visible = false;
					MyView.Cancel_Btn.Visible = true;
					break;
				case RXSummaryIdx:
					// Hidden here; the summary panel shows it through DataReady once its data is
					// ready.
					MyView.Next_Btn.Visible = false;
					MyView.Next_Btn.Text = Lang.Language.GetString("Next_Btn");
					MyView.Prev_Btn.Visible = true;
					MyView.Cancel_Btn.Visible = true;
					break;
				case RXOutputIdx:
					// On the output panel every button stays hidden until TransferFinished shows
					// Close.
					MyView.Next_Btn.Visible = false;
					MyView.Next_Btn.Text = Lang.Language.GetString("Close");
					MyView.Prev_Btn.Visible = false;
					MyView.Cancel_Btn.Visible = false;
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
			// DeviceConnected may be raised off the UI thread; the call is marshalled back before
			// touching controls.
			if (View_RXChronoConnectionStart.InvokeRequired)
			{
				CentralConnectionChangedCbk c = new CentralConnectionChangedCbk(OnCentralConnectionChanged);
				View_RXChronoConnectionStart.Invoke(c, new object[] { e });
			}
			else
			{
				if (e == true)
				{
					View_RXChronoConnectionStart.ConnectionStatus_Lbl.Text = Lang.Language.GetString("Connected");
					View_RXChronoConnectionStart.Connected_Panel.BackColor = System.Drawing.Color.Lime;
					// Shown regardless of the current panel, so a connect event can bring back
					// Next on the output panel.
					MyView.Next_Btn.Visible = !Conf.Settings.CommunicationDisabled;
				}
				else
				{
					View_RXChronoConnectionStart.ConnectionStatus_Lbl.Text = Lang.Language.GetString("NotConnected");
					View_RXChronoConnectionStart.Connected_Panel.BackColor = System.Drawing.Color.Red;
					MyView.Next_Btn.Visible = false;
				}
			}
		}
		#region ISirFireLocalized Support
		public void ApplyLanguage()
		{
		}
		#endregion
		/// <summary>
		/// The start panel's image is reloaded in place; below revision 20 the larger image needs
		/// both flags.
		/// </summary>
		public void LoadImage(bool largedisplay, bool isMibeza)
		{
			if (FirmwareVersion.GetRevision() < 20)
			{
				if ((isMibeza) && (largedisplay))
				{
					View_RXChronoConnectionStart.ReloadImage(SirFireTheme.ActiveTheme.GetDownloadImageFileNameNew());
				}
				else
				{
					View_RXChronoConnectionStart.ReloadImage(SirFireTheme.ActiveTheme.GetDownloadImageFileName());
				}
			}
			else
			{
				if (largedisplay)
				{
					View_RXChronoConnectionStart.ReloadImage(SirFireTheme.ActiveTheme.GetDownloadImageFileNameNew());
				}
				else
				{
					View_RXChronoConnectionStart.ReloadImage(SirFireTheme.ActiveTheme.GetDownloadImageFileName());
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
				// Closing the form raises FormClosed, which calls Close again; the flag is set
				// first so that repeat does nothing.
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
