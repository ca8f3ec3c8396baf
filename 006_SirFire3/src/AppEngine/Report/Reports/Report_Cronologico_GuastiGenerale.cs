/*
 * Four report classes turn the chronological event log into PDF tables. They differ only in file
 * name, header suffix and which events they list. Each constructor sets portrait orientation, a
 * 4cm top margin, a 2cm left margin and the output file name. SetReportHeader joins the shared log
 * title with a category string. FillReport takes the Cronologico object from the ChronoDataModel
 * singleton and calls SetMyChrono with Tipo_e.Generale. It then builds a three-column table with a
 * bordered header row and one numbered row per CronoData returned by GetChronological. Three
 * classes pass an Evento_e filter, and Report_Cronologico uses the overload without one.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SirFire3.AppEngine.DataModel;
using static SirFire3.Utils;
using SirFire3.Lang;

using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using SirFire3.AppEngine.Engine.Chronological;

namespace SirFire3.AppEngine.Report.Reports
{
    /// <summary>
    /// This class lists only entries that GetChronological returns for Evento_e.GuastoSistema.
    /// </summary>
    public class Report_Cronologico_GuastiGenerale : FAPReport
    {
        public Report_Cronologico_GuastiGenerale()
        {
            MySection.PageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Portrait;
            MySection.PageSetup.TopMargin = "4cm";
            // The 2cm left margin plus the 17cm of columns reach 19cm from the left edge of the
            // page. The 4cm top margin is the same in all four classes.
            MySection.PageSetup.LeftMargin = "2cm";
            Filename = "Report_Cronologico_GuastiGenerale.pdf";
        }

        protected override void SetReportHeader()
        {
            // The header is the log title, a single space, and the category text.
            Header = Language.GetString("Report_Crono_Title") + " " + Language.GetString("CentraleModem_EsclusioneGuastiGenerale");
        }

        protected override int GetBrandType()
        {
            // Brand is cast through byte, so the result always lies between 0 and 255.
            return (byte)FAPDataModel.GetInstance().Configurazione.Data.Brand;
        }

        protected override Document FillReport()
        {
            // The object comes from a singleton, so all four reports read and set state on the
            // same Cronologico instance.
            Cronologico C = ChronoDataModel.GetInstance().Cronologico.Crono;
            // SetMyChrono runs before GetChronological on the shared object. All four reports pass
            // Tipo_e.Generale, including the alarm and field-fault ones, so they differ only in
            // the Evento_e argument.
            C.SetMyChrono(Cronologico.Tipo_e.Generale);

            // Creo la tabella
            string[] ColumnName = new string[3] { Language.GetString("Report_Crono_Colonna1"),
                                                  Language.GetString("Report_Crono_Colonna2"),
                                                  Language.GetString("Report_Crono_Colonna3") };

            string[] ValueName = new string[3];
            MigraDocCore.DocumentObjectModel.Tables.Table T = new MigraDocCore.DocumentObjectModel.Tables.Table();
            Row row;
            Column[] C1 = new Column[3];
            for (int i = 0; i < C1.Length; i++)
            {
                C1[i] = T.AddColumn();
            }
            // The widths 1.5 + 3.2 + 12.3 give 17cm, for the row number, the timestamp and the
            // decoded event text.
            C1[0].Width = "1.5cm";
            C1[1].Width = "3.2cm";
            C1[2].Width = "12.3cm";
            // The header row is the first row, and each of its three cells gets all four borders.
            row = T.AddRow();
            for (int i = 0; i < ColumnName.Length; i++)
            {
                row.Cells[i].AddParagraph(ColumnName[i]);
                FAPReportUtils.SetCellBorder(row.Cells[i], CellBorder.All);
            }

            // nRow counts output rows, not positions in the log. Three returned entries are
            // numbered 1, 2 and 3, and an empty sequence leaves only the header row.
            int nRow = 1;
            // The sequence is enumerated once, by the foreach below.
            IEnumerable<CronoData> IE = C.GetChronological(Cronologico.Evento_e.GuastoSistema, true);
            foreach (CronoData cd in IE)
            {
                row = T.AddRow();
                row.Cells[0].AddParagraph(nRow.ToString());
                // The timestamp is placed as the entry holds it, with no formatting here.
                row.Cells[1].AddParagraph(cd.Timestamp);
                // The description cell holds the text Cronologico.EventDecode returns for the
                // entry's EventType and EventInfo pair.
                row.Cells[2].AddParagraph(Cronologico.EventDecode(cd.EventType, cd.EventInfo));
                // Body cells get only side borders. The first cell draws both sides and the others
                // only their right, so neighbouring cells share one separator line and body rows
                // have no horizontal lines between them.
                FAPReportUtils.SetCellBorder(row.Cells[0], CellBorder.Left | CellBorder.Right);
                FAPReportUtils.SetCellBorder(row.Cells[1], CellBorder.Right);
                FAPReportUtils.SetCellBorder(row.Cells[2], CellBorder.Right);
                nRow++;                
            }

            MySection.Add(T);
            // Two empty paragraphs follow the table in the section.
            MySection.Add(new Paragraph());
            MySection.Add(new Paragraph());
            
            return MyDocument;

        }

    }

    /// <summary>
    /// The layout matches Report_Cronologico_GuastiGenerale. Only the file name, the header suffix
    /// and the GuastoCampo filter differ.
    /// </summary>
    public class Report_Cronologico_GuastiCampo : FAPReport
    {
        public Report_Cronologico_GuastiCampo()
        {
            MySection.PageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Portrait;
            MySection.PageSetup.TopMargin = "4cm";
            MySection.PageSetup.LeftMargin = "2cm";
            Filename = "Report_Cronologico_GuastiCampo.pdf";
        }

        protected override void SetReportHeader()
        {
            // The suffix key is CentraleModem_EsclusioneGuastiCampo, appended after one space.
            Header = Language.GetString("Report_Crono_Title") + " " + Language.GetString("CentraleModem_EsclusioneGuastiCampo");
        }

        protected override int GetBrandType()
        {
            return (byte)FAPDataModel.GetInstance().Configurazione.Data.Brand;
        }

        protected override Document FillReport()
        {

            Cronologico C = ChronoDataModel.GetInstance().Cronologico.Crono;
            // Tipo_e.Generale is set here too, not a field-specific value.
            C.SetMyChrono(Cronologico.Tipo_e.Generale);

            // Creo la tabella
            string[] ColumnName = new string[3] { Language.GetString("Report_Crono_Colonna1"),
                                                  Language.GetString("Report_Crono_Colonna2"),
                                                  Language.GetString("Report_Crono_Colonna3") };

            string[] ValueName = new string[3];
            MigraDocCore.DocumentObjectModel.Tables.Table T = new MigraDocCore.DocumentObjectModel.Tables.Table();
            Row row;
            Column[] C1 = new Column[3];
            for (int i = 0; i < C1.Length; i++)
            {
                C1[i] = T.AddColumn();
            }
            C1[0].Width = "1.5cm";
            C1[1].Width = "3.2cm";
            C1[2].Width = "12.3cm";
            row = T.AddRow();
            for (int i = 0; i < ColumnName.Length; i++)
            {
                row.Cells[i].AddParagraph(ColumnName[i]);
                FAPReportUtils.SetCellBorder(row.Cells[i], CellBorder.All);
            }

            int nRow = 1;
            // The GuastoCampo filter is the only change to the query compared with the
            // general-fault report.
            IEnumerable<CronoData> IE = C.GetChronological(Cronologico.Evento_e.GuastoCampo, true);
            foreach (CronoData cd in IE)
            {
                row = T.AddRow();
                row.Cells[0].AddParagraph(nRow.ToString());
                row.Cells[1].AddParagraph(cd.Timestamp);
                row.Cells[2].AddParagraph(Cronologico.EventDecode(cd.EventType, cd.EventInfo));
                FAPReportUtils.SetCellBorder(row.Cells[0], CellBorder.Left | CellBorder.Right);
                FAPReportUtils.SetCellBorder(row.Cells[1], CellBorder.Right);
                FAPReportUtils.SetCellBorder(row.Cells[2], CellBorder.Right);
                nRow++;
            }

            MySection.Add(T);
            MySection.Add(new Paragraph());
            MySection.Add(new Paragraph());

            return MyDocument;

        }

    }

    /// <summary>
    /// This is the alarm variant. Only Evento_e.Allarme entries are listed, in the same
    /// three-column table.
    /// </summary>
    public class Report_Cronologico_Allarmi : FAPReport
    {
        public Report_Cronologico_Allarmi()
        {
            MySection.PageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Portrait;
            MySection.PageSetup.TopMargin = "4cm";
            MySection.PageSetup.LeftMargin = "2cm";
            Filename = "Report_Cronologico_Allarmi.pdf";
        }

        protected override void SetReportHeader()
        {
            // The suffix key is CentraleModem_EsclusioneAllarmi.
            Header = Language.GetString("Report_Crono_Title") + " " + Language.GetString("CentraleModem_EsclusioneAllarmi");
        }

        protected override int GetBrandType()
        {
            return (byte)FAPDataModel.GetInstance().Configurazione.Data.Brand;
        }

        protected override Document FillReport()
        {

            Cronologico C = ChronoDataModel.GetInstance().Cronologico.Crono;
            C.SetMyChrono(Cronologico.Tipo_e.Generale);

            // Creo la tabella
            string[] ColumnName = new string[3] { Language.GetString("Report_Crono_Colonna1"),
                                                  Language.GetString("Report_Crono_Colonna2"),
                                                  Language.GetString("Report_Crono_Colonna3") };

            string[] ValueName = new string[3];
            MigraDocCore.DocumentObjectModel.Tables.Table T = new MigraDocCore.DocumentObjectModel.Tables.Table();
            Row row;
            Column[] C1 = new Column[3];
            for (int i = 0; i < C1.Length; i++)
            {
                C1[i] = T.AddColumn();
            }
            C1[0].Width = "1.5cm";
            C1[1].Width = "3.2cm";
            C1[2].Width = "12.3cm";
            row = T.AddRow();
            for (int i = 0; i < ColumnName.Length; i++)
            {
                row.Cells[i].AddParagraph(ColumnName[i]);
                FAPReportUtils.SetCellBorder(row.Cells[i], CellBorder.All);
            }

            int nRow = 1;
            // Passing Allarme restricts the rows to alarm entries, while the numbering still
            // starts at 1.
            IEnumerable<CronoData> IE = C.GetChronological(Cronologico.Evento_e.Allarme, true);
            foreach (CronoData cd in IE)
            {
                row = T.AddRow();
                row.Cells[0].AddParagraph(nRow.ToString());
                row.Cells[1].AddParagraph(cd.Timestamp);
                row.Cells[2].AddParagraph(Cronologico.EventDecode(cd.EventType, cd.EventInfo));
                FAPReportUtils.SetCellBorder(row.Cells[0], CellBorder.Left | CellBorder.Right);
                FAPReportUtils.SetCellBorder(row.Cells[1], CellBorder.Right);
                FAPReportUtils.SetCellBorder(row.Cells[2], CellBorder.Right);
                nRow++;
            }

            MySection.Add(T);
            MySection.Add(new Paragraph());
            MySection.Add(new Paragraph());

            return MyDocument;

        }

    }

    /// <summary>
    /// This is the complete log variant, with no event filter applied.
    /// </summary>
    public class Report_Cronologico : FAPReport
    {
        public Report_Cronologico()
        {
            MySection.PageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Portrait;
            MySection.PageSetup.TopMargin = "4cm";
            MySection.PageSetup.LeftMargin = "2cm";
            Filename = "Report_Cronologico.pdf";
        }

        protected override void SetReportHeader()
        {
            // The suffix here is CentraleTab_Generale, not a CentraleModem key.
            Header = Language.GetString("Report_Crono_Title") + " " + Language.GetString("CentraleTab_Generale");
        }

        protected override int GetBrandType()
        {
            return (byte)FAPDataModel.GetInstance().Configurazione.Data.Brand;
        }

        protected override Document FillReport()
        {

            Cronologico C = ChronoDataModel.GetInstance().Cronologico.Crono;
            C.SetMyChrono(Cronologico.Tipo_e.Generale);

            // Creo la tabella
            string[] ColumnName = new string[3] { Language.GetString("Report_Crono_Colonna1"),
                                                  Language.GetString("Report_Crono_Colonna2"),
                                                  Language.GetString("Report_Crono_Colonna3") };

            string[] ValueName = new string[3];
            MigraDocCore.DocumentObjectModel.Tables.Table T = new MigraDocCore.DocumentObjectModel.Tables.Table();
            Row row;
            Column[] C1 = new Column[3];
            for (int i = 0; i < C1.Length; i++)
            {
                C1[i] = T.AddColumn();
            }
            C1[0].Width = "1.5cm";
            C1[1].Width = "3.2cm";
            C1[2].Width = "12.3cm";
            row = T.AddRow();
            for (int i = 0; i < ColumnName.Length; i++)
            {
                row.Cells[i].AddParagraph(ColumnName[i]);
                FAPReportUtils.SetCellBorder(row.Cells[i], CellBorder.All);
            }

            int nRow = 1;
            // This overload takes only the boolean argument and no Evento_e filter. Numbering,
            // borders and widths match the filtered reports.
            IEnumerable<CronoData> IE = C.GetChronological(true);
            foreach (CronoData cd in IE)
            {
                row = T.AddRow();
                row.Cells[0].AddParagraph(nRow.ToString());
                row.Cells[1].AddParagraph(cd.Timestamp);
                row.Cells[2].AddParagraph(Cronologico.EventDecode(cd.EventType, cd.EventInfo));
                FAPReportUtils.SetCellBorder(row.Cells[0], CellBorder.Left | CellBorder.Right);
                FAPReportUtils.SetCellBorder(row.Cells[1], CellBorder.Right);
                FAPReportUtils.SetCellBorder(row.Cells[2], CellBorder.Right);
                nRow++;
            }

            MySection.Add(T);
            MySection.Add(new Paragraph());
            MySection.Add(new Paragraph());

            // The returned MyDocument holds the table and the two trailing paragraphs added
            // through MySection.
            return MyDocument;
        }
    }
}
