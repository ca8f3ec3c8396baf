/*
 * Builds a landscape PDF with one table for each zone index from 0 to 479. Each table lists the
 * present points for which isInZone returns true, under a boxed summary row, a centered title row
 * and a heading row. The constructor takes the zone and point collections from the FAPDataModel
 * singleton. FillReport scans the 16 by 128 point grid once per zone, and GetPointRow builds the
 * six strings for each listed point. GetZoneSummaryRow scans the grid again but counts points
 * whose Zona equals the index, which is a separate test from the isInZone call used for listing.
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
    public class Report_Associazioni_Punti_Zone : FAPReport
    {
        /// <summary>
        /// Both references are set in the constructor and are only read afterwards.
        /// </summary>
        private Data_Zone Zone;
        private Data_Punti Punti;

        public Report_Associazioni_Punti_Zone() : base()
        {
            Zone = FAPDataModel.GetInstance().Zone;
            Punti = FAPDataModel.GetInstance().Punti;

            // The columns set in FillReport add up to 27.5cm (1.5+1.5+8+8+1.5+7). They share the
            // landscape width with this 1.3cm left margin.
            MySection.PageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Landscape;
            MySection.PageSetup.TopMargin = "4.0cm";
            MySection.PageSetup.LeftMargin = "1.3cm";

            Filename = "Report_Associazioni_Disp_Zone.pdf";
        }

        protected override void SetReportHeader()
        {
            Header = Language.GetString("Report_assoc_2_Title");
        }

        protected override int GetBrandType()
        {
            return (byte)FAPDataModel.GetInstance().Configurazione.Data.Brand;
        }

        protected override Document FillReport()
        {
            string[] msgheadrow = {
                Language.GetString("Report_Disp_Colonna1"),
                Language.GetString("Report_Disp_Colonna2"),
                Language.GetString("Report_Disp_Colonna3"),
                Language.GetString("Report_Disp_Colonna4"),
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

            // A table is produced for every zone index, including zones with no listed points.
            for (int groupIdx = 0; groupIdx < 480; groupIdx++)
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

                    columns[t].Width = "1.5cm";
                }

                columns[2].Width = "8cm";
                columns[3].Width = "8cm";
                // The last column is 7cm here, one centimetre wider than in the point-group
                // report.
                columns[5].Width = "7cm";

                row = table.AddRow();
                // Cell 0 spans columns 0 and 1 to hold the zone label.
                row.Cells[0].MergeRight = 1;

                try
                {
                    List<string> _msg = GetZoneSummaryRow(groupIdx);
                    row.Cells[0].AddParagraph(_msg[0]);

                    // Entries 1 to Count-3 are stacked in cell 2, and the last entry goes to
                    // merged cell 4. With the four-blank fallback, Count is 6, so entries 1 to 3
                    // land in cell 2 and entry 5 (the total) in cell 4.
                    for (int i = 1; i < _msg.Count - 2; i++)
                    {
                        row.Cells[2].AddParagraph(_msg[i]);
                    }

                    row.Cells[4].MergeRight = 1;
                    row.Cells[4].AddParagraph(_msg[_msg.Count - 1]);
                }
                catch { Console.WriteLine(); }

                // Together these borders frame the summary row as a single box.
                FAPReportUtils.SetCellBorder(row.Cells[0], CellBorder.Left | CellBorder.Top | CellBorder.Bottom);
                FAPReportUtils.SetCellBorder(row.Cells[1], CellBorder.Top | CellBorder.Bottom);
                FAPReportUtils.SetCellBorder(row.Cells[2], CellBorder.Top | CellBorder.Bottom);
                FAPReportUtils.SetCellBorder(row.Cells[3], CellBorder.Top | CellBorder.Bottom);
                FAPReportUtils.SetCellBorder(row.Cells[4], CellBorder.Top | CellBorder.Bottom);
                FAPReportUtils.SetCellBorder(row.Cells[5], CellBorder.Top | CellBorder.Bottom | CellBorder.Right);


                row = table.AddRow();
                row.Cells[0].MergeRight = 5;
                row.Cells[0].Format.Alignment = ParagraphAlignment.Center;
                row.Cells[0].AddParagraph(Language.GetString("Report_Disp_Title"));
                FAPReportUtils.SetCellBorder(row.Cells[0], CellBorder.All);


                row = table.AddRow();

                for (int i = 0; i < 6; ++i)
                {
                    row.Cells[i].AddParagraph(msgheadrow[i]);
                    FAPReportUtils.SetCellBorder(row.Cells[i], CellBorder.All);
                }

                // A point is listed when its type is not _00_Non_presente and isInZone(groupIdx)
                // returns true. One point can therefore appear under several zones if isInZone
                // accepts more than one.
                for (int i = 0; i < 16; i++)
                    for (int j = 0; j < 128; j++)
                        if (Punti.Punti[i, j].Tipo.Value != Punto.Tipo_e._00_Non_presente && Punti.Punti[i, j].isInZone(groupIdx))
                        {
                            msgrow = GetPointRow(Punti.Punti[i, j]);

                            row = table.AddRow();

                            for (int n = 0; n < msgrow.Length; ++n)
                            {
                                row.Cells[n].AddParagraph(msgrow[n]);
                            }
                        }

                // Add the table to the document
                MySection.Add(table);
                // Spacing between consecutive zone tables.
                MySection.Add(new Paragraph());
                MySection.Add(new Paragraph());
            }

            return MyDocument;
        }

        private List<string> GetZoneSummaryRow(int zoneIdx)
        {
            List<string> msg = new List<string>();

            int componenti = 0;
            // The member count uses Zona == zoneIdx, not isInZone.
            for (int i = 0; i < 16; i++)
                for (int j = 0; j < 128; j++)
                    if (Punti.Punti[i, j].Tipo.Value != Punto.Tipo_e._00_Non_presente && Punti.Punti[i, j].Zona == zoneIdx)
                        componenti++;

            // The label uses a translated word followed by the 1-based zone number, so index 0
            // prints 1.
            msg.Add(Language.GetString("PuntiForm_GruppoComune_Zona") + ": " + (zoneIdx + 1));

            try
            {
                // If the zone's report strings cannot be read, four blanks keep the list at label,
                // four entries, and total.
                msg.AddRange(Zone.Zone[zoneIdx].GetReportString());
            }
            catch
            {
                for (int i = 0; i < 4; ++i)
                    msg.Add(" ");
            }

            msg.Add(Language.GetString("Report_Disp_Tot") + ": " + componenti);

            return msg;
        }

        private string[] GetPointRow(Punto t)
        {
            string[] msg = { "", "", "", "", "", "" };

            // Line number is displayed 1-based, and ID as stored.
            msg[0] = (t.Linea + 1).ToString();
            msg[1] = (t.ID).ToString();
            msg[2] = t.Descrizione;
            msg[3] = t.Tipo.GetDescription();
            // Type _03_Modulo_Uscita gets "--" instead of a Peso value.
            if (t.Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita)
                msg[4] = "--";
            else
                msg[4] = t.Peso.ToString();
            msg[5] = Language.ApplyLanguage(t.Escluso);

            return msg;
        }
    }
}
