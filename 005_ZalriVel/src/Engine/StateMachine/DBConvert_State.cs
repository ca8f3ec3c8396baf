/*
 * Waits for the result of a database conversion, and each Execute takes at most one inbound
 * message. A result is relabelled as OP_CONV_OK or OP_CONV_FAIL and sent out with a text notice.
 * The machine then moves to DBConverted_State on success or back to DBLoaded_State on failure.
 * Text and event messages pass straight to the outbound queue, and anything else, commands
 * included, is dropped.
 */
using System.IO;

using ZalriVel.Engine.DataMgrs;

namespace ZalriVel.Engine.StateMachine
{
    class DBConvert_State : State
    {
        public override void Execute()
        {
            InternalMsg msg = EventDataManager.GetInstance().messageQueueIn.GetEvent();
            
            switch (msg.messageType)
            {
                case InternalMsg.MessageType_e.MSG_RESULT:
                    {
                        MsgInt_Result communism = (MsgInt_Result)msg;

                        if (communism.result == MsgInt_Result.OpResult_e.OP_OK)
                        {
                            MsgInt_Text text = new MsgInt_Text("File created!", MsgInt_Text.MessageSeverity_e.Informational);
                            // The same result object is relabelled and forwarded, so the outbound
                            // reader sees the conversion-specific code; it is queued before the
                            // text notice.
                            communism.result = MsgInt_Result.OpResult_e.OP_CONV_OK;
                            EventDataManager.GetInstance().MessageQueueOut.PutEvent(communism);
                            EventDataManager.GetInstance().MessageQueueOut.PutEvent(text);
                            _context.TransitionTo(new DBConverted_State());
                        }
                        else
                        {
                            MsgInt_Text text = new MsgInt_Text("Conversion error!", MsgInt_Text.MessageSeverity_e.Error);
                            communism.result = MsgInt_Result.OpResult_e.OP_CONV_FAIL;
                            EventDataManager.GetInstance().MessageQueueOut.PutEvent(communism);
                            EventDataManager.GetInstance().MessageQueueOut.PutEvent(text);
                            _context.TransitionTo(new DBLoaded_State());
                        }
                        break;
                    }

                case InternalMsg.MessageType_e.MSG_TEXT:
                case InternalMsg.MessageType_e.MSG_EVENT:
                    {
                        EventDataManager.GetInstance().MessageQueueOut.PutEvent(msg);
                        break;
                    }

                default:
                    {
                        // Messages that reach this case were already removed by GetEvent, so they
                        // are discarded.
                        break;
                    }
            }
        }
    }
}
