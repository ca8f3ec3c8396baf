/*
 * Builds a landscape PDF with one table per present device, visited line by line and, within a
 * line, address by address. Each table's first row holds the line number and the device ID. Its
 * second row receives the device's report lines from GetReportString, spread column by column over
 * four 6.8cm cells. Devices of type 00 are skipped. Every table is followed by two empty
 * paragraphs.
 */
using System.Collections.Generic;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Lang;

namespace SirFire3.AppEngine.Report.Reports
{
    /// <summary>
    /// Detailed Device Report: every parameter of each device present, type by type.
    /// </summary>
    public class Report_Punti_Detailed : FAPReport
    {
        /// <summary>
        /// Device grid indexed [line, address], taken from the data model singleton at
        /// construction.
        /// </summary>
        private Data_Punti Punti;

        /// <summary>
        /// Constructor
        /// </summary>
        public Report_Punti_Detailed()
        {
            Punti = FAPDataModel.GetInstance().Punti;
            MySection.PageSetup.Orientation = Orientation.Landscape;
            MySection.PageSetup.TopMargin = "4cm";
            MySection.PageSetup.LeftMargin = "1.3cm";
            Filename = "Report_Dispositivi_Dettaglio.pdf";
        }

        /// <summary>
        /// Set Report Header
        /// </summary>
        protected override void SetReportHeader()
        {
            Header = Language.GetString("Report_Disp_Title");
        }

        /// <summary>
        /// Get Brand Specific
        /// </summary>
        /// <returns> Centrale.Brand_e: 0 = Belbedex; 1 = Mibeza </returns>
        protected override int GetBrandType()
        {
            // The configured brand enum is handed to the base as its integer value.
            return (int)FAPDataModel.GetInstance().Configurazione.Data.Brand;
        }

        /// <summary>
        /// Fill Report
        /// </summary>
        /// <returns></returns>
        protected override MigraDocCore.DocumentObjectModel.Document FillReport()
        {
            /*  Linea  | Indirizzo
             * ---------------------
             *    C    |  C  |  C  |  C
             * ---------------------
            */

            // Absent devices (type 00) are left out.
            for (int LineIdx = 0; LineIdx < Data_Linee.Linee_NumberMax; LineIdx++)
            {
                for (int PtIdx = 0; PtIdx < Data_Punti.Punti_NumberMax; PtIdx++)
                {
                    Punto P = Punti.Punti[LineIdx, PtIdx];
                    if (P.Tipo.Value == Punto.Tipo_e._00_Non_presente)
                    {
                        continue;
                    }

                    // A fresh table is built for each device present, so the document holds as
                    // many tables as there are present devices across all lines.
                    Table MyTable = new Table();
                    MyTable.Borders.Visible = false;

                    Column[] Col = new Column[4];
                    for (int ColIdx = 0; ColIdx < Col.Length; ColIdx++)
                    {
                        Col[ColIdx] = MyTable.AddColumn();
                        // Four 6.8cm columns make a 27.2cm table on the landscape page.
                        Col[ColIdx].Width = "6.8cm";
                    }

                    //Line and address, both 1-based
                    Row MyRow = MyTable.AddRow();
                    // The first two cells are fully boxed. The last two take only top/right and
                    // top/right/bottom borders, so they close the frame on that side.
                    FAPReportUtils.SetCellBorder(MyRow.Cells[0], CellBorder.All);
                    FAPReportUtils.SetCellBorder(MyRow.Cells[1], CellBorder.All);
                    FAPReportUtils.SetCellBorder(MyRow.Cells[2], CellBorder.TopRight);
                    FAPReportUtils.SetCellBorder(MyRow.Cells[3], CellBorder.TopRightBottom);

                    MyRow.Cells[0].AddParagraph(Language.GetString("Report_Disp_Colonna1") + ": " + (LineIdx + 1));
                    MyRow.Cells[1].AddParagraph(Language.GetString("Report_Disp_Colonna2") + ": " + P.ID);

                    //Parameters
                    MyRow = MyTable.AddRow();

                    // The common lines followed by those of the device type.
                    List<string> ReportString = P.GetReportString();

                    // The lines are spread evenly over the four columns, e.g. 14 lines give 4, 4,
                    // 4 and 2.
                    int Counter = 0;
                    // This is ceiling division by the column count. For example, 5 lines give (5 +
                    // 3) / 4 = 2, so the columns hold 2, 2, 1 and 0 lines. An empty list gives Max
                    // 0, but the loop below never runs, so the row stays blank.
                    int Max = (ReportString.Count + Col.Length - 1) / Col.Length;
                    int ColumnIdx = 0;
                    int RiDataIdx = 0;

                    while (RiDataIdx < ReportString.Count)
                    {
                        MyRow.Cells[ColumnIdx].AddParagraph(ReportString[RiDataIdx++]);
                        Counter++;
                        // The column moves on each time Max lines have been placed, but never past
                        // the last one. Because 4 × Max is at least the line count, the fourth
                        // column never receives more than Max lines.
                        if (Counter >= Max && ColumnIdx < (Col.Length - 1))
                        {
                            Counter = 0;
                            ColumnIdx++;
                        }
                    }

                    MySection.Add(MyTable);

                    // Two empty paragraphs space this device's table from the next one.
                    MySection.Add(new Paragraph());
                    MySection.Add(new Paragraph());
                }
            }
            return MyDocument;
        }
    }
}
