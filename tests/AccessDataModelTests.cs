/*
 * Tests the Access data layer and the two JSON models on temporary files and in-memory streams.
 * AccessDataModelTestDb builds databases row by row through WorkspaceDB's Add methods. Each child
 * row takes the ID its parent received on insert, so parents must be added first. The tests reopen
 * the file, rebuild the project tree with FromAccess or read single rows, and check updates and
 * cascading removal. The MellaRio models are written to memory streams and read back both by
 * themselves and by the SirFire3 singletons. Those singletons hold static state, which is why the
 * tests belong to the serial collection declared here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using AccessDataModel;
using SirFire3.AppEngine.DataTypes;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The tests of 003 and 005 share static state (the Workspace and MainThread singletons,
    /// SirFire3's FAPDataModel and history): they run alone, one after the other.
    /// </summary>
    [CollectionDefinition("AccessDataModel", DisableParallelization = true)]
    public class AccessDataModelCollection { }

    /// <summary>
    /// Access databases for the tests, made through WorkspaceDB (Add*) on a new file in a temp
    /// folder; on Linux the file is SQLite, through the Access engine stand-in (stubs/OleDb).
    /// </summary>
    internal static class AccessDataModelTestDb
    {
        /// <summary>
        /// Each call takes its name from a new GUID, so tests do not share files; every caller
        /// deletes the folder in its finally block.
        /// </summary>
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "AccessDataModelTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Builds the connection string that WorkspaceDB.OpenDatabase takes; the file path goes
        /// into Data Source as given, and NewDatabase passes a path that does not exist yet.
        /// </summary>
        public static string Jet(string file)
        {
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file + ";Persist Security Info=False;";
        }

        public static Projects AddProject(WorkspaceDB ws, string folder)
        {
            // The fixed Date lets the tree test check that a DateTime survives the database round
            // trip; the conversion test later reads Autore back as the project file's author.
            Projects p = new Projects { ID_Workspace = 1, Folder = folder, Date = new DateTime(2024, 5, 6, 10, 30, 0), Autore = "mibeza" };
            // AddProjects fills p.ID, which AddConfiguration then uses as the parent key of the
            // configuration row.
            ws.AddProjects(p);
            return p;
        }

        /// <summary>
        /// A configuration with one panel of 2 lines: a smoke detector (line 0, point 0, zone 2)
        /// and an output module (line 0, point 1) driven by zone 2, both in point group 3; zone 2
        /// in zone group 4; a remote panel, a slave, the LAN settings and three history events.
        /// </summary>
        public static Centrali AddConfiguration(WorkspaceDB ws, Projects p, string description, short ripristino)
        {
            // Ripristino 1 marks a restore point: GetProjectsAndConfigurations(false) and the
            // conversion leave it out, while 0 keeps the configuration in.
            Configurations c = new Configurations { ID_Projects = p.ID, Creatore = "Rossi", Data = "06/05/24", Description = description, Folder = "", Ripristino = ripristino, DataRipristino = "", DescrRipristino = "" };
            ws.AddConfigurations(c);

            // MAX_LINEE 2 matches the two Linee rows added below; the new centr.ID becomes the
            // ID_Centrale of every child row.
            Centrali centr = new Centrali { ID_Configurations = c.ID, NomeImpianto = "Impianto " + description, MAX_LINEE = 2, RevisioneFw = 14, LMMGVSD = "1000001", OrarioAdeguaSensoriHHMM = "07.30", PrnPresente = true };
            ws.AddCentrali(centr);

            for (short l = 0; l < 2; l++)
            {
                Linee lin = new Linee { ID_Centrale = centr.ID, NumeroLinea = l, Presente = true };
                ws.AddLinee(lin);
                if (l == 0)
                {
                    // The conversion test reads Tipo 1 back as a smoke detector and Tipo 3 as an
                    // output module. Each point names its line both by ID_Linea and by
                    // NumeroLinea, and HoldOff_T and Feedback_T become the module's TempoHoldOff
                    // and TempoFeedback.
                    ws.AddPunti(new Punti { ID_Linea = lin.ID, ID_Centrale = centr.ID, NumeroLinea = 0, NumeroPunto = 0, Tipo = 1, Zona = 2, Peso = 1, Nome = "Rivelatore corridoio" });
                    ws.AddPunti(new Punti { ID_Linea = lin.ID, ID_Centrale = centr.ID, NumeroLinea = 0, NumeroPunto = 1, Tipo = 3, Peso = 1, Nome = "Sirena", HoldOff_T = 7, Feedback_T = 9 });
                }
            }
            // The zone, group and actuator lists are 200-character strings padded with 'F'. The
            // conversion test's expectations of both devices in point group 3 and zone 2 in zone
            // group 4 come only from these rows.
            ws.AddZone(new Zone { ID_Centrale = centr.ID, NumeroZona = 2, Tipo = 0, Modo = 1, Peso = 1, Tmr_sens = 1, Tmr_point = 1, Descrizione = "Corridoio", Attuatori = "0001".PadRight(200, 'F') });
            ws.AddGrp_Punti(new Grp_Punti { ID_CENTRALE = centr.ID, NUMERO = 3, TIPO = 0, MODO = 1, Descrizione = "Piano terra", Dispositivi = "0000".PadRight(200, 'F'), Attuatori = "0001".PadRight(200, 'F') });
            ws.AddGrp_Zone(new Grp_Zone { ID_CENTRALE = centr.ID, NUMERO = 4, TIPO = 0, MODO = 1, Descrizione = "Edificio A", ZONE = "0002".PadRight(200, 'F'), ATTUATORI = "".PadRight(200, 'F') });
            ws.AddPannelli(new Pannelli { ID_Centrale = centr.ID, Numero = 0, Stato = 1, Nome = "Portineria" });
            ws.AddSlave(new Slave { ID_Centrale = centr.ID, Numero = 0, Abilitata = true, Descrizione = "Slave 1", Identificatore = 5 });
            // The MAC uses '-' separators here; the conversion test rewrites it with ':' to check
            // that form too.
            ws.AddComunicazione(new Comunicazione { ID_Centrale = centr.ID, LAN_IP = "192.168.1.10", LAN_SUBNETMASK = "255.255.255.0", LAN_GATEWAY = "192.168.1.1", LAN_MACADDR = "00-11-22-33-44-55", LAN_NAME = "centrale", LAN_PORT = 8080 });
            // Three events with counters 0 to 2 and minutes 20 to 22. Info0 equals the counter, so
            // the event with counter 1 decodes with info bytes 1, 0, 0, 0, as the conversion test
            // expects.
            for (short e = 0; e < 3; e++)
            {
                ws.AddCronologico(new Cronologico { ID_Centrale = centr.ID, validflag = 1, Contatore = e, Giorno = 6, Mese = 5, Anno = 24, Ore = 10, Minuti = (short)(20 + e), SECONDI = 0, Tipo = 1, Info0 = e, Info1 = 0, Info2 = 0, Info3 = 0, Decode_Centrale = "Allarme zona " + e });
            }
            return centr;
        }

        /// <summary>
        /// Two projects: the first with a configuration and a restore point (Ripristino 1), the
        /// second with one configuration.
        /// </summary>
        public static string NewDatabase(string folder)
        {
            string db = Path.Combine(folder, "Impianti.mdb");
            WorkspaceDB ws = new WorkspaceDB();
            ws.OpenDatabase(Jet(db));
            Projects p1 = AddProject(ws, "Scuola");
            AddConfiguration(ws, p1, "Scuola", 0);
            // The restore point of the first project, which gives it two configurations when
            // restore points are included.
            AddConfiguration(ws, p1, "Scuola ripristino", 1);
            Projects p2 = AddProject(ws, "Ospedale");
            AddConfiguration(ws, p2, "Ospedale", 0);
            // Closing after all inserts lets later WorkspaceDB instances and the converter open
            // the finished file.
            ws.Close();
            return db;
        }

        /// <summary>
        /// Runs a SirFire3 call that opens a MessageBox when it fails (FAPException(..., true)) off
        /// the test thread, so a failure fails the test instead of hanging it.
        /// </summary>
        public static void WithoutMessageBox(Action call)
        {
            // Task.Run moves the call to a pool thread. Wait returns false after 60 seconds if a
            // modal box blocks it, which fails the assert while the blocked thread keeps running.
            // An exception thrown by call comes back through Wait as an AggregateException.
            Assert.True(Task.Run(call).Wait(TimeSpan.FromSeconds(60)), "SirFire3 is showing a MessageBox");
        }
    }

    /// <summary>
    /// Joins the serial collection so no two tests touch the SirFire3 singletons at once.
    /// </summary>
    [Collection("AccessDataModel")]
    public class AccessDataModelTests
    {
        public AccessDataModelTests()
        {
            // A missing language file would open a MessageBox (FAPException(..., true)): fail instead.
            Assert.True(File.Exists(SirFire3.Lang.Language.LanguageCSV), "Lang/Language.csv beside the tests");
        }

        [Fact]
        public void WorkspaceDBBuildsTheProjectTreeAndRemovesAPanel()
        {
            string folder = AccessDataModelTestDb.NewFolder();
            try
            {
                string db = Path.Combine(folder, "Impianti.mdb");
                WorkspaceDB ws = new WorkspaceDB();
                ws.OpenDatabase(AccessDataModelTestDb.Jet(db));
                Projects p = AccessDataModelTestDb.AddProject(ws, "Scuola");
                Centrali first = AccessDataModelTestDb.AddConfiguration(ws, p, "Scuola", 0);
                Centrali second = AccessDataModelTestDb.AddConfiguration(ws, p, "Scuola 2", 0);
                // Closing before reopening makes the next WorkspaceDB read only what reached the
                // file.
                ws.Close();
                // Projects, configurations, panels and lines get their new ID back.
                Assert.True(p.ID > 0);
                // IDs grow with insertion order, so the second configuration and panel get larger
                // IDs than the first.
                Assert.True(first.ID_Configurations > 0 && second.ID_Configurations > first.ID_Configurations);
                Assert.True(first.ID > 0 && second.ID > first.ID);

                ws = new WorkspaceDB();
                ws.OpenDatabase(AccessDataModelTestDb.Jet(db));
                // FromAccess fills Root with the project tree: configurations, their panel, lines,
                // points and the other child rows.
                ws.FromAccess();
                Projects root = Assert.Single(ws.Root);
                Assert.Equal("Scuola", root.Folder);
                Assert.Equal(new DateTime(2024, 5, 6, 10, 30, 0), root.Date);
                Assert.Equal(2, root.Configurations.Count);
                Centrali centr = Assert.Single(root.Configurations[0].Centrale);
                Assert.Equal("Impianto Scuola", centr.NomeImpianto);
                Assert.Equal(2, centr.Linee.Count);
                // The points come back in the order they were added, detector then output module.
                Assert.Equal(new[] { "Rivelatore corridoio", "Sirena" }, centr.Linee[0].Punti.Select(x => x.Nome));
                Assert.Empty(centr.Linee[1].Punti);
                Assert.Equal("Corridoio", Assert.Single(centr.Zona).Descrizione);
                Assert.Equal("Edificio A", Assert.Single(centr.Grp_Zona).Descrizione);
                Assert.Equal("Piano terra", Assert.Single(centr.Grp_Punti).Descrizione);
                Assert.Equal("Portineria", Assert.Single(centr.Pannello).Nome);
                Assert.Equal(5, Assert.Single(centr.Slave).Identificatore);
                Assert.Equal("192.168.1.10", Assert.Single(centr.Comunicazione).LAN_IP);
                Assert.Equal(3, centr.Cronologico.Count);
                // The IDs are saved before removal so a fresh workspace can look the removed rows
                // up afterwards.
                int removedPunto = centr.Linee[0].Punti[0].ID;
                int removedZone = centr.Zona[0].ID;

                // RemoveCentrali reports success with true; the GetPunti and GetZone nulls below
                // show it also deletes the panel's child rows.
                Assert.True(ws.RemoveCentrali(centr));
                ws.Close();

                ws = new WorkspaceDB();
                ws.OpenDatabase(AccessDataModelTestDb.Jet(db));
                ws.FromAccess();
                // The first configuration survives with no panel, while the second configuration's
                // panel and its rows are left as they were.
                Assert.Empty(ws.Root[0].Configurations[0].Centrale);
                Assert.Null(ws.GetPunti(removedPunto));
                Assert.Null(ws.GetZone(removedZone));
                Centrali kept = Assert.Single(ws.Root[0].Configurations[1].Centrale);
                Assert.Equal(2, kept.Linee[0].Punti.Count);
                Assert.Equal(3, kept.Cronologico.Count);
                ws.Close();
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void FromAccessLeavesOutADeviceOnALineOfAnotherPanel()
        {
            string folder = AccessDataModelTestDb.NewFolder();
            try
            {
                string db = Path.Combine(folder, "Impianti.mdb");
                WorkspaceDB ws = new WorkspaceDB();
                ws.OpenDatabase(AccessDataModelTestDb.Jet(db));
                Projects p = AccessDataModelTestDb.AddProject(ws, "Scuola");
                Centrali first = AccessDataModelTestDb.AddConfiguration(ws, p, "Scuola", 0);
                Centrali second = AccessDataModelTestDb.AddConfiguration(ws, p, "Scuola 2", 0);
                ws.FromAccess();
                int line = ws.Root[0].Configurations[0].Centrale[0].Linee[1].ID;
                // The point names that line but the second panel's ID, so its ID_Linea and
                // ID_Centrale point at different panels.
                ws.AddPunti(new Punti { ID_Linea = line, ID_Centrale = second.ID, NumeroLinea = 1, NumeroPunto = 5, Tipo = 1, Nome = "Fuori posto" });
                // Loading again rebuilds the tree, and the point with mismatched keys is attached
                // to neither panel.
                ws.FromAccess();
                ws.Close();

                List<Punti> all = ws.Root[0].Configurations.SelectMany(c => c.Centrale).SelectMany(c => c.Linee).SelectMany(l => l.Punti).ToList();
                // Root is still readable after Close; it holds four points, two on each panel,
                // without the mismatched one.
                Assert.Equal(4, all.Count);
                Assert.DoesNotContain(all, x => x.Nome == "Fuori posto");
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void UpdateWritesTheRowAndADatabaseNotYetLoadedIsReadDirectly()
        {
            string folder = AccessDataModelTestDb.NewFolder();
            try
            {
                string db = AccessDataModelTestDb.NewDatabase(folder);
                WorkspaceDB ws = new WorkspaceDB();
                ws.OpenDatabase(AccessDataModelTestDb.Jet(db));
                ws.FromAccess();
                // The zone of the second project's panel; UpdateZone writes the row whose ID the
                // zone carries.
                Zone zone = new Zone(ws.Root[1].Configurations[0].Centrale[0].Zona[0]);
                zone.Descrizione = "Reparto";
                Assert.True(ws.UpdateZone(zone));
                ws.Close();

                // Nothing loaded yet: GetZone reads the row from the database.
                ws = new WorkspaceDB();
                ws.OpenDatabase(AccessDataModelTestDb.Jet(db));
                // GetZone finds the row by its ID without FromAccess, and an ID with no row gives
                // null.
                Assert.Equal("Reparto", ws.GetZone(zone.ID).Descrizione);
                Assert.Null(ws.GetZone(zone.ID + 1000));
                ws.Close();

                // Nor are the projects: they come with their configurations, the restore point
                // only when asked for, and each configuration once however often they are asked.
                ws = new WorkspaceDB();
                ws.OpenDatabase(AccessDataModelTestDb.Jet(db));
                // false leaves restore points out, so each project shows one configuration.
                Assert.Equal(new[] { 1, 1 }, ws.GetProjectsAndConfigurations(false).Select(p => p.Configurations.Count));
                Configurations scuola = ws.GetProjectsAndConfigurations()[0].Configurations[0];
                // GetCentrale loads the panel of a single configuration on demand.
                Assert.Equal("Impianto Scuola", ws.GetCentrale(scuola).NomeImpianto);
                Assert.Equal(new[] { 2, 1 }, ws.GetProjectsAndConfigurations().Select(p => p.Configurations.Count));
                ws.Close();
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// A model with an output module in zones 0 and 5 and point group 7, a smoke detector in
        /// zone 5, a described zone in zone group 2.
        /// </summary>
        private static void FillMellaRio(MellaRio.FAPDataModel m)
        {
            m.Configurazione.Data.Descrizione = "Scuola";
            // SetLineNumber(2) sets the line count before any points go into the array.
            m.Linee.SetLineNumber(2);
            // Zones 0 and 5 go into the module's Zone keys and point group 7 into GrpPunti;
            // AssertFilled checks them in that order.
            Punto_03ModuloUscita mu = new Punto_03ModuloUscita(2) { Linea = 0, Descrizione = "Sirena" };
            mu.Zone.Add(0);
            mu.Zone.Add(5);
            mu.GrpPunti.Add(7);
            m.Punti.Punti[0, 1] = mu;
            m.Punti.Punti[1, 0] = new Punto_01RivelatoreFumo(1) { Linea = 1, Zona = 5, Descrizione = "Corridoio" };
            m.Zone.Zone[5].Descrizione = "Atrio";
            m.Zone.Zone[5].GrpZone.Add(2);
        }

        /// <summary>
        /// Takes plain fields instead of a model, so the same checks run on the MellaRio and the
        /// SirFire3 models, which are different types.
        /// </summary>
        private static void AssertFilled(string descrizione, int lines, Punto[,] punti, Zona[] zone)
        {
            Assert.Equal("Scuola", descrizione);
            Assert.Equal(2, lines);
            Punto_03ModuloUscita mu = Assert.IsType<Punto_03ModuloUscita>(punti[0, 1]);
            Assert.Equal("Sirena", mu.Descrizione);
            Assert.Equal(new[] { 0, 5 }, mu.Zone.Keys);
            Assert.Equal(new[] { 7 }, mu.GrpPunti);
            Assert.Equal(5, Assert.IsType<Punto_01RivelatoreFumo>(punti[1, 0]).Zona);
            // A cell no one filled reads back as Punto_00NonPresente, so empty positions survive
            // the round trip.
            Assert.IsType<Punto_00NonPresente>(punti[2, 3]);
            Assert.Equal("Atrio", zone[5].Descrizione);
            Assert.Equal(new[] { 2 }, zone[5].GrpZone);
        }

        [Fact]
        public void MellaRioModelWritesAndReadsBack()
        {
            MellaRio.FAPDataModel m = new MellaRio.FAPDataModel();
            FillMellaRio(m);
            MemoryStream file = new MemoryStream();
            Assert.True(m.Write(file));

            MellaRio.FAPDataModel read = new MellaRio.FAPDataModel();
            read.New();
            // Read takes the target model by ref and returns 0 on success; the version and type
            // tests show -1 on refusal.
            Assert.Equal(0, read.Read(file, ref read));
            AssertFilled(read.Configurazione.Data.Descrizione, read.Linee.Linee_Number, read.Punti.Punti, read.Zone.Zone);
        }

        [Fact]
        public void MellaRioFileOpensInSirFire3AndSirFire3FileInMellaRio()
        {
            MellaRio.FAPDataModel m = new MellaRio.FAPDataModel();
            FillMellaRio(m);
            MemoryStream file = new MemoryStream();
            Assert.True(m.Write(file));

            // The static Read loads the SirFire3 singleton that GetInstance then returns. It runs
            // through WithoutMessageBox because a failure there would open a box.
            AccessDataModelTestDb.WithoutMessageBox(() => SirFire3.AppEngine.DataModel.FAPDataModel.Read(file));
            SirFire3.AppEngine.DataModel.FAPDataModel s = SirFire3.AppEngine.DataModel.FAPDataModel.GetInstance();
            AssertFilled(s.Configurazione.Data.Descrizione, s.Linee.Linee_Number, s.Punti.Punti, s.Zone.Zone);

            // SirFire3 saves it again; the converter's model reads it.
            file = new MemoryStream();
            // Writing the singleton to a new stream checks the reverse direction, SirFire3 to the
            // converter's model.
            SirFire3.AppEngine.DataModel.FAPDataModel.Write(file);
            MellaRio.FAPDataModel read = new MellaRio.FAPDataModel();
            Assert.Equal(0, read.Read(file, ref read));
            AssertFilled(read.Configurazione.Data.Descrizione, read.Linee.Linee_Number, read.Punti.Punti, read.Zone.Zone);
        }

        [Fact]
        public void MellaRioHistoryOpensInSirFire3AndBack()
        {
            MellaRio.ChronoDataModel c = new MellaRio.ChronoDataModel();
            // The asserted timestamp shows Add's first six arguments as hour, minute and second,
            // then day, month and year; 0x12 is the event type and the last four are the info
            // bytes.
            c.Cronologico.Crono.Add(10, 20, 30, 6, 5, 24, 0x12, 1, 2, 3, 4);
            // Stores the text for event type 0x12 with these info bytes, which EventDecode returns
            // after the round trip.
            c.Cronologico.Crono.NewDecodeEvent(0x12, new byte[] { 1, 2, 3, 4 }, "Allarme zona 1");
            MemoryStream file = new MemoryStream();
            Assert.True(c.Write(file));

            AccessDataModelTestDb.WithoutMessageBox(() => SirFire3.AppEngine.DataModel.ChronoDataModel.Read(file));
            // Cronologico.Generale is SirFire3's static event list, filled by
            // ChronoDataModel.Read.
            SirFire3.AppEngine.Engine.Chronological.CronoData e = Assert.Single(SirFire3.AppEngine.Engine.Chronological.Cronologico.Generale);
            Assert.Equal("06/05/24 - 10:20:30", e.Timestamp);
            Assert.Equal(0x12, e.EventType);
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, e.EventInfo);

            file = new MemoryStream();
            SirFire3.AppEngine.DataModel.ChronoDataModel.Write(file);
            MellaRio.ChronoDataModel read = new MellaRio.ChronoDataModel();
            Assert.Equal(0, read.Read(file, ref read));
            e = Assert.Single(read.Cronologico.Crono.GetChronological());
            Assert.Equal("06/05/24 - 10:20:30", e.Timestamp);
            // EventDecode reads SirFire3's static decode table, so this checks that the decode
            // text reached SirFire3 together with the event.
            Assert.Equal("Allarme zona 1", SirFire3.AppEngine.Engine.Chronological.Cronologico.EventDecode(0x12, new byte[] { 1, 2, 3, 4 }));
        }

        /// <summary>
        /// Writes an empty model, decodes its bytes as UTF-16, replaces one piece of text and
        /// encodes it back. The result is a file Read accepts except for that one edit.
        /// </summary>
        private static MemoryStream Edited(string from, string to)
        {
            MellaRio.FAPDataModel m = new MellaRio.FAPDataModel();
            MemoryStream file = new MemoryStream();
            Assert.True(m.Write(file));
            string json = Encoding.Unicode.GetString(file.ToArray());
            // Fails the test if the text to replace is missing, so a change in the writer's format
            // shows up here instead of letting the test pass without an edit.
            Assert.Contains(from, json);
            return new MemoryStream(Encoding.Unicode.GetBytes(json.Replace(from, to)));
        }

        [Fact]
        public void MellaRioRefusesANewerVersionOutside320To329()
        {
            MellaRio.FAPDataModel read = new MellaRio.FAPDataModel();
            // Version 325 lies inside 320 to 329 and reads with 0; 330 lies past that range and
            // gives -1.
            Assert.Equal(0, read.Read(Edited("\"DataModelVersion\": 109", "\"DataModelVersion\": 325"), ref read));
            Assert.Equal(-1, read.Read(Edited("\"DataModelVersion\": 109", "\"DataModelVersion\": 330"), ref read));
        }

        [Fact]
        public void MellaRioRefusesATypeOutsideTheModel()
        {
            MellaRio.FAPDataModel read = new MellaRio.FAPDataModel();
            // A type name in the file that is not one of the model's types makes Read return -1.
            Assert.Equal(-1, read.Read(Edited("SirFire3.AppEngine.DataTypes.Centrale_Rele, SirFire3", "System.IO.FileInfo, mscorlib"), ref read));
        }
    }
}
