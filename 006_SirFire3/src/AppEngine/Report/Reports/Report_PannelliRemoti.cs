/*
 * Builds a portrait PDF listing 16 remote panels from the shared FAPDataModel, one row each with
 * ID, state description and free-text description, under a title row. The constructor captures the
 * panel data and sets up the page. FillReport builds the table and appends it to MySection,
 * followed by one blank paragraph.
 */
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using SirFire3.AppEngine.DataModel;
using SirFire3.Lang;

namespace SirFire3.AppEngine.Report.Reports
{
    /*
     * File per centrale
     */

    /// <summary>
    /// Remote Panels Report
    /// </summary>
    public class Report_PannelliRemoti : FAPReport
    {
        /// <summary>
        /// FillReport reads entries 0 to 15 of its PannelliRemoti array, so it must hold at least
        /// 16.
        /// </summary>
        private Data_PannelliRemoti PannelliRemoti;

        /// <summary>
        /// Constructor
        /// </summary>
        public Report_PannelliRemoti()
        {
            PannelliRemoti = FAPDataModel.GetInstance().PannelliRemoti;
            MySection.PageSetup.Orientation = Orientation.Portrait;
            MySection.PageSetup.TopMargin = "4cm";
            MySection.PageSetup.LeftMargin = "3cm";
            Filename = "Report_PannelliRemoti.pdf";
        }

        /// <summary>
        /// Set Report Header
        /// </summary>
        protected override void SetReportHeader()
        {
            Header = Language.GetString("Report_Pannelli_Title");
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
                string[] TitleArray = {Language.GetString("Report_Pannelli_Colonna1"), 
                                       Language.GetString("Report_Pannelli_Colonna2"), 
                                       Language.GetString("Report_Pannelli_Colonna3")};
                string[] Row = new string[3];

                /* ID | Stato | Descrizione
                 *------------------------- 
                */

                Table pTable = new Table();
                // Table borders are hidden; the title row gets its own bottom border below.
                pTable.Borders.Visible = false;
                Column[] Col = new Column[TitleArray.Length];

                for (int ColIdx = 0; ColIdx < Col.Length; ColIdx++)
                {
                    Col[ColIdx] = pTable.AddColumn();
                }
                // Columns total 2 + 5 + 8 = 15 cm.
                Col[0].Width = "2cm";
                Col[1].Width = "5cm";
                Col[2].Width = "8cm";

                //Title
                Row myRow = pTable.AddRow();
                for (int ColIdx = 0; ColIdx < TitleArray.Length; ColIdx++)
                {
                    myRow.Cells[ColIdx].AddParagraph(TitleArray[ColIdx]);
                }
                // The rule under the titles is the only border this method adds to the table.
                FAPReportUtils.SetRowBorder(myRow, RowBorder.Bottom);

                // Rows follow array order, entries 0 to 15.
                for (int RowIdx = 0; RowIdx < 16; RowIdx++)
                {
                    myRow = pTable.AddRow();
                    myRow.Cells[0].AddParagraph(PannelliRemoti.PannelliRemoti[RowIdx].ID.ToString());
                    // The state is printed through GetDescription, and Descrizione is printed as
                    // stored.
                    myRow.Cells[1].AddParagraph(PannelliRemoti.PannelliRemoti[RowIdx].State.GetDescription());
                    myRow.Cells[2].AddParagraph(PannelliRemoti.PannelliRemoti[RowIdx].Descrizione);
                }

                MySection.Add(pTable);

                // One empty paragraph after the table.
                MySection.Add(new Paragraph());

            return MyDocument;
        }
    }
}
