/*
 * Builds a portrait PDF with one table of inclusion and exclusion events, taken by filtering the
 * general chronology with Evento_e.Esclusione. FillReport selects the general chronology on the
 * shared ChronoDataModel instance and adds a bordered heading row. It then adds one row per event,
 * numbered from 1, with its timestamp and text from EventDecode.
 */
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using SirFire3.AppEngine.DataModel;
using SirFire3.Lang;

namespace SirFire3.AppEngine.Report.Reports
{
    public class Report_Cronologico_InclEscl : FAPReport
    {
        public Report_Cronologico_InclEscl() : base()
        {
            // Portrait with a 2cm left margin, next to a table that is 17cm wide in total.
            MySection.PageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Portrait;
            MySection.PageSetup.TopMargin = "4.0cm";
            MySection.PageSetup.LeftMargin = "2.0cm";

            Filename = "Report_Cronologico_InclEscl.pdf";
        }

        protected override void SetReportHeader()
        {
            Header = Language.GetString("Report_Crono_Title") + " " + Language.GetString("Report_Cronologico_InclEscl");
        }

        protected override int GetBrandType()
        {
            return (byte)FAPDataModel.GetInstance().Configurazione.Data.Brand;
        }

        protected override Document FillReport()
        {
            var cronologico = ChronoDataModel.GetInstance().Cronologico.Crono;
            // This must come before GetChronological, because it sets which chronology the shared
            // object reads from.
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
            // The narrow first two columns hold the running number and the timestamp, and the
            // 12.3cm column holds the decoded event text.
            columns[0].Width = "1.5cm";
            columns[1].Width = "3.2cm";
            columns[2].Width = "12.3cm";


            row = table.AddRow();

            for (int i = 0; i < 3; ++i)
            {
                row.Cells[i].AddParagraph(msgheadrow[i]);
                FAPReportUtils.SetCellBorder(row.Cells[i], CellBorder.All);
            }

            // The counter starts at 1 and grows by one for each event returned, in the order the
            // sequence yields them.
            var index = 1;
            // Only events matching Evento_e.Esclusione are yielded. An empty result leaves just
            // the heading row.
            foreach (var ev in cronologico.GetChronological(AppEngine.Engine.Chronological.Cronologico.Evento_e.Esclusione, true))
            {
                // Scrittura del report
                msgrow[0] = index.ToString();
                msgrow[1] = ev.Timestamp;
                msgrow[2] = AppEngine.Engine.Chronological.Cronologico.EventDecode(ev.EventType, ev.EventInfo);

                row = table.AddRow();

                row.Cells[0].AddParagraph(msgrow[0]);
                row.Cells[1].AddParagraph(msgrow[1]);
                row.Cells[2].AddParagraph(msgrow[2]);
                // Vertical rules only: left on the first cell, right on each cell, and no
                // horizontal lines between events.
                FAPReportUtils.SetCellBorder(row.Cells[0], CellBorder.Left | CellBorder.Right);
                FAPReportUtils.SetCellBorder(row.Cells[1], CellBorder.Right);
                FAPReportUtils.SetCellBorder(row.Cells[2], CellBorder.Right);
                index++;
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
