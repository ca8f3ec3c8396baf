using System;
using System.IO;
using System.Reflection;
using System.Text;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.IO;
using SirFire3;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.AppEngine.Report;
using SirFire3.AppEngine.Report.Reports;
using SirFire3.Conf;
using SirFire3.Lang;
using SirFire3.Theme;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each job of the Report menu, through FAPReportBuilder, on a model made with FAPDataModel.New:
    /// the job writes its PDF files into Settings.ApplicationData (a folder not yet there).
    /// Control_Report is left out: it shows a MessageBox on failure.
    /// </summary>
    public class ReportTests
    {
        public ReportTests()
        {
            // A missing language file would open a MessageBox (FAPException(..., true)): fail instead.
            Assert.True(File.Exists(Language.LanguageCSV), "Lang/Language.csv beside the tests");
            new SirFireTheme(Settings.Brand);
            // Filled once at start by Control_MainWindow.
            if (!FirmwareVersion.PuntoFW.Contains(FirmwareVersion.CodiceFW_e.NonDefinito))
            {
                FirmwareVersion.LineFW.FillDictionary();
                FirmwareVersion.PuntoFW.FillDictonary();
            }

            FAPDataModel.New();
            FAPDataModel model = FAPDataModel.GetInstance();
            model.Linee.SetLineNumber(2);

            Punto p = new Punto_01RivelatoreFumo(1) { Linea = 0, Zona = 0, Descrizione = "Corridoio" };
            model.Punti.Punti[0, 0] = p;
            p = new Punto_03ModuloUscita(2) { Linea = 0, Descrizione = "Sirena" };
            p.Zona = 1;
            model.Punti.Punti[0, 1] = p;
            model.Punti.Punti[1, 4] = new Punto_05Manuale(5) { Linea = 1, Zona = 1, Descrizione = "Pulsante" };
            model.Zone.Zone[0].Descrizione = "Ingresso";
            model.Zone.Zone[1].Descrizione = "Magazzino";
        }

        [Theory]
        [InlineData("Report_Centrale", 1)]
        [InlineData("Report_IP543", 1)]
        [InlineData("Report_IP059", 1)]
        [InlineData("Report_Linee", 1)]
        [InlineData("Report_Punti", 1)]
        [InlineData("Report_Punti_Detailed", 1)]
        [InlineData("Report_Zone", 1)]
        [InlineData("Report_GrpPunti", 1)]
        [InlineData("Report_GrpZone", 1)]
        [InlineData("Report_PannelliRemoti", 1)]
        [InlineData("Report_Associazioni_Punti_Zone", 1)]
        [InlineData("Report_Associazioni_Punti_GrpPunti", 1)]
        [InlineData("Report_Associazioni_Zone_GrpZone", 1)]
        [InlineData("Report_Cronologico", 8)]
        public void ReportJobWritesItsPdfFiles(string job, int files)
        {
            Settings.ApplicationData = Path.Combine(Path.GetTempPath(), "SirFire3Reports_" + Guid.NewGuid().ToString("N")) + "/";
            try
            {
                // The result also tells whether a PDF viewer could be started: not asked here.
                typeof(FAPReportBuilder).GetMethod(job).Invoke(null, null);

                string[] pdfs = Directory.GetFiles(Settings.ApplicationData, "*.pdf");
                Assert.Equal(files, pdfs.Length);
                foreach (string pdf in pdfs)
                {
                    byte[] bytes = File.ReadAllBytes(pdf);
                    Assert.True(bytes.Length > 1000, pdf);
                    Assert.Equal("%PDF", Encoding.ASCII.GetString(bytes, 0, 4));
                }
            }
            finally
            {
                if (Directory.Exists(Settings.ApplicationData))
                {
                    Directory.Delete(Settings.ApplicationData, true);
                }
            }
        }

        /// <summary>
        /// The 4G communicator's report names the crypto depth chosen (read in the report's
        /// document, as DDL text).
        /// </summary>
        [Fact]
        public void ReportIP059NamesTheCryptoDepth()
        {
            FAPDataModel.GetInstance().Centrale.ComGsmLTE.LTEConfiguration.CryptoType.Value = CentraleGsmLTEConfig.CryptoDepthType_e.Key_64;
            Document doc = (Document)typeof(Report_Com059).GetMethod("FillReport", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new Report_Com059(), null);
            Assert.Contains(Language.GetString("CryptoType_64"), DdlWriter.WriteToString(doc));
        }
    }
}
