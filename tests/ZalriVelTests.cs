/*
 * Runs the converter engine end to end through its message queues, as its window does. A static
 * constructor starts the worker once. Each test puts a CmdInt_LoadDB and then a
 * CmdInt_ConvertFullDb into the input queue, and WaitResult polls the output queue for texts and
 * the result. Access databases built with AccessDataModelTestDb become one project file per
 * configuration, read back through FAPCrypt into the SirFire3 models; a project file written the
 * same way becomes a new database, read back with WorkspaceDB. The failure cases check that the
 * worker keeps answering and that a convert with nothing loaded does nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using AccessDataModel;
using LibFAPCrypt;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using Xunit;
using ZalriVel.Engine;
using ZalriVel.Engine.DataMgrs;

namespace Tests
{
    /// <summary>
    /// The converter's jobs as its window runs them: commands into the input queue of the engine
    /// (worker thread and state machine started as Program.Main does), results and texts out of
    /// its output queue. Files in a temp folder; project files are opened as SirFire3 opens them.
    /// </summary>
    [Collection("AccessDataModel")]
    public class ZalriVelTests
    {
        /// <summary>
        /// A static constructor runs once for the class, so the worker thread is created and
        /// started once for all of its tests.
        /// </summary>
        static ZalriVelTests()
        {
            MainThread.GetInstance().CreateThread();
            MainThread.GetInstance().StartThread();
        }

        public ZalriVelTests()
        {
            // A missing language file would open a MessageBox (FAPException(..., true)): fail instead.
            Assert.True(File.Exists(SirFire3.Lang.Language.LanguageCSV), "Lang/Language.csv beside the tests");
            // Drains whatever an earlier test left in the output queue, so WaitResult sees only
            // this test's messages.
            EventDataManager.GetInstance().MessageQueueOut.GetEvents();
        }

        private static void Put(InternalMsg cmd)
        {
            EventDataManager.GetInstance().messageQueueIn.PutEvent(cmd);
        }

        private static CmdInt_LoadDB Load(string file, InternalMsg.ConversionType_e type)
        {
            CmdInt_LoadDB cmd = new CmdInt_LoadDB(file);
            // type sets the direction: ACCESS_2_JSON loads a database file, JSON_2_ACCESS a
            // project file.
            cmd.type = type;
            return cmd;
        }

        private static CmdInt_ConvertFullDb Convert(string target, InternalMsg.ConversionType_e type)
        {
            // As these tests use it, target is a folder for ACCESS_2_JSON and a database file path
            // for JSON_2_ACCESS.
            CmdInt_ConvertFullDb cmd = new CmdInt_ConvertFullDb(target);
            cmd.type = type;
            return cmd;
        }

        /// <summary>
        /// Drains the output queue until a result comes (null when none comes in time); the texts
        /// go into texts, those sent with the result included.
        /// </summary>
        private static MsgInt_Result.OpResult_e? WaitResult(List<string> texts, int seconds = 300)
        {
            MsgInt_Result.OpResult_e? result = null;
            // The deadline uses the wall clock; the 300-second default gives a full conversion
            // time, while the failure tests pass shorter limits.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            // Stops at the first MSG_RESULT, or at the deadline with result still null; other
            // message types are dropped.
            while (result == null && DateTime.Now < end)
            {
                Thread.Sleep(100);
                foreach (InternalMsg msg in EventDataManager.GetInstance().MessageQueueOut.GetEvents())
                {
                    if (msg.messageType == InternalMsg.MessageType_e.MSG_TEXT)
                        texts.Add(((MsgInt_Text)msg).text);
                    else if (msg.messageType == InternalMsg.MessageType_e.MSG_RESULT)
                        result = ((MsgInt_Result)msg).result;
                }
            }
            // One short wait and a last drain catch texts posted just after the result, so the
            // asserts on texts can find them.
            Thread.Sleep(500);
            foreach (InternalMsg msg in EventDataManager.GetInstance().MessageQueueOut.GetEvents())
            {
                if (msg.messageType == InternalMsg.MessageType_e.MSG_TEXT)
                    texts.Add(((MsgInt_Text)msg).text);
            }
            return result;
        }

        /// <summary>
        /// Opens a project file as SirFire3's File > Open does.
        /// </summary>
        private static void OpenInSirFire3(string file)
        {
            AccessDataModelTestDb.WithoutMessageBox(() =>
            {
                // Config and history are read from the same file stream one after the other, in
                // the order the project test writes them with WriteConfig and WriteCronologico.
                using (Stream project = new FileStream(file, FileMode.Open, FileAccess.Read))
                {
                    using (Stream buffer = new MemoryStream())
                    {
                        // ReadConfig fills buffer from the project stream and reports success;
                        // FAPDataModel.Read then loads buffer into the singleton.
                        Assert.True(FAPCrypt.GetInstance().ReadConfig(project, buffer));
                        FAPDataModel.Read(buffer);
                    }
                    using (Stream buffer = new MemoryStream())
                    {
                        Assert.True(FAPCrypt.GetInstance().ReadCronologico(project, buffer));
                        ChronoDataModel.Read(buffer);
                    }
                }
            });
        }

        [Fact]
        public void AccessDatabaseConvertsToOneProjectFilePerConfiguration()
        {
            string folder = AccessDataModelTestDb.NewFolder();
            try
            {
                string db = AccessDataModelTestDb.NewDatabase(folder);
                // Scuola's MAC with ':' separators, which MACValid accepts as well as '-'.
                WorkspaceDB ws = new WorkspaceDB();
                ws.OpenDatabase(AccessDataModelTestDb.Jet(db));
                ws.FromAccess();
                // The LAN row of the first project's configuration, whose MAC gets ':' separators.
                Comunicazione lan = ws.Root[0].Configurations[0].Centrale[0].Comunicazione[0];
                lan.LAN_MACADDR = "00:11:22:33:44:55";
                Assert.True(ws.UpdateComunicazione(lan));
                ws.Close();
                string target = Path.Combine(folder, "progetti");
                Directory.CreateDirectory(target);
                List<string> texts = new List<string>();

                Put(Load(db, InternalMsg.ConversionType_e.ACCESS_2_JSON));
                Assert.Equal(MsgInt_Result.OpResult_e.OP_FILE_READ_OK, WaitResult(texts));
                // The load text counts the projects in the database, two here.
                Assert.Contains("DB reading OK. Read 2 Projects.", texts);
                Put(Convert(target, InternalMsg.ConversionType_e.ACCESS_2_JSON));
                // Convert writes every loaded configuration except the restore point into target
                // as a project file.
                Assert.Equal(MsgInt_Result.OpResult_e.OP_CONV_OK, WaitResult(texts));
                Assert.Contains("File created!", texts);

                // The restore point (Ripristino 1) is left out.
                Assert.Equal(new[] { "Ospedale_06-05-24" + CONST.outputFileExtension, "Scuola_06-05-24" + CONST.outputFileExtension },
                             Directory.GetFiles(target).Select(Path.GetFileName).OrderBy(x => x));

                // Opening the file fills the SirFire3 singletons that the following asserts read.
                OpenInSirFire3(Path.Combine(target, "Scuola_06-05-24" + CONST.outputFileExtension));
                FAPDataModel m = FAPDataModel.GetInstance();
                Assert.Equal("Scuola", m.Configurazione.Data.Descrizione);
                // The author comes from the project's Autore, and the central unit's description
                // from the panel's NomeImpianto.
                Assert.Equal("mibeza", m.Configurazione.Data.Autore);
                Assert.Equal(Centrale.Brand_e.MIBEZA, m.Configurazione.Data.Brand);
                Assert.Equal(Centrale.Model_e.FAP544, m.Configurazione.Data.Model);
                Assert.Equal("Impianto Scuola", m.Centrale.Generale.Descrizione);
                // Device types come from Tipo and positions from NumeroLinea and NumeroPunto. Zone
                // 2 of the detector and the module's zone key 2 both come from the same Zone row.
                Punto smoke = Assert.IsType<Punto_01RivelatoreFumo>(m.Punti.Punti[0, 0]);
                Assert.Equal("Rivelatore corridoio", smoke.Descrizione);
                Assert.Equal(2, smoke.Zona);
                Assert.Equal(new[] { 3 }, smoke.GrpPunti);
                Punto_03ModuloUscita mu = Assert.IsType<Punto_03ModuloUscita>(m.Punti.Punti[0, 1]);
                Assert.Equal("Sirena", mu.Descrizione);
                Assert.Equal(7, mu.TempoHoldOff);
                Assert.Equal(9, mu.TempoFeedback);
                Assert.Equal(new[] { 2 }, mu.Zone.Keys);
                Assert.Equal(new[] { 3 }, mu.GrpPunti);
                Assert.IsType<Punto_00NonPresente>(m.Punti.Punti[1, 0]);
                Assert.Equal("Corridoio", m.Zone.Zone[2].Descrizione);
                Assert.Equal(new[] { 4 }, m.Zone.Zone[2].GrpZone);
                Assert.Equal("Piano terra", m.GrpPunti.GrpPunti[3].Descrizione);
                Assert.Equal("Edificio A", m.GrpZone.GrpZone[4].Descrizione);
                Assert.Equal("Portineria", m.PannelliRemoti.PannelliRemoti[0].Descrizione);
                // The IP text becomes four bytes and the ':'-separated MAC six bytes.
                Assert.Equal(new byte[] { 192, 168, 1, 10 }, m.Centrale.ParametriComunicazione.IP);
                Assert.Equal(new byte[] { 0, 0x11, 0x22, 0x33, 0x44, 0x55 }, m.Centrale.ParametriComunicazione.MAC);
                // One timestamp per event row, minutes 20 to 22 with seconds 0.
                Assert.Equal(new[] { "06/05/24 - 10:20:00", "06/05/24 - 10:21:00", "06/05/24 - 10:22:00" }, SirFire3.AppEngine.Engine.Chronological.Cronologico.Generale.Select(e => e.Timestamp));
                // The decode text of the event with Info0 1, found by its Tipo 1 and its four info
                // bytes.
                Assert.Equal("Allarme zona 1", SirFire3.AppEngine.Engine.Chronological.Cronologico.EventDecode(1, new byte[] { 1, 0, 0, 0 }));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ConfigurationNamedWithSlashFailsTheConversionAndTheConverterGoesOn()
        {
            string folder = AccessDataModelTestDb.NewFolder();
            try
            {
                // The first configuration's name holds '/', which no file name may hold; the
                // second converts.
                string db = Path.Combine(folder, "Impianti.mdb");
                WorkspaceDB ws = new WorkspaceDB();
                ws.OpenDatabase(AccessDataModelTestDb.Jet(db));
                // Each configuration sits in its own project.
                AccessDataModelTestDb.AddConfiguration(ws, AccessDataModelTestDb.AddProject(ws, "Scuola"), "Scuola A/B", 0);
                AccessDataModelTestDb.AddConfiguration(ws, AccessDataModelTestDb.AddProject(ws, "Ospedale"), "Ospedale", 0);
                ws.Close();
                string target = Path.Combine(folder, "progetti");
                Directory.CreateDirectory(target);
                List<string> texts = new List<string>();

                Put(Load(db, InternalMsg.ConversionType_e.ACCESS_2_JSON));
                // 60-second limits keep a hung worker from holding the run for the 300-second
                // default.
                Assert.Equal(MsgInt_Result.OpResult_e.OP_FILE_READ_OK, WaitResult(texts, 60));
                Put(Convert(target, InternalMsg.ConversionType_e.ACCESS_2_JSON));
                // One failed configuration makes the whole conversion report OP_CONV_FAIL, yet the
                // other configuration's file is still written.
                Assert.Equal(MsgInt_Result.OpResult_e.OP_CONV_FAIL, WaitResult(texts, 60));
                Assert.Contains("Conversion error!", texts);
                Assert.Equal(new[] { "Ospedale_06-05-24" + CONST.outputFileExtension }, Directory.GetFiles(target).Select(Path.GetFileName));

                // The worker still answers.
                Put(Load(db, InternalMsg.ConversionType_e.ACCESS_2_JSON));
                Assert.Equal(MsgInt_Result.OpResult_e.OP_FILE_READ_OK, WaitResult(texts, 60));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ProjectFileSavedBySirFire3ConvertsIntoAnEmptyDatabase()
        {
            string folder = AccessDataModelTestDb.NewFolder();
            try
            {
                // A project as SirFire3 saves it (File > Save): the configuration's description,
                // author and date are left null, the plant's description is the central unit's.
                FAPDataModel.New();
                FAPDataModel m = FAPDataModel.GetInstance();
                m.Configurazione.Data.Brand = Centrale.Brand_e.MIBEZA;
                m.Centrale.Generale.Descrizione = "Ospedale";
                m.Centrale.Generale.Indirizzo = 7;
                m.Linee.SetLineNumber(2);
                // NumeroLinee matches SetLineNumber; the database reads it back as MAX_LINEE.
                m.Centrale.Generale.NumeroLinee = 2;
                // Printer present and modem excluded come back below as PrnPresente true,
                // PrnEsclusa false, and MdmPresente and MdmEscluso both true.
                m.Centrale.Generale.StampanteState.Value = Centrale_Generale.StampanteState_e.Presente;
                m.Centrale.Modem.ModemState = Centrale_Modem.ModemState_e.ModemExcluded;
                Punto_03ModuloUscita mu = new Punto_03ModuloUscita(2) { Linea = 0, Descrizione = "Sirena", TempoHoldOff = 7 };
                mu.Zone.Add(0);
                mu.Zone.Add(5);
                m.Punti.Punti[0, 1] = mu;
                m.Punti.Punti[1, 0] = new Punto_01RivelatoreFumo(1) { Linea = 1, Zona = 5, Descrizione = "Corridoio" };
                // Point group 7 is set on the smoke detector only.
                m.Punti.Punti[1, 0].GrpPunti.Add(7);
                m.Zone.Zone[5].Descrizione = "Atrio";
                ChronoDataModel.New();
                ChronoDataModel.GetInstance().Cronologico.Crono.Add(10, 20, 30, 6, 5, 24, 0x12, 1, 2, 3, 4);
                string project = Path.Combine(folder, "Ospedale" + CONST.outputFileExtension);
                // Config and then history go into one file through FAPCrypt, in the order
                // OpenInSirFire3 reads them back.
                using (Stream file = new FileStream(project, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                {
                    using (Stream buffer = new MemoryStream())
                    {
                        FAPDataModel.Write(buffer);
                        // Rewinds the buffer after FAPDataModel.Write; left at its end,
                        // WriteConfig would read nothing from it.
                        buffer.Seek(0, SeekOrigin.Begin);
                        Assert.True(FAPCrypt.GetInstance().WriteConfig(buffer, file));
                    }
                    using (Stream buffer = new MemoryStream())
                    {
                        ChronoDataModel.Write(buffer);
                        buffer.Seek(0, SeekOrigin.Begin);
                        Assert.True(FAPCrypt.GetInstance().WriteCronologico(buffer, file));
                    }
                }
                string db = Path.Combine(folder, "Nuovo.mdb");
                List<string> texts = new List<string>();

                // Load takes the project file, and Convert then takes the path of a database that
                // does not exist yet.
                Put(Load(project, InternalMsg.ConversionType_e.JSON_2_ACCESS));
                Assert.Equal(MsgInt_Result.OpResult_e.OP_FILE_READ_OK, WaitResult(texts));
                Put(Convert(db, InternalMsg.ConversionType_e.JSON_2_ACCESS));
                Assert.Equal(MsgInt_Result.OpResult_e.OP_CONV_OK, WaitResult(texts));

                WorkspaceDB ws = new WorkspaceDB();
                ws.OpenDatabase(AccessDataModelTestDb.Jet(db));
                ws.FromAccess();
                ws.Close();
                Projects p = Assert.Single(ws.Root);
                // The project's Folder holds the project file's name, extension included.
                Assert.Equal("Ospedale" + CONST.outputFileExtension, p.Folder);
                Centrali centr = Assert.Single(Assert.Single(p.Configurations).Centrale);
                Assert.Equal("Ospedale", centr.NomeImpianto);
                Assert.Equal(7, centr.Address);
                Assert.Equal(2, centr.MAX_LINEE);
                Assert.Equal(new[] { true, false, true, true }, new[] { centr.PrnPresente, centr.PrnEsclusa, centr.MdmPresente, centr.MdmEscluso });
                // The database gets every slot, present or not: 16 lines of 128 points each, 480
                // zones, 240 zone groups, 16 remote panels and 32 slaves.
                Assert.Equal(16, centr.Linee.Count);
                Assert.True(centr.Linee[1].Presente);
                Assert.False(centr.Linee[2].Presente);
                Assert.All(centr.Linee, l => Assert.Equal(128, l.Punti.Count));
                Punti sirena = centr.Linee[0].Punti.Single(x => x.NumeroPunto == 1);
                Assert.Equal(3, sirena.Tipo);
                Assert.Equal("Sirena", sirena.Nome);
                Assert.Equal(7, sirena.HoldOff_T);
                Punti corridoio = centr.Linee[1].Punti.Single(x => x.NumeroPunto == 0);
                Assert.Equal(1, corridoio.Tipo);
                Assert.Equal(5, corridoio.Zona);
                // An empty point slot is stored as a row with Tipo 0.
                Assert.Equal(0, centr.Linee[1].Punti.Single(x => x.NumeroPunto == 1).Tipo);
                Assert.Equal(480, centr.Zona.Count);
                Zone atrio = centr.Zona.Single(z => z.NumeroZona == 5);
                Assert.Equal("Atrio", atrio.Descrizione);
                Assert.Equal("0001".PadRight(200, 'F'), atrio.Attuatori);
                Assert.Equal("0100".PadRight(200, 'F'), centr.Grp_Punti.Single(g => g.NUMERO == 7).Dispositivi);
                Assert.Equal(240, centr.Grp_Zona.Count);
                Assert.Equal(16, centr.Pannello.Count);
                Assert.Equal(32, centr.Slave.Count);
                Assert.Single(centr.Comunicazione);
                // The event, then padding rows up to 100.
                Assert.Equal(100, centr.Cronologico.Count);
                // Single also proves that exactly one row has validflag 1.
                Cronologico_Row(centr.Cronologico.Single(c => c.validflag == 1));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        private static void Cronologico_Row(AccessDataModel.Cronologico c)
        {
            Assert.Equal(new short[] { 6, 5, 24, 10, 20 }, new[] { c.Giorno, c.Mese, c.Anno, c.Ore, c.Minuti });
            Assert.Equal(0x12, c.Tipo);
            // The four info bytes come back as shorts in Info0 to Info3.
            Assert.Equal(new short[] { 1, 2, 3, 4 }, new[] { c.Info0, c.Info1, c.Info2, c.Info3 });
        }

        [Fact]
        public void MissingFileIsReportedAndTheConverterGoesOn()
        {
            string folder = AccessDataModelTestDb.NewFolder();
            try
            {
                List<string> texts = new List<string>();
                // The path lies in a new, empty folder, so the file is absent.
                Put(Load(Path.Combine(folder, "Manca.mdb"), InternalMsg.ConversionType_e.ACCESS_2_JSON));
                Assert.Equal(MsgInt_Result.OpResult_e.OP_FILE_NOT_FOUND, WaitResult(texts));
                Assert.Contains("File not found!", texts);

                // After the failed load, a real database still loads normally.
                Put(Load(AccessDataModelTestDb.NewDatabase(folder), InternalMsg.ConversionType_e.ACCESS_2_JSON));
                Assert.Equal(MsgInt_Result.OpResult_e.OP_FILE_READ_OK, WaitResult(texts));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ConvertBeforeAnyLoadIsIgnored()
        {
            string folder = AccessDataModelTestDb.NewFolder();
            try
            {
                // A missing file brings the converter back to nothing loaded.
                List<string> texts = new List<string>();
                Put(Load(Path.Combine(folder, "Manca.mdb"), InternalMsg.ConversionType_e.ACCESS_2_JSON));
                Assert.Equal(MsgInt_Result.OpResult_e.OP_FILE_NOT_FOUND, WaitResult(texts));

                // With nothing loaded, Convert sends no result: WaitResult gives null after 3
                // seconds, and the folder stays empty.
                Put(Convert(folder, InternalMsg.ConversionType_e.ACCESS_2_JSON));
                Assert.Null(WaitResult(texts, 3));
                Assert.Empty(Directory.GetFileSystemEntries(folder));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
