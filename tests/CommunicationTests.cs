using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using LibFAPComm.Physical;
using SirFire3;
using SirFire3.AppEngine;
using SirFire3.AppEngine.Communication;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.AppEngine.Engine.Chronological;
using SirFire3.Conf;
using SirFire3.Controls.Communications.TX;
using SirFire3.GUI.Communications.TX;
using SirFire3.Lang;
using SirFire3.Theme;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The program's engine, as Program.Main builds it: MainEngine.Com talks to the stand-in panel,
    /// and MainEngine copies a finished download into the models.
    /// </summary>
    public sealed class CommunicationFixture
    {
        public CommunicationFixture()
        {
            // A missing language file would open a MessageBox (FAPException(..., true)): fail instead.
            Assert.True(File.Exists(Language.LanguageCSV), "Lang/Language.csv beside the tests");
            new SirFireTheme(Settings.Brand);
            if (MainEngine.Com == null)
                new MainEngine();
        }
    }

    /// <summary>
    /// The jobs share the stand-in panel, FAPDataModel and the Communicator's statics: they run alone.
    /// </summary>
    [CollectionDefinition("Communication", DisableParallelization = true)]
    public class CommunicationCollection : ICollectionFixture<CommunicationFixture> { }

    /// <summary>
    /// The communication jobs of the Comunicazioni menu through Communicator and its TX/RX workers,
    /// as the windows call them, against the stand-in panel.
    /// </summary>
    [Collection("Communication")]
    public class CommunicationTests
    {
        readonly Communicator com = MainEngine.Com;

        public CommunicationTests(CommunicationFixture engine)
        {
            FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev25);
            FirmwareVersion.SetTargetRevision(FirmwareVersion.Revision_type.Rev25);
        }

        /// <summary>
        /// The stand-in panel (internal to LibFAPComm): its stream, whose memory also holds what no
        /// command writes (the panel's identity, its chronological log) under the read's ID and
        /// request ("4D:", "38:01-00-00").
        /// </summary>
        static object PanelStream()
        {
            object list = typeof(FAPHidComm).Assembly.GetType("LibFAPComm.Physical.DeviceList").GetField("Local").GetValue(null);
            return Field(Field(list, "panel"), "stream");
        }

        /// <summary>
        /// Runs a job with the panel's own areas holding the given blocks, as the panel itself would
        /// have them, and puts back what they held before.
        /// </summary>
        static void WithPanelHolding(Dictionary<string, byte[]> areas, Action job)
        {
            IDictionary<string, byte[]> memory = (IDictionary<string, byte[]>)Field(PanelStream(), "memory");
            Dictionary<string, byte[]> before = new Dictionary<string, byte[]>();
            foreach (KeyValuePair<string, byte[]> a in areas)
            {
                if (memory.TryGetValue(a.Key, out byte[] old))
                    before[a.Key] = old;
                memory[a.Key] = a.Value;
            }
            try
            {
                job();
            }
            finally
            {
                foreach (string k in areas.Keys)
                {
                    if (before.ContainsKey(k))
                        memory[k] = before[k];
                    else
                        memory.Remove(k);
                }
            }
        }

        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Every group of the parameter window checked (SoftwareVersion always first).
        /// </summary>
        static List<Communicator.TxParams> AllTxParams()
        {
            return Enum.GetValues(typeof(Communicator.TxParams)).Cast<Communicator.TxParams>().ToList();
        }

        /// <summary>
        /// Runs a job of the Communicator on the thread pool and waits for it: its awaits then resume
        /// there, whatever synchronisation context (a WinForms one, after a view was made on this
        /// thread) the test thread has.
        /// </summary>
        static bool Run(Func<Task<bool>> job)
        {
            return Task.Run(job).Result;
        }

        static void SetCommunicationDisabled(bool value)
        {
            typeof(Settings).GetProperty("CommunicationDisabled").GetSetMethod(true).Invoke(null, new object[] { value });
        }

        /// <summary>
        /// A new project as the main window sends it: the video lines page has saved its texts.
        /// </summary>
        static FAPDataModel NewProject()
        {
            FAPDataModel.New();
            FAPDataModel dm = FAPDataModel.GetInstance();
            for (int i = 0; i < 4; i++)
            {
                dm.Centrale.LineeVideo.Riposo[i] = "";
                dm.Centrale.LineeVideo.Allarme[i] = "";
            }
            return dm;
        }

        [Fact]
        public void UploadThenDownloadGivesBackTheConfiguration()
        {
            FAPDataModel dm = NewProject();
            dm.Configurazione.Data.Brand = Centrale.Brand_e.MIBEZA;
            dm.Configurazione.Data.Model = Centrale.Model_e.FAP544;
            dm.Centrale.Generale.FirmwareVersion_ = Centrale.Version_e.VER25;
            dm.Linee.SetLineNumber(4);
            dm.Centrale.Generale.Descrizione = "Centrale prova";
            dm.Centrale.Generale.Pwd01 = "12345";
            dm.Centrale.LineeVideo.Riposo[0] = "Benvenuti";
            dm.Linee.Linee[1].Aperta = true;
            dm.Punti.Punti[1, 4] = new Punto_01RivelatoreFumo(5) { Linea = 1, Zona = 7, Descrizione = "Corridoio 1" };
            dm.Punti.Punti[1, 9] = new Punto_14IngressoStabileConSirena(10) { Linea = 1, Zona = 7, MasterAlarm = true, UscitaReset = true, TipoC = true };
            // 52 output modules in zone 7: their timings come back in two full blocks of 26.
            for (int i = 0; i < 52; i++)
            {
                Punto_03ModuloUscita m = new Punto_03ModuloUscita(i + 1) { Linea = 0 };
                m.Zone.Add(7, Punto_03ModuloUscita.AttivazionteTemporizzata_e.T1_ON, Punto_03ModuloUscita.AttivazionteTemporizzata_e.T2_ON);
                dm.Punti.Punti[0, i] = m;
            }
            dm.Zone.Zone[7].Descrizione = "Magazzino";
            dm.Zone.Zone[7].Modo = Zona.Modo_e.SingoloConsenso;
            dm.GrpPunti.GrpPunti[3].Descrizione = "Scale";
            dm.GrpZone.GrpZone[2].Descrizione = "Piano terra";

            // A 4-line panel.
            WithPanelHolding(new Dictionary<string, byte[]> { { "4D:", new byte[] { 4 } } }, () =>
            {
                // The send window: connection, the panel's lines (summary), the groups chosen, the upload.
                Assert.True(com.Connect());
                Assert.Equal(4, com.GetDeviceLines());
                com.SetTxParams(AllTxParams());
                Assert.True(com.UploadConfiguration());

                // The receive window: a new project, the panel's master flag and lines (summary), the
                // download; MainEngine puts the configuration read into the model.
                FAPDataModel.New();
                com.GetDeviceAddress();
                com.GetDeviceLines();
                Assert.True(Run(com.DownloadTaskStart));
            });

            dm = FAPDataModel.GetInstance();
            Assert.Equal("Centrale prova", dm.Centrale.Generale.Descrizione);
            Assert.Equal("12345", dm.Centrale.Generale.Pwd01);
            Assert.Equal("Benvenuti", dm.Centrale.LineeVideo.Riposo[0]);
            Assert.Equal(4, dm.Centrale.Generale.NumeroLinee);
            Assert.True(dm.Linee.Linee[1].Presente);
            Assert.True(dm.Linee.Linee[1].Aperta);
            Assert.False(dm.Linee.Linee[0].Aperta);
            Punto p = dm.Punti.Punti[1, 4];
            Assert.IsType<Punto_01RivelatoreFumo>(p);
            Assert.Equal(7, p.Zona);
            Assert.Equal("Corridoio 1", p.Descrizione);
            Assert.IsType<Punto_00NonPresente>(dm.Punti.Punti[1, 5]);
            Punto_14IngressoStabileConSirena sirena = Assert.IsType<Punto_14IngressoStabileConSirena>(dm.Punti.Punti[1, 9]);
            Assert.True(sirena.MasterAlarm);
            Assert.True(sirena.UscitaReset);
            Assert.True(sirena.TipoC);
            Assert.Equal((Punto_03ModuloUscita.AttivazionteTemporizzata_e.T1_ON, Punto_03ModuloUscita.AttivazionteTemporizzata_e.T2_ON),
                Assert.IsType<Punto_03ModuloUscita>(dm.Punti.Punti[0, 51]).Zone[7]);
            Assert.Equal("Magazzino", dm.Zone.Zone[7].Descrizione);
            Assert.Equal(Zona.Modo_e.SingoloConsenso, dm.Zone.Zone[7].Modo);
            Assert.Equal("Scale", dm.GrpPunti.GrpPunti[3].Descrizione);
            Assert.Equal("Piano terra", dm.GrpZone.GrpZone[2].Descrizione);
        }

        [Fact]
        public void UploadWithoutCommunicationCompletesOnSyntheticAnswers()
        {
            NewProject();
            int frames = 0;
            EventHandler<string> count = (s, e) => frames++;
            com.CommandToCentral += count;
            SetCommunicationDisabled(true);
            try
            {
                Assert.True(Communicator.IsConnected);
                com.SetTxParams(AllTxParams());
                Assert.True(com.UploadConfiguration());
            }
            finally
            {
                SetCommunicationDisabled(false);
                com.CommandToCentral -= count;
            }
            Assert.Equal(0, frames);
        }

        /// <summary>
        /// 6K records: h m D M Y, event type, 4 info bytes. The panel decodes an event into two text
        /// rows (0x36 row 0 and 1).
        /// </summary>
        [Fact]
        public void ChronologicalReadListsThePanelEventsDecoded()
        {
            WithPanelHolding(new Dictionary<string, byte[]>
            {
                { "37:00", new byte[] { 2, 0, 0 } },            // general log: 2 events, no rollover
                { "38:00-00-00", new byte[] { 8, 30, 14, 3, 24, 0x11, 0, 7, 0, 0 } },
                { "38:01-00-00", new byte[] { 9, 5, 15, 3, 24, 0x11, 0, 7, 0, 0 } },
                { "36:00", Encoding.ASCII.GetBytes("ALLARME\0") },
                { "36:01", Encoding.ASCII.GetBytes("ZONA 8\0") },
            }, () =>
            {
                Assert.True(com.Connect());
                Assert.True(Run(com.ChronoTaskStart));
            });

            Cronologico crono = ChronoDataModel.GetInstance().Cronologico.Crono;
            List<CronoData> generale = crono.GetChronological(Cronologico.Tipo_e.Generale, true);
            Assert.Equal(2, generale.Count);
            Assert.Equal("14/03/24 - 08:30", generale[0].Timestamp);
            Assert.Equal("15/03/24 - 09:05", generale[1].Timestamp);
            Assert.Equal((byte)0x11, generale[1].EventType);
            Assert.Equal(new byte[] { 0, 7, 0, 0 }, generale[1].EventInfo);
            Assert.Equal("ALLARME ZONA 8", Cronologico.EventDecode(generale[0].EventType, generale[0].EventInfo));
            Assert.Empty(crono.GetChronological(Cronologico.Tipo_e.Manutenzione, true));

            // An empty log (nothing in the panel's chronological area): an empty history.
            Assert.True(Run(com.ChronoTaskStart));
            Assert.Empty(ChronoDataModel.GetInstance().Cronologico.Crono.GetChronological(Cronologico.Tipo_e.Generale, true));
        }

        /// <summary>
        /// The IP communicator answers the info request (code 0x04) with its message 0x05: the code,
        /// the text over more than one page and 2 FCS bytes.
        /// </summary>
        [Fact]
        public void IPCommunicatorInfoIsReadThroughThePages()
        {
            string info = "FW 1.02\nIP 127.0.0.1\nMAC 00:11:22:33:44:55\nGSM assente\nUptime 12345 s";
            byte[] answer = new byte[] { 0x05 }.Concat(Encoding.ASCII.GetBytes(info)).Concat(new byte[] { 0, 0 }).ToArray();
            WithPanelHolding(new Dictionary<string, byte[]> { { "B1:05", answer } }, () =>
            {
                Assert.True(com.Connect());
                Assert.True(Run(com.IPInfoTaskStart));
            });
            Assert.Equal(info.Split('\n'), com.GetComIPInfo());
        }

        /// <summary>
        /// The language change (code 0x24): the communicator answers with its progress, done/total
        /// in bytes 2 and 3; done == total ends the update and the model takes the language.
        /// </summary>
        [Fact]
        public void IPCommunicatorLanguageUpdateCompletedIsStored()
        {
            FAPDataModel dm = NewProject();
            Communicator.IndexLanguageToUpdate = 2;
            WithPanelHolding(new Dictionary<string, byte[]> { { "B1:25", new byte[] { 0x24, 0x00, 3, 3, 0, 0 } } }, () =>
            {
                Assert.True(com.Connect());
                Assert.True(Run(com.UpdateLangTaskStart));
            });
            Assert.Equal(2, dm.Centrale.ComGsmLTE.LTELanguage);
        }

        /// <summary>
        /// The send window: Return on the summary, whose checks keep Next hidden (the project's brand
        /// is not the program's), leaves the wizard there: no unchecked upload.
        /// </summary>
        [Fact]
        public void SendWindowReturnWithNextHiddenStaysOnTheSummary()
        {
            FAPDataModel dm = NewProject();
            dm.Configurazione.Data.Brand = Configurazione.GetBrand(Settings.Brand) == Centrale.Brand_e.MIBEZA ? Centrale.Brand_e.BELBEDEX : Centrale.Brand_e.MIBEZA;
            TXWindow window = new TXWindow();
            Control_TXWindow tx = new Control_TXWindow(window, false, false);
            try
            {
                window.Show();
                window.Next_Btn.PerformClick();
                Panel_ConnectionSummary summary = Assert.IsType<Panel_ConnectionSummary>(window.SplitContainer.Panel1.Controls[0]);
                // The summary reads the panel asynchronously; its last check warns of the brand.
                // Waiting for it keeps its reading (and the target revision it sets) in this test.
                DateTime end = DateTime.Now.AddSeconds(20);
                while (summary.Warning.Text != Language.GetString("Warning_BrandIncompatibile") && DateTime.Now < end)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
                Assert.Equal(Language.GetString("Warning_BrandIncompatibile"), summary.Warning.Text);
                Assert.False(window.Next_Btn.Visible);

                // KeyPreview: the window gets the key first.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { new KeyEventArgs(Keys.Return) });
                Assert.IsType<Panel_ConnectionSummary>(window.SplitContainer.Panel1.Controls[0]);
            }
            finally
            {
                // An upload started here would run on into the next job.
                if (Field(com, "UploadTask") is Task upload)
                {
                    com.UploadStop();
                    upload.Wait();
                }
                tx.Dispose();
            }
        }

        /// <summary>
        /// The partial send list with both communicators in the project: each checked one is sent.
        /// </summary>
        [Fact]
        public void SendParamsListHoldsBothCommunicators()
        {
            FAPDataModel dm = NewProject();
            dm.Centrale.Generale.Ip543State.Value = Centrale_Generale.Ip543State_e.Presente;
            dm.Centrale.Generale.GSMLTEState.Value = Centrale_Generale.GSMLTEState_e.Presente;
            using (TXParamsWindow view = new TXParamsWindow())
            {
                object ctrl = Activator.CreateInstance(typeof(Control_TXWindow).Assembly.GetType("SirFire3.Controls.Communications.TX.Control_TXParamsWindow", true), view);
                List<Communicator.TxParams> sent = (List<Communicator.TxParams>)ctrl.GetType().GetMethod("GetTxParams").Invoke(ctrl, null);
                Assert.Contains(Communicator.TxParams.CentraleComunicatore543, sent);
                Assert.Contains(Communicator.TxParams.CentraleComunicatore059, sent);
            }
        }
    }
}
