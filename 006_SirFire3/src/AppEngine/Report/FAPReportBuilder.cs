/*
 * Static entry points that each build one report type, render it to PDF and save it under
 * Settings.ApplicationData, returning whether saving and opening succeeded. The shared static pdf
 * field keeps the last rendered document and is overwritten on every call. Report_Cronologico is
 * the one method that writes several files, and it picks how many from the firmware revision.
 * Clear removes earlier PDFs from the same folder.
 */
using System.IO;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.DocumentObjectModel;
using PdfSharpCore.Pdf;
using SirFire3.Conf;
using SirFire3.AppEngine.Report.Reports;

namespace SirFire3.AppEngine.Report
{
    public static class FAPReportBuilder
    {
        /// <summary>
        /// Holds the document from the most recent call only.
        /// </summary>
        static PdfDocument pdf;

        /// <summary>
        /// Creates the data folder if needed, then deletes every .pdf in it. A file that cannot be
        /// deleted, for example one still open in a viewer, is skipped silently, and the remaining
        /// files are still tried.
        /// </summary>
        public static void Clear()
        {
            Directory.CreateDirectory(Settings.ApplicationData);
            foreach (string file in Directory.GetFiles(Settings.ApplicationData, "*.pdf"))
            {
                try
                {
                    File.Delete(file);
                }
                catch
                {
                    // Do Nothing
                }
            }
        }

        public static bool Report_Centrale()
        {
            // The constructor builds the logo header and title through FAPReport; GetPDF then
            // fills the body and renders it.
            FAPReport report = new Report_Centrale();

            pdf = report.GetPDF();
            // The path is plain concatenation, so Settings.ApplicationData must end with a
            // directory separator for the file to land inside it. The same pattern repeats in
            // every method below.
            return FAPReportUtils.SaveToPDF(pdf, Settings.ApplicationData + report.Filename);
        }

        public static bool Report_IP543()
        {
            FAPReport report = new Report_ComIP();

            pdf = report.GetPDF();
            return FAPReportUtils.SaveToPDF(pdf, Settings.ApplicationData + report.Filename);
        }

        public static bool Report_IP059()
        {
            FAPReport report = new Report_Com059();

            pdf = report.GetPDF();
            return FAPReportUtils.SaveToPDF(pdf, Settings.ApplicationData + report.Filename);
        }

        public static bool Report_Linee()
        {
            FAPReport report = new Report_Linee();

            pdf = report.GetPDF();
            return FAPReportUtils.SaveToPDF(pdf, Settings.ApplicationData + report.Filename);
        }

        public static bool Report_Punti()
        {
            FAPReport report = new Report_Punti();

            pdf = report.GetPDF();
            return FAPReportUtils.SaveToPDF(pdf, Settings.ApplicationData + report.Filename);
        }

        public static bool Report_Punti_Detailed()
        {
            FAPReport report = new Report_Punti_Detailed();

            pdf = report.GetPDF();
            return FAPReportUtils.SaveToPDF(pdf, Settings.ApplicationData + report.Filename);
        }

        public static bool Report_Zone()
        {
            FAPReport report = new Report_Zone();

            pdf = report.GetPDF();
            return FAPReportUtils.SaveToPDF(pdf, Settings.ApplicationData + report.Filename);
        }

        public static bool Report_GrpPunti()
        {
            FAPReport report = new Report_GrpPunti();

            pdf = report.GetPDF();
            return FAPReportUtils.SaveToPDF(pdf, Settings.ApplicationData + report.Filename);
        }

        public static bool Report_GrpZone()
        {
            FAPReport report = new Report_GrpZone();

            pdf = report.GetPDF();
            return FAPReportUtils.SaveToPDF(pdf, Settings.ApplicationData + report.Filename);
        }

        public static bool Report_PannelliRemoti()
        {
            FAPReport report = new Report_PannelliRemoti();

            pdf = report.GetPDF();
            return FAPReportUtils.SaveToPDF(pdf, Settings.ApplicationData + report.Filename);
        }

        public static bool Report_Associazioni_Punti_Zone()
        {
            FAPReport report = new Report_Associazioni_Punti_Zone();

            pdf = report.GetPDF();
            return FAPReportUtils.SaveToPDF(pdf, Settings.ApplicationData + report.Filename);
        }

        public static bool Report_Associazioni_Punti_GrpPunti()
        {
            FAPReport report = new Report_Associazioni_Punti_GrpPunti();

            pdf = report.GetPDF();
            return FAPReportUtils.SaveToPDF(pdf, Settings.ApplicationData + report.Filename);
        }

        public static bool Report_Associazioni_Zone_GrpZone()
        {
            FAPReport report = new Report_Associazioni_Zone_GrpZone();

            pdf = report.GetPDF();
            return FAPReportUtils.SaveToPDF(pdf, Settings.ApplicationData + report.Filename);
        }
        public static bool Report_Cronologico()
        {
            // result starts true and each save is combined with &=, so one failed save makes the
            // whole call return false. The remaining reports are still built and saved.
            bool result = true;
            FAPReport report = new Report_Cronologico();

            pdf = report.GetPDF();
            result &= FAPReportUtils.SaveToPDF(pdf, Settings.ApplicationData + report.Filename);

            report = new Report_Cronologico_Allarmi();
            pdf = report.GetPDF();
            result &= FAPReportUtils.SaveToPDF(pdf, Settings.ApplicationData + report.Filename);

            report = new Report_Cronologico_Altro();
            pdf = report.GetPDF();
            result &= FAPReportUtils.SaveToPDF(pdf, Settings.ApplicationData + report.Filename);

            report = new Report_Cronologico_GuastiCampo();
            pdf = report.GetPDF();
            result &= FAPReportUtils.SaveToPDF(pdf, Settings.ApplicationData + report.Filename);

            report = new Report_Cronologico_GuastiGenerale();
            pdf = report.GetPDF();
            result &= FAPReportUtils.SaveToPDF(pdf, Settings.ApplicationData + report.Filename);

            report = new Report_Cronologico_InclEscl();
            pdf = report.GetPDF();
            result &= FAPReportUtils.SaveToPDF(pdf, Settings.ApplicationData + report.Filename);

            // Revision 20 and later adds Report_Cronologico_Manutenzione and
            // Report_Cronologico_StatoRivelatori: revision 19 produces six files, revision 20
            // produces eight.
            if (FirmwareVersion.GetRevision() >= 20)
            {
                report = new Report_Cronologico_Manutenzione();
                pdf = report.GetPDF();
                result &= FAPReportUtils.SaveToPDF(pdf, Settings.ApplicationData + report.Filename);

                report = new Report_Cronologico_StatoRivelatori();
                pdf = report.GetPDF();
                result &= FAPReportUtils.SaveToPDF(pdf, Settings.ApplicationData + report.Filename);
            }

            return result;
        }
    }
}
