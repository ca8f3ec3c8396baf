/*
 * Handles one input message per Execute call in the state reached after a database conversion. A
 * full-conversion command is passed to the main thread and moves to DBConvert_State. A load
 * command does the same only when its file exists, moving to Load_State; otherwise it posts a
 * file-not-found result and an error text, then moves to Idle_State. Text and event messages are
 * forwarded to the output queue, and any other message is dropped without a state change.
 */
using System;
using LibFAPCrypt;
using System.IO;
using SirFire3.AppEngine.DataTypes;

namespace ZalriVel.Engine.StateMachine{
    class DBConverted_State : State{

        public DBConverted_State()
            : base(){
        }

        public override void Execute(){
            InternalMsg newMsg = DataMgrs.EventDataManager.GetInstance().messageQueueIn.GetEvent();
            if (newMsg.messageType == InternalMsg.MessageType_e.MSG_CMD){
                // The cast relies on every MSG_CMD message being an InternalCommands.
                InternalCommands item = (InternalCommands)newMsg;
                if (item.commandID == InternalCommands.InternalCommand_e.CONV_DB_FULL_CMD){
                    MainThread.GetInstance().InsertCommand(item);
                    
                    _context.TransitionTo(new DBConvert_State());
                }else if (item.commandID == InternalCommands.InternalCommand_e.LOAD_DB_CMD){
                    // verifica presenza file
                    String filePath = ((CmdInt_LoadDB)item).GetFilePath();
                    if (File.Exists(filePath)){

                        MainThread.GetInstance().InsertCommand(item);
                        _context.TransitionTo(new Load_State());
                        
                    }else{  // se non c'è sendo il mesaggio di errore
                        MsgInt_Result item1 = new MsgInt_Result(MsgInt_Result.OpResult_e.OP_FILE_NOT_FOUND);
                        DataMgrs.EventDataManager.GetInstance().MessageQueueOut.PutEvent(item1);
                        MsgInt_Text item2 = new MsgInt_Text("File not found!", MsgInt_Text.MessageSeverity_e.Error);
                        DataMgrs.EventDataManager.GetInstance().MessageQueueOut.PutEvent(item2);
                        _context.TransitionTo(new Idle_State());
                    }
                }
            }else if (newMsg.messageType == InternalMsg.MessageType_e.MSG_TEXT || newMsg.messageType == InternalMsg.MessageType_e.MSG_EVENT){
                DataMgrs.EventDataManager.GetInstance().MessageQueueOut.PutEvent(newMsg);
            }
        }
    }

}
