/*
 * Command message that carries a database file path, read back through GetFilePath, under the
 * LOAD_DB_CMD id; its conversion type starts as ACCESS_2_JSON and stays settable.
 */
namespace ZalriVel.Engine
{
    public class CmdInt_LoadDB:InternalCommands
    {
        private string filepath { get; set; }
        public InternalMsg.ConversionType_e type { get; set; }

        public CmdInt_LoadDB(string database) : base()
        {
            filepath = database;
            messageType = MessageType_e.MSG_CMD;
            commandID = InternalCommand_e.LOAD_DB_CMD;
            type = ConversionType_e.ACCESS_2_JSON;
        }

        public string GetFilePath()
        {
            return filepath;
        }

    }
}
