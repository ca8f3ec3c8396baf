/*
 * Builds a portrait PDF report of the panel's IP communicator settings, taken from the shared
 * FAPDataModel instance. It covers the presence and exclusion flags, the interface in use, and the
 * Ethernet, WiFi and access point addressing. The constructor captures the Centrale data and picks
 * the file name, SetReportHeader picks the title, and FillReport writes one two-column label/value
 * table into MySection and returns MyDocument. The constructor, header and fill step each repeat
 * the same case-insensitive test on Settings.Brand, so file name, title and flag labels are chosen
 * together. GetBrandType instead reads the brand from the configuration data.
 */
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using SirFire3.AppEngine.DataModel;
using SirFire3.Conf;
using SirFire3.Lang;
using static SirFire3.AppEngine.DataTypes.Centrale_Generale;

namespace SirFire3.AppEngine.Report.Reports
{
    /*
     * File per centrale
     */

    /// <summary>
    /// IP543 Report
    /// </summary>
    public class Report_ComIP : FAPReport
    {
        /// <summary>
        /// Reference to the panel data taken from FAPDataModel when the report is constructed;
        /// every value in the table is read through it later, in FillReport.
        /// </summary>
        private Data_Centrale Centrale;

        /// <summary>
        /// Constructor
        /// </summary>
        public Report_ComIP()
        {
            Centrale = FAPDataModel.GetInstance().Centrale;
            // Settings.Brand is lowercased before the Contains check, so any capitalisation of the
            // marker matches; every other brand value gets the default file name in the else
            // branch.
            if (Settings.Brand.ToLower().Contains("mibeza"))
            {
                Filename = "Report_ComunicatoreIPIT500F.pdf";
            }
            else
            {
                Filename = "Report_ComunicatoreIP543.pdf";
            }
            // Portrait page with a 3 cm left margin; the two table columns set up in FillReport
            // add up to 17 cm.
            MySection.PageSetup.Orientation = Orientation.Portrait;
            MySection.PageSetup.LeftMargin = "3cm";
        }

        /// <summary>
        /// Set Report Header
        /// </summary>
        protected override void SetReportHeader()
        {
            // Same test as in the constructor, so while Settings.Brand is unchanged the title
            // matches the file name chosen there.
            if (Settings.Brand.ToLower().Contains("mibeza"))
            {
                Header = Language.GetString("Report_Centrale_IPElk_Title");
            }
            else
            {
                Header = Language.GetString("Report_Centrale_IP543_Title");
            }
        }

        /// <summary>
        /// Get Brand Specific
        /// </summary>
        /// <returns> Centrale.Brand_e: 0 = Belbedex; 1 = Mibeza </returns>
        protected override int GetBrandType()
        {
            // Reads the brand from the configuration data, not from Settings.Brand, so this value
            // and the file name and title choice come from two different sources.
            return (int)FAPDataModel.GetInstance().Configurazione.Data.Brand;
        }

        /// <summary>
        /// Fill Report
        /// </summary>
        /// <returns></returns>
        protected override MigraDocCore.DocumentObjectModel.Document FillReport()
        {
            // Two-column table with labels on the left and values on the right, one row per
            // AddRowToTable call, in the order written below.
            Table myTable = new Table();
            // White borders leave the grid lines invisible on a white page, so the table reads as
            // a plain list.
            myTable.Borders.Color = Colors.White;
            // The 2 cm passed to AddColumn is replaced by the next line, so the label column ends
            // up 8 cm wide.
            Column col = myTable.AddColumn(Unit.FromCentimeter(2));
            col.Width = Unit.FromCentimeter(8);
            col.Format.Alignment = ParagraphAlignment.Left;
            // Value column, 9 cm wide.
            myTable.AddColumn(Unit.FromCentimeter(9));

            // An empty first row acts as a spacer above the first data row.
            FAPReportUtils.AddRowToTable(myTable, "", "");
            // Res1 and Res2 hold the labels for the presence and exclusion rows; both branches
            // assign both, as required before they are used below.
            string Res1, Res2;
            if (Settings.Brand.ToLower().Contains("mibeza"))
            {
                Res1 = Language.GetString("Report_Centrale_IPElk_Present");
                Res2 = Language.GetString("Report_Centrale_IPElk_Excluded");
            }
            else
            {
                Res1 = Language.GetString("Report_Centrale_Ip543_Present");
                Res2 = Language.GetString("Report_Centrale_Ip543_Excluded");
            }
            // Both flags compare the state as a byte against an enum threshold, so this depends on
            // the Ip543State_e values being ordered (NonPresente 0, Presente 2, Esclusa 4): any
            // state at or above Presente shows as present.
            FAPReportUtils.AddRowToTable(myTable, Res1, Language.ApplyLanguage(((byte)Centrale.Generale.Ip543State.Value >= (byte)Ip543State_e.Presente)));
            // Shown as true for every state at or above Esclusa.
            FAPReportUtils.AddRowToTable(myTable, Res2, Language.ApplyLanguage(((byte)Centrale.Generale.Ip543State.Value >= (byte)Ip543State_e.Esclusa)));
            //Interfaccia
            FAPReportUtils.AddRowToTable(myTable, Language.GetString("Report_IP543_Interfaccia"), Centrale.ComIP.Connessione.ToString());
            // Section heading rows like this one use a literal, untranslated label and an empty
            // value cell. The Ethernet rows read ConfigEth directly, while the WiFi and access
            // point rows read their addresses through a nested IP object.
            FAPReportUtils.AddRowToTable(myTable, "Ethernet:", "");
            FAPReportUtils.AddRowToTable(myTable, Language.GetString("Report_IP543_Dhcp"), Language.ApplyLanguage(Centrale.ComIP.ConfigEth.DHCP));
            FAPReportUtils.AddRowToTable(myTable, Language.GetString("Report_IP543_IpAddress"),
                                            Centrale.ComIP.ConfigEth.IP[0].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigEth.IP[1].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigEth.IP[2].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigEth.IP[3].ToString("D3"));
            FAPReportUtils.AddRowToTable(myTable, Language.GetString("Report_IP543_Gateway"),
                                            Centrale.ComIP.ConfigEth.Gateway[0].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigEth.Gateway[1].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigEth.Gateway[2].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigEth.Gateway[3].ToString("D3"));
            FAPReportUtils.AddRowToTable(myTable, Language.GetString("Report_IP543_Netmask"),
                                            Centrale.ComIP.ConfigEth.Netmask[0].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigEth.Netmask[1].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigEth.Netmask[2].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigEth.Netmask[3].ToString("D3"));
            FAPReportUtils.AddRowToTable(myTable, Language.GetString("Report_IP543_DNS"),
                                            Centrale.ComIP.ConfigEth.DNS[0].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigEth.DNS[1].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigEth.DNS[2].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigEth.DNS[3].ToString("D3"));
            // The WiFi block has SSID and password rows before its addressing, followed by DHCP
            // and the four addresses, all from ConfigWiFi.
            FAPReportUtils.AddRowToTable(myTable, "WiFi:", "");
            FAPReportUtils.AddRowToTable(myTable, Language.GetString("Report_IP543_SSID"), Centrale.ComIP.ConfigWiFi.SSID);
            FAPReportUtils.AddRowToTable(myTable, Language.GetString("Report_IP543_Password"), Centrale.ComIP.ConfigWiFi.Password);
            // The WiFi DHCP flag is read from ConfigWiFi.IP, unlike the Ethernet one, which sits
            // directly on ConfigEth.
            FAPReportUtils.AddRowToTable(myTable, Language.GetString("Report_IP543_Dhcp"), Language.ApplyLanguage(Centrale.ComIP.ConfigWiFi.IP.DHCP));
            FAPReportUtils.AddRowToTable(myTable, Language.GetString("Report_IP543_IpAddress"),
                                            Centrale.ComIP.ConfigWiFi.IP.IP[0].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigWiFi.IP.IP[1].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigWiFi.IP.IP[2].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigWiFi.IP.IP[3].ToString("D3"));
            FAPReportUtils.AddRowToTable(myTable, Language.GetString("Report_IP543_Gateway"),
                                            Centrale.ComIP.ConfigWiFi.IP.Gateway[0].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigWiFi.IP.Gateway[1].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigWiFi.IP.Gateway[2].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigWiFi.IP.Gateway[3].ToString("D3"));
            FAPReportUtils.AddRowToTable(myTable, Language.GetString("Report_IP543_Netmask"),
                                            Centrale.ComIP.ConfigWiFi.IP.Netmask[0].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigWiFi.IP.Netmask[1].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigWiFi.IP.Netmask[2].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigWiFi.IP.Netmask[3].ToString("D3"));
            FAPReportUtils.AddRowToTable(myTable, Language.GetString("Report_IP543_DNS"),
                                            Centrale.ComIP.ConfigWiFi.IP.DNS[0].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigWiFi.IP.DNS[1].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigWiFi.IP.DNS[2].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigWiFi.IP.DNS[3].ToString("D3"));
            // The access point block has SSID and password but no DHCP row; its four addresses
            // come from ConfigAP.IP.
            FAPReportUtils.AddRowToTable(myTable, "Access Point:", "");
            FAPReportUtils.AddRowToTable(myTable, Language.GetString("Report_IP543_SSID"), Centrale.ComIP.ConfigAP.SSID);
            FAPReportUtils.AddRowToTable(myTable, Language.GetString("Report_IP543_Password"), Centrale.ComIP.ConfigAP.Password);
            FAPReportUtils.AddRowToTable(myTable, Language.GetString("Report_IP543_IpAddress"),
                                            Centrale.ComIP.ConfigAP.IP.IP[0].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigAP.IP.IP[1].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigAP.IP.IP[2].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigAP.IP.IP[3].ToString("D3"));
            FAPReportUtils.AddRowToTable(myTable, Language.GetString("Report_IP543_Gateway"),
                                            Centrale.ComIP.ConfigAP.IP.Gateway[0].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigAP.IP.Gateway[1].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigAP.IP.Gateway[2].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigAP.IP.Gateway[3].ToString("D3"));
            FAPReportUtils.AddRowToTable(myTable, Language.GetString("Report_IP543_Netmask"),
                                            Centrale.ComIP.ConfigAP.IP.Netmask[0].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigAP.IP.Netmask[1].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigAP.IP.Netmask[2].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigAP.IP.Netmask[3].ToString("D3"));
            FAPReportUtils.AddRowToTable(myTable, Language.GetString("Report_IP543_DNS"),
                                            Centrale.ComIP.ConfigAP.IP.DNS[0].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigAP.IP.DNS[1].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigAP.IP.DNS[2].ToString("D3") + "." +
                                            Centrale.ComIP.ConfigAP.IP.DNS[3].ToString("D3"));

            // Sets left paragraph alignment for the whole table, the same as already set on the
            // label column.
            myTable.Format.Alignment = ParagraphAlignment.Left;
            // The finished table is the only content FillReport adds to MySection before
            // MyDocument is returned.
            MySection.Add(myTable);
            return MyDocument;
        }
    }
}
