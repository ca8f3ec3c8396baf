/*
 * Drives all traffic between this tool and a fire panel and its IP and GSM-LTE communicator
 * boards. Panel commands go through DevIF over the HID device. Downloads run command groups from
 * RXCommandWorker and pass each answer to a callback. Uploads run TXMethod steps that send
 * TXCommandWorker lists inside protected mode, and the chronological logs are read one event at a
 * time. Communicator traffic uses raw frames of opcode, payload and CRC-16. Long jobs run on Tasks
 * that the *TaskStart methods start, await and report through static events, while StopDownload
 * and StopUpload, read under mtx, let other threads end loops early.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Threading;

using LibFAPLogger;
using LibFAPComm;
using LibFAPComm.Physical;
using LibFAPComm.Command;
using LibFAPComm.DataLink;

using SirFire3.AppEngine.DataTypes;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.CommandBuilder;
using SirFire3.AppEngine.CommandWorker;
using SirFire3.AppEngine.Engine.Chronological;
using SirFire3.Lang;
using SirFire3.Exception;

namespace SirFire3.AppEngine.Communication
{
    /// <summary>
    /// One instance owns the device session, but several members are static: IsConnected, IsMaster,
    /// LineNumber, FirmwareCode, ComIPInfo, the two communicator receive tasks and the transfer
    /// events. Their values are shared by every instance and keep their last state after Dispose,
    /// which only closes DevIF.
    /// </summary>
    public class Communicator : IDisposable
    {
        #region Private Fields

        /// <summary>
        /// Inside SendCommandGetAnswerDelayed a parameter with the same name hides this constant,
        /// so the polling interval there always comes from the caller and never from this value.
        /// </summary>
        public const int Delay = 0;

        /// <summary>
        /// Interface used to refer to FAPCommunication layer
        /// </summary>
        IFAPPhysicalDevice usb;

        /// <summary>
        /// Mutex used to protect communication thread from stop
        /// </summary>
        System.Threading.Mutex mtx;

        /// <summary>
        /// TX commands composer by DataModel
        /// </summary>
        TXCommandWorker txCommands;

        /// <summary>
        /// RX Commands worker with initalizer from strings
        /// </summary>
        RXCommandWorker rxCommands;

        /// <summary>
        /// Define all TX Method to be called
        /// </summary>
        Dictionary<TXMethod, String> txWorkers;

        /// <summary>
        /// Define RX Messages from RX Method to be displayed
        /// </summary>
        List<String> rxMsg;

        /// <summary>
        /// Flag representing Communicator connection status
        /// </summary>
        private static bool _IsConnected;

        /// <summary>
        /// Flag use to check if download is stopped
        /// </summary>
        private bool StopDownload;

        /// <summary>
        /// Task to use to perform download data after communication layer is initalized
        /// </summary>
        private Task<bool> DownloadTask;

        /// <summary>
        /// Task to use to perform download chrono data after communication layer is initalized
        /// </summary>
        private Task<bool> ChronoTask;

        /// <summary>
        /// Contains actual chronological type
        /// </summary>
        internal Cronologico.Tipo_e ChronoType;

        /// <summary>
        /// Stops upload interaction with Central
        /// </summary>
        private bool StopUpload;

        /// <summary>
        /// Flag use to check if Ip Upload can be performed
        /// This depend from Central Configuration
        /// </summary>
        private bool Upload059;

        /// <summary>
        /// Flag use to check if Lte Upload can be performed
        /// This depend from Central Configuration
        /// </summary>
        private bool Upload453;

        /// <summary>
        /// Task used to perfomr upload data to the Central
        /// </summary>
        private Task<bool> UploadTask;

        /// <summary>
        /// Task to permorm Global Reset command after upload parameters
        /// </summary>
        private Task<bool> UploadGlobalReset;

        #endregion

        #region Other Central IP Communication Fields

        /// <summary>
        /// Communication IP / GSM Download Task
        /// </summary>
        private static System.Threading.Tasks.Task<bool> ComIPRXTask;

        /// <summary>
        /// Array containing Comventility IP Information
        /// </summary>
        public static string[] ComIPInfo;

        /// <summary>
        /// Communication LTE Download Task
        /// </summary>
        private static System.Threading.Tasks.Task<bool> ComLTERXTask;

        /// <summary>
        /// Array containing Comventility LTE Information
        /// </summary>
        public static string[] ComLTEInfo;

        /// <summary>
        /// Communication IP/GSM TX Command execution task
        /// </summary>
        private System.Threading.Tasks.Task<bool> ComIPTXTask;

        /// <summary>
        /// Communication IP/GSM TX Command execution task
        /// </summary>
        private System.Threading.Tasks.Task<bool> ComLTETXTask;

        /// <summary>
        /// Task handling test call sequence
        /// </summary>
        private System.Threading.Tasks.Task<bool> ComCallTestTask;

        /// <summary>
        /// Task handling nomine upload
        /// </summary>
        private System.Threading.Tasks.Task<bool> ComSendNomineTask;

        /// <summary>
        /// Task handling nomine upload
        /// </summary>
        private System.Threading.Tasks.Task<bool> ComUpdateHeaderTask;

        /// <summary>
        /// Task handling update language
        /// </summary>
        private System.Threading.Tasks.Task<bool> ComSendUpdateLangTask;

        /// <summary>
        /// Index of contact to be tested
        /// </summary>
        private int CallTestIndex;

        /// <summary>
        /// Index of language to be updated
        /// </summary>
        private int LangUpdIndex;

        #endregion

        #region Other Central IP Communication Commands from Comventility

        /// <summary>
        /// Request opcodes go in the first byte of a frame sent with SendToIPCom, always after
        /// FlushCOM2PC. The reply is read with ReceiveFromIPCom. Most requests travel alone; only
        /// CFG_NOMINE_REQ carries a position, a slot and a CRC.
        /// </summary>
        private static readonly byte CFG_IP_DATA_REQ = 0x01;
        /// <summary>
        /// DownloadComIPInfo and DownloadComLTEInfo both send this same code, and both parse the
        /// reply as NUL-padded ASCII lines into ComIPInfo.
        /// </summary>
        private static readonly byte CFG_IP_INFO_REQ = 0x04;
        /// <summary>
        /// The reply payload goes to ComLTEData.DeserializeLTEConf after its CRC is checked.
        /// </summary>
        private static readonly byte CFG_GSM_DATA_REQ = 0x06;
        /// <summary>
        /// The reply payload goes to ComLTEData.DeserializeIOConf after its CRC is checked.
        /// </summary>
        private static readonly byte CFG_IO_DATA_REQ = 0x09;
        /// <summary>
        /// The reply carries both name-table checksums, the language and two version numbers,
        /// parsed field by field in DownloadComNomineCrc.
        /// </summary>
        private static readonly byte CFG_NOMINE_CRC_REQ = 0x10;
        /// <summary>
        /// The reply is the whole general index, passed to Nomine.DeserializeIndex.
        /// </summary>
        private static readonly byte CFG_NOMINE_GIDX_REQ = 0x11;
        /// <summary>
        /// Sent once for each general-index position that has a slot, in DownloadComNomineDetail.
        /// </summary>
        private static readonly byte CFG_NOMINE_REQ = 0x12;

        /// <summary>
        /// Codes for frames the PC sends with data (IND) or waits for (RESP). CFG_IP_DATA_IND
        /// carries both the IP communicator settings and the LTE network settings. Both uploads
        /// count as accepted when byte 0 of the reply is CFG_IP_DATA_RESP.
        /// </summary>
        private static readonly byte CFG_IP_DATA_IND = 0x02;
        private static readonly byte CFG_IP_DATA_RESP = 0x03;
        /// <summary>
        /// The GSM configuration frame. Its response also needs byte 1 equal to 1 before
        /// UploadComLTEConf reports success.
        /// </summary>
        private static readonly byte CFG_GSM_DATA_IND = 0x07;
        private static readonly byte CFG_GSM_DATA_RESP = 0x08;
        /// <summary>
        /// The IO configuration frame. As with the GSM frame, byte 1 of the response must be 1.
        /// </summary>
        private static readonly byte CFG_IO_DATA_IND = 0x0A;
        private static readonly byte CFG_IO_DATA_RESP = 0x0B;
        /// <summary>
        /// The request carries the contact index as one byte. The wait loop in SendCallTest ends
        /// when byte 0 of the reply is the response code.
        /// </summary>
        private static readonly byte TEST_CALL_REQUEST = 0x0C; 
        private static readonly byte TEST_CALL_RESPOSE = 0x0D; 
        /// <summary>
        /// CFG_NOMINA, CFG_PRM_CHANGE and CFG_CHANGE_LANG come back as byte 0 of their reply, with
        /// a signed result code in byte 1.
        /// </summary>
        private static readonly byte CFG_NOMINA = 0x20;
        private static readonly byte CFG_PRM_CHANGE = 0x21;
        private static readonly byte CFG_CHANGE_LANG = 0x24;
        /// <summary>
        /// Sent only after StopUpload cuts a language update short, with the same language index as
        /// the change request.
        /// </summary>
        private static readonly byte CFG_STOPCHANGE_LANG = 0x25;

        #endregion

        /// <summary>
        /// Define prototype of a TX Command Getter
        /// </summary>
        /// <returns>List of FAPCommands</returns>
        private delegate List<FAPCommand> TXCommandGetter();

        /// <summary>
        /// Define prototype of a TX Method
        /// </summary>
        private delegate bool TXMethod(out FAPCommandAnswerData Answer);

        /// <summary>
        /// used to create a list of commands to be sand in burst (not splitted)
        /// </summary>
        /// <param name="cmds"></param>
        /// <returns></returns>
        bool StandardUploader(List<FAPCommand> cmds, ref FAPCommandAnswerData ans)
        {
            // Once a send fails, the remaining commands are skipped. The stop flag is still read
            // after every command, so a stop request ends the loop with false even when every send
            // so far succeeded.
            Boolean cmdOK = true;
            Boolean _StopUpload = false;

            // The caller must pass a non-null answer object. A null one raises FAPException here
            // instead of being replaced.
            if (ans != null)
            {
                foreach (FAPCommand cmd in cmds)
                {
                    if (cmdOK)
                        cmdOK = SendCommandGetAnswer(cmd, out ans);

                    // StopUpload is written by UploadStop on other threads, so it is read under
                    // mtx into a local. A true value forces the result to false and leaves the
                    // loop.
                    mtx.WaitOne();
                    _StopUpload = StopUpload;
                    mtx.ReleaseMutex();
                    if (_StopUpload == true)
                    {
                        cmdOK = false;
                        break;
                    }
                }
            }
            else
            {
                throw new FAPException("Null FAPCommandAnswerData ans", true);
            }

            // An empty command list returns true and leaves ans as the caller passed it.
            return cmdOK;
        }

        /// <summary>
        /// Create a complete set of FAPCommands for Central General Parameters
        /// Send Command parametrs as consequence
        /// </summary>
        /// <param name="Answer"></param>
        /// <returns></returns>
        bool Upload_CentraleGenerale(out FAPCommandAnswerData Answer)
        {
            // Sends in two passes. The first pass sends every command until one fails and keeps an
            // entry for each answer that asks to wait and retry. The second pass resends those
            // commands after CheckCommandInFail has seen them.
            Boolean cmdOK = true;

            //Create all command to write general parameters
            List<FAPCommand> txList = txCommands.Get_CentraleGenerale();

            /// save all messages with error different from received in execution in a list to be applied later
            /// after committing empty command stack
            List<FAPCommandAnswerData> exTXList = new List<FAPCommandAnswerData>();

            //Send command and get answer
            FAPCommandAnswerData ans = new FAPCommandAnswerData();

            // cmdOK gates only this first pass. After a failure the remaining commands are not
            // sent, but earlier wait-retry entries are still resent below.
            foreach (FAPCommand cmd in txList)
            {
                if (cmdOK)
                {
                    cmdOK = SendCommandGetAnswer(cmd, out ans);
                    // Only the three wait-retry answer codes are kept. A new FAPCommandAnswerData
                    // is built from ans for each entry, so later sends that reassign ans leave the
                    // saved entries alone.
                    if (ans.ans == FAPAnswers.NegativeResponseWaitRetry || ans.ans == FAPAnswers.NegativeResponseWaitRetry_15e || ans.ans == FAPAnswers.NegativeResponseWaitRetry_d2)
                        exTXList.Add(new FAPCommandAnswerData(ans));
                }
            }

            // The second pass runs even when the first one stopped early. Each resend overwrites
            // cmdOK, so the method returns the result of the last resent command. Example: A, B
            // and C are sent, and B answers with a wait-retry code. B is resent after the loop,
            // and that resend's result is returned.
            if (exTXList.Count > 0)
            {
                foreach (FAPCommandAnswerData exTXans in exTXList)
                {
                    // The saved command is passed by ref, so CheckCommandInFail can replace the
                    // command object held in the entry before it goes out again.
                    txCommands.CheckCommandInFail(ref exTXans.cmd);

                    cmdOK = SendCommandGetAnswer(exTXans.cmd, out ans);
                }
            }

            // Answer is the last answer received, from the second pass when it ran.
            // UploadConfiguration prints its code in the failure label.
            Answer = ans;
            return cmdOK;
        }

        bool Upload_SWVersion(out FAPCommandAnswerData Answer)
        {
            // Sends the software version list from Get_SWVersion. The first failed command stops
            // the sending, and an empty list returns true with a blank answer object.
            Boolean cmdOK = true;

            //Create all command to write general parameters
            List<FAPCommand> txList = txCommands.Get_SWVersion();

            //Send command and get answer
            FAPCommandAnswerData ans = new FAPCommandAnswerData();

            // The loop keeps iterating after a failure but sends nothing more, so ans keeps the
            // failed answer for the caller's label.
            foreach (FAPCommand cmd in txList)
            {
                if (cmdOK)
                    cmdOK = SendCommandGetAnswer(cmd, out ans);
            }

            // On success this is the last answer of the list. On failure it is the answer that
            // failed.
            Answer = ans;
            return cmdOK;
        }

        /// <summary>
        /// Create a complete set of FAPCommands for Central Relay's Parameters
        /// Send Command parametrs as consequence
        /// </summary>
        /// <param name="Answer"></param>
        /// <returns></returns>
        bool Upload_CentraleRele(out FAPCommandAnswerData Answer)
        {
            // Relay parameters from Get_CentraleRele, sent one command at a time. The first failed
            // command stops the sending, and its answer becomes the step's Answer.
            Boolean cmdOK = true;

            //Create all command to write general parameters
            List<FAPCommand> txList = txCommands.Get_CentraleRele();

            //Send command and get answer
            FAPCommandAnswerData ans = new FAPCommandAnswerData();

            // With an empty list the loop body never runs, so the step reports success and a blank
            // answer.
            foreach (FAPCommand cmd in txList)
            {
                if (cmdOK)
                    cmdOK = SendCommandGetAnswer(cmd, out ans);
            }

            Answer = ans;
            return cmdOK;
        }

        bool Upload_CentraleModem(out FAPCommandAnswerData Answer)
        {
            // Sends the modem command list from Get_CentraleModem with the same rule: sending
            // stops at the first failure.
            Boolean cmdOK = true;

            //Create all command to write general parameters
            List<FAPCommand> txList = txCommands.Get_CentraleModem();

            //Send command and get answer
            FAPCommandAnswerData ans = new FAPCommandAnswerData();

            // Each command is one blocking exchange through SendCommandGetAnswer, so offline mode
            // answers every command with success.
            foreach (FAPCommand cmd in txList)
            {
                if (cmdOK)
                    cmdOK = SendCommandGetAnswer(cmd, out ans);
            }

            Answer = ans;
            return cmdOK;
        }

        /// <summary>
        /// Create a complete set of FAPCommands for Central Maintenance's Parameters
        /// Send Command parametrs as consequence
        /// </summary>
        /// <param name="Answer"></param>
        /// <returns></returns>
        bool Upload_CentraleManutenzione(out FAPCommandAnswerData Answer)
        {
            // Maintenance parameters. A temporary busy answer of one kind counts as success here,
            // so the rest of the list is still sent.
            Boolean cmdOK = true;

            //Create all command to write general parameters
            List<FAPCommand> txList = txCommands.Get_CentraleManutenzione();

            //Send command and get answer
            FAPCommandAnswerData ans = new FAPCommandAnswerData();

            foreach (FAPCommand cmd in txList)
            {
                if (cmdOK)
                {
                    cmdOK = SendCommandGetAnswer(cmd, out ans);
                    // Only the _d2 wait-retry code is forgiven. The other wait-retry variants
                    // still fail the step and stop the remaining sends, with no second pass like
                    // the general parameters have.
                    if (ans.ans == FAPAnswers.NegativeResponseWaitRetry_d2)
                        cmdOK = true;   // force no error due to temporary in run command
                }
            }

            Answer = ans;
            return cmdOK;
        }

        /// <summary>
        /// Create a complete set of FAPCommands for Central Video Line's Parameters
        /// Send Command parametrs as consequence
        /// </summary>
        /// <param name="Answer"></param>
        /// <returns></returns>
        bool Upload_CentraleLineeVideo(out FAPCommandAnswerData Answer)
        {
            // Video line parameters from Get_CentraleLineeVideo. The first failed command stops
            // the sending.
            Boolean cmdOK = true;

            //Create all command to write general parameters
            List<FAPCommand> txList = txCommands.Get_CentraleLineeVideo();

            //Send command and get answer
            FAPCommandAnswerData ans = new FAPCommandAnswerData();

            // Answer ends up as the answer of the failed command, or of the last command when all
            // succeed.
            foreach (FAPCommand cmd in txList)
            {
                if (cmdOK)
                    cmdOK = SendCommandGetAnswer(cmd, out ans);
            }

            Answer = ans;
            return cmdOK;
        }

        /// <summary>
        /// Create a complete set of FAPCommands for Central Master Slave's Parameters
        /// Send Command parametrs as consequence
        /// </summary>
        /// <param name="Answer"></param>
        /// <returns></returns>
        bool Upload_CentraleMasterSlave(out FAPCommandAnswerData Answer)
        {
            // Master and slave parameters from Get_CentraleMasterSlave, with the same
            // stop-at-first-failure rule.
            Boolean cmdOK = true;

            //Create all command to write general parameters
            List<FAPCommand> txList = txCommands.Get_CentraleMasterSlave();

            //Send command and get answer
            FAPCommandAnswerData ans = new FAPCommandAnswerData();

            foreach (FAPCommand cmd in txList)
            {
                if (cmdOK)
                    cmdOK = SendCommandGetAnswer(cmd, out ans);
            }

            Answer = ans;
            return cmdOK;
        }

        /// <summary>
        /// Create a complete set of FAPCommands for Central Communication Parameters
        /// Send Command parametrs as consequence
        /// </summary>
        /// <param name="Answer"></param>
        /// <returns></returns>
        bool Upload_CentraleParametriComunicazione(out FAPCommandAnswerData Answer)
        {
            // Communication parameters from Get_CentraleParametriComunicazione. Sending stops at
            // the first failed command.
            Boolean cmdOK = true;

            //Create all command to write general parameters
            List<FAPCommand> txList = txCommands.Get_CentraleParametriComunicazione();

            //Send command and get answer
            FAPCommandAnswerData ans = new FAPCommandAnswerData();

            // These are panel commands over DevIF, separate from the communicator frames that
            // UploadTaskStart sends afterwards.
            foreach (FAPCommand cmd in txList)
            {
                if (cmdOK)
                    cmdOK = SendCommandGetAnswer(cmd, out ans);
            }

            Answer = ans;
            return cmdOK;
        }

        /// <summary>
        /// Create a complete set of FAPCommands for Fire Line Parameters
        /// Send Command parametrs as consequence
        /// </summary>
        /// <param name="Answer"></param>
        /// <returns></returns>
        bool Upload_Linee(out FAPCommandAnswerData Answer)
        {
            // Fire line parameters from Get_Linee. The first failure stops the remaining commands
            // and becomes the reported answer.
            Boolean cmdOK = true;

            //Create all command to write general parameters
            List<FAPCommand> txList = txCommands.Get_Linee();

            //Send command and get answer
            FAPCommandAnswerData ans = new FAPCommandAnswerData();

            foreach (FAPCommand cmd in txList)
            {
                if (cmdOK)
                    cmdOK = SendCommandGetAnswer(cmd, out ans);
            }

            Answer = ans;
            return cmdOK;
        }

        /// <summary>
        /// Create a complete set of FAPCommands for Punti Parameters
        /// Send Command parametrs as consequence
        /// </summary>
        /// <param name="Answer"></param>
        /// <returns></returns>
        bool Upload_Punti(out FAPCommandAnswerData Answer)
        {
            // Point parameters from Get_Punti. TXCommandWorker decides how many commands this
            // produces. This loop only sends them in order until one fails.
            Boolean cmdOK = true;

            //Create all command to write general parameters
            List<FAPCommand> txList = txCommands.Get_Punti();

            //Send command and get answer
            FAPCommandAnswerData ans = new FAPCommandAnswerData();

            foreach (FAPCommand cmd in txList)
            {
                if (cmdOK)
                    cmdOK = SendCommandGetAnswer(cmd, out ans);
            }

            Answer = ans;
            return cmdOK;
        }

        /// <summary>
        /// Create a complete set of FAPCommands for Zone Parameters
        /// Send Command parametrs as consequence
        /// </summary>
        /// <param name="Answer"></param>
        /// <returns></returns>
        bool Upload_Zone(out FAPCommandAnswerData Answer)
        {
            // Zone parameters from Get_Zone, sent until the first failure.
            Boolean cmdOK = true;

            //Create all command to write general parameters
            List<FAPCommand> txList = txCommands.Get_Zone();

            //Send command and get answer
            FAPCommandAnswerData ans = new FAPCommandAnswerData();

            foreach (FAPCommand cmd in txList)
            {
                if (cmdOK)
                    cmdOK = SendCommandGetAnswer(cmd, out ans);
            }

            Answer = ans;
            return cmdOK;
        }

        /// <summary>
        /// Create a complete set of FAPCommands for Pulsanti Group Parameters
        /// Send Command parametrs as consequence
        /// </summary>
        /// <param name="Answer"></param>
        /// <returns></returns>
        bool Upload_GrpPunti(out FAPCommandAnswerData Answer)
        {
            // Point group parameters from Get_GrpPunti. A failed send skips the remaining commands
            // but the loop still walks to the end of the list.
            Boolean cmdOK = true;

            //Create all command to write general parameters
            List<FAPCommand> txList = txCommands.Get_GrpPunti();

            //Send command and get answer
            FAPCommandAnswerData ans = new FAPCommandAnswerData();

            foreach (FAPCommand cmd in txList)
            {
                if (cmdOK)
                {
                    cmdOK = SendCommandGetAnswer(cmd, out ans);
                }
            }

            Answer = ans;
            return cmdOK;
        }

        /// <summary>
        /// Create a complete set of FAPCommands for Zone Group Parameters
        /// Send Command parametrs as consequence
        /// </summary>
        /// <param name="Answer"></param>
        /// <returns></returns>
        bool Upload_GrpZone(out FAPCommandAnswerData Answer)
        {
            // Zone group parameters from Get_GrpZone, sent until the first failure.
            Boolean cmdOK = true;

            //Create all command to write general parameters
            List<FAPCommand> txList = txCommands.Get_GrpZone();

            //Send command and get answer
            FAPCommandAnswerData ans = new FAPCommandAnswerData();

            foreach (FAPCommand cmd in txList)
            {
                if (cmdOK)
                {
                    cmdOK = SendCommandGetAnswer(cmd, out ans);
                }
            }

            Answer = ans;
            return cmdOK;
        }

        /// <summary>
        /// Create a complete set of FAPCommands for Association Punto-Zone
        /// Send Command parametrs as consequence
        /// </summary>
        /// <param name="Answer"></param>
        /// <returns></returns>
        bool Upload_Associazioni_MU_Zone(out FAPCommandAnswerData Answer)
        {
            // Point-to-zone associations from Get_Associazioni_MU_Zone. From Rev20 the two timing
            // steps follow this one in the upload order.
            Boolean cmdOK = true;

            //Create all command to write general parameters
            List<FAPCommand> txList = txCommands.Get_Associazioni_MU_Zone();

            //Send command and get answer
            FAPCommandAnswerData ans = new FAPCommandAnswerData();

            foreach (FAPCommand cmd in txList)
            {
                if (cmdOK)
                    cmdOK = SendCommandGetAnswer(cmd, out ans);
            }

            Answer = ans;
            return cmdOK;
        }

        /// <summary>
        /// Create a complete set of FAPCommands for Association Punto-Grp.Punti
        /// Send Command parametrs as consequence
        /// </summary>
        /// <param name="Answer"></param>
        /// <returns></returns>
        bool Upload_Associazioni_Punti_GrpPunti(out FAPCommandAnswerData Answer)
        {
            // Point-to-point-group associations from Get_Associazioni_Punti_GrpPunti, sent until
            // the first failure.
            Boolean cmdOK = true;

            //Create all command to write general parameters
            List<FAPCommand> txList = txCommands.Get_Associazioni_Punti_GrpPunti();

            //Send command and get answer
            FAPCommandAnswerData ans = new FAPCommandAnswerData();

            foreach (FAPCommand cmd in txList)
            {
                if (cmdOK)
                    cmdOK = SendCommandGetAnswer(cmd, out ans);
            }

            Answer = ans;
            return cmdOK;
        }

        /// <summary>
        /// Create a complete set of FAPCommands for Association Zone-Grp.Zone
        /// Send Command parametrs as consequence
        /// </summary>
        /// <param name="Answer"></param>
        /// <returns></returns>
        bool Upload_Associazioni_Zone_GrpZone(out FAPCommandAnswerData Answer)
        {
            // Zone-to-zone-group associations from Get_Associazioni_Zone_GrpZone, sent until the
            // first failure.
            Boolean cmdOK = true;

            //Create all command to write general parameters
            List<FAPCommand> txList = txCommands.Get_Associazioni_Zone_GrpZone();

            //Send command and get answer
            FAPCommandAnswerData ans = new FAPCommandAnswerData();

            foreach (FAPCommand cmd in txList)
            {
                if (cmdOK)
                    cmdOK = SendCommandGetAnswer(cmd, out ans);
            }

            Answer = ans;
            return cmdOK;
        }

        /// <summary>
        /// Create a complete set of FAPCommands for Association MU-Grp.Zone
        /// Send Command parametrs as consequence
        /// </summary>
        /// <param name="Answer"></param>
        /// <returns></returns>
        bool Upload_Associazioni_MU_GrpZone(out FAPCommandAnswerData Answer)
        {
            // The command list comes from Get_Ass_MU_GrpZone. Unlike the other steps, each command
            // is sent through the polling path.
            Boolean cmdOK = true;

            //Create all command to write general parameters
            List<FAPCommand> txList = txCommands.Get_Ass_MU_GrpZone();

            //Send command and get answer
            FAPCommandAnswerData ans = new FAPCommandAnswerData();

            foreach (FAPCommand cmd in txList)
            {
                // The polling interval is 3 ms, so the poll budget is Timeout_C8 * 1000 / 3, for
                // example 1666 polls for a 5 s timeout. A busy answer makes the command go out
                // again instead of failing it.
                if (cmdOK)
                    cmdOK = SendCommandGetAnswerDelayed(cmd, out ans, 3);
            }

            Answer = ans;
            return cmdOK;
        }

        /// <summary>
        /// Create a complete set of FAPCommands for Zone Parameters
        /// Send Command parametrs as consequence
        /// </summary>
        /// <param name="Answer"></param>
        /// <returns></returns>
        bool Upload_TemporizzazioniZone(out FAPCommandAnswerData Answer)
        {
            // Zone timings from Get_TemporizzazioniZone. Both upload lists queue this step only at
            // Rev20 and above, right after the MU timings.
            Boolean cmdOK = true;

            //Create all command to write general parameters
            List<FAPCommand> txList = txCommands.Get_TemporizzazioniZone();

            //Send command and get answer
            FAPCommandAnswerData ans = new FAPCommandAnswerData();

            foreach (FAPCommand cmd in txList)
            {
                if (cmdOK)
                    cmdOK = SendCommandGetAnswer(cmd, out ans);
            }

            Answer = ans;
            return cmdOK;
        }

        /// <summary>
        /// Create a complete set of FAPCommands for Zone Parameters
        /// Send Command parametrs as consequence
        /// </summary>
        /// <param name="Answer"></param>
        /// <returns></returns>
        bool Upload_TemporizzazioniMU(out FAPCommandAnswerData Answer)
        {
            // MU timings from Get_TemporizzazioniMU. SetTxParams adds this step only together with
            // Associazioni_MU_Zone.
            Boolean cmdOK = true;

            //Create all command to write general parameters
            List<FAPCommand> txList = txCommands.Get_TemporizzazioniMU();

            //Send command and get answer
            FAPCommandAnswerData ans = new FAPCommandAnswerData();

            foreach (FAPCommand cmd in txList)
            {
                if (cmdOK)
                    cmdOK = SendCommandGetAnswer(cmd, out ans);
            }

            Answer = ans;
            return cmdOK;
        }

        /// <summary>
        /// Create a complete set of FAPCommands for Remote Panels Parameters
        /// Send Command parametrs as consequence
        /// </summary>
        /// <param name="Answer"></param>
        /// <returns></returns>
        bool Upload_PannelliRemoti(out FAPCommandAnswerData Answer)
        {
            // Remote panel parameters from Get_PannelliRemoti. This is the last step of the full
            // upload order.
            Boolean cmdOK = true;

            //Create all command to write general parameters
            List<FAPCommand> txList = txCommands.Get_PannelliRemoti();

            //Send command and get answer
            FAPCommandAnswerData ans = new FAPCommandAnswerData();

            foreach (FAPCommand cmd in txList)
            {
                if (cmdOK)
                    cmdOK = SendCommandGetAnswer(cmd, out ans);
            }

            Answer = ans;
            return cmdOK;
        }

        /// <summary>
        /// Verify that the IP communicator configuration can be uploaded
        /// </summary>
        /// <returns></returns>
        private bool CanUploadIPConfig()
        {
            bool ret = false;
            // Ip543State is cast to byte, and only the value 2 allows an IP communicator upload.
            // UploadTaskStart also needs Upload453 set, and SetTxParams(null) derives Upload453
            // from this check.
            int state = (byte)FAPDataModel.GetInstance().Centrale.Generale.Ip543State.Value;

            if (state == 2)
                ret = true;

            return ret;
        }

        /// <summary>
        /// Verify that the GSM-LTE communicator configuration can be uploaded
        /// </summary>
        /// <returns></returns>
        private bool CanUploadLTEConfig()
        {
            bool ret = false;
            // Same check for the LTE communicator: only a GSMLTEState of 2 returns true.
            // UploadTaskStart pairs it with Upload059, and SetTxParams(null) derives Upload059
            // from it.
            int state = (byte)FAPDataModel.GetInstance().Centrale.Generale.GSMLTEState.Value;

            if (state == 2)
                ret = true;

            return ret;
        }

        #region Upload / Download events section

        /// <summary>
        /// Event notified at the end of last thread joint
        /// </summary>
        public static event EventHandler<bool> TransferFinished;

        #endregion

        #region Other Central IP Communication Events

        /// <summary>
        /// Event notified at the end of IP / GSM Communicator data reception process
        /// </summary>
        public static event EventHandler<bool> DownloadComunicatoreIPFinished;

        /// <summary>
        /// Event notified at the end of IP / GSM Communicator data reception process
        /// </summary>
        public static event EventHandler<bool> DownloadComunicatoreLTEFinished;

        #endregion

        #region Properties

        /// <summary>
        /// Property containing instance of FAPCommunication
        /// </summary>
        public FAPCommunication DevIF { get; protected set; }

        /// <summary>
        /// Flag defining if central is Master or Slave
        /// </summary>
        static public bool IsMaster { get; private set; }

        /// <summary>
        /// contain Number of line has been read from central
        /// </summary>
        static public byte LineNumber { get; private set; }

        /// <summary>
        /// Property containing Rubrica index to be tested
        /// </summary>
        public static int IndexRubricaToTest { get; set; }

        /// <summary>
        /// Property containing Language index to be updated
        /// </summary>
        public static int IndexLanguageToUpdate { get; set; }

        #endregion

        /// <summary>
        /// Singleton constructor/Initalizer
        /// </summary>
        public Communicator()
        {
            //Init HYD Device Cominterface
            usb = FAPHidComm.GetInstance();

            //Create fiasco protection
            mtx = new System.Threading.Mutex();

            //Create DevIF
            DevIF = new FAPCommunication(usb);

            //Create and check communication layers
            txCommands = new TXCommandWorker();

            // txWorkers starts empty and only SetTxParams fills it. An upload started before
            // SetTxParams only toggles protected mode and runs the global reset.
            txWorkers = new Dictionary<TXMethod, string>();

            //---- Dichiarazione RX Messages e Types ----
            //Creazione e verifica dei layers di comunicazione
            rxCommands = new RXCommandWorker();
            // Warnings raised while RXCommandWorker handles answers are routed to NotifyErr. They
            // are logged with the ERROR prefix and reach NotifyError subscribers.
            rxCommands.RXWarning += delegate(object s, string e) {NotifyErr(e); };

            // The download labels are rebuilt by rxMsg_Init on every download, because their count
            // depends on the firmware revision.
            rxMsg = new List<String>();

            //Create Centr Com Obj
            ComIPData = new Centrale_ComunicatoreIP();
            // ComLTEData is the object the LTE download fills and the LTE upload serializes.
            // Uploads, call tests and name updates point it at the model's ComGsmLTE before use.
            ComLTEData = new CentraleGsmLTE();
            ComLTEIPData = new CentraleGsmLTE();
            ComLTEConfData = new CentraleGsmLTE();
            ComLTEIOConfData = new CentraleGsmLTE();

            // NomineTable is shared state. UpdateNomineTaskStart fills it for SendNomine, while
            // the general index and name detail downloads clear it.
            NomineTable = new List<AssociatedNomineElement>();
            // HeaderData gets a fixed size from the name table's header parameter size.
            // UpdateHeader_Init copies into it, so a header block must not be longer than this.
            HeaderData = new byte[ComLTEData.Nomine.GetHeaderParametersSize()];
            // -1 means no pending call test or language update. The matching Init methods build
            // their task only for an index of 0 or more.
            CallTestIndex = -1;
            IndexRubricaToTest = -1;
            // IndexLanguageToUpdate and IndexRubricaToTest are static, so every instance shares
            // them. The task methods reset each one to -1 after use.
            IndexLanguageToUpdate = -1;
            
            // FirmwareCode is static and three bytes long. Each new instance replaces it, and
            // GetFirmwareCode copies every answer into it.
            FirmwareCode = new byte[3];

            //Register event from Physical layer
            DevIF.FrameToDevice += DevIF_FrameToDevice;
            // Handlers are attached only after every field above is set, so an event raised right
            // away finds the objects it touches in place.
            DevIF.FrameFromDevice += DevIF_FrameFromDevice;
            DevIF.DeviceConnected += DevIF_DeviceConnected;
            DevIF.WOKReceived += DevIF_WOKReceived;
        }

        /// <summary>
        /// Forwards the link layer's WOK notice to WOKReceived subscribers, with this Communicator
        /// as sender and a null string as argument.
        /// </summary>
        void DevIF_WOKReceived(object sender, EventArgs e)
        {
            if (WOKReceived != null)
                WOKReceived(this, null);
        }

        /// <summary>
        /// Returns the complete configuration from central if existcing
        /// </summary>
        /// <returns></returns>
        public FAPDataModel GetFullConfiguration()
        {
            // The panel part of the model comes from RXCommandWorker. The communicator parts are
            // then replaced by the objects this instance filled during DownloadComIP and
            // DownloadComLTE, because both getters ignore their argument.
            FAPDataModel dm = rxCommands.GetFullConfiguration();

            //Read com data materials
            dm.Centrale.ComIP = GetIPConfiguration(dm.Centrale.ComIP);
            // After this line the model holds the same CentraleGsmLTE object as ComLTEData, so
            // later changes through either reference are seen by both.
            dm.Centrale.ComGsmLTE = GetLTEConfiguration(dm.Centrale.ComGsmLTE);

            //Align Index from received nomi with presence of nomi
            if (dm.Centrale.Generale.GSMLTEState.Value != 0)
            {
                // Central nome setting
                if (dm.Centrale.ComGsmLTE.Nomine.GeneralIndex[0] != 0xFFFF && dm.Centrale.ComGsmLTE.Nomine.GeneralIndex[0] < 401)
                {
                    // Entry 0 of the general index belongs to the panel itself. A value that is
                    // not 0xFFFF and is below 401 names a stored slot, and a stored text different
                    // from the panel description sets IsChanged so the names get uploaded.
                    if (!dm.Centrale.ComGsmLTE.Nomine.NominaCompare(dm.Centrale.ComGsmLTE.Nomine.GeneralIndex[0], dm.Centrale.Generale.Descrizione))
                        dm.Centrale.ComGsmLTE.Nomine.IsChanged = true;
                }

                // Zones and Points setting
                int idx = 1;
                for (int zn = 0; zn < 480; zn++)
                {
                    // 0xFFFF, or any value of 401 or more, means this zone has no stored name.
                    // Such a zone loses its vocal flag; any other zone gains the flag and has its
                    // text compared.
                    if (dm.Centrale.ComGsmLTE.Nomine.GeneralIndex[idx] != 0xFFFF && dm.Centrale.ComGsmLTE.Nomine.GeneralIndex[idx] < 401)
                    {
                        // HaveVocal set here is what UpdateNomineTaskStart later reads to decide
                        // which zones get a name uploaded.
                        dm.Zone.Zone[zn].HaveVocal = true;

                        if (!dm.Centrale.ComGsmLTE.Nomine.NominaCompare(dm.Centrale.ComGsmLTE.Nomine.GeneralIndex[idx], dm.Zone.Zone[zn].Descrizione))
                            dm.Centrale.ComGsmLTE.Nomine.IsChanged = true;
                    }
                    else
                    {
                        // Clearing the flag matters: UpdateNomineTaskStart frees the slot of a
                        // non-vocal position that still holds one.
                        dm.Zone.Zone[zn].HaveVocal = false;
                    }

                    // idx advances for every zone, vocal or not, so the point loop below starts at
                    // entry 481.
                    idx++;
                }

                // 16 lines of 128 points each use 2048 entries, so the table read here spans
                // entries 0 to 2528.
                for (int ln = 0; ln < 16; ln++)
                {
                    for (int pt = 0; pt < 128; pt++)
                    {
                        // Same rule as the zones: a slot below 401 makes the point vocal and
                        // compares its description with the stored name.
                        if (dm.Centrale.ComGsmLTE.Nomine.GeneralIndex[idx] != 0xFFFF && dm.Centrale.ComGsmLTE.Nomine.GeneralIndex[idx] < 401)
                        {
                            dm.Punti.Punti[ln, pt].HaveVocal = true;

                            // One mismatch anywhere is enough to flag the whole name table as
                            // changed.
                            if (!dm.Centrale.ComGsmLTE.Nomine.NominaCompare(dm.Centrale.ComGsmLTE.Nomine.GeneralIndex[idx], dm.Punti.Punti[ln, pt].Descrizione))
                                dm.Centrale.ComGsmLTE.Nomine.IsChanged = true;
                        }
                        else
                        {
                            // Points without a stored name lose their vocal flag, even if the
                            // model had it set before the download.
                            dm.Punti.Punti[ln, pt].HaveVocal = false;
                        }

                        // idx is advanced in the inner loop, so it runs across lines without a
                        // reset.
                        idx++;
                    }
                }
            }

            // When GSMLTEState is 0, no vocal flag is touched and the model keeps what
            // RXCommandWorker produced.
            return dm;
        }

        /// <summary>
        /// common notification method for messages
        /// </summary>
        /// <param name="v"></param>
        private void NotifyMsg(string v)
        {
            // Each progress message is logged with FAPLog.Proto before subscribers see it. The
            // event runs on the calling thread, which during downloads and uploads is the worker
            // task's thread.
            FAPLog.Proto(v, FAPLog.Type.Comm);

            if (NotifyMessage != null)
                NotifyMessage(this, v);
        }

        /// <summary>
        /// common notification method for errors
        /// </summary>
        /// <param name="v"></param>
        private void NotifyErr(string v)
        {
            // The log entry gets an ERROR prefix, while subscribers receive the bare text.
            FAPLog.Proto("ERROR : " + v, FAPLog.Type.Comm);

            if (NotifyError != null)
                NotifyError(this, v);
        }

        /// <summary>
        /// common notification method for events
        /// </summary>
        /// <param name="v"></param>
        private void NotifyEv(string v)
        {
            // Events are not logged, unlike messages and errors. The call test, name upload and
            // language update report their step-by-step progress through here.
            if (NotifyEvent != null)
                NotifyEvent(this, v);
        }

        #region Communicator Capabilities

        /// <summary>
        /// Event used to notify message sent to Central
        /// </summary>
        public event EventHandler<String> CommandToCentral;

        /// <summary>
        /// Event used to notify message receiver from central
        /// </summary>
        public event EventHandler<String> AnswerFromCentral;

        /// <summary>
        /// Raised by DevIF_WOKReceived, always with a null string argument.
        /// </summary>
        public event EventHandler<String> WOKReceived;
        /// <summary>
        /// Event used to notify standard information adn operations
        /// </summary>
        public event EventHandler<String> NotifyMessage;

        /// <summary>
        /// Event used to notify error
        /// </summary>
        public event EventHandler<String> NotifyError;

        /// <summary>
        /// Event used to notify event
        /// </summary>
        public event EventHandler<String> NotifyEvent;

        /// <summary>
        /// Event handler for FrameToDevice
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cmd"></param>
        void DevIF_FrameToDevice(object sender, FAPFrameCMD cmd)
        {
            // Raised for every frame DevIF sends, carrying the frame's ToString text, on the
            // thread that is sending.
            if (CommandToCentral != null)
                CommandToCentral(this, cmd.ToString());
        }

        /// <summary>
        /// Event handler for FrameFromDevice
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ans"></param>
        void DevIF_FrameFromDevice(object sender, FAPFrameANS ans)
        {
            // Raised for every frame DevIF receives, carrying the frame's ToString text.
            if (AnswerFromCentral != null)
                AnswerFromCentral(this, ans.ToString());
        }

        /// <summary>
        /// Event handler for Device connect status
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="connected"></param>
        void DevIF_DeviceConnected(object sender, bool connected)
        {
            // The static IsConnected is updated before anything else, so code that checks it sees
            // the new state before the stop flags go up.
            IsConnected = connected;

            // On disconnect both stop flags are set and DevIF is aborted. Running downloads,
            // uploads and communicator loops then end at their next check.
            if(IsConnected == false)
            {
                NotifyErr("Device Disconnected");

                DownloadStop();
                UploadStop();
                Abort();
            }
        }

        #endregion

        #region IDisposable Support

        #region Other Central IP Communication Properties

        /// <summary>
        /// Commslat object to use in communication
        /// </summary>
        internal Centrale_ComunicatoreIP ComIPData { get; set; }

        /// <summary>
        /// Commslat object to use in communication
        /// </summary>
        internal CentraleGsmLTE ComLTEData { get; set; }

        /// <summary>
        /// Commslat object to use in communication
        /// </summary>
        internal CentraleGsmLTE ComLTEIPData { get; set; }
        /// <summary>
        /// Commslat object to use in communication
        /// </summary>
        internal CentraleGsmLTE ComLTEConfData { get; set; }
        /// <summary>
        /// Commslat object to use in communication
        /// </summary>
        internal CentraleGsmLTE ComLTEIOConfData { get; set; }
        /// <summary>
        /// Index of calling recipeint
        /// </summary>
        internal int IndexRubrica { get; set; }

        /// <summary>
        /// Table containing ci phrases to be uploaded
        /// </summary>
        internal List<AssociatedNomineElement> NomineTable { get; set; }

        /// <summary>
        /// Data containing parameters inside the header file
        /// </summary>
        internal byte[] HeaderData { get; set; }

        #endregion

        /// <summary>
        /// Property defining connection status
        /// </summary>
        public static bool IsConnected
        {
            // With CommunicationDisabled set, every caller sees a connection. The device reads
            // then run, and SendCommandGetAnswer returns positive answers without a device.
            get
            {
                if (SirFire3.Conf.Settings.CommunicationDisabled)
                    return true;
                else
                    return _IsConnected;
            }

            // Only DevIF_DeviceConnected writes the backing field, so the value reflects the last
            // connection event from the link layer.
            private set
            {
                _IsConnected = value;
            }
        }

        /// <summary>
        /// Guards against a second Dispose, which would otherwise call into a disposed DevIF.
        /// </summary>
        private bool disposedValue = false;        // Per rilevare chiamate ridondanti

        /// <summary>
        /// Core function to dispose object
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // Only the first call does any work; later calls return at once.
            if (!disposedValue)
            {
                if (disposing)
                {
                    // A running exchange is aborted before the link is disconnected and DevIF
                    // disposed.
                    DevIF.Abort();

                    DevIF.Disconnect();
                    DevIF.Dispose();
                }

                // The flag is set even when disposing is false, so a later Dispose(true) does
                // nothing.
                disposedValue = true;
            }
        }

        /// <summary>
        /// Destructor class
        /// </summary>
        public void Dispose()
        {
            // Non modificare questo codice. Inserire il codice di pulizia precedente in Dispose(bool disposing).
            Dispose(true);
        }

        #endregion

        #region Commands and Management

        /// <summary>
        /// Connects to device and updates property
        /// </summary>
        public bool Connect()
        {
            // DevIF.Connect decides the result. The answer delay below is set on the HID device
            // whatever that result is.
            Boolean ret = DevIF.Connect();

            // A FirmwareVersion_ of 0 or VER15 selects DelayRX_Rev14. Every other version selects
            // DelayRX_Rev20.
            if (FAPDataModel.GetInstance().Centrale.Generale.FirmwareVersion_ == 0 || FAPDataModel.GetInstance().Centrale.Generale.FirmwareVersion_ == DataTypes.Centrale.Version_e.VER15)
                usb.SetAnswerDelay(SirFire3.Conf.Settings.DelayRX_Rev14);
            else
                usb.SetAnswerDelay(SirFire3.Conf.Settings.DelayRX_Rev20);

            // Only the log line depends on the result; no exception is raised for a failed
            // connect.
            if (ret)
                FAPLog.Proto("Connect : OK", FAPLog.Type.Comm);
            else
                FAPLog.Proto("Connect : Not Connected", FAPLog.Type.Comm);

            return ret;
        }

        /// <summary>
        /// Disconnects from device and updates property
        /// </summary>
        public void Disconnect()
        {
            // The static IsConnected is not changed here. It follows the DeviceConnected event
            // from DevIF.
            DevIF.Disconnect();
            FAPLog.Proto("Disconnected", FAPLog.Type.Comm);
        }

        /// <summary>
        /// Verify answer and in communication established send protected command
        /// 
        /// </summary>
        /// <returns></returns>
        public bool SetProtected()
        {
            // Sent through the polling path with a 2500 ms interval, so only a PositiveResponse
            // within the Timeout_C8 budget counts as success. For example, a 5 s timeout allows 2
            // polls per send.
            Boolean ret = false;

            // The enable command goes out with no parameters set here, unlike the disable command
            // below.
            FAPCommand cmd = new _00_ProtectedMode_Enable();
            FAPCommandAnswerData ans = new FAPCommandAnswerData();

            ret = SendCommandGetAnswerDelayed(cmd, out ans, 2500);

            return ret;
        }

        /// <summary>
        /// Verify answer and in communication established send protected command
        /// 
        /// </summary>
        /// <returns></returns>
        public bool ReleaseProtected()
        {
            Boolean ret = false;

            FAPCommand cmd = new _01_ProtectedMode_Disable();
            FAPCommandAnswerData ans = new FAPCommandAnswerData();
            // The disable command carries a single zero parameter byte.
            cmd.SetParams(new Byte[1]{ 0 });

            ret = SendCommandGetAnswerDelayed(cmd, out ans, 2500);

            return ret;
        }

        /// <summary>
        /// Verify answer and in communication established send protected command
        /// 
        /// </summary>
        /// <returns></returns>
        public bool GlobalReset()
        {
            Boolean ret = false;

            // The global reset is the command-execution command with parameter 0, sent through the
            // same 2500 ms polling path as protected mode.
            FAPCommand cmd = new _B0_CommandExecution_Read();
            FAPCommandAnswerData ans = new FAPCommandAnswerData();
            cmd.SetParams(new Byte[1] { 0 });

            ret = SendCommandGetAnswerDelayed(cmd, out ans, 2500);

            return ret;
        }

        /// <summary>
        /// Returns Central PC Data Area (512 bytes)
        /// </summary>
        /// <returns></returns>
        public Byte[] GetPCData()
        {
            // Returns null when not connected or when the read fails. Otherwise it returns the
            // answer's data array as received.
            Byte[] ret = null;

            if (IsConnected)
            {
                FAPCommand cmd = new _02_PCDataArea_Read();
                FAPCommandAnswerData ans = new FAPCommandAnswerData();

                // In offline mode the fabricated answer's data is returned, since
                // SendCommandGetAnswer reports success there.
                if (SendCommandGetAnswer(cmd, out ans))
                {
                    ret = ans.data;
                }
            }
            else
                FAPLog.Proto("Not connected", FAPLog.Type.Comm);

            return ret;
        }

        /// <summary>
        /// Return Device Code after connection
        /// </summary>
        /// <returns></returns>
        public Byte GetDeviceCode()
        {
            // 0 stands for not connected, a failed read and a real code of 0 alike.
            Byte ret = 0;

            if (IsConnected)
            {
                FAPCommand cmd = new _4C_CentralCodeCentralType_Read();
                FAPCommandAnswerData ans = new FAPCommandAnswerData();

                if (SendCommandGetAnswer(cmd, out ans))
                {
                    // The device code is byte 0 of the _4C answer.
                    ret = ans.data[0];
                }
            }
            else
                FAPLog.Proto("Not connected", FAPLog.Type.Comm);

            return ret;
        }

        /// <summary>
        /// Return Device Address
        /// </summary>
        /// <returns></returns>
        public Byte GetDeviceAddress()
        {
            // Reads the address and, as a side effect, refreshes the static IsMaster flag with a
            // second command.
            Byte ret = 0;

            if (IsConnected)
            {
                FAPCommand cmd = new _4F_AddressAndIdentifierCentral_Read();
                FAPCommandAnswerData ans = new FAPCommandAnswerData();

                if (SendCommandGetAnswer(cmd, out ans))
                {
                    // The address is byte 0 of the _4F answer. GetDeviceID reads the bytes after
                    // it from the same command.
                    ret = ans.data[0];
                }

                #region master/slave flag

                // Runs even when the address read failed. Byte 2 of the _52 answer set to nonzero
                // makes IsMaster true, and a failed read leaves IsMaster unchanged.
                cmd = new _52_CentralConfiguration_Read();

                if (SendCommandGetAnswer(cmd, out ans))
                    IsMaster = Convert.ToBoolean(ans.data[2]);

                #endregion
            }
            else
                FAPLog.Proto("Not connected", FAPLog.Type.Comm);

            return ret;
        }

        /// <summary>
        /// Return Device Identifier
        /// </summary>
        /// <returns></returns>
        public Byte[] GetDeviceID()
        {
            Byte[] ret = null;

            if (IsConnected)
            {
                FAPCommand cmd = new _4F_AddressAndIdentifierCentral_Read();
                FAPCommandAnswerData ans = new FAPCommandAnswerData();

                if (SendCommandGetAnswer(cmd, out ans))
                {
                    // The identifier is everything after the address byte. For example, a 5-byte
                    // answer gives a 4-byte ID.
                    ret = new byte[ans.data.Length - 1];

                    // A failed copy is only logged, and the zero-filled array is still returned.
                    try
                    { Array.Copy(ans.data, 1, ret, 0, ret.Length); }
                    catch { FAPLog.Api("GetDeviceID", FAPLog.Type.Error); }
                }
            }
            else
                FAPLog.Proto("Not connected", FAPLog.Type.Comm);

            return ret;
        }

        /// <summary>
        /// Return Device Firmware Code
        /// </summary>
        /// <returns></returns>
        public Byte[] GetFirmwareCode()
        {
            Byte[] ret = null;

            if (IsConnected)
            {
                FAPCommand cmd = new _4E_FirmwareRevisionCentral_Read();
                FAPCommandAnswerData ans = new FAPCommandAnswerData();

                if (SendCommandGetAnswer(cmd, out ans))
                {
                    // The caller gets its own array, separate from the static FirmwareCode.
                    ret = new byte[ans.data.Length];
                    Array.Copy(ans.data, ret, ans.data.Length);

                    // The static FirmwareCode holds three bytes, so this copy expects an answer of
                    // at most three bytes. GetFirmwareRev reads byte 2 of the same command's
                    // answer.
                    Array.Copy(ans.data, FirmwareCode, ans.data.Length);
                }
            }
            else
                FAPLog.Proto("Not connected", FAPLog.Type.Comm);

            return ret;
        }

        /// <summary>
        /// Return Device Name
        /// </summary>
        /// <returns></returns>
        public Byte[] GetDeviceName()
        {
            Byte[] ret = null;

            if (IsConnected)
            {
                FAPCommand cmd = new _5A_CentralName_Read();
                FAPCommandAnswerData ans = new FAPCommandAnswerData();

                if (SendCommandGetAnswer(cmd, out ans))
                {
                    ret = new byte[ans.data.Length];
                    Array.Copy(ans.data, ret, ans.data.Length);
                }
            }
            else
                FAPLog.Proto("Not connected", FAPLog.Type.Comm);

            return ret;
        }

        /// <summary>
        /// Static and replaced by each instance's constructor. GetFirmwareCode fills it, so it
        /// reads all zero until that call succeeds.
        /// </summary>
        static public byte[] FirmwareCode;

        /// <summary>
        /// Return Device Lines
        /// </summary>
        /// <returns></returns>
        public Byte GetDeviceLines()
        {
            // Returns the number of lines reported by the panel, or 0 when not connected or on
            // failure.
            Byte ret = 0;

            if (IsConnected)
            {
                FAPCommand cmd = new _4D_NumberOfLines_Read();
                FAPCommandAnswerData ans = new FAPCommandAnswerData();

                if (SendCommandGetAnswer(cmd, out ans))
                {
                    ret = ans.data[0];

                    // LineNumber is static, so the last successful read is the value every
                    // instance reports.
                    LineNumber = ret;
                }
            }
            else
                FAPLog.Proto("Not connected", FAPLog.Type.Comm);

            return ret;
        }

        /// <summary>
        /// Return Firmware revision
        /// </summary>
        /// <returns></returns>
        public Byte GetFirmwareRev()
        {
            // Byte 2 of the _4E answer. The result is 0 when not connected or when the read fails.
            Byte ret = 0;

            if (IsConnected)
            {
                FAPCommand cmd = new _4E_FirmwareRevisionCentral_Read();
                FAPCommandAnswerData ans = new FAPCommandAnswerData();

                if (SendCommandGetAnswer(cmd, out ans))
                {
                    ret = ans.data[2];
                }
            }
            else
                FAPLog.Proto("Not connected", FAPLog.Type.Comm);

            return ret;
        }

        /// <summary>
        /// Probes the panel with a chronological read and returns 10 when it answers
        /// NegativeResponseWaitRetry, otherwise 14. Not being connected, and any other failure,
        /// also return 14.
        /// </summary>
        public int CheckFirmwareCode()
        {
            int ret = 14;

            if (IsConnected)
            {
                FAPCommand cmd = new _34_Chronological_Read();
                FAPCommandAnswerData ans = new FAPCommandAnswerData();

                // The send result is ignored; only the answer code picks the return value.
                SendCommandGetAnswer(cmd, out ans);
                if (ans.ans == FAPAnswers.NegativeResponseWaitRetry)
                    ret = 10;
            }
            else
                FAPLog.Proto("Not connected", FAPLog.Type.Comm);

            return ret;
        }

        /// <summary>
        /// Verify answer and in communication established send command
        /// 
        /// </summary>
        /// <returns></returns>
        private bool SendCommandGetAnswer(FAPCommand cmd, out FAPCommandAnswerData ans)
        {
            // Every panel command in this class except the polled ones passes through here, so the
            // CommunicationDisabled switch covers all of them in one place.
            Boolean ret;

            if(!SirFire3.Conf.Settings.CommunicationDisabled)
            {
                ret = DevIF.SendCommandGetAnswer(cmd, out ans);
                // A command that could not be sent (not connected) has no answer: callers read it as a failed one.
                if (ans == null)
                    ans = new FAPCommandAnswerData { cmd = cmd, ans = FAPAnswers.SEND_ERROR };
            }
            else
            {
                // In offline mode no frame is sent. A PositiveResponse for the same command is
                // built and true returned, so download and upload loops run through without a
                // device.
                ans = new FAPCommandAnswerData();
                ans.cmd = cmd;
                ans.ans = FAPAnswers.PositiveResponse;
                ret = true;
            }

            return ret;
        }


        /// <summary>
        /// Verify answer and in communication established send command
        /// 
        /// </summary>
        /// <returns></returns>
        private bool SendCommandGetAnswerDelayed(FAPCommand cmd, out FAPCommandAnswerData ans, int Delay)
        {
            // Sends without waiting, then polls ReceiveAnswer every Delay ms. A busy answer
            // restarts the whole exchange: the command is sent again and the poll count starts
            // over.
            Boolean ret = false;
            int answerCount = 0;

            if (!SirFire3.Conf.Settings.CommunicationDisabled)
            {
                // When not connected, or when Delay is 0 or below, the result is false with a NACK
                // answer. The Delay test also keeps the budget division below from dividing by
                // zero.
                if (IsConnected && Delay > 0)
                {
                    // The poll budget is Timeout_C8 seconds split into steps of Delay ms. For
                    // example, 5 s with 2500 ms gives 2 polls, and 5 s with 3 ms gives 1666.
                    int tCntMax = (SirFire3.Properties.Settings.Default.Timeout_C8 * 1000) / Delay;
                    bool VerifyOkRq = false;

                    FAPLog.Proto("SendCommandGetAnswerDelayed --> CntMAX=" + tCntMax, FAPLog.Type.Comm);

                    do
                    {
                        // This send result is overwritten after the loops; only the final answer
                        // decides the outcome.
                        ret = DevIF.SendCommandNoAnswer(cmd);
                        VerifyOkRq = false;

                        do
                        {
                            Thread.Sleep(Delay);

                            DevIF.ReceiveAnswer(out ans);

                            // The count covers polls since the last send, and ends the inner loop
                            // when it reaches tCntMax.
                            answerCount++;
                            FAPLog.Proto("SendCommandGetAnswerDelayed --> cnt=" + answerCount + " result=" + ans.ans, FAPLog.Type.Comm);

                            // Busy answers are: panel running, any wait-retry variant, syntax
                            // error, or temporarily not available. Each one triggers a resend
                            // rather than a failure.
                            if (ans.ans == FAPAnswers.Buffer_Answer_HydraInRun || ans.ans == FAPAnswers.Buffer_Answer_NegativeResponseWaitRetry_d2
                                || ans.ans == FAPAnswers.Buffer_Answer_NegativeResponseWaitRetry || ans.ans == FAPAnswers.Buffer_Answer_NegativeResponseSyntaxError
                                || ans.ans == FAPAnswers.Buffer_Answer_NegativeResponseCommandTemporarilyNotAvailable)
                            {
                                // After a busy answer the counter resets and 100 ms pass before
                                // the resend. Resends are not counted, so the outer loop runs for
                                // as long as the panel keeps answering busy.
                                answerCount = 0;
                                VerifyOkRq = true;
                                Thread.Sleep(100);
                                break;
                            }
                        } while ((ans == null || ans.ans == FAPAnswers.Buffer_Answer_Empty || ans.ans != FAPAnswers.PositiveResponse) && answerCount < tCntMax);
                    } while (VerifyOkRq);

                    // Success needs a positive answer; a refusal, or a poll budget used up without
                    // one, is reported as a failure.
                    ret = (ans != null && ans.ans == FAPAnswers.PositiveResponse);
                }
                else
                {
                    // The NACK answer gives callers a code to print while the method returns
                    // false.
                    ans = new FAPCommandAnswerData();
                    ans.ans = FAPAnswers.NACK;
                    FAPLog.Proto("Not connected", FAPLog.Type.Comm);
                }
            }
            else
            {
                // In offline mode success is reported without sending, for every Delay value.
                ret = true;
                ans = new FAPCommandAnswerData();
                ans.ans = FAPAnswers.PositiveResponse;
            }

            return ret;
        }

        /// <summary>
        /// Abort RX operation function
        /// </summary>
        private void Abort()
        {
            // Called by the disconnect handler after both stop flags are raised. Does nothing
            // while DevIF is null.
            if(DevIF != null)
                DevIF.Abort();
        }

        #endregion

        #region Download Methods

        /// <summary>
        /// Event notified al the end of download data execution
        /// </summary>
        static internal event EventHandler DownloadFinished;

        /// <summary>
        /// Initalize data with strings from resource
        /// </summary>
        private void rxMsg_Init()
        {
            // The list is cleared first because each download rebuilds it from the current
            // language and revision.
            rxMsg.Clear();

            // DownloadFullConfiguration takes its labels from this list by group number, so the
            // count and order here must match the groups from ReadFullConfiguration. That is 16
            // labels below Rev20 and 18 from Rev20, where the two timing labels sit after the
            // point-zone associations.
            rxMsg.Add(Language.GetString("Download_Central_General"));
            rxMsg.Add(Language.GetString("Download_Central_Relays"));
            rxMsg.Add(Language.GetString("Download_Manutenzione"));
            rxMsg.Add(Language.GetString("Download_Central_VideoLines"));
            rxMsg.Add(Language.GetString("Download_Central_MasterSlave"));
            rxMsg.Add(Language.GetString("Download_Central_CommunicationParameters"));

            rxMsg.Add(Language.GetString("Download_Lines"));
            rxMsg.Add(Language.GetString("Download_Points"));
            rxMsg.Add(Language.GetString("Download_Zones"));
            rxMsg.Add(Language.GetString("Download_Grp_Pti"));
            rxMsg.Add(Language.GetString("Download_Grp_Zone"));
            rxMsg.Add(Language.GetString("Download_Ass_Pti_Zone"));

            // The two timing groups exist only from Rev20, matching the two upload steps that
            // txWorkers adds under the same condition.
            if (FirmwareVersion.GetRevision() >= (int)FirmwareVersion.Revision_type.Rev20)
            {
                rxMsg.Add(Language.GetString("Download_TemporizzazioniMU"));
                rxMsg.Add(Language.GetString("Download_TemporizzazioniZone"));
            }

            rxMsg.Add(Language.GetString("Download_Ass_Pti_Grp"));
            rxMsg.Add(Language.GetString("Download_Ass_Zones_Grp"));
            rxMsg.Add(Language.GetString("Download_Ass_OM_GrpZones"));

            rxMsg.Add(Language.GetString("Download_Remote_Panels"));
        }

        /// <summary>
        /// Runs the full panel download on a worker task. Unless stopped, it then downloads the IP
        /// communicator with up to ten attempts and the LTE communicator once, and raises the
        /// completion events. The return value and TransferFinished carry only the panel download
        /// result; communicator outcomes go to their own events.
        /// </summary>
        public async Task<Boolean> DownloadTaskStart()
        {
            // Cleared before the task starts, so a stop request left over from a previous run does
            // not end this one.
            StopDownload = false;
            bool _StopDownload = false;

            // The work runs on MainEngine.Com, while the stop flag read below is this instance's
            // field. The two are the same only when this instance is MainEngine.Com.
            DownloadTask = new Task<bool>(MainEngine.Com.DownloadFullConfiguration);
            DownloadTask.Start();

            Boolean rxOK = await DownloadTask;

            // The task reference is dropped once it has finished; a Task cannot be started twice.
            DownloadTask = null;

            // The stop flag is read after each stage, so a stop issued during the panel download
            // also skips both communicator stages.
            mtx.WaitOne();
            _StopDownload = StopDownload;
            mtx.ReleaseMutex();

            // GetCommunicatorIPState on RXCommandWorker decides whether the IP stage runs at all.
            if (rxCommands.GetCommunicatorIPState() && _StopDownload == false)
            {
                bool ok = false;
                int retry = 0;

                NotifyMsg(Language.GetString("Download_CommunicatorIP"));

                // Each attempt builds a fresh task in ComIPRX_Init, because a finished Task cannot
                // run again. ComIPRX_Terminate then drops it.
                while (ok == false && retry < 10)
                {
                    ComIPRX_Init();
                    ok = await ComIPRXTaskStart();
                    if (ok == false)
                    {
                        NotifyMsg(Language.GetString("ComIP_CommunicationRetry"));
                    }
                    retry++;

                    ComIPRX_Terminate();
                }

                if (ok == true)
                {
                    NotifyMsg(Language.GetString("ComIP_DownloadOK"));
                }
                else
                {
                    NotifyMsg(Language.GetString("ComIP_CommunicationError"));
                }
                
                // Raised with the final ok even after ten failed attempts, so listeners get
                // exactly one call for this stage.
                if (DownloadComunicatoreIPFinished != null)
                    DownloadComunicatoreIPFinished(this, ok);

                // Reading the flag again lets a stop during the IP stage skip the LTE stage.
                mtx.WaitOne();
                _StopDownload = StopDownload;
                mtx.ReleaseMutex();
            }

            // The LTE stage makes one attempt here, while DownloadComLTE repeats each of its own
            // steps up to ten times.
            if (rxCommands.GetCommunicatorLTEState() && _StopDownload == false)
            {
                bool ok = false;
                int retry = 0;

                NotifyMsg(Language.GetString("Download_CommunicatorLTE"));

                // ComLTERX_Init also calls MyCopy on the model's name table, passing
                // ComLTEData.Nomine, before the task starts.
                ComLTERX_Init();
                ok = await ComLTERXTaskStart();
                if (ok == false)
                {
                    NotifyMsg(Language.GetString("ComIP_CommunicationRetry"));
                }
                retry++;

                ComLTERX_Terminate();

                if (ok == true)
                {
                    NotifyMsg(Language.GetString("ComIP_DownloadOK"));
                }
                else
                {
                    NotifyMsg(Language.GetString("ComIP_CommunicationError"));
                }

                // Raised once with the stage result, whether or not the stage succeeded.
                if (DownloadComunicatoreLTEFinished != null)
                    DownloadComunicatoreLTEFinished(this, ok);
            }

            // DownloadChronoFinished is raised together with DownloadFinished, and only when
            // DownloadFinished has subscribers.
            if (DownloadFinished != null)
            {
                DownloadFinished(this, new EventArgs());
                //add chrono event invocation so is command is issued when event is finished
                DownloadChronoFinished(this, new EventArgs());
            }

            // TransferFinished gets the panel download result from DownloadFullConfiguration, not
            // the communicator results.
            if (TransferFinished != null)
                TransferFinished(this, rxOK);

            return rxOK;
        }

        /// <summary>
        /// Start querry about IP Info
        /// </summary>
        /// <returns></returns>
        public async Task<Boolean> IPInfoTaskStart()
        {
            // Makes up to ten attempts, each with a new task running DownloadComIPInfo. That
            // method fills the static ComIPInfo, which GetComIPInfo returns.
            bool ok = false;
            int retry = 0;

            NotifyMsg(Language.GetString("Download_CommunicatorIP_Info"));

            while (ok == false && retry < 10)
            {
                // The info task takes the same static slot as the data download task, so this call
                // replaces whatever was prepared there.
                ComIPInfoRX_Init();
                ok = await ComIPRXTaskStart();

                if (ok == false)
                    NotifyMsg(Language.GetString("ComIP_CommunicationRetry"));
                retry++;

                // The slot is cleared after each attempt so the next Init starts from a new task.
                ComIPRX_Terminate();
            }

            return ok;
        }

        /// <summary>
        /// Return result string array from comventilit IP conz
        /// </summary>
        /// <returns></returns>
        public string[] GetComIPInfo()
        {
            // Returns the shared array as is: null before the first successful info read,
            // otherwise the last one read.
            return ComIPInfo;
        }

        /// <summary>
        /// Get from Central complete configuration comparing all elements
        /// that will be declared differenced in grey
        /// </summary>
        /// <returns></returns>
        public Boolean DownloadFullConfiguration()
        {
            //Inizializzo variabili temporanee
            Boolean ret = false;        //Risultato della verifica / Rx

            // index counts the groups and picks the matching label in rxMsg.
            Int32 index = 0;            //Index for message
            FAPCommandAnswerData ans = new FAPCommandAnswerData();

            // Each entry is one group: a dictionary from command to the callback that parses its
            // answer into the model.
            List<Dictionary<FAPCommand, AnswerToCommandCallback>> wrkRx;

            FAPLog.Proto("Download Started", FAPLog.Type.Comm);
            NotifyMsg(Language.GetString("Download_Start"));

            // Connects through MainEngine.Com. If that fails, nothing else runs and false is
            // returned.
            ret = MainEngine.Com.Connect();
            if (ret == true)
            {
                //Creo messaggi
                rxMsg_Init();
                //Get Work entries
                wrkRx = rxCommands.ReadFullConfiguration();
                //Main loop
                //Ciclo attraverso la lista dei comandi che verificano ogni elemento del modello
                foreach (Dictionary<FAPCommand, AnswerToCommandCallback> kv in wrkRx)
                {
                    //Flag che indicano il risultato delle singole operazioni
                    Boolean _ret = true;                //risultato della verifica e download
                    // Holds the stop flag read after each command, so the group loop below can end
                    // the whole download.
                    Boolean _verificato = false;

                    //Visualizzazione popup messaggi
                    NotifyMsg(rxMsg[index]);

                    #region Esecuzione & Rx

                    // For each command in the group, the send is repeated until its callback
                    // accepts the answer, at most ten times.
                    foreach (FAPCommand cmd in kv.Keys)
                    {
                        int repeatConter = 0;
                        bool repeatAnswer = false;
                        
                        do
                        {
                            // ret is reassigned by every send. What the method returns is
                            // therefore set by the last group handled: a failed group writes
                            // false, but the next group's sends assign ret again.
                            ret = SendCommandGetAnswer(cmd, out ans);

                            if (ret == true)
                            {
                                // The callback stored with the command parses the answer into the
                                // model. It returns true to accept it, or false to ask for the
                                // same command again.
                                AnswerToCommandCallback cbk = kv[cmd];
                                repeatAnswer = cbk(cmd, ans);
                            }
                                
                            
                            // A failed send leaves repeatAnswer false as well, so send errors and
                            // rejected answers share the same ten-try budget. Each try posts an R
                            // progress mark.
                            if (repeatAnswer == false)
                            {
                                NotifyMsg("R");
                                FAPLog.App("NoRepeat = false", FAPLog.Type.Error);
                                FAPLog.App("RepeatConter = " + repeatConter, FAPLog.Type.Error);
                                repeatConter++;
                            }

                         } while (repeatConter < 10 && repeatAnswer == false);

                        // _ret collects only the send results; rejected answers show up through
                        // repeatConter below.
                        _ret &= ret;
                        mtx.WaitOne();
                        _verificato = StopDownload;
                        mtx.ReleaseMutex();

                        // A stop request, or ten rejected tries, ends the group with a failure.
                        // The outer loop then moves to the next group unless a stop was seen.
                        if (_verificato == true || repeatConter >= 10)
                        {
                            _ret = false;
                            break;
                        }
                    }
                    #endregion

                    #region Label Updater
                    if (_ret == true)
                        NotifyMsg(Language.GetString("OK"));
                    else
                    {
                        // The label shows the last answer's code as two hex digits when it was not
                        // positive; for example, code 10 prints as 0A.
                        if (ans.ans != FAPAnswers.PositiveResponse)
                            NotifyErr(Language.GetString("NegativeResponse") + " : " + ((Byte)ans.ans).ToString("X2"));
                        else
                            NotifyErr(Language.GetString("Fail"));

                        // The short pause follows every failed group, before the next label
                        // appears.
                        System.Threading.Thread.Sleep(100);

                        ret = false;
                    }

                    index++;
                    #endregion

                    #region Gestione Stop
                    // Only a stop request ends the outer loop; failed groups let the next group
                    // run.
                    if (_verificato == true)
                        break;
                    #endregion
                }

                // The chronological logs are read inside the same task, after all groups ran or a
                // stop cut them short. Their result is not merged into ret.
                DownloadChronological();
            }

            FAPLog.Proto("Download Finished", FAPLog.Type.Comm);
            return ret;
        }

        /// <summary>
        /// Stops download process
        /// </summary>
        public void DownloadStop()
        {
            // Sets the flag under mtx. Loops stop only at their next check, so a command already
            // in flight completes first.
            FAPLog.Proto("Download Stopped", FAPLog.Type.Comm);
            mtx.WaitOne();
            StopDownload = true;
            mtx.ReleaseMutex();
        }

        #endregion

        #region Download Chronological Methods

        /// <summary>
        /// Event notified whe an event is downloaded
        /// </summary>
        static public event EventHandler DownloadChronoFinished;

        /// <summary>
        /// Reference to Chrono Object
        /// </summary>
        internal Cronologico Chrono { get; set; }

        /// <summary>
        /// Task completing downlaod chrono to central
        /// </summary>
        /// <returns></returns>
        public async Task<Boolean> ChronoTaskStart()
        {
            // Clears the flag so a stop from an earlier transfer does not end this log read.
            StopDownload = false;

            // The task runs DownloadChronological on MainEngine.Com, which connects again before
            // reading.
            ChronoTask = new Task<bool>(MainEngine.Com.DownloadChronological);
            ChronoTask.Start();

            Boolean rxOK = await ChronoTask;
            ChronoTask = null;

            // TransferFinished always fires with the result, while DownloadChronoFinished fires
            // only on success.
            if (TransferFinished != null)
                TransferFinished(this, rxOK);

            if (rxOK == true)
            {
                if (DownloadChronoFinished != null)
                    DownloadChronoFinished(this, new EventArgs());
            }

            return rxOK;
        }

        /// <summary>
        /// Download Chronological Datastream
        /// </summary>
        /// <returns></returns>
        public Boolean DownloadChronological()
        {
            // The result is false until Connect or the revision's reader assigns it.
            Boolean ret = false;

            FAPLog.Proto("Download Chronological Started", FAPLog.Type.Comm);

            // For Rev10 to Rev14 the reader's result is not assigned, so those panels return
            // Connect's result. Only the default branch returns the reader's own result.
            ret = Connect();

            // FirmwareVersion.GetRevision picks the reader. Anything not listed, Rev20 and above
            // included, uses GetChronologicalVer20.
            switch(FirmwareVersion.GetRevision())
            {
                case (int)FirmwareVersion.Revision_type.Rev10:
                    GetChronologicalVer10();
                    break;
                case (int)FirmwareVersion.Revision_type.Rev11:
                    GetChronologicalVer11();
                    break;
                case (int)FirmwareVersion.Revision_type.Rev12:
                    GetChronologicalVer12();
                    break;
                case (int)FirmwareVersion.Revision_type.Rev13:
                    GetChronologicalVer13();
                    break;
                case (int)FirmwareVersion.Revision_type.Rev14:
                    GetChronologicalVer14();
                    break;
                default:
                    ret = GetChronologicalVer20();
                    break;
            }

            FAPLog.Proto("Chronological Download Finished", FAPLog.Type.Comm);

            return ret;
        }

        /// <summary>
        /// Reads only the general log. It does not ask the panel for the log size: the fixed
        /// Generale size serves both as the ring length and as the size that picks the event layout
        /// in ChronoWorker.
        /// </summary>
        private Boolean GetChronologicalVer10()
        {
            Boolean ok = true;

            int size = Cronologico.Event_size_old[(int)Cronologico.Tipo_e.Generale];

            // Walking all enum values and acting on one of them amounts to a single read of the
            // Generale log.
            foreach (Cronologico.Tipo_e tmp in Enum.GetValues(typeof(Cronologico.Tipo_e)))
            {
                byte[] chrono_ctrl = new byte[3];

                if (tmp == Cronologico.Tipo_e.Generale)
                {
                    ChronoType = Cronologico.Tipo_e.Generale;

                    // ChronoType must be set before GetChronoData, because ChronoWorker sends it
                    // as the log type of every event read. Chrono must also be new here, since
                    // every event read is added to it.
                    Chrono = new Cronologico(ChronoType);

                    NotifyMsg(Language.GetString("Cronologico_Avvio") + Cronologico.Types[ChronoType]);

                    ok = GetChronoData(Cronologico.Event_size_old[(int)tmp], size, (byte)tmp);
                }
            }

            return ok;
        }

        /// <summary>
        /// The panel's general log size picks one of two pairs of logs. The standard size reads
        /// Generale and Servizio; the 10K size reads Generale_10K and Servizio. Any other size,
        /// including 0 after a failed query, reads nothing and returns true.
        /// </summary>
        private Boolean GetChronologicalVer11()
        {
            Boolean ok = true;

            // GetGeneralChronoSize asks the panel through _34 and maps its answer to one of two
            // entries of Event_size_old.
            int chronoSize = GetGeneralChronoSize();

            if (chronoSize == Cronologico.Event_size_old[(int)Cronologico.Tipo_e.Generale])
            {
                foreach (Cronologico.Tipo_e tmp in Enum.GetValues(typeof(Cronologico.Tipo_e)))
                {
                    if (tmp == Cronologico.Tipo_e.Generale)
                        ChronoType = Cronologico.Tipo_e.Generale;
                    else if (tmp == Cronologico.Tipo_e.Servizio)
                        ChronoType = Cronologico.Tipo_e.Servizio;
                    else
                        continue;

                    // A new Cronologico per log, so each log's events land in their own object,
                    // kept in the Chrono property.
                    Chrono = new Cronologico(ChronoType);
                    NotifyMsg(Language.GetString("Cronologico_Avvio") + Cronologico.Types[ChronoType]);
                    // ok is overwritten for each log, so the method reports only the last log
                    // read.
                    ok = GetChronoData(Cronologico.Event_size_old[(int)tmp], chronoSize, (byte)tmp);
                }
            }
            else if (chronoSize == Cronologico.Event_size_old[(int)Cronologico.Tipo_e.Generale_10K])
            {
                foreach (Cronologico.Tipo_e tmp in Enum.GetValues(typeof(Cronologico.Tipo_e)))
                {
                    if (tmp == Cronologico.Tipo_e.Generale_10K)
                        ChronoType = Cronologico.Tipo_e.Generale_10K;
                    else if (tmp == Cronologico.Tipo_e.Servizio)
                        ChronoType = Cronologico.Tipo_e.Servizio;
                    else
                        continue;

                    Chrono = new Cronologico(ChronoType);
                    NotifyMsg(Language.GetString("Cronologico_Avvio") + Cronologico.Types[ChronoType]);
                    ok = GetChronoData(Cronologico.Event_size_old[(int)tmp], chronoSize, (byte)tmp);
                }
            }

            return ok;
        }

        /// <summary>
        /// Rev12 reads its logs exactly like Rev11.
        /// </summary>
        private Boolean GetChronologicalVer12()
        {
            return GetChronologicalVer11();
        }

        /// <summary>
        /// Rev13 reads its logs exactly like Rev11.
        /// </summary>
        private Boolean GetChronologicalVer13()
        {
            return GetChronologicalVer11();
        }

        /// <summary>
        /// Rev14 reads its logs exactly like Rev11.
        /// </summary>
        private Boolean GetChronologicalVer14()
        {
            return GetChronologicalVer11();
        }

        /// <summary>
        /// Uses the same size test as Ver11 but reads four logs, adding Manutenzione and
        /// StatoSensori. It first clears the shared decode cache so event texts are fetched again,
        /// and ANDs the log results, so any failed log makes the whole read fail.
        /// </summary>
        private Boolean GetChronologicalVer20()
        {
            Boolean ok = true;

            int chronoSize = GetGeneralChronoSize();

            if (chronoSize == Cronologico.Event_size_old[(int)Cronologico.Tipo_e.Generale])
            {
                // Cronologico.Decode is static, so clearing it drops cached texts for every
                // Cronologico object.
                Cronologico.Decode.Clear();
                foreach (Cronologico.Tipo_e tmp in Enum.GetValues(typeof(Cronologico.Tipo_e)))
                {
                    if (tmp == Cronologico.Tipo_e.Generale)
                        ChronoType = Cronologico.Tipo_e.Generale;
                    else if (tmp == Cronologico.Tipo_e.Servizio)
                        ChronoType = Cronologico.Tipo_e.Servizio;
                    else if (tmp == Cronologico.Tipo_e.Manutenzione)
                        ChronoType = Cronologico.Tipo_e.Manutenzione;
                    else if (tmp == Cronologico.Tipo_e.StatoSensori)
                        ChronoType = Cronologico.Tipo_e.StatoSensori;
                    else
                        continue;

                    Chrono = new Cronologico(ChronoType);
                    NotifyMsg(Language.GetString("Cronologico_Avvio") + Cronologico.Types[ChronoType]);
                    // The general log size goes to every log's read, so all four logs use the
                    // event layout chosen by that size.
                    ok &= GetChronoData(Cronologico.Event_size_old[(int)tmp], chronoSize, (byte)tmp);
                }
            }
            else if (chronoSize == Cronologico.Event_size_old[(int)Cronologico.Tipo_e.Generale_10K])
            {
                // Same cache reset as the standard-size branch.
                Cronologico.Decode.Clear();
                foreach (Cronologico.Tipo_e tmp in Enum.GetValues(typeof(Cronologico.Tipo_e)))
                {
                    // In this branch the index query uses the Generale_10K code from tmp, while
                    // ChronoType, sent with each event read, is Generale. The ring length passed
                    // is the 10K one.
                    if (tmp == Cronologico.Tipo_e.Generale_10K)
                        ChronoType = Cronologico.Tipo_e.Generale;
                    else if (tmp == Cronologico.Tipo_e.Servizio)
                        ChronoType = Cronologico.Tipo_e.Servizio;
                    else if (tmp == Cronologico.Tipo_e.Manutenzione)
                        ChronoType = Cronologico.Tipo_e.Manutenzione;
                    else if (tmp == Cronologico.Tipo_e.StatoSensori)
                        ChronoType = Cronologico.Tipo_e.StatoSensori;
                    else
                        continue;

                    Chrono = new Cronologico(ChronoType);
                    NotifyMsg(Language.GetString("Cronologico_Avvio") + Cronologico.Types[ChronoType]);
                    // Results are ANDed here as well, so one failed log fails the method.
                    ok &= GetChronoData(Cronologico.Event_size_old[(int)tmp], chronoSize, (byte)tmp);
                }
            }

            return ok;
        }

        /// <summary>
        /// Reads one log in chronological order. size is the ring length used for the bounds,
        /// chrono_size picks the event layout in ChronoWorker, and type is the code sent in the
        /// index query.
        /// </summary>
        private Boolean GetChronoData(int size, int chrono_size, int type)
        {
            Boolean ok = true;
            Boolean _ok;
            // _stop starts false and is only read, so the loops below end on a failure or at the
            // ring bounds.
            Boolean _stop = false;

            byte Chrono_rollover;
            ushort Chrono_idx;

            byte[] buffer = new byte[3];

            // The index answer is three bytes: the write position little-endian in bytes 0 and 1,
            // and the rollover flag in byte 2.
            buffer = GetChronoIdx(type);

            Chrono_rollover = buffer[2];
            // For example, bytes 2C 01 give position 300.
            Chrono_idx = Utils.LittleEndianToShort(buffer[0], buffer[1]);

            FAPLog.App("ChronoSize : " + size, FAPLog.Type.Error);
            FAPLog.App("Rollover : " + Chrono_rollover, FAPLog.Type.Error);
            FAPLog.App("ChronoIdx : " + Chrono_idx, FAPLog.Type.Error);

            // Only a rollover of 0 or 1 with a position inside the ring is accepted. Anything else
            // is logged and returns false without reading.
            if (Chrono_rollover < 2 && Chrono_idx <= size)
            {
                Boolean retVal = true;

                int i;

                // Without rollover the events sit at 0 to idx-1; for example, idx 120 means 120
                // reads.
                if (Chrono_rollover == 0)
                {
                    // The first failed event ends the read, and events already added to Chrono
                    // stay there.
                    for (i = 0; i < Chrono_idx && retVal == true && !_stop; i++)
                    {
                        _ok = ChronoWorker(Chrono, chrono_size, i);

                        retVal &= _ok;
                    }
                }
                else
                {
                    // After rollover the oldest event sits at idx, so reading runs from idx to the
                    // end and then wraps to 0..idx-1. For example, size 1000 and idx 300 read
                    // 300..999 then 0..299, 1000 reads in all.
                    i = Chrono_idx;
                    do
                    {
                        _ok = ChronoWorker(Chrono, chrono_size, i);

                        retVal &= _ok;
                        i++;
                    } while (i < size && retVal == true && !_stop);

                    // The wrap part runs only if the first part had no failure.
                    for (i = 0; i < Chrono_idx && retVal == true && !_stop; i++)
                    {
                        _ok = ChronoWorker(Chrono, chrono_size, i);
                        retVal &= _ok;
                    }
                }

                ok = retVal;
            }
            else
            {
                FAPLog.Proto("Chronological Parameters Error", FAPLog.Type.Comm);
                ok = false;
            }

            return ok;
        }

        /// <summary>
        /// Returns three zero bytes when not connected or when the read fails. GetChronoData takes
        /// that as an empty log and reads nothing.
        /// </summary>
        private Byte[] GetChronoIdx(int type)
        {
            Byte[] ret = new Byte[3] { 0, 0, 0 };

            if (IsConnected)
            {
                FAPCommand cmd = new _37_ChronologicalIndex_Read();
                FAPCommandAnswerData ans = new FAPCommandAnswerData();

                // Byte 0 of the request selects which log's index is returned.
                cmd.SetByte((byte)type, 0);

                if (SendCommandGetAnswer(cmd, out ans))
                {
                    // Only the first three answer bytes are kept; longer answers are cut.
                    Array.Copy(ans.data, ret, 3);
                }
            }
            else
                FAPLog.Proto("Not connected", FAPLog.Type.Comm);

            return ret;
        }

        /// <summary>
        /// Byte 0 of the answer chooses between the two general log sizes. Any other value yields
        /// 0, which matches neither size in the readers, so nothing is read.
        /// </summary>
        private int GetGeneralChronoSize()
        {
            int ret = 0;

            if (IsConnected)
            {
                FAPCommand cmd = new _34_Chronological_Read();
                FAPCommandAnswerData ans = new FAPCommandAnswerData();

                if (SendCommandGetAnswer(cmd, out ans))
                {
                    if(ans.data[0] == 0)
                        ret = Cronologico.Event_size_old[0];                       //6K
                    else if (ans.data[0] == 1)
                        ret = Cronologico.Event_size_old[5];                       //10K
                    else
                    {
                        FAPLog.Proto("_34_Chronological_Read Unexpected Value!", FAPLog.Type.Comm);
                        ret = 0;
                    }
                }
            }
            else
                FAPLog.Proto("Not connected", FAPLog.Type.Comm);

            return ret;
        }

        /// <summary>
        /// Reads the event at ring position i, adds it to Chrono and makes sure its text is cached.
        /// An unseen pair of event code and four data bytes is decoded by the panel with _35, its
        /// two text rows are read with _36, and the joined text is stored. The result turns false
        /// as soon as one exchange or Chrono.Add fails.
        /// </summary>
        private Boolean ChronoWorker(Cronologico Chrono, int ChronoSize, int i)
        {
            Boolean ret;

            FAPCommand cmd = new _38_ChronologicalEventAtIndex_Read();
            FAPCommandAnswerData ans = new FAPCommandAnswerData();

            // Request layout: the position as two little-endian bytes, then the log type from
            // ChronoType in byte 2. For example, i = 300 sends 2C 01 followed by the type.
            cmd.SetBytes(Utils.ShortToLittleEndian((ushort)i), 0);
            cmd.SetByte((byte)ChronoType, 2);
            ret = SendCommandGetAnswer(cmd, out ans);

            if (ret)
            {
                byte[] tmp = new byte[4];
                // Chrono.Add receives the raw answer, and its result joins the return value.
                ret &= Chrono.Add(ans.data);

                byte EventCode;

                // The two sizes differ in where the event code sits. With 10008 it is at byte 6
                // and its four data bytes are at 7..10; with 1014 it is at byte 5 with data at
                // 6..9. Any other size throws FAPException.
                if (ChronoSize == 10008)
                {
                    EventCode = ans.data[6];
                    Array.Copy(ans.data, 7, tmp, 0, 4);
                }
                else if (ChronoSize == 1014)
                {
                    EventCode = ans.data[5];
                    Array.Copy(ans.data, 6, tmp, 0, 4);
                }
                else
                    throw new FAPException("Chronological Parameters Error", true);

                // Decoding happens once per distinct pair of code and data bytes. Pairs already in
                // the cache only log a note.
                if (!Chrono.EventExists(EventCode, tmp))
                {
                    FAPLog.App("CommunicatorRXChrono : Adding Event " + EventCode.ToString("X2") + " " + BitConverter.ToString(tmp), FAPLog.Type.Error);
                    // _35 takes the code in byte 0 and the four data bytes from byte 1. The two
                    // _36 reads that follow, with row numbers 0 and 1 in byte 0, return the
                    // decoded text lines.
                    FAPCommand cmd1 = new _35_ASCIIEventDecode_Read();
                    cmd1.SetByte(EventCode, 0);
                    cmd1.SetBytes(tmp, 1);

                    // Reusing ans means the original event answer is no longer referenced after
                    // this send.
                    ret &= SendCommandGetAnswer(cmd1, out ans);

                    if (ret)
                    {
                        string s1;

                        string s2;

                        string s3;

                        FAPCommand cmd2 = new _36_FirstRowDecodedEvent_Read();
                        FAPCommandAnswerData ans1 = new FAPCommandAnswerData();

                        // Row 0 first; the same command object is then switched to row 1.
                        cmd2.SetByte(0, 0);

                        ret &= SendCommandGetAnswer(cmd2, out ans1);

                        if (ret)
                        {
                            s1 = Utils.GetString(ans1.data);

                            cmd2.SetByte(1, 0);

                            ret &= SendCommandGetAnswer(cmd2, out ans1);

                            if (ret)
                            {
                                s2 = Utils.GetString(ans1.data);

                                // The two rows are joined with a single space before caching.
                                s3 = s1 + " " + s2;

                                // Cached in Cronologico through NewDecodeEvent, so later events
                                // with the same code and data skip the three extra exchanges.
                                Chrono.NewDecodeEvent(EventCode, tmp, s3);
                            }
                            else
                                FAPLog.App("CommunicatorRXChrono cmdGetLine = false", FAPLog.Type.Error);
                        }
                    }
                    else
                        FAPLog.App("CommunicatorRXChrono cmdDecodeAscii = false", FAPLog.Type.Comm);
                }
                else
                    FAPLog.App("CommunicatorRXChrono : Event " + EventCode.ToString("X2") + " " + BitConverter.ToString(tmp) + " Exists", FAPLog.Type.Error);
            }

            return ret;
        }

        #endregion

        #region Upload Methods

        /// <summary>
        /// Enumerates all TX Method that are needed to write a full configuration into central
        /// </summary>
        public enum TxParams
        {
            /// <summary>
            /// Upload parts that can be chosen through SetTxParams. Each value adds its matching
            /// step, in a fixed order, whatever order the caller's list uses.
            /// </summary>
            SoftwareVersion,
            CentraleGenerale,
            CentraleRele,
            CentraleManutenzione,
            CentraleLineeVideo,
            CentraleMasterSlave,
            CentraleParametriComunicazione,
            /// <summary>
            /// These two do not add panel steps. In SetTxParams CentraleComunicatore543 sets
            /// Upload453, which gates the IP communicator upload, and CentraleComunicatore059 sets
            /// Upload059, which gates the LTE one.
            /// </summary>
            CentraleComunicatore543,
            CentraleComunicatore059,
            Linee,
            Punti,
            Zone,
            GrpPunti,
            GrpZone,
            Associazioni_MU_Zone,
            Associazioni_Punto_GrpPunti,
            Associazioni_Zone_GrpZone,
            Associazioni_MU_GrpZone,
            PannelliRemoti,
        }

        /// <summary>
        /// Create a container for all methods to write a list of FAPCommand
        /// for each data element
        /// </summary>
        void txWorkers_InitFull()
        {
            // Full upload order: 17 steps below Rev20, and 19 from Rev20, with the two timing
            // steps after the point-zone associations. Unlike SetTxParams, the software version
            // step is added here whatever the target revision.
            txWorkers.Add(Upload_SWVersion, Language.GetString("Upload_VersioneSoftware"));
            txWorkers.Add(Upload_CentraleGenerale, Language.GetString("Upload_Central_General"));
            txWorkers.Add(Upload_CentraleRele, Language.GetString("Upload_Central_Relays"));
            txWorkers.Add(Upload_CentraleManutenzione, Language.GetString("Upload_Central_Times"));
            txWorkers.Add(Upload_CentraleLineeVideo, Language.GetString("Upload_Central_VideoLines"));
            txWorkers.Add(Upload_CentraleMasterSlave, Language.GetString("Upload_Central_MasterSlave"));
            txWorkers.Add(Upload_CentraleParametriComunicazione, Language.GetString("Upload_Central_CommunicationParameters"));

            txWorkers.Add(Upload_Linee, Language.GetString("Upload_Lines"));
            txWorkers.Add(Upload_Punti, Language.GetString("Upload_Points"));
            txWorkers.Add(Upload_Zone, Language.GetString("Upload_Zones"));
            txWorkers.Add(Upload_GrpPunti, Language.GetString("Upload_Grp_Pti"));
            txWorkers.Add(Upload_GrpZone, Language.GetString("Upload_Grp_Zone"));
            txWorkers.Add(Upload_Associazioni_MU_Zone, Language.GetString("Upload_Ass_Pti_Zone"));

            // Uses the current revision, as rxMsg_Init does for the matching download groups.
            if (FirmwareVersion.GetRevision() >= (int)FirmwareVersion.Revision_type.Rev20)
            {
                txWorkers.Add(Upload_TemporizzazioniMU, Language.GetString("Upload_TemporizzazioniMU"));
                txWorkers.Add(Upload_TemporizzazioniZone, Language.GetString("Upload_TemporizzazioniZone"));
            }

            txWorkers.Add(Upload_Associazioni_Punti_GrpPunti, Language.GetString("Upload_Ass_Pti_Grp"));
            txWorkers.Add(Upload_Associazioni_Zone_GrpZone, Language.GetString("Upload_Ass_Zones_Grp"));
            txWorkers.Add(Upload_Associazioni_MU_GrpZone, Language.GetString("Upload_Ass_OM_GrpZones"));

            txWorkers.Add(Upload_PannelliRemoti, Language.GetString("Upload_Remote_Panels"));
        }

        /// <summary>
        /// Runs the panel upload on a worker task. It then uploads the IP communicator when its
        /// state allows and Upload453 is set, and the LTE communicator when its state allows and
        /// Upload059 is set. A global reset follows in every case, and only the panel upload result
        /// is returned and reported.
        /// </summary>
        public async Task<Boolean> UploadTaskStart()
        {
            /// Initialize variables for the task execution
            StopUpload = false;
            bool _StopUpload = false;

            /// Create awaiting task
            UploadTask = new Task<bool>(MainEngine.Com.UploadConfiguration);
            // The task runs UploadConfiguration on MainEngine.Com, which wraps the txWorkers steps
            // in protected mode.
            UploadTask.Start();

            /// Await task
            Boolean txOK = await UploadTask;

            /// Clear task
            UploadTask = null;

            /// Lock variable to read actual status
            mtx.WaitOne();
            // A stop during the panel upload skips both communicator stages but not the global
            // reset.
            _StopUpload = StopUpload;
            mtx.ReleaseMutex();

            /// verify that ethernet parameters can be uploaded and open for modification using central general password
            if (CanUploadIPConfig() == true && Upload453 == true && _StopUpload == false)
            {
                // The IP stage makes a single attempt, while the LTE stage below tries up to ten
                // times.
                bool ok = false;
                int retry = 0;

                /// configure description of upload and parameters for the task
                ComIPData = FAPDataModel.GetInstance().Centrale.ComIP;
                // ComIPData was just pointed at the model's ComIP, so the upload serializes the
                // values currently in the model.
                NotifyMsg(Language.GetString("Upload_CommunicatorIP"));

                /// Initialize and launch task
                ComIPTX_Init();
                ok = await ComIPTXTaskStart();
                if (ok == false)
                {
                    NotifyMsg(Language.GetString("ComIP_CommunicationRetry"));
                }
                retry++;

                // The task slot is cleared whatever the result, so a later upload builds a new
                // task.
                ComIPTX_Terminate();

                if (ok == true)
                {
                    NotifyMsg(Language.GetString("ComIP_UploadOK"));
                }
                else
                {
                    NotifyMsg(Language.GetString("ComIP_CommunicationError"));
                }

                /// Lock variable to read actual status at last
                mtx.WaitOne();
                // A stop during the IP stage skips the LTE stage.
                _StopUpload = StopUpload;
                mtx.ReleaseMutex();
            }

            /// verify that GSM-LTE parameters can be uploaded and open for modification using central general password
            if (CanUploadLTEConfig() == true && Upload059 == true && _StopUpload == false)
            {
                bool ok = false;
                int retry = 0;

                /// configure description of upload and parameters for the task
                ComLTEData = FAPDataModel.GetInstance().Centrale.ComGsmLTE;
                // ComLTEData now refers to the model's ComGsmLTE, the object UploadComLTE
                // serializes.
                NotifyMsg(Language.GetString("Upload_CommunicatorLTE"));

                /// Initialize and launch task
                while (ok == false && retry < 10)
                {
                    // Each try gets a new Task, since a finished Task cannot be started again.
                    ComLTETX_Init();
                    ok = await ComLTETXTaskStart();
                    if (ok == false)
                    {
                        NotifyMsg(Language.GetString("ComIP_CommunicationRetry"));
                    }
                    retry++;

                    ComLTETX_Terminate();
                }

                if (ok == true)
                {
                    NotifyMsg(Language.GetString("ComIP_UploadOK"));
                }
                else
                {
                    NotifyMsg(Language.GetString("ComIP_CommunicationError"));
                }
            }

            // Five seconds pass before the global reset whatever the earlier stages returned.
            // UploadConfiguration has already waited five seconds of its own before returning.
            System.Threading.Thread.Sleep(5000);

            /// configure description of upload and parameters for the task
            UploadGlobalReset = new Task<bool>(MainEngine.Com.UploadGlobalResetCmd);
            // The reset runs on its own task on MainEngine.Com, and its result is left out of the
            // returned value.
            UploadGlobalReset.Start();

            /// Await task
            Boolean txGROk = await UploadGlobalReset;

            UploadGlobalReset = null;

            if (txOK == true)
                NotifyMsg(Language.GetString("Upload_OK"));
            else
                NotifyErr(Language.GetString("Upload_KO"));

            FAPLog.Proto("Upload Finished", FAPLog.Type.Comm);

            // Listeners get the panel upload result only; communicator stage outcomes are shown as
            // messages.
            if (TransferFinished != null)
                TransferFinished(this, txOK);

            return txOK;
        }

        /// <summary>
        /// Points ComLTEData at the model's LTE data, then runs one call test for
        /// IndexRubricaToTest. With the index at -1 no task is built and false is returned. The
        /// index goes back to -1 afterwards either way.
        /// </summary>
        public async Task<Boolean> CallTestTaskStart()
        {
            bool ok = false;
            int retry = 0;

            // Clears the stop flag so the test's wait loop does not end at once on an earlier
            // stop.
            StopUpload = false;

            ComLTEData = FAPDataModel.GetInstance().Centrale.ComGsmLTE;

            // CallTest_Init copies the static index into CallTestIndex, which SendCallTest and
            // ComposeMsg read.
            CallTest_Init(IndexRubricaToTest);

            ok = await SendCallTestTaskStart();

            retry++;

            SendCallTest_Terminate();
            IndexRubricaToTest = -1;

            return ok;
        }

        /// <summary>
        /// Sends a language change for IndexLanguageToUpdate and follows the communicator's
        /// progress. On success the model's LTELanguage takes the index as a byte. The index is
        /// reset and a 5 s pause follows in every case.
        /// </summary>
        public async Task<Boolean> UpdateLangTaskStart()
        {
            bool ok = false;

            StopUpload = false;

            UpdateLang_Init(IndexLanguageToUpdate);

            ok = await SendUpdateLangTaskStart();

            UpdateLang_Terminate();

            if (ok)
            {
                FAPDataModel data = FAPDataModel.GetInstance();

                // Only a successful update changes the model, so a stopped or refused change keeps
                // the previous language.
                data.Centrale.ComGsmLTE.LTELanguage = (byte)IndexLanguageToUpdate;
            }

            IndexLanguageToUpdate = -1;

            System.Threading.Thread.Sleep(5000);

            return ok;
        }

        /// <summary>
        /// Builds the list of name changes for the communicator from the model and uploads it.
        /// Slots 1 to 400 of the name table hold texts, while general-index positions follow the
        /// panel, then the zones, then the points. Each position that changed yields one entry: a
        /// name with its slot, or slot 0xFFFF to free a slot.
        /// </summary>
        public async Task<Boolean> UpdateNomineTaskStart()
        {
            bool ok = false;
            int retry = 0;
            ushort position = 0;
            List<ushort> FreeList = new List<ushort>();
            // Cleared so the upload loop does not stop at once on a stop request left from
            // earlier.
            StopUpload = false;

            FreeList.Clear();
            NomineTable.Clear();

            FAPDataModel data = FAPDataModel.GetInstance();

            /// prepare free index table
            /// nomi are copied as part of header data set
            /// "preset index" are assigned on a zone-point order sequence as strings are declared on central g-i-d file
            /// getting the list of nomi still presents in central memory (GeneralIndex = 0xFFFF --> free)
            /// addining nomi that are not present in central using their existing position
            for (int i = 1; i < 401; i++)
            {
                // Slots missing from the communicator's table are free. The list is built in
                // ascending order, so new names take the lowest free slot first.
                if (data.Centrale.ComGsmLTE.Nomine.IsPresent((ushort)i) == false)
                {
                    FreeList.Add((ushort)i);
                }
            }

            /// Composing the sequence of update packets for nomi
            /// updating general index, zones with voc and points with voc
            /// create a sequence of progressive "positions" to match string in model
            /// defined on a zone/point ordinated list
            AssociatedNomineElement itemNomeImp = new AssociatedNomineElement();
            // Names are sent as UTF-8 in 64 bytes. Shorter text gets a zero byte after it: a
            // 6-byte name fills bytes 0..5 and byte 6 is set to 0. Text of 64 bytes or more is cut
            // to 64 with no terminator.
            byte[] tmp_utf8 = Encoding.UTF8.GetBytes(data.Centrale.Generale.Descrizione);

            if (tmp_utf8.Length < 64)
            {
                Array.Copy(tmp_utf8, itemNomeImp.Nomina, tmp_utf8.Length);
                itemNomeImp.Nomina[tmp_utf8.Length] = 0;
            }
            else
            {
                Array.Copy(tmp_utf8, itemNomeImp.Nomina, 64);
            }

            // The panel name always uses position 0 and slot 0, and is queued only when it differs
            // from the stored text at slot 0.
            itemNomeImp.genindex = 0;
            itemNomeImp.index = 0;
            // position now starts at 1, the first zone's entry in the general index.
            position++;

            if(data.Centrale.ComGsmLTE.Nomine.NominaCompare(0,data.Centrale.Generale.Descrizione) == false)
                NomineTable.Add(itemNomeImp);

            // Zones use positions 1 to 480. position advances for every zone, vocal or not, so it
            // stays aligned with the general index.
            for (int i = 0; i < 480; i++)
            {
                if (data.Zone.Zone[i].HaveVocal)
                {
                    AssociatedNomineElement item = new AssociatedNomineElement();
                    byte[] _tmp_utf8 = Encoding.UTF8.GetBytes(data.Zone.Zone[i].Descrizione);

                    if (_tmp_utf8.Length < 64)
                    {
                        Array.Copy(_tmp_utf8, item.Nomina, _tmp_utf8.Length);
                        item.Nomina[_tmp_utf8.Length] = 0;
                    }
                    else
                    {
                        Array.Copy(_tmp_utf8, item.Nomina, 64);
                    }

                    // The slot currently linked to this position, or 0xFFFF when there is none.
                    ushort idx = data.Centrale.ComGsmLTE.Nomine.GetGeneraIndexEl(position);

                    // A vocal zone that already has a slot keeps it and is queued only when its
                    // text changed.
                    if (idx != 0xFFFF)
                    {
                        if (data.Centrale.ComGsmLTE.Nomine.NominaCompare(idx, data.Zone.Zone[i].Descrizione) == false)
                        {
                            item.genindex = position;
                            item.index = idx;

                            NomineTable.Add(item);
                        }
                    }
                    else
                    {
                        item.genindex = position;
                        // A vocal zone without a slot takes the lowest free slot, which is then
                        // removed from the list. With no free slot left, FreeList[0] throws
                        // ArgumentOutOfRangeException.
                        item.index = FreeList[0];

                        FreeList.RemoveAt(0);

                        NomineTable.Add(item);
                    }
                }
                else
                {
                    // A zone that is no longer vocal but still holds a slot is queued with slot
                    // 0xFFFF. Its slot returns to the free list, which is sorted again so the next
                    // new name takes the lowest slot.
                    ushort idx = data.Centrale.ComGsmLTE.Nomine.GetGeneraIndexEl(position);

                    if (idx != 0xFFFF)
                    {
                        AssociatedNomineElement item = new AssociatedNomineElement();

                        item.genindex = position;
                        item.index = 0xFFFF;
                        FreeList.Add(idx);
                        FreeList.Sort();

                        NomineTable.Add(item);
                    }
                }

                position++;
            }

            // Points use positions 481 onwards, 128 per line over 16 lines, with the same rules as
            // zones.
            for (int i = 0; i < 16; i++)
            {
                for (int j = 0; j < 128; j++)
                {
                    if (data.Punti.Punti[i, j].HaveVocal)
                    {
                        AssociatedNomineElement item = new AssociatedNomineElement();
                        byte[] _tmp_utf8 = Encoding.UTF8.GetBytes(data.Punti.Punti[i, j].Descrizione);

                        if (_tmp_utf8.Length < 64)
                        {
                            Array.Copy(_tmp_utf8, item.Nomina, _tmp_utf8.Length);
                            item.Nomina[_tmp_utf8.Length] = 0;
                        }
                        else
                        {
                            Array.Copy(_tmp_utf8, item.Nomina, 64);
                        }

                        // Same lookup as for zones; at this point position equals 481 + i * 128 +
                        // j.
                        ushort idx = data.Centrale.ComGsmLTE.Nomine.GetGeneraIndexEl(position);

                        if (idx != 0xFFFF)
                        {
                            if (data.Centrale.ComGsmLTE.Nomine.NominaCompare(idx, data.Punti.Punti[i, j].Descrizione) == false)
                            {
                                item.genindex = position;
                                item.index = idx;

                                NomineTable.Add(item);
                            }
                        }
                        else
                        {
                            item.genindex = position;
                            // Same free-slot rule as the zones, sharing one free list, so zones
                            // get the lower slots before points.
                            item.index = FreeList[0];

                            FreeList.RemoveAt(0);

                            NomineTable.Add(item);
                        }
                    }
                    else
                    {
                        // A point that lost its vocal flag releases its slot the same way a zone
                        // does.
                        ushort idx = data.Centrale.ComGsmLTE.Nomine.GetGeneraIndexEl(position);

                        if (idx != 0xFFFF)
                        {
                            AssociatedNomineElement item = new AssociatedNomineElement();

                            item.genindex = position;
                            item.index = 0xFFFF;
                            FreeList.Add(idx);
                            FreeList.Sort();

                            NomineTable.Add(item);
                        }
                    }

                    position++;
                }
            }

            /// Correctly prepared list, now going on to upload along with a task waiter
            SendNomine_Init();

            // SendNomine_Init builds the task only for a non-empty list. With nothing to send,
            // SendNomineTaskStart reports the sync as complete and returns false.
            ok = await SendNomineTaskStart();

            retry++;

            // Clearing the table afterwards leaves NomineTable empty for the next download or
            // upload.
            SendNomine_Terminate();
            NomineTable.Clear();

            // The checksums and the changed flag are refreshed from the local table after the
            // upload, whatever its result. The next download compares the remote checksums against
            // these values.
            data.Centrale.ComGsmLTE.Nomine.FCS_GeneralIndex = data.Centrale.ComGsmLTE.Nomine.GetGeneralIndexFCS();
            data.Centrale.ComGsmLTE.Nomine.FCS_TabellaNomine = Utils.GetFCS(data.Centrale.ComGsmLTE.Nomine.TabellaNomine);
            data.Centrale.ComGsmLTE.Nomine.IsChanged = false;

            System.Threading.Thread.Sleep(5000);

            return ok;
        }

        /// <summary>
        /// Rewrites the communicator's header parameters only for file version 10300 and a stored
        /// date version older than VocalCONST.VerData. Otherwise it returns false without sending.
        /// </summary>
        public async Task<Boolean> UpdateHeaderTaskStart()
        {
            bool ok = false;

            FAPDataModel data = FAPDataModel.GetInstance();

            if (data.Centrale.ComGsmLTE.Nomine.FileVersion == 10300)
            {
                if (data.Centrale.ComGsmLTE.Nomine.DateVersion < VocalCONST.VerData)
                {
                    // The header is a fixed-size block filled at running offsets: date version at
                    // 0 and file version at 4. A 128-byte string slot follows at 8, then two
                    // 64-byte slots at 136 and 200. Each key then takes 8 bytes from 264, and each
                    // profile takes 32 bytes after the keys.
                    int size = data.Centrale.ComGsmLTE.Nomine.GetHeaderParametersSize();
                    Byte[] header_data = new byte[size];
                    int pos = 0;

                    // The first four bytes of the BitConverter form of VerData are written, in
                    // machine byte order.
                    Array.Copy(BitConverter.GetBytes(VocalCONST.VerData), 0, header_data, pos, 4);
                    pos += 4;

                    Array.Copy(BitConverter.GetBytes((UInt32)10300), 0, header_data, pos, 4);
                    pos += 4;

                    byte[] tmp_utf8 = Encoding.UTF8.GetBytes("https://tts.example/tool/generatetts.php");
                    // Each string is copied to the start of its slot and pos then jumps by the
                    // slot size, so the bytes after a shorter string stay zero.
                    Array.Copy(tmp_utf8, 0, header_data, pos, tmp_utf8.Length);
                    pos += 128;

                    tmp_utf8 = Encoding.UTF8.GetBytes("application/x-www-form-urlencoded");
                    Array.Copy(tmp_utf8, 0, header_data, pos, tmp_utf8.Length);
                    pos += 64;

                    tmp_utf8 = Encoding.UTF8.GetBytes("<CON_SECRET>");
                    Array.Copy(tmp_utf8, 0, header_data, pos, tmp_utf8.Length);
                    pos += 64;

                    // Keys are packed in order, one 8-byte slot each, so the profiles begin at 264
                    // + 8 * key count.
                    foreach (String key in VocalCONST.Key)
                    {
                        tmp_utf8 = Encoding.UTF8.GetBytes(key);
                        Array.Copy(tmp_utf8, 0, header_data, pos, tmp_utf8.Length);
                        pos += 8;
                    }

                    foreach (String profile in VocalCONST.Profile)
                    {
                        tmp_utf8 = Encoding.UTF8.GetBytes(profile);
                        Array.Copy(tmp_utf8, 0, header_data, pos, tmp_utf8.Length);
                        pos += 32;
                    }

                    // The block is copied into HeaderData, whose size was fixed from
                    // GetHeaderParametersSize in the constructor.
                    UpdateHeader_Init(header_data);

                    ok = await SendHeaderTaskStart();

                    // On success the local date version catches up with VerData and ForceUpdate is
                    // cleared.
                    if (ok == true)
                    {
                        data.Centrale.ComGsmLTE.Nomine.DateVersion = VocalCONST.VerData;
                        data.Centrale.ComGsmLTE.Nomine.ForceUpdate = false;
                    }

                    System.Threading.Thread.Sleep(5000);
                }
            }

            return ok;
        }

        /// <summary>
        /// Choose TX Parameters From Input List
        /// </summary>
        /// <param name="TxParamList"></param>
        public void SetTxParams(List<TxParams> TxParamList)
        {
            // A null list means a full upload, with the communicator flags taken from the panel
            // states. An empty list clears all steps and both flags. Otherwise each requested part
            // is added once, in the fixed order below.
            if (TxParamList != null)
            {
                //Clear list of upload tasks
                txWorkers.Clear();
                // Both flags are reset before the list is read, so only parts named in this list
                // enable a communicator stage.
                Upload059 = false;
                Upload453 = false;

                //If upload tasks are necessary fills the list parameters
                if (TxParamList.Count > 0)
                {
                    // The software version step depends on the target revision, while the timing
                    // steps below depend on the current revision.
                    if (FirmwareVersion.GetTargetRevision() >= (int)FirmwareVersion.Revision_type.Rev20)
                    {
                        if (TxParamList.Contains(Communicator.TxParams.SoftwareVersion))
                            txWorkers.Add(Upload_SWVersion, Language.GetString("Upload_VersioneSoftware"));
                    }

                    if (TxParamList.Contains(Communicator.TxParams.CentraleGenerale))
                        txWorkers.Add(Upload_CentraleGenerale, Language.GetString("Upload_Central_General"));
                    
                    if (TxParamList.Contains(Communicator.TxParams.CentraleRele))
                        txWorkers.Add(Upload_CentraleRele, Language.GetString("Upload_Central_Relays"));
                    
                    if (TxParamList.Contains(Communicator.TxParams.CentraleManutenzione))
                        txWorkers.Add(Upload_CentraleManutenzione, Language.GetString("Upload_Central_Times"));
                    
                    if (TxParamList.Contains(Communicator.TxParams.CentraleLineeVideo))
                        txWorkers.Add(Upload_CentraleLineeVideo, Language.GetString("Upload_Central_VideoLines"));
                    
                    if (TxParamList.Contains(Communicator.TxParams.CentraleMasterSlave))
                        txWorkers.Add(Upload_CentraleMasterSlave, Language.GetString("Upload_Central_MasterSlave"));
                    
                    if (TxParamList.Contains(Communicator.TxParams.CentraleParametriComunicazione))
                        txWorkers.Add(Upload_CentraleParametriComunicazione, Language.GetString("Upload_Central_CommunicationParameters"));
                    
                    if (TxParamList.Contains(Communicator.TxParams.Linee))
                        txWorkers.Add(Upload_Linee, Language.GetString("Upload_Lines"));
                    
                    if (TxParamList.Contains(Communicator.TxParams.Punti))
                        txWorkers.Add(Upload_Punti, Language.GetString("Upload_Points"));
                    
                    if (TxParamList.Contains(Communicator.TxParams.Zone))
                        txWorkers.Add(Upload_Zone, Language.GetString("Upload_Zones"));
                    
                    if (TxParamList.Contains(Communicator.TxParams.GrpPunti))
                        txWorkers.Add(Upload_GrpPunti, Language.GetString("Upload_Grp_Pti"));
                    
                    if (TxParamList.Contains(Communicator.TxParams.GrpZone))
                        txWorkers.Add(Upload_GrpZone, Language.GetString("Upload_Grp_Zone"));
                    
                    if (TxParamList.Contains(Communicator.TxParams.Associazioni_MU_Zone))
                    {
                        txWorkers.Add(Upload_Associazioni_MU_Zone, Language.GetString("Upload_Ass_Pti_Zone"));

                        // The timing steps come only with Associazioni_MU_Zone and cannot be
                        // requested on their own.
                        if (FirmwareVersion.GetRevision() >= (int)FirmwareVersion.Revision_type.Rev20)
                        {
                            txWorkers.Add(Upload_TemporizzazioniMU, Language.GetString("Upload_TemporizzazioniMU"));
                            txWorkers.Add(Upload_TemporizzazioniZone, Language.GetString("Upload_TemporizzazioniZone"));
                        }
                    }
                    
                    if (TxParamList.Contains(Communicator.TxParams.Associazioni_Punto_GrpPunti))
                        txWorkers.Add(Upload_Associazioni_Punti_GrpPunti, Language.GetString("Upload_Ass_Pti_Grp"));
                    
                    if (TxParamList.Contains(Communicator.TxParams.Associazioni_Zone_GrpZone))
                        txWorkers.Add(Upload_Associazioni_Zone_GrpZone, Language.GetString("Upload_Ass_Zones_Grp"));
                    
                    if (TxParamList.Contains(Communicator.TxParams.Associazioni_MU_GrpZone))
                        txWorkers.Add(Upload_Associazioni_MU_GrpZone, Language.GetString("Upload_Ass_OM_GrpZones"));
                    
                    if (TxParamList.Contains(Communicator.TxParams.PannelliRemoti))
                        txWorkers.Add(Upload_PannelliRemoti, Language.GetString("Upload_Remote_Panels"));

                    // These are flags only; UploadTaskStart still checks the communicator states
                    // before uploading.
                    if (TxParamList.Contains(Communicator.TxParams.CentraleComunicatore059))
                        Upload059 = true;

                    if (TxParamList.Contains(Communicator.TxParams.CentraleComunicatore543))
                        Upload453 = true;
                }
            }
            else
            {
                //If list is null create a complete upload
                txWorkers.Clear();
                // txWorkers_InitFull adds to the dictionary, so it is cleared first, because
                // adding the same method twice as a key would throw.
                txWorkers_InitFull();
                // With a null list, each communicator flag follows its panel state, so
                // UploadTaskStart's own state check then agrees with it.
                Upload059 = CanUploadLTEConfig();
                Upload453 = CanUploadIPConfig();
            }
        }

        /// <summary>
        /// Upload all modified parameter to Central
        /// </summary>
        /// <returns></returns>
        public Boolean UploadConfiguration()
        {
            //Inizializzo variabili temporanee
            Boolean ret = true;         //Risultato della verifica / Rx

            // Wraps the selected steps in protected mode: enable, run every txWorkers entry in
            // enumeration order, disable. A failing step is reported and makes the result false,
            // but the next step still runs; only StopUpload ends the loop early.
            FAPLog.Proto("Upload Started", FAPLog.Type.Comm);
            NotifyMsg(Language.GetString("Upload_Start"));

            //Attiva la protezione prima di inviare il comando
            NotifyMsg(Language.GetString("ProtectedModeStart"));
            // If protected mode cannot be enabled no step runs, but the disable command below is
            // still sent.
            ret = SetProtected();
            if (ret == true)
                NotifyMsg(Language.GetString("OK"));
            else
                NotifyErr(Language.GetString("Fail"));

            //Upload di tutti i dati verificati
            if (ret == true)
            {
                TXMethod txMtd;
                String txMsg;

                // The entries run in the order the dictionary enumerates them, which here follows
                // the Add order used in SetTxParams.
                foreach (KeyValuePair<TXMethod, String> kv in txWorkers)
                {
                    //Flag che indicano il risultato delle singole operazioni
                    Boolean _ret;                   //risultato della verifica e download
                    Boolean _stop = false;

                    txMtd = kv.Key;
                    txMsg = kv.Value;

                    //Visualizzazione popup messaggi
                    NotifyMsg(txMsg);

                    FAPCommandAnswerData ans = new FAPCommandAnswerData();

                    // Each TXMethod sends its own command list and hands back the last answer,
                    // which feeds the error label.
                    _ret = txMtd(out ans);

                    if (_ret)
                        NotifyMsg(Language.GetString("OK"));
                    else
                    {
                        // A failing step with a positive last answer shows the generic failure
                        // text; otherwise the answer code is shown in hex.
                        if (ans.ans != FAPAnswers.PositiveResponse)
                            NotifyErr(Language.GetString("NegativeResponse") + " : " + ((Byte)ans.ans).ToString("X2"));
                        else
                            NotifyErr(Language.GetString("Fail"));

                        System.Threading.Thread.Sleep(100);

                        // A failure is recorded but does not end the loop; the remaining steps
                        // still run.
                        ret = false;
                    }

                    // The stop flag is read once per step, so a stop takes effect after the
                    // current step's commands.
                    mtx.WaitOne();
                    _stop = StopUpload;
                    mtx.ReleaseMutex();

                    if (_stop == true)
                    {
                        ret = false;
                        break;
                    }
                }
            }

            // Protected mode is disabled after success, failure or stop alike. The result of
            // disabling is shown but does not change the returned value.
            NotifyMsg(Language.GetString("ProtectedModeEnd"));
            if (ReleaseProtected() == true)
                NotifyMsg(Language.GetString("OK"));
            else
                NotifyErr(Language.GetString("Fail"));

            // The 5 s pause comes before the caller's communicator stages and reset.
            System.Threading.Thread.Sleep(5000);

            return ret;
        }

        /// <summary>
        /// Upload command for Global Reset
        /// </summary>
        /// <returns></returns>
        public Boolean UploadGlobalResetCmd()
        {
            // Sends the global reset and reports it; the result is returned to UploadTaskStart,
            // which does not use it in its own return value.
            NotifyMsg(Language.GetString("GlobalReset"));

            Boolean ret = GlobalReset();
            if (ret == true)
                NotifyMsg(Language.GetString("OK"));
            else
                NotifyErr(Language.GetString("Fail"));

            return ret;
        }
        /// <summary>
        /// Sets StopUpload under mtx. Panel steps see it between steps, StandardUploader after each
        /// command, and communicator loops after each try. SendNomine calls this itself when the
        /// network is reported unavailable.
        /// </summary>
        public void UploadStop()
        {
            FAPLog.Proto("Upload Stopped", FAPLog.Type.Comm);
            mtx.WaitOne();
            StopUpload = true;
            mtx.ReleaseMutex();
        }

        #endregion

        #region Other Central IP Communication Methods

        #region Download

        /// <summary>
        /// Initializes Download Task for IP / GSM Communicator
        /// </summary>
        private void ComIPRX_Init()
        {
            // The static ComIPRXTask is created unstarted. ComIPRXTaskStart starts and awaits it,
            // and ComIPRX_Terminate drops it.
            ComIPRXTask = new Task<bool>(DownloadComIP);
        }

        /// <summary>
        /// Initializes Download Task for IP / GSM Communicator Information
        /// </summary>
        private void ComIPInfoRX_Init()
        {
            // The info download uses the same static task slot as the data download, so only one
            // of the two can be prepared at a time.
            ComIPRXTask = new Task<bool>(DownloadComIPInfo);
        }

        /// <summary>
        /// Initializes Download Task for LTE Communicator
        /// </summary>
        private void ComLTERX_Init()
        {
            // Created unstarted; ComLTERXTaskStart starts it.
            ComLTERXTask = new Task<bool>(DownloadComLTE);

            CentraleGsmLTE centraleData = FAPDataModel.GetInstance().Centrale.ComGsmLTE;

            // MyCopy is called on the model's name table with ComLTEData.Nomine as its argument
            // before the task runs.
            centraleData.Nomine.MyCopy(ComLTEData.Nomine);
        }

        /// <summary>
        /// Initializes Download Task for LTE Communicator Information
        /// </summary>
        private void ComLTEInfoRX_Init()
        {
            // Uses the same static LTE task slot as the LTE data download.
            ComLTERXTask = new Task<bool>(DownloadComLTEInfo);
        }

        /// <summary>
        /// Start download task for Ip Communicator
        /// </summary>
        /// <returns></returns>
        public async Task<Boolean> ComIPRXTaskStart()
        {
            // Returns false without starting anything when ComIPData is null.
            bool res = false;

            if (ComIPData != null)
            {
                //Start task
                if (ComIPRXTask.Status != TaskStatus.Running && ComIPRXTask.Status != TaskStatus.RanToCompletion &&
                    ComIPRXTask.Status != TaskStatus.Canceled || ComIPRXTask.Status == TaskStatus.Faulted)
                {
                    // Because && binds tighter than ||, the test reads as (not Running and not
                    // RanToCompletion and not Canceled) or Faulted. A task fresh from ComIPRX_Init
                    // is in Created state, so it is started.
                    ComIPRXTask.Start();
                }

                //Await while Task is performed
                res = await ComIPRXTask;
            }

            return res;
        }

        /// <summary>
        /// Start download task for LTE Communicator
        /// </summary>
        /// <returns></returns>
        public async Task<Boolean> ComLTERXTaskStart()
        {
            // Returns false without starting anything when ComLTEData is null.
            bool res = false;

            if (ComLTEData != null)
            {
                //Start task
                if (ComLTERXTask.Status != TaskStatus.Running && ComLTERXTask.Status != TaskStatus.RanToCompletion &&
                    ComLTERXTask.Status != TaskStatus.Canceled || ComLTERXTask.Status == TaskStatus.Faulted)
                {
                    // The same status test as for the IP task decides whether Start is called.
                    ComLTERXTask.Start();
                }

                //Await while Task is performed
                res = await ComLTERXTask;
            }

            return res;
        }

        /// <summary>
        /// Terminates Download Task for IP / GSM Communicator
        /// </summary>
        private void ComIPRX_Terminate()
        {
            // Dropping the reference lets the next Init build a new task, since a Task runs only
            // once.
            ComIPRXTask = null;
        }

        /// <summary>
        /// Terminates Download Task for LTE Communicator
        /// </summary>
        private void ComLTERX_Terminate()
        {
            // Same reset for the LTE slot, so the next LTE download builds a new task.
            ComLTERXTask = null;
        }

        /// <summary>
        /// Download Method And Receive Ip Parameters
        /// </summary>
        /// <returns></returns>
        private Boolean DownloadComLTE()
        {
            // Downloads the LTE communicator in stages: network, GSM, IO and name checksums, and
            // then the general index and every name when the checksums differ from the local ones.
            // The first four stages get up to ten tries each. ret ORs the stage results, so one
            // successful stage makes the method return true.
            Boolean ret = false;
            bool ok = false;
            bool stop = false;
            int retry = 0;

            while (ok == false && retry < 10)
            {
                NotifyMsg(Language.GetString("Download_CommunicatorLTE_net"));

                ok = DownloadComLteIP();

                if (ok == false)
                {
                    NotifyMsg(Language.GetString("ComIP_CommunicationRetry"));
                }
                retry++;

                mtx.WaitOne();
                stop = StopDownload;
                mtx.ReleaseMutex();

                // A stop request ends the whole download at once, returning what ret holds so far.
                if (stop == true)
                    break;
            }

            ret |= ok;

            if (stop == true)
                return ret;

            // The counters are reset so every stage gets its own ten tries.
            retry = 0;
            ok = false;

            //Try to communicate with central Time-outs to be tested
            while (ok == false && retry < 10)
            {
                NotifyMsg(Language.GetString("Download_CommunicatorLTE_conf"));

                ok = DownloadComLTEConf();
                if (ok == false)
                {
                    NotifyMsg(Language.GetString("ComIP_CommunicationRetry"));
                }
                retry++;

                mtx.WaitOne();
                stop = StopDownload;
                mtx.ReleaseMutex();

                if (stop == true)
                    break;
            }

            ret |= ok;

            if (stop == true)
                return ret;

            retry = 0;
            ok = false;
            //Try to communicate with central Time-outs to be tested
            while (ok == false && retry < 10)
            {
                NotifyMsg(Language.GetString("Download_CommunicatorLTE_io"));

                ok = DownloadComLTEIOConf();
                if (ok == false)
                {
                    NotifyMsg(Language.GetString("ComIP_CommunicationRetry"));
                }
                retry++;

                mtx.WaitOne();
                stop = StopDownload;
                mtx.ReleaseMutex();

                if (stop == true)
                    break;
            }

            ret |= ok;

            if (stop == true)
                return ret;

            retry = 0;
            ok = false;

            UInt16 tmpGeneralIndex = 0x00;
            UInt16 tmpNominetable = 0x00;

            Byte tmpLanguage = 0x00;
            UInt32 tmpDateVersion = 0x00;
            UInt32 tmpFileVersion = 0x00;

            while (ok == false && retry < 10)
            {
                NotifyMsg(Language.GetString("Download_CommunicatorLTE_crc"));

                // Reads both table checksums, the language and the two version numbers in one
                // frame.
                ok = DownloadComNomineCrc(out tmpGeneralIndex, out tmpNominetable, out tmpLanguage, out tmpDateVersion, out tmpFileVersion);

                if (ok == false)
                {
                    NotifyMsg(Language.GetString("ComIP_CommunicationRetry"));
                }
                else
                {
                    // The language and both versions are stored only from a successful read.
                    ComLTEData.LTELanguage = tmpLanguage;
                    ComLTEData.Nomine.DateVersion = tmpDateVersion;
                    ComLTEData.Nomine.FileVersion = tmpFileVersion;

                    // For file version 10300, a device date version newer than VerData sets
                    // ForceUpdate.
                    if (10300 == tmpFileVersion)
                    {
                        if (VocalCONST.VerData < tmpDateVersion)
                            ComLTEData.Nomine.ForceUpdate = true;
                    }
                }

                retry++;
                
                mtx.WaitOne();
                stop = StopDownload;
                mtx.ReleaseMutex();

                if (stop == true)
                    break;
            }

            ret |= ok;

            if (stop == true)
                return ret;

            // Names are fetched only when either remote checksum differs from the local one;
            // matching checksums keep the local table.
            if (ComLTEData.Nomine.FCS_GeneralIndex != tmpGeneralIndex || ComLTEData.Nomine.FCS_TabellaNomine != tmpNominetable)
            {
                retry = 0;
                ok = false;

                // IsChanged is set before the fetch, so the names count as changed even if the
                // fetch fails.
                ComLTEData.Nomine.IsChanged = true;

                while (ok == false && retry < 10)
                {
                    NotifyMsg(Language.GetString("Download_CommunicatorLTE_index"));

                    ok = DownloadComGeneralIndex();
                    if (ok == false)
                    {
                        NotifyMsg(Language.GetString("ComIP_CommunicationRetry"));
                    }
                    retry++;

                    mtx.WaitOne();
                    stop = StopDownload;
                    mtx.ReleaseMutex();

                    if (stop == true)
                        break;
                }

                // The name detail download runs once, without retries, after the index stage.
                NotifyMsg(Language.GetString("Download_CommunicatorLTE_table"));

                ok = DownloadComNomineDetail();

                // The table checksum is recomputed from what was received, so it describes the
                // local copy rather than repeating the remote value read earlier.
                ComLTEData.Nomine.FCS_TabellaNomine = Utils.GetFCS(ComLTEData.Nomine.TabellaNomine);
            }

            // Returns true when any stage succeeded, including a final name fetch that got at
            // least one name.
            ret |= ok;
            return ret;
        }
        #region LTE
        
        /// <summary>
        /// Request and receive the LTE communicator network parameters
        /// </summary>
        /// <returns></returns>
        private bool DownloadComLteIP()
        {
            // Requests the network settings and loads them into ComLTEData. The result is true
            // only when a reply arrives, its CRC matches and DeserializeIpParam accepts the
            // payload.
            bool ret = false;

            // Flushing first keeps stale bytes from an earlier exchange out of this reply.
            DevIF.FlushCOM2PC();

            if (DevIF.SendToIPCom(new byte[] { CFG_IP_DATA_REQ }))
            {
                Byte[] buffer;

                if (DevIF.ReceiveFromIPCom(out buffer))
                {
                    if (buffer != null)
                    {
                        // Reply frame: opcode byte, payload, CRC low byte, CRC high byte. A
                        // 10-byte reply yields 7 payload bytes from index 1 and a checksum from
                        // bytes 8 and 9. The reply must hold at least three bytes.
                        Byte[] data = new byte[buffer.Length - 3];
                        UInt16 frame_checksum = Utils.LittleEndianToShort(buffer[buffer.Length - 2], buffer[buffer.Length - 1]);

                        Array.Copy(buffer, 1, data, 0, data.Length);

                        // The CRC covers the payload only, not the opcode.
                        if (VerifyFCS(data, frame_checksum) == true)
                        {
                            // DeserializeIpParam has the last say: a payload with a valid CRC can
                            // still be rejected, and is then logged as text.
                            if (ComLTEData.DeserializeIpParam(data))
                            {
                                ret = true;
                                FAPLog.App("Comunicatore LTE : <- " + Utils.GetHex(buffer), FAPLog.Type.Error);
                            }
                            else
                                FAPLog.App("Comunicatore LTE Errore: <- " + Utils.GetString(buffer), FAPLog.Type.Warning);
                        }
                        else
                        {
                            FAPLog.App("Comunicatore LTE : FCS Errato", FAPLog.Type.Error);
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Request and receive the LTE communicator GSM configuration
        /// </summary>
        /// <returns></returns>
        private bool DownloadComLTEConf()
        {
            // Requests the GSM configuration and loads it into ComLTEData, with the same frame and
            // CRC checks as the network settings.
            bool ret = false;

            DevIF.FlushCOM2PC();

            if (DevIF.SendToIPCom(new byte[] { CFG_GSM_DATA_REQ }))
            {
                Byte[] buffer;

                if (DevIF.ReceiveFromIPCom(out buffer))
                {
                    if (buffer != null)
                    {
                        // Payload length is the reply length minus opcode and two CRC bytes.
                        Byte[] data = new byte[buffer.Length - 3];
                        UInt16 frame_checksum = Utils.LittleEndianToShort(buffer[buffer.Length - 2], buffer[buffer.Length - 1]);

                        Array.Copy(buffer, 1, data, 0, data.Length);

                        if (VerifyFCS(data, frame_checksum) == true)
                        {
                            // DeserializeLTEConf decides whether the payload is accepted; a
                            // rejected payload is logged as text.
                            if (ComLTEData.DeserializeLTEConf(data))
                            {
                                ret = true;
                                FAPLog.App("Comunicatore LTE : <- " + Utils.GetHex(buffer), FAPLog.Type.Error);
                            }
                            else
                                FAPLog.App("Comunicatore LTE Errore: <- " + Utils.GetString(buffer), FAPLog.Type.Warning);
                        }
                        else
                        {
                            FAPLog.App("Comunicatore LTE : FCS Errato", FAPLog.Type.Error);
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Request and receive the LTE communicator IO configuration
        /// </summary>
        /// <returns></returns>
        private bool DownloadComLTEIOConf()
        {
            // Requests the IO configuration and loads it into ComLTEData, with the same frame and
            // CRC checks.
            bool ret = false;

            DevIF.FlushCOM2PC();

            if (DevIF.SendToIPCom(new byte[] { CFG_IO_DATA_REQ }))
            {
                Byte[] buffer;

                if (DevIF.ReceiveFromIPCom(out buffer))
                {
                    if (buffer != null)
                    {
                        Byte[] data = new byte[buffer.Length - 3];
                        UInt16 frame_checksum = Utils.LittleEndianToShort(buffer[buffer.Length - 2], buffer[buffer.Length - 1]);

                        Array.Copy(buffer, 1, data, 0, data.Length);

                        if (VerifyFCS(data, frame_checksum) == true)
                        {
                            // DeserializeIOConf decides whether the payload is accepted.
                            if (ComLTEData.DeserializeIOConf(data))
                            {
                                ret = true;
                                FAPLog.App("Comunicatore LTE : <- " + Utils.GetHex(buffer), FAPLog.Type.Error);
                            }
                            else
                                FAPLog.App("Comunicatore LTE Errore: <- " + Utils.GetString(buffer), FAPLog.Type.Warning);
                        }
                        else
                        {
                            FAPLog.App("Comunicatore LTE : FCS Errato", FAPLog.Type.Error);
                        }
                    }
                }
            }

            return ret;
        }

        #endregion

        #region IP

        /// <summary>
        /// Download Method And Receive Ip Parameters
        /// </summary>
        /// <returns></returns>
        private Boolean DownloadComIP()
        {
            // Same exchange as DownloadComLteIP, but the payload goes into ComIPData instead of
            // ComLTEData.
            Boolean ret = false;

            DevIF.FlushCOM2PC();

            if (DevIF.SendToIPCom(new byte[] { CFG_IP_DATA_REQ }))
            {
                Byte[] buffer;
                if (DevIF.ReceiveFromIPCom(out buffer))
                {//out buff if answer is received

                    if (buffer != null)
                    {
                        // Same frame split: payload between the opcode and the two CRC bytes.
                        Byte[] data = new byte[buffer.Length - 3];
                        UInt16 frame_checksum = Utils.LittleEndianToShort(buffer[buffer.Length - 2], buffer[buffer.Length - 1]);

                        Array.Copy(buffer, 1, data, 0, data.Length);

                        if (VerifyFCS(data, frame_checksum))
                        {
                            // Only an accepted payload makes the result true; both text and hex
                            // forms of the reply are logged.
                            if (ComIPData.Deserialize(data))
                            {
                                ret = true;
                                FAPLog.App("Comunicatore IP : <- " + Utils.GetString(buffer), FAPLog.Type.Error);
                                FAPLog.App("Comunicatore IP : <- " + Utils.GetHex(buffer), FAPLog.Type.Error);
                            }
                            else
                                FAPLog.App("Comunicatore IP Errore: <- " + Utils.GetString(buffer), FAPLog.Type.Warning);
                        }
                        else
                        {
                            FAPLog.App("Comunicatore IP : FCS Errato", FAPLog.Type.Error);
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Download Method And Receive Ip Parameters
        /// </summary>
        /// <returns></returns>
        private Boolean DownloadComLTEInfo()
        {
            // Sends the info request and stores the text reply in ComIPInfo, the same static array
            // the IP info download fills.
            Boolean ret = false;

            DevIF.FlushCOM2PC();

            if (DevIF.SendToIPCom(new byte[] { CFG_IP_INFO_REQ }))
            {
                Byte[] buffer;

                if (DevIF.ReceiveFromIPCom(out buffer))
                {
                    if (buffer != null)
                    {
                        string str;
                        // The two trailing bytes are dropped without a CRC check.
                        Byte[] data = new byte[buffer.Length - 3];

                        Array.Copy(buffer, 1, data, 0, data.Length);

                        // The payload is read as ASCII with NUL bytes removed and split at
                        // newlines; for example, "A\nB\0\0" becomes ["A", "B"].
                        str = System.Text.Encoding.ASCII.GetString(data).Replace("\0", string.Empty);

                        ComIPInfo = str.Split('\n');
                        ret = true;

                        FAPLog.App("Comunicatore GSM-LTE INFO : <- " + Utils.GetString(buffer), FAPLog.Type.Error);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Download Method And Receive Ip Info
        /// </summary>
        /// <returns></returns>
        private Boolean DownloadComIPInfo()
        {
            // Reads the IP communicator's information text into ComIPInfo. Any reply counts as
            // success, since no CRC or content check is made.
            Boolean ret = false;

            DevIF.FlushCOM2PC();

            if (DevIF.SendToIPCom(new byte[] { CFG_IP_INFO_REQ }))
            {
                Byte[] buffer;

                if (DevIF.ReceiveFromIPCom(out buffer))
                {
                    if (buffer != null)
                    {
                        string str;
                        Byte[] data = new byte[buffer.Length - 3];

                        Array.Copy(buffer, 1, data, 0, data.Length);

                        // Same conversion as the LTE info: ASCII, NUL bytes removed, one array
                        // entry per line.
                        str = System.Text.Encoding.ASCII.GetString(data).Replace("\0", string.Empty);

                        ComIPInfo = str.Split('\n');
                        ret = true;

                        FAPLog.App("Comunicatore IP INFO : <- " + Utils.GetString(buffer), FAPLog.Type.Error);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Reads the name checksum frame. The payload after the opcode holds the index checksum at
        /// 0..1, the table checksum at 2..3, the language at 4, the date version at 5..8 and the
        /// file version at 9..12, all read with BitConverter. The reply needs at least 14 bytes and
        /// its CRC is not checked. The outputs stay zero when the exchange fails.
        /// </summary>
        Boolean DownloadComNomineCrc(out UInt16 gen_index_crc, out UInt16 nom_table_crc, out Byte language, out UInt32 ver_data, out UInt32 ver_file)
        {
            Boolean ret = false;

            gen_index_crc = 0x00;
            nom_table_crc = 0x00;
            language = 0x00;
            ver_data = 0x00;
            ver_file = 0x00;

            DevIF.FlushCOM2PC();

            if (DevIF.SendToIPCom(new byte[] { CFG_NOMINE_CRC_REQ }))
            {
                Byte[] buffer;

                if (DevIF.ReceiveFromIPCom(out buffer))
                {
                    if (buffer != null)
                    {
                        // Only the opcode is dropped here, so any trailing CRC bytes remain in
                        // data but are not read.
                        Byte[] data = new byte[buffer.Length - 1];

                        Array.Copy(buffer, 1, data, 0, data.Length);

                        ret = true;

                        gen_index_crc = BitConverter.ToUInt16(data, 0);
                        nom_table_crc = BitConverter.ToUInt16(data, 2);
                        language = data[4];

                        ver_data = BitConverter.ToUInt32(data, 5);
                        ver_file = BitConverter.ToUInt32(data, 9);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Clears NomineTable, then hands everything after the opcode, any CRC bytes included, to
        /// DeserializeIndex.
        /// </summary>
        Boolean DownloadComGeneralIndex()
        {
            Boolean ret = false;

            DevIF.FlushCOM2PC();

            NomineTable.Clear();

            if (DevIF.SendToIPCom(new byte[] { CFG_NOMINE_GIDX_REQ }))
            {
                Byte[] buffer;

                if (DevIF.ReceiveFromIPCom(out buffer))
                {
                    if (buffer != null)
                    {
                        Byte[] data = new byte[buffer.Length - 1];

                        Array.Copy(buffer, 1, data, 0, data.Length);

                        ComLTEData.Nomine.DeserializeIndex(data);

                        ret = true;
                    }
                }
            }
            
            return ret;
        }

        /// <summary>
        /// Fetches the text of every position that has a slot. For positions 0 to 2508 whose index
        /// is not 0xFFFF it sends the position and slot with a CRC and stores the returned name.
        /// Returns true once any name arrived, and a stop request ends the loop after the current
        /// position.
        /// </summary>
        Boolean DownloadComNomineDetail()
        {
            Boolean ret = false;

            Boolean _stop = false;

            DevIF.FlushCOM2PC();

            NomineTable.Clear();

            for (int i = 0; i < 2509; i++)
            {
                // Positions whose index is 0xFFFF are skipped without an exchange, but the stop
                // flag is still read for them.
                UInt16 _index = ComLTEData.Nomine.GetGeneraIndexEl((UInt16)i);

                if (_index != 0xFFFF)
                {
                    byte[] msg2snd = new byte[4];

                    // Request frame: the opcode, the position and the slot as two-byte
                    // BitConverter values, then the CRC of those four bytes little-endian; 7 bytes
                    // in all.
                    Array.Copy(BitConverter.GetBytes((UInt16)i), 0, msg2snd, 0, 2);
                    Array.Copy(BitConverter.GetBytes(_index), 0, msg2snd, 2, 2);

                    byte[] fcs = Utils.ShortToLittleEndian(GetFCS(msg2snd));

                    byte[] msg = new byte[1 + msg2snd.Length + fcs.Length];

                    msg[0] = CFG_NOMINE_REQ;

                    Array.Copy(msg2snd, 0, msg, 1, msg2snd.Length);
                    Array.Copy(fcs, 0, msg, 1 + msg2snd.Length, fcs.Length);

                    if (DevIF.SendToIPCom(msg))
                    {
                        Byte[] buffer;

                        if (DevIF.ReceiveFromIPCom(out buffer))
                        {
                            if (buffer != null)
                            {
                                Byte[] data = new byte[buffer.Length - 1];

                                Array.Copy(buffer, 1, data, 0, data.Length);

                                Byte[] nomina = new byte[64];

                                // The reply's own position field at bytes 2..3 decides where the
                                // name is stored.
                                UInt16 genindex = BitConverter.ToUInt16(data, 2);

                                // Everything from payload byte 4 on goes into the 64-byte name
                                // buffer, so the payload can be at most 68 bytes.
                                Array.Copy(data, 4, nomina, 0, data.Length-4);

                                ComLTEData.Nomine.UpdateNomine(genindex, nomina);

                                ret = true;
                            }
                        }
                    }
                }

                mtx.WaitOne();
                _stop = StopDownload;
                mtx.ReleaseMutex();

                if (_stop == true)
                    break;
            }


            return ret;
        }

        #region Commslat for IP&GSM Comventility configuration
        
        /// <summary>
        /// Download All Rx Parameters for IP
        /// </summary>
        /// <param name="com"></param>
        /// <returns></returns>
        public Centrale_ComunicatoreIP GetIPConfiguration(Centrale_ComunicatoreIP com)
        {
            // Ignores its argument and returns this instance's ComIPData, so the caller gets the
            // same object that later IP uploads are written from.
            return ComIPData;
        }

        /// <summary>
        /// Download All Rx Parameters for GSM
        /// </summary>
        /// <param name="com"></param>
        /// <returns></returns>
        public CentraleGsmLTE GetLTEConfiguration(CentraleGsmLTE com)
        {
            // Ignores its argument and returns ComLTEData itself.
            return ComLTEData;
        }

        #endregion

        /// <summary>
        /// Verify the frame checksum of the received data
        /// </summary>
        /// <param name="Data"></param>
        /// <param name="FCS"></param>
        /// <returns></returns>
        private bool VerifyFCS(byte[] Data, ushort FCS)
        {
            // Computes the same CRC-16 as GetFCS over the payload and compares it with the
            // received value.
            int pLength;
            byte k;
            ushort StatePacket, pData;
            Boolean ret = false;

            pLength = Data.Length;
            StatePacket = 0xffff;

            pData = 0;
            while (pLength != 0)
            {
                StatePacket ^= Data[pData++];
                for (k = 8; k != 0; k--)
                {
                    if ((StatePacket & 0x01) == 0x01)
                    {
                        StatePacket = (ushort)(StatePacket >> 1);
                        StatePacket = (ushort)(StatePacket ^ 0x8408);
                    }
                    else
                        StatePacket >>= 1;
                }
                pLength--;
            }

            // A mismatch makes every download method drop the frame and log FCS Errato.
            if (StatePacket == FCS)
                ret = true;
            else
                ret = false;

            return ret;
        }

        #endregion

        #endregion

        #region Upload

        #region ComIP Upload Section

        /// <summary>
        /// Method to attach TX Com IP / GSM method for each HYD_RX_TX
        /// </summary>
        private void ComIPTX_Init()
        {
            // Created unstarted; ComIPTXTaskStart starts and awaits it.
            ComIPTXTask = new Task<bool>(UploadComIP);
        }

        /// <summary>
        /// Method to attach TX Com LTE method for each HYD_RX_TX
        /// </summary>
        private void ComLTETX_Init()
        {
            // Created unstarted; ComLTETXTaskStart starts and awaits it.
            ComLTETXTask = new Task<bool>(UploadComLTE);
        }

        /// <summary>
        /// Method to attach TX Call Taskrequest
        /// </summary>
        /// <param name="index"></param>
        private void CallTest_Init(int index)
        {
            // A negative index leaves no task, and SendCallTestTaskStart then returns false at
            // once. A valid index is stored in CallTestIndex for SendCallTest and ComposeMsg.
            if(index >= 0)
            {
                CallTestIndex = index;
                ComCallTestTask = new Task<bool>(SendCallTest);
            }
        }

        /// <summary>
        /// Method to attach TX Call Taskrequest
        /// </summary>
        private void SendNomine_Init()
        {
            // With an empty table no task is built; SendNomineTaskStart checks the count before
            // touching the task.
            if(NomineTable.Count > 0)
                ComSendNomineTask = new Task<bool>(SendNomine);
        }

        /// <summary>
        /// Method to attac TX Update header Task request
        /// </summary>
        /// <param name="data"></param>
        private void UpdateHeader_Init(byte[] data)
        {
            // The header bytes are copied into the fixed HeaderData buffer, which
            // UpdateHeaderParameters sends in full whatever the source length.
            Array.Copy(data, HeaderData, data.Length);
            ComUpdateHeaderTask = new Task<bool>(UpdateHeaderParameters);
        }

        /// <summary>
        /// Method to attach TX Update Language Taskrequest
        /// </summary>
        /// <param name="index"></param>
        private void UpdateLang_Init(int index)
        {
            // A negative index leaves no task; SendUpdateLangTaskStart checks LangUpdIndex before
            // touching it.
            if(index >= 0)
            {
                LangUpdIndex = index;
                ComSendUpdateLangTask = new Task<bool>(SendUpdateLanguage);
            }
        }

        /// <summary>
        /// Start upload task for Ip Communicator
        /// </summary>
        /// <returns></returns>
        public async Task<Boolean> ComIPTXTaskStart()
        {
            // Returns false without starting when ComIPData is null.
            bool res = false;

            if (ComIPData != null)
            {
                //Start task
                if (ComIPTXTask.Status != TaskStatus.Running && ComIPTXTask.Status != TaskStatus.RanToCompletion &&
                    ComIPTXTask.Status != TaskStatus.Canceled || ComIPTXTask.Status == TaskStatus.Faulted)
                {
                    // A task fresh from ComIPTX_Init is in Created state, so it is started here.
                    ComIPTXTask.Start();
                }

                //Await while Task is performed
                res = await ComIPTXTask;
            }

            return res;
        }

        /// <summary>
        /// Start upload task for LTE Communicator
        /// </summary>
        /// <returns></returns>
        public async Task<Boolean> ComLTETXTaskStart()
        {
            // Returns false without starting when ComLTEData is null.
            bool res = false;

            if (ComLTEData != null)
            {
                //Start task
                if (ComLTETXTask.Status != TaskStatus.Running && ComLTETXTask.Status != TaskStatus.RanToCompletion &&
                    ComLTETXTask.Status != TaskStatus.Canceled || ComLTETXTask.Status == TaskStatus.Faulted)
                {
                    ComLTETXTask.Start();
                }

                //Await while Task is performed
                res = await ComLTETXTask;
            }

            return res;
        }

        /// <summary>
        /// Start upload task for Call
        /// </summary>
        /// <returns></returns>
        public async Task<Boolean> SendCallTestTaskStart()
        {
            // The index check also shows whether CallTest_Init built a task.
            bool res = false;

            if (CallTestIndex >= 0)
            {
                //Start task
                if (ComCallTestTask.Status != TaskStatus.Running && ComCallTestTask.Status != TaskStatus.RanToCompletion &&
                    ComCallTestTask.Status != TaskStatus.Canceled || ComCallTestTask.Status == TaskStatus.Faulted)
                {
                    ComCallTestTask.Start();
                }

                //Await while Task is performed
                res = await ComCallTestTask;
            }

            return res;
        }

        /// <summary>
        /// Start upload task for Nomine
        /// </summary>
        /// <returns></returns>
        public async Task<Boolean> SendNomineTaskStart()
        {
            bool res = false;

            // The start notice is raised before the count is checked, so an empty list shows it
            // followed by the sync-complete message.
            this.NotifyEv(Language.GetString("Upload_CommunicatorLTE_nomine"));

            if (NomineTable.Count > 0)
            {
                //Start task
                if (ComSendNomineTask.Status != TaskStatus.Running && ComSendNomineTask.Status != TaskStatus.RanToCompletion &&
                    ComSendNomineTask.Status != TaskStatus.Canceled || ComSendNomineTask.Status == TaskStatus.Faulted)
                {
                    ComSendNomineTask.Start();
                }

                //Await while Task is performed
                res = await ComSendNomineTask;
            }
            else
            {
                NotifyEv(Language.GetString("NomineSyncComplete"));
            }

            return res;
        }

        /// <summary>
        /// Start upload task for new header file
        /// </summary>
        /// <returns></returns>
        public async Task<Boolean> SendHeaderTaskStart()
        {
            // No guard of its own: UpdateHeader_Init must have created the task first.
            bool res = false;

            if (ComUpdateHeaderTask.Status != TaskStatus.Running && ComUpdateHeaderTask.Status != TaskStatus.RanToCompletion &&
                ComUpdateHeaderTask.Status != TaskStatus.Canceled || ComUpdateHeaderTask.Status == TaskStatus.Faulted)
            {
                ComUpdateHeaderTask.Start();
            }

            //Await while Task is performed
            res = await ComUpdateHeaderTask;

            return res;
        }

        /// <summary>
        /// Start upload task for language update
        /// </summary>
        /// <returns></returns>
        public async Task<Boolean> SendUpdateLangTaskStart()
        {
            bool res = false;

            // LangUpdIndex of -1 means UpdateLang_Init built no task, and false is returned.
            if (LangUpdIndex >= 0)
            {
                //Start task
                if (ComSendUpdateLangTask.Status != TaskStatus.Running && ComSendUpdateLangTask.Status != TaskStatus.RanToCompletion &&
                    ComSendUpdateLangTask.Status != TaskStatus.Canceled || ComSendUpdateLangTask.Status == TaskStatus.Faulted)
                {
                    ComSendUpdateLangTask.Start();
                }

                //Await while Task is performed
                res = await ComSendUpdateLangTask;
            }

            return res;
        }
        
        /// <summary>
        /// Terminates upload task for Ip Communicator
        /// </summary>
        private void ComIPTX_Terminate()
        {
            ComIPTXTask = null;
        }

        /// <summary>
        /// Terminates upload task for LTE Communicator
        /// </summary>
        private void ComLTETX_Terminate()
        {
            ComLTETXTask = null;
        }

        /// <summary>
        /// Terminates upload task for Call Test
        /// </summary>
        private void SendCallTest_Terminate()
        {
            // Both the task and its index are cleared, so a stale index cannot reach ComposeMsg.
            ComCallTestTask = null;
            CallTestIndex = -1;
        }

        /// <summary>
        /// Terminates upload task for Nomine
        /// </summary>
        private void SendNomine_Terminate()
        {
            // Dropped so the next name upload builds a new task.
            ComSendNomineTask = null;
        }

        /// <summary>
        /// Terminates upload task for Update Lang
        /// </summary>
        private void UpdateLang_Terminate()
        {
            ComCallTestTask = null;
            // LangUpdIndex returns to -1, so a later language task needs a new index.
            LangUpdIndex = -1;
        }

        /// <summary>
        /// Download Method And Receive Ip Parameters
        /// </summary>
        /// <returns></returns>
        private Boolean UploadComLTE()
        {
            // Uploads network, GSM and IO settings in that order, each with up to ten tries. As in
            // the download, ret ORs the stages, so one accepted stage yields true; a stop request
            // returns at once.
            Boolean ret = false;

            Boolean ok = false;
            int retry = 0;
            bool stop = false;

            //Try to communicate with central Time-outs to be tested
            while (ok == false && retry < 10)
            {
                NotifyMsg(Language.GetString("Upload_CommunicatorLTE_Net"));

                ok = UploadComLteIP();
                if (ok == false)
                {
                    NotifyMsg(Language.GetString("ComIP_CommunicationRetry"));
                }
                retry++;

                mtx.WaitOne();
                stop = StopUpload;
                mtx.ReleaseMutex();

                if (stop == true)
                    break;
            }
            // A network stage that never succeeded does not stop the GSM stage from running.
            ret |= ok;

            if (stop == true)
                return ret;

            ok = false;
            retry = 0;

            //Try to communicate with central Time-outs to be tested
            while (ok == false && retry < 10)
            {
                NotifyMsg(Language.GetString("Upload_CommunicatorLTE_conf"));

                ok = UploadComLTEConf();
                if (ok == false)
                {
                    NotifyMsg(Language.GetString("ComIP_CommunicationRetry"));
                }
                retry++;

                mtx.WaitOne();
                stop = StopUpload;
                mtx.ReleaseMutex();

                if (stop == true)
                    break;
            }
            ret |= ok;

            if (stop == true)
                return ret;

            ok = false;
            retry = 0;

            //Try to communicate with central Time-outs to be tested
            while (ok == false && retry < 10)
            {
                NotifyMsg(Language.GetString("Upload_CommunicatorLTE_io"));

                ok = UploadComLTEIOConf();
                if (ok == false)
                {
                    NotifyMsg(Language.GetString("ComIP_CommunicationRetry"));
                }
                retry++;

                mtx.WaitOne();
                stop = StopUpload;
                mtx.ReleaseMutex();

                if (stop == true)
                    break;
            }
            ret |= ok;

            if (stop == true)
                return ret;

            return ret;
        }
        /// <summary>
        /// Sends the LTE network settings as opcode, payload and little-endian CRC of the payload.
        /// It succeeds when the first reply byte is the IP data response.
        /// </summary>
        private bool UploadComLteIP()
        {
            bool ret = false;

            DevIF.FlushCOM2PC();

            if (ComLTEData != null)
            {
                // A null serialization sends nothing and returns false.
                Byte[] data = ComLTEData.SerializeIpParam();

                if (data != null)
                {
                    // Frame size is the payload plus three bytes: for example, 20 bytes of
                    // settings become a 23-byte frame with the CRC at bytes 21 and 22.
                    Byte[] fcs = Utils.ShortToLittleEndian(GetFCS(data));
                    Byte[] msg = new byte[1 + data.Length + fcs.Length];

                    msg[0] = CFG_IP_DATA_IND;

                    Array.Copy(data, 0, msg, 1, data.Length);
                    Array.Copy(fcs, 0, msg, data.Length + 1, fcs.Length);

                    if (DevIF.SendToIPCom(msg))
                    {
                        Byte[] buffer;

                        if (DevIF.ReceiveFromIPCom(out buffer))
                        {
                            if (buffer != null)
                            {
                                if (buffer[0] == CFG_IP_DATA_RESP)
                                {
                                    ret = true;
                                    FAPLog.App("Comunicatore LTE : <- " + Utils.GetHex(msg), FAPLog.Type.Error);
                                }
                                else
                                    FAPLog.App("Comunicatore LTE Errore: -> " + Utils.GetString(msg), FAPLog.Type.Warning);
                            }
                        }
                    }
                }
            }

            return ret;
        }
        /// <summary>
        /// Unlike the network upload, this one waits for the reply: up to 30 reads, pausing 100 ms
        /// after each read that returned, until byte 0 is the GSM response. Byte 1 must then be 1
        /// for success.
        /// </summary>
        private bool UploadComLTEConf()
        {
            bool ret = false;

            DevIF.FlushCOM2PC();

            if (ComLTEData != null)
            {
                Byte[] data = ComLTEData.SerializeLTEConf();

                if (data != null)
                {
                    Byte[] fcs = Utils.ShortToLittleEndian(GetFCS(data));
                    Byte[] msg = new byte[1 + data.Length + fcs.Length];

                    msg[0] = CFG_GSM_DATA_IND;

                    Array.Copy(data, 0, msg, 1, data.Length);
                    Array.Copy(fcs, 0, msg, data.Length + 1, fcs.Length);

                    if (DevIF.SendToIPCom(msg))
                    {
                        Byte[] buffer;
                        int retryCount = 30;

                        do
                        {
                            if (DevIF.ReceiveFromIPCom(out buffer))
                            {
                                if (buffer != null)
                                {
                                    // A different opcode is logged and the loop keeps reading
                                    // until the budget runs out.
                                    if (buffer[0] == CFG_GSM_DATA_RESP)
                                    {
                                        if (buffer[1] == 1)
                                        {
                                            ret = true;
                                            FAPLog.App("Comunicatore LTE : <- " + Utils.GetHex(msg), FAPLog.Type.Error);
                                        }
                                        else
                                            FAPLog.App("Comunicatore LTE Errore: -> " + Utils.GetString(msg), FAPLog.Type.Warning);
                                    }
                                    else
                                        FAPLog.App("Comunicatore LTE Errore: -> " + Utils.GetString(msg), FAPLog.Type.Warning);
                                }
                                else
                                {
                                    // A null reply is swapped for a zeroed two-byte array so the
                                    // loop condition can read byte 0.
                                    buffer = new byte[2];
                                }
                                System.Threading.Thread.Sleep(100);
                            }
                            else
                            {
                                if (buffer == null)
                                {
                                    buffer = new byte[2];
                                }
                            }

                            // The budget falls on every pass, with or without a reply, so 30
                            // failed reads end the wait.
                            retryCount--;

                        } while (buffer[0] != CFG_GSM_DATA_RESP && retryCount > 0);
                    }
                }
            }

            return ret;
        }
        /// <summary>
        /// Same handshake as the GSM upload, using the IO opcodes and the IO serialization.
        /// </summary>
        private bool UploadComLTEIOConf()
        {
            bool ret = false;

            DevIF.FlushCOM2PC();

            if (ComLTEData != null)
            {
                Byte[] data = ComLTEData.SerializeIOConf();

                if (data != null)
                {
                    Byte[] fcs = Utils.ShortToLittleEndian(GetFCS(data));
                    Byte[] msg = new byte[1 + data.Length + fcs.Length];

                    msg[0] = CFG_IO_DATA_IND;

                    Array.Copy(data, 0, msg, 1, data.Length);
                    Array.Copy(fcs, 0, msg, data.Length + 1, fcs.Length);

                    if (DevIF.SendToIPCom(msg))
                    {
                        Byte[] buffer;
                        int retryCount = 30;

                        do
                        {
                            if (DevIF.ReceiveFromIPCom(out buffer))
                            {
                                if (buffer != null)
                                {
                                    if (buffer[0] == CFG_IO_DATA_RESP)
                                    {
                                        // Byte 1 equal to 1 is the only accepted status.
                                        if (buffer[1] == 1)
                                        {
                                            ret = true;
                                            FAPLog.App("Comunicatore LTE : <- " + Utils.GetHex(msg), FAPLog.Type.Error);
                                        }
                                        else
                                            FAPLog.App("Comunicatore LTE Errore: -> " + Utils.GetString(msg), FAPLog.Type.Warning);
                                    }
                                    else
                                        FAPLog.App("Comunicatore LTE Errore: -> " + Utils.GetString(msg), FAPLog.Type.Warning);
                                }
                                else
                                {
                                    buffer = new byte[2];
                                }
                                System.Threading.Thread.Sleep(100);
                            }
                            else
                            {
                                if (buffer == null)
                                {
                                    buffer = new byte[2];
                                }
                            }

                            retryCount--;

                        } while (buffer[0] != CFG_IO_DATA_RESP && retryCount > 0);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Upload Method And Send Ip Parameters
        /// </summary>
        /// <returns></returns>
        private Boolean UploadComIP()
        {
            // Sends the IP communicator settings and succeeds when the reply's first byte is the
            // IP data response. No status byte is checked and there is no retry loop.
            Boolean ret = false;

            DevIF.FlushCOM2PC();

            if (ComIPData != null)
            {
                Byte[] data = ComIPData.Serialize();

                if (data != null)
                {
                    // The CRC covers the serialized settings only, and is appended little-endian
                    // after them.
                    Byte[] fcs = Utils.ShortToLittleEndian(GetFCS(data));
                    Byte[] msg = new byte[1 + data.Length + fcs.Length];

                    msg[0] = CFG_IP_DATA_IND;

                    Array.Copy(data, 0, msg, 1, data.Length);
                    Array.Copy(fcs, 0, msg, data.Length + 1, fcs.Length);

                    if (DevIF.SendToIPCom(msg))
                    {
                        Byte[] buffer;

                        if (DevIF.ReceiveFromIPCom(out buffer))
                        {
                            if (buffer != null)
                            {
                                if (buffer[0] == CFG_IP_DATA_RESP)
                                {
                                    ret = true;
                                    FAPLog.App("Comunicatore IP : -> " + Utils.GetString(msg), FAPLog.Type.Error);
                                    FAPLog.App("Comunicatore IP : <- " + Utils.GetHex(msg), FAPLog.Type.Error);
                                }
                                else
                                    FAPLog.App("Comunicatore IP Errore: -> " + Utils.GetString(msg), FAPLog.Type.Warning);
                            }
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Send Call Test Sequence
        /// </summary>
        /// <returns></returns>
        private bool SendCallTest()
        {
            // Asks the communicator to test one contact, then waits up to 30 reads, one second
            // apart after each read that returned, for the test-call response.
            bool ret = false;
            bool stop = false;

            DevIF.FlushCOM2PC();

            if (ComLTEData != null)
            {
                // The contact index travels as one byte, so an index above 255 wraps when cast.
                byte[] index = new byte[1];

                if (index != null)
                {
                    index[0] = (byte)CallTestIndex;

                    // The user sees who is being called before the request goes out.
                    NotifyEv(ComposeMsg());

                    byte[] fcs = Utils.ShortToLittleEndian(GetFCS(index));
                    byte[] msg = new byte[1 + index.Length + fcs.Length];

                    msg[0] = TEST_CALL_REQUEST;

                    Array.Copy(index, 0, msg, 1, index.Length);
                    Array.Copy(fcs, 0, msg, index.Length + 1, fcs.Length);

                    if (DevIF.SendToIPCom(msg))
                    {
                        Byte[] buffer;
                        int retryCount = 30;

                        do
                        {
                            if (DevIF.ReceiveFromIPCom(out buffer))
                            {
                                if (buffer != null)
                                {
                                    if (buffer[0] == TEST_CALL_RESPOSE)
                                    {
                                        ret = true;
                                        FAPLog.App("Comunicatore IP : -> " + Utils.GetString(msg), FAPLog.Type.Error);
                                        NotifyEv(Language.GetString("TestCallSuccess"));
                                    }
                                    else
                                    {
                                        FAPLog.App("Comunicatore IP Errore: -> " + Utils.GetString(msg), FAPLog.Type.Warning);
                                        NotifyEv(Language.GetString("TestCallError"));
                                    }
                                }
                                else
                                {
                                    buffer = new byte[2];
                                }
                                // One second between replies gives the call time to progress.
                                System.Threading.Thread.Sleep(1000);
                            }
                            else
                            {
                                if (buffer == null)
                                {
                                    buffer = new byte[2];
                                }

                                // A failed read prints a dot as a sign of waiting.
                                NotifyEv(".");
                            }

                            // The loop ends on the response opcode, a nonzero byte 1, 30 tries, or
                            // a stop request.
                            retryCount--;
                            
                            mtx.WaitOne();
                            stop = StopUpload;
                            mtx.ReleaseMutex();

                            if (stop == true)
                                break;

                        } while (buffer[0] != TEST_CALL_RESPOSE && buffer[1] == 0 && retryCount > 0);
                    }
                    else
                    {
                        NotifyEv(Language.GetString("TestCallError"));
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Uploads each queued name as a 68-byte record: the position and slot as two-byte
        /// BitConverter values followed by the 64-byte name, framed with opcode and CRC into 71
        /// bytes.
        /// </summary>
        private bool SendNomine()
        {
            bool ret = false;
            bool stop = false;

            DevIF.FlushCOM2PC();

            if (NomineTable.Count > 0)
            {
                // One record buffer is reused for every entry; each copy overwrites all 68 bytes.
                byte[] idx = new byte[68];

                for (int i = 0; i < NomineTable.Count; i++)
                {
                    Array.Copy(BitConverter.GetBytes(NomineTable[i].genindex), 0, idx, 0, 2);
                    Array.Copy(BitConverter.GetBytes(NomineTable[i].index), 0, idx, 2, 2);
                    Array.Copy(NomineTable[i].Nomina, 0, idx, 4, 64);

                    byte[] fcs = Utils.ShortToLittleEndian(GetFCS(idx));
                    byte[] msg = new byte[1 + idx.Length + fcs.Length];

                    msg[0] = CFG_NOMINA;

                    Array.Copy(idx, 0, msg, 1, idx.Length);
                    Array.Copy(fcs, 0, msg, idx.Length + 1, fcs.Length);

                    // A failed send skips the wait for that entry and moves on to the next one.
                    if (DevIF.SendToIPCom(msg))
                    {
                        Byte[] buffer;
                        int retryCount = 10;

                        do
                        {
                            if (DevIF.ReceiveFromIPCom(out buffer))
                            {
                                if (buffer != null)
                                {
                                    if (buffer[0] == CFG_NOMINA)
                                    {
                                        // Byte 1 is a signed result. 0 or more stores the entry in
                                        // the local name table; -2 reports no network and raises
                                        // StopUpload so the run ends after this entry; anything
                                        // else is reported as an error.
                                        int ret_code = (sbyte)buffer[1];

                                        if (ret_code >= 0)
                                        {
                                            ret = true;
                                            // The local table is updated only for entries the
                                            // communicator accepted, so checksums computed later
                                            // match what it holds.
                                            ComLTEData.Nomine.UpdateElement(NomineTable[i].genindex, NomineTable[i].index, NomineTable[i].Nomina);
                                            FAPLog.App("Comunicatore IP : <- " + Utils.GetHex(msg), FAPLog.Type.Error);
                                            NotifyEv(Language.GetString("SendUpdateNomineSuccess") + " " + (i + 1).ToString() + " / " + NomineTable.Count.ToString());
                                        }
                                        else if (ret_code == -2)
                                        {
                                            FAPLog.App("Comunicatore IP : <- " + Utils.GetHex(msg), FAPLog.Type.Error);
                                            NotifyEv(Language.GetString("NetworkNotAvailable"));
                                            this.UploadStop();
                                        }
                                        else
                                        {
                                            FAPLog.App("Comunicatore IP Errore: -> " + Utils.GetString(msg), FAPLog.Type.Warning);
                                            NotifyEv(Language.GetString("SendUpdateNomineError") + " " + NomineTable[i].index.ToString() + " / " + NomineTable.Count.ToString());
                                            NotifyEv(Language.GetString("ComIP_CommunicationRetry"));
                                        }
                                    }
                                    else
                                    {
                                        FAPLog.App("Comunicatore IP Errore: -> " + Utils.GetString(msg), FAPLog.Type.Warning);
                                        NotifyEv(Language.GetString("SendUpdateNomineError") + " " + NomineTable[i].index.ToString() + " / " + NomineTable.Count.ToString());
                                        NotifyEv(Language.GetString("ComIP_CommunicationRetry"));
                                    }
                                }
                                else
                                {
                                    buffer = new byte[2];
                                    // An empty reply waits 100 ms before the next of ten tries.
                                    System.Threading.Thread.Sleep(100);
                                }
                            }
                            else
                            {
                                if (buffer == null)
                                {
                                    buffer = new byte[2];
                                }
                                NotifyEv(".");
                                // A failed read waits 500 ms and prints a dot.
                                System.Threading.Thread.Sleep(500);
                            }

                            retryCount--;

                            mtx.WaitOne();
                            stop = StopUpload;
                            mtx.ReleaseMutex();

                            if (stop == true)
                                break;

                        } while (buffer[0] != CFG_NOMINA && retryCount > 0);

                        // When the ten tries run out, the result is false whatever earlier entries
                        // returned.
                        if (retryCount == 0)
                            ret = false;
                    }

                    // A stop seen during the wait also ends the loop over entries.
                    if (stop == true)
                        break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Sends HeaderData in one CFG_PRM_CHANGE frame and waits up to 30 reads for the echoed
        /// opcode. Result code 1 is success, while -1, -2 and -3 are failures, and any other code
        /// leaves the result false.
        /// </summary>
        private bool UpdateHeaderParameters()
        {
            bool ret = false;

            DevIF.FlushCOM2PC();

            NotifyEv(Language.GetString("Upload_CommunicatorLTE_header"));

            if (HeaderData != null)
            {
                // The CRC is taken over the whole header block, fixed size included.
                byte[] fcs = Utils.ShortToLittleEndian(GetFCS(HeaderData));
                byte[] msg = new byte[1 + HeaderData.Length + fcs.Length];

                msg[0] = CFG_PRM_CHANGE;
                Array.Copy(HeaderData, 0, msg, 1, HeaderData.Length);
                Array.Copy(fcs, 0, msg, HeaderData.Length + 1, fcs.Length);

                if (DevIF.SendToIPCom(msg))
                {
                    Byte[] buffer;
                    int retryCount = 30;

                    do
                    {
                        if (DevIF.ReceiveFromIPCom(out buffer))
                        {
                            if (buffer != null)
                            {
                                if (buffer[0] == CFG_PRM_CHANGE)
                                {
                                    // Byte 1 is read as signed, so 0xFF becomes -1.
                                    int ret_code = (sbyte)buffer[1];

                                    if (ret_code == 1) //ok
                                    {
                                        ret = true;
                                    }
                                    else if (ret_code == -1) //cannot get URL
                                    {
                                        ret = false;
                                    }
                                    else if (ret_code == -2)
                                    {
                                        ret = false;
                                    }
                                    else if (ret_code == -3) //No updated parameters
                                    {
                                        ret = false;
                                    }
                                }
                            }
                            else
                            {
                                buffer = new byte[2];
                            }

                            System.Threading.Thread.Sleep(100);
                        }
                        else
                        {
                            if (buffer == null)
                            {
                                buffer = new byte[2];
                            }
                        }

                        retryCount--;

                    } while (buffer[0] != CFG_PRM_CHANGE && retryCount > 0);
                }
            }

            return ret;
        }

        /// <summary>
        /// Starts a language change and follows its progress. Each positive reply shows done/total
        /// from bytes 2 and 3, restarts the 100-try budget, and ends the wait once both counts
        /// match. A negative code or a stop ends the wait; after a stop, a stop-change frame is
        /// sent and up to ten replies are read.
        /// </summary>
        private bool SendUpdateLanguage()
        {
            // ret starts true because the wait loop runs only while it stays true.
            bool ret = true;
            bool stop = false;

            DevIF.FlushCOM2PC();

            byte[] index = new byte[1];

            if (index != null)
            {
                index[0] = (byte)LangUpdIndex;

                byte[] fcs = Utils.ShortToLittleEndian(GetFCS(index));
                byte[] msg = new byte[1 + index.Length + fcs.Length];

                msg[0] = CFG_CHANGE_LANG;

                Array.Copy(index, 0, msg, 1, index.Length);
                Array.Copy(fcs, 0, msg, index.Length + 1, fcs.Length);

                if (DevIF.SendToIPCom(msg))
                {
                    Byte[] buffer;
                    int retryCount = 100;

                    do
                    {
                        if (DevIF.ReceiveFromIPCom(out buffer))
                        {
                            if (buffer != null)
                            {
                                if (buffer[0] == CFG_CHANGE_LANG)
                                {
                                    // Byte 1 is read as signed, so 0xFE becomes -2, the no-network
                                    // code.
                                    int ret_code = (sbyte)buffer[1];

                                    // Bytes 2 and 3 are shown as progress; for example, 3 and 10
                                    // read as : 3/10.
                                    string ret_msg = " : " + buffer[2].ToString() + "/" + buffer[3].ToString();

                                    if (ret_code >= 0)
                                    {
                                        FAPLog.App("Comunicatore IP : -> " + Utils.GetString(msg), FAPLog.Type.Error);
                                        NotifyEv(Language.GetString("SendUpdateLanguageSuccess") + ret_msg);
                                        ret = true;
                                        // Each progress reply restores the full budget, so a long
                                        // update keeps going as long as replies keep coming.
                                        retryCount = 100;

                                        // Equal counts mean the last part has arrived, for example
                                        // 10/10.
                                        if (buffer[2] == buffer[3])
                                            break;
                                    }
                                    else if (ret_code == -2)
                                    {
                                        FAPLog.App("Comunicatore IP : -> " + Utils.GetString(msg), FAPLog.Type.Error);
                                        NotifyEv(Language.GetString("NetworkNotAvailable") + ret_msg);
                                        ret = false;
                                    }
                                    else
                                    {
                                        FAPLog.App("Comunicatore IP : -> " + Utils.GetString(msg), FAPLog.Type.Error);
                                        NotifyEv(Language.GetString("SendUpdateLanguageError") + ret_msg);
                                        ret = false;
                                    }
                                }
                                else
                                {
                                    FAPLog.App("Comunicatore IP Errore: -> " + Utils.GetString(msg), FAPLog.Type.Warning);
                                    NotifyEv(Language.GetString("SendUpdateLanguageError"));
                                }
                            }
                            else
                            {
                                buffer = new byte[2];
                            }
                            // One second passes between replies.
                            System.Threading.Thread.Sleep(1000);
                        }
                        else
                        {
                            if (buffer == null)
                            {
                                buffer = new byte[2];
                            }

                            NotifyEv(".");
                        }

                        retryCount--;

                        mtx.WaitOne();
                        stop = StopUpload;
                        mtx.ReleaseMutex();

                        if (stop == true)
                            break;

                    } while (retryCount > 0 && ret == true);
                }

                // The stop frame carries the same index with CFG_STOPCHANGE_LANG. Every reply code
                // makes ret false, so the method reports failure after a stop.
                if (stop == true)
                {
                    index[0] = (byte)LangUpdIndex;

                    fcs = Utils.ShortToLittleEndian(GetFCS(index));
                    msg = new byte[1 + index.Length + fcs.Length];

                    msg[0] = CFG_STOPCHANGE_LANG;

                    Array.Copy(index, 0, msg, 1, index.Length);
                    Array.Copy(fcs, 0, msg, index.Length + 1, fcs.Length);

                    if (DevIF.SendToIPCom(msg))
                    {
                        Byte[] buffer;

                        int retryCount = 10;

                        do
                        {
                            if (DevIF.ReceiveFromIPCom(out buffer))
                            {
                                if (buffer != null)
                                {
                                    // Byte 0 of this reply is not checked; only the signed code in
                                    // byte 1 is read.
                                    int ret_code = (sbyte)buffer[1];

                                    if (ret_code >= 0)
                                    {
                                        FAPLog.App("Comunicatore IP : -> Aggiornamento lingua interrotto", FAPLog.Type.Error);
                                        NotifyEv("Aggiornamento lingua interrotto");
                                        ret = false;
                                    }
                                    else if (ret_code == -2)
                                    {
                                        FAPLog.App("Comunicatore IP : -> No network", FAPLog.Type.Error);
                                        NotifyEv(Language.GetString("NetworkNotAvailable"));
                                        ret = false;
                                    }
                                    else
                                    {
                                        FAPLog.App("Comunicatore IP : -> Impossibile interrompere aggiornamento lingua", FAPLog.Type.Error);
                                        NotifyEv(Language.GetString("SendUpdateLanguageError"));
                                        ret = false;
                                    }
                                }
                                else
                                {
                                    buffer = new byte[2];
                                }
                                System.Threading.Thread.Sleep(1000);
                            }
                            else
                            {
                                if (buffer == null)
                                {
                                    buffer = new byte[2];
                                }

                                NotifyEv(".");
                            }

                            retryCount--;
                        } while (retryCount > 0 && ret == true);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Builds the call-test notice from the contact at CallTestIndex. Voice and SMS contacts
        /// show their telephone number, and other send types show the contact's IP address through
        /// Utils.GetIP.
        /// </summary>
        private string ComposeMsg()
        {
            string ret = "";

            if (ComLTEData != null)
            {
                // CallTestIndex must be a valid contact index here; SendCallTest calls this only
                // after CallTest_Init accepted a non-negative index.
                if (ComLTEData.Rubrica.Rubrica[CallTestIndex].TipoInvio.Value == CentraleGsmLTERubrica.PhoneContact.SendType_e.Vocal)
                {
                    ret += Language.GetString("TestCallMessageVoc");
                    ret += ": ";
                    ret += ComLTEData.Rubrica.Rubrica[CallTestIndex].TelephoneNumber;
                }
                else if (ComLTEData.Rubrica.Rubrica[CallTestIndex].TipoInvio.Value == CentraleGsmLTERubrica.PhoneContact.SendType_e.Sms)
                {
                    ret += Language.GetString("TestCallMessageSms");
                    ret += ": ";
                    ret += ComLTEData.Rubrica.Rubrica[CallTestIndex].TelephoneNumber;
                }
                else
                {
                    if (ComLTEData.Rubrica.Rubrica[CallTestIndex].VettorePrimario.Value == CentraleGsmLTERubrica.PhoneContact.PrimaryVector_e.GSM)
                    {
                        ret += Language.GetString("TestCallMessageSms");
                        ret += ": ";
                        ret += Utils.GetIP(ComLTEData.Rubrica.Rubrica[CallTestIndex].IpAddress, true);
                    }
                    else
                    {
                        ret += Language.GetString("TestCallMessageSms");
                        ret += ": ";
                        ret += Utils.GetIP(ComLTEData.Rubrica.Rubrica[CallTestIndex].IpAddress, true);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// CRC-16 used on every frame sent to the communicator. It starts at 0xFFFF, XORs each byte
        /// into the low bits, then shifts right eight times, XORing in 0x8408 whenever a 1 bit
        /// drops out. There is no final inversion.
        /// </summary>
        private UInt16 GetFCS(byte[] Data)
        {
            ushort ret;

            int length;
            ushort StatePacket;
            byte k;
            ushort pData;

            StatePacket = 0xffff;
            length = 0;

            // A null array skips the loop and returns 0xFFFF, the same as an empty one.
            if (Data != null)
            {
                length = Data.Length;
                pData = 0;
                while (length != 0)
                {
                    // Worked case: a single 0x00 byte leaves 0xFFFF after the XOR, and the eight
                    // shifts end at 0x0F87.
                    StatePacket ^= Data[pData++];
                    for (k = 8; k != 0; k--)
                    {
                        if ((StatePacket & 0x01) == 0x01)
                        {
                            StatePacket = (ushort)(StatePacket >> 1);
                            StatePacket = (ushort)(StatePacket ^ 0x8408);
                        }
                        else
                            StatePacket >>= 1;
                    }
                    length--;
                }
            }

            ret = StatePacket;

            return ret;
        }

        /// <summary>
        /// Method to reset index to test call and update language
        /// </summary>
        private void ResetSenCallTestIndex()
        {
            // Both indexes go back to -1, the value the Init methods treat as no request.
            CallTestIndex = -1;
            LangUpdIndex = -1;
        }

        #endregion

        #endregion

        #endregion
    }
}
