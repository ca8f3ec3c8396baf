/*
 * Builds a landscape PDF that lists, for each line, the devices present on it. The constructor
 * takes the points grid from the shared data model and sets the page layout and the file name.
 * FillReport runs two passes over each line. The first pass counts the devices present and skips
 * lines with none. The second adds one six-column table per line: a row with the line number and
 * device total, a row of headings, then one row per present device. GetPointRow supplies each
 * device row's text.
 */
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Lang;

namespace SirFire3.AppEngine.Report.Reports
{
    /// <summary>
    /// Device Report: one table per line, one row per device present on it.
    /// </summary>
    public class Report_Punti : FAPReport
    {
        /// <summary>
        /// Grid of devices indexed [line, address], taken from the data model singleton when the
        /// report is constructed.
        /// </summary>
        private Data_Punti Punti;

        public Report_Punti() : base()
        {
            Punti = FAPDataModel.GetInstance().Punti;

            // The landscape page, with its 1.3cm left margin, is what the 27.5cm of column widths
            // in FillReport are laid out against.
            MySection.PageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Landscape;
            MySection.PageSetup.TopMargin = "4.0cm";
            MySection.PageSetup.LeftMargin = "1.3cm";

            Filename = "Report_Dispositivi.pdf";
        }

        protected override void SetReportHeader()
        {
            Header = Language.GetString("Report_Disp_Title");
        }

        protected override int GetBrandType()
        {
            // The configured brand enum is passed to the base as its integer value.
            return (int)FAPDataModel.GetInstance().Configurazione.Data.Brand;
        }

        protected override Document FillReport()
        {
            // The six headings line up by index with the six strings GetPointRow returns: address,
            // description, type, zone, weight, exclusion.
            string[] msgheadrow = {
                Language.GetString("Report_Disp_Colonna2"),
                Language.GetString("Report_Disp_Colonna3"),
                Language.GetString("Report_Disp_Colonna4"),
                Language.GetString("PuntiForm_GruppoComune_Zona"),
                Language.GetString("Report_Disp_Colonna5"),
                Language.GetString("Report_assoc_2_Colonna10")
            };

            string[] msgrow;

            for (int lineIdx = 0; lineIdx < Data_Linee.Linee_NumberMax; lineIdx++)
            {
                // The count has to be known before any row is added, both to skip empty lines and
                // to print the total in the line's first row.
                int componenti = 0;
                for (int j = 0; j < Data_Punti.Punti_NumberMax; j++)
                    if (Punti.Punti[lineIdx, j].Tipo.Value != Punto.Tipo_e._00_Non_presente)
                        componenti++;

                // A line without devices gets no table.
                if (componenti == 0)
                {
                    continue;
                }

                // Create a table
                Table table = new Table();
                Row row;
                // Every column starts at 2cm, and only column 0 keeps that width after the
                // overrides below.
                Column[] columns = new Column[6];

                table.Borders.Visible = false;

                // Add columns
                for (int t = 0; t < columns.Length; t++)
                {
                    columns[t] = table.AddColumn();
                    columns[t].Width = "2cm";
                }

                // The total width is 2 + 8 + 8 + 3 + 2.5 + 4 = 27.5cm on the landscape page.
                columns[1].Width = "8cm";
                columns[2].Width = "8cm";
                columns[3].Width = "3cm";
                columns[4].Width = "2.5cm";
                columns[5].Width = "4cm";

                // The line is shown 1-based, with the number of its devices.
                row = table.AddRow();
                // Cells 0–2 merge into one 18cm cell (2 + 8 + 8) for the line label, and cells 3–5
                // into a 9.5cm cell (3 + 2.5 + 4) for the total. The two border sets,
                // left/top/bottom and top/bottom/right, close a single frame around the row.
                row.Cells[0].MergeRight = 2;
                row.Cells[0].AddParagraph(Language.GetString("Report_Disp_Colonna1") + ": " + (lineIdx + 1));
                row.Cells[3].MergeRight = 2;
                row.Cells[3].AddParagraph(Language.GetString("Report_Disp_Tot") + ": " + componenti);
                FAPReportUtils.SetCellBorder(row.Cells[0], CellBorder.Left | CellBorder.Top | CellBorder.Bottom);
                FAPReportUtils.SetCellBorder(row.Cells[3], CellBorder.Top | CellBorder.Bottom | CellBorder.Right);

                // Only the heading row gets cell borders. The table's own borders are off, so the
                // device rows print unframed.
                row = table.AddRow();

                for (int i = 0; i < msgheadrow.Length; ++i)
                {
                    row.Cells[i].AddParagraph(msgheadrow[i]);
                    FAPReportUtils.SetCellBorder(row.Cells[i], CellBorder.All);
                }

                // This uses the same presence test as the counting pass, so the number of device
                // rows always equals the total printed above. Rows come out in address order.
                for (int j = 0; j < Data_Punti.Punti_NumberMax; j++)
                    if (Punti.Punti[lineIdx, j].Tipo.Value != Punto.Tipo_e._00_Non_presente)
                    {
                        msgrow = GetPointRow(Punti.Punti[lineIdx, j]);

                        row = table.AddRow();

                        for (int n = 0; n < msgrow.Length; ++n)
                        {
                            row.Cells[n].AddParagraph(msgrow[n]);
                        }
                    }

                // Add the table to the document
                MySection.Add(table);
                // Two empty paragraphs separate one line's table from the next.
                MySection.Add(new Paragraph());
                MySection.Add(new Paragraph());
            }

            return MyDocument;
        }

        private string[] GetPointRow(Punto t)
        {
            // Starting from six empty strings means every index has text, even if a branch below
            // leaves it unset.
            string[] msg = { "", "", "", "", "", "" };

            // Column 0 shows the device ID, under the heading that comes first in msgheadrow.
            msg[0] = (t.ID).ToString();
            msg[1] = t.Descrizione;
            msg[2] = t.Tipo.GetDescription();
            // Output modules drive a set of zones and have no weight: the detailed report lists
            // their zones.
            if (t.Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita)
            {
                msg[3] = "--";
                msg[4] = "--";
            }
            else
            {
                // The zone is shown 1-based.
                msg[3] = (t.Zona + 1).ToString();
                msg[4] = t.Peso.ToString();
            }
            // The exclusion value is turned into display text by the language layer rather than
            // printed raw.
            msg[5] = Language.ApplyLanguage(t.Escluso);

            return msg;
        }
    }
}
