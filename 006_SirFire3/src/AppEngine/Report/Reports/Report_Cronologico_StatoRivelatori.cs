/*
 * Builds a portrait PDF of the panel's chronological log of sensor-state events, as a numbered
 * three-column table of row number, timestamp and decoded event. FillReport selects the
 * sensor-state log on the shared Cronologico object with SetMyChrono before fetching entries with
 * GetChronological. It then writes the entries in reverse list order under a bordered title row.
 */
using System.Collections.Generic;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using SirFire3.AppEngine.Engine.Chronological;
using SirFire3.AppEngine.DataModel;
using SirFire3.Lang;

namespace SirFire3.AppEngine.Report.Reports
{
    /// <summary>
    /// Stato Rivelatori Cronologico
    /// </summary>
    internal class Report_Cronologico_StatoRivelatori : FAPReport
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public Report_Cronologico_StatoRivelatori()
        {
            MySection.PageSetup.Orientation = Orientation.Portrait;
            MySection.PageSetup.TopMargin = "4cm";
            MySection.PageSetup.LeftMargin = "2cm";
            Filename = "Report_Cronologico_Stato_Rivelatori.pdf";
        }

        /// <summary>
        /// Set Report Header
        /// </summary>
        protected override void SetReportHeader()
        {
            Header = Language.GetString("Report_Crono_Title") + " " + Language.GetString("Report_Cronologico_StatoRilev");
        }

        /// <summary>
        /// Get Brand Specific
        /// </summary>
        /// <returns> Centrale.Brand_e: 0 = Belbedex; 1 = Mibeza </returns>
        protected override int GetBrandType()
        {
            return (int)FAPDataModel.GetInstance().Configurazione.Data.Brand;
        }

        /// <summary>
        /// Fill Report
        /// </summary>
        /// <returns></returns>
        protected override MigraDocCore.DocumentObjectModel.Document FillReport()
        {
            string[] TitleArray = {Language.GetString("Report_Crono_Colonna1"), 
                                   Language.GetString("Report_Crono_Colonna2"), 
                                   Language.GetString("Report_Crono_Colonna3")};
            string[] Row = new string[3];

            // Shared instance obtained from ChronoDataModel, not created here.
            Cronologico MyChrono = ChronoDataModel.GetInstance().Cronologico.Crono;

            MyChrono.SetMyChrono(Cronologico.Tipo_e.StatoSensori);

            /*   1  |  2   |  3 
             *----------------------- 
             */

            Table MyTable = new Table();

            Column[] Col = new Column[TitleArray.Length];

            for (int ColIdx = 0; ColIdx < Col.Length; ColIdx++)
            {
                Col[ColIdx] = MyTable.AddColumn();
            }
            // The widths total 17 cm, and the event text column takes most of it.
            Col[0].Width = "1.5cm";
            Col[1].Width = "3.2cm";
            Col[2].Width = "12.3cm";

            //Title
            Row myRow = MyTable.AddRow();
            for (int ColIdx = 0; ColIdx < TitleArray.Length; ColIdx++)
            {
                // Title cells get borders on all four sides; data rows below only get vertical
                // borders.
                myRow.Cells[ColIdx].AddParagraph(TitleArray[ColIdx]);
                FAPReportUtils.SetCellBorder(myRow.Cells[ColIdx], CellBorder.All);
            }

            // Printed row numbers start at 1 and count up, independently of the list index.
            int RowIndex = 1;

            List<CronoData> List = MyChrono.GetChronological((Cronologico.Tipo_e)12, true);
            // Walks the list from its last element to its first: with three entries, row 1 shows
            // List[2] and row 3 shows List[0]. An empty list leaves only the title row.
            for (int i = List.Count - 1; i >= 0; i--)
            {
                myRow = MyTable.AddRow();
                myRow.Cells[0].AddParagraph(RowIndex.ToString());
                myRow.Cells[1].AddParagraph(List[i].Timestamp);
                // EventDecode turns the event type and its info into the text shown in the widest
                // column.
                myRow.Cells[2].AddParagraph(Cronologico.EventDecode(List[i].EventType, List[i].EventInfo));
                // A left and right border on the first cell and a right border on the others draw
                // vertical lines only, so entries have no horizontal rules between them.
                FAPReportUtils.SetCellBorder(myRow.Cells[0], CellBorder.Left | CellBorder.Right);
                FAPReportUtils.SetCellBorder(myRow.Cells[1], CellBorder.Right);
                FAPReportUtils.SetCellBorder(myRow.Cells[2], CellBorder.Right);
                RowIndex++;
            }

            MySection.Add(MyTable);

            // Two empty paragraphs add space after the table.
            MySection.Add(new Paragraph());
            MySection.Add(new Paragraph());

            return MyDocument;
        }
    }
}
