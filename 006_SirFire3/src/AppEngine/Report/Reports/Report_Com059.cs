/*
 * Builds a PDF report of the 4G LTE communicator settings as a two-column table of labels and
 * values. The constructor picks the output file name from the brand setting and sets a portrait
 * layout. SetReportHeader and FillReport both use the same brand check to choose the module text.
 * FillReport reads the settings through the Centrale reference taken in the constructor, in a
 * fixed order: module state, Ethernet, WiFi and access point addressing, LTE options, IDP IP
 * options, a 16-entry phone book, then three inputs and three outputs. GetInputEvent turns each
 * input's event value into localized text. The finished table is added to the inherited MySection,
 * and the inherited MyDocument is returned.
 */
using System;
using System.Linq;
using System.Text;
using MigraDocCore.DocumentObjectModel;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Conf;

namespace SirFire3.AppEngine.Report.Reports
{
   /// <summary>
   /// Supplies FAPReport with a file name, page setup, heading, brand value and table body for the
   /// communicator. Labels and option texts come from Lang.Language lookups, and the settings are
   /// read from the shared data model.
   /// </summary>
   public class Report_Com059 : FAPReport
   {
      /// <summary>
      /// Communicator data that FillReport reads. It is set once in the constructor, so FillReport
      /// reads through this reference and does not call FAPDataModel.GetInstance again. The rows
      /// show whatever this object holds when FillReport runs.
      /// </summary>
      Data_Centrale Centrale;

      /// <summary>
      /// base() runs before this body, and the page setup below uses MySection from the base class.
      /// Reading Centrale first has no effect on the file name or the layout, which depend only on
      /// Settings.Brand.
      /// </summary>
      public Report_Com059() : base()
      {
         Centrale = FAPDataModel.GetInstance().Centrale;

         // The brand match ignores case because the brand is lowered first, so "Mibeza" and
         // "MIBEZA" give the same file name. Any other brand gets the numeric file name.
         if (Settings.Brand.ToLower().Contains("mibeza")) Filename = "Report_Comunicatore4G_LTE_CT14F.pdf";
         else Filename = "Report_Comunicatore4G_LTE_1043059.pdf";

         // Portrait pages with a 3 cm left margin. The two column widths set in FillReport add up
         // to 17 cm, and that width has to fit beside this margin, so changes to one should be
         // checked against the other.
         MySection.PageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Portrait;
         MySection.PageSetup.LeftMargin = "3cm";
      }

      /// <summary>
      /// Joins two localized strings with a space, and the brand check chooses the key for the
      /// second one. FillReport makes the same choice again for its module label, so the two places
      /// must change together to keep the heading and the first data row alike.
      /// </summary>
      protected override void SetReportHeader()
      {
         if (Settings.Brand.ToLower().Contains("mibeza")) Header = Lang.Language.GetString("CentraleGenerale_Check059Comm") + " " + Lang.Language.GetString("Com059_Mibeza");
         else Header = Lang.Language.GetString("CentraleGenerale_Check059Comm") + " " + Lang.Language.GetString("Com059_Belbedex");
      }

      /// <summary>
      /// Takes the brand from the data model's configuration, not from Settings.Brand as the other
      /// members do. The cast through byte keeps the returned int in the range 0 to 255.
      /// </summary>
      protected override int GetBrandType()
      {
         return (byte)FAPDataModel.GetInstance().Configurazione.Data.Brand;
      }

      /// <summary>
      /// Rows appear in the PDF in the same order as the AddRowToTable calls below, so moving a
      /// call moves its row. The groups that depend on a setting add different numbers of rows; for
      /// example, a cyclic test call adds four rows where any other value adds one.
      /// </summary>
      protected override MigraDocCore.DocumentObjectModel.Document FillReport()
      {
         // A new table is built on each call and is appended to MySection only at the end, after
         // every row has been added.
         MigraDocCore.DocumentObjectModel.Tables.Table Table = new MigraDocCore.DocumentObjectModel.Tables.Table();

         // Remove borders

         Table.Borders.Color = Colors.White;

         // Set width of columns

         MigraDocCore.DocumentObjectModel.Tables.Column Column = Table.AddColumn(MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(2));
         // This assignment replaces the 2 cm passed to AddColumn, so the label column ends up 8 cm
         // wide. Labels in this column are left-aligned.
         Column.Width = MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(8);
         Column.Format.Alignment = ParagraphAlignment.Left;
         // The value column is 9 cm wide, so the table is 17 cm wide in total.
         Table.AddColumn(MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(9));

         // An empty label and an empty value make a spacer row. The same pattern separates the
         // groups further down.
         FAPReportUtils.AddRowToTable(Table, "", "");

         // Holds the same text that SetReportHeader builds for the heading, and it becomes the
         // label of the module state row.
         string ModuleName = "";

         if (Settings.Brand.ToLower().Contains("mibeza")) ModuleName = Lang.Language.GetString("CentraleGenerale_Check059Comm") + " " + Lang.Language.GetString("Com059_Mibeza");
         else ModuleName = Lang.Language.GetString("CentraleGenerale_Check059Comm") + " " + Lang.Language.GetString("Com059_Belbedex");

         // Three cases: present, not present, and any other state value, which prints the excluded
         // text.
         if (Centrale.Generale.GSMLTEState.Value == Centrale_Generale.GSMLTEState_e.Presente) FAPReportUtils.AddRowToTable(Table, ModuleName, Lang.Language.GetString("Comunicatore_State_Pres"));
         else if (Centrale.Generale.GSMLTEState.Value == Centrale_Generale.GSMLTEState_e.NonPresente) FAPReportUtils.AddRowToTable(Table, ModuleName, Lang.Language.GetString("Comunicatore_State_Npres"));
         else FAPReportUtils.AddRowToTable(Table, ModuleName, Lang.Language.GetString("Comunicatore_State_Excl"));

         // The interface value is the ToString of the connection setting, so it is not translated
         // through Lang.
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("Report_IP543_Interfaccia"), Centrale.ComGsmLTE.ipParam.Connessione.ToString());

         // Group headings such as this one are literal strings with an empty value column, not
         // Lang keys, so they print the same in every language.
         FAPReportUtils.AddRowToTable(Table, "Ethernet:", "");
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("Report_IP543_Dhcp"), Lang.Language.ApplyLanguage(Centrale.ComGsmLTE.ipParam.ConfigEth.DHCP));
         // Each address is four octets joined by dots. The D3 format pads each octet to three
         // digits, so octets 192, 168, 1 and 5 print as 192.168.001.005. Indexes 0 to 3 are read,
         // so every address array here and in the WiFi and access point groups must hold at least
         // four entries.
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("Report_IP543_IpAddress"), Centrale.ComGsmLTE.ipParam.ConfigEth.IP[0].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigEth.IP[1].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigEth.IP[2].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigEth.IP[3].ToString("D3"));
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("Report_IP543_Gateway"), Centrale.ComGsmLTE.ipParam.ConfigEth.Gateway[0].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigEth.Gateway[1].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigEth.Gateway[2].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigEth.Gateway[3].ToString("D3"));
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("Report_IP543_Netmask"), Centrale.ComGsmLTE.ipParam.ConfigEth.Netmask[0].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigEth.Netmask[1].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigEth.Netmask[2].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigEth.Netmask[3].ToString("D3"));
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("Report_IP543_DNS"), Centrale.ComGsmLTE.ipParam.ConfigEth.DNS[0].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigEth.DNS[1].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigEth.DNS[2].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigEth.DNS[3].ToString("D3"));

         FAPReportUtils.AddRowToTable(Table, "WiFi:", "");
         // Unlike Ethernet, the WiFi group starts with the SSID and password, which are printed as
         // stored.
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("Report_IP543_SSID"), Centrale.ComGsmLTE.ipParam.ConfigWiFi.SSID);
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("Report_IP543_Password"), Centrale.ComGsmLTE.ipParam.ConfigWiFi.Password);
         // The WiFi DHCP flag and addresses come from the nested ConfigWiFi.IP object, not from
         // ConfigWiFi itself.
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("Report_IP543_Dhcp"), Lang.Language.ApplyLanguage(Centrale.ComGsmLTE.ipParam.ConfigWiFi.IP.DHCP));
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("Report_IP543_IpAddress"), Centrale.ComGsmLTE.ipParam.ConfigWiFi.IP.IP[0].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigWiFi.IP.IP[1].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigWiFi.IP.IP[2].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigWiFi.IP.IP[3].ToString("D3"));
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("Report_IP543_Gateway"), Centrale.ComGsmLTE.ipParam.ConfigWiFi.IP.Gateway[0].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigWiFi.IP.Gateway[1].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigWiFi.IP.Gateway[2].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigWiFi.IP.Gateway[3].ToString("D3"));
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("Report_IP543_Netmask"), Centrale.ComGsmLTE.ipParam.ConfigWiFi.IP.Netmask[0].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigWiFi.IP.Netmask[1].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigWiFi.IP.Netmask[2].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigWiFi.IP.Netmask[3].ToString("D3"));
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("Report_IP543_DNS"), Centrale.ComGsmLTE.ipParam.ConfigWiFi.IP.DNS[0].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigWiFi.IP.DNS[1].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigWiFi.IP.DNS[2].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigWiFi.IP.DNS[3].ToString("D3"));

         // The access point group has SSID, password and the four addresses, but no DHCP row,
         // unlike the Ethernet and WiFi groups.
         FAPReportUtils.AddRowToTable(Table, "Access Point:", "");
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("Report_IP543_SSID"), Centrale.ComGsmLTE.ipParam.ConfigAP.SSID);
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("Report_IP543_Password"), Centrale.ComGsmLTE.ipParam.ConfigAP.Password);
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("Report_IP543_IpAddress"), Centrale.ComGsmLTE.ipParam.ConfigAP.IP.IP[0].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigAP.IP.IP[1].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigAP.IP.IP[2].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigAP.IP.IP[3].ToString("D3"));
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("Report_IP543_Gateway"), Centrale.ComGsmLTE.ipParam.ConfigAP.IP.Gateway[0].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigAP.IP.Gateway[1].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigAP.IP.Gateway[2].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigAP.IP.Gateway[3].ToString("D3"));
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("Report_IP543_Netmask"), Centrale.ComGsmLTE.ipParam.ConfigAP.IP.Netmask[0].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigAP.IP.Netmask[1].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigAP.IP.Netmask[2].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigAP.IP.Netmask[3].ToString("D3"));
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("Report_IP543_DNS"), Centrale.ComGsmLTE.ipParam.ConfigAP.IP.DNS[0].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigAP.IP.DNS[1].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigAP.IP.DNS[2].ToString("D3") + "." + Centrale.ComGsmLTE.ipParam.ConfigAP.IP.DNS[3].ToString("D3"));

         // A spacer row and a literal heading open the LTE options.
         FAPReportUtils.AddRowToTable(Table, "", "");
         FAPReportUtils.AddRowToTable(Table, "4G LTE:", "");

         // Only Disable prints the disabled text. Any other value prints enabled.
         if (Centrale.ComGsmLTE.LTEConfiguration.LTE_Net.Value == CentraleGsmLTEConfig.EnableDisable_e.Disable) FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_4GLTERete"), Lang.Language.GetString("EnableDisableType_Disable"));
         else FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_4GLTERete"), Lang.Language.GetString("EnableDisableType_Enable"));

         // Primary and Backup have their own texts, and any other value prints the disabled text.
         if (Centrale.ComGsmLTE.LTEConfiguration.LTE_Data.Value == CentraleGsmLTEConfig.DataLTEStream_e.Primary) FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_4GLTEDati"), Lang.Language.GetString("DataLTEStream_Primary"));
         else if (Centrale.ComGsmLTE.LTEConfiguration.LTE_Data.Value == CentraleGsmLTEConfig.DataLTEStream_e.Backup) FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_4GLTEDati"), Lang.Language.GetString("DataLTEStream_Backup"));
         else FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_4GLTEDati"), Lang.Language.GetString("DataLTEStream_Disable"));

         // APN, PIN and acknowledgement code are printed as stored strings. The two numeric
         // settings on the next lines are printed with ToString, with no unit added.
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("labelLTEAPN"), Centrale.ComGsmLTE.LTEConfiguration.Apn);
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_LTEPin"), Centrale.ComGsmLTE.LTEConfiguration.Pin);
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_LTEAckCode"), Centrale.ComGsmLTE.LTEConfiguration.AckCode);
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_LTEAggancio"), Centrale.ComGsmLTE.LTEConfiguration.AggancioGSM.ToString());
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("labelLTELoop"), Centrale.ComGsmLTE.LTEConfiguration.NumLoop.ToString());

         // Only Esterna prints the external text. Any other value prints internal.
         if (Centrale.ComGsmLTE.LTEConfiguration.Antenna.Value == CentraleGsmLTEConfig.AntennaType_e.Esterna) FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_LTEAntenna"), Lang.Language.GetString("AntennaType_Esterna"));
         else FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_LTEAntenna"), Lang.Language.GetString("AntennaType_Interna"));

         // The hour, minutes and interval rows are added only for a cyclic test call. Any other
         // value gives a single row with the disabled text, and the three timing values are left
         // out.
         if (Centrale.ComGsmLTE.LTEConfiguration.TipoChiamataTest.Value == CentraleGsmLTEConfig.TestCallType_e.Cyclic)
         {
            FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_LTECallTest"), Lang.Language.GetString("TestCallType_Cyclic"));
            FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_LTEHour"), Centrale.ComGsmLTE.LTEConfiguration.Hour.ToString());
            FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_LTEMinutes"), Centrale.ComGsmLTE.LTEConfiguration.Minutes.ToString());
            FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_LTEInterval"), Centrale.ComGsmLTE.LTEConfiguration.Interval.ToString());
         }
         else FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_LTECallTest"), Lang.Language.GetString("TestCallType_Disable"));

         // The IDP IP group prints subscriber code, receiver code and prefix as stored strings,
         // followed by the encryption and timestamp rows.
         FAPReportUtils.AddRowToTable(Table, "", "");
         FAPReportUtils.AddRowToTable(Table, "IDP IP:", "");
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_IDPCodeAbb"), Centrale.ComGsmLTE.LTEConfiguration.CodeAbbonato);
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_IDPCodeReceiver"), Centrale.ComGsmLTE.LTEConfiguration.CodeRicevitore);
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_IDPPrefix"), Centrale.ComGsmLTE.LTEConfiguration.PrefissoImpianto);

         // NoCrypto gives one row without a key. The 64 and 128 cases add the key row. Any other
         // value is labelled with the 256 text and also adds the key row.
         if (Centrale.ComGsmLTE.LTEConfiguration.CryptoType.Value == CentraleGsmLTEConfig.CryptoDepthType_e.Key_NoCrypto) FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_IDPCryptoType"), Lang.Language.GetString("CryptoType_NoCrypto"));
         else if (Centrale.ComGsmLTE.LTEConfiguration.CryptoType.Value == CentraleGsmLTEConfig.CryptoDepthType_e.Key_64)
         {
            FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_IDPCryptoType"), Lang.Language.GetString("CryptoType_64"));
            FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_IDPCryptoKey"), Centrale.ComGsmLTE.LTEConfiguration.CryptoKey);
         }
         else if (Centrale.ComGsmLTE.LTEConfiguration.CryptoType.Value == CentraleGsmLTEConfig.CryptoDepthType_e.Key_128)
         {
            FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_IDPCryptoType"), Lang.Language.GetString("CryptoType_128"));
            FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_IDPCryptoKey"), Centrale.ComGsmLTE.LTEConfiguration.CryptoKey);
         }
         else
         {
            FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_IDPCryptoType"), Lang.Language.GetString("CryptoType_256"));
            FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_IDPCryptoKey"), Centrale.ComGsmLTE.LTEConfiguration.CryptoKey);
         }

         // Same rule as the LTE network row: only Disable prints disabled.
         if (Centrale.ComGsmLTE.LTEConfiguration.Timestamp.Value == CentraleGsmLTEConfig.EnableDisable_e.Disable) FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_IDPTimestamp"), Lang.Language.GetString("EnableDisableType_Disable"));
         else FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("label_IDPTimestamp"), Lang.Language.GetString("EnableDisableType_Enable"));

         /* Rubrica Telefonica */
         FAPReportUtils.AddRowToTable(Table, "", "");
         // The phone book heading is passed as a literal, not through GetString, so it prints
         // exactly as written.
         FAPReportUtils.AddRowToTable(Table, "Rubrica_TP:", "");
         // Walks a fixed 16 entries, so Rubrica must hold at least 16. NumRec is the 1-based
         // number shown in the labels: index 4 prints as "5" followed by the localized label.
         for (int Idx = 0; Idx < 16; Idx++)
         {
            int NumRec = Idx + 1;
            // Disabled entries add no rows at all, not even the spacer, so the numbers shown can
            // skip. For example, if only indexes 0 and 2 are enabled, the report shows entries 1
            // and 3.
            if (Centrale.ComGsmLTE.Rubrica.Rubrica[Idx].Enable)
            {
               // Vocal and SMS entries both show the send type and the phone number. Any other
               // send type is handled as IDP IP in the last branch.
               if(Centrale.ComGsmLTE.Rubrica.Rubrica[Idx].TipoInvio.Value == CentraleGsmLTERubrica.PhoneContact.SendType_e.Vocal)
               {
                  FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_RubrInvioType"), Lang.Language.GetString("SendType_Vocal"));
                  FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_RubrPhoneNumber"), Centrale.ComGsmLTE.Rubrica.Rubrica[Idx].TelephoneNumber);
               }
               else if (Centrale.ComGsmLTE.Rubrica.Rubrica[Idx].TipoInvio.Value == CentraleGsmLTERubrica.PhoneContact.SendType_e.Sms)
               {
                  FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_RubrInvioType"), Lang.Language.GetString("SendType_Sms"));
                  FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_RubrPhoneNumber"), Centrale.ComGsmLTE.Rubrica.Rubrica[Idx].TelephoneNumber);
               }
               else
               {
                  // The IDP IP branch shows the address formatted by Utils.GetIP, the port and the
                  // primary vector, and it does not show the telephone number.
                  FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_RubrInvioType"), Lang.Language.GetString("SendType_IdpIp"));
                  FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_RubrAddress"), Utils.GetIP(Centrale.ComGsmLTE.Rubrica.Rubrica[Idx].IpAddress, true));
                  FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_RubrPort"), Centrale.ComGsmLTE.Rubrica.Rubrica[Idx].Port.ToString());

                  // Only GSM prints the GSM text. Any other vector value prints IP.
                  if (Centrale.ComGsmLTE.Rubrica.Rubrica[Idx].VettorePrimario.Value == CentraleGsmLTERubrica.PhoneContact.PrimaryVector_e.GSM) FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_RubrVettore"), Lang.Language.GetString("PrimaryVector_GSM"));
                  else FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_RubrVettore"), Lang.Language.GetString("PrimaryVector_IP"));
               }
               
               // One spacer row follows each enabled entry, whatever its send type.
               FAPReportUtils.AddRowToTable(Table, "", "");
            }
         }

         FAPReportUtils.AddRowToTable(Table, "", "");
         // Literal heading, as for the phone book, followed by the localized input subheading.
         FAPReportUtils.AddRowToTable(Table, "InputOutput_TP:", "");

         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("IOInput_GB"), "");
         // Handles three inputs, so InputConfiguration must hold at least three. Each input adds a
         // type row, an event row unless it is Not_Used, and a spacer. For example, index 0 set to
         // Open gives "1" rows for its type and its event, then a blank row.
         for (int Idx = 0; Idx < 3; Idx++)
         {
            int NumRec = Idx + 1;

            // A Not_Used input shows only its type, and its event value is not read.
            if (Centrale.ComGsmLTE.InputOutput.InputConfiguration[Idx].Type.Value == CentraleGsmLTEInputOutput.InputCfg.InputType_e.Not_Used) FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOType"), Lang.Language.GetString("InputType_Not_Used"));
            else if (Centrale.ComGsmLTE.InputOutput.InputConfiguration[Idx].Type.Value == CentraleGsmLTEInputOutput.InputCfg.InputType_e.Open)
            {
               FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOType"), Lang.Language.GetString("InputType_Open"));
               FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOEventType"), GetInputEvent(Centrale.ComGsmLTE.InputOutput.InputConfiguration[Idx].Event.Value));
            }
            else if (Centrale.ComGsmLTE.InputOutput.InputConfiguration[Idx].Type.Value == CentraleGsmLTEInputOutput.InputCfg.InputType_e.Close)
            {
               FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOType"), Lang.Language.GetString("InputType_Close"));
               FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOEventType"), GetInputEvent(Centrale.ComGsmLTE.InputOutput.InputConfiguration[Idx].Event.Value));
            }
            else
            {
               // Any type other than Not_Used, Open or Close is labelled as balanced and still
               // gets an event row.
               FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOType"), Lang.Language.GetString("InputType_Balanced"));
               FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOEventType"), GetInputEvent(Centrale.ComGsmLTE.InputOutput.InputConfiguration[Idx].Event.Value));
            }

            FAPReportUtils.AddRowToTable(Table, "", "");
         }

         // The output subheading comes before three output blocks, so OutputConfiguration must
         // hold at least three.
         FAPReportUtils.AddRowToTable(Table, Lang.Language.GetString("IOOutput_GB"), "");
         for (int Idx = 0; Idx < 3; Idx++)
         {
            int NumRec = Idx + 1;

            // A Not_Used output gets only its type row, and the event chain is skipped.
            if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Type.Value == CentraleGsmLTEInputOutput.OutputCfg.OutputType_e.Not_Used)
            {
               FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOType"), Lang.Language.GetString("OutputType_Not_Used"));
            }
            else
            {
               // Any output type other than Not_Used is shown with the OutputType_High text,
               // whichever value it holds.
               FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOType"), Lang.Language.GetString("OutputType_High"));

               // Each event value maps to one localized text. Several reuse InputEventType_ or
               // EventCategory_ keys, so an output and an input with the same meaning share a
               // text. A value matched by none of these branches adds no event row.
               if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Event.Value == CentraleGsmLTEInputOutput.OutputCfg.OutputEventType_e.Follow_Input) FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOEventType"), Lang.Language.GetString("OutputEventType_Follow_Input"));
               else if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Event.Value == CentraleGsmLTEInputOutput.OutputCfg.OutputEventType_e.Allarme_Generale_Esterno) FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOEventType"), Lang.Language.GetString("InputEventType_General_Alarm_Ext"));
               else if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Event.Value == CentraleGsmLTEInputOutput.OutputCfg.OutputEventType_e.Emergenza_Esterna) FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOEventType"), Lang.Language.GetString("InputEventType_Emergency_Ext"));
               else if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Event.Value == CentraleGsmLTEInputOutput.OutputCfg.OutputEventType_e.Evacuazione_Esterna) FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOEventType"), Lang.Language.GetString("InputEventType_Evacuation_Ext"));
               else if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Event.Value == CentraleGsmLTEInputOutput.OutputCfg.OutputEventType_e.Tacitazione_Sirena) FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOEventType"), Lang.Language.GetString("InputEventType_Silence_Siren"));
               else if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Event.Value == CentraleGsmLTEInputOutput.OutputCfg.OutputEventType_e.Riarmo_Sirena) FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOEventType"), Lang.Language.GetString("InputEventType_Reactive_Siren"));
               else if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Event.Value == CentraleGsmLTEInputOutput.OutputCfg.OutputEventType_e.Incrementa_Ritardo_Della_Centrale) FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOEventType"), Lang.Language.GetString("InputEventType_More_Delay"));
               else if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Event.Value == CentraleGsmLTEInputOutput.OutputCfg.OutputEventType_e.Annulla_Ritardo_Della_Centrale) FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOEventType"), Lang.Language.GetString("InputEventType_Reset_Delay"));
               else if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Event.Value == CentraleGsmLTEInputOutput.OutputCfg.OutputEventType_e.Routing_Generale_Ingresso1) FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOEventType"), Lang.Language.GetString("OutputEventType_Routing1"));
               else if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Event.Value == CentraleGsmLTEInputOutput.OutputCfg.OutputEventType_e.Routing_Generale_Ingresso2) FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOEventType"), Lang.Language.GetString("OutputEventType_Routing2"));
               else if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Event.Value == CentraleGsmLTEInputOutput.OutputCfg.OutputEventType_e.Routing_Generale_Ingresso3) FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOEventType"), Lang.Language.GetString("OutputEventType_Routing3"));
               else if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Event.Value == CentraleGsmLTEInputOutput.OutputCfg.OutputEventType_e.Riavvio_centrale) FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOEventType"), Lang.Language.GetString("OutputEventTypeRiavvio"));
               else if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Event.Value == CentraleGsmLTEInputOutput.OutputCfg.OutputEventType_e.Reset_Generale_In_Centrale) FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOEventType"), Lang.Language.GetString("InputEventType_General_Reset"));
               else if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Event.Value == CentraleGsmLTEInputOutput.OutputCfg.OutputEventType_e.Acquisizione_Ack_In_Centrale) FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOEventType"), Lang.Language.GetString("InputEventType_Receive_Ack"));
               else if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Event.Value == CentraleGsmLTEInputOutput.OutputCfg.OutputEventType_e.Preallarme_ALM1) FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOEventType"), Lang.Language.GetString("OutputEventType_Preallarme"));
               else if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Event.Value == CentraleGsmLTEInputOutput.OutputCfg.OutputEventType_e.Allarme_ALM2) FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOEventType"), Lang.Language.GetString("OutputEventType_Allarme"));
               else if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Event.Value == CentraleGsmLTEInputOutput.OutputCfg.OutputEventType_e.Guasto_Generale) FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOEventType"), Lang.Language.GetString("EventCategory_Guasto_Generale"));
               else if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Event.Value == CentraleGsmLTEInputOutput.OutputCfg.OutputEventType_e.Guasto_Campo) FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOEventType"), Lang.Language.GetString("EventCategory_Guasto_di_Campo"));
               else if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Event.Value == CentraleGsmLTEInputOutput.OutputCfg.OutputEventType_e.Guasto_Batterie) FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOEventType"), Lang.Language.GetString("OutputEventType_Guasto_Batterie"));
               else if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Event.Value == CentraleGsmLTEInputOutput.OutputCfg.OutputEventType_e.Mancanza_AC) FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOEventType"), Lang.Language.GetString("OutputEventType_MancanzaAC"));
               else if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Event.Value == CentraleGsmLTEInputOutput.OutputCfg.OutputEventType_e.Esclusione) FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOEventType"), Lang.Language.GetString("OutputEventType_Esclusione"));
               else if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Event.Value == CentraleGsmLTEInputOutput.OutputCfg.OutputEventType_e.Programmazione) FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOEventType"), Lang.Language.GetString("OutputEventType_Programmazione"));
            }

            // The activation rows depend on both activation and type. A Not_Used output gets none,
            // even if its activation is Impulse. A used output gets the impulse text plus its
            // duration, or the toggle text for any other activation value.
            if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Activation.Value == CentraleGsmLTEInputOutput.OutputCfg.ActivationType_e.Impulse)
            {
               if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Type.Value != CentraleGsmLTEInputOutput.OutputCfg.OutputType_e.Not_Used)
               {
                  FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOOutActiveType"), Lang.Language.GetString("ActivationType_Impulse"));
                  // The duration is printed with ToString and no unit.
                  FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOOutDurata"), Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].InpulseTime.ToString());
               }
            }
            else
            {
               if (Centrale.ComGsmLTE.InputOutput.OutputConfiguration[Idx].Type.Value != CentraleGsmLTEInputOutput.OutputCfg.OutputType_e.Not_Used)
               {
                  FAPReportUtils.AddRowToTable(Table, NumRec.ToString() + " " + Lang.Language.GetString("label_IOOutActiveType"), Lang.Language.GetString("ActivationType_Toggle"));
               }
            }

            // Every output, used or not, ends with a spacer row.
            FAPReportUtils.AddRowToTable(Table, "", "");
         }

         // The alignment is applied to the whole table before it is added to the section. The
         // returned MyDocument carries the table only through MySection.
         Table.Format.Alignment = ParagraphAlignment.Left;
         MySection.Add(Table);
         return MyDocument;
      }

      /// <summary>
      /// Maps an input event value to its localized text through a chain of equality tests. Exactly
      /// one branch appends to the empty ret, so the result is one string. Silence_Siren and any
      /// value not listed above fall to the last branch, so an unlisted event is shown as the
      /// silence siren text.
      /// </summary>
      private string GetInputEvent(CentraleGsmLTEInputOutput.InputCfg.InputEventType_e type)
      {
         string ret = "";

         if (type == CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.Emergency_Ext) ret += Lang.Language.GetString("InputEventType_Emergency_Ext");
         else if (type == CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.Evacuation_Ext) ret += Lang.Language.GetString("InputEventType_Evacuation_Ext");
         else if (type == CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.General_Alarm_Ext) ret += Lang.Language.GetString("InputEventType_General_Alarm_Ext");
         else if (type == CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.General_Reset) ret += Lang.Language.GetString("InputEventType_General_Reset");
         else if (type == CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.More_Delay) ret += Lang.Language.GetString("InputEventType_More_Delay");
         else if (type == CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.No_Event) ret += Lang.Language.GetString("InputEventType_No_Event");
         else if (type == CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.Reactive_Siren) ret += Lang.Language.GetString("InputEventType_Reactive_Siren");
         else if (type == CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.Receive_Ack) ret += Lang.Language.GetString("InputEventType_Receive_Ack");
         else if (type == CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.Reset_Delay) ret += Lang.Language.GetString("InputEventType_Reset_Delay");
         else if (type == CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.Routing_1) ret += Lang.Language.GetString("InputEventType_General_Routing_1");
         else if (type == CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.Routing_2) ret += Lang.Language.GetString("InputEventType_General_Routing_2");
         else if (type == CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.Routing_3) ret += Lang.Language.GetString("InputEventType_General_Routing_3");
         else ret += Lang.Language.GetString("InputEventType_Silence_Siren");

         // ret holds the single localized string picked by the chain above.
         return ret;
      }
   }
}
