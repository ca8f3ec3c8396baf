/*
 * Builds a portrait PDF table of maintenance chronology events, numbered from 1 with timestamp and
 * decoded text. The data source depends on FirmwareVersion.GetRevision(). From revision 20 up, the
 * Tipo_e.Manutenzione chronology is selected and its list is read last-to-first. Below 20, the
 * general chronology is selected and filtered by Evento_e.Manutenzione, read in the order
 * returned. The revision is checked twice, once to select the chronology and once to choose the
 * reading path, and both checks must agree for the query to match the selected chronology.
 */
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using SirFire3.AppEngine.DataModel;
using SirFire3.Lang;

namespace SirFire3.AppEngine.Report.Reports
{
    public class Report_Cronologico_Manutenzione : FAPReport
    {
        public Report_Cronologico_Manutenzione() : base()
        {
            // The 17cm of columns set in FillReport sit beside this 2cm left margin.
            MySection.PageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Portrait;
            MySection.PageSetup.TopMargin = "4.0cm";
            MySection.PageSetup.LeftMargin = "2.0cm";

            Filename = "Report_Cronologico_Manutenzione.pdf";
        }

        protected override void SetReportHeader()
        {
            Header = Language.GetString("Report_Crono_Title") + " " + Language.GetString("PuntiForm_GruppoD_Mode_Manut") + " 11224";
        }

        protected override int GetBrandType()
        {
            return (byte)FAPDataModel.GetInstance().Configurazione.Data.Brand;
        }

        protected override Document FillReport()
        {
            var cronologico = ChronoDataModel.GetInstance().Cronologico.Crono;
            // Revision 20 or higher selects the Manutenzione chronology, while revision 19, for
            // example, falls back to Generale. This threshold must match the one used for reading
            // below.
            if (FirmwareVersion.GetRevision() >= 20)
                cronologico.SetMyChrono(AppEngine.Engine.Chronological.Cronologico.Tipo_e.Manutenzione);
            else
                cronologico.SetMyChrono(AppEngine.Engine.Chronological.Cronologico.Tipo_e.Generale); 

            string[] msgheadrow = {
                Language.GetString("Report_Crono_Colonna1"),
                Language.GetString("Report_Crono_Colonna2"),
                Language.GetString("Report_Crono_Colonna3")
            };

            string[] msgrow = {
                "",
                "",
                ""
            };

            // Create a table
            Table table = new Table();
            Row row;
            Column[] columns = new Column[3];

            // Add columns
            for (int t = 0; t < columns.Length; t++)
            {
                columns[t] = table.AddColumn();
            }
            // The column widths total 17cm, the same as the other chronological reports.
            columns[0].Width = "1.5cm";
            columns[1].Width = "3.2cm";
            columns[2].Width = "12.3cm";

            row = table.AddRow();

            for (int i = 0; i < 3; ++i)
            {
                row.Cells[i].AddParagraph(msgheadrow[i]);
                FAPReportUtils.SetCellBorder(row.Cells[i], CellBorder.All);
            }

            // The row number starts at 1 on either path.
            var index = 1;
            if (FirmwareVersion.GetRevision() >= 20)
            {
                // This overload takes a Tipo_e instead of an Evento_e and returns an indexable
                // list with a Count.
                var crono = cronologico.GetChronological(AppEngine.Engine.Chronological.Cronologico.Tipo_e.Manutenzione, true);

                // The list is walked from its last element to its first while the row number
                // counts up, so the last element gets number 1. Example: with three entries,
                // crono[2] becomes row 1 and crono[0] becomes row 3.
                for (var i = crono.Count - 1; i >= 0; i--)
                {
                    // Scrittura del report
                    msgrow[0] = index.ToString();
                    msgrow[1] = crono[i].Timestamp;
                    msgrow[2] = AppEngine.Engine.Chronological.Cronologico.EventDecode(crono[i].EventType, crono[i].EventInfo);

                    row = table.AddRow();

                    row.Cells[0].AddParagraph(msgrow[0]);
                    row.Cells[1].AddParagraph(msgrow[1]);
                    row.Cells[2].AddParagraph(msgrow[2]);
                    // Only vertical rules are drawn, with no horizontal separators between events.
                    FAPReportUtils.SetCellBorder(row.Cells[0], CellBorder.Left | CellBorder.Right);
                    FAPReportUtils.SetCellBorder(row.Cells[1], CellBorder.Right);
                    FAPReportUtils.SetCellBorder(row.Cells[2], CellBorder.Right);

                    index++;
                }
            }
            else
            {
                // For older firmware, the general chronology is filtered to maintenance events and
                // listed in the order the sequence yields them.
                foreach (var ev in cronologico.GetChronological(AppEngine.Engine.Chronological.Cronologico.Evento_e.Manutenzione, true))
                {
                    // Scrittura del report
                    msgrow[0] = index.ToString();
                    msgrow[1] = ev.Timestamp;
                    msgrow[2] = AppEngine.Engine.Chronological.Cronologico.EventDecode(ev.EventType, ev.EventInfo);

                    row = table.AddRow();

                    row.Cells[0].AddParagraph(msgrow[0]);
                    row.Cells[1].AddParagraph(msgrow[1]);
                    row.Cells[2].AddParagraph(msgrow[2]);
                    FAPReportUtils.SetCellBorder(row.Cells[0], CellBorder.Left | CellBorder.Right);
                    FAPReportUtils.SetCellBorder(row.Cells[1], CellBorder.Right);
                    FAPReportUtils.SetCellBorder(row.Cells[2], CellBorder.Right);

                    index++;
                }
            }

            // Add the table to the document
            MySection.Add(table);

            // Spacing after the table.
            MySection.Add(new Paragraph());
            MySection.Add(new Paragraph());

            return MyDocument;
        }
    }
}
