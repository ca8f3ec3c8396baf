/*
 * Builds a landscape PDF with one table for each point group index from 0 to 239. Each table has a
 * boxed summary row, a centered title row, a column heading row, and one row for each present
 * point that belongs to that group. The constructor takes the group and point collections from the
 * FAPDataModel singleton. FillReport scans the 16 by 128 point grid once per group.
 * GetGrpSummaryRow scans the grid again with the same test to count the group's members, and
 * GetPointRow turns one point into six cell strings that line up with the heading row.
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
    public class Report_Associazioni_Punti_GrpPunti : FAPReport
    {
        /// <summary>
        /// Both references are set once in the constructor and are only read afterwards, by
        /// FillReport and its helpers.
        /// </summary>
        private Data_GrpPunti GrpPunti;
        private Data_Punti Punti;
        
        public Report_Associazioni_Punti_GrpPunti() : base()
        {
            GrpPunti = FAPDataModel.GetInstance().GrpPunti;
            Punti = FAPDataModel.GetInstance().Punti;

            // The columns set in FillReport add up to 26.5cm (1.5+1.5+8+8+1.5+6). Changing those
            // widths or this margin changes how the table fits across the landscape page.
            MySection.PageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Landscape;
            MySection.PageSetup.TopMargin = "4.0cm";
            MySection.PageSetup.LeftMargin = "1.3cm";

            Filename = "Report_Associazioni_Disp_Grp.pdf";
        }

        protected override void SetReportHeader()
        {
            Header = Language.GetString("Report_assoc_1_Title");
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

            // A table is emitted for every index, even when no point belongs to the group, so all
            // 240 groups appear with their summary and heading rows.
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
                    columns[t].Width = "1.5cm";
                }
                // Every column first gets 1.5cm. Then the two description columns and the last
                // column are widened.
                columns[2].Width = "8cm";
                columns[3].Width = "8cm";
                columns[5].Width = "6cm";

                row = table.AddRow();
                // Cell 0 spans columns 0 and 1, so the group label gets 3cm.
                row.Cells[0].MergeRight = 1;

                // Entry 0 (the label) goes in merged cell 0. Entries 1 to Count-2 are stacked as
                // paragraphs in cell 2. The last entry (the total) goes in cell 4, which is merged
                // with cell 5. Example: four report strings give Count 6, so entries 1 to 4 go to
                // cell 2 and entry 5 to cell 4. Any exception is caught here, which leaves the row
                // partly filled while the borders below are still applied.
                try
                {
                    List<string> _msg = GetGrpSummaryRow(groupIdx);
                    row.Cells[0].AddParagraph(_msg[0]);

                    for (int i = 1; i < _msg.Count - 1; i++)
                    {
                        row.Cells[2].AddParagraph(_msg[i]);
                    }

                    row.Cells[4].MergeRight = 1;
                    row.Cells[4].AddParagraph(_msg[_msg.Count - 1]);
                }
                catch { Console.WriteLine(); }

                // These borders draw one box around the whole summary row: top and bottom on every
                // cell, left only on the first cell, and right only on the last.
                FAPReportUtils.SetCellBorder(row.Cells[0], CellBorder.Left | CellBorder.Top | CellBorder.Bottom);
                FAPReportUtils.SetCellBorder(row.Cells[1], CellBorder.Top | CellBorder.Bottom);
                FAPReportUtils.SetCellBorder(row.Cells[2], CellBorder.Top | CellBorder.Bottom);
                FAPReportUtils.SetCellBorder(row.Cells[3], CellBorder.Top | CellBorder.Bottom);
                FAPReportUtils.SetCellBorder(row.Cells[4], CellBorder.Top | CellBorder.Bottom);
                FAPReportUtils.SetCellBorder(row.Cells[5], CellBorder.Top | CellBorder.Bottom | CellBorder.Right);


                row = table.AddRow();
                // The title cell spans all six columns.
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

                // This uses the same presence-and-membership test as GetGrpSummaryRow, so the
                // printed total equals the number of rows added here. Points of type
                // _00_Non_presente are skipped. Data rows get no explicit borders, and table
                // borders are turned off.
                for (int i = 0; i < 16; i++)
                    for (int j = 0; j < 128; j++)
                        if (Punti.Punti[i, j].Tipo.Value != Punto.Tipo_e._00_Non_presente && Punti.Punti[i, j].GrpPunti.Contains(groupIdx))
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
                // The two empty paragraphs put space between one group's table and the next.
                MySection.Add(new Paragraph());
                MySection.Add(new Paragraph());
            }

            return MyDocument;
        }

        private List<string> GetGrpSummaryRow(int grpIdx)
        {
            List<string> msg = new List<string>();

            // Counts the grid cells that pass the same filter FillReport uses to list points.
            int componenti = 0;
            for (int i = 0; i < 16; i++)
                for (int j = 0; j < 128; j++)
                    if (Punti.Punti[i, j].Tipo.Value != Punto.Tipo_e._00_Non_presente && Punti.Punti[i, j].GrpPunti.Contains(grpIdx))
                        componenti++;

            // The shown number is 1-based, so group index 0 prints "Grp : 1".
            msg.Add("Grp : " + (grpIdx + 1));

            try
            {
                // If reading the group's report strings throws, four blank entries stand in for
                // them. FillReport then still finds the label first and the total last.
                msg.AddRange(GrpPunti.GrpPunti[grpIdx].GetReportString());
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
            // The six entries match the six heading columns, in the same order.
            string[] msg = { "", "", "", "", "", "" };

            msg[0] = (t.Linea + 1).ToString();
            msg[1] = (t.ID).ToString();
            msg[2] = t.Descrizione;
            msg[3] = t.Tipo.GetDescription();
            // A point of type _03_Modulo_Uscita shows "--" in place of its Peso.
            if (t.Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita)
                msg[4] = "--";
            else
                msg[4] = t.Peso.ToString();
            // The Escluso flag is turned into display text by Language.ApplyLanguage.
            msg[5] = Language.ApplyLanguage(t.Escluso);

            return msg;
        }
    }
}
