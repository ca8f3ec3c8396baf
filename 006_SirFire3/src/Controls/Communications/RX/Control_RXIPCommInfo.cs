using System;
using System.Windows.Forms;
using SirFire3.AppEngine;
using SirFire3.Exception;
using SirFire3.GUI.Communications;
using SirFire3.GUI.Communications.RX;
using SirFire3.Theme;

namespace SirFire3.Controls.Communications.RX
{
	/// <summary>
	/// Controller for Download window.
	/// </summary>
	class Control_RXIPCommInfo : Lang.ISirFireLocalized, System.IDisposable
	{
		/// <summary>
		/// Window of the controller
		/// </summary>
		private RXIPCommInfoWindow MyView;
		/// <summary>
		/// Communication interface
		/// </summary>
		private LibFAPComm.FAPCommunication DevIF;
		/// <summary>
		/// Flaga stato downloading
		/// </summary>
		private bool Downlading;

		/// <summary>
		/// Handler connection changed
		/// </summary>
		EventHandler<bool> handlerConnectionChanged = null;


		public Control_RXIPCommInfo(RXIPCommInfoWindow window)
		{
			if (window != null)
			{
				MyView = window;
				DevIF = MainEngine.Com.DevIF;
				MyView.Text = Lang.Language.GetString("menuComunicazioniRiceviIPCommInfo");
				handlerConnectionChanged = (s, e) => { OnCentralConnectionChanged(e); };
				DevIF.DeviceConnected += handlerConnectionChanged;
				MyView.Close_Btn.Click += OnClose;
				MyView.SaveBtn.Click += OnSave;
				MyView.FormClosed += (s, e) => { Close(); };
				MyView.Shown += OnShown;
				
				//apply theme and language
				SirFireTheme.ApplyTheme(MyView);
				Lang.Language.ApplyLanguage(MyView);

				// Sets the state once at start, since DeviceConnected only reports changes.
				OnCentralConnectionChanged(DevIF.IsConnected);
				MainEngine.Com.Connect();
				bool x = DevIF.IsConnected;
			}
			else
			{
				throw new FAPException("Null View!");
			}
		}

		private async void StartDownload()
		{
			// With no connection nothing is downloaded and the buttons keep their state.
			if (DevIF.IsConnected)
			{
				// Both buttons are locked for the length of the transfer.
				MyView.Close_Btn.Enabled = false;//close button disabled
				MyView.SaveBtn.Enabled = false;//save button disabled
				Downlading = true;
				var result = await MainEngine.Com.IPInfoTaskStart();
				// Close is re-enabled whether or not the download succeeded; Save only on success.
				MyView.Close_Btn.Enabled = true;//close button enabled
				if (result == true)
				{
					// The text box holds the downloaded lines, and Save writes this same text to
					// the file.
					MyView.IPCommInfo_TB.Lines = MainEngine.Com.GetComIPInfo();
					MyView.Close_Btn.Focus();
					MyView.SaveBtn.Enabled = true;//save enabled if download is OK
				}
			}
		}
		/// <summary>
		/// Cancel the download
		/// </summary>
		private void OnClose(object sender, System.EventArgs e)
		{
			// Stops a transfer still running before the window is closed.
			if (Downlading)
			{
				MainEngine.Com.DownloadStop();
				Downlading = false;

			}
			Close();
		}
		/// <summary>
		/// Funkcija koja salva u fajl sadrzaj downloadovanog IPCommInfo
		/// </summary>
		private void OnSave(object sender, System.EventArgs e)
		{
			using (SaveFileDialog saveFileDialog1 = new SaveFileDialog
			{
				InitialDirectory = Environment.GetEnvironmentVariable("HOMEDRIVE"),
				Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*",
				FilterIndex = 0,
				RestoreDirectory = true
			})
			{
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					System.IO.File.WriteAllText(saveFileDialog1.FileName,MyView.IPCommInfo_TB.Text);
				}
			}
		}

		/// <summary>
		/// Start the download when the window is shown.
		/// </summary>
		private void OnShown(object sender, System.EventArgs e)
		{
			// Re-arms Dispose for a window that is shown again; the download restarts on every
			// show.
			disposedValue = false;
			StartDownload();
		}

		/// <summary>
		/// Delegation for central module active
		/// </summary>
		private delegate void CentralConnectionChangedCbk(bool c);

		private void OnCentralConnectionChanged(bool e)
		{
		}

		private void Close()
		{
			// Unsubscribed before closing so the communication interface no longer calls into this
			// controller.
			DevIF.DeviceConnected -= handlerConnectionChanged;
			Dispose();
		}

		#region ISirFireLocalized Support
		public void ApplyLanguage()
		{
		}
		#endregion

		#region IDisposable Support
		private bool disposedValue = false; // To detect redundant calls

		protected virtual void Dispose(bool disposing)
		{
			if (!disposedValue)
			{
				if (disposing)
				{
				}
				// Closing the form raises FormClosed, which calls Close again; the flag is set
				// first so that repeat does nothing.
				disposedValue = true;
				MyView.Close();
			}
		}

		public void Dispose()
		{
			Dispose(true);
		}
		#endregion

	}
}
