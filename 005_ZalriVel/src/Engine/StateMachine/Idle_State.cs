/*
 * The state the StateTimer machine starts in, and only a load-database command moves it on. When
 * the command's file path exists, the command is passed to MainThread and the machine enters
 * Load_State. Otherwise a file-not-found result and an error text go out and the state stays Idle.
 * Text and event messages are forwarded unchanged, while other commands, such as a conversion
 * request, are dropped.
 */
using System.IO;

using ZalriVel.Engine.DataMgrs;

namespace ZalriVel.Engine.StateMachine
{
    class Idle_State : State
    {
        public override void Execute()
        {
            InternalMsg msg = EventDataManager.GetInstance().messageQueueIn.GetEvent();
            switch (msg.messageType)
            {
                case InternalMsg.MessageType_e.MSG_CMD:
                    {
                        // The casts require every MSG_CMD message to be an InternalCommands and
                        // every LOAD_DB_CMD to be a CmdInt_LoadDB; a mismatch throws
                        // InvalidCastException.
                        InternalCommands command = (InternalCommands)msg;
                        if (command.commandID == InternalCommands.InternalCommand_e.LOAD_DB_CMD)
                        {
                            CmdInt_LoadDB loadDB = ((CmdInt_LoadDB)command);

                            // Checked before forwarding, so MainThread only receives paths that
                            // exist.
                            if (File.Exists(loadDB.GetFilePath()))
                            {
                                MainThread.GetInstance().InsertCommand(command);
                                _context.TransitionTo(new Load_State());
                            }
                            else
                            {
                                MsgInt_Result result = new MsgInt_Result(MsgInt_Result.OpResult_e.OP_FILE_NOT_FOUND);
                                EventDataManager.GetInstance().MessageQueueOut.PutEvent(result);

                                MsgInt_Text text = new MsgInt_Text("File not found!", MsgInt_Text.MessageSeverity_e.Error);
                                EventDataManager.GetInstance().MessageQueueOut.PutEvent(text);
                            }
                            break;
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
                        break;
                    }
            }
            
        }
    }
}
