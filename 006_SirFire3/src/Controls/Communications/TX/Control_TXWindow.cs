using LibFAPComm;
using LibFAPCrypt;
using LibFAPLogger;
using SirFire3.AppEngine;
using SirFire3.AppEngine.Communication;
using SirFire3.Conf;
using SirFire3.Exception;
using SirFire3.GUI.Communications;
using SirFire3.GUI.Communications.TX;
using SirFire3.Lang;
using SirFire3.Theme;
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace SirFire3.Controls.Communications.TX
{
    /// <summary>
    /// This is a controller for TXWindow
    /// </summary>
    /// 
    public class Control_TXWindow : ISirFireLocalized, IDisposable
    {
        /// <summary>
        /// Finestra GUI
        /// </summary>
        private TXWindow MyView;

        /// <summary>
        /// Interfaccia del device di comunicazione collegato
        /// </summary>
        private FAPCommunication DevIF;

        /// <summary>
        /// Panels principali di upload
        /// </summary>
        private Panel_Communication[] TXPanels;

        /// <summary>
        /// indice panel corrente
        /// </summary>
        private int CurrPanelIdx;

        /// <summary>
        /// Panels di upload
        /// </summary>
        private Panel_ConnectionStart View_TXConnectionStart;
        private Panel_ConnectionSummary View_TXConnectionSummary;
        private Panel_ConnectionOutput View_TXConnectionOutput;
        private TXParamsWindow View_TXParams;



        /// <summary>
        /// Controllori panels
        /// </summary>
        private Control_ConnectionStart Ctrl_TXConnectionStart;
        private Control_ConnectionSummary Ctrl_TXConnectionSummary;
        private Control_ConnectionOutput Ctrl_TXConnectionOutput;
        private Control_TXParamsWindow Ctrl_TXParams;

        /// <summary>
        /// Indici panels di upload
        /// </summary>
        private const int TXStartIdx = 0;
        private const int TXSummaryIdx = 1;
        private const int TXOutputIdx = 2;

        /// <summary>
        /// Indica che l'upload è in corso
        /// </summary>
        private bool Uploading;
        #region IDisposable Support

        private bool disposedValue = false; 
        private delegate void CentralConnectionChangedCbk(bool c);
        #endregion

        private void OnDeviceConnected(object sender, bool e)
        {
            OnCentralConnectionChanged(e);
        }

        /// <summary>
        /// Costruttore. Mostra la finestra. Lancia l'upload se la comunicazione è collegata.
        /// </summary>
        /// <param name="window">Finestra GUI</param>
        public Control_TXWindow(TXWindow window, Boolean largedisplay, Boolean isMibeza)
        {
            FAPLog.App("TX START TRASMISSION");
            if (window != null)
            {
                MyView = window;
                DevIF = MainEngine.Com.DevIF;

                // Slots are addressed only through TXStartIdx, TXSummaryIdx and TXOutputIdx. The
                // array length bounds Next and Back.
                TXPanels = new Panel_Communication[3];
                // Below firmware revision 20, the new upload image is used only for a Mibeza
                // large display. From 20 on, any large display gets it.
                if (FirmwareVersion.GetRevision() < 20)
                {
                    if (isMibeza & largedisplay)
                        View_TXConnectionStart = new Panel_ConnectionStart(SirFireTheme.ActiveTheme.GetUploadImageFileNameNew());
                    else
                        View_TXConnectionStart = new Panel_ConnectionStart(SirFireTheme.ActiveTheme.GetUploadImageFileName());

                }
                else 
                {
                    if (largedisplay)
                        View_TXConnectionStart = new Panel_ConnectionStart(SirFireTheme.ActiveTheme.GetUploadImageFileNameNew());
                    else
                        View_TXConnectionStart = new Panel_ConnectionStart(SirFireTheme.ActiveTheme.GetUploadImageFileName());

                }                    
                    
                View_TXConnectionSummary = new Panel_ConnectionSummary();
                View_TXConnectionOutput = new Panel_ConnectionOutput();
                View_TXParams = new TXParamsWindow();

                Ctrl_TXConnectionStart = new Control_ConnectionStart(View_TXConnectionStart);
                Ctrl_TXConnectionSummary = new Control_ConnectionSummary(View_TXConnectionSummary);
                Ctrl_TXConnectionOutput = new Control_ConnectionOutput(View_TXConnectionOutput);
                Ctrl_TXParams = new Control_TXParamsWindow(View_TXParams);

                TXPanels[TXStartIdx] = View_TXConnectionStart;
                TXPanels[TXSummaryIdx] = View_TXConnectionSummary;
                TXPanels[TXOutputIdx] = View_TXConnectionOutput;
                CurrPanelIdx = TXStartIdx;

                MyView.SplitContainer.Panel1.Controls.Add(TXPanels[CurrPanelIdx]);

                DevIF.DeviceConnected += OnDeviceConnected;
                // The upload is started by the output controller's Ready event, not directly by
                // Next.
                Ctrl_TXConnectionOutput.Ready += (s, e) => { StartUpload(); };

                

                //associa ai bottoni
                MyView.KeyDown += OnKeyDown;
                MyView.Cancel_Btn.Click += OnCancel;
                MyView.FormClosed += (s, e) => { Close(); };
                MyView.Shown += OnShown;
                MyView.Next_Btn.Click += OnNext_Click;
                MyView.Prev_Btn.Click += OnPrev_Click;
                // The parameter dialog is modal and is reused across openings, so earlier
                // selections persist until SelectAll runs on the next show.
                MyView.PartialUpload_Btn.Click += (s, e) => { View_TXParams.ShowDialog(); };

                //associa eventi
                Ctrl_TXConnectionSummary.DataReady += OnNext_Show;

                SirFireTheme.ApplyTheme(MyView);
                Language.ApplyLanguage(MyView);
                // Shows the current connection state before any DeviceConnected event arrives.
                // This also sets Next visibility for the start panel.
                OnCentralConnectionChanged(DevIF.IsConnected);

                ButtonsShow();

                // Connect is issued last, after the DeviceConnected handler is attached and the
                // initial state is drawn, so a quick connection is not lost.
                MainEngine.Com.Connect();

            }
            else
            {
                throw new FAPException("Null View!");
            }
        }


        /// <summary>
        /// Avvia l'upload e imposta la variabile di stato
        /// </summary>
        private async void StartUpload()
        {
            FAPLog.App("TX START UPLOAD");
            
            // Uploading is set before the transfer begins so that Cancel or Escape during the
            // transfer stops it instead of closing the window.
            Uploading = true;
            // The selected parameters must be handed over before UploadTaskStart. The list always
            // contains SoftwareVersion.
            MainEngine.Com.SetTxParams(Ctrl_TXParams.GetTxParams());
            await MainEngine.Com.UploadTaskStart();
          
        }

        /// <summary>
        /// ridefinizione del tasto premuto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    OnCancel(null, null);
                    break;
                // Return behaves like Next while Next is visible, including closing on the last panel.
                case Keys.Return:
                    if (MyView.Next_Btn.Visible)
                        OnNext_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// Gestisce il cancel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCancel(object sender, EventArgs e)
        {
            FAPLog.App("TX ONCANCEL");
            // The first Cancel during an upload only stops it and hides the button. With Uploading
            // cleared, a later Escape closes the window.
            if (Uploading)
            {
                MainEngine.Com.UploadStop();
                MyView.Cancel_Btn.Visible = false;
                FAPLog.App("TX Cancel_Btn false 1");
                Uploading = false;
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Gestisce la fine di un upload
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Indica se l'upload è riuscito</param>
        private void OnUploadFinished(object sender, bool e)
        {
            Uploading = false;
            MyView.Next_Btn.Text = Language.GetString("End");
            MyView.Cancel_Btn.Visible = false;
            FAPLog.App("TX Cancel_Btn false 2");
            MyView.Next_Btn.Visible = true;
            FAPLog.App("TX Next_Btn true 2");
        }

        /// <summary>
        /// Gestisce il bottone Back e visualizza i risultati precedenti
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPrev_Click(object sender, EventArgs e)
        {
            // Index 0 is the first panel, so Back does nothing there.
            if (CurrPanelIdx > 0)
            {
                CurrPanelIdx -= 1;
                ButtonsShow();
                MyView.SplitContainer.Panel1.Controls.Clear();
                MyView.SplitContainer.Panel1.Controls.Add(TXPanels[CurrPanelIdx]);
                TXPanels[CurrPanelIdx].ShowNotify();
            }
        }

        /// <summary>
        /// Gestisce il bottone Next e visualizza il prossimo panel di output
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnNext_Click(object sender, EventArgs e)
        {
            // On the last panel, Next (relabelled "End" by OnUploadFinished) closes the window
            // instead of advancing.
            if (CurrPanelIdx < TXPanels.Length - 1)
            {
                CurrPanelIdx += 1;
                ButtonsShow();
                MyView.SplitContainer.Panel1.Controls.Clear();
                MyView.SplitContainer.Panel1.Controls.Add(TXPanels[CurrPanelIdx]);
                TXPanels[CurrPanelIdx].ShowNotify();
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Abilita il bottone next
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Se vero il bottone viene abilitato altrimenti disabilitato</param>
        private void OnNext_Show(object sender, bool e)
        {
            MyView.Next_Btn.Visible = e;
        }

        /// <summary>
        /// Abilita il bottone prev
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Se vero il bottone viene abilitato altrimenti disabilitato</param>
        private void OnPrev_Show(object sender, bool e)
        {
            MyView.Prev_Btn.Visible = e;
        }

        /// <summary>
        /// Close the TXWindow
        /// </summary>
        private void Close()
        {
            FAPLog.App("TX ON CLOSE");
            
            // Resets the wizard so the next show starts again from the connection panel.
            CurrPanelIdx = TXStartIdx;

            Ctrl_TXConnectionOutput.HidePanel();

            Dispose();
        }

        /// <summary>
        /// Gestisce l'evento di show.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnShown(object sender, EventArgs e)
        {
            ButtonsShow();

            // The controller outlives one showing. Dispose only hides the view, so the flag is
            // cleared here to let the next close run Dispose again.
            disposedValue = false;
            Ctrl_TXConnectionOutput.ShowPanel();
            
            // Subscribed on every show and removed in Dispose, keeping exactly one handler per
            // showing.
            Communicator.TransferFinished += OnUploadFinished;
            DevIF.DeviceConnected -= OnDeviceConnected;
            DevIF.DeviceConnected += OnDeviceConnected;
            OnCentralConnectionChanged(DevIF.IsConnected);

            MyView.SplitContainer.Panel1.Controls.Clear();
            MyView.SplitContainer.Panel1.Controls.Add(TXPanels[CurrPanelIdx]);
            Ctrl_TXParams.SelectAll();
        }

        /// <summary>
        /// Visualizza o meno i bottoni Next, Back e Cancel
        /// </summary>
        private void ButtonsShow()
        {
            switch (CurrPanelIdx)
            {
                case TXStartIdx:
                    FAPLog.App("TX Cancel_Btn DevIF 3");
                    MyView.Next_Btn.Visible = DevIF.IsConnected;
                    MyView.Next_Btn.Text = Language.GetString("Next_Btn");
                    MyView.Prev_Btn.Visible = false;
                    MyView.Cancel_Btn.Visible = true;
                    FAPLog.App("TX Cancel_Btn true 3");
                    MyView.PartialUpload_Btn.Visible = false;
                    break;
                case TXSummaryIdx:
                    MyView.Next_Btn.Visible = false;
                    FAPLog.App("TX Next_Btn false 4");
                    MyView.Next_Btn.Text = Language.GetString("Next_Btn");
                    MyView.Prev_Btn.Visible = true;
                    MyView.Cancel_Btn.Visible = true;
                    FAPLog.App("TX Cancel_Btn true 4");
                    MyView.PartialUpload_Btn.Visible = true;
                    break;
                case TXOutputIdx:
                    MyView.Next_Btn.Visible = false;
                    FAPLog.App("TX Next_Btn false 5");
                    MyView.Next_Btn.Text = Language.GetString("Next_Btn");
                    MyView.Prev_Btn.Visible = false;
                    MyView.Cancel_Btn.Visible = true;
                    FAPLog.App("TX Cancel_Btn true 5");
                    MyView.PartialUpload_Btn.Visible = false;
                    break;
                default:
                    break;
            }
            // With communication disabled, Next and Back stay visible on every panel, overriding
            // the per-panel settings above.
            if (Settings.CommunicationDisabled)
            {
                FAPLog.App("TX Next_Btn true 6");
                MyView.Next_Btn.Visible = true;
                MyView.Prev_Btn.Visible = true;
            }
        }

        /// <summary>
        /// Gestisce l'evento di cambio di stato della connessione.
        /// </summary>
        /// <param name="e">true upload accettato false connessione fallita</param>
        private void OnCentralConnectionChanged(bool e)
        {
            // DeviceConnected may be raised off the UI thread. In that case the call re-enters
            // itself on the thread that owns the start panel, passing the same flag.
            if (View_TXConnectionStart.InvokeRequired)
            {
                var Cbk = new CentralConnectionChangedCbk(OnCentralConnectionChanged);
                object[] obj = { e };
                View_TXConnectionStart.Invoke(Cbk, obj);
            }
            else
            {
                if (e)
                {
                    View_TXConnectionStart.ConnectionStatus_Lbl.Text = Language.GetString("Connected");
                    View_TXConnectionStart.Connected_Panel.BackColor = Color.Lime;
                    // On the summary panel, Next visibility is driven by DataReady. A connection
                    // event must not reveal Next before the summary data is ready.
                    if (CurrPanelIdx != TXSummaryIdx)
                    {
                        FAPLog.App("TX Next_Btn true 7");
                        MyView.Next_Btn.Visible = true;
                    }
                }
                else
                {
                    View_TXConnectionStart.ConnectionStatus_Lbl.Text = Language.GetString("NotConnected");
                    View_TXConnectionStart.Connected_Panel.BackColor = Color.Red;
                    FAPLog.App("TX Next_Btn false 7");
                    // The label shows the device; Next follows the Communicator, which is connected
                    // with communication disabled (the send then runs on its synthetic answers).
                    MyView.Next_Btn.Visible = Communicator.IsConnected;
                }
            }
        }

        public void ApplyLanguage()
        {
        }

        public void LoadImage(Boolean largedisplay, Boolean isMibeza)
        {
            FAPLog.App("TX START NEW TRASMISSION");
            if (FirmwareVersion.GetRevision() < 20)
            {
                if (isMibeza & largedisplay)
                    View_TXConnectionStart.ReloadImage(SirFireTheme.ActiveTheme.GetUploadImageFileNameNew());
                else
                    View_TXConnectionStart.ReloadImage(SirFireTheme.ActiveTheme.GetUploadImageFileName());
            }
            else
            {
                if (largedisplay)
                    View_TXConnectionStart.ReloadImage(SirFireTheme.ActiveTheme.GetUploadImageFileNameNew());
                else
                    View_TXConnectionStart.ReloadImage(SirFireTheme.ActiveTheme.GetUploadImageFileName());
            }
        }

        #region IDisposable Support
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }

                // The window is closed, not disposed (it is shown modally), which is why OnShown can
                // show it again. Hiding it ended the dialog under Mono but left the main window
                // disabled.
                disposedValue = true;
                MyView.Close();
                Communicator.TransferFinished -= OnUploadFinished;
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
