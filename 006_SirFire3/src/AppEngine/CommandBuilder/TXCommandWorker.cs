/*
 * Builds the ordered lists of FAPCommand write commands that carry the configuration held in the
 * FAPDataModel singleton, one public Get_ method per section of that model. Each method reads its
 * section when called, creates fresh command objects, fills their payloads at fixed byte offsets
 * through SetByte, SetBytes and SetParams, and returns the commands in the order they are meant to
 * be sent. Many layouts depend on FirmwareVersion.GetTargetRevision(), so the same model can yield
 * different command types, counts and payload sizes. Most lists pass through PrintListOfCommands
 * before being returned, which logs each payload but masks password-bearing commands.
 * CheckCommandInFail patches a command that has failed so it can be handled again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using SirFire3.AppEngine.DataModel;

using System.Collections;
using SirFire3.AppEngine.DataTypes;
using SirFire3.AppEngine.DataQueries;

using LibFAPComm.Command;
using static LibFAPComm.Command.FAPCommand;
using LibFAPLogger;

namespace SirFire3.AppEngine.CommandBuilder
{
    /// <summary>
    /// Holds no fields, so every Get_ call works only on the data model as it is at that moment and
    /// calls can be made in any order. Each method returns a new list that the caller owns, and no
    /// command object is shared between lists.
    /// </summary>
    class TXCommandWorker
    {
        /// <summary>
        /// Nothing to set up: all input comes from FAPDataModel.GetInstance() and FirmwareVersion
        /// inside each method.
        /// </summary>
        public TXCommandWorker()
		{
		}

		/// <summary>
		/// Returns a single software version write command whose payload is a text version of the
		/// form "AA.BB.CC" followed by padding, built from literals rather than from the data
		/// model.
		/// </summary>
		public List<FAPCommand> Get_SWVersion()
		{
            List<FAPCommand> listOfCommands = new List<FAPCommand>();

            Data_Configurazione dataConfigurazione = FAPDataModel.GetInstance().Configurazione;

            FAPCommand swVersionWriteCommand = new _60_SWVersion_Write();

            // Slot 0 and slot 1 are the parts of the literal split on '.' or '-', slot 2 is the
            // third number and slot 3 is trailing padding. With "1.7" the split gives "1" and "7";
            // a literal without a separator would make index 1 throw IndexOutOfRangeException.
            string[] data = new string[4];
            data[0] = "1.7".Split('.', '-')[0];
            data[1] = "1.7".Split('.', '-')[1];
            data[2] = 1.ToString();
            // Fifty NUL characters pad the text; in UTF-8 each NUL encodes to one zero byte, so
            // the padding adds exactly 50 bytes.
            data[3] = new string('\0', 50);

            // Each number is padded to two digits only when it has a single digit: "1" becomes
            // "01" and "7" becomes "07", while a value such as "12" is left unchanged and a
            // three-digit value would stay three digits long.
            if (data[0].Length < 2) data[0] = "0" + data[0];
            if (data[1].Length < 2) data[1] = "0" + data[1];
            if (data[2].Length < 2) data[2] = "0" + data[2];

            // Trace: "01" + "." + "07" + "." + "01" gives "01.07.01", eight ASCII bytes, then 50
            // zero bytes, for a payload of 58 bytes handed to SetParams without an offset.
            swVersionWriteCommand.SetParams(Encoding.UTF8.GetBytes(data[0] + "." + data[1] + "." + data[2] + data[3]));

            listOfCommands.Add(swVersionWriteCommand);

            PrintListOfCommands(listOfCommands);

            return listOfCommands;
		}

        /// <summary>
        /// Builds the general panel commands: name, message language, basic configuration, clock,
        /// ten passwords, alarm timers and printer, plus communicator handler commands on newer
        /// firmware. The list order is fixed by the Add calls below, not by the order in which
        /// payloads are filled.
        /// </summary>
        public List<FAPCommand> Get_CentraleGenerale()
        {
            List<FAPCommand> listOfCommands = new List<FAPCommand>();

            Data_Centrale dataCentrale = FAPDataModel.GetInstance().Centrale;

            // The clock is read once so every date and time byte below comes from the same
            // instant; reading DateTime.Now per field could mix values across a minute or day
            // boundary. It is local time, not UTC.
            DateTime currentDate = DateTime.Now;

            FAPCommand centralNameWriteCommand = new _5B_CentralName_Write();
            FAPCommand languageMessagesCentralWriteCommand = new _51_LanguageMessagesCentral_Write();
            FAPCommand centralConfigurationWriteCommand = new _53_CentralConfiguration_Write();
            FAPCommand dateTimeWriteCommand = new _55_DateTime_Write();
            FAPCommand passwordWriteCommand_0 = new _59_Password_Write();
            FAPCommand passwordWriteCommand_1 = new _59_Password_Write();
            FAPCommand passwordWriteCommand_2 = new _59_Password_Write();
            FAPCommand passwordWriteCommand_3 = new _59_Password_Write();
            FAPCommand passwordWriteCommand_4 = new _59_Password_Write();
            FAPCommand passwordWriteCommand_5 = new _59_Password_Write();
            FAPCommand passwordWriteCommand_6 = new _59_Password_Write();
            FAPCommand passwordWriteCommand_7 = new _59_Password_Write();
            FAPCommand passwordWriteCommand_8 = new _59_Password_Write();
            FAPCommand passwordWriteCommand_9 = new _59_Password_Write();
            FAPCommand generalTimersAlarmWriteCommand = new _63_GeneralTimersAlarm_Write();
            FAPCommand printerConfigWriteCommand = new _76_PrinterConfig_Write();
            FAPCommand IP543IPComunicatorHandlerCommand = new _B1_IPComunicatorHandler();
            FAPCommand LTEGSMIPComunicatorHandlerCommand = new _B1_IPComunicatorHandler();

            // The panel description is converted with Utils.ToByte and placed as the whole
            // parameter block, with no leading index byte.
            centralNameWriteCommand.SetParams(Utils.ToByte(dataCentrale.Generale.Descrizione));

            languageMessagesCentralWriteCommand.SetByte((byte)(dataCentrale.Generale.Lingua), (byte)0);

            // Configuration payload layout: byte 0 beep enable, byte 1 panel address, byte 2
            // master flag from the master/slave section, byte 3 password enable.
            centralConfigurationWriteCommand.SetByte(dataCentrale.Generale.BeepAbilitato, (byte)0);
            centralConfigurationWriteCommand.SetByte(dataCentrale.Generale.Indirizzo, (byte)1);
            centralConfigurationWriteCommand.SetByte(dataCentrale.MasterSlave.IsMaster, (byte)2);
            centralConfigurationWriteCommand.SetByte(dataCentrale.Generale.PasswordAbilitato, (byte)3);


            //Sets the values of the date time communication queried to the fap
            dateTimeWriteCommand.SetByte((byte)currentDate.Second, (byte)0);
            dateTimeWriteCommand.SetByte((byte)currentDate.Minute, (byte)1);
            dateTimeWriteCommand.SetByte((byte)currentDate.Hour, (byte)2);
            // DayOfWeek is cast straight to its numeric value, so Sunday is sent as 0 and Saturday
            // as 6.
            dateTimeWriteCommand.SetByte((byte)currentDate.DayOfWeek, (byte)3);
            dateTimeWriteCommand.SetByte((byte)currentDate.Day, (byte)4);
            dateTimeWriteCommand.SetByte((byte)currentDate.Month, (byte)5);
            // Only the last two digits of the year are sent: a year of 2000 + n gives n, so the
            // byte is correct for years 2000 to 2255 and wraps outside that range.
            dateTimeWriteCommand.SetByte((byte)(currentDate.Year - 2000), (byte)6);


            // Byte 0 carries the alarm verification time and byte 1 the hotel recharge time, each
            // cast to a single byte.
            generalTimersAlarmWriteCommand.SetByte((byte)dataCentrale.Generale.TempoVerificaAllarme, (byte)0);
            generalTimersAlarmWriteCommand.SetByte((byte)dataCentrale.Generale.TempoRicaricaHotel, (byte)1);


            // Two-byte printer payload: the numeric printer state followed by a fixed zero.
            printerConfigWriteCommand.SetParams(new byte[] { (byte)dataCentrale.Generale.StampanteState.GetValue(), 0 });

            // Each of the ten password commands has the slot index 0 to 9 in byte 0 and the
            // matching password text from byte 1, so Pwd01 goes to slot 0 and Pwd10 to slot 9.
            passwordWriteCommand_0.SetByte((byte)0, (byte)0);
            passwordWriteCommand_0.SetParams(Utils.ToByte(dataCentrale.Generale.Pwd01), (byte)1);

            passwordWriteCommand_1.SetByte((byte)1, (byte)0);
            passwordWriteCommand_1.SetParams(Utils.ToByte(dataCentrale.Generale.Pwd02), (byte)1);

            passwordWriteCommand_2.SetByte((byte)2, (byte)0);
            passwordWriteCommand_2.SetParams(Utils.ToByte(dataCentrale.Generale.Pwd03), (byte)1);

            passwordWriteCommand_3.SetByte((byte)3, (byte)0);
            passwordWriteCommand_3.SetParams(Utils.ToByte(dataCentrale.Generale.Pwd04), (byte)1);

            passwordWriteCommand_4.SetByte((byte)4, (byte)0);
            passwordWriteCommand_4.SetParams(Utils.ToByte(dataCentrale.Generale.Pwd05), (byte)1);

            passwordWriteCommand_5.SetByte((byte)5, (byte)0);
            passwordWriteCommand_5.SetParams(Utils.ToByte(dataCentrale.Generale.Pwd06), (byte)1);

            passwordWriteCommand_6.SetByte((byte)6, (byte)0);
            passwordWriteCommand_6.SetParams(Utils.ToByte(dataCentrale.Generale.Pwd07), (byte)1);

            passwordWriteCommand_7.SetByte((byte)7, (byte)0);
            passwordWriteCommand_7.SetParams(Utils.ToByte(dataCentrale.Generale.Pwd08), (byte)1);

            passwordWriteCommand_8.SetByte((byte)8, (byte)0);
            passwordWriteCommand_8.SetParams(Utils.ToByte(dataCentrale.Generale.Pwd09), (byte)1);

            passwordWriteCommand_9.SetByte((byte)9, (byte)0);
            passwordWriteCommand_9.SetParams(Utils.ToByte(dataCentrale.Generale.Pwd10), (byte)1);

            // Send order: name, language, configuration, clock, passwords 0 to 9, timers, printer;
            // the communicator commands are appended after these only when the firmware allows
            // them.
            listOfCommands.Add(centralNameWriteCommand);
            listOfCommands.Add(languageMessagesCentralWriteCommand);
            listOfCommands.Add(centralConfigurationWriteCommand);
            listOfCommands.Add(dateTimeWriteCommand);
            listOfCommands.Add(passwordWriteCommand_0);
            listOfCommands.Add(passwordWriteCommand_1);
            listOfCommands.Add(passwordWriteCommand_2);
            listOfCommands.Add(passwordWriteCommand_3);
            listOfCommands.Add(passwordWriteCommand_4);
            listOfCommands.Add(passwordWriteCommand_5);
            listOfCommands.Add(passwordWriteCommand_6);
            listOfCommands.Add(passwordWriteCommand_7);
            listOfCommands.Add(passwordWriteCommand_8);
            listOfCommands.Add(passwordWriteCommand_9);
            listOfCommands.Add(generalTimersAlarmWriteCommand);
            listOfCommands.Add(printerConfigWriteCommand);


            // The IP communicator handler command is added only for target revision 20 or later;
            // on older firmware the list ends with the printer command.
            if (FirmwareVersion.GetTargetRevision() >= 20)
            {
                // Bytes 0 to 2 are a fixed three-byte prefix whose last byte, 0x00, selects this
                // communicator; the second handler below uses 0x01 in the same place.
                IP543IPComunicatorHandlerCommand.SetBytes(new byte[] { 0xFF, 0x80, 0x00 }, (byte)0);

                // Byte 3 encodes the communicator state: Presente gives 1, Esclusa gives 3, and
                // every other state value gives 0.
                switch (dataCentrale.Generale.Ip543State.Value)
                {
                    case DataTypes.Centrale_Generale.Ip543State_e.Presente:
                        IP543IPComunicatorHandlerCommand.SetByte((byte)1, (byte)3);
                        break;
                    case DataTypes.Centrale_Generale.Ip543State_e.Esclusa:
                        IP543IPComunicatorHandlerCommand.SetByte((byte)3, (byte)3);
                        break;
                    default:
			            IP543IPComunicatorHandlerCommand.SetByte((byte)0, (byte)3);
                        break;
                }
                
                // Byte 4 is built from the two exclusion flags passed as the first two of eight
                // booleans to Utils.GetByte, the remaining six always false.
                IP543IPComunicatorHandlerCommand.SetByte(
                    //b0: Channel is excluded
                    Utils.GetByte(dataCentrale.Generale.ComunicatoreEEscluso, dataCentrale.Generale.ComunicatoreJEscluso, false, false, false, false, false, false)
                    , (byte)4);

                listOfCommands.Add(IP543IPComunicatorHandlerCommand);
            }

            // The second handler needs target revision 21 or later, so revision 20 sends only the
            // first handler and revision 21 or later sends both.
            if (FirmwareVersion.GetTargetRevision() >= 21)
            {
                LTEGSMIPComunicatorHandlerCommand.SetBytes(new byte[] { 0xFF, 0x80, 0x01 }, (byte)0);

                switch (dataCentrale.Generale.GSMLTEState.Value)
                {
                    case DataTypes.Centrale_Generale.GSMLTEState_e.Presente:
                        LTEGSMIPComunicatorHandlerCommand.SetByte((byte)1, (byte)3);
                        break;
                    case DataTypes.Centrale_Generale.GSMLTEState_e.Esclusa:
                        LTEGSMIPComunicatorHandlerCommand.SetByte((byte)3, (byte)3);
                        break;
                    default:
			            LTEGSMIPComunicatorHandlerCommand.SetByte((byte)0, (byte)3);
                        break;
                }

                // This byte 4 is built from the same two exclusion flags as the first handler's
                // byte 4, so both commands always carry identical exclusion bits.
                LTEGSMIPComunicatorHandlerCommand.SetByte(
                    //b0: Channel is excluded
                    Utils.GetByte(dataCentrale.Generale.ComunicatoreEEscluso, dataCentrale.Generale.ComunicatoreJEscluso, false, false, false, false, false, false)
                    , (byte)4);

                listOfCommands.Add(LTEGSMIPComunicatorHandlerCommand);
            }

            PrintListOfCommands(listOfCommands);

            return listOfCommands;
        }

        /// <summary>
        /// Builds the relay and siren output command and, for revision 23 or later, a custom
        /// information command carrying the power supply description. This list is returned without
        /// going through PrintListOfCommands.
        /// </summary>
        public List<FAPCommand> Get_CentraleRele()
        {
            List<FAPCommand> listOfCommands = new List<FAPCommand>();

            Data_Centrale dataCentrale = FAPDataModel.GetInstance().Centrale;

            FAPCommand outputSirenRelayWriteCommand = new _65_OutputSirenRelay_Write();

            listOfCommands = new List<FAPCommand>();

            // Payload layout: bytes 0 to 2 are the siren output flag and two zeros, bytes 3 and 4
            // the siren relay flag and its delay, bytes 5 and 6 the fault relay flag and its
            // delay. Convert.ToByte turns each flag into 1 or 0.
            outputSirenRelayWriteCommand.SetBytes(new byte[] { Convert.ToByte(dataCentrale.Rele.UscitaSirena), 0x00, 0x00 }, (byte)0);
            outputSirenRelayWriteCommand.SetBytes(new byte[] { Convert.ToByte(dataCentrale.Rele.ReleSirena), dataCentrale.Rele.ReleSirenaRitardo }, (byte)3);
            outputSirenRelayWriteCommand.SetBytes(new byte[] { Convert.ToByte(dataCentrale.Rele.ReleGuasto), dataCentrale.Rele.ReleGuastoRitardo }, (byte)5);
            // Bytes 7 to 9 hold the exclusion relay flag, the negated mains presence flag and the
            // exclusion delay; mains present is therefore sent as 0 and mains absent as 1.
            outputSirenRelayWriteCommand.SetBytes(new byte[] { Convert.ToByte(dataCentrale.Rele.ReleEsclusione), Convert.ToByte(!dataCentrale.Rele.PresenzaRete), dataCentrale.Rele.ReleEsclusioneRitardo }, (byte)7);

            listOfCommands.Add(outputSirenRelayWriteCommand);


            // The custom information command is appended only from revision 23 on, after the relay
            // command.
            if (FirmwareVersion.GetTargetRevision() >= 23)
            {
                FAPCommand fAPCommand = new _7F_CustomInformation_Write();

                byte index = (byte)0;

                fAPCommand.SetByte(index, (byte)0);//power suppply

                // The description text starts at byte 1, right after the index byte written just
                // above.
                fAPCommand.SetParams(Utils.ToByte(dataCentrale.Rele.psctr_description), (byte)1);

                listOfCommands.Add(fAPCommand);
            }


            return listOfCommands;
        }

        /// <summary>
        /// Builds the maintenance commands: the optical detector test schedule always, then either
        /// the UNI11224 maintenance records (revision 20 or later) or the day/night time window
        /// (older revisions), never both.
        /// </summary>
        public List<FAPCommand> Get_CentraleManutenzione()
        {
            List<FAPCommand> listOfCommands = new List<FAPCommand>();

            Data_Centrale dataCentrale = FAPDataModel.GetInstance().Centrale;

            FAPCommand opticalRevelatorTimeFreq_WriteCommand = new _5F_OpticalRevelatorTimeFreq_Write();

            listOfCommands = new List<FAPCommand>();

            byte n_giorni = 0;
            byte n_min = 0;
            byte o_ora = 0;

            // The period is sent as a single day count, followed by the scheduled time with minute
            // in byte 1 before hour in byte 2; a time of 14:30 gives bytes 30 then 14.
            n_giorni = (byte)dataCentrale.Manutenzione.Periodo.Value;
            n_min = (byte)dataCentrale.Manutenzione.Orario.Minute;
            o_ora = (byte)dataCentrale.Manutenzione.Orario.Hour;

            opticalRevelatorTimeFreq_WriteCommand.SetByte(n_giorni, (byte)0);
            opticalRevelatorTimeFreq_WriteCommand.SetByte(n_min, (byte)1);
            opticalRevelatorTimeFreq_WriteCommand.SetByte(o_ora, (byte)2);

            listOfCommands.Add(opticalRevelatorTimeFreq_WriteCommand);

            // From revision 20 the day/night command is replaced by sub-indexed maintenance
            // records, each identified by the value in byte 0.
            if (FirmwareVersion.GetTargetRevision() >= 20)
            {
                FAPCommand maintenanceUNI11224WriteCommand_4 = new _4B_MaintenanceUNI11224_Write();

                FAPCommand maintenanceUNI11224WriteCommand_0 = new _4B_MaintenanceUNI11224_Write();
                FAPCommand maintenanceUNI11224WriteCommand_1 = new _4B_MaintenanceUNI11224_Write();
                FAPCommand maintenanceUNI11224WriteCommand_2 = new _4B_MaintenanceUNI11224_Write();
                FAPCommand maintenanceUNI11224WriteCommand_3 = new _4B_MaintenanceUNI11224_Write();

                // These three variables are reused for each date below; every record overwrites
                // all three before writing, so no value carries over from one record to the next.
                byte toWrite7 = 0;
                byte toWrite8 = 0;
                ushort toWrite9 = 0;

                // Record 0 holds only the UNI11224 compliance setting in byte 1.
                maintenanceUNI11224WriteCommand_0.SetByte(0, (byte)0);
                maintenanceUNI11224WriteCommand_0.SetByte(dataCentrale.Manutenzione.AdeguamentoUNI11224, (byte)1);

                maintenanceUNI11224WriteCommand_1.SetByte(1, (byte)0);
                // Date records use the layout day in byte 1, month in byte 2 and a two-byte
                // little-endian year in bytes 3 and 4, as filled by Utils.ShortToLittleEndian.
                // Record 1 is the installation date and record 2 the periodic check date.
                toWrite7 = (byte)dataCentrale.Manutenzione.DataInstallazione.Day;
                toWrite8 = (byte)dataCentrale.Manutenzione.DataInstallazione.Month;
                toWrite9 = (ushort)dataCentrale.Manutenzione.DataInstallazione.Year;
                maintenanceUNI11224WriteCommand_1.SetByte(toWrite7, (byte)1);
                maintenanceUNI11224WriteCommand_1.SetByte(toWrite8, (byte)2);
                maintenanceUNI11224WriteCommand_1.SetBytes(Utils.ShortToLittleEndian(toWrite9), (byte)3);

                maintenanceUNI11224WriteCommand_2.SetByte(2, (byte)0);
                toWrite7 = (byte)dataCentrale.Manutenzione.DataControlloPeriodico.Day;
                toWrite8 = (byte)dataCentrale.Manutenzione.DataControlloPeriodico.Month;
                toWrite9 = (ushort)dataCentrale.Manutenzione.DataControlloPeriodico.Year;
                maintenanceUNI11224WriteCommand_2.SetByte(toWrite7, (byte)1);
                maintenanceUNI11224WriteCommand_2.SetByte(toWrite8, (byte)2);
                maintenanceUNI11224WriteCommand_2.SetBytes(Utils.ShortToLittleEndian(toWrite9), (byte)3);

                // The conformity date record is filled only when conformity is not locked and a
                // conformity date exists; otherwise record 3 is left unfilled and is also not
                // added below.
                if (!dataCentrale.Manutenzione.HasConformitaLocked)
                {
                    if (dataCentrale.Manutenzione.HasConformita)
                    {
                        maintenanceUNI11224WriteCommand_3.SetByte(3, (byte)0);
                        toWrite7 = (byte)dataCentrale.Manutenzione.DataConformita.Day;
                        toWrite8 = (byte)dataCentrale.Manutenzione.DataConformita.Month;
                        toWrite9 = (ushort)dataCentrale.Manutenzione.DataConformita.Year;
                        maintenanceUNI11224WriteCommand_3.SetByte(toWrite7, (byte)1);
                        maintenanceUNI11224WriteCommand_3.SetByte(toWrite8, (byte)2);
                        maintenanceUNI11224WriteCommand_3.SetBytes(Utils.ShortToLittleEndian(toWrite9), (byte)3);
                    }
                }

                // Records 0, 1 and 2 are always sent; record 3 follows the same two conditions
                // used when it was filled, so it is either filled and sent or neither.
                listOfCommands.Add(maintenanceUNI11224WriteCommand_0);
                listOfCommands.Add(maintenanceUNI11224WriteCommand_1);
                listOfCommands.Add(maintenanceUNI11224WriteCommand_2);
                if (!dataCentrale.Manutenzione.HasConformitaLocked)
                {
                    if (dataCentrale.Manutenzione.HasConformita)
                    {
                        listOfCommands.Add(maintenanceUNI11224WriteCommand_3);
                    }
                }

                // Record 4, the month count in byte 1, needs revision 25 or later; the object
                // created earlier stays unused on revisions 20 to 24.
                if (FirmwareVersion.GetTargetRevision() >= 25)
                {

                    maintenanceUNI11224WriteCommand_4.SetByte(4, (byte)0);

                    byte n_mesi4 = (byte)dataCentrale.Manutenzione.n_mesi;

                    maintenanceUNI11224WriteCommand_4.SetByte(n_mesi4, (byte)1);

                    listOfCommands.Add(maintenanceUNI11224WriteCommand_4);
                }
            }
            else
            {
                // Older firmware gets a day/night window instead: bytes 0 and 1 are the start
                // minute and hour, bytes 2 and 3 the end minute and hour.
                FAPCommand dayNightTimeWriteCommand = new _5D_DayNightTime_Write();

                byte ora0 = Convert.ToByte(dataCentrale.Manutenzione.OraInizio.Minute);
                byte ora1 = Convert.ToByte(dataCentrale.Manutenzione.OraInizio.Hour);
                byte ora2 = Convert.ToByte(dataCentrale.Manutenzione.OraFine.Minute);
                byte ora3 = Convert.ToByte(dataCentrale.Manutenzione.OraFine.Hour);

                dayNightTimeWriteCommand.SetByte(ora0, (byte)0);
                dayNightTimeWriteCommand.SetByte(ora1, (byte)1);
                dayNightTimeWriteCommand.SetByte(ora2, (byte)2);
                dayNightTimeWriteCommand.SetByte(ora3, (byte)3);

                // Bytes 4 to 10 hold the seven per-day activation values, entry 0 at byte 4
                // through entry 6 at byte 10, so AttivazioneGiorno needs at least seven entries or
                // the indexer throws.
                for (int i = 0; i < 7; i++)
                {
                    byte cmdData = Convert.ToByte(dataCentrale.Manutenzione.AttivazioneGiorno[i]);
                    dayNightTimeWriteCommand.SetByte(cmdData, Convert.ToByte(i + 4));
                }

                listOfCommands.Add(dayNightTimeWriteCommand);
            }

            PrintListOfCommands(listOfCommands);

            return listOfCommands;
        }

        public List<FAPCommand> Get_CentraleLineeVideo()
        {
            List<FAPCommand> listOfCommands = new List<FAPCommand>();

            Data_Centrale dataCentrale = FAPDataModel.GetInstance().Centrale;

            FAPCommand[] infoLineOnDisplayWriteCommand_0 = new FAPCommand[4];
            FAPCommand[] infoLineOnDisplayWriteCommand_1 = new FAPCommand[4];

            listOfCommands = new List<FAPCommand>();

            for (byte i = 0; i < 4; i++)
            {
                infoLineOnDisplayWriteCommand_0[i] = new _57_InfoLineOnDisplay_Write();
                infoLineOnDisplayWriteCommand_1[i] = new _57_InfoLineOnDisplay_Write();

                infoLineOnDisplayWriteCommand_0[i].SetByte(i, (byte)0);//0-3
                infoLineOnDisplayWriteCommand_1[i].SetByte((byte)(i + 4), (byte)0);//4-7
            }

            for (byte i = 0; i < 4; i++)
            {
                // Text starts at byte 1, after the line index; the rest array must have at least
                // four entries.
                infoLineOnDisplayWriteCommand_0[i].SetParams(Utils.ToByte(dataCentrale.LineeVideo.Riposo[i]), (byte)1);
            }

            for (byte i = 0; i < 4; i++)
            {
                infoLineOnDisplayWriteCommand_1[i].SetParams(Utils.ToByte(dataCentrale.LineeVideo.Allarme[i]), (byte)1);
            }

            // All four rest lines are added before the four alarm lines, so the final order is
            // line indices 0 to 7.
            for (byte i = 0; i < 4; i++)
            {
                listOfCommands.Add(infoLineOnDisplayWriteCommand_0[i]);
            }

            for (byte i = 0; i < 4; i++)
            {
                listOfCommands.Add(infoLineOnDisplayWriteCommand_1[i]);
            }

            PrintListOfCommands(listOfCommands);

            return listOfCommands;
        }

        /// <summary>
        /// Builds a configuration and a name command for each of 32 slave slots, interleaved as
        /// config 0, name 0, config 1, name 1 and so on, giving 64 commands. The configuration
        /// command type and payload size depend on the firmware revision.
        /// </summary>
        public List<FAPCommand> Get_CentraleMasterSlave()
        {
            List<FAPCommand> listOfCommands = new List<FAPCommand>();

            Data_Centrale dataCentrale = FAPDataModel.GetInstance().Centrale;

            listOfCommands = new List<FAPCommand>();

            // Below revision 25 the older A3 configuration command is used with a five-byte
            // layout.
            if (FirmwareVersion.GetTargetRevision() < 25)
            {
                FAPCommand[] slaveCentralConfigInMasterWriteCommand = new _A3_SlaveCentralConfigInMaster_Write[32];
                FAPCommand[] slaveCentralNameInMasterWriteCommand = new _A5_SlaveCentralNameInMaster_Write[32];

                for (int i = 0; i < 32; i++)
                {
                    slaveCentralConfigInMasterWriteCommand[i] = new _A3_SlaveCentralConfigInMaster_Write();
                    slaveCentralNameInMasterWriteCommand[i] = new _A5_SlaveCentralNameInMaster_Write();
                }

                for (byte i = 0; i < 32; i++)
                {
                    // Configuration layout: byte 0 slot index, byte 1 numeric slave state, byte 2
                    // error, byte 3 slave address, byte 4 bitmap.
                    slaveCentralConfigInMasterWriteCommand[i].SetByte(i, (byte)0);
                    slaveCentralConfigInMasterWriteCommand[i].SetByte((byte)dataCentrale.MasterSlave.Masters[i].SlaveState.Value, (byte)1);
                    slaveCentralConfigInMasterWriteCommand[i].SetByte(dataCentrale.MasterSlave.Masters[i].Error, (byte)2);
                    // A slot whose state value is 0 gets 0xFF as its address regardless of the
                    // stored address; any other state sends the stored address cast to a byte.
                    if ((byte)dataCentrale.MasterSlave.Masters[i].SlaveState.Value != 0)
                    {
                        slaveCentralConfigInMasterWriteCommand[i].SetByte((byte)dataCentrale.MasterSlave.Masters[i].SlaveIndirizzo, (byte)3);
                    }
                    else
                    {
                        slaveCentralConfigInMasterWriteCommand[i].SetByte(0xFF, (byte)3);
                    }
                    slaveCentralConfigInMasterWriteCommand[i].SetByte(dataCentrale.MasterSlave.Masters[i].Bitmap, (byte)4);
                    slaveCentralNameInMasterWriteCommand[i].SetByte(i, (byte)0);
                    // Slave name text starts at byte 1 after the slot index; Masters must hold at
                    // least 32 entries.
                    slaveCentralNameInMasterWriteCommand[i].SetParams(Utils.ToByte(dataCentrale.MasterSlave.Masters[i].SlaveDescrizione), (byte)1);
                    listOfCommands.Add(slaveCentralConfigInMasterWriteCommand[i]);
                    listOfCommands.Add(slaveCentralNameInMasterWriteCommand[i]);
                }
            }
            else
            {
                // From revision 25 the A1 configuration command replaces A3 and carries three more
                // bytes per slot.
                FAPCommand[] slaveCentralConfigInMasterWriteCommand = new _A1_SlaveConfigInMaster_Write[32];
                FAPCommand[] slaveCentralNameInMasterWriteCommand = new _A5_SlaveCentralNameInMaster_Write[32];

                for (int i = 0; i < 32; i++)
                {
                    slaveCentralConfigInMasterWriteCommand[i] = new _A1_SlaveConfigInMaster_Write();
                    slaveCentralNameInMasterWriteCommand[i] = new _A5_SlaveCentralNameInMaster_Write();
                }

                for (byte i = 0; i < 32; i++)
                {
                    slaveCentralConfigInMasterWriteCommand[i].SetByte(i, (byte)0);
                    slaveCentralConfigInMasterWriteCommand[i].SetByte((byte)dataCentrale.MasterSlave.Masters[i].SlaveState.Value, (byte)1);
                    slaveCentralConfigInMasterWriteCommand[i].SetByte(dataCentrale.MasterSlave.Masters[i].Error, (byte)2);
                    if ((byte)dataCentrale.MasterSlave.Masters[i].SlaveState.Value != 0)
                    {
                        slaveCentralConfigInMasterWriteCommand[i].SetByte((byte)dataCentrale.MasterSlave.Masters[i].SlaveIndirizzo, (byte)3);
                    }
                    else
                    {
                        slaveCentralConfigInMasterWriteCommand[i].SetByte(0xFF, (byte)3);
                    }
                    // The bitmap comes from GetBitmap() instead of the Bitmap field read in the
                    // older branch.
                    slaveCentralConfigInMasterWriteCommand[i].SetByte(dataCentrale.MasterSlave.Masters[i].GetBitmap(), (byte)4);
                    // Bytes 5 and 6 hold the slave's master zone as a little-endian 16-bit value,
                    // and byte 7 its firmware version.
                    slaveCentralConfigInMasterWriteCommand[i].SetBytes(Utils.ShortToLittleEndian((ushort)dataCentrale.MasterSlave.Masters[i].ZoneMaster), (byte)5);
                    slaveCentralConfigInMasterWriteCommand[i].SetByte((byte)dataCentrale.MasterSlave.Masters[i].FWver, (byte)7);

                    slaveCentralNameInMasterWriteCommand[i].SetByte(i, (byte)0);
                    slaveCentralNameInMasterWriteCommand[i].SetParams(Utils.ToByte(dataCentrale.MasterSlave.Masters[i].SlaveDescrizione), (byte)1);
                    listOfCommands.Add(slaveCentralConfigInMasterWriteCommand[i]);
                    listOfCommands.Add(slaveCentralNameInMasterWriteCommand[i]);
                }
            }

            PrintListOfCommands(listOfCommands);

            return listOfCommands;
        }

        /// <summary>
        /// Builds the Ethernet parameter commands, an optional UART2 speed command, and finally the
        /// command that activates the new parameters.
        /// </summary>
        public List<FAPCommand> Get_CentraleParametriComunicazione()
        {
            List<FAPCommand> listOfCommands = new List<FAPCommand>();

            Data_Centrale dataCentrale = FAPDataModel.GetInstance().Centrale;

            listOfCommands = new List<FAPCommand>();

            FAPCommand ethernetHostnameWriteCommand = new _9C_EthernetHostname_Write();
            FAPCommand ethernetDHCPWriteCommand = new _9A_EthernetDHCP_Write();
            FAPCommand ethernetIPAddressWriteCommand = new _90_EthernetIPAddress_Write();
            FAPCommand ethernetTCPServerPortWriteCommand = new _9E_EthernetTCPServerPort_Write();
            FAPCommand ethernetSubnetMaskWriteCommand = new _94_EthernetSubnetMask_Write();
            FAPCommand ethernetGatewayWriteCommand = new _92_EthernetGateway_Write();
            FAPCommand ethernetPrimaryDNSWriteCommand = new _96_EthernetPrimaryDNS_Write();
            FAPCommand ethernetSecondayDNSWriteCommand = new _98_EthernetSecondayDNS_Write();
            FAPCommand ethernetMACAddressWriteCommand = new _8E_EthernetMACAddress_Write();
            FAPCommand ethernetActivationNewParamsWriteCommand = new _9F_EthernetActivationNewParams_Write();

            // Hostname text starts at byte 0 because this command has no index byte.
            ethernetHostnameWriteCommand.SetParams(Utils.ToByte(dataCentrale.ParametriComunicazione.Hostname), (byte)0);
            ethernetDHCPWriteCommand.SetByte(dataCentrale.ParametriComunicazione.DHCP, (byte)0);
            // IP, subnet, gateway, DNS and MAC are byte arrays copied as given from offset 0;
            // their length sets how many payload bytes are written.
            ethernetIPAddressWriteCommand.SetBytes(dataCentrale.ParametriComunicazione.IP, (byte)0);
            // The port is split low byte first: port 8080 (0x1F90) is sent as 0x90 then 0x1F.
            ethernetTCPServerPortWriteCommand.SetBytes(new byte[] { (byte)(dataCentrale.ParametriComunicazione.Port & 0x00FF), (byte)((dataCentrale.ParametriComunicazione.Port & 0xFF00) >> 8) }, (byte)0);
            ethernetSubnetMaskWriteCommand.SetBytes(dataCentrale.ParametriComunicazione.Subnet, (byte)0);
            ethernetGatewayWriteCommand.SetBytes(dataCentrale.ParametriComunicazione.Gateway, (byte)0);
            ethernetPrimaryDNSWriteCommand.SetBytes(dataCentrale.ParametriComunicazione.DNS1, (byte)0);
            ethernetSecondayDNSWriteCommand.SetBytes(dataCentrale.ParametriComunicazione.DNS2, (byte)0);
            ethernetMACAddressWriteCommand.SetBytes(dataCentrale.ParametriComunicazione.MAC, (byte)0);

            listOfCommands.Add(ethernetHostnameWriteCommand);
            listOfCommands.Add(ethernetDHCPWriteCommand);
            listOfCommands.Add(ethernetIPAddressWriteCommand);
            listOfCommands.Add(ethernetTCPServerPortWriteCommand);
            listOfCommands.Add(ethernetSubnetMaskWriteCommand);
            listOfCommands.Add(ethernetGatewayWriteCommand);
            listOfCommands.Add(ethernetPrimaryDNSWriteCommand);
            listOfCommands.Add(ethernetSecondayDNSWriteCommand);
            listOfCommands.Add(ethernetMACAddressWriteCommand);

            // UART2 speed is sent here only for revisions 11 to 22; from revision 23
            // Get_PannelliRemoti sends it instead, and revisions 10 and below get it from neither
            // method.
            if ((FirmwareVersion.GetTargetRevision() > 10) && (FirmwareVersion.GetTargetRevision() < 23))
            {
                FAPCommand uart2BaudRateWriteCommand = new _67_UART2BaudRate_Write();
                uart2BaudRateWriteCommand.SetByte(dataCentrale.ParametriComunicazione.UART2_Speed, (byte)0);
                listOfCommands.Add(uart2BaudRateWriteCommand);
            }
            
            // The activation command is added last so that every parameter command above is
            // already in the list ahead of it.
            listOfCommands.Add(ethernetActivationNewParamsWriteCommand);

            PrintListOfCommands(listOfCommands);

            return listOfCommands;
        }

        /// <summary>
        /// Builds the modem commands: channel enabling, password, configuration, then one command
        /// per phone number and per AT command string.
        /// </summary>
        public List<FAPCommand> Get_CentraleModem()
        {
            List<FAPCommand> listOfCommands = new List<FAPCommand>();

            Data_Centrale dataCentrale = FAPDataModel.GetInstance().Centrale;

            listOfCommands = new List<FAPCommand>();

            FAPCommand modemChannelsEnablingWriteCommand = new _81_ModemChannelsEnabling_Write();
            FAPCommand modemPasswordWriteCommand = new _83_ModemPassword_Write();
            FAPCommand modemConfigWriteCommand = new _85_ModemConfig_Write();
            FAPCommand[] modemPhoneNumberWriteCommand = new _87_ModemPhoneNumber_Write[4];
            FAPCommand[] modemATCommandWriteCommand = new _89_ModemATCommand_Write[3];

            // The channel enabling command and the password command are both filled from the modem
            // password text, and both are masked by PrintListOfCommands.
            modemChannelsEnablingWriteCommand.SetParams(Utils.ToByte(dataCentrale.Modem.PwdModem));
            modemPasswordWriteCommand.SetParams(Utils.ToByte(dataCentrale.Modem.PwdModem));

            // Configuration layout: bytes 0 to 3 are modem type, state, error and mode; bytes 4 to
            // 7 the event settings for numbers 1 to 4; byte 8 the exclusion bitmap.
            modemConfigWriteCommand.SetByte(Convert.ToByte(dataCentrale.Modem.ModemType), (byte)0);
            modemConfigWriteCommand.SetByte(Convert.ToByte(dataCentrale.Modem.ModemState), (byte)1);
            modemConfigWriteCommand.SetByte(Convert.ToByte(dataCentrale.Modem.ModemError), (byte)2);
            modemConfigWriteCommand.SetByte(Convert.ToByte(dataCentrale.Modem.ModemMode), (byte)3);
            modemConfigWriteCommand.SetByte(Convert.ToByte(dataCentrale.Modem.Num1Ev), (byte)4);
            modemConfigWriteCommand.SetByte(Convert.ToByte(dataCentrale.Modem.Num2Ev), (byte)5);
            modemConfigWriteCommand.SetByte(Convert.ToByte(dataCentrale.Modem.Num3Ev), (byte)6);
            modemConfigWriteCommand.SetByte(Convert.ToByte(dataCentrale.Modem.Num4Ev), (byte)7);
            modemConfigWriteCommand.SetByte(Convert.ToByte(dataCentrale.Modem.BmpExclude), (byte)8);

            // The phone number array has four slots, so PhoneNum must hold at most four entries or
            // the store throws; each command has its index in byte 0 and the number text from byte
            // 1.
            for (int i = 0; i < dataCentrale.Modem.PhoneNum.Length; i++)
            {
                modemPhoneNumberWriteCommand[i] = new _87_ModemPhoneNumber_Write();
                modemPhoneNumberWriteCommand[i].SetByte(i, (byte)0);
                modemPhoneNumberWriteCommand[i].SetParams(Utils.ToByte(dataCentrale.Modem.PhoneNum[i]), (byte)1);
            }

            // The AT command array has three slots, with the same limit and layout as the phone
            // numbers.
            for (int i = 0; i < dataCentrale.Modem.AtCommand.Length; i++)
            {
                modemATCommandWriteCommand[i] = new _89_ModemATCommand_Write();
                modemATCommandWriteCommand[i].SetByte(i, (byte)0);
                modemATCommandWriteCommand[i].SetParams(Utils.ToByte(dataCentrale.Modem.AtCommand[i]), (byte)1);
            }

            listOfCommands.Add(modemChannelsEnablingWriteCommand);
            listOfCommands.Add(modemPasswordWriteCommand);
            listOfCommands.Add(modemConfigWriteCommand);

            // Send order is enabling, password, configuration, all phone numbers, then all AT
            // commands; the loops use the model's array lengths so only filled slots are added.
            for (int i = 0; i < dataCentrale.Modem.PhoneNum.Length; i++)
            {
                listOfCommands.Add(modemPhoneNumberWriteCommand[i]);
            }
            for (int i = 0; i < dataCentrale.Modem.AtCommand.Length; i++)
            {
                listOfCommands.Add(modemATCommandWriteCommand[i]);
            }

            PrintListOfCommands(listOfCommands);

            return listOfCommands;
        }

        /// <summary>
        /// Builds one line module command per line slot, sixteen in all, but sends only as many as
        /// the configured panel model supports.
        /// </summary>
        public List<FAPCommand> Get_Linee()
        {
            List<FAPCommand> listOfCommands = new List<FAPCommand>();

            Data_Linee dataLinee = FAPDataModel.GetInstance().Linee;
            Data_Configurazione dataConfigurazione = FAPDataModel.GetInstance().Configurazione;

            FAPCommand[] lineModuleDataWriteCommand = new _6C_LineModuleData_Write[16];

            listOfCommands = new List<FAPCommand>();

            for (byte i = 0; i < 16; i++)
            {
                lineModuleDataWriteCommand[i] = new _6C_LineModuleData_Write();
            }

            for (byte i = 0; i < 16; i++)
            {
                // A present line gets its index, state, a fixed zero and a closed flag; an absent
                // line gets index i followed by three zeros, so its slot is still written.
                if (dataLinee.Linee[i].Presente)
                {
                    lineModuleDataWriteCommand[i].SetByte(i, (byte)0);
                    lineModuleDataWriteCommand[i].SetByte(dataLinee.Linee[i].Stato, (byte)1);
                    lineModuleDataWriteCommand[i].SetByte(0x00, (byte)2);
                    // The open flag is inverted: an open line sends 0 and a closed line sends 1 in
                    // byte 3.
                    lineModuleDataWriteCommand[i].SetByte((byte)(dataLinee.Linee[i].Aperta ? 0 : 1), (byte)3);
                }
                else
                {
                    lineModuleDataWriteCommand[i].SetParams(new byte[] { i, 0x00, 0x00, 0x00 }, (byte)0);
                }
            }

            // Only the first GetNumberOfLines(model) commands are added, in index order; a model
            // reporting more than 16 lines would index past the array.
            for (byte i = 0; i < Configurazione.GetNumberOfLines(dataConfigurazione.Data.Model); i++)
            {
                listOfCommands.Add(lineModuleDataWriteCommand[i]);
            }

            PrintListOfCommands(listOfCommands);

            return listOfCommands;
        }

        /// <summary>
        /// Builds a configuration and a name command for every one of the 128 device positions on
        /// each present line, whether or not a device is configured there, so three present lines
        /// give 3 × 128 × 2 = 768 commands.
        /// </summary>
        public List<FAPCommand> Get_Punti()
        {
            List<FAPCommand> listOfCommands = new List<FAPCommand>();

            Data_Punti dataPunti = FAPDataModel.GetInstance().Punti;
            Data_Linee dataLinee = FAPDataModel.GetInstance().Linee;

            listOfCommands = new List<FAPCommand>();

            FAPCommand deviceConfigurationWriteCommand;
            FAPCommand deviceNameWriteCommand;

            byte devInLine = 0;
            int devInLoop = 0;

            // Only lines flagged Presente are visited, in the order they appear in the Linee
            // array.
            IEnumerable<Linea> existingDevices = dataLinee.Linee.Where(x => x.Presente && x.Presente);

            foreach (Linea linea in existingDevices)
            {
                // Line IDs are one-based while the point table and the payload use zero-based line
                // indices, so line ID 1 maps to index 0.
                devInLine = (byte)(linea.ID - 1);

                for (devInLoop = 0; devInLoop < 128; devInLoop++)
                {
                    // Revisions below 20 use the older 07 configuration command and swap two type
                    // codes: a stored type 6 is sent as 0x0D and a stored type 13 as 0x06, while
                    // all other types pass through unchanged.
                    if (FirmwareVersion.GetTargetRevision() < 20)
                    {
                        deviceConfigurationWriteCommand = new _07_DeviceConfiguration_Write();

                        if (dataPunti.Punti[devInLine, devInLoop].Tipo.ToByte() == 6) deviceConfigurationWriteCommand.SetByte(0x0D, (byte)2);
                        else if (dataPunti.Punti[devInLine, devInLoop].Tipo.ToByte() == 13) deviceConfigurationWriteCommand.SetByte(0x06, (byte)2);
                        else deviceConfigurationWriteCommand.SetByte(dataPunti.Punti[devInLine, devInLoop].Tipo.ToByte(), (byte)2);
                    }
                    else
                    {
                        // From revision 20 the 17 command is used and the stored type byte is sent
                        // unchanged.
                        deviceConfigurationWriteCommand = new _17_DeviceConfiguration_Write();
                        deviceConfigurationWriteCommand.SetByte(dataPunti.Punti[devInLine, devInLoop].Tipo.ToByte(), (byte)2);
                    }

                    deviceNameWriteCommand = new _09_DeviceName_Write();

                    // Shared layout: byte 0 line index, byte 1 zero-based device ID, byte 2 type
                    // (set above), byte 3 state.
                    deviceConfigurationWriteCommand.SetByte(devInLine, (byte)0);
                    deviceConfigurationWriteCommand.SetByte((byte)(dataPunti.Punti[devInLine, devInLoop].ID - 1), (byte)1);
                    deviceConfigurationWriteCommand.SetByte(dataPunti.Punti[devInLine, devInLoop].Stato, (byte)3);
                    // Bytes 4 and 5 hold the zone as a little-endian 16-bit value; bytes 6 to 15
                    // follow with configuration, weight, two bitmaps, actuator mode, locate info,
                    // two measures and two timers.
                    deviceConfigurationWriteCommand.SetBytes(Utils.ShortToLittleEndian((ushort)dataPunti.Punti[devInLine, devInLoop].Zona), (byte)4);
                    deviceConfigurationWriteCommand.SetByte(dataPunti.Punti[devInLine, devInLoop].Config, (byte)6);
                    deviceConfigurationWriteCommand.SetByte(dataPunti.Punti[devInLine, devInLoop].Peso, (byte)7);
                    deviceConfigurationWriteCommand.SetByte(dataPunti.Punti[devInLine, devInLoop].Bitmap0, (byte)8);
                    deviceConfigurationWriteCommand.SetByte(dataPunti.Punti[devInLine, devInLoop].Bitmap1, (byte)9);
                    deviceConfigurationWriteCommand.SetByte(dataPunti.Punti[devInLine, devInLoop].ModoAttuatore, (byte)10);
                    deviceConfigurationWriteCommand.SetByte(dataPunti.Punti[devInLine, devInLoop].LocateInfo, (byte)11);
                    deviceConfigurationWriteCommand.SetByte(dataPunti.Punti[devInLine, devInLoop].Measure1, (byte)12);
                    deviceConfigurationWriteCommand.SetByte(dataPunti.Punti[devInLine, devInLoop].Measure2, (byte)13);
                    deviceConfigurationWriteCommand.SetByte(dataPunti.Punti[devInLine, devInLoop].Timer1, (byte)14);
                    deviceConfigurationWriteCommand.SetByte(dataPunti.Punti[devInLine, devInLoop].Timer2, (byte)15);

                    {
                        // Bytes 16 and 17 (firmware code, little-endian) and byte 18 (module
                        // firmware version) exist only in the revision 20 command.
                        if (FirmwareVersion.GetTargetRevision() >= 20)
                        {
                            deviceConfigurationWriteCommand.SetBytes(Utils.ShortToLittleEndian((ushort)dataPunti.Punti[devInLine, devInLoop].CodiceFirmware), (byte)16);
                            deviceConfigurationWriteCommand.SetByte(dataPunti.Punti[devInLine, devInLoop].ModuleFirmwareVersion, (byte)18);
                        }
                    }

                    // The name command repeats the line and device indices in bytes 0 and 1 and
                    // carries the description from byte 2.
                    deviceNameWriteCommand.SetByte(devInLine, (byte)0);
                    deviceNameWriteCommand.SetByte((byte)(dataPunti.Punti[devInLine, devInLoop].ID - 1), (byte)1);
                    deviceNameWriteCommand.SetParams(Utils.ToByte(dataPunti.Punti[devInLine, devInLoop].Descrizione), (byte)2);

                    listOfCommands.Add(deviceConfigurationWriteCommand);
                    listOfCommands.Add(deviceNameWriteCommand);
                }
            }

            PrintListOfCommands(listOfCommands);

            return listOfCommands;
        }

        /// <summary>
        /// Builds a configuration and a name command for each of 480 zones, interleaved per zone,
        /// giving 960 commands; the Zone array must hold at least 480 entries.
        /// </summary>
        public List<FAPCommand> Get_Zone()
        {
            List<FAPCommand> listOfCommands = new List<FAPCommand>();

            Data_Zone dataZone = FAPDataModel.GetInstance().Zone;

            listOfCommands = new List<FAPCommand>();

            FAPCommand zoneConfigurationWriteCommand;
            FAPCommand zoneNameWriteCommand;

            for (int i = 0; i < 480; i++)
            {
                zoneConfigurationWriteCommand = new _0F_ZoneConfiguration_Write();
                zoneNameWriteCommand = new _11_ZoneName_Write();

                // Zone IDs are one-based but sent zero-based as a two-byte little-endian value in
                // bytes 0 and 1, so zone 300 is sent as 299 (0x2B, 0x01).
                zoneConfigurationWriteCommand.SetBytes(Utils.ShortToLittleEndian((ushort)(dataZone.Zone[i].ID - 1)), (byte)0);
                // Bytes 2 to 9 hold type, state, mode, weight, two bitmaps, sensor delay and
                // button delay, each cast to a single byte.
                zoneConfigurationWriteCommand.SetByte((byte)dataZone.Zone[i].Tipo, (byte)2);
                zoneConfigurationWriteCommand.SetByte(dataZone.Zone[i].State, (byte)3);
                zoneConfigurationWriteCommand.SetByte((byte)dataZone.Zone[i].Modo, (byte)4);
                zoneConfigurationWriteCommand.SetByte((byte)dataZone.Zone[i].Peso, (byte)5);
                zoneConfigurationWriteCommand.SetByte((byte)dataZone.Zone[i].Bitmap0, (byte)6);
                zoneConfigurationWriteCommand.SetByte((byte)dataZone.Zone[i].Bitmap1, (byte)7);
                zoneConfigurationWriteCommand.SetByte((byte)dataZone.Zone[i].RitardoSensori, (byte)8);
                zoneConfigurationWriteCommand.SetByte((byte)dataZone.Zone[i].RitardoPulsante, (byte)9);

                // The name command also starts with the two-byte zone index, so its text begins at
                // byte 2 rather than byte 1.
                zoneNameWriteCommand.SetParams(Utils.ShortToLittleEndian((ushort)(dataZone.Zone[i].ID - 1)), (byte)0);
                zoneNameWriteCommand.SetParams(Utils.ToByte(dataZone.Zone[i].Descrizione), (byte)2);

                listOfCommands.Add(zoneConfigurationWriteCommand);
                listOfCommands.Add(zoneNameWriteCommand);
            }

            PrintListOfCommands(listOfCommands);

            return listOfCommands;
        }

        /// <summary>
        /// Builds a configuration and a name command for each of 240 device groups, interleaved per
        /// group.
        /// </summary>
        public List<FAPCommand> Get_GrpPunti()
        {
            List<FAPCommand> listOfCommands = new List<FAPCommand>();

            Data_GrpPunti dataGrpPunti = FAPDataModel.GetInstance().GrpPunti;

            listOfCommands = new List<FAPCommand>();

            FAPCommand deviceGroupConfigurationWriteCommand;
            FAPCommand deviceGroupNameWriteCommand;

            for (int i = 0; i < 240; i++)
            {
                deviceGroupConfigurationWriteCommand = new _1A_DeviceGroupConfiguration_Write();
                deviceGroupNameWriteCommand = new _1C_DeviceGroupName_Write();

                // Group IDs are one-based but sent as a single zero-based byte; configuration
                // bytes 1 to 8 are type, state, mode, weight, two bitmaps, sensor delay and button
                // delay.
                deviceGroupConfigurationWriteCommand.SetByte((byte)(dataGrpPunti.GrpPunti[i].ID - 1), (byte)0);
                deviceGroupConfigurationWriteCommand.SetByte((byte)dataGrpPunti.GrpPunti[i].Tipo, (byte)1);
                deviceGroupConfigurationWriteCommand.SetByte(dataGrpPunti.GrpPunti[i].State, (byte)2);
                deviceGroupConfigurationWriteCommand.SetByte((byte)dataGrpPunti.GrpPunti[i].Modo, (byte)3);
                deviceGroupConfigurationWriteCommand.SetByte((byte)dataGrpPunti.GrpPunti[i].Peso, (byte)4);
                deviceGroupConfigurationWriteCommand.SetByte(dataGrpPunti.GrpPunti[i].Bitmap0, (byte)5);
                deviceGroupConfigurationWriteCommand.SetByte(dataGrpPunti.GrpPunti[i].Bitmap1, (byte)6);
                deviceGroupConfigurationWriteCommand.SetByte((byte)dataGrpPunti.GrpPunti[i].RitardoSensore, (byte)7);
                deviceGroupConfigurationWriteCommand.SetByte((byte)dataGrpPunti.GrpPunti[i].RitardoPulsante, (byte)8);

                deviceGroupNameWriteCommand.SetByte((byte)(dataGrpPunti.GrpPunti[i].ID - 1), (byte)0);
                // The name text starts at byte 1 after the one-byte group index.
                deviceGroupNameWriteCommand.SetParams(Utils.ToByte(dataGrpPunti.GrpPunti[i].Descrizione), (byte)1);

                listOfCommands.Add(deviceGroupConfigurationWriteCommand);
                listOfCommands.Add(deviceGroupNameWriteCommand);
            }

            PrintListOfCommands(listOfCommands);

            return listOfCommands;
        }

        /// <summary>
        /// Builds a configuration and a name command for each of 240 zone groups, laid out like the
        /// device groups but with a single group delay in byte 7.
        /// </summary>
        public List<FAPCommand> Get_GrpZone()
        {
            List<FAPCommand> listOfCommands = new List<FAPCommand>();

            Data_GrpZone dataGrpZone = FAPDataModel.GetInstance().GrpZone;

            listOfCommands = new List<FAPCommand>();

            FAPCommand zoneGroupConfigurationWriteCommand;
            FAPCommand zoneGroupNameWriteCommand;

            for (int i = 0; i < 240; i++)
            {
                zoneGroupConfigurationWriteCommand = new _29_ZoneGroupConfiguration_Write();
                zoneGroupNameWriteCommand = new _2B_ZoneGroupName_Write();

                zoneGroupConfigurationWriteCommand.SetByte((byte)(dataGrpZone.GrpZone[i].ID - 1), (byte)0);
                zoneGroupConfigurationWriteCommand.SetByte((byte)dataGrpZone.GrpZone[i].Tipo, (byte)1);
                zoneGroupConfigurationWriteCommand.SetByte(dataGrpZone.GrpZone[i].State, (byte)2);
                zoneGroupConfigurationWriteCommand.SetByte((byte)dataGrpZone.GrpZone[i].Modo, (byte)3);
                zoneGroupConfigurationWriteCommand.SetByte(dataGrpZone.GrpZone[i].Peso, (byte)4);
                zoneGroupConfigurationWriteCommand.SetByte(dataGrpZone.GrpZone[i].Bitmap0, (byte)5);
                zoneGroupConfigurationWriteCommand.SetByte(dataGrpZone.GrpZone[i].Bitmap1, (byte)6);
                zoneGroupConfigurationWriteCommand.SetByte(dataGrpZone.GrpZone[i].RitardoGruppo, (byte)7);

                zoneGroupNameWriteCommand.SetByte((byte)(dataGrpZone.GrpZone[i].ID - 1), (byte)0);
                zoneGroupNameWriteCommand.SetParams(Utils.ToByte(dataGrpZone.GrpZone[i].Descrizione), (byte)1);

                listOfCommands.Add(zoneGroupConfigurationWriteCommand);
                listOfCommands.Add(zoneGroupNameWriteCommand);
            }

            PrintListOfCommands(listOfCommands);

            return listOfCommands;
        }

        /// <summary>
        /// Builds the lists of output modules tied to each zone, sending (line, device) pairs.
        /// Below revision 25 each zone uses two commands of 25 pairs; from revision 25 each zone
        /// uses five commands of 26 pairs each, with a start index byte.
        /// </summary>
        public List<FAPCommand> Get_Associazioni_MU_Zone()
        {
            List<FAPCommand> listOfCommands = new List<FAPCommand>();
            Data_Zone dataZone = FAPDataModel.GetInstance().Zone;
            if (FirmwareVersion.GetTargetRevision() < 25)
            {
                byte currentCmdData = 0;

                int lineSelected = 0;
                int deviceInLoopSelected = 0;
                // Every slot starts as 0xFF, so unused pair positions are sent as 0xFF, 0xFF.
                byte[] cmdData = new byte[50];
                for (int i = 0; i < cmdData.Length; i++)
                {
                    cmdData[i] = 0xFF;
                }

                listOfCommands = new List<FAPCommand>();

                foreach (Zona zona in dataZone.Zone)
                {
                    FAPCommand actuatorsAssociation0_24WriteCommand = new _13_ActuatorsAssociation0_24_Write();
                    FAPCommand actuatorsAssociation25_49WriteCommand = new _15_ActuatorsAssociation25_49_Write();
                    List<Punto_03ModuloUscita> ModuliUscita = new List<Punto_03ModuloUscita>();

                    actuatorsAssociation0_24WriteCommand.SetBytes(Utils.ShortToLittleEndian((ushort)(zona.ID - 1)), (byte)0);
                    actuatorsAssociation25_49WriteCommand.SetBytes(Utils.ShortToLittleEndian((ushort)(zona.ID - 1)), (byte)0);

                    // The 0xFF block is written right after the two-byte zone index, covering
                    // bytes 2 to 51 of both commands before real pairs overwrite it.
                    actuatorsAssociation0_24WriteCommand.SetBytes(cmdData, (byte)2);
                    actuatorsAssociation25_49WriteCommand.SetBytes(cmdData, (byte)2);

                    // Output modules come from Associazioni_Punti_Zone.GetModuliUscita for the
                    // zero-based zone index, and their list order decides their slot order.
                    ModuliUscita = Associazioni_Punti_Zone.GetModuliUscita((zona.ID - 1));
                    currentCmdData = 0;
                    foreach (Punto_03ModuloUscita moduloUscita in ModuliUscita)
                    {
                        lineSelected = moduloUscita.Linea;
                        deviceInLoopSelected = (byte)(moduloUscita.ID - 1);
                        // currentCmdData counts bytes, two per module. While it is below 50 the
                        // pair goes to the first command at bytes n + 2 and n + 3: the third
                        // module (n = 4) lands at bytes 6 and 7. From n = 50 the same positions
                        // shift back by 50, so the 26th module lands at bytes 2 and 3 of the
                        // second command.
                        if (currentCmdData < 50)
                        {
                            actuatorsAssociation0_24WriteCommand.SetByte((byte)lineSelected, (byte)(currentCmdData + 2));
                            actuatorsAssociation0_24WriteCommand.SetByte((byte)deviceInLoopSelected, (byte)(currentCmdData + 1 + 2));
                        }
                        else
                        {
                            actuatorsAssociation25_49WriteCommand.SetByte((byte)lineSelected, (byte)(currentCmdData + 2 - 50));
                            actuatorsAssociation25_49WriteCommand.SetByte((byte)deviceInLoopSelected, (byte)(currentCmdData + 1 + 2 - 50));
                        }
                        currentCmdData += 2;
                    }

                    // Both commands are always added for every zone, even when no module is
                    // linked, so the panel receives all-0xFF slots for empty zones.
                    listOfCommands.Add(actuatorsAssociation0_24WriteCommand);
                    listOfCommands.Add(actuatorsAssociation25_49WriteCommand);
                }
            }
            else
            {

                int lineSelected = 0;
                byte deviceInLoopSelected = 0;

	            // Each revision 25 command carries 52 pair bytes, room for 26 modules.
	            byte[] cmdData = new byte[52];
                for (int i = 0; i < cmdData.Length; i++)
                {
                    cmdData[i] = 0xFF;
                }

                foreach (Zona zona in dataZone.Zone)
                {
                    FAPCommand actuatorsAssociationWriteCommand = new _26_ActuatorsAssociation_Write();
                    FAPCommand actuatorsAssociationWriteCommand2 = new _26_ActuatorsAssociation_Write();
                    FAPCommand actuatorsAssociationWriteCommand3 = new _26_ActuatorsAssociation_Write();
                    FAPCommand actuatorsAssociationWriteCommand4 = new _26_ActuatorsAssociation_Write();
                    FAPCommand actuatorsAssociationWriteCommand5 = new _26_ActuatorsAssociation_Write();
                    List<Punto_03ModuloUscita> ModuliUscita = new List<Punto_03ModuloUscita>();

                    ModuliUscita = Associazioni_Punti_Zone.GetModuliUscita((zona.ID - 1));
                    actuatorsAssociationWriteCommand.SetBytes(Utils.ShortToLittleEndian((ushort)(zona.ID - 1)), (byte)0);
                    // Byte 2 holds the index of the first module the command covers: 0, 26, 52, 78
                    // and 104 for the five commands, matching the i thresholds in the loop below.
                    actuatorsAssociationWriteCommand.SetByte(0, (byte)2);
                    actuatorsAssociationWriteCommand2.SetBytes(Utils.ShortToLittleEndian((ushort)(zona.ID - 1)), (byte)0);
                    actuatorsAssociationWriteCommand2.SetByte(26, (byte)2);
                    actuatorsAssociationWriteCommand3.SetBytes(Utils.ShortToLittleEndian((ushort)(zona.ID - 1)), (byte)0);
                    actuatorsAssociationWriteCommand3.SetByte(52, (byte)2);
                    actuatorsAssociationWriteCommand4.SetBytes(Utils.ShortToLittleEndian((ushort)(zona.ID - 1)), (byte)0);
                    actuatorsAssociationWriteCommand4.SetByte(78, (byte)2);
                    actuatorsAssociationWriteCommand5.SetBytes(Utils.ShortToLittleEndian((ushort)(zona.ID - 1)), (byte)0);
                    actuatorsAssociationWriteCommand5.SetByte(104, (byte)2);

                    // The 0xFF block fills bytes 3 to 54 of each command, so each counter below
                    // starts at 3.
                    actuatorsAssociationWriteCommand.SetBytes(cmdData, (byte)3);
                    actuatorsAssociationWriteCommand2.SetBytes(cmdData, (byte)3);
                    actuatorsAssociationWriteCommand3.SetBytes(cmdData, (byte)3);
                    actuatorsAssociationWriteCommand4.SetBytes(cmdData, (byte)3);
                    actuatorsAssociationWriteCommand5.SetBytes(cmdData, (byte)3);

                    int cmdCnt = 3;
                    int cmdCnt2 = 3;
                    int cmdCnt3 = 3;
                    int cmdCnt4 = 3;
                    int cmdCnt5 = 3;

                    for (int i = 0; i < ModuliUscita.Count; i++)
                    {
                        lineSelected = ModuliUscita[i].Linea;
                        deviceInLoopSelected = (byte)(ModuliUscita[i].ID - 1);
                        // Module i goes to command i / 26 at bytes 3 + 2 × (i mod 26) and the next
                        // byte: i = 27 is written at bytes 5 and 6 of the second command.
                        if (i < 26)
                        {
                            actuatorsAssociationWriteCommand.SetByte((byte)lineSelected, (byte)cmdCnt);
                            cmdCnt++;

                            actuatorsAssociationWriteCommand.SetByte((byte)deviceInLoopSelected, (byte)cmdCnt);
                            cmdCnt++;
                        }
                        else if (i < 52)
                        {
                            actuatorsAssociationWriteCommand2.SetByte((byte)lineSelected, (byte)cmdCnt2);
                            cmdCnt2++;
                            actuatorsAssociationWriteCommand2.SetByte((byte)deviceInLoopSelected, (byte)cmdCnt2);
                            cmdCnt2++;
                        }
                        else if (i < 78)
                        {
                            actuatorsAssociationWriteCommand3.SetByte((byte)lineSelected, (byte)cmdCnt3);
                            cmdCnt3++;
                            actuatorsAssociationWriteCommand3.SetByte((byte)deviceInLoopSelected, (byte)cmdCnt3);
                            cmdCnt3++;
                        }
                        else if (i < 104)
                        {
                            actuatorsAssociationWriteCommand4.SetByte((byte)lineSelected, (byte)cmdCnt4);
                            cmdCnt4++;
                            actuatorsAssociationWriteCommand4.SetByte((byte)deviceInLoopSelected, (byte)cmdCnt4);
                            cmdCnt4++;
                        }
                        else
                        {
                            actuatorsAssociationWriteCommand5.SetByte((byte)lineSelected, (byte)cmdCnt5);
                            cmdCnt5++;
                            actuatorsAssociationWriteCommand5.SetByte((byte)deviceInLoopSelected, (byte)cmdCnt5);
                            cmdCnt5++;
                        }
                    }

                    // All five commands are added for each zone in index order regardless of how
                    // many modules the zone has.
                    listOfCommands.Add(actuatorsAssociationWriteCommand);
                    listOfCommands.Add(actuatorsAssociationWriteCommand2);
                    listOfCommands.Add(actuatorsAssociationWriteCommand3);
                    listOfCommands.Add(actuatorsAssociationWriteCommand4);
                    listOfCommands.Add(actuatorsAssociationWriteCommand5);
                }
            }

            PrintListOfCommands(listOfCommands);

            return listOfCommands;
        }

        /// <summary>
        /// Builds four commands per device group, two for ordinary devices and two for output
        /// modules, each listing up to 25 (line, device) pairs, and fills them from the points that
        /// list the group index among their groups.
        /// </summary>
        public List<FAPCommand> Get_Associazioni_Punti_GrpPunti()
        {
            List<FAPCommand> listOfCommands = new List<FAPCommand>();

            Data_GrpPunti dataGrpPunti = FAPDataModel.GetInstance().GrpPunti;
            Data_Punti dataPunti = FAPDataModel.GetInstance().Punti;
            Data_Linee dataLinee = FAPDataModel.GetInstance().Linee;

            int deviceInLoopSelected = 0;
            int lineSelected = 0;

            // The shared 0xFF block marks all 25 pair slots unused before any point is written.
            byte[] cmdData = new byte[50];
            for (int i = 0; i < cmdData.Length; i++)
            {
                cmdData[i] = 0xFF;
            }

            listOfCommands = new List<FAPCommand>();

            for (int i = 0; i < dataGrpPunti.GrpPunti.Length; i++)
            {
                FAPCommand devicesAssociation0_24WriteCommand = new _1E_DevicesAssociation0_24_Write();
                FAPCommand devicesAssociation25_49WriteCommand = new _20_DevicesAssociation25_49_Write();
                FAPCommand actuatorsAssociation0_24WriteCommand = new _22_ActuatorsAssociation0_24_Write();
                FAPCommand actuatorsAssociation25_49WriteCommand = new _24_ActuatorsAssociation25_49_Write();

                List<Punto> ptList = new List<Punto>();

                // The group is identified by its array position i as one byte, not by its ID
                // field, so the group count must stay within byte range.
                devicesAssociation0_24WriteCommand.SetByte((byte)i, (byte)0);
                devicesAssociation25_49WriteCommand.SetByte((byte)i, (byte)0);
                actuatorsAssociation0_24WriteCommand.SetByte((byte)i, (byte)0);
                actuatorsAssociation25_49WriteCommand.SetByte((byte)i, (byte)0);

                devicesAssociation0_24WriteCommand.SetBytes(cmdData, (byte)1);
                devicesAssociation25_49WriteCommand.SetBytes(cmdData, (byte)1);
                actuatorsAssociation0_24WriteCommand.SetBytes(cmdData, (byte)1);
                actuatorsAssociation25_49WriteCommand.SetBytes(cmdData, (byte)1);

                // The point list is gathered by scanning all 128 positions of every present line
                // and keeping points whose GrpPunti contains i, in line order then position order.
                foreach (Linea linea in dataLinee.Linee.Where(x => x.Presente))
                {
                    for (int deviceInLoop = 0; deviceInLoop < 0x80; deviceInLoop++)
                    {
                        if (dataPunti.Punti[linea.ID - 1, deviceInLoop].GrpPunti.Contains(i))
                        {
                            ptList.Add(dataPunti.Punti[linea.ID - 1, deviceInLoop]);
                        }
                    }
                }

                // Pairs are written only when Associazioni_Punti_GrpPunti reports at least one
                // associated point and the scan found some; otherwise the four commands keep their
                // all-0xFF slots.
                if (Associazioni_Punti_GrpPunti.HasPointAssociated(i))
                {
                    if (ptList.Count > 0)
                    {
                        byte numPoints_A = 0;
                        byte numPoints_M_U = 0;

                        for (int j = 0; j < ptList.Count; j++)
                        {
                            // Points with type _00_Non_presente are skipped entirely and use no slot.
                            if (ptList[j].Tipo.Value != Punto.Tipo_e._00_Non_presente)
                            {
                                lineSelected = ptList[j].Linea;
                                deviceInLoopSelected = ptList[j].ID - 1;

                                // Output modules are counted apart from all other point types, so
                                // each kind fills its own pair of commands from slot 0.
                                if (ptList[j].Tipo.Value != Punto.Tipo_e._03_Modulo_Uscita)
                                {
                                    // Byte 0 is rewritten with the same group index already set
                                    // above, so these writes leave the payload unchanged.
                                    devicesAssociation0_24WriteCommand.SetByte((byte)i, (byte)0);
                                    devicesAssociation25_49WriteCommand.SetByte((byte)i, (byte)0);

                                    // Slot n occupies bytes 2n + 1 and 2n + 2 of the first
                                    // command; from n = 25 it moves to the second command at the
                                    // same positions minus 50, so n = 26 lands at bytes 3 and 4.
                                    if (numPoints_A < 25)
                                    {
                                        devicesAssociation0_24WriteCommand.SetByte((byte)lineSelected, (byte)(2 * numPoints_A + 1));
                                        devicesAssociation0_24WriteCommand.SetByte((byte)deviceInLoopSelected, (byte)(2 * numPoints_A + 2));
                                    }
                                    else
                                    {
                                        devicesAssociation25_49WriteCommand.SetByte((byte)lineSelected, (byte)(2 * numPoints_A + 1 - 50));
                                        devicesAssociation25_49WriteCommand.SetByte((byte)deviceInLoopSelected, (byte)(2 * numPoints_A + 2 - 50));
                                    }

                                    numPoints_A++;
                                }
                                else
                                {
                                    actuatorsAssociation0_24WriteCommand.SetByte((byte)i, (byte)0);
                                    actuatorsAssociation25_49WriteCommand.SetByte((byte)i, (byte)0);

                                    if (numPoints_M_U < 25)
                                    {
                                        actuatorsAssociation0_24WriteCommand.SetByte((byte)lineSelected, (byte)(2 * numPoints_M_U + 1));
                                        actuatorsAssociation0_24WriteCommand.SetByte((byte)deviceInLoopSelected, (byte)(2 * numPoints_M_U + 2));
                                    }
                                    else
                                    {
                                        actuatorsAssociation25_49WriteCommand.SetByte((byte)lineSelected, (byte)(2 * numPoints_M_U + 1 - 50));
                                        actuatorsAssociation25_49WriteCommand.SetByte((byte)deviceInLoopSelected, (byte)(2 * numPoints_M_U + 2 - 50));
                                    }

                                    numPoints_M_U++;
                                }
                            }
                        }
                    }
                }

                // All four commands are added for every group, including groups with no points.
                listOfCommands.Add(devicesAssociation0_24WriteCommand);
                listOfCommands.Add(devicesAssociation25_49WriteCommand);
                listOfCommands.Add(actuatorsAssociation0_24WriteCommand);
                listOfCommands.Add(actuatorsAssociation25_49WriteCommand);
            }

            PrintListOfCommands(listOfCommands);

            return listOfCommands;
        }

        /// <summary>
        /// Builds two commands per zone group listing the zero-based indices of the zones in that
        /// group, 25 zones per command, each index sent as two little-endian bytes.
        /// </summary>
        public List<FAPCommand> Get_Associazioni_Zone_GrpZone()
        {
            List<FAPCommand> listOfCommands = new List<FAPCommand>();

            Data_GrpZone dataGrpZone = FAPDataModel.GetInstance().GrpZone;
            Data_Zone dataZone = FAPDataModel.GetInstance().Zone;

            UInt16 selection = 0;

            // Fifty 0xFF bytes fill the 25 two-byte slots, so unused zone slots read 0xFFFF.
            byte[] cmdData = new byte[50];
            for (int i = 0; i < cmdData.Length; i++)
            {
                cmdData[i] = 0xFF;
            }

            listOfCommands = new List<FAPCommand>();

            for (int i = 0; i < dataGrpZone.GrpZone.Length; i++)
            {
                FAPCommand zoneAssociation0_24toGroupAssociationWriteCommand = new _2D_Zone0_24toGroupZoneAssociation_Write();
                FAPCommand zoneAssociation25_49toGroupAssociationWriteCommand = new _2F_Zone25_49toGroupZoneAssociation_Write();

                List<Zona> zoneLists = new List<Zona>();

                zoneAssociation0_24toGroupAssociationWriteCommand.SetByte((byte)i, (byte)0);
                zoneAssociation25_49toGroupAssociationWriteCommand.SetByte((byte)i, (byte)0);

                zoneAssociation0_24toGroupAssociationWriteCommand.SetBytes(cmdData, (byte)1);
                zoneAssociation25_49toGroupAssociationWriteCommand.SetBytes(cmdData, (byte)1);

                // Zones are taken in array order and kept when their GrpZone contains the group's
                // array position i.
                foreach (Zona zona in dataZone.Zone)
                {
                    if (zona.GrpZone.Contains(i))
                    {
                        zoneLists.Add(zona);
                    }
                }

                // Slots are filled only when Associazioni_Zone_GrpZone reports associated zones
                // and the scan found some.
                if (Associazioni_Zone_GrpZone.GetNumeroZoneAssociate(i) > 0)
                {
                    if (zoneLists.Count > 0)
                    {
                        int k = 0;

                        for (int j = 0; j < zoneLists.Count; j++)
                        {
                            selection = (ushort)(zoneLists[j].ID - 1);

                            zoneAssociation0_24toGroupAssociationWriteCommand.SetByte((byte)i, (byte)0);
                            zoneAssociation25_49toGroupAssociationWriteCommand.SetByte((byte)i, (byte)0);

                            // k always equals j here. Zone j goes to bytes 2j + 1 and 2j + 2 of
                            // the first command while j < 25, so j = 24 uses bytes 49 and 50; from
                            // j = 25 it moves to the second command with 50 subtracted, so j = 25
                            // uses bytes 1 and 2.
                            if (j < 25)
                            {
                                zoneAssociation0_24toGroupAssociationWriteCommand.SetBytes(Utils.ShortToLittleEndian((ushort)selection), (byte)(2 * k + 1));
                            }
                            else
                            {
                                zoneAssociation25_49toGroupAssociationWriteCommand.SetBytes(Utils.ShortToLittleEndian((ushort)selection), (byte)(2 * k + 1 - 50));
                            }

                            k++;
                        }
                    }
                }

                // Both commands are added for every group, in group order.
                listOfCommands.Add(zoneAssociation0_24toGroupAssociationWriteCommand);
                listOfCommands.Add(zoneAssociation25_49toGroupAssociationWriteCommand);
            }

            PrintListOfCommands(listOfCommands);

            return listOfCommands;
        }

        /// <summary>
        /// Builds two commands per zone group listing the output modules tied to that group as
        /// (line, device) pairs, 25 pairs per command.
        /// </summary>
        public List<FAPCommand> Get_Ass_MU_GrpZone()
        {
            List<FAPCommand> listOfCommands = new List<FAPCommand>();

            Data_GrpZone dataGrpZone = FAPDataModel.GetInstance().GrpZone;
            Data_Punti dataPunti = FAPDataModel.GetInstance().Punti;

            byte selection1, selection2 = 0;

            byte[] cmdData = new byte[50];
            for (int i = 0; i < cmdData.Length; i++)
            {
                cmdData[i] = 0xFF;
            }

            listOfCommands = new List<FAPCommand>();

            for (int i = 0; i < dataGrpZone.GrpZone.Length; i++)
            {
                FAPCommand actuators0_24ZoneAssociationWriteCommand = new _31_Actuators0_24ZoneAssociation_Write();
                FAPCommand actuators25_49ZoneAssociationWriteCommand = new _33_Actuators25_49ZoneAssociation_Write();

                List<Punto_03ModuloUscita> ModuliUscita = new List<Punto_03ModuloUscita>();

                actuators0_24ZoneAssociationWriteCommand.SetByte((byte)i, (byte)0);
                actuators25_49ZoneAssociationWriteCommand.SetByte((byte)i, (byte)0);

                actuators0_24ZoneAssociationWriteCommand.SetBytes(cmdData, (byte)1);
                actuators25_49ZoneAssociationWriteCommand.SetBytes(cmdData, (byte)1);

                // The module list comes from Associazioni_MU_GrpZone.GetModuliUscita for the
                // group's array position, and its order sets the slot order.
                ModuliUscita = Associazioni_MU_GrpZone.GetModuliUscita(i);

                if (ModuliUscita.Count > 0)
                {
                    int k = 0;

                    for (int j = 0; j < ModuliUscita.Count; j++)
                    {
                        // The device index is the one-based module ID minus one, and the line
                        // value is sent as stored.
                        selection1 = (byte)(ModuliUscita[j].ID - 1);
                        selection2 = (byte)(ModuliUscita[j].Linea);

                        actuators0_24ZoneAssociationWriteCommand.SetByte((byte)i, (byte)0);
                        actuators25_49ZoneAssociationWriteCommand.SetByte((byte)i, (byte)0);

                        // Module j is written line first at byte 2j + 1 and device at 2j + 2 in
                        // the first command; from j = 25 the second command is used with 50
                        // subtracted from both offsets.
                        if (j < 25)
                        {
                            actuators0_24ZoneAssociationWriteCommand.SetByte((byte)selection2, (byte)(2 * k + 1));
                            actuators0_24ZoneAssociationWriteCommand.SetByte((byte)selection1, (byte)(2 * k + 2));
                        }
                        else
                        {
                            actuators25_49ZoneAssociationWriteCommand.SetByte((byte)selection2, (byte)(2 * k + 1 - 50));
                            actuators25_49ZoneAssociationWriteCommand.SetByte((byte)selection1, (byte)(2 * k + 2 - 50));
                        }

                        k++;
                    }
                }

                listOfCommands.Add(actuators0_24ZoneAssociationWriteCommand);
                listOfCommands.Add(actuators25_49ZoneAssociationWriteCommand);
            }

            PrintListOfCommands(listOfCommands);

            return listOfCommands;
        }

        /// <summary>
        /// Builds a data and a name command for each of 16 remote panels, then for revision 23 or
        /// later appends the UART2 speed command that older firmware receives from
        /// Get_CentraleParametriComunicazione.
        /// </summary>
        public List<FAPCommand> Get_PannelliRemoti()
        {
            List<FAPCommand> listOfCommands = new List<FAPCommand>();

            Data_PannelliRemoti dataPannelliRemoti = FAPDataModel.GetInstance().PannelliRemoti;

            listOfCommands = new List<FAPCommand>();

            FAPCommand remotePanelDataWriteCommand;
            FAPCommand remotePanelNameWriteCommand;

            for (int i = 0; i < 16; i++)
            {
                remotePanelDataWriteCommand = new _71_RemotePanelData_Write();
                remotePanelNameWriteCommand = new _73_RemotePanelName_Write();

                // Data layout: byte 0 zero-based panel index, byte 1 numeric state, byte 2 error,
                // byte 3 a fixed zero. The PannelliRemoti array needs at least 16 entries.
                remotePanelDataWriteCommand.SetByte((byte)(dataPannelliRemoti.PannelliRemoti[i].ID - 1), (byte)0);
                remotePanelDataWriteCommand.SetByte((byte)dataPannelliRemoti.PannelliRemoti[i].State.Value, (byte)1);
                remotePanelDataWriteCommand.SetByte(dataPannelliRemoti.PannelliRemoti[i].Error, (byte)2);
                remotePanelDataWriteCommand.SetByte(0, (byte)3);

                remotePanelNameWriteCommand.SetByte((byte)(dataPannelliRemoti.PannelliRemoti[i].ID - 1), (byte)0);
                remotePanelNameWriteCommand.SetParams(Utils.ToByte(dataPannelliRemoti.PannelliRemoti[i].Descrizione), (byte)1);

                listOfCommands.Add(remotePanelDataWriteCommand);
                listOfCommands.Add(remotePanelNameWriteCommand);
            }

            // The speed value is read from the communication parameters section of the model, not
            // from the remote panel data, so both methods send the same setting.
            if (FirmwareVersion.GetTargetRevision() >= 23)
            {
                FAPCommand uart2BaudRateWriteCommand = new _67_UART2BaudRate_Write();
                uart2BaudRateWriteCommand.SetByte(DataModel.FAPDataModel.GetInstance().Centrale.ParametriComunicazione.UART2_Speed, (byte)0);
                listOfCommands.Add(uart2BaudRateWriteCommand);
            }

            PrintListOfCommands(listOfCommands);

            return listOfCommands;
        }

        /// <summary>
        /// Builds the timed activation settings of each zone's output modules, sending two enum
        /// values per module with the same command split and offsets as Get_Associazioni_MU_Zone.
        /// </summary>
        public List<FAPCommand> Get_TemporizzazioniMU()
        {
            List<FAPCommand> listOfCommands = new List<FAPCommand>();

            Zona[] zone = FAPDataModel.GetInstance().Zone.Zone;

            // Below revision 25 each zone uses a B3 command for entries 0 to 24 and a B5 command
            // for entries 25 to 49.
            if (FirmwareVersion.GetTargetRevision() < 25)
            {
	            // Unlike the association lists, unused slots here are filled with 0x00 instead of
	            // 0xFF.
	            byte[] cmdData = new byte[50];
                for (int i = 0; i < cmdData.Length; i++)
                {
                    cmdData[i] = 0x00;
                }

                foreach (Zona zona in zone)
                {
                    FAPCommand temporizedDataWriteCommand_0 = new _B3_OutputModules0_24Temporized_Write();
                    FAPCommand temporizedDataWriteCommand_1 = new _B5_OutputModules25_49Temporized_Write();

                    List<ValueTuple<Punto_03ModuloUscita.AttivazionteTemporizzata_e, Punto_03ModuloUscita.AttivazionteTemporizzata_e>> temporizedDataList = new List<ValueTuple<Punto_03ModuloUscita.AttivazionteTemporizzata_e, Punto_03ModuloUscita.AttivazionteTemporizzata_e>>();

                    temporizedDataWriteCommand_0.SetBytes(Utils.ShortToLittleEndian((ushort)(zona.ID - 1)), (byte)0);
                    temporizedDataWriteCommand_1.SetBytes(Utils.ShortToLittleEndian((ushort)(zona.ID - 1)), (byte)0);

                    temporizedDataWriteCommand_0.SetBytes(cmdData, (byte)2);
                    temporizedDataWriteCommand_1.SetBytes(cmdData, (byte)2);

                    // The list comes from Temporizzazioni.GetTemporizzazioni for the zero-based
                    // zone index; each tuple supplies the two bytes of one slot.
                    temporizedDataList = Temporizzazioni.GetTemporizzazioni((zona.ID - 1));
                    byte currentCmdData = 0;
                    foreach (ValueTuple<Punto_03ModuloUscita.AttivazionteTemporizzata_e, Punto_03ModuloUscita.AttivazionteTemporizzata_e> zonaTemporizzata in temporizedDataList)
                    {
                        // As in the association method, currentCmdData counts bytes: entries with
                        // n below 50 go to the first command at n + 2 and n + 3, later ones to the
                        // second at the same positions minus 50.
                        if (currentCmdData < 50)
                        {
                            temporizedDataWriteCommand_0.SetByte((byte)zonaTemporizzata.Item1, (byte)(currentCmdData + 2));
                            temporizedDataWriteCommand_0.SetByte((byte)zonaTemporizzata.Item2, (byte)(currentCmdData + 1 + 2));
                        }
                        else
                        {
                            temporizedDataWriteCommand_1.SetByte((byte)zonaTemporizzata.Item1, (byte)(currentCmdData + 2 - 50));
                            temporizedDataWriteCommand_1.SetByte((byte)zonaTemporizzata.Item2, (byte)(currentCmdData + 1 + 2 - 50));
                        }
                        currentCmdData += 2;
                    }

                    listOfCommands.Add(temporizedDataWriteCommand_0);
                    listOfCommands.Add(temporizedDataWriteCommand_1);
                }
            }
            else
            {

	            // From revision 25 each zone uses five _44 commands of 26 entries, each with a
	            // two-byte zone index, a start index byte at 2 and 52 zero bytes from offset 3.
	            byte[] cmdData = new byte[52];
                for (int i = 0; i < cmdData.Length; i++)
                {
                    cmdData[i] = 0x00;
                }

                foreach (Zona zona in zone)
                {
                    FAPCommand outputModulesTemporized_WriteCommand = new _44_OutputModulesTemporized_Write();
                    FAPCommand outputModulesTemporized_WriteCommand2 = new _44_OutputModulesTemporized_Write();
                    FAPCommand outputModulesTemporized_WriteCommand3 = new _44_OutputModulesTemporized_Write();
                    FAPCommand outputModulesTemporized_WriteCommand4 = new _44_OutputModulesTemporized_Write();
                    FAPCommand outputModulesTemporized_WriteCommand5 = new _44_OutputModulesTemporized_Write();

                    List<ValueTuple<Punto_03ModuloUscita.AttivazionteTemporizzata_e, Punto_03ModuloUscita.AttivazionteTemporizzata_e>> temporizedDataList = new List<ValueTuple<Punto_03ModuloUscita.AttivazionteTemporizzata_e, Punto_03ModuloUscita.AttivazionteTemporizzata_e>>();

                    outputModulesTemporized_WriteCommand.SetBytes(Utils.ShortToLittleEndian((ushort)(zona.ID - 1)), (byte)0);
                    outputModulesTemporized_WriteCommand2.SetBytes(Utils.ShortToLittleEndian((ushort)(zona.ID - 1)), (byte)0);
                    outputModulesTemporized_WriteCommand3.SetBytes(Utils.ShortToLittleEndian((ushort)(zona.ID - 1)), (byte)0);
                    outputModulesTemporized_WriteCommand4.SetBytes(Utils.ShortToLittleEndian((ushort)(zona.ID - 1)), (byte)0);
                    outputModulesTemporized_WriteCommand5.SetBytes(Utils.ShortToLittleEndian((ushort)(zona.ID - 1)), (byte)0);

                    // The start indices 0, 26, 52, 78 and 104 match the i thresholds used to pick
                    // the command in the loop below.
                    outputModulesTemporized_WriteCommand.SetByte(0, (byte)2);
                    outputModulesTemporized_WriteCommand2.SetByte(26, (byte)2);
                    outputModulesTemporized_WriteCommand3.SetByte(52, (byte)2);
                    outputModulesTemporized_WriteCommand4.SetByte(78, (byte)2);
                    outputModulesTemporized_WriteCommand5.SetByte(104, (byte)2);

                    outputModulesTemporized_WriteCommand.SetBytes(cmdData, (byte)3);
                    outputModulesTemporized_WriteCommand2.SetBytes(cmdData, (byte)3);
                    outputModulesTemporized_WriteCommand3.SetBytes(cmdData, (byte)3);
                    outputModulesTemporized_WriteCommand4.SetBytes(cmdData, (byte)3);
                    outputModulesTemporized_WriteCommand5.SetBytes(cmdData, (byte)3);

                    temporizedDataList = Temporizzazioni.GetTemporizzazioni((zona.ID - 1));
                    int cmdCnt = 3;
                    int cmdCnt2 = 3;
                    int cmdCnt3 = 3;
                    int cmdCnt4 = 3;
                    int cmdCnt5 = 3;
                    // Entry i goes to command i / 26 at bytes 3 + 2 × (i mod 26) and the next
                    // byte, Item1 first; entry 30 lands at bytes 11 and 12 of the second command.
                    for (int i = 0; i < temporizedDataList.Count; i++)
                    {
                        if (i < 26)
                        {
                            outputModulesTemporized_WriteCommand.SetByte((byte)temporizedDataList[i].Item1, (byte)cmdCnt);
                            cmdCnt++;
                            outputModulesTemporized_WriteCommand.SetByte((byte)temporizedDataList[i].Item2, (byte)cmdCnt);
                            cmdCnt++;
                        }
                        else if (i < 52)
                        {
                            outputModulesTemporized_WriteCommand2.SetByte((byte)temporizedDataList[i].Item1, (byte)cmdCnt2);
                            cmdCnt2++;
                            outputModulesTemporized_WriteCommand2.SetByte((byte)temporizedDataList[i].Item2, (byte)cmdCnt2);
                            cmdCnt2++;
                        }
                        else if (i < 78)
                        {
                            outputModulesTemporized_WriteCommand3.SetByte((byte)temporizedDataList[i].Item1, (byte)cmdCnt3);
                            cmdCnt3++;
                            outputModulesTemporized_WriteCommand3.SetByte((byte)temporizedDataList[i].Item2, (byte)cmdCnt3);
                            cmdCnt3++;
                        }
                        else if (i < 104)
                        {
                            outputModulesTemporized_WriteCommand4.SetByte((byte)temporizedDataList[i].Item1, (byte)cmdCnt4);
                            cmdCnt4++;
                            outputModulesTemporized_WriteCommand4.SetByte((byte)temporizedDataList[i].Item2, (byte)cmdCnt4);
                            cmdCnt4++;
                        }
                        else
                        {
                            outputModulesTemporized_WriteCommand5.SetByte((byte)temporizedDataList[i].Item1, (byte)cmdCnt5);
                            cmdCnt5++;
                            outputModulesTemporized_WriteCommand5.SetByte((byte)temporizedDataList[i].Item2, (byte)cmdCnt5);
                            cmdCnt5++;
                        }

                    }

                    listOfCommands.Add(outputModulesTemporized_WriteCommand);
                    listOfCommands.Add(outputModulesTemporized_WriteCommand2);
                    listOfCommands.Add(outputModulesTemporized_WriteCommand3);
                    listOfCommands.Add(outputModulesTemporized_WriteCommand4);
                    listOfCommands.Add(outputModulesTemporized_WriteCommand5);
                }
            }

            PrintListOfCommands(listOfCommands);

            return listOfCommands;
        }

        /// <summary>
        /// Builds one timed data command per zone carrying three alarm and three pre-alarm timing
        /// values, with zeroed gaps between them.
        /// </summary>
        public List<FAPCommand> Get_TemporizzazioniZone()
        {
            List<FAPCommand> listOfCommands = new List<FAPCommand>();

            FAPCommand temporizedDataWriteCommand;

            foreach (Zona zona in FAPDataModel.GetInstance().Zone.Zone)
            {
                // The Allarme1 values fill the alarm slots and the Allarme2 values fill the
                // pre-alarm slots, for each of T0, T1 and T2.
                byte T0_Alarm = zona.T0_Allarme1;
                byte T0_PreAlarm = zona.T0_Allarme2;
                byte T1_Alarm = zona.T1_Allarme1;
                byte T1_PreAlarm = zona.T1_Allarme2;
                byte T2_Alarm = zona.T2_Allarme1;
                byte T2_PreAlarm = zona.T2_Allarme2;

                temporizedDataWriteCommand = new _B7_TemporizedData_Write();

                // Layout: bytes 0 and 1 little-endian zero-based zone index, bytes 2 to 4 T0, T1
                // and T2 alarm values, bytes 5 to 7 zero.
                temporizedDataWriteCommand.SetBytes(Utils.ShortToLittleEndian((ushort)(zona.ID - 1)), (byte)0);
                temporizedDataWriteCommand.SetByte(T0_Alarm, (byte)2);
                temporizedDataWriteCommand.SetByte(T1_Alarm, (byte)3);
                temporizedDataWriteCommand.SetByte(T2_Alarm, (byte)4);
                temporizedDataWriteCommand.SetBytes(new byte[3] { 0x00, 0x00, 0x00 }, (byte)5);

                // Bytes 8 to 10 hold the T0, T1 and T2 pre-alarm values and bytes 11 to 13 are
                // zero, giving a 14-byte payload.
                temporizedDataWriteCommand.SetByte(T0_PreAlarm, (byte)8);
                temporizedDataWriteCommand.SetByte(T1_PreAlarm, (byte)9);
                temporizedDataWriteCommand.SetByte(T2_PreAlarm, (byte)10);
                temporizedDataWriteCommand.SetBytes(new byte[3] { 0x00, 0x00, 0x00 }, (byte)11);

                listOfCommands.Add(temporizedDataWriteCommand);
            }

            PrintListOfCommands(listOfCommands);

            return listOfCommands;
        }

        /// <summary>
        /// Logs every command's payload as space-separated hexadecimal at NOTICE level through
        /// FAPLog.Proto; a null list logs nothing, and an empty list logs nothing.
        /// </summary>
        private void PrintListOfCommands(List<FAPCommand> l)
        {
            if (l != null)
            {
                foreach (FAPCommand cmd in l)
                {
                    // Password, modem channel enabling and modem password commands log only their
                    // ID in two hex digits followed by "<payload hidden>", so their payloads never
                    // reach the log; an ID of 0x59 logs as "59 <payload hidden>".
                    if (cmd is _59_Password_Write || cmd is _81_ModemChannelsEnabling_Write || cmd is _83_ModemPassword_Write)
                    {
                        FAPLog.Proto(cmd.GetID().ToString("X2") + " <payload hidden>", FAPLog.Type.NOTICE);
                        continue;
                    }
                    // BitConverter produces dash-separated hex pairs, which are turned into
                    // spaces: a payload of 0x01, 0xAB logs as "01 AB".
                    FAPLog.Proto(BitConverter.ToString(cmd.GetPayload()).Replace("-", " "), FAPLog.Type.NOTICE);
                }
            }
        }

		/// <summary>
		/// Rewrites the given command in place for one known command ID and reports whether it did
		/// so; the command object passed in is changed, while the reference itself is never
		/// replaced.
		/// </summary>
		public bool CheckCommandInFail(ref FAPCommand cmd)
        {
		    bool retVal = false;

            byte cmdID = cmd.GetID();

            switch (cmdID)
            {
                // For ID 0x51 byte 0 is set to 0x01 and true is returned; every other ID leaves
                // the command unchanged and returns false.
                case 0x51:
                    cmd.SetByte(0x01, (byte)0);
                    retVal = true;
                    break;
                default:
                    retVal = false;
                    break;
            }

            return retVal;
        }
    }
}
