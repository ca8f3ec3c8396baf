/*
 * Builds the PDF pages for the Centrale data. The constructor keeps a reference to the Centrale
 * object from the FAPDataModel singleton and sets the file name and page layout. The FAPReport
 * overrides then supply the header text, the brand number and the body. FillReport writes two
 * label/value tables into MySection: general settings, passwords, module states, maintenance and
 * relays come first, then a page break, a centred title and the network parameters. The rows that
 * appear depend on FirmwareVersion.GetRevision(). Revisions below 20 take a separate path for four
 * password rows, revision 20 and up adds the IP543 and communicator rows, and revision 21 and up
 * adds the LTE rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SirFire3.AppEngine.DataModel;
using static SirFire3.Utils;
using static SirFire3.AppEngine.DataTypes.Centrale_Generale;
using SirFire3.Lang;

using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;

namespace SirFire3.AppEngine.Report.Reports
{
    public class Report_Centrale : FAPReport
    {
        /// <summary>
        /// This reference is taken once, in the constructor. If the singleton's Centrale property
        /// is later pointed at another object, this report keeps reading the old one. Changes made
        /// inside the same object are still seen, because every value is read only when FillReport
        /// runs.
        /// </summary>
        Data_Centrale Centrale;

        public Report_Centrale()
        {
            Centrale = FAPDataModel.GetInstance().Centrale;
            Filename = "Report_Centrale.Central_General.pdf";
            MySection.PageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Portrait;
            // The 3cm left margin plus the 17cm of columns built in FillReport reach 20cm from the
            // left edge of the page.
            MySection.PageSetup.LeftMargin = "3cm";
        }

        protected override void SetReportHeader()
        {
            Header = Language.GetString("Report_Centrale_Title");
        }

        protected override int GetBrandType()
        {
            // Brand is cast through byte before widening to int, so the returned number always
            // lies between 0 and 255.
            return (byte)FAPDataModel.GetInstance().Configurazione.Data.Brand;
        }

        protected override Document FillReport()
        {
            Table T = new Table();
            // Only this first table gets white borders. The network table built later leaves its
            // border color unset.
            T.Borders.Color = Colors.White;

            Column column = T.AddColumn(Unit.FromCentimeter(2));
            // This Width replaces the 2cm passed to AddColumn, so the label column is 8cm wide.
            // Together with the 9cm value column, the table spans 17cm.
            column.Width = Unit.FromCentimeter(8);
            column.Format.Alignment = ParagraphAlignment.Left;

            column = T.AddColumn(Unit.FromCentimeter(9));

            // An empty label and value give a blank spacer row above the first setting.
            FAPReportUtils.AddRowToTable(T, "", "");


            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna1"), Centrale.Generale.Descrizione);
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna2"), Centrale.Generale.Indirizzo);
            // The D4 format pads the first firmware code element to four digits, so 42 prints as
            // "0042". The element at index 2 on the next row is passed as it is, and index 1 is
            // not shown.
            FAPReportUtils.AddRowToTable(T, "Firmware Code:", Centrale.Generale.FirmwareCode[0].ToString("D4"));
            FAPReportUtils.AddRowToTable(T, "Revision:", Centrale.Generale.FirmwareCode[2]);
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna3"), Centrale.Generale.NumeroLinee);
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna5"), Centrale.Generale.Pwd01);
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna6"), Centrale.Generale.Pwd02);
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna7"), Centrale.Generale.Pwd03);
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna8"), Centrale.Generale.Pwd04);
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna9"), Centrale.Generale.Pwd05);

            // Revisions below 20 rebuild the next four labels before use. Revision 20 and later
            // use the labels unchanged, each paired with its own field from Pwd06 to Pwd09.
            if (FirmwareVersion.GetRevision() < 20)
            {
                // Senza + per parificare con le altre
                string TBD;

                TBD = Language.GetString("Report_Centrale_Colonna10");
                int i = TBD.IndexOf("+");
                // Only the first '+' is removed, and only when its index is above 0. A label with
                // no '+' (IndexOf returns -1), or one that starts with '+', adds no row at all.
                // For example, "AB+C" gives index 2 and becomes "ABC".
                if (i > 0)
                {
                    TBD = TBD.Remove(i, 1);
                    FAPReportUtils.AddRowToTable(T, TBD, Centrale.Generale.Pwd06);
                }

                TBD = Language.GetString("Report_Centrale_Colonna11");
                i = TBD.IndexOf("+");
                if (i > 0)
                {
                    TBD = TBD.Remove(i, 1);
                    FAPReportUtils.AddRowToTable(T, TBD, Centrale.Generale.Pwd06);
                }

                TBD = Language.GetString("Report_Centrale_Colonna12");
                i = TBD.IndexOf("+");
                if (i > 0)
                {
                    TBD = TBD.Remove(i, 1);
                    FAPReportUtils.AddRowToTable(T, TBD, Centrale.Generale.Pwd06);
                }

                TBD = Language.GetString("Report_Centrale_Colonna13");
                i = TBD.IndexOf("+");
                if (i > 0)
                {
                    TBD = TBD.Remove(i, 1);
                    FAPReportUtils.AddRowToTable(T, TBD, Centrale.Generale.Pwd06);
                }
            }
            else
            {
                FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna10"), Centrale.Generale.Pwd06);
                FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna11"), Centrale.Generale.Pwd07);
                FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna12"), Centrale.Generale.Pwd08);
                FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna13"), Centrale.Generale.Pwd09);
            }

            // The Pwd10 row is written on every revision, after whichever password branch ran.
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna14"), Centrale.Generale.Pwd10);

            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna15"), Centrale.Generale.TempoVerificaAllarme);
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna16"), Centrale.Generale.TempoRicaricaHotel);
            // The boolean settings go through Language.ApplyLanguage instead of being passed
            // directly, unlike the numeric timing values on the two rows above.
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_CheckBeep"), Language.ApplyLanguage(Centrale.Generale.BeepAbilitato));
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna17"), Language.ApplyLanguage(Centrale.MasterSlave.IsMaster));
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna18"), Language.ApplyLanguage(Centrale.Generale.PasswordAbilitato));

            // The presence and exclusion rows compare against the ordered state values
            // (NonPresente 0, Presente 2, Esclusa 4): a state counts as present when it is at or
            // above Presente, and as excluded when at or above Esclusa, so an excluded module also
            // counts as present.
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna19"), Language.ApplyLanguage((byte)Centrale.Generale.StampanteState.Value >= (byte)StampanteState_e.Presente));
            // This is the same state compared against the higher threshold. A printer state of
            // Presente (2) gives true on the row above and false here.
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna20"), Language.ApplyLanguage((byte)Centrale.Generale.StampanteState.Value >= (byte)StampanteState_e.Esclusa));
            // The IP543 rows need revision 20 or later. The communicator rows further down use the
            // same test in a separate block.
            if (FirmwareVersion.GetRevision() >= 20)
            {
                string IP543DescrPresente, IP543DescrEsclusa;
                // The brand check is case-insensitive and matches any substring, so any brand
                // setting that contains "mibeza" picks the alternate labels.
                if (Conf.Settings.Brand.ToLower().Contains("mibeza") == true)
                {
                    IP543DescrPresente = Language.GetString("Report_Centrale_IPElk_Present");
                    IP543DescrEsclusa = Language.GetString("Report_Centrale_IPElk_Excluded");
                }
                else
                {
                    IP543DescrPresente = Language.GetString("Report_Centrale_Ip543_Present");
                    IP543DescrEsclusa = Language.GetString("Report_Centrale_Ip543_Excluded");
                }
                
                // Both sides are cast to byte, so each result follows the numeric order of the
                // Ip543State_e values.
                FAPReportUtils.AddRowToTable(T, IP543DescrPresente, Language.ApplyLanguage((byte)Centrale.Generale.Ip543State.Value >= (byte)Ip543State_e.Presente));
                FAPReportUtils.AddRowToTable(T, IP543DescrEsclusa, Language.ApplyLanguage((byte)Centrale.Generale.Ip543State.Value >= (byte)Ip543State_e.Esclusa));
            }

            // The LTE rows need revision 21, so a revision 20 panel shows the IP543 rows without
            // them.
            if (FirmwareVersion.GetRevision() >= 21)
            {
                string LTEDescrPresente, LTEDescrEsclusa;
                // This is the same brand test as for the IP543 labels. Calling ToLower on a null
                // Brand setting throws here.
                if (Conf.Settings.Brand.ToLower().Contains("mibeza") == true)
                {
                    LTEDescrPresente = Language.GetString("Report_Centrale_LTEElk_Present");
                    LTEDescrEsclusa = Language.GetString("Report_Centrale_LTEElk_Excluded");
                }
                else
                {
                    LTEDescrPresente = Language.GetString("Report_Centrale_059_Present");
                    LTEDescrEsclusa = Language.GetString("Report_Centrale_059_Excluded");
                }

                // GSMLTEState is compared the same way, with both sides cast to byte.
                FAPReportUtils.AddRowToTable(T, LTEDescrPresente, Language.ApplyLanguage((byte)Centrale.Generale.GSMLTEState.Value >= (byte)GSMLTEState_e.Presente));
                FAPReportUtils.AddRowToTable(T, LTEDescrEsclusa, Language.ApplyLanguage((byte)Centrale.Generale.GSMLTEState.Value >= (byte)GSMLTEState_e.Esclusa));
            }


            // This second revision-20 block sits after the LTE rows, so the output order is IP543,
            // LTE, then the communicator exclusions.
            if (FirmwareVersion.GetRevision() >= 20)
            {
                FAPReportUtils.AddRowToTable(T, Language.GetString("Report_IP543_ComE"), Language.ApplyLanguage(Centrale.Generale.ComunicatoreEEscluso));
                FAPReportUtils.AddRowToTable(T, Language.GetString("Report_IP543_ComJ"), Language.ApplyLanguage(Centrale.Generale.ComunicatoreJEscluso));
            }

            // Goccia non presente
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna21"), Language.ApplyLanguage(false));
            // Like the row above, these rows always pass false and read no Centrale data.
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna22"), Language.ApplyLanguage(false));
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna23"), Language.ApplyLanguage(false));
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna24"), Language.ApplyLanguage(false));

            // The maintenance period uses its default ToString form, with no format applied.
            string PeriodoManutenzione = Centrale.Manutenzione.Periodo.ToString();
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna26"), PeriodoManutenzione);
            // The custom pattern HH:mm gives a two-digit 24-hour hour and the minutes, so a
            // quarter past two in the afternoon prints "14:15".
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna27"), Centrale.Manutenzione.Orario.ToString("HH:mm"));

            // Each relay flag is followed by its Ritardo value where one exists, and the delay
            // values are passed as read.
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna28"), Language.ApplyLanguage(Centrale.Rele.UscitaSirena));
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna29"), Language.ApplyLanguage(Centrale.Rele.ReleGuasto));
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna35"), Centrale.Rele.ReleGuastoRitardo);
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna36"), Language.ApplyLanguage(Centrale.Rele.ReleSirena));
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna37"), Centrale.Rele.ReleSirenaRitardo);
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna31"), Language.ApplyLanguage(Centrale.Rele.ReleEsclusione));
            // The label row is the same either way. PresenzaRete only chooses which of the two
            // localized texts fills the value cell.
            if (Centrale.Rele.PresenzaRete == true)
                FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna33"), Language.GetString("CentraleRele_ExcluRete"));
            else
                FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna33"), Language.GetString("CentraleRele_ExcluExclu"));

            // The exclusion delay comes after the mode row, not directly after the ReleEsclusione
            // flag.
            FAPReportUtils.AddRowToTable(T, Language.GetString("Report_Centrale_Colonna32"), Centrale.Rele.ReleEsclusioneRitardo);

            T.Format.Alignment = ParagraphAlignment.Left;
            // The table is added to the section only after every row exists, so it lands ahead of
            // the page break.
            MySection.Add(T);

            // The break goes into the document's last section. When that section is MySection, the
            // communication title and table start on a new page.
            MyDocument.LastSection.AddPageBreak();

            Paragraph p = new Paragraph();
            p.Format.Font.Size = 18;
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText(Language.GetString("CentraleTab_Comunicazione"));

            // The title paragraph p is built first, then added between two empty paragraphs that
            // space it from the page top and from the table.
            MySection.Add(new Paragraph());
            MySection.Add(p);
            MySection.Add(new Paragraph());

            // T and column are reused for the second table. The first table is already held by the
            // section, so reassigning the variables leaves it unchanged.
            T = new Table();
            column = T.AddColumn(Unit.FromCentimeter(2));
            column.Width = Unit.FromCentimeter(8);
            column.Format.Alignment = ParagraphAlignment.Left;
            column = T.AddColumn(Unit.FromCentimeter(9));

            FAPReportUtils.AddRowToTable(T, Language.GetString("CentraleLink_Name"), Centrale.ParametriComunicazione.Hostname);
            FAPReportUtils.AddRowToTable(T, Language.GetString("CentraleLink_UseDHCP"), Language.ApplyLanguage(Centrale.ParametriComunicazione.DHCP));
            FAPReportUtils.AddRowToTable(T, Language.GetString("CentraleLink_IPADDR"), Utils.GetIP(Centrale.ParametriComunicazione.IP, true));

            // The port number uses its default ToString form.
            FAPReportUtils.AddRowToTable(T, Language.GetString("CentraleLink_Porta"), Centrale.ParametriComunicazione.Port.ToString());
            FAPReportUtils.AddRowToTable(T, Language.GetString("CentraleLink_MASK"), Utils.GetIP(Centrale.ParametriComunicazione.Subnet, true));
            FAPReportUtils.AddRowToTable(T, Language.GetString("CentraleLink_GW"), Utils.GetIP(Centrale.ParametriComunicazione.Gateway, true));
            FAPReportUtils.AddRowToTable(T, Language.GetString("CentraleLink_DNS1"), Utils.GetIP(Centrale.ParametriComunicazione.DNS1, true));
            FAPReportUtils.AddRowToTable(T, Language.GetString("CentraleLink_DNS2"), Utils.GetIP(Centrale.ParametriComunicazione.DNS2, true));
            FAPReportUtils.AddRowToTable(T, Language.GetString("CentraleLink_MACADDR"), Utils.GetMAC(Centrale.ParametriComunicazione.MAC, true));
            MySection.Add(T);

            // Both tables and the title were added through MySection, so the returned MyDocument
            // holds all of them.
            return MyDocument;
        }
    }
}
