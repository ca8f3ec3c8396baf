/*
 * Static menu actions that each ask FAPReportBuilder for one report and show a generic error box
 * when the builder returns false. A successful report shows nothing. GenerateAll runs most of the
 * actions one after another, and each action reports its own failure.
 */
using SirFire3.GUI;
using SirFire3.AppEngine.Report;
using System.Windows.Forms;

namespace SirFire3.Controls
{
    public class Control_Report
    {
        public Control_Report()
        {

        }

        private static void Work(string s)
        {
            MessageBox.Show(s + "  Not implemented yet");
        }

        /// <summary>
        /// Only a false result opens the dialog; callers get nothing back, so a failure is visible
        /// only to the user.
        /// </summary>
        private static void SaveMessage(bool b)
        {
            if (!b)
            {
                MessageBox.Show("Error creating report.", "Error", MessageBoxButtons.OK);
            }
        }

        public static void CentralData()
        {
            SaveMessage(FAPReportBuilder.Report_Centrale());
        }

        public static void IP543Data()
        {
            SaveMessage(FAPReportBuilder.Report_IP543());
        }

        public static void IP059Data()
        {
            SaveMessage(FAPReportBuilder.Report_IP059());
        }

        public static void LineData()
        {
            SaveMessage(FAPReportBuilder.Report_Linee());
        }

        public static void DeviceData()
        {
            // Device data produces two reports, a summary and a detailed one, each checked on its
            // own, so a failure in the first does not stop the second.
            SaveMessage(FAPReportBuilder.Report_Punti());
            SaveMessage(FAPReportBuilder.Report_Punti_Detailed());
        }

        public static void ZoneData()
        {
            SaveMessage(FAPReportBuilder.Report_Zone());
        }

        public static void GroupPointData()
        {
            SaveMessage(FAPReportBuilder.Report_GrpPunti());
        }

        public static void GroupZoneData()
        {
            SaveMessage(FAPReportBuilder.Report_GrpZone());
        }

        public static void RemotePanelData()
        {
            SaveMessage(FAPReportBuilder.Report_PannelliRemoti());
        }

        public static void PointToZoneAssociation()
        {
            SaveMessage(FAPReportBuilder.Report_Associazioni_Punti_Zone());
        }

        public static void PointToGroupAssociation()
        {
            SaveMessage(FAPReportBuilder.Report_Associazioni_Punti_GrpPunti());
        }

        public static void ZonesToGroupAssociation()
        {
            SaveMessage(FAPReportBuilder.Report_Associazioni_Zone_GrpZone());
        }

        public static void Chronological()
        {
            SaveMessage(FAPReportBuilder.Report_Cronologico());
        }

        /// <summary>
        /// Runs eleven actions, and the two IP actions are not among them; DeviceData builds two
        /// reports, so up to twelve error boxes can appear, and a failure never stops the sequence.
        /// </summary>
        public static void GenerateAll()
        {
            CentralData();
            LineData();
            DeviceData();
            ZoneData();
            GroupPointData();
            GroupZoneData();
            RemotePanelData();
            PointToZoneAssociation();
            PointToGroupAssociation();
            ZonesToGroupAssociation();
            Chronological();
        }

    }
}
