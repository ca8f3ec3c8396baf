/*
 * Builds a landscape PDF summarising 16 lines. Each row gives a line's ID, present and excluded
 * flags, open or loop wiring, module firmware description, point counts for 14 sensor types and a
 * total. FillReport draws a two-row header with merged cells, then asks GetRow for each line's 20
 * strings. GetRow reads Data_Linee for the line fields and the points grid in Data_Punti, 128
 * entries per line, for the counts. A failure while building a line's strings blanks that row
 * instead of stopping the report.
 */
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Lang;

namespace SirFire3.AppEngine.Report.Reports
{
    /*
     * File per centrale
     */

    /// <summary>
    /// Line Report
    /// </summary>
    public class Report_Linee : FAPReport
    {
        /// <summary>
        /// Line data from the shared FAPDataModel, read by GetRow.
        /// </summary>
        private Data_Linee Linee;
        /// <summary>
        /// Point data from the same model; GetRow indexes it by line and point.
        /// </summary>
        private Data_Punti Punti;

        /// <summary>
        /// Constructor
        /// </summary>
        public Report_Linee()
        {
            Linee = FAPDataModel.GetInstance().Linee;
            Punti = FAPDataModel.GetInstance().Punti;
            MySection.PageSetup.Orientation = Orientation.Landscape;
            MySection.PageSetup.TopMargin = "4cm";
            MySection.PageSetup.LeftMargin = "1.3cm";
            Filename = "Report_Linee.pdf";
        }

        /// <summary>
        /// Set Report Header
        /// </summary>
        protected override void SetReportHeader()
        {
            Header = Language.GetString("TxParamLinee");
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

            // Seven titles: header cells 0 to 4 use entries 0 to 4, the merged sensor heading uses
            // entry 5 and the total column uses entry 6.
            string[] TitleArray = {Language.GetString("Report_Linee_Colonna1"), Language.GetString("Report_Linee_Colonna2"),
                                      Language.GetString("Report_Linee_Colonna3"), Language.GetString("Report_Linee_Colonna4"),
                                      Language.GetString("Mod_Lin"), Language.GetString("Report_Linee_Colonna5"), Language.GetString("Report_Linee_Colonna6"), 
                                      };
            // Sized for the 20 table columns; the column loop below uses only its length, and each
            // GetRow call later replaces it.
            string[] Row = new string[20];

            /* 1 | 2 | 3 | 4 |     Mod Lin        |    Sensori Lineari                |   
             *   |   |   |   | 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 | 9 | 10 | 11 | 12 | 13 | 14 | Tot |
             * -------------------------------------------------------------------------------------- 
             */

            Table MyTable = new Table();
            MyTable.Borders.Visible = false;  //Ristabilirli visibilità, per le linee di massa

            //Prima riga
            for (int ColIdx = 0; ColIdx < Row.Length; ColIdx++)
            {
                // Widths are 1, 1.8, 1.5, 1.6 and 2 cm for the first five columns, 1.2 cm for each
                // of the 14 sensor-type columns 5 to 18, and 1.8 cm for the total in column 19,
                // 26.5 cm in all.
                MyTable.AddColumn();

                if (ColIdx == 0)
                {
                    MyTable.Columns[ColIdx].Width = "1cm";
                }
                else if (ColIdx == 1)
                {
                    MyTable.Columns[ColIdx].Width = "1.8cm";
                }
                else if (ColIdx == 2)
                {
                    MyTable.Columns[ColIdx].Width = "1.5cm";
                }
                else if (ColIdx == 3)
                {
                    MyTable.Columns[ColIdx].Width = "1.6cm";
                }
                else if (ColIdx == 4)
                {
                    MyTable.Columns[ColIdx].Width = "2.0cm";
                }
                else if (ColIdx == Row.Length - 1)
                {
                    MyTable.Columns[ColIdx].Width = "1.8cm";
                }
                else
                {
                    MyTable.Columns[ColIdx].Width = "1.20cm";
                }
            }

            Row rowGrp = MyTable.AddRow();
            for (int ColIdx = 0; ColIdx < 5; ColIdx++)
            {
                // MergeDown = 1 makes each of the first five header cells span both header rows,
                // so those cells stay empty in the second row.
                rowGrp.Cells[ColIdx].MergeDown = 1;
                rowGrp.Cells[ColIdx].AddParagraph(TitleArray[ColIdx]);
                rowGrp.Cells[ColIdx].VerticalAlignment = VerticalAlignment.Center;
                //Bordi
                rowGrp.Cells[ColIdx].Borders.Color = Colors.Black;
                rowGrp.Cells[ColIdx].Borders.Bottom.Visible = true;
            }
            rowGrp.Cells[4].Borders.Right.Visible = true;
            // MergeRight = 13 joins cell 5 with the next 13 cells, so the sensor heading spans
            // columns 5 through 18, the 14 type columns.
            rowGrp.Cells[5].MergeRight = 13; //14 celle
            rowGrp.Cells[5].AddParagraph(TitleArray[5]);
            rowGrp.Cells[5].Format.Alignment = ParagraphAlignment.Center;
            rowGrp.Cells[5].VerticalAlignment = VerticalAlignment.Center;
            rowGrp.Cells[18].Borders.Color = Colors.Black;
            rowGrp.Cells[18].Borders.Right.Visible = true;

            // The total title sits in the first header row; its bottom border is drawn on the
            // second row.
            rowGrp.Cells[19].AddParagraph(TitleArray[6]);
            rowGrp.Cells[19].VerticalAlignment = VerticalAlignment.Center;

            //Seconda riga, indici Sensori Lineari
            rowGrp = MyTable.AddRow();
            // Numbers 01 to 14, zero-padded by D2, label the sensor-type columns 5 to 18.
            for (int ColIdx = 0; ColIdx < 14; ColIdx++)
            {
                rowGrp.Cells[ColIdx + 5].AddParagraph((ColIdx + 1).ToString("D2"));
                rowGrp.Cells[ColIdx + 5].VerticalAlignment = VerticalAlignment.Bottom;
                //Bordi
                rowGrp.Cells[ColIdx].Borders.Color = Colors.Black;
                rowGrp.Cells[ColIdx + 5].Borders.Bottom.Visible = true;
            }
            rowGrp.Cells[18].Borders.Right.Visible = true;
            rowGrp.Cells[19].Borders.Color = Colors.Black;
            rowGrp.Cells[19].Borders.Bottom.Visible = true;


            for (int LineIdx = 0; LineIdx < 16; LineIdx++)
            {
                Row = GetRow(LineIdx);
                rowGrp = MyTable.AddRow();

                for (int ColIdx = 0; ColIdx < Row.Length; ColIdx++)
                {
                    // Right borders on columns 4 and 18 separate the line details, the sensor
                    // counts and the total; every cell gets a bottom border.
                    rowGrp.Cells[ColIdx].AddParagraph(Row[ColIdx]);

                    //Bordi
                    if (ColIdx == 4 || ColIdx == 18)
                    {
                        rowGrp.Cells[ColIdx].Borders.Color = Colors.Black;
                        rowGrp.Cells[ColIdx].Borders.Right.Visible = true;
                    }
                    rowGrp.Cells[ColIdx].Borders.Color = Colors.Black;
                    rowGrp.Cells[ColIdx].Borders.Bottom.Visible = true;
                }
            }

            
            MySection.Add(MyTable);
            return MyDocument;
        }

        /// <summary>
        /// Returns the 20 cell strings for one line, or 20 single spaces if any step fails.
        /// </summary>
        private string[] GetRow(int LineIdx)
        {
            string[] Result = new string[20];
            // One counter per sensor type value 0 to 14; a type value outside that range throws
            // and sends GetRow to the catch.
            int[] SensorNum = new int[15];

            Punto[,] MyPunti = Punti.Punti;
            int Total = 0;
            try
            {
                Result[0] = Linee.Linee[LineIdx].ID.ToString();
                Result[1] = Language.ApplyLanguage(Linee.Linee[LineIdx].Presente);
                Result[2] = Language.ApplyLanguage(Linee.Linee[LineIdx].Esclusa);

                if (Linee.Linee[LineIdx].Aperta)
                {
                    Result[3] = Language.GetString("Report_LineaAperta");
                }
                else
                {
                    Result[3] = Language.GetString("Report_LineaLoop");
                }

                //Riga 5
                Result[4] = FirmwareVersion.LineFW.GetDescription(Linee.Linee[LineIdx].CodiceFirmware);

                // Counts the line's 128 points by their Tipo value.
                for (int i = 0; i < 128; i++)
                {
                    SensorNum[(int)MyPunti[LineIdx, i].Tipo.Value]++;
                }

                // Starts at 1, so points of type 0 are counted but neither printed nor added to
                // the total. Type i goes to column i + 4: a line with three type-2 points shows 03
                // in column 6, and a type with no points shows --.
                for (int i = 1; i < SensorNum.Length; i++)
                {
                    if (SensorNum[i] == 0)
                    {
                        Result[i + 4] = "--"; //Empty String
                    }
                    else
                    {
                        Result[i + 4] = SensorNum[i].ToString("D2");
                    }
                    // The total covers types 1 to 14 and is printed with D3, so 37 points appear
                    // as 037.
                    Total += SensorNum[i];
                }

                //Total
                Result[19] = Total.ToString("D3");

            }
            catch
            {
                // Any exception in the try, such as a missing line or point or an out-of-range
                // type, overwrites all 20 entries with a single space, including those already
                // filled, so the table still gets a full blank row.
                for (int i = 0; i < Result.Length; i++)
                {
                    Result[i] = " ";
                }
            }
            return Result;
        }
    }
}
