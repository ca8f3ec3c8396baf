/*
 * Copies one source project record into the panel data models, reading only the first entry of its
 * Centrale list; every method but MapConfigurationDataModel needs that entry to exist. Each Map
 * method writes one section of the model passed to it and returns false when some field it guards
 * could not be converted; unguarded conversions throw instead. Later methods read what earlier
 * ones wrote. The model number needs the brand from MapConfigurationDataModel and the line count
 * set in MapCentraliDataModel. The zone and group methods look up points filled by
 * MapPuntiDataModel and check lines against that line count. MapGrpZoneDataModel adds group links
 * to zones created by MapZoneDataModel.
 */
using SirFire3.AppEngine.DataTypes;
using System;
using System.Globalization;

namespace ZalriVel.Engine
{
    public class MapSingleProject
    {

        /// <summary>
        /// Source record given to the constructor and only read afterwards; every method except
        /// MapConfigurationDataModel indexes Centrale[0] directly.
        /// </summary>
        AccessDataModel.Configurations sourceProject;

        public MapSingleProject(AccessDataModel.Configurations _in)
        {
            sourceProject = _in;
        }



        /// <summary>
        /// Copies author, description and date, then picks the brand whose name matches the
        /// configured brand. Always returns true. If no name matches, Brand keeps whatever value it
        /// had. If several names match, the last one in the list wins.
        /// </summary>
        public bool MapConfigurationDataModel(MellaRio.FAPDataModel conf)
        {
            conf.Configurazione.Data.Autore = sourceProject.Creatore;
            conf.Configurazione.Data.Descrizione = Utils.CopyStringSafe(sourceProject.Description);
            conf.Configurazione.Data.Data = Utils.CopyStringSafe(sourceProject.Data);

            // Upper-casing both sides makes the comparison ignore case, so a setting "abc" matches
            // a brand listed as "ABC".
            string BrandIn = Settings.Settings.Brand.ToUpper();
            foreach (string B in Configurazione.GetBrands())
            {
                if (BrandIn.Equals(B.ToUpper()))
                {
                    conf.Configurazione.Data.Brand = Configurazione.GetBrand(B);
                }
            }

            return true;
        }

        public bool MapCentraliDataModel(MellaRio.FAPDataModel conf)
        {
            bool valid = true;
            // Address is converted without a guard, so a value that does not fit in a byte throws
            // out of this method.
            conf.Centrale.Generale.Descrizione = Utils.CopyStringSafe(sourceProject.Centrale[0].NomeImpianto);
            conf.Centrale.Generale.Indirizzo = Convert.ToByte(sourceProject.Centrale[0].Address);
            // Only a FormatException falls back to language 0, and it leaves the result valid. An
            // OverflowException from a value above 255 is not caught here.
            try
            {
                conf.Centrale.Generale.Lingua = (Centrale_Generale.Lingua_e)Convert.ToByte(sourceProject.Centrale[0].Lingue);
            }
            catch (FormatException)
            {
                conf.Centrale.Generale.Lingua = 0;
            }

            conf.Centrale.Generale.TempoVerificaAllarme = Convert.ToByte(sourceProject.Centrale[0].TempoVerAllarme);
            conf.Centrale.Generale.TempoRicaricaHotel = Convert.ToByte(sourceProject.Centrale[0].TempoHotel);


            conf.Centrale.Generale.BeepAbilitato = !sourceProject.Centrale[0].BeepDisabled;
            conf.Centrale.Generale.PasswordAbilitato = sourceProject.Centrale[0].PwdAttive;
            // Only elements 0 and 2 of the firmware code are written; element 1 keeps its existing
            // value.
            conf.Centrale.Generale.FirmwareCode[2] = 14;
            conf.Centrale.Generale.FirmwareCode[0] = Convert.ToByte(sourceProject.Centrale[0].RevisioneFw);
            conf.Centrale.Generale.NumeroLinee = Convert.ToByte(sourceProject.Centrale[0].MAX_LINEE);

            // The printer states are checked in order: a printer that is not present is
            // NonPresente even if it is also flagged excluded. Esclusa applies only to a present
            // printer.
            if (!sourceProject.Centrale[0].PrnPresente)
            {
                conf.Centrale.Generale.StampanteState.Value = Centrale_Generale.StampanteState_e.NonPresente;
            }
            else if (sourceProject.Centrale[0].PrnEsclusa)
            {
                conf.Centrale.Generale.StampanteState.Value = Centrale_Generale.StampanteState_e.Esclusa;
            }
            else
            {
                conf.Centrale.Generale.StampanteState.Value = Centrale_Generale.StampanteState_e.Presente;
            }
            // Model is derived from the line count set just above and the brand, so
            // MapConfigurationDataModel has to run first or the brand in place at that time is
            // used.
            conf.Configurazione.Data.Model = Configurazione.GetModel(conf.Centrale.Generale.NumeroLinee, Convert.ToByte(conf.Configurazione.Data.Brand));

            conf.Centrale.Generale.Pwd01 = Utils.CopyStringSafe(sourceProject.Centrale[0].Passwd1);
            conf.Centrale.Generale.Pwd02 = Utils.CopyStringSafe(sourceProject.Centrale[0].Passwd2);
            conf.Centrale.Generale.Pwd03 = Utils.CopyStringSafe(sourceProject.Centrale[0].Passwd3);
            conf.Centrale.Generale.Pwd04 = Utils.CopyStringSafe(sourceProject.Centrale[0].Passwd4);
            conf.Centrale.Generale.Pwd05 = Utils.CopyStringSafe(sourceProject.Centrale[0].Passwd5);
            conf.Centrale.Generale.Pwd06 = Utils.CopyStringSafe(sourceProject.Centrale[0].Passwd6);
            conf.Centrale.Generale.Pwd07 = Utils.CopyStringSafe(sourceProject.Centrale[0].Passwd7);
            conf.Centrale.Generale.Pwd08 = Utils.CopyStringSafe(sourceProject.Centrale[0].Passwd8);
            conf.Centrale.Generale.Pwd09 = Utils.CopyStringSafe(sourceProject.Centrale[0].Passwd9);
            conf.Centrale.Generale.Pwd10 = Utils.CopyStringSafe(sourceProject.Centrale[0].Passwd10);


            // The source period is narrowed to a byte before the enum cast.
            conf.Centrale.Manutenzione.Periodo.Value = (Centrale_Manutenzione.Periodo_e)((byte)sourceProject.Centrale[0].AdeguamentoSensori);
            // Each character of this string stands for one day slot by position: a '1' at index i
            // turns AttivazioneGiorno[i] on. Any other character leaves that flag as it was, so it
            // is never cleared here. For example, "1010000" sets slots 0 and 2. A string longer
            // than the flag array throws.
            string AdeguamentoSensoriDay = sourceProject.Centrale[0].LMMGVSD;
            for (int i = 0; i < AdeguamentoSensoriDay.Length; i++)
            {
                if (AdeguamentoSensoriDay[i] == Convert.ToChar("1"))
                {
                    conf.Centrale.Manutenzione.AttivazioneGiorno[i] = true;
                }
            }

            try
            {
                // The time string is read as HH at index 0 and MM at index 3, so "07:30" adds 7
                // hours and then 30 minutes. Both are added to the existing Orario, so the result
                // equals the source time only when Orario starts at midnight.
                conf.Centrale.Manutenzione.Orario = conf.Centrale.Manutenzione.Orario.AddHours(Convert.ToDouble(sourceProject.Centrale[0].OrarioAdeguaSensoriHHMM.Substring(0, 2)));
                conf.Centrale.Manutenzione.Orario = conf.Centrale.Manutenzione.Orario.AddMinutes(Convert.ToDouble(sourceProject.Centrale[0].OrarioAdeguaSensoriHHMM.Substring(3, 2)));
            }
            catch
            {
                valid = false;
            }

            conf.Centrale.LineeVideo.Riposo[0] = Utils.CopyStringSafe(sourceProject.Centrale[0].LineeVideo1);
            conf.Centrale.LineeVideo.Riposo[1] = Utils.CopyStringSafe(sourceProject.Centrale[0].LineeVideo2);
            conf.Centrale.LineeVideo.Riposo[2] = Utils.CopyStringSafe(sourceProject.Centrale[0].LineeVideo3);
            conf.Centrale.LineeVideo.Riposo[3] = Utils.CopyStringSafe(sourceProject.Centrale[0].LineeVideo4);
            conf.Centrale.LineeVideo.Allarme[0] = Utils.CopyStringSafe(sourceProject.Centrale[0].LineeVideo5);
            conf.Centrale.LineeVideo.Allarme[1] = Utils.CopyStringSafe(sourceProject.Centrale[0].LineeVideo6);
            conf.Centrale.LineeVideo.Allarme[2] = Utils.CopyStringSafe(sourceProject.Centrale[0].LineeVideo7);
            conf.Centrale.LineeVideo.Allarme[3] = Utils.CopyStringSafe(sourceProject.Centrale[0].LineeVideo8);


            conf.Centrale.MasterSlave.IsMaster = sourceProject.Centrale[0].Master;
            // Slaves numbered 32 or above are skipped without affecting the result. The others are
            // written into the Masters slot that has their number.
            foreach (var Slave in sourceProject.Centrale[0].Slave)
            {
                if (Slave.Numero < 32)
                {
                    conf.Centrale.MasterSlave.Masters[Slave.Numero].SlaveState.Value = (Slave.Abilitata) ? (SirFire3.AppEngine.DataTypes.Master.State.Presente) : (SirFire3.AppEngine.DataTypes.Master.State.NonPresente);
                    // An identifier of 255 is stored as address 0; any other identifier is kept as
                    // is, so 7 stays 7.
                    conf.Centrale.MasterSlave.Masters[Slave.Numero].SlaveIndirizzo = (Slave.Identificatore == 255) ? ((byte)0) : (Slave.Identificatore);
                    conf.Centrale.MasterSlave.Masters[Slave.Numero].SlaveDescrizione = Utils.CopyStringSafe(Slave.Descrizione);
                }
            }

            // Both the siren output and the siren relay take the same source flag.
            conf.Centrale.Rele.UscitaSirena = sourceProject.Centrale[0].ReleSirenaAbilitato;
            conf.Centrale.Rele.ReleSirena = sourceProject.Centrale[0].ReleSirenaAbilitato;
            conf.Centrale.Rele.ReleSirenaRitardo = Convert.ToByte(sourceProject.Centrale[0].ReleSirenaRitardo);
            conf.Centrale.Rele.ReleGuasto = sourceProject.Centrale[0].ReleGuastoAbilitato;
            conf.Centrale.Rele.ReleGuastoRitardo = Convert.ToByte(sourceProject.Centrale[0].ReleGuastoRitardo);


            try
            {
                // Any conversion failure of the modem type stores type 0 and marks the result
                // invalid.
                conf.Centrale.Modem.ModemType = (Centrale_Modem.ModemType_e)Convert.ToByte(sourceProject.Centrale[0].MDM_TIPO);
            }
            catch
            {
                conf.Centrale.Modem.ModemType = 0;
                valid = false;
            }

            try
            {
                // The excluded flag is checked last and overrides presence, so a modem that is
                // both absent and excluded ends as ModemExcluded.
                if (sourceProject.Centrale[0].MdmPresente)
                {
                    conf.Centrale.Modem.ModemState = Centrale_Modem.ModemState_e.PresentNotConnected;
                }
                else
                {
                    conf.Centrale.Modem.ModemState = Centrale_Modem.ModemState_e.NonPresent;
                }
                if (sourceProject.Centrale[0].MdmEscluso)
                {
                    conf.Centrale.Modem.ModemState = Centrale_Modem.ModemState_e.ModemExcluded;
                }
            }
            catch
            {
                conf.Centrale.Modem.ModemState = 0;
                valid = false;
            }

            // From here on, conversions are not guarded, so a bad value throws out of the method.
            conf.Centrale.Modem.BmpExclude = Convert.ToByte(sourceProject.Centrale[0].MDM_BMP_EXCLU);
            conf.Centrale.Modem.PhoneNum[0] = Utils.CopyStringSafe(sourceProject.Centrale[0].RubricaMdm_1);
            conf.Centrale.Modem.PhoneNum[1] = Utils.CopyStringSafe(sourceProject.Centrale[0].RubricaMdm_2);
            conf.Centrale.Modem.PhoneNum[2] = Utils.CopyStringSafe(sourceProject.Centrale[0].RubricaMdm_3);
            conf.Centrale.Modem.PhoneNum[3] = Utils.CopyStringSafe(sourceProject.Centrale[0].RubricaMdm_4);
            conf.Centrale.Modem.AtCommand[0] = Utils.CopyStringSafe(sourceProject.Centrale[0].ComandiAT_1);
            conf.Centrale.Modem.AtCommand[1] = Utils.CopyStringSafe(sourceProject.Centrale[0].ComandiAT_2);
            conf.Centrale.Modem.AtCommand[2] = Utils.CopyStringSafe(sourceProject.Centrale[0].ComandiAT_3);
            conf.Centrale.Modem.PwdModem = Utils.CopyStringSafe(sourceProject.Centrale[0].MdmPwd);


            return valid;
        }

        /// <summary>
        /// Fills the network settings from the first communication entry only; any further entries
        /// are ignored. Always returns true.
        /// </summary>
        public bool MapComunicazioniDataModel(MellaRio.FAPDataModel conf)
        {
            bool valid = true;

            // With no communication entry the network settings are left untouched and the result
            // stays true.
            if (sourceProject.Centrale[0].Comunicazione.Count == 0)
            {
                return valid;
            }

            conf.Centrale.ParametriComunicazione.Hostname = Utils.CopyStringSafe(sourceProject.Centrale[0].Comunicazione[0].LAN_NAME);
            conf.Centrale.ParametriComunicazione.DHCP = sourceProject.Centrale[0].Comunicazione[0].LAN_DHCP;
            conf.Centrale.ParametriComunicazione.IP = Utils.GetIP(sourceProject.Centrale[0].Comunicazione[0].LAN_IP);
            // The port is cast to int directly, with no range check.
            conf.Centrale.ParametriComunicazione.Port = (int)sourceProject.Centrale[0].Comunicazione[0].LAN_PORT;
            conf.Centrale.ParametriComunicazione.Subnet = Utils.GetIP(sourceProject.Centrale[0].Comunicazione[0].LAN_SUBNETMASK);
            conf.Centrale.ParametriComunicazione.Gateway = Utils.GetIP(sourceProject.Centrale[0].Comunicazione[0].LAN_GATEWAY);
            conf.Centrale.ParametriComunicazione.DNS1 = Utils.GetIP(sourceProject.Centrale[0].Comunicazione[0].LAN_DNS1);
            conf.Centrale.ParametriComunicazione.DNS2 = Utils.GetIP(sourceProject.Centrale[0].Comunicazione[0].LAN_DNS2);
            conf.Centrale.ParametriComunicazione.MAC = Utils.GetMAC(sourceProject.Centrale[0].Comunicazione[0].LAN_MACADDR);

            return valid;
        }

        /// <summary>
        /// Copies the present, excluded and open flags of each source line into the slot indexed by
        /// its line number, with no bounds check. Always returns true.
        /// </summary>
        public bool MapLineeDataModel(MellaRio.FAPDataModel conf)
        {
            bool valid = true;
            foreach (var L in sourceProject.Centrale[0].Linee)
            {
                int Num = L.NumeroLinea;
                conf.Linee.Linee[Num].Presente = L.Presente;
                conf.Linee.Linee[Num].Esclusa = L.Esclusa;
                conf.Linee.Linee[Num].Aperta = L.Aperta;
            }
            return valid;
        }

        /// <summary>
        /// Each device row becomes the point at its line and number (both from 0), built from the
        /// raw fields as a point received from the panel; output modules also take their hold-off
        /// and feedback times. A row of an unknown type leaves its point not present and makes the
        /// result false. Zone and group links come later, from the zone and group tables.
        /// </summary>
        public bool MapPuntiDataModel(MellaRio.FAPDataModel conf)
        {
            bool valid = true;
            foreach (var L in sourceProject.Centrale[0].Linee)
            {
                foreach (var P in L.Punti)
                {
                    try
                    {
                        // The point ID is its number from 1; the firmware code is not in the table
                        // (0xFF: not defined).
                        Punto p = Punto.Create(P.NumeroPunto + 1, (byte)P.NumeroLinea, (Punto.Tipo_e)P.Tipo, (byte)P.Status, (ushort)P.Zona, (byte)P.Config, (byte)P.Peso,
                                               (byte)P.Bitmap0, (byte)P.Bitmap1, (byte)P.ModoAttivazione, 0, (byte)P.Misura1, (byte)P.Misura2, (byte)P.Misura3Tmr1, (byte)P.Timer2, 0xFF, 0xFF);
                        p.Descrizione = Utils.CopyStringSafe(P.Nome);
                        if (p is SirFire3.AppEngine.DataTypes.Punto_03ModuloUscita)
                        {
                            ((SirFire3.AppEngine.DataTypes.Punto_03ModuloUscita)p).TempoHoldOff = (byte)P.HoldOff_T;
                            ((SirFire3.AppEngine.DataTypes.Punto_03ModuloUscita)p).TempoFeedback = (byte)P.Feedback_T;
                        }
                        // The point is stored at its number from 0, while its ID above is that
                        // number plus 1.
                        conf.Punti.Punti[P.NumeroLinea, P.NumeroPunto] = p;
                    }
                    catch (SirFire3.Exception.FAPException)
                    {
                        valid = false;
                    }
                }
            }
            return valid;
        }

        /// <summary>
        /// Builds each zone in the slot at its number, which is also passed as the zone's ID. It
        /// then links the zone to the output module points listed in its actuator string. Points
        /// have to be mapped first. Returns true unless an exception is thrown, such as from a
        /// non-hex actuator entry.
        /// </summary>
        public bool MapZoneDataModel(MellaRio.FAPDataModel conf)
        {
            bool valid = true;
            int errors = 0;
            foreach (var Z in sourceProject.Centrale[0].Zona)
            {
                int n = (int)Z.NumeroZona;
                // The source type is shifted by one, so source type 0 becomes enum value 1.
                Zona.Tipo_e t = (Zona.Tipo_e)((int)Z.Tipo + (int)(1));
                byte s = (byte)Z.Stato;
                Zona.Modo_e m = (Zona.Modo_e)(int)Z.Modo;
                byte w = (byte)Z.Peso;
                byte b0 = (byte)Z.Bitmap0;
                byte b1 = (byte)Z.Bitmap1;
                byte ts = (byte)Z.Tmr_sens;
                byte tp = (byte)Z.Tmr_point;

                // Both timers are raised to at least 1, so a stored 0 becomes 1 and 5 stays 5.
                if (ts < 1)
                {
                    ts = 1;
                }
                if (tp < 1)
                {
                    tp = 1;
                }

                conf.Zone.Zone[n] = Zona.Create(n, t, s, m, w, b0, b1, ts, tp);
                conf.Zone.Zone[n].Descrizione = Utils.CopyStringSafe(Z.Descrizione);

                string attuatori = Utils.CopyStringSafe(Z.Attuatori);
                if (attuatori.Length > 201)
                {
                    errors++;
                }
                // Each actuator entry is four hex characters: two for the line, two for the
                // address; "0A1F" means line 10, address 31. Every whole entry is read, the last
                // one too.
                for (int j = 0; j <= (attuatori.Length - 4); j += 4)
                {
                    string ln = attuatori.Substring(j + 0, 2);
                    string ind = attuatori.Substring(j + 2, 2);
                    uint Ln = uint.Parse(ln, System.Globalization.NumberStyles.HexNumber);
                    uint Ind = uint.Parse(ind, System.Globalization.NumberStyles.HexNumber);
                    // Entries are skipped when the line is not below the line count from
                    // MapCentraliDataModel or the address is 128 or more. Among the entries that
                    // pass, only output module points receive the zone; any other point type is
                    // ignored.
                    if (Ln < conf.Centrale.Generale.NumeroLinee && Ind < 128)
                    {
                        if (conf.Punti.Punti[(int)Ln, (int)Ind].Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita)
                        {
                            ((SirFire3.AppEngine.DataTypes.Punto_03ModuloUscita)conf.Punti.Punti[(int)Ln, (int)Ind]).Zone.Add(n);
                        }
                    }
                }
            }

            return valid;
        }

        /// <summary>
        /// Each point group goes into the slot at its number, with ID number plus 1; type, weight
        /// and both timers are also shifted up by one. Its actuator string links the group to
        /// output modules. Its device string links it to every other point type. Entries use the
        /// same four-hex-character format as the zone actuators. Returns true unless an exception
        /// is thrown.
        /// </summary>
        public bool MapGrpPuntiDataModel(MellaRio.FAPDataModel conf)
        {
            bool valid = true;

            foreach (var G in sourceProject.Centrale[0].Grp_Punti)
            {
                byte n = (byte)G.NUMERO;
                GrpPunti.Tipo_e t = (GrpPunti.Tipo_e)(G.TIPO + 1);
                GrpPunti.Modo_e m = (GrpPunti.Modo_e)G.MODO;
                int w = G.PESO + 1;
                byte s = (byte)G.STATO;
                byte b0 = (byte)G.BITMAP0;
                byte b1 = (byte)G.BITMAP1;
                byte ts = (byte)(G.TMR_SENS + 1);
                byte tp = (byte)(G.TMR_POINT + 1);

                // Slot and ID differ by one: a group numbered 0 sits in slot 0 with ID 1.
                conf.GrpPunti.GrpPunti[n] = GrpPunti.Create((byte)(n + 1), t, s, m, (byte)w, b0, b1, ts, tp);
                conf.GrpPunti.GrpPunti[n].Descrizione = Utils.CopyStringSafe(G.Descrizione);



                string dispositivi = Utils.CopyStringSafe(G.Dispositivi);
                string attuatori = Utils.CopyStringSafe(G.Attuatori);

                // Actuator entries link the group only to output module points in range; other
                // types listed here are ignored.
                for (int j = 0; j <= (attuatori.Length - 4); j += 4)
                {
                    string ln = attuatori.Substring(j + 0, 2);
                    string ind = attuatori.Substring(j + 2, 2);
                    uint Ln = uint.Parse(ln, System.Globalization.NumberStyles.HexNumber);
                    uint Ind = uint.Parse(ind, System.Globalization.NumberStyles.HexNumber);
                    if (Ln < conf.Centrale.Generale.NumeroLinee && Ind < 128)
                    {
                        if (conf.Punti.Punti[(int)Ln, (int)Ind].Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita)
                        {
                            ((SirFire3.AppEngine.DataTypes.Punto_03ModuloUscita)conf.Punti.Punti[(int)Ln, (int)Ind]).GrpPunti.Add(n);
                        }
                    }
                }

                for (int j = 0; j <= (dispositivi.Length - 4); j += 4)
                {
                    string ln = dispositivi.Substring(j + 0, 2);
                    string ind = dispositivi.Substring(j + 2, 2);
                    uint Ln = uint.Parse(ln, System.Globalization.NumberStyles.HexNumber);
                    uint Ind = uint.Parse(ind, System.Globalization.NumberStyles.HexNumber);
                    if (Ln < conf.Centrale.Generale.NumeroLinee && Ind < 128)
                    {
                        if (conf.Punti.Punti[(int)Ln, (int)Ind].Tipo.Value != Punto.Tipo_e._03_Modulo_Uscita)
                        {
                            conf.Punti.Punti[(int)Ln, (int)Ind].GrpPunti.Add(n);
                        }
                    }
                }
            }

            return valid;
        }

        /// <summary>
        /// Each zone group goes into the slot at its number, with ID number plus 1. Type, weight
        /// and the single timer are shifted up by one. Its actuator string links it to output
        /// modules, and its zone string adds it to zones filled by MapZoneDataModel. Returns true
        /// unless an exception is thrown.
        /// </summary>
        public bool MapGrpZoneDataModel(MellaRio.FAPDataModel conf)
        {
            bool valid = true;
            foreach (var G in sourceProject.Centrale[0].Grp_Zona)
            {
                byte n = (byte)G.NUMERO;
                GrpZone.Tipo_e t = (GrpZone.Tipo_e)(G.TIPO + 1);
                GrpZone.Modo_e m = (GrpZone.Modo_e)G.MODO;
                int w = G.PESO + 1;
                byte s = (byte)G.STATO;
                byte b0 = (byte)G.BITMAP0;
                byte b1 = (byte)G.BITMAP1;
                byte ts = (byte)(G.TMR_SENS + 1);

                conf.GrpZone.GrpZone[n] = GrpZone.Create((byte)(n + 1), t, s, m, (byte)w, b0, b1, ts);
                conf.GrpZone.GrpZone[n].Descrizione = Utils.CopyStringSafe(G.Descrizione);

                string zone = Utils.CopyStringSafe(G.ZONE);
                string attuatori = Utils.CopyStringSafe(G.ATTUATORI);

                for (int j = 0; j <= (attuatori.Length - 4); j += 4)
                {
                    string ln = attuatori.Substring(j + 0, 2);
                    string ind = attuatori.Substring(j + 2, 2);
                    uint Ln = uint.Parse(ln, System.Globalization.NumberStyles.HexNumber);
                    uint Ind = uint.Parse(ind, System.Globalization.NumberStyles.HexNumber);
                    if (Ln < conf.Centrale.Generale.NumeroLinee && Ind < 128)
                    {
                        if (conf.Punti.Punti[(int)Ln, (int)Ind].Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita)
                        {
                            ((SirFire3.AppEngine.DataTypes.Punto_03ModuloUscita)conf.Punti.Punti[(int)Ln, (int)Ind]).GrpZone.Add(n);
                        }
                    }
                }

                // Zone references are four hex characters each, read like the actuator entries;
                // only numbers below 480 are linked, so larger values are dropped.
                for (int j = 0; j <= (zone.Length - 4); j += 4)
                {
                    // For example "01DF" is zone 479 and is linked, while "01E0" is 480 and is
                    // skipped.
                    string zona = zone.Substring(j, 4);
                    uint ZonaUint = uint.Parse(zona, System.Globalization.NumberStyles.HexNumber);
                    if (ZonaUint < 480)
                    {
                        conf.Zone.Zone[(int)ZonaUint].GrpZone.Add(n);
                    }
                }
            }
            return valid;
        }

        /// <summary>
        /// Fills each remote panel in the slot at its number, with ID one higher, taking its name
        /// and state. Always returns true.
        /// </summary>
        public bool MapPannelliDataModel(MellaRio.FAPDataModel conf)
        {
            bool valid = true;
            foreach (var P in sourceProject.Centrale[0].Pannello)
            {
                int n = P.Numero;

                conf.PannelliRemoti.PannelliRemoti[n].Descrizione = Utils.CopyStringSafe(P.Nome);
                conf.PannelliRemoti.PannelliRemoti[n].ID = P.Numero + 1;
                // The stored state is narrowed to a byte before the enum cast.
                conf.PannelliRemoti.PannelliRemoti[n].State.Value = (PannelloRemoto.State_e)((byte)P.Stato);
            }

            return valid;
        }

        /// <summary>
        /// Appends every chronological record as an event and records one decode text for each
        /// distinct pair of event type and four info bytes. Always returns true.
        /// </summary>
        public bool MapChronoDataModel(MellaRio.ChronoDataModel conf)
        {
            bool valid = true;
            foreach (var P in sourceProject.Centrale[0].Cronologico)
            {
                conf.Cronologico.Crono.Add((byte)P.Ore,
                                           (byte)P.Minuti,
                                           (byte)P.SECONDI,
                                           (byte)P.Giorno,
                                           (byte)P.Mese,
                                           (byte)P.Anno,
                                           (byte)P.Tipo,
                                           (byte)P.Info0,
                                           (byte)P.Info1,
                                           (byte)P.Info2,
                                           (byte)P.Info3);

                // The key is the four info bytes in order, so two events of the same type share a
                // decode text only when all four bytes match.
                byte[] Key = new byte[4];
                Key[0] = (byte)P.Info0;
                Key[1] = (byte)P.Info1;
                Key[2] = (byte)P.Info2;
                Key[3] = (byte)P.Info3;
                // Only the first record with a given type and key registers its text; a later
                // record with the same pair keeps the earlier text, even if its own text differs.
                if (!conf.Cronologico.Crono.EventExists((byte)P.Tipo, Key))
                {
                    conf.Cronologico.Crono.NewDecodeEvent((byte)P.Tipo, Key, Utils.CopyStringSafe(P.Decode_Centrale));
                }
            }
            return valid;
        }
    }
}
