/*
 * Result message typed MSG_RESULT, with the OpResult_e outcome given to the constructor and an
 * integer result_value that starts at 0 for callers to fill in.
 */
namespace ZalriVel.Engine
{
    public class MsgInt_Result:InternalMsg
    {
        public enum OpResult_e : byte
        {
            OP_FAIL = 0,
            OP_OK,
            OP_FILE_READ_OK,
            OP_FILEREAD_FAIL,
            OP_FILE_NOT_FOUND,
            OP_CONV_OK,
            OP_CONV_FAIL
        }

        public OpResult_e result { get; set; }
        public int result_value;

        public MsgInt_Result(OpResult_e _result): base()
        {
            messageType = MessageType_e.MSG_RESULT;
            result = _result;
            result_value = 0;
        }
    }
}
