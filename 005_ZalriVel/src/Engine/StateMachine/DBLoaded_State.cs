/*
 * Handles commands once a database is loaded. A full-conversion command is passed to MainThread,
 * and the machine moves to DBConvert_State to wait for its result. A load command reloads a file.
 * If the path exists, the command goes to MainThread and the state becomes Load_State. If it does
 * not, a file-not-found result and an error text are sent out and the machine falls back to
 * Idle_State. Text and event messages are forwarded, and other commands and message types are
 * dropped.
 */
using System.IO;

using ZalriVel.Engine.DataMgrs;

namespace ZalriVel.Engine.StateMachine
{
    class DBLoaded_State : State
    {
        public override void Execute()
        {
            InternalMsg msg = EventDataManager.GetInstance().messageQueueIn.GetEvent();
            switch (msg.messageType)
            {
                case InternalMsg.MessageType_e.MSG_CMD:
                    {
                        InternalCommands command = (InternalCommands)msg;
                        if (command.commandID == InternalCommands.InternalCommand_e.CONV_DB_FULL_CMD)
                        {
                            // Forwarded before switching, because DBConvert_State itself only
                            // reads results and never issues this command.
                            MainThread.GetInstance().InsertCommand(command);
                            _context.TransitionTo(new DBConvert_State());
                        }
                        else if (command.commandID == InternalCommands.InternalCommand_e.LOAD_DB_CMD)
                        {
                            CmdInt_LoadDB loadDB = ((CmdInt_LoadDB)command);
                            // The file check runs here, so a missing path never reaches
                            // MainThread.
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

                                // Unlike Idle_State, a failed reload here leaves the loaded state
                                // and returns to Idle_State.
                                _context.TransitionTo(new Idle_State());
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
