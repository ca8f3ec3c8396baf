/*
 * Builds the read requests for a full configuration download from the connected device and decodes
 * each answer into a local data model. Each Read_ method returns a dictionary that pairs newly
 * built FAPCommand requests with the OnRead_ handler for their answers, and ReadFullConfiguration
 * chains those dictionaries into one ordered list. Handlers check the answer status, switch on the
 * command ID and write into the private Data_ objects created by the constructor. Several handlers
 * look up entries that earlier groups filled in, so the list order carries data dependencies. Text
 * is decoded through a converter that the language answer can swap. GetFullConfiguration then
 * places the collected objects into the FAPDataModel singleton, and unexpected IDs or indexes are
 * reported through RXWarning.
 */
using LibFAPComm;
using LibFAPComm.Command;
using LibFAPLogger;
using SirFire3.AppEngine.Communication;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using System;
using System.Collections.Generic;
using System.Security.Policy;

namespace SirFire3.AppEngine.CommandWorker
{
    // this class analyises all the master answers and populates the various data structures
    internal class RXCommandWorker
    {
        #region definitions
        // delegate used to convers the data received from a straight array to a string to be used in the datastroutures
        delegate string StringConverter(byte[] _in);

        // function to convert the data into a string
        StringConverter myStringConverter;

        //used to populate all the data structures
        private Data_Centrale _Centrale;
        /// <summary>
        /// Filled by OnRead_Linee, indexed by the line number sent in each request.
        /// GetFullConfiguration copies the descriptions already held by the singleton into it
        /// before it replaces the singleton's Linee.
        /// </summary>
        private Data_Linee _Linee;
        /// <summary>
        /// Two-dimensional array indexed [line, point], with point indices 0..127 from Read_Punti.
        /// The association, group and timing handlers read entries back from here, so the Punti
        /// group has to be decoded before them.
        /// </summary>
        private Data_Punti _Punti;
        /// <summary>
        /// Zone array indexed by the 0-based zone number that is decoded from the first two request
        /// parameters. The zone timing and zone-group handlers write into entries that OnRead_Zone
        /// has already created.
        /// </summary>
        private Data_Zone _Zones;
        /// <summary>
        /// Indexed by the group number sent as the first request parameter. OnRead_GrpPunti stores
        /// the 1-based ID inside each entry.
        /// </summary>
        private Data_GrpPunti _GrpPunti;
        /// <summary>
        /// Indexed by the group number sent as the first request parameter. As with the point
        /// groups, the stored ID is that index plus one.
        /// </summary>
        private Data_GrpZone _GrpZone;
        /// <summary>
        /// Indexed by the panel number sent as the first request parameter, from 0 up to
        /// PannelliRemoti_NumberMax - 1.
        /// </summary>
        private Data_PannelliRemoti _PannelliRemoti;

        /// <summary>
        /// Raised through Notify with a short text in these cases: an answer carries an unexpected
        /// command ID, an index is out of range, or an association names a Punto that is null or of
        /// the wrong type. The handler still returns normally, so the download goes on.
        /// </summary>
        public event EventHandler<string> RXWarning;
        #endregion

        /// <summary>
        /// Starts with empty data objects, so every download fills a fresh set. Text decoding
        /// starts with Utils.GetString until a language answer selects another converter.
        /// </summary>
        public RXCommandWorker()
        {
            _Centrale = new Data_Centrale();
            _Linee = new Data_Linee();
            _Punti = new Data_Punti();
            _Zones = new Data_Zone();
            _GrpPunti = new Data_GrpPunti();
            _GrpZone = new Data_GrpZone();
            _PannelliRemoti = new Data_PannelliRemoti();
            myStringConverter = new StringConverter(Utils.GetString);
        }

        /// <summary>
        /// Copies each line description from the singleton's current Linee into _Linee, index by
        /// index. The loop runs over _Linee's length, so the singleton's array must be at least
        /// that long. Descriptions are not read from the device by this class, so without this copy
        /// they would be lost when the new Linee object replaces the old one.
        /// </summary>
        private void KeepLineDescription()
        {
            var fapDataModel = FAPDataModel.GetInstance();
            for (int i = 0; i < _Linee.Linee.Length; i++)
            {
                _Linee.Linee[i].Descrizione = fapDataModel.Linee.Linee[i].Descrizione;
            }
        }

        //return FAPDatamodel
        public FAPDataModel GetFullConfiguration()
        {
            // Places every collected Data_ object into the shared singleton and returns that same
            // instance, so all holders of FAPDataModel see the new configuration. It should be
            // called only after all answers of ReadFullConfiguration have been handled.
            var fapDataModel = FAPDataModel.GetInstance();
            fapDataModel.Centrale = _Centrale;
            fapDataModel.GrpPunti = _GrpPunti;
            fapDataModel.GrpZone = _GrpZone;
            // Must run before Linee is replaced on the next line, because it reads the
            // descriptions from the singleton's old Linee object.
            KeepLineDescription();
            fapDataModel.Linee = _Linee;
            fapDataModel.PannelliRemoti = _PannelliRemoti;
            fapDataModel.Punti = _Punti;
            fapDataModel.Zone = _Zones;
            return fapDataModel;
        }

        //return Ethernet state
        public bool GetCommunicatorIPState()
        {
            // Returns true only for Presente. Esclusa and NonPresente both give false. The value
            // comes from the hardware status answer decoded in OnRead_CentraleGenerale.
            return _Centrale.Generale.Ip543State.Value == Centrale_Generale.Ip543State_e.Presente;
        }

        //return LTE state
        public bool GetCommunicatorLTEState()
        {
            // Same rule as the IP check: only Presente gives true. The state is set only when the
            // answer with data[3] == 0x01 was handled on target revision 21 or later.
            return _Centrale.Generale.GSMLTEState.Value == Centrale_Generale.GSMLTEState_e.Presente;
        }

        //the elements of the list are the list of commands to try, there is one command to one callback
        public List<Dictionary<FAPCommand, AnswerToCommandCallback>> ReadFullConfiguration()
        {
            // Each element is one group of requests that share a callback. The order below matters
            // if groups run in list order. Master data comes before Zone, because OnRead_Zone
            // compares zones against Masters[i].ZoneMaster. Punti comes before every association,
            // because those handlers index _Punti.Punti. The module-to-zone associations come
            // before the module timings, because GetModuliUscita reads the zone lists they fill.
            List<Dictionary<FAPCommand, AnswerToCommandCallback>> res = new List<Dictionary<FAPCommand, AnswerToCommandCallback>>(); ;

            //4 Dati tecnici
            {
                //019 info (serial number, ...)
                res.Add(Read_CentraleGenerale());
            }

            //5 Relè
            {
                res.Add(Read_CentraleRele());
            }

            //6 Manutenzione
            {
                res.Add(Read_CentraleManutenzione());
            }
            
            //8 Display monitor
            {
                res.Add(Read_CentraleLineeVideo());
            }

            //9 Parametri Master / Slave
            {
                // Only one of the two groups is added, depending on the local Communicator role.
                // Read_CentraleSlave returns an empty dictionary, so on a slave this slot holds no
                // requests.
                if (Communicator.IsMaster)
                {
                    res.Add(Read_CentraleMaster());
                }
                else
                {
                    res.Add(Read_CentraleSlave());
                }
            }

            //10 Collegamenti multi rete
            {
                // Ethernet and serial settings. The serial speed is added only for target
                // revisions above 10, inside Read_CentraleParametriComunicazione.
                res.Add(Read_CentraleParametriComunicazione());
            }
            

            //linee
            {
                // One status request and one firmware request per line, for
                // Communicator.LineNumber lines.
                res.Add(Read_Linee());
            }

            // punti
            {
                // Produces LineNumber × 128 × 2 requests. With 2 lines that is 512, so this is the
                // largest group.
                res.Add(Read_Punti());
            }

            //zone
            {
                // Must follow the master group: on target revision 25 and later OnRead_Zone calls
                // AddSlave for each master whose ZoneMaster equals the zone number plus one.
                res.Add(Read_Zone());
            }

            //gruppi punti
            {
                res.Add(Read_GrpPunti());
            }

            //gruppi zone
            {
                res.Add(Read_GrpZone());
            }

            //Associazioni actuators / zone
            {
                // Fills each output module's Zone list. The timing handlers that follow rely on
                // those lists to match answer slots to modules.
                res.Add(Read_Ass_MU_Zone());
            }
            //Temporizzazioni actuators / zone
            if (FirmwareVersion.GetRevision() >= 20)
            {
                // Both timing groups are requested only when GetRevision() is 20 or more. The zone
                // timings overwrite the T0/T1/T2 values that OnRead_Zone stored, so they must come
                // after the Zone group.
                res.Add(Read_TemporizzazioniMU());

                //temporiziazioni zone
                res.Add(Read_TemporizzazioniZone());
            }

            //associazioni punti / gruppi punti
            {
                // Needs _Punti filled: each answer slot is a (line, point) pair looked up in
                // _Punti.Punti.
                res.Add(Read_Ass_Punti_GrpPunti());
            }

            //associazioni zone / gruppi zone
            {
                // Adds group numbers to existing zones, so the Zone group must have run first.
                res.Add(Read_Ass_Zone_GrpZone());
            }

            //associazioni actuators / gruppi zone
            {
                res.Add(Read_Ass_MU_GrpZone());
            }

            // pannelli remoti
            {
                // Last group. It touches only _PannelliRemoti and depends on no earlier one.
                res.Add(Read_PannelliRemoti());
            }

            // Empty groups, such as the slave group, still occupy a slot in the list.
            return res;
        }

        //=====================================================
        // 4 DATI TECNICI
        //=====================================================
        //019 -> implemented
        public Dictionary<FAPCommand, AnswerToCommandCallback> Read_CentraleGenerale()
        {
            // Collects the general settings: name, language, configuration flags, ten passwords,
            // alarm timers, printer state and, depending on the target revision, communicator
            // status and firmware revision. All of them share OnRead_CentraleGenerale, which
            // dispatches on cmd.ID.
            Dictionary<FAPCommand, AnswerToCommandCallback> Commands_read = new Dictionary<FAPCommand, AnswerToCommandCallback>();

            var CentralDescription_cmd = new _5A_CentralName_Read();
            var CentralLanguage_cmd = new _50_LanguageMessagesCentral_Read();
            var CentralConf_cmd = new _52_CentralConfiguration_Read();
            // Ten separate instances of the same password command. Each instance gets its own
            // index in parameter byte 0 further down, so they are distinct requests.
            var CentralPasswords1_cmd = new _58_Password_Read();
            var CentralPasswords2_cmd = new _58_Password_Read();
            var CentralPasswords3_cmd = new _58_Password_Read();
            var CentralPasswords4_cmd = new _58_Password_Read();
            var CentralPasswords5_cmd = new _58_Password_Read();
            var CentralPasswords6_cmd = new _58_Password_Read();
            var CentralPasswords7_cmd = new _58_Password_Read();
            var CentralPasswords8_cmd = new _58_Password_Read();
            var CentralPasswords9_cmd = new _58_Password_Read();
            var CentralPasswords10_cmd = new _58_Password_Read();
            var CentralTimers_cmd = new _62_GeneralTimersAlarm_Read();
            var PrintConf_cmd = new _75_PrinterConfig_Read();

            // Two instances of the same status command. Their parameter bytes are set further
            // down, and only when the target revision supports them. The third parameter byte
            // (0x00 or 0x01) matches the data[3] selector in the handler.
            var IPStatus_cmd = new _B1_IPComunicatorHandler();
            var GSMStatus_cmd = new _B1_IPComunicatorHandler();

            var Firmware_Rev_cmd = new _AF_FirmwareRevision_Read();

            // Parameter byte 0 is the password slot 0..9. OnRead_CentraleGenerale reads it back
            // from cmd.Params[0] to pick Pwd01..Pwd10.
            CentralPasswords1_cmd.SetByte(0, 0);
            CentralPasswords2_cmd.SetByte(1, 0);
            CentralPasswords3_cmd.SetByte(2, 0);
            CentralPasswords4_cmd.SetByte(3, 0);
            CentralPasswords5_cmd.SetByte(4, 0);
            CentralPasswords6_cmd.SetByte(5, 0);
            CentralPasswords7_cmd.SetByte(6, 0);
            CentralPasswords8_cmd.SetByte(7, 0);
            CentralPasswords9_cmd.SetByte(8, 0);
            CentralPasswords10_cmd.SetByte(9, 0);

            // The language request is added before the name and the passwords. If answers are
            // handled in insertion order, the text converter is chosen before any string is
            // decoded.
            Commands_read.Add(CentralLanguage_cmd, OnRead_CentraleGenerale);
            Commands_read.Add(CentralDescription_cmd, OnRead_CentraleGenerale);
            Commands_read.Add(CentralConf_cmd, OnRead_CentraleGenerale);
            Commands_read.Add(CentralPasswords1_cmd, OnRead_CentraleGenerale);
            Commands_read.Add(CentralPasswords2_cmd, OnRead_CentraleGenerale);
            Commands_read.Add(CentralPasswords3_cmd, OnRead_CentraleGenerale);
            Commands_read.Add(CentralPasswords4_cmd, OnRead_CentraleGenerale);
            Commands_read.Add(CentralPasswords5_cmd, OnRead_CentraleGenerale);
            Commands_read.Add(CentralPasswords6_cmd, OnRead_CentraleGenerale);
            Commands_read.Add(CentralPasswords7_cmd, OnRead_CentraleGenerale);
            Commands_read.Add(CentralPasswords8_cmd, OnRead_CentraleGenerale);
            Commands_read.Add(CentralPasswords9_cmd, OnRead_CentraleGenerale);
            Commands_read.Add(CentralPasswords10_cmd, OnRead_CentraleGenerale);
            Commands_read.Add(CentralTimers_cmd, OnRead_CentraleGenerale);
            Commands_read.Add(PrintConf_cmd, OnRead_CentraleGenerale);
            // From target revision 20 the Ethernet communicator status is requested with
            // parameters FF 81 00.
            if (FirmwareVersion.GetTargetRevision() >= 20)
            {
                IPStatus_cmd.SetBytes(new byte[] { 0xFF, 0x81, 0x00 }, 0);
                Commands_read.Add(IPStatus_cmd, OnRead_CentraleGenerale);
            }
            // From target revision 21 the GSM/LTE status is also requested, with parameters FF 81
            // 01. The handler separates the two answers by data[3].
            if (FirmwareVersion.GetTargetRevision() >= 21)
            {
                GSMStatus_cmd.SetBytes(new byte[] { 0xFF, 0x81, 0x01 }, 0);
                Commands_read.Add(GSMStatus_cmd, OnRead_CentraleGenerale);
            }

            // Requested only from target revision 25. The handler takes the revision from byte 1
            // of the answer.
            if (FirmwareVersion.GetTargetRevision() >= 25)
            {
                Firmware_Rev_cmd.SetByte(0, 0x00);
                Firmware_Rev_cmd.SetByte(0, 0x01);
                Commands_read.Add(Firmware_Rev_cmd, OnRead_CentraleGenerale);
            }

            return Commands_read;
        }

        //019
        private bool OnRead_CentraleGenerale(FAPCommand cmd, FAPCommandAnswerData ans)
        {
            // Shared handler for all general requests. An answer whose status is not valid is only
            // logged and leaves the model unchanged. Every path returns true.
            if (ans.ans == FAPCommand._FAPCOMM_ANSWER_VALID)
            {
                switch (cmd.ID)
                {
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_CENTRALNAME:
                        // The name is decoded with the converter currently selected, so its result
                        // depends on whether the language answer was handled before it.
                        _Centrale.Generale.Descrizione = myStringConverter(ans.data);
                        break;
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_LANGUAGE:
                        // The first answer byte is cast straight to Lingua_e without a range
                        // check.
                        _Centrale.Generale.Lingua = (Centrale_Generale.Lingua_e)ans.data[0];
                        if (_Centrale.Generale.Lingua == Centrale_Generale.Lingua_e.Bulgarian)
                        {
                            // Bulgarian switches all later text decoding to Utils.ToString. Every
                            // other language restores Utils.GetString, so a second download in
                            // another language switches back.
                            myStringConverter = new StringConverter(Utils.ToString);
                        }
                        else 
                        {
                            myStringConverter = new StringConverter(Utils.GetString);
                        }
                        break;
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_CENTRALCONFIGURATION:
                        // Byte 0 is the beep flag, byte 1 the address, byte 2 the master flag and
                        // byte 3 the password flag. Convert.ToBoolean treats any non-zero byte as
                        // true, so for example 0x02 reads as enabled.
                        _Centrale.Generale.BeepAbilitato = Convert.ToBoolean(ans.data[0]);
                        _Centrale.Generale.Indirizzo = ans.data[1];
                        _Centrale.MasterSlave.IsMaster = Convert.ToBoolean(ans.data[2]);
                        _Centrale.Generale.PasswordAbilitato = Convert.ToBoolean(ans.data[3]);
                        break;
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_PWD:
                        // The slot comes from the request's own parameter byte 0, not from the
                        // answer. Slots 0..9 map to Pwd01..Pwd10, and any other value only raises
                        // a warning.
                        switch (cmd.Params[0])
                        {
                            case 0:
                                _Centrale.Generale.Pwd01 = myStringConverter(ans.data);
                                break;
                            case 1:
                                _Centrale.Generale.Pwd02 = myStringConverter(ans.data);
                                break;
                            case 2:
                                _Centrale.Generale.Pwd03 = myStringConverter(ans.data);
                                break;
                            case 3:
                                _Centrale.Generale.Pwd04 = myStringConverter(ans.data);
                                break;
                            case 4:
                                _Centrale.Generale.Pwd05 = myStringConverter(ans.data);
                                break;
                            case 5:
                                _Centrale.Generale.Pwd06 = myStringConverter(ans.data);
                                break;
                            case 6:
                                _Centrale.Generale.Pwd07 = myStringConverter(ans.data);
                                break;
                            case 7:
                                _Centrale.Generale.Pwd08 = myStringConverter(ans.data);
                                break;
                            case 8:
                                _Centrale.Generale.Pwd09 = myStringConverter(ans.data);
                                break;
                            case 9:
                                _Centrale.Generale.Pwd10 = myStringConverter(ans.data);
                                break;
                            default:
                                Notify("UNHANDLED COMMAND");
                                break;
                        }
                        break;
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_XMS_ALARM_ACKNOLEDGE:
                        // Byte 0 is stored as TempoVerificaAllarme and byte 1 as
                        // TempoRicaricaHotel, both as raw byte values.
                        _Centrale.Generale.TempoVerificaAllarme = ans.data[0];
                        _Centrale.Generale.TempoRicaricaHotel = ans.data[1];
                        break;
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_PRINTER_STATE:
                        // Byte 0 is cast straight to StampanteState_e.
                        _Centrale.Generale.StampanteState.Value = (Centrale_Generale.StampanteState_e)ans.data[0];
                        break;
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_FIRMWARE_REVISION:
                        _Centrale.Generale.FirmwareRevision = ans.data[1];
                        break;
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_READ_HADWARE_STATUS:
                        // From target revision 21 the answer is decoded only when data[0] is 0x81.
                        // data[3] then selects Ethernet (0x00) or GSM/LTE (0x01), and any other
                        // selector is ignored.
                        if (FirmwareVersion.GetTargetRevision() >= 21)
                        {
                            if (ans.data[0] == 0x81)
                            {
                                //Ethernet communicator
                                if (ans.data[3] == 0x00)
                                {
                                    // Bits 0 and 1 of data[2] become the E and J exclusion flags.
                                    // If reading fails, for example on a short answer, both flags
                                    // are cleared instead of the exception leaving the handler.
                                    try
                                    {
                                        _Centrale.Generale.ComunicatoreEEscluso = Utils.IsBitSet(ans.data[2], 0);
                                        _Centrale.Generale.ComunicatoreJEscluso = Utils.IsBitSet(ans.data[2], 1);
                                    }
                                    catch
                                    {
                                        _Centrale.Generale.ComunicatoreEEscluso = false;
                                        _Centrale.Generale.ComunicatoreJEscluso = false;
                                    }
                                    // data[1] gives the state: 0x01 Presente, 0x03 Esclusa. Every
                                    // other value, 0x00 included, falls to NonPresente and also
                                    // clears both exclusion flags, so an absent communicator never
                                    // reports exclusions.
                                    switch (ans.data[1])
                                    {
                                        case 0x01: //Presente
                                            _Centrale.Generale.Ip543State.Value = Centrale_Generale.Ip543State_e.Presente;
                                            break;
                                        case 0x03: //Esclusa
                                            _Centrale.Generale.Ip543State.Value = Centrale_Generale.Ip543State_e.Esclusa;
                                            break;
                                        default:
                                        case 0x00: //Non_Presente
                                            _Centrale.Generale.Ip543State.Value = Centrale_Generale.Ip543State_e.NonPresente;
                                            _Centrale.Generale.ComunicatoreEEscluso = false;
                                            _Centrale.Generale.ComunicatoreJEscluso = false;
                                            break;
                                    }
                                }
                                //GSM / LTE communicator
                                else if (ans.data[3] == 0x01)
                                {
                                    try
                                    {
                                        _Centrale.Generale.ComunicatoreEEscluso = Utils.IsBitSet(ans.data[2], 0);
                                        _Centrale.Generale.ComunicatoreJEscluso = Utils.IsBitSet(ans.data[2], 1);
                                    }
                                    catch
                                    {
                                        _Centrale.Generale.ComunicatoreEEscluso = false;
                                        _Centrale.Generale.ComunicatoreJEscluso = false;
                                    }
                                    // Same decoding as the Ethernet branch, but written to
                                    // GSMLTEState. Both branches share the same two exclusion
                                    // flags, so whichever answer is handled last decides them.
                                    switch (ans.data[1])
                                    {
                                        case 0x01: //Presente
                                            _Centrale.Generale.GSMLTEState.Value = Centrale_Generale.GSMLTEState_e.Presente;
                                            break;
                                        case 0x03: //Esclusa
                                            _Centrale.Generale.GSMLTEState.Value = Centrale_Generale.GSMLTEState_e.Esclusa;
                                            break;
                                        default:
                                        case 0x00: //Non_Presente
                                            _Centrale.Generale.GSMLTEState.Value = Centrale_Generale.GSMLTEState_e.NonPresente;
                                            _Centrale.Generale.ComunicatoreEEscluso = false;
                                            _Centrale.Generale.ComunicatoreJEscluso = false;
                                            break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Before revision 21 the flags are taken from data[2] whatever data[0]
                            // holds. data[3] is not examined, and only the Ethernet state can be
                            // set.
                            try
                            {
                                _Centrale.Generale.ComunicatoreEEscluso = Utils.IsBitSet(ans.data[2], 0);
                                _Centrale.Generale.ComunicatoreJEscluso = Utils.IsBitSet(ans.data[2], 1);
                            }
                            catch
                            {
                                _Centrale.Generale.ComunicatoreEEscluso = false;
                                _Centrale.Generale.ComunicatoreJEscluso = false;
                            }
                            // For example data = 81 03 01 …: the state becomes Esclusa and flag E
                            // stays set from bit 0 of data[2]. With 81 00 01 the state becomes
                            // NonPresente and both flags are cleared again.
                            if (ans.data[0] == 0x81)
                            {
                                switch (ans.data[1])
                                {
                                    case 0x01: //Presente
                                        _Centrale.Generale.Ip543State.Value = Centrale_Generale.Ip543State_e.Presente;
                                        break;
                                    case 0x03: //Esclusa
                                        _Centrale.Generale.Ip543State.Value = Centrale_Generale.Ip543State_e.Esclusa;
                                        break;
                                    default:
                                    case 0x00: //Non_Presente
                                        _Centrale.Generale.Ip543State.Value = Centrale_Generale.Ip543State_e.NonPresente;
                                        _Centrale.Generale.ComunicatoreEEscluso = false;
                                        _Centrale.Generale.ComunicatoreJEscluso = false;
                                        break;
                                }
                            }
                        }
                        break;
                    default:
                        Notify("UNHANDLED COMMAND");
                        break;
                }
            }
            else
            {
                // An invalid answer is logged with its status value and the model is left
                // unchanged. The handler still returns true.
                FAPLog.App("ans.ans"+ans.ans.ToString(), FAPLog.Type.Error);
            }
            return true;
        }
        //020
        public Dictionary<FAPCommand, AnswerToCommandCallback> Read_CentraleRele()
        {
            // Always requests the siren and relay settings. From target revision 23 it also
            // requests custom information entry 0, which the handler stores as psctr_description.
            Dictionary<FAPCommand, AnswerToCommandCallback> Res = new Dictionary<FAPCommand, AnswerToCommandCallback>();
            var _cmd = new _64_OutputSirenRelay_Read();

            Res.Add(_cmd, OnRead_CentraleRele);

            if (FirmwareVersion.GetTargetRevision() >= 23)
            {
                var descCmd = new _7E_CustomInformation_Read();
                byte idx = 0;
                // Parameter byte 0 selects custom information entry 0. The handler accepts only
                // answers whose first data byte is 0.
                descCmd.SetByte(idx, 0);
                Res.Add(descCmd, OnRead_CentraleRele);
            }

            return Res;
        }


        /// <summary>
        /// Decodes the relay settings and the custom description. Bytes 1 and 2 of the settings
        /// answer are not read.
        /// </summary>
        private bool OnRead_CentraleRele(FAPCommand cmd, FAPCommandAnswerData ans)
        {
            if (ans.ans == FAPCommand._FAPCOMM_ANSWER_VALID)
            {
                switch (cmd.ID)
                {
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_OUTPUT_SIREN_SETTINGS:
                        // Boolean fields treat any non-zero byte as true. The delay bytes 4, 6 and
                        // 9 are stored as raw values.
                        _Centrale.Rele.UscitaSirena = Convert.ToBoolean(ans.data[0]);
                        _Centrale.Rele.ReleSirena = Convert.ToBoolean(ans.data[3]);
                        _Centrale.Rele.ReleSirenaRitardo = ans.data[4];
                        _Centrale.Rele.ReleGuasto = Convert.ToBoolean(ans.data[5]);
                        _Centrale.Rele.ReleGuastoRitardo = ans.data[6];
                        _Centrale.Rele.ReleEsclusione = Convert.ToBoolean(ans.data[7]);
                        // Inverted: PresenzaRete is true when byte 8 is zero. For example 0x00
                        // gives true and 0x01 gives false.
                        _Centrale.Rele.PresenzaRete = !Convert.ToBoolean(ans.data[8]);
                        _Centrale.Rele.ReleEsclusioneRitardo = ans.data[9];
                        break;
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_CUSTOM_RELE_DESC:
                        // The first byte echoes the entry index, and only entry 0 is decoded. The
                        // remaining bytes are the text. For data = 00 41 42, the converter
                        // receives the two bytes 41 42.
                        if (ans.data[0] == 0)
                        {
                            byte[] stringData = new byte[ans.data.Length-1];
                            Array.Copy(ans.data, 1, stringData, 0, ans.data.Length - 1);
                            _Centrale.Rele.psctr_description = myStringConverter(stringData);
                        }
                        break;
                    default:
                        Notify("UNHANDLED COMMAND");
                        break;
                }
            }
            else
            {
                FAPLog.App("ans.ans" + ans.ans.ToString(), FAPLog.Type.Error);
            }
            return true;
        }

        //021
        public Dictionary<FAPCommand, AnswerToCommandCallback> Read_CentraleModem()
        {
            // Builds the modem reads: password, configuration, four phone numbers and three AT
            // commands. Parameter byte 0 carries the slot index of each numbered request.
            Dictionary<FAPCommand, AnswerToCommandCallback> Res = new Dictionary<FAPCommand, AnswerToCommandCallback>();
            var _CMDPwd = new _82_ModemPassword_Read();
            var _CMDMDM_CFG = new _84_ModemConfig_Read();
            var _CMDNum_CFG = new _86_ModemPhoneNumber_Read[4] { 
                new _86_ModemPhoneNumber_Read(), 
                new _86_ModemPhoneNumber_Read(), 
                new _86_ModemPhoneNumber_Read(), 
                new _86_ModemPhoneNumber_Read()};
            var _CMDAT_1 = new _88_ModemATCommand_Read[3] {
                new _88_ModemATCommand_Read(),
                new _88_ModemATCommand_Read(),
                new _88_ModemATCommand_Read()};

            Res.Add(_CMDPwd, OnRead_CentraleModem);
            Res.Add(_CMDMDM_CFG, OnRead_CentraleModem);

            // Phone number slots 0..3. The handler writes each answer to PhoneNum at the index
            // read back from the answer's command parameters.
            for (int i = 0; i < 4; i++)
            {
                _CMDNum_CFG[i].SetByte(i, 0);
                Res.Add(_CMDNum_CFG[i], OnRead_CentraleModem);
            }


            // AT command slots 0..2, stored the same way into AtCommand.
            for (int i = 0; i < 3; i++)
            {
                _CMDAT_1[i].SetByte(i, 0);
                Res.Add(_CMDAT_1[i], OnRead_CentraleModem);
            }

            return Res;
        }

        /// <summary>
        /// Decodes the modem answers. The phone number and AT cases take their index from ans.cmd
        /// rather than from cmd, so the answer object must carry the request it belongs to.
        /// </summary>
        private bool OnRead_CentraleModem(FAPCommand cmd, FAPCommandAnswerData ans)
        {
            if (ans.ans == FAPCommand._FAPCOMM_ANSWER_VALID)
            {
                switch (cmd.ID)
                {
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_MODEM_PWD:
                        _Centrale.Modem.PwdModem = myStringConverter(ans.data);
                        break;
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_MODEM_CONFIG:
                        // Bytes 0..3 are cast directly to type, state, error and mode enums. Bytes
                        // 4..7 are the bitmaps for the four numbers, and byte 8 is the exclusion
                        // bitmap. None of them is range checked.
                        _Centrale.Modem.ModemType = (Centrale_Modem.ModemType_e)ans.data[0];
                        _Centrale.Modem.ModemState = (Centrale_Modem.ModemState_e)ans.data[1];
                        _Centrale.Modem.ModemError = (Centrale_Modem.ModemError_e)ans.data[2];
                        _Centrale.Modem.ModemMode = (Centrale_Modem.ModemMode_e)ans.data[3];
                        _Centrale.Modem.Num1Ev = (Centrale_Modem.ModemBitmapCall_e)ans.data[4];
                        _Centrale.Modem.Num2Ev = (Centrale_Modem.ModemBitmapCall_e)ans.data[5];
                        _Centrale.Modem.Num3Ev = (Centrale_Modem.ModemBitmapCall_e)ans.data[6];
                        _Centrale.Modem.Num4Ev = (Centrale_Modem.ModemBitmapCall_e)ans.data[7];
                        _Centrale.Modem.BmpExclude = (byte)ans.data[8];
                        break;
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_MODEM_NUM:
                        _Centrale.Modem.PhoneNum[(int)ans.cmd.Params[0]] = myStringConverter(ans.data);
                        break;
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_MODEM_ATCMD:
                        _Centrale.Modem.AtCommand[(int)ans.cmd.Params[0]] = myStringConverter(ans.data);
                        break;
                    default:
                        Notify("UNHANDLED COMMAND");
                        break;
                }
            }
            else
            {
                FAPLog.App("ans.ans" + ans.ans.ToString(), FAPLog.Type.Error);
            }
            return true;
        }

        //022
        public Dictionary<FAPCommand, AnswerToCommandCallback> Read_CentraleManutenzione()
        {
            // Always requests the optical detector timing. Target revision 20 and later request
            // the UNI11224 maintenance data, and older ones request the day/night schedule
            // instead, so only one of those two handler cases runs per download.
            Dictionary<FAPCommand, AnswerToCommandCallback> Commands_read = new Dictionary<FAPCommand, AnswerToCommandCallback>();

            var OpticalRevelatorFrequence = new _5E_OpticalRevelatorTimeFreq_Read();
            Commands_read.Add(OpticalRevelatorFrequence, OnRead_CentraleManutenzione);

            if (FirmwareVersion.GetTargetRevision() >= 20)
            {
                var managemnt1 = new _4A_MaintenanceUNI11224_Read();
                Commands_read.Add(managemnt1, OnRead_CentraleManutenzione);
            }
            else
            {
                var Stato_DayNight_Modo_Ora = new _5C_DayNightTime_Read();
                Commands_read.Add(Stato_DayNight_Modo_Ora, OnRead_CentraleManutenzione);
            }

            return Commands_read;
        }

        //022
        private bool OnRead_CentraleManutenzione(FAPCommand cmd, FAPCommandAnswerData ans)
        {
            // ret starts true. Date or time failures are caught and stored as DataUnset instead of
            // failing the handler.
            bool ret = true;
            if (ans.ans == FAPCommand._FAPCOMM_ANSWER_VALID)
            {
                switch (cmd.ID)
                {
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_UNI11224_MODE:

                        // Bit 0 of byte 0 is the enable flag. The bits above it carry a month
                        // count only on target revision 25 and later.
                        if ((ans.data[0] & 0x01) == 0x00)
                        {
                            _Centrale.Manutenzione.AdeguamentoUNI11224 = false;
                        }
                        else if ((ans.data[0] & 0x01) == 0x01)
                        {
                            _Centrale.Manutenzione.AdeguamentoUNI11224 = true;

                            if (FirmwareVersion.GetTargetRevision() >= 25)
                            {
                                // The upper seven bits are the month count. For example byte 0 =
                                // 0x19 (binary 0001 1001) gives enabled and (0x18 >> 1) = 12
                                // months.
                                UInt16 n_mesi = (UInt16)((ans.data[0] & 0xFE)>>1);
                                // A count of 0 leaves the previously held n_mesi unchanged instead
                                // of storing zero.
                                if (n_mesi > 0x00)
                                {
                                    _Centrale.Manutenzione.n_mesi = n_mesi;
                                }
                            }
                        }
                        else
                        {
                            _Centrale.Manutenzione.AdeguamentoUNI11224 = false;
                            ret = false;
                            Notify("Data corrupted in Central");
                        }

                        // The installation date takes day from byte 1 and month from byte 2, plus
                        // a little-endian year in bytes 3..4, at 12:00. An impossible value such
                        // as month 13 makes the DateTime constructor throw, and the catch stores
                        // DataUnset.
                        try
                        {
                            byte DataInstallazioneGG = (byte)ans.data[1];
                            byte DataInstallazioneMM = (byte)ans.data[2];
                            UInt16 DataInstallazioneyyyy = (UInt16)(Utils.LittleEndianToShort(ans.data[3], ans.data[4]));
                            _Centrale.Manutenzione.DataInstallazione =  new DateTime(DataInstallazioneyyyy, DataInstallazioneMM, DataInstallazioneGG, 12, 0, 0);
                        }
                        catch
                        {
                                _Centrale.Manutenzione.DataInstallazione = Centrale_Manutenzione.DataUnset;
                        }

                        // Same layout shifted by four bytes: day 5, month 6, year 7..8. An invalid
                        // combination is stored as DataUnset.
                        try
                        {
                            byte ControlloData_Periodico_GG = (byte)ans.data[5];
                            byte ControlloData_Periodico_MM = (byte)ans.data[6];
                            UInt16 ControlloData_Periodico_yyyy = (UInt16)(Utils.LittleEndianToShort(ans.data[7], ans.data[8]));
                            _Centrale.Manutenzione.DataControlloPeriodico = new DateTime(ControlloData_Periodico_yyyy, ControlloData_Periodico_MM, ControlloData_Periodico_GG, 12, 0, 0);
                        }
                        catch
                        {
                            _Centrale.Manutenzione.DataControlloPeriodico = Centrale_Manutenzione.DataUnset;
                        }

                        // Bytes 9..12 hold the conformity date. HasConformita and
                        // HasConformitaLocked follow whether it could be built: both become true
                        // on success and both false when the DateTime constructor throws.
                        try
                        {
                            byte ControllConformità_GG = (byte)ans.data[9];
                            byte ControlloConformità_MM = (byte)ans.data[10];
                            UInt16 ControlloConformità_yyyy = (UInt16)(Utils.LittleEndianToShort(ans.data[11], ans.data[12]));
                            _Centrale.Manutenzione.DataConformita =  new DateTime(ControlloConformità_yyyy, ControlloConformità_MM, ControllConformità_GG, 12, 0, 0);

                            _Centrale.Manutenzione.HasConformita = true;
                            _Centrale.Manutenzione.HasConformitaLocked = true;

                        }
                        catch
                        {
                            _Centrale.Manutenzione.DataConformita = Centrale_Manutenzione.DataUnset;

                            _Centrale.Manutenzione.HasConformita = false;
                            _Centrale.Manutenzione.HasConformitaLocked = false;
                        }
                        break;

                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_DAY_NIGHT_MODE:
                        // Bytes 0..3 are start hour, start minute, end hour and end minute. They
                        // are wrapped in a fixed calendar day because only the time of day is
                        // used. An hour of 24 or more throws, and both times become DataUnset.
                        try
                        {
                            int Ore_Inizio = Convert.ToInt32(ans.data[0]);
                            int Minuti_Inizio = Convert.ToInt32(ans.data[1]);
                            int Ore_Fine = Convert.ToInt32(ans.data[2]);
                            int Minuti_Fine = Convert.ToInt32(ans.data[3]);

                            _Centrale.Manutenzione.OraInizio = new DateTime(2021, 1, 1, Ore_Inizio, Minuti_Inizio, 0); ;
                            _Centrale.Manutenzione.OraFine = new DateTime(2021, 1, 1, Ore_Fine, Minuti_Fine, 0);
                        }
                        catch
                        {
                            _Centrale.Manutenzione.OraInizio = Centrale_Manutenzione.DataUnset;
                            _Centrale.Manutenzione.OraFine = Centrale_Manutenzione.DataUnset;
                        }

                        // Bytes 4..10 are seven day flags, stored in AttivazioneGiorno[0..6]. Any
                        // non-zero byte means active.
                        for (int i = 4; i < 11; i++)
                        {
                            _Centrale.Manutenzione.AttivazioneGiorno[i - 4] = Convert.ToBoolean(ans.data[i]);
                        }
                        break;
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_OPTICAL_REVEL_TIME_FREQ:
                        // Byte 0 is the period, byte 1 the minutes and byte 2 the hours. The
                        // period is assigned before the DateTime is built, so it is kept even when
                        // an invalid time sends Orario to DataUnset.
                        try
                        {
                            int Minuti = Convert.ToInt32(ans.data[1]);
                            int ore = Convert.ToInt32(ans.data[2]);
                            
                            _Centrale.Manutenzione.Periodo.Value = (Centrale_Manutenzione.Periodo_e)ans.data[0];
                            _Centrale.Manutenzione.Orario = new DateTime(2021, 1, 1, ore, Minuti, 0) ;
                            
                        }
                        catch
                        {
                            _Centrale.Manutenzione.Orario = Centrale_Manutenzione.DataUnset;
                        }
                        break;
                    default:
                        Notify("UNHANDLED COMMAND");
                        break;
                }
            }
            else
            {
                FAPLog.App("ans.ans" + ans.ans.ToString(), FAPLog.Type.Error);
            }
            return ret;
        }


        //023
        public Dictionary<FAPCommand, AnswerToCommandCallback> Read_CentraleLineeVideo()
        {
            // Requests eight display lines. Parameter values 0..3 are the idle lines and 4..7 the
            // alarm lines, all with the same command type and handler.
            Dictionary<FAPCommand, AnswerToCommandCallback> Res = new Dictionary<FAPCommand, AnswerToCommandCallback>();
            var _56_GenericLine_Read = new _56_InfoLineOnDisplay_Read[4] { 
                new _56_InfoLineOnDisplay_Read(), new _56_InfoLineOnDisplay_Read(), new _56_InfoLineOnDisplay_Read(), new _56_InfoLineOnDisplay_Read() };
            var _56_Alarm_Read = new _56_InfoLineOnDisplay_Read[4] { 
                new _56_InfoLineOnDisplay_Read(), new _56_InfoLineOnDisplay_Read(), new _56_InfoLineOnDisplay_Read(), new _56_InfoLineOnDisplay_Read(),};

            // Each pass adds one idle line i and one alarm line i + 4. For example i = 2 gives
            // parameters 2 and 6.
            for (int i = 0; i < 4; i++)
            {
                _56_GenericLine_Read[i].SetByte(i, 0);
                _56_Alarm_Read[i].SetByte((i + 4), 0);

                Res.Add(_56_GenericLine_Read[i], OnRead_CentraleLineeVideo);
                Res.Add(_56_Alarm_Read[i], OnRead_CentraleLineeVideo);
            }
            return Res;
        }

        //023
        private bool OnRead_CentraleLineeVideo(FAPCommand cmd, FAPCommandAnswerData ans)
        {
            if (ans.ans == FAPCommand._FAPCOMM_ANSWER_VALID)
            {
                switch (cmd.ID)
                {
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_LINE_INFO_ON_DISPLAY:
                        // The line number comes from the request's parameter byte 0. Values below
                        // 4 fill Riposo directly, and values from 4 fill Allarme[index - 4], so
                        // parameter 6 lands in Allarme[2].
                        int index = cmd.Params[0];
                        if (index < 4)
                        {
                            _Centrale.LineeVideo.Riposo[index] = myStringConverter(ans.data);
                        }
                        else if (index >= 4 && index < 9)
                        {
                            _Centrale.LineeVideo.Allarme[index-4] = myStringConverter(ans.data);
                        }
                        else
                        {
                            Notify("UNHANDLED COMMAND");
                        }
                        break;
                    default:
                        Notify("UNHANDLED COMMAND");
                        break;
                }
            }
            else
            {
                FAPLog.App("ans.ans" + ans.ans.ToString(), FAPLog.Type.Error);
            }
            return true;
        }

        //024
        public Dictionary<FAPCommand, AnswerToCommandCallback> Read_CentraleMaster()
        {
            // Builds one configuration request and one name request per master slot,
            // 0..Master_Number - 1. Target revisions below 25 use the A2 configuration command and
            // later ones the A0 command, and both use the A4 name command.
            Dictionary<FAPCommand, AnswerToCommandCallback> Commands_read = new Dictionary<FAPCommand, AnswerToCommandCallback>();
            if (FirmwareVersion.GetTargetRevision() < 25)
            {
                var MasterConfig = new _A2_SlaveCentralConfigInMaster_Read[Centrale_MasterSlave.Master_Number];
                var SlaveName = new _A4_SlaveCentralNameInMaster_Read[Centrale_MasterSlave.Master_Number];

                for (int i = 0; i < Centrale_MasterSlave.Master_Number; i++)
                {
                    MasterConfig[i] = new _A2_SlaveCentralConfigInMaster_Read();
                    SlaveName[i] = new _A4_SlaveCentralNameInMaster_Read();
                    MasterConfig[i].SetByte(i, 0);
                    SlaveName[i].SetByte(i, 0);
                    Commands_read.Add(MasterConfig[i], OnRead_CentraleMaster);
                    Commands_read.Add(SlaveName[i], OnRead_CentraleMaster);
                }
            }
            else
            {
                // Same loop as above, with the A0 configuration request. The handler accepts both
                // answer layouts.
                var MasterConfig = new _A0_SlaveConfigInMaster_Read[Centrale_MasterSlave.Master_Number];
                var SlaveName = new _A4_SlaveCentralNameInMaster_Read[Centrale_MasterSlave.Master_Number];

                for (int i = 0; i < Centrale_MasterSlave.Master_Number; i++)
                {
                    MasterConfig[i] = new _A0_SlaveConfigInMaster_Read();
                    SlaveName[i] = new _A4_SlaveCentralNameInMaster_Read();
                    MasterConfig[i].SetByte(i, 0);
                    SlaveName[i].SetByte(i, 0);
                    Commands_read.Add(MasterConfig[i], OnRead_CentraleMaster);
                    Commands_read.Add(SlaveName[i], OnRead_CentraleMaster);
                }
            }
            
            return Commands_read;
        }

        //024
        private bool OnRead_CentraleMaster(FAPCommand cmd, FAPCommandAnswerData ans)
        {
            if (ans.ans == FAPCommand._FAPCOMM_ANSWER_VALID)
            {
                // The slot comes from the request's parameter byte 0. An out-of-range slot raises
                // "Wrong idx" and nothing is written.
                int index = cmd.Params[0];
                if (index >= 0 && index < Centrale_MasterSlave.Master_Number)
                {
                    switch (cmd.ID)
                    {
                        case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_SLAVE_PARAMETERS_IN_MASTER:
                            // State bytes 2 and 4 are both shown as Presente. Any other value is
                            // cast directly to Master.State.
                            if (ans.data[0]==2 || ans.data[0] == 4)
                            {
                                _Centrale.MasterSlave.Masters[index].SlaveState.Value = Master.State.Presente;
                            }
                            else
                            {
                                _Centrale.MasterSlave.Masters[index].SlaveState.Value = (Master.State)ans.data[0];
                            }
                            // Byte 2 is the address and byte 3 a bitmap passed to SetBitmap. Bytes
                            // 4..5 are a little-endian zone number, for example 0x05 0x00 gives
                            // ZoneMaster = 5, and byte 6 is the firmware version. OnRead_Zone
                            // compares ZoneMaster with zone index + 1.
                            _Centrale.MasterSlave.Masters[index].SlaveIndirizzo = ans.data[2];
                            _Centrale.MasterSlave.Masters[index].SetBitmap(ans.data[3]);
                            UInt16 zone = Utils.LittleEndianToShort(ans.data[4], ans.data[5]);
                            _Centrale.MasterSlave.Masters[index].ZoneMaster = (int)zone;
                            _Centrale.MasterSlave.Masters[index].FWver = ans.data[6];
                            break;
                        // This layout carries only state, address and bitmap. The bitmap is
                        // assigned directly instead of through SetBitmap, and ZoneMaster and FWver
                        // keep their previous values.
                        case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_SLAVE_PARAMETERS_IN_MASTER_2:
                            if (ans.data[0] == 2 || ans.data[0] == 4)
                            {
                                _Centrale.MasterSlave.Masters[index].SlaveState.Value = Master.State.Presente;
                            }
                            else
                            {
                                _Centrale.MasterSlave.Masters[index].SlaveState.Value = (Master.State)ans.data[0];
                            }
                            _Centrale.MasterSlave.Masters[index].SlaveIndirizzo = ans.data[2];
                            _Centrale.MasterSlave.Masters[index].Bitmap = ans.data[3];
                            break;
                        case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_SLAVE_NAME_IN_MASTER:
                            // Names are decoded with the currently selected converter.
                            _Centrale.MasterSlave.Masters[index].SlaveDescrizione = myStringConverter(ans.data);
                            break;
                        default:
                            Notify("UNHANDLED COMMAND");
                            break;
                    }
                }
                else
                {
                    Notify("Wrong idx");
                }
            }
            else
            {
                FAPLog.App("ans.ans" + ans.ans.ToString(), FAPLog.Type.Error);
            }
            return true;
        }

        //026 & 027 & 028
        public Dictionary<FAPCommand, AnswerToCommandCallback> Read_CentraleSlave()
        {
            // Returns an empty dictionary, so on a slave unit the master/slave group sends no
            // requests.
            Dictionary<FAPCommand, AnswerToCommandCallback> Commands_read = new Dictionary<FAPCommand, AnswerToCommandCallback>();
            return Commands_read;
        }

        /// <summary>
        /// Logs invalid answers and otherwise leaves the model unchanged. It always returns true.
        /// </summary>
        private bool OnRead_CentraleSlave(FAPCommand cmd, FAPCommandAnswerData ans)
        {
            if (ans.ans == FAPCommand._FAPCOMM_ANSWER_VALID)
            {
            }
            else
            {
                FAPLog.App("ans.ans" + ans.ans.ToString(), FAPLog.Type.Error);
            }
            return true;
        }

        //029
        public Dictionary<FAPCommand, AnswerToCommandCallback> Read_CentraleParametriComunicazione()
        {
            // Requests hostname, DHCP flag, IP, TCP port, subnet mask, gateway, both DNS servers
            // and MAC address. The serial speed request is added only for target revisions above
            // 10.
            Dictionary<FAPCommand, AnswerToCommandCallback> Res = new Dictionary<FAPCommand, AnswerToCommandCallback>();
            var _CMDHost = new _9B_EthernetHostname_Read();
            var _CMDDHCP = new _99_EthernetDHCP_Read();
            var _CMDIP = new _8F_EthernetIPAddress_Read();
            var _CMDPort = new _9D_EthernetTCPServerPort_Read();
            var _CMDMask = new _93_EthernetSubnetMask_Read();
            var _CMDGateway = new _91_EthernetGateway_Read();
            var _CMDPrimDNS = new _95_EthernetPrimaryDNS_Read();
            var _CMDSeconDNS = new _97_EthernetSecondayDNS_Read();
            var _CMDMAC = new _8D_EthernetMACAddress_Read();
            var _CMDUart2Speed = new _66_UART2BaudRate_Read();

            Res.Add(_CMDHost, OnRead_CentraleParametriComunicazione);
            Res.Add(_CMDDHCP, OnRead_CentraleParametriComunicazione);
            Res.Add(_CMDIP, OnRead_CentraleParametriComunicazione);
            Res.Add(_CMDPort, OnRead_CentraleParametriComunicazione);
            Res.Add(_CMDMask, OnRead_CentraleParametriComunicazione);
            Res.Add(_CMDGateway, OnRead_CentraleParametriComunicazione);
            Res.Add(_CMDPrimDNS, OnRead_CentraleParametriComunicazione);
            Res.Add(_CMDSeconDNS, OnRead_CentraleParametriComunicazione);
            Res.Add(_CMDMAC, OnRead_CentraleParametriComunicazione);

            
            if (FirmwareVersion.GetTargetRevision() > 10)
            {
                Res.Add(_CMDUart2Speed, OnRead_CentraleParametriComunicazione);
            }

            return Res;
        }

        private bool OnRead_CentraleParametriComunicazione(FAPCommand cmd, FAPCommandAnswerData ans)
        {
            if (ans.ans == FAPCommand._FAPCOMM_ANSWER_VALID)
            {
                switch (cmd.ID)
                {
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_ETHERNET_HOST_NAME:
                        _Centrale.ParametriComunicazione.Hostname = myStringConverter(ans.data);
                        break;
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_ETHERNET_DHCP:
                        _Centrale.ParametriComunicazione.DHCP = Convert.ToBoolean(ans.data[0]);
                        break;
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_ETHERNET_IP_ADDRESS:
                        // The first four answer bytes are copied into the existing IP array in the
                        // order received. The same applies to subnet, gateway and both DNS
                        // entries, so those arrays must already hold at least four elements.
                        Array.Copy(ans.data, _Centrale.ParametriComunicazione.IP, 4);
                        break;
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_ETHERNET_PORT_TCP_SERVER:
                        // The port is little-endian. For example bytes 0x50 0x1F give 0x1F50 =
                        // 8016.
                        _Centrale.ParametriComunicazione.Port = (ans.data[1] << 8) | ans.data[0];
                        break;
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_ETHERNET_SUBNET_MASK:
                        Array.Copy(ans.data, _Centrale.ParametriComunicazione.Subnet, 4);
                        break;
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_ETHERNET_GATEWAY:
                        Array.Copy(ans.data, _Centrale.ParametriComunicazione.Gateway, 4);
                        break;
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_ETHERNET_PRIMATY_DNS:
                        Array.Copy(ans.data, _Centrale.ParametriComunicazione.DNS1, 4);
                        break;
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_ETHERNET_SECONDARY_DNS:
                        Array.Copy(ans.data, _Centrale.ParametriComunicazione.DNS2, 4);
                        break;
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_ETHERNET_MAC_ADDRESS:
                        // The MAC address copies six bytes instead of four.
                        Array.Copy(ans.data, _Centrale.ParametriComunicazione.MAC, 6);
                        break;
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_UART2_BAUDRATE:
                        // The raw byte is stored as the speed code without conversion.
                        _Centrale.ParametriComunicazione.UART2_Speed = (byte)ans.data[0];
                        break;
                    default:
                        Notify("UNHANDLED COMMAND");
                        break;
                }
            }
            else
            {
                FAPLog.App("ans.ans" + ans.ans.ToString(), FAPLog.Type.Error);
            }
            return true;
        }

        //040
        public Dictionary<FAPCommand, AnswerToCommandCallback> Read_Linee()
        {
            // For each of Communicator.LineNumber lines, adds a status request and a firmware-code
            // request, with the line index in parameter byte 0.
            Dictionary<FAPCommand, AnswerToCommandCallback> Commands_read = new Dictionary<FAPCommand, AnswerToCommandCallback>();
            for (int i = 0; i < Communicator.LineNumber; i++)
            {
                //041
                var Stato_cmd = new _6B_LineModuleData_Read();
                //042
                var Firmware_cmd = new _69_LineModuleFirmwareCode_Read();

                Stato_cmd.SetByte(i, 0);
                Firmware_cmd.SetByte(i, 0);

                Commands_read.Add(Stato_cmd, OnRead_Linee);
                Commands_read.Add(Firmware_cmd, OnRead_Linee);
            }
            return Commands_read;
        }

        //040
        private bool OnRead_Linee(FAPCommand cmd, FAPCommandAnswerData ans)
        {
            if (ans.ans == FAPCommand._FAPCOMM_ANSWER_VALID)
            {
                switch (cmd.ID)
                {
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_LINE_STATUS:
                        // The line index comes from the request parameter. Byte 0 of the answer is
                        // the status and byte 2 the bitmap, and byte 1 is not read.
                        byte ID_l = cmd.Params[0];
                        _Linee.Linee[ID_l].Stato = ans.data[0];
                        _Linee.Linee[ID_l].Bitmap = ans.data[2];
                        break;
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_LINE_FIRMWARE_CODE:
                        byte ID_lnn = cmd.Params[0];
                        // Bytes 0..1 form a little-endian firmware code that is cast to
                        // CodiceFW_e. Byte 2 is the revision.
                        UInt16 CodFw = (UInt16)Utils.LittleEndianToShort(ans.data[0], ans.data[1]);
                        _Linee.Linee[ID_lnn].CodiceFirmware = (FirmwareVersion.CodiceFW_e)CodFw;
                        _Linee.Linee[ID_lnn].RevisioneFirmware = ans.data[2];
                        break;
                    default:
                        Notify("UNHANDLED COMMAND");
                        break;
                }
            }
            else
            {
                FAPLog.App("ans.ans" + ans.ans.ToString(), FAPLog.Type.Error);
            }
            return true;
        }

        //060
        public Dictionary<FAPCommand, AnswerToCommandCallback> Read_Punti()
        {
            // For every line and each point 0..127, adds a configuration request and a name
            // request. Parameter byte 0 is the line and byte 1 the point.
            Dictionary<FAPCommand, AnswerToCommandCallback> Commands_read = new Dictionary<FAPCommand, AnswerToCommandCallback>();

            for (int l = 0; l < Communicator.LineNumber; l++)
            {
                for (byte p = 0; p < 128; p++)
                {
                    //061
                    FAPCommand CFG_cmd;

                    // Target revisions below 20 use the 06 configuration command and later ones
                    // the 16 command. The handler has one case for the plain layout and one for
                    // the extended layout, which adds threshold and scan method.
                    if (FirmwareVersion.GetTargetRevision() < 20)
                    {
                        CFG_cmd = new _06_DeviceConfiguration_Read();
                    }
                    else
                    {
                        CFG_cmd = new _16_DeviceConfiguration_Read();
                    }
                    
                    //062
                    var Name_cmd = new _08_DeviceName_Read();

                    // The handler reads both parameter bytes back from cmd.Params to find the
                    // [line, point] slot.
                    CFG_cmd.SetByte(l, 0);
                    CFG_cmd.SetByte(p, 1);
                    Name_cmd.SetByte(l, 0);
                    Name_cmd.SetByte(p, 1);

                    Commands_read.Add(CFG_cmd, OnRead_Punti);
                    Commands_read.Add(Name_cmd, OnRead_Punti);
                }
            }

            return Commands_read;
        }

        //060
        private bool OnRead_Punti(FAPCommand cmd, FAPCommandAnswerData ans)
        {
            bool ret = true;
            if (ans.ans == FAPCommand._FAPCOMM_ANSWER_VALID)
            {
                // Line and point come from the request, not from the answer. They index
                // _Punti.Punti directly.
                byte ID_l = cmd.Params[0];
                byte ID_p = cmd.Params[1];
                switch (cmd.ID)
                {
                    //061
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_CONFIGURATION:

                        // The stored ID is 1-based while the array index is 0-based. For example
                        // point 0 becomes ID 1, and GetModuliUscita and the timing handler
                        // subtract 1 again.
                        byte ID = (byte)(ID_p + 1);

                        Punto.Tipo_e TipoPunto;
                        // Type codes from _99_ERROR upward are stored as a point
                        // that is not present, instead of being cast to an enum value.
                        if (ans.data[0] >= (byte)Punto.Tipo_e._99_ERROR)
                        {
                            TipoPunto = Punto.Tipo_e._00_Non_presente;
                        }
                        else
                        {
                            TipoPunto = (Punto.Tipo_e)ans.data[0];
                        }

                        // Before target revision 20, type codes 06 and 13 are swapped in both
                        // directions, so the model always uses the newer numbering.
                        if (FirmwareVersion.GetTargetRevision() < 20)
                        {
                            if (TipoPunto == Punto.Tipo_e._06_Ingresso_4_20mA)
                            {
                                TipoPunto = Punto.Tipo_e._13_Rivelatore_Gas;
                            }
                            else if (TipoPunto == Punto.Tipo_e._13_Rivelatore_Gas)
                            {
                                TipoPunto = Punto.Tipo_e._06_Ingresso_4_20mA;
                            }
                        }

                        byte Abilitato = ans.data[1];

                        // The address is little-endian. For example byte 2 = 0x34 and byte 3 =
                        // 0x12 give 0x1234.
                        UInt16 Indirizzo = (UInt16)((ans.data[3] << 8) | ans.data[2]);
                        byte Action_LED_1 = ans.data[4];
                        byte Action_LED_2 = ans.data[5];
                        byte GrpAB = ans.data[6];
                        byte OnOffState = ans.data[7];
                        byte Sensitivity = ans.data[8];
                        byte SensorType = ans.data[9];
                        byte OpticProt = ans.data[10];
                        byte LedIntensity = ans.data[11];
                        byte Temporizzazione_1 = ans.data[12];
                        byte Temporizzazione_2 = ans.data[13];

                        // Before revision 20 a type 09 point always gets a second timing of 0,
                        // whatever byte 13 held.
                        if (FirmwareVersion.GetTargetRevision() < 20)
                        {
                            if (TipoPunto == Punto.Tipo_e._09_Ingresso_Stabile)
                            {
                                Temporizzazione_2 = 0;
                            }
                        }


                        // If Punto.Create throws, the handler returns false and the slot keeps its
                        // previous object. Threshold and scan method are passed as 0 because this
                        // layout has no such fields.
                        try
                        {
                            _Punti.Punti[ID_l, ID_p] = Punto.Create(
                            ID,
                            ID_l,
                            TipoPunto,
                            Abilitato,
                            Indirizzo,
                            Action_LED_1,
                            Action_LED_2,
                            GrpAB,
                            OnOffState,
                            Sensitivity,
                            SensorType,
                            OpticProt,
                            LedIntensity,
                            Temporizzazione_1,
                            Temporizzazione_2,
                            0,
                            0);
                        }
                        catch
                        {
                            ret = false;
                        }
                        break;
                    
                    // The extended layout decodes the type exactly as the plain one, without the
                    // revision-20 type swap or the type-09 timing rule. It adds a little-endian
                    // threshold in bytes 14..15 and a scan method in byte 16.
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_EXTENDED_CONFIGURATION:

                        byte _ID = (byte)(ID_p + 1);
                        Punto.Tipo_e _TipoPunto;

                        if (ans.data[0] >= (byte)Punto.Tipo_e._99_ERROR)
                        {
                            _TipoPunto = Punto.Tipo_e._00_Non_presente;
                        }
                        else
                        {
                            _TipoPunto = (Punto.Tipo_e)ans.data[0];
                        }
                        byte _Abilitato = ans.data[1];
                        UInt16 _Indirizzo = (UInt16)((ans.data[3] << 8) | ans.data[2]);
                        byte _Action_LED_1 = ans.data[4];
                        byte _Action_LED_2 = ans.data[5];
                        byte _GrpAB = ans.data[6];
                        byte _OnOffState = ans.data[7];
                        byte _Sensitivity = ans.data[8];
                        byte _SensorType = ans.data[9];
                        byte _OpticProt = ans.data[10];
                        byte _LedIntensity = ans.data[11];
                        byte _Temporizzazione_1 = ans.data[12];
                        byte _Temporizzazione_2 = ans.data[13];
                        UInt16 _Threshold = Utils.LittleEndianToShort(ans.data[14], ans.data[15]);
                        byte _ScanMethod = ans.data[16];

                        try
                        {
                            _Punti.Punti[ID_l, ID_p] = Punto.Create(
                            _ID,
                            ID_l,
                            _TipoPunto,
                            _Abilitato,
                            _Indirizzo,
                            _Action_LED_1,
                            _Action_LED_2,
                            _GrpAB,
                            _OnOffState,
                            _Sensitivity,
                            _SensorType,
                            _OpticProt,
                            _LedIntensity,
                            _Temporizzazione_1,
                            _Temporizzazione_2,
                            _Threshold,
                            _ScanMethod);

                        }
                        catch
                        {
                            ret = false;
                        }
                        break;

                    //062
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_DESCRITION:
                        // The name is written into the object already in the slot. The
                        // configuration request for the same point is added before its name
                        // request, so the Punto normally exists by then.
                        _Punti.Punti[ID_l, ID_p].Descrizione = myStringConverter(ans.data);
                        break;
                    default:
                        Notify("UNHANDLED COMMAND");
                        break;
                }
            }
            else
            {
                FAPLog.App("ans.ans" + ans.ans.ToString(), FAPLog.Type.Error);
            }
            return ret;
        }


        //120a
        public Dictionary<FAPCommand, AnswerToCommandCallback> Read_Zone()
        {
            // For every zone up to Zone_NumberMax, adds a configuration request and a name
            // request. Each carries the zone number as two little-endian bytes, so zone 300
            // (0x012C) is sent as 2C 01.
            Dictionary<FAPCommand, AnswerToCommandCallback> Commands_read = new Dictionary<FAPCommand, AnswerToCommandCallback>();

            for (UInt16 i = 0; i < Data_Zone.Zone_NumberMax; i++)
            {
                //121
                var CFG_cmd = new _0E_ZoneConfiguration_Read();
                //122
                var Name_cmd = new _10_ZoneName_Read();

                CFG_cmd.SetBytes(Utils.ShortToLittleEndian(i), 0);
                Name_cmd.SetBytes(Utils.ShortToLittleEndian(i), 0);

                Commands_read.Add(CFG_cmd, OnRead_Zone);
                Commands_read.Add(Name_cmd, OnRead_Zone);
            }

            return Commands_read;

        }

        //120
        private bool OnRead_Zone(FAPCommand cmd, FAPCommandAnswerData ans)
        {
            if (ans.ans == FAPCommand._FAPCOMM_ANSWER_VALID)
            {
                // The zone index is read back from the answer's command parameters. It is used
                // unchecked as an index into _Zones.Zone.
                UInt16 ID = Utils.LittleEndianToShort(ans.cmd.Params[0], ans.cmd.Params[1]);
                switch (cmd.ID)
                {
                    //121
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_ZONE_CONFIGURATION:
                        Zona.Tipo_e TipoZona;
                        // A type code at or above _99_ERROR falls back to _01_Antincendio, and an
                        // invalid mode falls back to Alarm1, so a corrupt byte still yields a
                        // usable zone.
                        if (ans.data[0] >= (byte)Zona.Tipo_e._99_ERROR)
                        {
                            TipoZona = Zona.Tipo_e._01_Antincendio;
                        }
                        else
                        {
                            TipoZona = (Zona.Tipo_e)ans.data[0];
                        }

                        byte Abilitato = ans.data[1];

                        Zona.Modo_e Modo;
                        if (ans.data[2] >= (byte)Zona.Modo_e._99_ERROR)
                        {
                            Modo = Zona.Modo_e.Alarm1;
                        }
                        else
                        {
                            Modo = (Zona.Modo_e)ans.data[2];
                        }

                        byte T0Mod1 = ans.data[3];
                        byte T1Mod1 = ans.data[4];
                        byte T2Mod1 = ans.data[5];
                        byte T0Mod2 = ans.data[6];
                        byte T1Mod2 = ans.data[7];

                        // Unlike points and groups, a zone is created with its 0-based index as
                        // ID. The creation replaces any earlier Zona in the slot, along with any
                        // groups already added to it.
                        _Zones.Zone[ID] = Zona.Create(
                            ID,
                            TipoZona,
                            Abilitato,
                            Modo,
                            T0Mod1,
                            T1Mod1,
                            T2Mod1,
                            T0Mod2,
                            T1Mod2);

                        //check associazione temporizzazioni
                        if (FirmwareVersion.GetTargetRevision() > 24)
                        {
                            // From target revision 25, AddSlave is called once for each master
                            // whose ZoneMaster equals this zone's 1-based number. For example, two
                            // masters with ZoneMaster 5 both mark zone index 4.
                            for (int i = 0; i < Centrale_MasterSlave.Master_Number; i++)
                            {
                                if (_Centrale.MasterSlave.Masters[i].ZoneMaster == (ID + 1))
                                {
                                    _Zones.Zone[ID].AddSlave();
                                }
                            }
                        }
                        break;

                    //122
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_ZONE_DESCRIPTION:
                        // The description is written into the Zona created by the configuration
                        // answer for the same index.
                        _Zones.Zone[ID].Descrizione = myStringConverter(ans.data);
                        break;
                    default:
                        Notify("UNHANDLED COMMAND");
                        break;
                }
            }
            else
            {
                FAPLog.App("ans.ans" + ans.ans.ToString(), FAPLog.Type.Error);
            }
            return true;
        }

        //080
        public Dictionary<FAPCommand, AnswerToCommandCallback> Read_GrpPunti()
        {
            // For each point group, adds a configuration request and a name request with the group
            // number in parameter byte 0.
            Dictionary<FAPCommand, AnswerToCommandCallback> Commands_read = new Dictionary<FAPCommand, AnswerToCommandCallback>();

            for (int i = 0; i < Data_GrpPunti.GrpPunti_NumberMax; i++)
            {
                //081
                var CFG_cmd = new _19_DeviceGroupConfiguration_Read();
                //082
                var Name_cmd = new _1B_DeviceGroupName_Read();

                CFG_cmd.SetByte(i, 0);
                Name_cmd.SetByte(i, 0);

                Commands_read.Add(CFG_cmd, OnRead_GrpPunti);
                Commands_read.Add(Name_cmd, OnRead_GrpPunti);
            }

            return Commands_read;
        }

        //080
        private bool OnRead_GrpPunti(FAPCommand cmd, FAPCommandAnswerData ans)
        {
            bool ret = true;
            if (ans.ans == FAPCommand._FAPCOMM_ANSWER_VALID)
            {
                switch (cmd.ID)
                {
                    //081
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_GRPPUNTI_CONFIGURATION:
                        // The stored ID is the request's group index plus one. The array slot is
                        // the index itself, so group 0 gets ID 1.
                        int ID = cmd.Params[0] + 1;

                        GrpPunti.Tipo_e TipoGrpPunti;
                        if (ans.data[0] >= (byte)GrpPunti.Tipo_e._99_ERROR)
                        {
                            TipoGrpPunti = GrpPunti.Tipo_e._01_Antincendio;
                        }
                        else
                        {
                            TipoGrpPunti = (GrpPunti.Tipo_e)ans.data[0];
                        }

                        byte Abilitato = ans.data[1];

                        GrpPunti.Modo_e Modo;
                        if (ans.data[2] >= (byte)GrpPunti.Modo_e._99_ERROR)
                        {
                            Modo = GrpPunti.Modo_e.Alarm1;
                        }
                        else
                        {
                            Modo = (GrpPunti.Modo_e)ans.data[2];
                        }

                        byte T0Mod1 = ans.data[3];
                        byte T1Mod1 = ans.data[4];
                        byte T0Mod2 = ans.data[5];
                        byte T1Mod2 = ans.data[6];
                        byte T0Prealarm = ans.data[7];

                        try
                        {
                            // Bytes 3..7 are passed as raw timing values, and byte 7 is the
                            // prealarm time. If GrpPunti.Create throws, the handler returns false
                            // and the slot is left unchanged.
                            _GrpPunti.GrpPunti[cmd.Params[0]] = GrpPunti.Create(
                            ID,
                            TipoGrpPunti,
                            Abilitato,
                            Modo,
                            T0Mod1,
                            T1Mod1,
                            T0Mod2,
                            T1Mod2,
                            T0Prealarm);
                        }
                        catch
                        {
                            ret = false;
                        }

                        break;

                    //082
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_GRPPUNTI_DESCRIPTION:
                        // The description goes into the object in slot cmd.Params[0], which the
                        // configuration answer for the same group normally created.
                        _GrpPunti.GrpPunti[cmd.Params[0]].Descrizione = myStringConverter(ans.data);
                        break;
                    default:
                        Notify("UNHANDLED COMMAND");
                        break;
                }
            }
            else
            {
                FAPLog.App("ans.ans" + ans.ans.ToString(), FAPLog.Type.Error);
            }
            return ret;
        }

        //130
        public Dictionary<FAPCommand, AnswerToCommandCallback> Read_GrpZone()
        {
            // For each zone group, adds a configuration request and a name request with the group
            // number in parameter byte 0.
            Dictionary<FAPCommand, AnswerToCommandCallback> Commands_read = new Dictionary<FAPCommand, AnswerToCommandCallback>();

            for (int i = 0; i < Data_GrpZone.GrpZone_NumberMax; i++)
            {
                //131
                var CFG_cmd = new _28_ZoneGroupConfiguration_Read();
                //132
                var Name_cmd = new _2A_ZoneGroupName_Read();

                CFG_cmd.SetByte(i, 0);
                Name_cmd.SetByte(i, 0);

                Commands_read.Add(CFG_cmd, OnRead_GrpZone);
                Commands_read.Add(Name_cmd, OnRead_GrpZone);
            }

            return Commands_read;
        }

        //130
        private bool OnRead_GrpZone(FAPCommand cmd, FAPCommandAnswerData ans)
        {
            bool ret = true;
            if (ans.ans == FAPCommand._FAPCOMM_ANSWER_VALID)
            {
                switch (cmd.ID)
                {
                    //131
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_ZONEGRP_CONFIGURATION:
                        // Same ID rule as the point groups: the index plus one, stored at the
                        // index itself.
                        int ID = cmd.Params[0] + 1;

                        GrpZone.Tipo_e TipoGrpZone;
                        if (ans.data[0] >= (byte)GrpZone.Tipo_e._99_ERROR)
                        {
                            TipoGrpZone = GrpZone.Tipo_e._01_Antincendio;
                        }
                        else
                        {
                            TipoGrpZone = (GrpZone.Tipo_e)ans.data[0];
                        }
                        byte Abilitato = ans.data[1];

                        GrpZone.Modo_e Modo;
                        if (ans.data[2] >= (byte)GrpZone.Modo_e._99_ERROR)
                        {
                            Modo = GrpZone.Modo_e.Alarm1;
                        }
                        else
                        {
                            Modo = (GrpZone.Modo_e)ans.data[2];
                        }

                        byte T0Mod1 = ans.data[3];
                        byte T1Mod1 = ans.data[4];
                        byte T0Mod2 = ans.data[5];
                        byte T1Mod2 = ans.data[6];

                        try
                        {
                            // Bytes 3..6 are the four timing values. If GrpZone.Create throws, the
                            // handler returns false and the previous object stays.
                            _GrpZone.GrpZone[cmd.Params[0]] = GrpZone.Create(
                                ID,
                                TipoGrpZone,
                                Abilitato,
                                Modo,
                                T0Mod1,
                                T1Mod1,
                                T0Mod2,
                                T1Mod2);
                        }
                        catch
                        {
                            ret = false;
                        }
                        break;

                    //132
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_ZONEGRP_DESCRIPTION:
                        _GrpZone.GrpZone[cmd.Params[0]].Descrizione = myStringConverter(ans.data);
                        break;
                    default:
                        Notify("UNHANDLED COMMAND");
                        break;
                }
            }
            else
            {
                FAPLog.App("ans.ans" + ans.ans.ToString(), FAPLog.Type.Error);
            }
            return ret;
        }

        // ----------------------------------------------------
        // ASSOCIAZIONI 
        // ----------------------------------------------------
        //140 & 141
        public Dictionary<FAPCommand, AnswerToCommandCallback> Read_Ass_MU_Zone()
        {
            // Builds the requests that list the output modules linked to each zone. Target
            // revisions below 25 ask for two fixed halves per zone. Later revisions page through
            // the table in five windows.
            Dictionary<FAPCommand, AnswerToCommandCallback> Commands_read = new Dictionary<FAPCommand, AnswerToCommandCallback>();
            if (FirmwareVersion.GetTargetRevision() < 25)
            {
                // Two requests per zone, both with the zone number as two little-endian bytes.
                // Each answer holds 25 (line, point) pairs.
                for (UInt16 i = 0; i < Data_Zone.Zone_NumberMax; i++)
                {
                    //141
                    var Moduli_0_24_cmd = new _12_ActuatorsAssociation0_24_Read();
                    var Moduli_25_49_cmd = new _14_ActuatorsAssociation25_49_Read();

                    Moduli_0_24_cmd.SetBytes(Utils.ShortToLittleEndian(i), 0);
                    Moduli_25_49_cmd.SetBytes(Utils.ShortToLittleEndian(i), 0);

                    Commands_read.Add(Moduli_0_24_cmd, OnRead_Ass_MU_Zone);
                    Commands_read.Add(Moduli_25_49_cmd, OnRead_Ass_MU_Zone);
                }
            }
            else
            {
                for (UInt16 i = 0; i < Data_Zone.Zone_NumberMax; i++)
                {

                    // Five requests per zone. Bytes 0..1 are the zone number, byte 2 the first
                    // table position (0, 26, 52, 78, 104) and byte 3 the window size 26, so
                    // together they reach positions 0..129.
                    var AssoModuli_CMDMin_cmd = new _25_ActuatorsAssociation_Read();
                    var AssoModuli_CMDMin26_cmd = new _25_ActuatorsAssociation_Read();
                    var AssoModuli_CMDMin52_cmd = new _25_ActuatorsAssociation_Read();
                    var AssoModuli_CMDMin78_cmd = new _25_ActuatorsAssociation_Read();
                    var AssoModuli_CMDMin104_cmd = new _25_ActuatorsAssociation_Read();

                    AssoModuli_CMDMin_cmd.SetBytes(Utils.ShortToLittleEndian(i), 0);
                    AssoModuli_CMDMin_cmd.SetByte(0, 2);
                    AssoModuli_CMDMin_cmd.SetByte(26, 3);
                    Commands_read.Add(AssoModuli_CMDMin_cmd, OnRead_Ass_MU_Zone);

                    AssoModuli_CMDMin26_cmd.SetBytes(Utils.ShortToLittleEndian(i), 0);
                    AssoModuli_CMDMin26_cmd.SetByte(26, 2);
                    AssoModuli_CMDMin26_cmd.SetByte(26, 3);
                    Commands_read.Add(AssoModuli_CMDMin26_cmd, OnRead_Ass_MU_Zone);

                    AssoModuli_CMDMin52_cmd.SetBytes(Utils.ShortToLittleEndian(i), 0);
                    AssoModuli_CMDMin52_cmd.SetByte(52, 2);
                    AssoModuli_CMDMin52_cmd.SetByte(26, 3);
                    Commands_read.Add(AssoModuli_CMDMin52_cmd, OnRead_Ass_MU_Zone);

                    AssoModuli_CMDMin78_cmd.SetBytes(Utils.ShortToLittleEndian(i), 0);
                    AssoModuli_CMDMin78_cmd.SetByte(78, 2);
                    AssoModuli_CMDMin78_cmd.SetByte(26, 3);
                    Commands_read.Add(AssoModuli_CMDMin78_cmd, OnRead_Ass_MU_Zone);

                    AssoModuli_CMDMin104_cmd.SetBytes(Utils.ShortToLittleEndian(i), 0);
                    AssoModuli_CMDMin104_cmd.SetByte(104, 2);
                    AssoModuli_CMDMin104_cmd.SetByte(26, 3);
                    Commands_read.Add(AssoModuli_CMDMin104_cmd, OnRead_Ass_MU_Zone);
                }
            }
            return Commands_read;
        }

        //140
        private bool OnRead_Ass_MU_Zone(FAPCommand cmd, FAPCommandAnswerData ans)
        {
            if (ans.ans == FAPCommand._FAPCOMM_ANSWER_VALID)
            {
                switch (cmd.ID)
                {
                    //141
                    //142
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_ACTUATORS_ASSO_0_24:
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_ACTUATOR_ASSO_25_49:
                        // The zone number is rebuilt little-endian from the request parameters.
                        // For example params 2C 01 give 300.
                        UInt16 ID = (UInt16)(cmd.Params[1] << 8 | cmd.Params[0]);

                        // The loop reads bytes 0..49 as 25 pairs. 0xFF in either byte marks an
                        // empty slot and is skipped.
                        for (int i = 0; i < 50; i += 2)
                        {
                            byte IDLinea = ans.data[i];
                            byte IDPunto = ans.data[i + 1];
                            if (IDLinea != 0xFF && IDPunto != 0xFF)
                            {
                                // The zone is added only when the referenced Punto exists and is
                                // of type _03_Modulo_Uscita. Other types are passed over silently,
                                // and a null slot raises "Point null".
                                if (_Punti.Punti[IDLinea, IDPunto] != null)
                                {
                                    if (_Punti.Punti[IDLinea, IDPunto].Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita)
                                    {
                                        (_Punti.Punti[IDLinea, IDPunto] as Punto_03ModuloUscita).Zone.Add(ID);
                                    }
                                }
                                else
                                {
                                    Notify("Point null");
                                }
                            }
                        }
                        break;
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_ACTUATORS_ASSOCIATIONS_TABLE:
                        // Paged answers repeat the zone number in bytes 0..1 and echo the window
                        // start in byte 2. The pairs start at byte 3.
                        UInt16 _ID = (UInt16)(ans.data[1] << 8 | ans.data[0]);
                        int fwLen = ans.data[2];
                        byte _IDLinea, _IDPunto;
                        int actLength = 52;
                        // By default 52 bytes (26 pairs) are read. When byte 2 is 104, only 48
                        // bytes (24 pairs) are read, so the last window stops after 104 + 24 = 128
                        // positions.
                        if (fwLen == 104)
                        {
                            actLength = 48;
                        }

                        // For example i = 4 reads bytes 7 and 8 as the third pair. Empty 0xFF
                        // slots are skipped as in the two-half layout.
                        for (int i = 0;i < actLength; i += 2) 
                        {
                            _IDLinea = ans.data[i+3];
                            _IDPunto = ans.data[i + 3 + 1];
                            if (_IDLinea != 0xFF && _IDPunto != 0xFF) 
                            {
                                if (_Punti.Punti[_IDLinea, _IDPunto] != null)
                                {
                                    if (_Punti.Punti[_IDLinea, _IDPunto].Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita)
                                    {
                                        (_Punti.Punti[_IDLinea, _IDPunto] as Punto_03ModuloUscita).Zone.Add(_ID);
                                    }
                                        
                                }
                                else
                                {
                                    Notify("Point null");
                                }
                            }
                        }
                        break;
                    default:
                        Notify("UNHANDLED COMMAND");
                        break;
                }
            }
            else
            {
                FAPLog.App("ans.ans" + ans.ans.ToString(), FAPLog.Type.Error);
            }
            return true;
        }

        //150 & 151
        public Dictionary<FAPCommand, AnswerToCommandCallback> Read_TemporizzazioniMU()
        {
            // Requests the timed-activation settings of the output modules for every zone, using
            // the same split as the association reads. Target revisions below 25 send two halves,
            // and later ones send five windows of 26 starting at 0, 26, 52, 78 and 104.
            Dictionary<FAPCommand, AnswerToCommandCallback> Commands_read = new Dictionary<FAPCommand, AnswerToCommandCallback>();
            if (FirmwareVersion.GetTargetRevision() < 25)
            {
                for (UInt16 i = 0; i < Data_Zone.Zone_NumberMax; i++)
                {
                    //151
                    var Moduli_0_24_cmd = new _B2_OutputModules0_24Temporized_Read();
                    var Moduli_25_49_cmd = new _B4_OutputModules25_49Temporized_Read();

                    Moduli_0_24_cmd.SetBytes(Utils.ShortToLittleEndian(i), 0);
                    Moduli_25_49_cmd.SetBytes(Utils.ShortToLittleEndian(i), 0);

                    Commands_read.Add(Moduli_0_24_cmd, OnRead_TemporizzazioniMU);
                    Commands_read.Add(Moduli_25_49_cmd, OnRead_TemporizzazioniMU);
                }
            }
            else
            {
                // Each window request carries the zone number in bytes 0..1, the start in byte 2
                // and the size 26 in byte 3. The handler reads the start back from answer byte 2.
                for (UInt16 i = 0; i < Data_Zone.Zone_NumberMax; i++)
                {
                    var Moduli_cmdMin = new _43_OutputModulesTemporized_Read();
                    var Moduli_cmdMin26 = new _43_OutputModulesTemporized_Read();
                    var Moduli_cmdMin52 = new _43_OutputModulesTemporized_Read();
                    var Moduli_cmdMin78 = new _43_OutputModulesTemporized_Read();
                    var Moduli_cmdMin104 = new _43_OutputModulesTemporized_Read();

                    Moduli_cmdMin.SetBytes(Utils.ShortToLittleEndian(i), 0);
                    Moduli_cmdMin.SetByte(0, 2);
                    Moduli_cmdMin.SetByte(26, 3);
                    Commands_read.Add(Moduli_cmdMin, OnRead_TemporizzazioniMU);
                    
                    Moduli_cmdMin26.SetBytes(Utils.ShortToLittleEndian(i), 0);
                    Moduli_cmdMin26.SetByte(26, 2);
                    Moduli_cmdMin26.SetByte(26, 3);
                    Commands_read.Add(Moduli_cmdMin26, OnRead_TemporizzazioniMU);
                    
                    Moduli_cmdMin52.SetBytes(Utils.ShortToLittleEndian(i), 0);
                    Moduli_cmdMin52.SetByte(52, 2);
                    Moduli_cmdMin52.SetByte(26, 3);
                    Commands_read.Add(Moduli_cmdMin52, OnRead_TemporizzazioniMU);
                    
                    Moduli_cmdMin78.SetBytes(Utils.ShortToLittleEndian(i), 0);
                    Moduli_cmdMin78.SetByte(78, 2);
                    Moduli_cmdMin78.SetByte(26, 3);
                    Commands_read.Add(Moduli_cmdMin78, OnRead_TemporizzazioniMU);
                    
                    Moduli_cmdMin104.SetBytes(Utils.ShortToLittleEndian(i), 0);
                    Moduli_cmdMin104.SetByte(104, 2);
                    Moduli_cmdMin104.SetByte(26, 3);
                    Commands_read.Add(Moduli_cmdMin104, OnRead_TemporizzazioniMU);
                }

            }
            return Commands_read;
        }

        //150
        private bool OnRead_TemporizzazioniMU(FAPCommand cmd, FAPCommandAnswerData ans)
        {
            bool ret = true;
            // Holds the modules the current answer describes, in the order GetModuliUscita returns
            // them. It stays empty when the zone has no modules in that range, and then nothing is
            // updated.
            List<Punto_03ModuloUscita> moduliUscita = new List<Punto_03ModuloUscita>();
            if (ans.ans == FAPCommand._FAPCOMM_ANSWER_VALID)
            {
                // The zone index is rebuilt little-endian from the request parameters and passed
                // to GetModuliUscita.
                int index = Utils.LittleEndianToShort(cmd.Params[0], cmd.Params[1]);
                int LineaNow, PuntoNow;


                switch (cmd.ID)
                {
                    //151
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_OUTPUTMODULE0_24_ZONE_ACTIVATE:
                        try
                        {
                            // The first half covers the first 25 modules of the zone. For example
                            // 30 modules give positions 0..24, and 10 modules give all 10.
                            int count = GetModuliUscita(index).Count;
                            if (count > 0)
                            {
                                if (count <= 25)
                                {
                                    moduliUscita = GetModuliUscita(index).GetRange(0, count);
                                }
                                else
                                {
                                    moduliUscita = GetModuliUscita(index).GetRange(0, 25);
                                }
                            }
                        }
                        catch
                        {
                            
                        }
                        break;

                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_OUTPUTMODULE25_49_ZONE_ACTIVATE:
                        try
                        {
                            // The second half takes modules from position 25 only when the zone
                            // has 26..50 of them. For example 30 modules give GetRange(25, 5);
                            // with more than 50 the list stays empty.
                            int count = GetModuliUscita(index).Count;
                            if (count > 25 && count <= 50)
                            {
                                moduliUscita = GetModuliUscita(index).GetRange(25, count - 25);
                            }
                        }
                        catch
                        {

                        }
                        break;

                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_OUTPUTMODULE_ZONE_ACTIVATE:

                        
                        try
                        {
                            // Answer byte 2 echoes the window start: 0x00, 0x1A (26), 0x34 (52),
                            // 0x4E (78) or 0x68 (104). Each window takes up to 26 modules starting
                            // there.
                            int min = (int)ans.data[2];
                            int realLen = GetModuliUscita(index).Count;
                            if (min == 0x00)
                            {
                                if (realLen < 26)
                                {
                                    moduliUscita = GetModuliUscita(index).GetRange(0, realLen);
                                }
                                else
                                {
                                    moduliUscita = GetModuliUscita(index).GetRange(0, 26);
                                }
                            }
                            else if (min == 0x1A)
                            {
                                // For example with 60 modules: the window at 26 takes GetRange(26,
                                // 26), because 60 > 52. The window at 52 then takes GetRange(52,
                                // 8). The window at 78 takes none.
                                if (realLen > 26 && realLen <= 52)
                                {
                                    if ((realLen - 26) <= 26) 
                                    {
                                        moduliUscita = GetModuliUscita(index).GetRange(26, realLen - 26);
                                    }
                                }
                                else if (realLen > 52)
                                {
                                    moduliUscita = GetModuliUscita(index).GetRange(26, 26);
                                }
                            }
                            else if (min == 0x34)
                            {
                                if (realLen > 52 && realLen <= 78)
                                {
                                    if ((realLen - 52) <= 26)
                                    {
                                        moduliUscita = GetModuliUscita(index).GetRange(52, realLen - 52);
                                    }
                                }
                                else if (realLen > 78)
                                {
                                    moduliUscita = GetModuliUscita(index).GetRange(52, 26);
                                }
                            }
                            else if (min == 0x4E)
                            {
                                if (realLen > 78 && realLen <= 104)
                                {
                                    if ((realLen - 78) <= 26)
                                    {
                                        moduliUscita = GetModuliUscita(index).GetRange(78, realLen - 78);
                                    }
                                }
                                else if (realLen > 104)
                                {
                                    moduliUscita = GetModuliUscita(index).GetRange(78, 26);
                                }
                            }
                            else if (min == 0x68)
                            {
                                // The last window takes every module from position 104 on, without
                                // the 26 cap of the others.
                                if (realLen > 104)
                                {
                                    moduliUscita = GetModuliUscita(index).GetRange(104, realLen - 104);
                                }
                            }
                        }
                        catch
                        {

                        }
                        break;

                    default:
                        Notify("UNHANDLED COMMAND");
                        break;
                }

                // Pairs the i-th selected module with the i-th pair of timing bytes. Because of
                // that, the module order must match the order the device used for the association
                // table.
                if (moduliUscita.Count > 0)
                {
                    Punto_03ModuloUscita.AttivazionteTemporizzata_e AttivazioneNow_Mod1_ZONE, AttivazioneNow_Mod2_ZONE;
                    for (int i = 0; i < moduliUscita.Count; i++)
                    {
                        LineaNow = moduliUscita[i].Linea;
                        // The module's 1-based ID is turned back into the array index, and the
                        // slot is checked again so only output modules are updated.
                        PuntoNow = moduliUscita[i].ID - 1;
                        if (_Punti.Punti[LineaNow, PuntoNow] is Punto_03ModuloUscita)
                        {
                            Punto_03ModuloUscita _modAttuale = _Punti.Punti[LineaNow, PuntoNow] as Punto_03ModuloUscita;

                            // Paged answers start their pairs after the three header bytes. For
                            // example module i = 1 reads bytes 5 and 6, while the two-half layout
                            // reads bytes 2 and 3.
                            if (cmd.ID == (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_OUTPUTMODULE_ZONE_ACTIVATE)
                            {
                                AttivazioneNow_Mod1_ZONE = (Punto_03ModuloUscita.AttivazionteTemporizzata_e)ans.data[(2*i)+3];
                                AttivazioneNow_Mod2_ZONE = (Punto_03ModuloUscita.AttivazionteTemporizzata_e)ans.data[(2 * i) + 4];
                            }
                            else
                            {
                                AttivazioneNow_Mod1_ZONE = (Punto_03ModuloUscita.AttivazionteTemporizzata_e)ans.data[2 * i];
                                AttivazioneNow_Mod2_ZONE = (Punto_03ModuloUscita.AttivazionteTemporizzata_e)ans.data[(2 * i) + 1];
                            }
                            

                            // The zone is added to the module's list again, this time with the two
                            // decoded activation modes.
                            _modAttuale.Zone.Add(index, AttivazioneNow_Mod1_ZONE, AttivazioneNow_Mod2_ZONE);
                        } 
                    }
                }

            }
            else
            {
                FAPLog.App("ans.ans" + ans.ans.ToString(), FAPLog.Type.Error);
            }
            return ret;
        }

        //152 & 153
        public Dictionary<FAPCommand, AnswerToCommandCallback> Read_TemporizzazioniZone()
        {
            // One timing request per zone, each with the zone number as two little-endian bytes.
            Dictionary<FAPCommand, AnswerToCommandCallback> Commands_read = new Dictionary<FAPCommand, AnswerToCommandCallback>();

            for (UInt16 i = 0; i < Data_Zone.Zone_NumberMax; i++)
            {
                //153
                var cmd1 = new _B6_TemporizedData_Read();
                cmd1.SetBytes(Utils.ShortToLittleEndian(i), 0);
                Commands_read.Add(cmd1, OnRead_TemporizzazioniZone);
            }

            return Commands_read;
        }

        //152
        private bool OnRead_TemporizzazioniZone(FAPCommand cmd, FAPCommandAnswerData ans)
        {
            bool ret = true;
            if (ans.ans == FAPCommand._FAPCOMM_ANSWER_VALID)
            {
                // The zone index comes from the request parameters and must address a Zona created
                // by the Zone group.
                int index = Utils.LittleEndianToShort(cmd.Params[0], cmd.Params[1]);
                switch (cmd.ID)
                {
                    //153
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_ZONE_TIMES:

                        // Bytes 0..2 overwrite the first alarm timings. Bytes 3..5 are not read.
                        _Zones.Zone[index].T0_Allarme1 = ans.data[0];
                        _Zones.Zone[index].T1_Allarme1 = ans.data[1];
                        _Zones.Zone[index].T2_Allarme1 = ans.data[2];
                        // Bytes 6..8 become the second alarm timings, including T2_Allarme2, which
                        // OnRead_Zone does not receive.
                        _Zones.Zone[index].T0_Allarme2 = ans.data[6];
                        _Zones.Zone[index].T1_Allarme2 = ans.data[7];
                        _Zones.Zone[index].T2_Allarme2 = ans.data[8];
                        break;
                    default:
                        Notify("UNHANDLED COMMAND");
                        break;
                }
            }
            else
            {
                FAPLog.App("ans.ans" + ans.ans.ToString(), FAPLog.Type.Error);
            }
            return ret;
        }

        //160 & 161
        public Dictionary<FAPCommand, AnswerToCommandCallback> Read_Ass_Punti_GrpPunti()
        {
            // For each point group, two requests for the linked Punto entries and, in the second
            // loop, two for the linked output modules. The group number goes in parameter byte 0.
            Dictionary<FAPCommand, AnswerToCommandCallback> Commands_read = new Dictionary<FAPCommand, AnswerToCommandCallback>();

            for (byte i = 0; i < Data_GrpPunti.GrpPunti_NumberMax; i++)
            {
                //161

                var AssoPunti_024_Min_CMD = new _1D_DevicesAssociation0_24_Read();
                var AssoPunti_024_Max_CMD = new _1F_DevicesAssociation25_49_Read();

                AssoPunti_024_Min_CMD.SetByte(i, 0);
                AssoPunti_024_Max_CMD.SetByte(i, 0);

                Commands_read.Add(AssoPunti_024_Min_CMD, OnRead_Ass_Punti_GrpPunti);
                Commands_read.Add(AssoPunti_024_Max_CMD, OnRead_Ass_Punti_GrpPunti);
            }

            // Separate request types for the actuator links. The handler accepts only output
            // modules for these answers.
            for (byte i = 0; i < Data_GrpPunti.GrpPunti_NumberMax; i++)
            {
                //162

                var AssoModuli_025_Min_CMD = new _21_ActuatorsAssociation0_24_Read();
                var AssoModuli_025_Max_CMD = new _23_ActuatorsAssociation25_49_Read();

                AssoModuli_025_Min_CMD.SetByte(i, 0);
                AssoModuli_025_Max_CMD.SetByte(i, 0);

                Commands_read.Add(AssoModuli_025_Min_CMD, OnRead_Ass_Punti_GrpPunti);
                Commands_read.Add(AssoModuli_025_Max_CMD, OnRead_Ass_Punti_GrpPunti);
            }

            return Commands_read;
        }

        //160
        private bool OnRead_Ass_Punti_GrpPunti(FAPCommand cmd, FAPCommandAnswerData ans)
        {
            if (ans.ans == FAPCommand._FAPCOMM_ANSWER_VALID)
            {
                byte IDGpr;
                byte IDLinea;
                byte IDPunto;
                switch (cmd.ID)
                {
                    //161
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_DEVICESPGRP_0_24:
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_DEVICESPGRP_25_49:
                        // The group number comes from the request. The same number is added for
                        // every valid pair in the answer.
                        IDGpr = cmd.Params[0];

                        // i runs 0, 2, …, 48, so bytes 0..49 are read as 25 (line, point) pairs.
                        // Pairs with 0xFF are skipped.
                        for (int i = 0; i < (50 - 1); i += 2)
                        {
                            IDLinea = ans.data[i];
                            IDPunto = ans.data[i + 1];
                            if (IDLinea != 0xFF && IDPunto != 0xFF)
                            {
                                if (_Punti.Punti[IDLinea, IDPunto] != null)
                                {
                                    // Any existing Punto type is accepted here. A null slot only
                                    // raises "Point null".
                                    _Punti.Punti[IDLinea, IDPunto].GrpPunti.Add(IDGpr);
                                }
                                else
                                {
                                    Notify("Point null");
                                }
                            }
                        }
                        break;


                    //162
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_ACTUATORSPGRP_0_24:
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_ACTUATORSPGRP_25_49:
                        // Same 25-pair layout, but the group is added only to output modules.
                        // Other types raise "Point not output module".
                        IDGpr = cmd.Params[0];

                        for (int i = 0; i < (50 - 1); i += 2)
                        {
                            IDLinea = ans.data[i];
                            IDPunto = ans.data[i + 1];
                            if (IDLinea != 0xFF && IDPunto != 0xFF)
                            {
                                if (_Punti.Punti[IDLinea, IDPunto] != null)
                                {
                                    if (_Punti.Punti[IDLinea, IDPunto].Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita)
                                    {
                                        Punto_03ModuloUscita puntoModUsc = (_Punti.Punti[IDLinea, IDPunto] as Punto_03ModuloUscita);
                                        puntoModUsc.GrpPunti.Add(IDGpr);
                                    }
                                    else
                                    {
                                        Notify("Point not output module");
                                    }
                                }
                                else
                                {
                                    Notify("Point null");
                                }
                            }
                        }
                        break;

                    default:
                        Notify("UNHANDLED COMMAND");
                        break;
                }
            }
            else
            {
                FAPLog.App("ans.ans" + ans.ans.ToString(), FAPLog.Type.Error);
            }
            return true;
        }

        //170 & 171
        public Dictionary<FAPCommand, AnswerToCommandCallback> Read_Ass_Zone_GrpZone()
        {
            // For each zone group, two requests for the zones linked to it, with the group number
            // in parameter byte 0.
            Dictionary<FAPCommand, AnswerToCommandCallback> Commands_read = new Dictionary<FAPCommand, AnswerToCommandCallback>();

            for (byte i = 0; i < Data_GrpZone.GrpZone_NumberMax; i++)
            {
                //171

                var AssoZone_024_Min_CMD = new _2C_Zone0_24toGroupZoneAssociation_Read();
                var AssoZone_024_Max_CMD = new _2E_Zone25_49toGroupZoneAssociation_Read();

                AssoZone_024_Min_CMD.SetByte(i, 0);
                AssoZone_024_Max_CMD.SetByte(i, 0);

                Commands_read.Add(AssoZone_024_Min_CMD, OnRead_Ass_Zone_GrpZone);
                Commands_read.Add(AssoZone_024_Max_CMD, OnRead_Ass_Zone_GrpZone);
            }

            return Commands_read;
        }

        //170
        private bool OnRead_Ass_Zone_GrpZone(FAPCommand cmd, FAPCommandAnswerData ans)
        {
            if (ans.ans == FAPCommand._FAPCOMM_ANSWER_VALID)
            {
                switch (cmd.ID)
                {
                    //171
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_ZONESGRP_0_24:
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_ZONESGRP_25_49:
                        // The group number is added to every valid zone listed in the answer.
                        byte IDGrpZone = cmd.Params[0];

                        for (int i = 0; i < (50 - 1); i += 2)
                        {
                            // Zone numbers here are little-endian 16-bit values. Values of
                            // Data_Zone.Zone_NumberMax or above, such as an unused 0xFFFF slot, are
                            // skipped.
                            UInt16 ID_zona = Utils.LittleEndianToShort(ans.data[i], ans.data[i + 1]);
                            if (ID_zona >= 0 && ID_zona < Data_Zone.Zone_NumberMax)
                            {
                                // The zone must already exist from the Zone group, because the
                                // group is added to its list.
                                _Zones.Zone[ID_zona].GrpZone.Add(IDGrpZone);
                            }
                        }
                        break;
                    default:
                        Notify("UNHANDLED COMMAND");
                        break;
                }
            }
            else
            {
                FAPLog.App("ans.ans" + ans.ans.ToString(), FAPLog.Type.Error);
            }
            return true;
        }

        //180 & 181
        public Dictionary<FAPCommand, AnswerToCommandCallback> Read_Ass_MU_GrpZone()
        {
            // For each zone group, two requests for the output modules linked to it, with the
            // group number in parameter byte 0.
            Dictionary<FAPCommand, AnswerToCommandCallback> Commands_read = new Dictionary<FAPCommand, AnswerToCommandCallback>();

            for (byte i = 0; i < Data_GrpZone.GrpZone_NumberMax; i++)
            {
                //181

                var AssoModuli_024_Min_CMD = new _30_Actuators0_24ZoneAssociation_Read();
                var AssoModuli_024_Max_CMD = new _32_Actuators25_49ZoneAssociation_Read();

                AssoModuli_024_Min_CMD.SetByte(i, 0);
                AssoModuli_024_Max_CMD.SetByte(i, 0);

                Commands_read.Add(AssoModuli_024_Min_CMD, OnRead_Ass_MU_GrpZone);
                Commands_read.Add(AssoModuli_024_Max_CMD, OnRead_Ass_MU_GrpZone);
            }

            return Commands_read;
        }

        //180
        private bool OnRead_Ass_MU_GrpZone(FAPCommand cmd, FAPCommandAnswerData ans)
        {
            if (ans.ans == FAPCommand._FAPCOMM_ANSWER_VALID)
            {
                switch (cmd.ID)
                {
                    //181
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_GRPPUNTI_OUTNUM0_24:
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_GRPPUNTI_OUTNUM25_49:
                        // The group number from the request is added to the GrpZone list of every
                        // output module listed in the answer.
                        int IDGpr = cmd.Params[0];

                        // i runs 0, 2, …, 48, giving 25 (line, point) pairs from bytes 0..49. 0xFF
                        // in either byte marks an empty slot.
                        for (int i = 0; i < 49; i += 2)
                        {
                            byte IDLinea = ans.data[i];
                            byte IDPunto = ans.data[i + 1];
                            if (IDLinea != 0xFF && IDPunto != 0xFF)
                            {
                                if (_Punti.Punti[IDLinea, IDPunto] != null)
                                {
                                    if (_Punti.Punti[IDLinea, IDPunto].Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita)
                                    {
                                        Punto_03ModuloUscita puntoModUsc = _Punti.Punti[IDLinea, IDPunto] as Punto_03ModuloUscita;
                                        puntoModUsc.GrpZone.Add(IDGpr);
                                    }
                                    else
                                    {
                                        Notify("Point not output module");
                                    }
                                }
                                else
                                {
                                    Notify("Point null");
                                }
                            }
                        }
                        break;
                    default:
                        Notify("UNHANDLED COMMAND");
                        break;
                }
            }
            else
            {
                FAPLog.App("ans.ans" + ans.ans.ToString(), FAPLog.Type.Error);
            }
            return true;
        }

        //190
        public Dictionary<FAPCommand, AnswerToCommandCallback> Read_PannelliRemoti()
        {
            // For each remote panel slot, adds a presence request and a name request with the
            // panel number in parameter byte 0.
            Dictionary<FAPCommand, AnswerToCommandCallback> Commands_read = new Dictionary<FAPCommand, AnswerToCommandCallback>();

            for (int i = 0; i < DataModel.Data_PannelliRemoti.PannelliRemoti_NumberMax; i++)
            {
                //191
                var Info = new _70_RemotePanelData_Read();
                //192
                var Name = new _72_RemotePanelName_Read();

                Info.SetByte(i, 0);
                Name.SetByte(i, 0);

                Commands_read.Add(Info, OnRead_PannelliRemoti);
                Commands_read.Add(Name, OnRead_PannelliRemoti);
            }

            return Commands_read;
        }

        //190
        private bool OnRead_PannelliRemoti(FAPCommand cmd, FAPCommandAnswerData ans)
        {
            if (ans.ans == FAPCommand._FAPCOMM_ANSWER_VALID)
            {
                // The panel number comes from the request and indexes PannelliRemoti without a
                // range check.
                int IDPannelloRemoto = cmd.Params[0];

                switch (cmd.ID)
                {
                    //191
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_PRESENCE_REM:
                        // Like the master slots, states 2 and 4 are both shown as Presente. Other
                        // values are cast directly to State_e.
                        if (ans.data[0]==2 || ans.data[0] == 4)
                        {
                            _PannelliRemoti.PannelliRemoti[IDPannelloRemoto].State.Value = PannelloRemoto.State_e.Presente;
                        }
                        else
                        {
                            _PannelliRemoti.PannelliRemoti[IDPannelloRemoto].State.Value = (PannelloRemoto.State_e)ans.data[0];
                        }
                        // Byte 1 is stored as the panel's raw error code.
                        _PannelliRemoti.PannelliRemoti[IDPannelloRemoto].Error = ans.data[1];
                        break;

                    //192
                    case (byte)FAPCommand._FAPCOMM_ID._FAPCOMM_NAME_REM:
                        // The name uses the currently selected converter.
                        _PannelliRemoti.PannelliRemoti[IDPannelloRemoto].Descrizione = myStringConverter(ans.data);
                        break;
                    default:
                        Notify("UNHANDLED COMMAND");
                        break;
                }
            }
            else
            {
                FAPLog.App("ans.ans" + ans.ans.ToString(), FAPLog.Type.Error);
            }
            return true;
        }
        #region private utilities
        /// <summary>
        /// Collects the output modules that have Zona_IDX in their zone list. The scan goes line by
        /// line and point by point, and the timing handlers rely on that order to match answer
        /// slots to modules. An index of Data_Zone.Zone_NumberMax or above gives an empty list.
        /// </summary>
        private List<Punto_03ModuloUscita> GetModuliUscita(int Zona_IDX)
        {
            List<Punto_03ModuloUscita> Res = new List<Punto_03ModuloUscita>();
            if (Zona_IDX < Data_Zone.Zone_NumberMax)
            {
                // Walks the whole array, line by line and point by point, so modules come out
                // sorted by line and then by point. Every slot is read through Tipo, so each one
                // is expected to hold a Punto.
                Punto[,] Punti = _Punti.Punti;
                int upperbound0 = Punti.GetUpperBound(0);
                int upperbound1 = Punti.GetUpperBound(1);
                for (var i0 = Punti.GetLowerBound(0); i0 <= upperbound0; i0++)
                {
                    for (var i1 = Punti.GetLowerBound(1); i1 <= upperbound1; i1++)
                    {
                        Punto puntoGen = Punti[i0, i1];
                        // Only _03_Modulo_Uscita entries whose Zone list holds the index are kept.
                        // A zone with no linked modules gives an empty list.
                        if (puntoGen.Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita)
                        {
                            if ((puntoGen as Punto_03ModuloUscita).Zone.Contains(Zona_IDX))
                            {
                                Punto_03ModuloUscita mod = (puntoGen as Punto_03ModuloUscita);
                                Res.Add(mod);
                            }
                        }
                    }
                }
            }
            return Res;
        }

        private void PrintListOfCommands(List<FAPCommand> l)
        {
            if (l != null)
            {
                foreach (FAPCommand cmd in l)
                {
                    // BitConverter.ToString gives text such as "5A-00", and the Replace turns it
                    // into "5A 00" before it goes to the protocol log.
                    FAPLog.Proto(BitConverter.ToString(cmd.GetPayload()).Replace("-", " "), FAPLog.Type.TX_Decoded);
                }
            }
        }

        private void Notify(string s)
        {
            // With no subscriber the message is dropped. Warnings never stop the handler that
            // raised them.
            if (RXWarning != null)
            {
                RXWarning(this, s);
            }
        }
        #endregion
    }
}
