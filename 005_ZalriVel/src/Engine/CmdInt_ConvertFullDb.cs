/*
 * Command message that carries a target folder, read back through GetTargetPath, under the
 * CONV_DB_FULL_CMD id; its conversion type starts as ACCESS_2_JSON and stays settable.
 */
namespace ZalriVel.Engine
{
    public class CmdInt_ConvertFullDb:InternalCommands
    {
        private string TargetFolder;
        public InternalMsg.ConversionType_e type { get; set; }

        public CmdInt_ConvertFullDb(string target):base()
        {
            TargetFolder = target;
            messageType = MessageType_e.MSG_CMD;
            commandID = InternalCommand_e.CONV_DB_FULL_CMD;
            type = ConversionType_e.ACCESS_2_JSON;
        }

        public string GetTargetPath()
        {
            return TargetFolder;
        }
    }
}
