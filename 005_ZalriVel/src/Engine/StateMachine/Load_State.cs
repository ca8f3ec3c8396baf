/*
 * Waits for the outcome of a database load started from Idle_State or DBLoaded_State. A result
 * message is recast as OP_FILE_READ_OK or OP_FILEREAD_FAIL and sent out with a text notice.
 * Success moves the machine to DBLoaded_State and failure moves it to Idle_State. Text and event
 * messages are forwarded, and commands that arrive meanwhile are dequeued and dropped.
 */
using ZalriVel.Engine.DataMgrs;

namespace ZalriVel.Engine.StateMachine
{
    class Load_State : State
    {
        public override void Execute()
        {
            InternalMsg msg = EventDataManager.GetInstance().messageQueueIn.GetEvent();

            switch (msg.messageType)
            {

                case  InternalMsg.MessageType_e.MSG_RESULT:
                    {
                        MsgInt_Result communism = (MsgInt_Result)msg;

                        if (communism.result == MsgInt_Result.OpResult_e.OP_OK)
                        {
                            // result_value is read as the project count, so a value of 12 gives
                            // "DB reading OK. Read 12 Projects."
                            MsgInt_Text text = new MsgInt_Text("DB reading OK. Read " + communism.result_value + " Projects.", MsgInt_Text.MessageSeverity_e.Informational);
                            communism.result = MsgInt_Result.OpResult_e.OP_FILE_READ_OK;
                            // The relabelled result goes out before its text, the same order
                            // DBConvert_State uses.
                            EventDataManager.GetInstance().MessageQueueOut.PutEvent(communism);
                            EventDataManager.GetInstance().MessageQueueOut.PutEvent(text);
                            _context.TransitionTo(new DBLoaded_State());
                        }
                        else
                        {
                            MsgInt_Text text = new MsgInt_Text("DB reading error", MsgInt_Text.MessageSeverity_e.Error);
                            communism.result = MsgInt_Result.OpResult_e.OP_FILEREAD_FAIL;
                            EventDataManager.GetInstance().MessageQueueOut.PutEvent(communism);
                            EventDataManager.GetInstance().MessageQueueOut.PutEvent(text);
                            // A failed read returns to Idle_State even when it began as a reload
                            // from DBLoaded_State.
                            _context.TransitionTo(new Idle_State());
                        }
                    }
                    break;
                   

                case InternalMsg.MessageType_e.MSG_TEXT:
                case InternalMsg.MessageType_e.MSG_EVENT:
                    {
                        EventDataManager.GetInstance().MessageQueueOut.PutEvent(msg);
                        break;
                    }

                default:
                    {
                        break;
                    }
            }

        }
    }
}
