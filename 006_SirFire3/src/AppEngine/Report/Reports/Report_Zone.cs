using System.Collections.Generic;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using SirFire3.AppEngine.DataModel;
using SirFire3.Lang;

namespace SirFire3.AppEngine.Report.Reports
{
    /// <summary>
    /// Zone Report
    /// </summary>
    public class Report_Zone : FAPReport
    {
        private Data_Zone Zone;

        /// <summary>
        /// Constructor
        /// </summary>
        public Report_Zone()
        {
            Zone = FAPDataModel.GetInstance().Zone;
            MySection.PageSetup.Orientation = Orientation.Landscape;
            MySection.PageSetup.TopMargin = "4cm";
            MySection.PageSetup.LeftMargin = "1.3cm";
            Filename = "Report_Zone.pdf";
        }

        /// <summary>
        /// Set Report Header
        /// </summary>
        protected override void SetReportHeader()
        {
            Header = Language.GetString("Report_Zone_Title");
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

            // Every one of the 480 zones gets a table, as the group reports do for their groups.
            for (int ZoneIdx = 0; ZoneIdx < Data_Zone.Zone_NumberMax; ZoneIdx++)
            {
                Table MyTable = new Table();
                MyTable.Borders.Visible = false;

                // Four 6.8cm columns come to 27.2cm, which fits a landscape page with the 1.3cm
                // left margin.
                Column[] Col = new Column[4];
                for (int ColIdx = 0; ColIdx < Col.Length; ColIdx++)
                {
                    Col[ColIdx] = MyTable.AddColumn();
                    Col[ColIdx].Width = "6.8cm";
                }

                //A and B
                Row MyRow = MyTable.AddRow();
                FAPReportUtils.SetCellBorder(MyRow.Cells[0], CellBorder.All);
                FAPReportUtils.SetCellBorder(MyRow.Cells[1], CellBorder.All);
                FAPReportUtils.SetCellBorder(MyRow.Cells[2], CellBorder.TopRight);
                FAPReportUtils.SetCellBorder(MyRow.Cells[3], CellBorder.TopRightBottom);

                MyRow.Cells[0].AddParagraph(Language.GetString("PuntiForm_GruppoComune_Zona"));
                MyRow.Cells[1].AddParagraph(Zone.Zone[ZoneIdx].ID.ToString());

                //C and D
                MyRow = MyTable.AddRow();

                // Description, type, mode and exclusion, then the lines of the zone's mode.
                List<string> ReportString = Zone.Zone[ZoneIdx].GetReportString();

                // Three lines per cell, any overflow piles into the fourth column.
                int Counter = 0;
                int Max = 3;
                int ColumnIdx = 0;
                int RiDataIdx = 0;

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

                MySection.Add(new Paragraph());
                MySection.Add(new Paragraph());
            }
            return MyDocument;
        }
    }
}
