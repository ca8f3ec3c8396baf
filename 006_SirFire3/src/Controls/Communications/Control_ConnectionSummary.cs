/*
 * Fills the connection summary panel with data read from the device each time the panel is shown.
 * The labels are first reset to placeholders. Then, unless communication is disabled in Settings,
 * the code connects and reads the device code, address, ID, name, line count and firmware code one
 * after another. It picks the firmware target revision and checks the line count, firmware and
 * brand against the loaded configuration. The outcome goes out through DataReady: true when
 * communication is disabled or every check passes, false when the connection fails or any check
 * fails.
 */
using System;
using SirFire3.GUI.Communications.TX;
using SirFire3.Conf;
using SirFire3.Theme;
using SirFire3.Lang;
using SirFire3.AppEngine;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Exception;

namespace SirFire3.Controls.Communications
{
    public class Control_ConnectionSummary
    {
        /// <summary>
        /// Set once in the constructor; every later method writes into this view's labels.
        /// </summary>
        Panel_ConnectionSummary MyView;

        /// <summary>
        /// Raised at the end of each device read, with true when the caller may go on; subscribers
        /// get no event if a device call throws before that point.
        /// </summary>
        public event EventHandler<bool> DataReady;

        public Control_ConnectionSummary(Panel_ConnectionSummary view)
        {
            if (view != null)
            {
                this.MyView = view;

                // Subscribing here means the device is read on every PanelShown, not at
                // construction, so showing the panel again repeats the whole read.
                this.MyView.PanelShown += MyView_PanelShown;

                SirFireTheme.ApplyTheme(this.MyView);
                Language.ApplyLanguage(this.MyView);
            }
            else
            {
                throw new FAPException("Null View!", false);
            }
        }

        #region PRIVATE MEMBER FUNCTIONS

        private void InitLabels()
        {
            // The channel is fixed text; nothing else in this class writes this label. The
            // configuration name keeps its literal placeholder until a connection succeeds.
            this.MyView.IO_Canale_Lbl.Text = "USB"; // Per default
            this.MyView.IO_NomeDispositivo_Lbl.Text = Language.GetString("PleaseWait");
            this.MyView.IO_NomeConfig_Lbl.Text = "IO_NomeConfig";
            this.MyView.IO_CentrAddr_Lbl.Text = Language.GetString("PleaseWait");
            this.MyView.IO_CentrID_Lbl.Text = Language.GetString("PleaseWait");
            this.MyView.IO_PlantName_Lbl.Text = Language.GetString("PleaseWait");
            this.MyView.NumberOfLines_Lbl.Text = Language.GetString("PleaseWait");
            this.MyView.FirmwareVersion_Lbl.Text = Language.GetString("PleaseWait");
            // Empties warning text left by an earlier run before the new reads begin.
            this.MyView.Warning.Text = "";
        }

        /// <summary>
        /// Async void: exceptions from the device calls are not returned to PanelShown. If Connect
        /// fails, a warning is shown and DataReady is raised with false.
        /// </summary>
        private async void GetDataFromDevice()
        {

            // With communication disabled no device is contacted, and DataReady reports true while
            // the placeholders are still showing.
            if (!Settings.CommunicationDisabled)
            {
                // Connect is called directly on the caller's thread; only the reads after it are
                // run as tasks.
                bool ok = MainEngine.Com.Connect();
                if (ok)
                {

                    this.MyView.IO_NomeConfig_Lbl.Text = FAPDataModel.GetInstance().Configurazione.Data.Descrizione;

                    // Each read is a Task built from the method group, started, and then awaited
                    // before the next read starts, so device reads never overlap.
                    System.Threading.Tasks.Task<byte> getDeviceCode = new System.Threading.Tasks.Task<byte>(MainEngine.Com.GetDeviceCode);
                    getDeviceCode.Start();
                    byte DeviceCode = await getDeviceCode;
                    // Codes 59 and 65 show one name and 60, 63 and 64 show the other. Any other
                    // byte shows "ERROR" but does not stop the checks below.
                    if (DeviceCode == 59){
                        this.MyView.IO_NomeDispositivo_Lbl.Text = "Belbedex";
                    }
                    else if(DeviceCode == 60 || DeviceCode == 63){
                        this.MyView.IO_NomeDispositivo_Lbl.Text = "Mibeza";
                    }       
					else if(DeviceCode == 64){
                        this.MyView.IO_NomeDispositivo_Lbl.Text = "Mibeza";
                    }
					else if(DeviceCode == 65){
                        this.MyView.IO_NomeDispositivo_Lbl.Text = "Belbedex";
                    }
                    else
                    {
                        this.MyView.IO_NomeDispositivo_Lbl.Text = "ERROR";
                    }

                    System.Threading.Tasks.Task<byte> getDeviceAddress = new System.Threading.Tasks.Task<byte>(MainEngine.Com.GetDeviceAddress);
                    getDeviceAddress.Start();
                    // "D2" pads to at least two digits: address 5 shows "05", and 123 stays "123".
                    this.MyView.IO_CentrAddr_Lbl.Text = (await getDeviceAddress).ToString("D2");

                    System.Threading.Tasks.Task<byte[]> getDeviceID = new System.Threading.Tasks.Task<byte[]>(MainEngine.Com.GetDeviceID);
                    getDeviceID.Start();
                    // The ID bytes are decoded as ASCII, in which bytes above 127 become '?'.
                    this.MyView.IO_CentrID_Lbl.Text = System.Text.Encoding.ASCII.GetString(await getDeviceID);

                    System.Threading.Tasks.Task<byte[]> getDeviceName = new System.Threading.Tasks.Task<byte[]>(MainEngine.Com.GetDeviceName);
                    getDeviceName.Start();
                    this.MyView.IO_PlantName_Lbl.Text = Utils.ToString(await getDeviceName);

                    System.Threading.Tasks.Task<byte> getDeviceLines = new System.Threading.Tasks.Task<byte>(MainEngine.Com.GetDeviceLines);
                    getDeviceLines.Start();
                    byte DeviceLines = await getDeviceLines;
                    this.MyView.NumberOfLines_Lbl.Text = DeviceLines.ToString("D2");

                    System.Threading.Tasks.Task<byte[]> getFirmwareCode = new System.Threading.Tasks.Task<byte[]>(MainEngine.Com.GetFirmwareCode);
                    getFirmwareCode.Start();
                    byte[] fw = await getFirmwareCode;
                    // Shows fw[0] padded to four digits and fw[2] padded to two, so {3, x, 24}
                    // shows "0003 . 24". fw[1] is not shown, and the array must hold at least
                    // three bytes.
                    this.MyView.FirmwareVersion_Lbl.Text = fw[0].ToString("D4") + " . " + fw[2].ToString("D2");

                    // goOn starts true and each failed check clears it. All checks still run, and
                    // each failure overwrites the warning text, so only the last failure's message
                    // stays visible.
                    bool goOn = true;

                    // Below 15 the target defaults to Rev14, and a further device query returning
                    // 10 switches it to Rev10. Values 16 to 19 and above 25 match no branch and
                    // leave the target revision as FirmwareVersion already held it.
                    if (fw[2] < 15) {
                        FirmwareVersion.SetTargetRevision(FirmwareVersion.Revision_type.Rev14);
                        System.Threading.Tasks.Task<int> TestFirmwareVersion = new System.Threading.Tasks.Task<int>(MainEngine.Com.CheckFirmwareCode);
                        TestFirmwareVersion.Start();
                        int type = await TestFirmwareVersion;
                        if ( type == 10) {
                            FirmwareVersion.SetTargetRevision(FirmwareVersion.Revision_type.Rev10);
                        }
                    }

                    // The values 15 and 20 to 25 each map to exactly one revision.
                    if (fw[2] == 15) {
                        FirmwareVersion.SetTargetRevision(FirmwareVersion.Revision_type.Rev15);
                    }

                    if (fw[2] == 20) {
                        FirmwareVersion.SetTargetRevision(FirmwareVersion.Revision_type.Rev20);
                    }

                    if (fw[2] == 21) {
                        FirmwareVersion.SetTargetRevision(FirmwareVersion.Revision_type.Rev21);
                    }

                    if (fw[2] == 22) {
                        FirmwareVersion.SetTargetRevision(FirmwareVersion.Revision_type.Rev22);
                    }

                    if (fw[2] == 23) {
                        FirmwareVersion.SetTargetRevision(FirmwareVersion.Revision_type.Rev23);
                    }

                    if (fw[2] == 24) {
                        FirmwareVersion.SetTargetRevision(FirmwareVersion.Revision_type.Rev24);
                    }

                    if (fw[2] == 25) {
                        FirmwareVersion.SetTargetRevision(FirmwareVersion.Revision_type.Rev25);
                    }

                    // Test linee
                    if (DeviceLines != Configurazione.GetNumberOfLines(FAPDataModel.GetInstance().Configurazione.Data.Model))
                    {
                        // The line count read from the device must equal the count the configured
                        // model gives; the two message keys are shown on separate lines.
                        this.Warning(Language.GetString("Warning_IncongruenzaLinee") + System.Environment.NewLine + Language.GetString("Warning_IncongruenzaLinee1"));
                        goOn = false;
                    }

                    // Test FW
                    if (!FirmwareVersion.CheckFirmwareVersion())
                    {
                        this.Warning(Language.GetString("Warning_FWIncompatibile"));
                        goOn = false;
                    }

                    // Test Brand
                    string brand = FAPDataModel.GetInstance().Configurazione.Data.Brand.ToString();
                    // The configured brand string is compared with the upper-cased Settings.Brand
                    // using ordinal, case-sensitive Equals, so it matches only if its ToString is
                    // already upper case.
                    if (!brand.Equals(Settings.Brand.ToUpper()))
                    {
                        this.Warning(Language.GetString("Warning_BrandIncompatibile"));
                        goOn = false;
                    }

                    // With no subscriber the null-conditional call drops the result.
                    this.DataReady?.Invoke(this, goOn);
                }
                else
                {
                    // On a failed connect the labels keep their "please wait" placeholders.
                    this.Warning(Language.GetString("NotConnected"));
                    this.DataReady?.Invoke(this, false);
                }
            }else{
                this.DataReady?.Invoke(this, true);
            }
        }

        /// <summary>
        /// The labels are reset before the read starts. GetDataFromDevice is async void, so this
        /// handler returns at the first await while the reads go on.
        /// </summary>
        private void MyView_PanelShown(object sender, EventArgs e)
        {
            this.InitLabels();
            this.GetDataFromDevice();
        }

        /// <summary>
        /// Writes to this panel's own Warning label, and overwrites any earlier message.
        /// </summary>
        private void Warning(string Message)
        {
			this.MyView.Warning.Visible = true;
            this.MyView.Warning.ForeColor = SirFireTheme.ThemeColors.Red;
            this.MyView.Warning.Text = Message;
        }
        #endregion
    }
}
