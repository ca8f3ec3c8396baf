/*
 * Builds a landscape PDF with one small table for each of 240 point groups read from the shared
 * FAPDataModel. Each table has a header row with the title and the group ID. Below it is a single
 * row across four 6.8 cm columns, into which the group's report strings are spread three per
 * column. The last column takes any overflow.
 */
using System.Collections.Generic;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using SirFire3.AppEngine.DataModel;
using SirFire3.Lang;

namespace SirFire3.AppEngine.Report.Reports
{
    /// <summary>
    /// Group Punti Report
    /// </summary>
    public class Report_GrpPunti : FAPReport
    {
        /// <summary>
        /// Group data captured in the constructor; FillReport indexes its GrpPunti array from 0 to
        /// 239, so it must hold at least 240 groups.
        /// </summary>
        private Data_GrpPunti GrpPunti;

        /// <summary>
        /// Constructor
        /// </summary>
        public Report_GrpPunti()
        {
            GrpPunti = FAPDataModel.GetInstance().GrpPunti;
            MySection.PageSetup.Orientation = Orientation.Landscape;
            MySection.PageSetup.TopMargin = "4cm";
            MySection.PageSetup.LeftMargin = "1.3cm";
            Filename = "Report_Grp_Pti.pdf";
        }

        /// <summary>
        /// Set Report Header
        /// </summary>
        protected override void SetReportHeader()
        {
            Header = Language.GetString("Report_GrpD_Title");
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
            /*    A    |     B
             * ---------------------
             *    C    |     D        1 Page
             *    C    |     D        1 Page
             *    C    |     D        1 Page
             * ---------------------
            */

            for (int GrpIdx = 0; GrpIdx < 240; GrpIdx++)
            {
                // A fresh table per group, so each group is laid out as its own block.
                Table MyTable = new Table();
                MyTable.Borders.Visible = false;

                Column[] Col = new Column[4];
                for (int ColIdx = 0; ColIdx < Col.Length; ColIdx++)
                {
                    Col[ColIdx] = MyTable.AddColumn();
                    Col[ColIdx].Width = "6.8cm";
                }

                //A and B
                Row MyRow = MyTable.AddRow();
                // The title and ID cells get full borders, while the two unused header cells get
                // only top/right and top/right/bottom borders.
                FAPReportUtils.SetCellBorder(MyRow.Cells[0], CellBorder.All);
                FAPReportUtils.SetCellBorder(MyRow.Cells[1], CellBorder.All);
                FAPReportUtils.SetCellBorder(MyRow.Cells[2], CellBorder.TopRight);
                FAPReportUtils.SetCellBorder(MyRow.Cells[3], CellBorder.TopRightBottom);

                MyRow.Cells[0].AddParagraph(Language.GetString("Report_GrpD_Title"));
                MyRow.Cells[1].AddParagraph(GrpPunti.GrpPunti[GrpIdx].ID.ToString());

                //C and D
                MyRow = MyTable.AddRow();

                // GetReportString supplies this group's lines; an empty list leaves the content
                // row blank.
                List<string> ReportString = GrpPunti.GrpPunti[GrpIdx].GetReportString();

                int Counter = 0;
                int Max = 3;
                int ColumnIdx = 0;
                int RiDataIdx = 0;

                // Fills columns three lines at a time: after the third line in a column Counter
                // resets and ColumnIdx moves on, except in the last column, which keeps every
                // remaining line. With 14 lines, columns 0, 1 and 2 get three each and column 3
                // gets five.
                while (RiDataIdx < ReportString.Count)
                {
                    MyRow.Cells[ColumnIdx].AddParagraph(ReportString[RiDataIdx++]);
                    Counter++;
                    if (Counter >= Max && ColumnIdx < (Col.Length - 1))
                    {
                        Counter = 0;
                        ColumnIdx++;
                    }
                }

                MySection.Add(MyTable);

                // Two empty paragraphs separate each group's table from the next.
                MySection.Add(new Paragraph());
                MySection.Add(new Paragraph());
            }
            return MyDocument;
        }
    }
}
