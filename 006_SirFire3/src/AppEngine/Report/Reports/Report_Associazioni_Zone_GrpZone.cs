/*
 * Builds a landscape PDF with one table for each zone group index from 0 to 239. Each table has a
 * boxed summary row, a centered title row, a heading row, and one row for each of the 480 zones
 * whose GrpZone list contains that index. The constructor takes the zone and zone-group
 * collections from the FAPDataModel singleton. FillReport walks all zones once per group.
 * GetGrpZoneSummaryRow walks them again with the same membership test to count them, and
 * GetZoneRow formats a zone's six cells.
 */
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Lang;
using System;
using System.Collections.Generic;

namespace SirFire3.AppEngine.Report.Reports
{
    public class Report_Associazioni_Zone_GrpZone : FAPReport
    {
        /// <summary>
        /// Both references are only read after the constructor sets them.
        /// </summary>
        private Data_Zone Zone;
        private Data_GrpZone GrpZone;

        public Report_Associazioni_Zone_GrpZone() : base()
        {
            Zone = FAPDataModel.GetInstance().Zone;
            GrpZone = FAPDataModel.GetInstance().GrpZone;

            MySection.PageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Landscape;
            MySection.PageSetup.TopMargin = "4.0cm";
            MySection.PageSetup.LeftMargin = "1.3cm";

            Filename = "Report_Associazioni_Zone_Grp.pdf";
        }

        protected override void SetReportHeader()
        {
            Header = Language.GetString("Report_assoc_3_Title");
        }

        protected override int GetBrandType()
        {
            return (byte)FAPDataModel.GetInstance().Configurazione.Data.Brand;
        }

        protected override Document FillReport()
        {
            string[] msgheadrow = {
                Language.GetString("Report_assoc_3_Colonna5"),
                Language.GetString("Report_assoc_1_Colonna3"),
                Language.GetString("Report_assoc_1_Colonna2"),
                Language.GetString("Report_Zone_Colonna5"),
                Language.GetString("Report_Disp_Colonna5"),
                Language.GetString("Report_assoc_2_Colonna10")
            };

            string[] msgrow = {
                "",
                "",
                "",
                "",
                "",
                ""
            };

            // Every group index gets a table, even one with no member zones.
            for (int groupIdx = 0; groupIdx < 240; groupIdx++)
            {
                // Create a table
                Table table = new Table();
                Row row;
                Column[] columns = new Column[6];

                table.Borders.Visible = false;

                // Add columns
                for (int t = 0; t < columns.Length; t++)
                {
                    columns[t] = table.AddColumn();
                    // Each column starts at 4cm, then column 0 narrows to 3cm and column 1 widens
                    // to 8cm, for a total of 27cm.
                    columns[t].Width = "4cm";
                }
                columns[0].Width = "3cm";
                columns[1].Width = "8cm";

                row = table.AddRow();
                // The group label spans columns 0 and 1.
                row.Cells[0].MergeRight = 1;

                try
                {
                    List<string> _msg = GetGrpZoneSummaryRow(groupIdx);
                    row.Cells[0].AddParagraph(_msg[0]);

                    // Entries 1 to Count-2 are stacked in cell 2, and the last entry (the total)
                    // goes in merged cell 4. Example: four report strings give Count 6, so entries
                    // 1 to 4 go to cell 2.
                    for (int i = 1; i < _msg.Count - 1; i++)
                    {
                        // This is set on every pass with the same value. Cell 2 spans columns 2
                        // and 3 only if there is at least one middle entry.
                        row.Cells[2].MergeRight = 1;
                        row.Cells[2].AddParagraph(_msg[i]);
                    }

                    row.Cells[4].MergeRight = 1;
                    row.Cells[4].AddParagraph(_msg[_msg.Count - 1]);
                }
                catch { Console.WriteLine(); }

                // Top and bottom on all cells, plus left on the first and right on the last, form
                // one box around the summary row.
                FAPReportUtils.SetCellBorder(row.Cells[0], CellBorder.Left | CellBorder.Top | CellBorder.Bottom);
                FAPReportUtils.SetCellBorder(row.Cells[1], CellBorder.Top | CellBorder.Bottom);
                FAPReportUtils.SetCellBorder(row.Cells[2], CellBorder.Top | CellBorder.Bottom);
                FAPReportUtils.SetCellBorder(row.Cells[3], CellBorder.Top | CellBorder.Bottom);
                FAPReportUtils.SetCellBorder(row.Cells[4], CellBorder.Top | CellBorder.Bottom);
                FAPReportUtils.SetCellBorder(row.Cells[5], CellBorder.Top | CellBorder.Bottom | CellBorder.Right);


                row = table.AddRow();
                row.Cells[0].MergeRight = 5;
                row.Cells[0].Format.Alignment = ParagraphAlignment.Center;
                row.Cells[0].AddParagraph(Language.GetString("Report_Zone_Title"));
                FAPReportUtils.SetCellBorder(row.Cells[0], CellBorder.All);


                row = table.AddRow();

                for (int i = 0; i < 6; ++i)
                {
                    row.Cells[i].AddParagraph(msgheadrow[i]);
                    FAPReportUtils.SetCellBorder(row.Cells[i], CellBorder.All);
                }

                // No presence check is applied to zones. The only condition is GrpZone membership,
                // which is also what GetGrpZoneSummaryRow counts, so the printed total equals the
                // rows listed.
                for (int zoneIdx = 0; zoneIdx < 480; zoneIdx++)
                    if (Zone.Zone[zoneIdx].GrpZone.Contains(groupIdx))
                    {
                        msgrow = GetZoneRow(Zone.Zone[zoneIdx]);

                        row = table.AddRow();

                        for (int n = 0; n < msgrow.Length; ++n)
                        {
                            row.Cells[n].AddParagraph(msgrow[n]);
                        }
                    }

                // Add the table to the document
                MySection.Add(table);
                // Two empty paragraphs separate one group's table from the next.
                MySection.Add(new Paragraph());
                MySection.Add(new Paragraph());
            }

            return MyDocument;
        }

        private List<string> GetGrpZoneSummaryRow(int grpIdx)
        {
            List<string> msg = new List<string>();

            int componenti = 0;
            for (int i = 0; i < 480; i++)
                if (Zone.Zone[i].GrpZone.Contains(grpIdx))
                    componenti++;

            // The group number is shown 1-based, so index 0 prints 1.
            msg.Add(Language.GetString("GrpZoneTableHead") + ": " + (grpIdx + 1));

            try
            {
                // If the group's report strings cannot be read, four blank entries keep the label
                // first and the total last.
                msg.AddRange(GrpZone.GrpZone[grpIdx].GetReportString());
            }
            catch
            {
                for (int i = 0; i < 4; ++i)
                    msg.Add(" ");
            }

            msg.Add(Language.GetString("Report_Zone_Tot") + ": " + componenti);

            return msg;
        }

        private string[] GetZoneRow(Zona z)
        {
            string[] msg = { "", "", "", "", "", "" };

            // The zone ID is shown as stored, with no offset, unlike the point line number in the
            // other reports.
            msg[0] = z.ID.ToString();
            msg[1] = z.Descrizione;
            // Tipo and Modo are turned into text by their type helpers, and Esclusa by
            // Language.ApplyLanguage.
            msg[2] = ZonaTipoType.GetName(z.Tipo);
            msg[3] = ZonaModoType.GetName(z.Modo);
            msg[4] = z.Peso.ToString();
            msg[5] = Language.ApplyLanguage(z.Esclusa);

            return msg;
        }
    }
}
