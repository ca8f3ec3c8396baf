using System;
using System.Windows.Forms;
using ZalriVel.Engine;
using ZalriVel.Engine.DataMgrs;
using ZalriVel.Themes;

namespace ZalriVel.GUI
{
    /// <summary>
    /// Window of the converter: the loads and the convert go as commands into the input queue of
    /// the engine; a timer drains its output queue into the log and the status line.
    /// </summary>
    public partial class MainWindow : Form
    {
        /// <summary>
        /// Direction of the last load (Access database or project file), which the convert takes.
        /// </summary>
        private InternalMsg.ConversionType_e LoadType;

        public MainWindow()
        {
            InitializeComponent();
            DBConvertTheme.ActiveTheme.ApplyTheme(this);
            Icon = DBConvertTheme.ActiveTheme.GetAppIcon();
            Events_Tmr.Start();
        }

        private void OpenAccess_Btn_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Access database (*.mdb;*.accdb)|*.mdb;*.accdb|All files (*.*)|*.*";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    LoadFile(dlg.FileName, InternalMsg.ConversionType_e.ACCESS_2_JSON);
            }
        }

        private void OpenProject_Btn_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Project file (*" + CONST.outputFileExtension + ")|*" + CONST.outputFileExtension + "|All files (*.*)|*.*";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    LoadFile(dlg.FileName, InternalMsg.ConversionType_e.JSON_2_ACCESS);
            }
        }

        private void LoadFile(string fileName, InternalMsg.ConversionType_e type)
        {
            CmdInt_LoadDB cmd = new CmdInt_LoadDB(fileName);
            cmd.type = type;
            LoadType = type;
            Convert_Btn.Enabled = false;
            EventDataManager.GetInstance().messageQueueIn.PutEvent(cmd);
        }

        /// <summary>
        /// An Access database converts into project files in a folder, a project file into a
        /// database file (an existing one gets the rows added).
        /// </summary>
        private void Convert_Btn_Click(object sender, EventArgs e)
        {
            string target = null;
            if (LoadType == InternalMsg.ConversionType_e.ACCESS_2_JSON)
            {
                using (FolderBrowserDialog dlg = new FolderBrowserDialog())
                {
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        target = dlg.SelectedPath;
                }
            }
            else
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = "Access database (*.mdb;*.accdb)|*.mdb;*.accdb|All files (*.*)|*.*";
                    dlg.OverwritePrompt = false;
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        target = dlg.FileName;
                }
            }
            if (target != null)
            {
                CmdInt_ConvertFullDb cmd = new CmdInt_ConvertFullDb(target);
                cmd.type = LoadType;
                Convert_Btn.Enabled = false;
                EventDataManager.GetInstance().messageQueueIn.PutEvent(cmd);
            }
        }

        /// <summary>
        /// Texts go to the log and the status line; a result enables convert after a good load
        /// and after a conversion, and disables it after a failed or missing load.
        /// </summary>
        private void Events_Tmr_Tick(object sender, EventArgs e)
        {
            foreach (InternalMsg msg in EventDataManager.GetInstance().MessageQueueOut.GetEvents())
            {
                if (msg.messageType == InternalMsg.MessageType_e.MSG_TEXT)
                {
                    Log_TB.AppendText(((MsgInt_Text)msg).text + Environment.NewLine);
                    Status_Lbl.Text = ((MsgInt_Text)msg).text;
                }
                else if (msg.messageType == InternalMsg.MessageType_e.MSG_RESULT)
                {
                    MsgInt_Result.OpResult_e result = ((MsgInt_Result)msg).result;
                    Convert_Btn.Enabled = (result == MsgInt_Result.OpResult_e.OP_FILE_READ_OK) || (result == MsgInt_Result.OpResult_e.OP_CONV_OK) || (result == MsgInt_Result.OpResult_e.OP_CONV_FAIL);
                }
            }
        }
    }
}
