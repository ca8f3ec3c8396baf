/*
 * Helpers for the MigraDocCore tables in reports and for saving a rendered PdfDocument. The border
 * helpers read a flags value bit by bit: they first hide every border and then show only the
 * requested ones, so each call fully replaces earlier border settings. The AddRowToTable overloads
 * add one row, either a bold label with a plain value or one cell per string. SaveToPDF writes the
 * file and opens it in the system viewer.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using MigraDocCore.DocumentObjectModel.Tables;
using PdfSharpCore.Pdf;

namespace SirFire3.AppEngine.Report
{
    public static class FAPReportUtils
    {
        // Bit7
        // Bit6
        // Bit5
        // Bit4
        // Bit3  Bottom
        // Bit2  Top
        // Bit1  Right
        // Bit0  Left
        public static void SetCellBorder(Cell c, CellBorder Borders)
        {
            // Example: a CellBorder whose value is 12 (bits 2 and 3) shows only Top and Bottom; a
            // value of 0 hides all four.
            byte mask = (byte)Borders;

            c.Borders.Left.Visible = false;
            c.Borders.Right.Visible = false;
            c.Borders.Top.Visible = false;
            c.Borders.Bottom.Visible = false;

            if (Utils.IsBitSet(mask, 0))
            {
                c.Borders.Left.Visible = true;
            }
            if (Utils.IsBitSet(mask, 1))
            {
                c.Borders.Right.Visible = true;
            }
            if (Utils.IsBitSet(mask, 2))
            {
                c.Borders.Top.Visible = true;
            }
            if (Utils.IsBitSet(mask, 3))
            {
                c.Borders.Bottom.Visible = true;
            }
        }

        // Bit7  
        // Bit6  
        // Bit5  
        // Bit4  Inner
        // Bit3  Bottom
        // Bit2  Top
        // Bit1  Right
        // Bit0  Left

        public static void SetRowBorder(Row r, RowBorder Borders)
        {
            int count;
            byte mask = (byte)Borders;

            // Row-level borders are hidden and never turned back on; every visible line is drawn
            // on the cells.
            r.Borders.Left.Visible = false;
            r.Borders.Right.Visible = false;
            r.Borders.Top.Visible = false;
            r.Borders.Bottom.Visible = false;

            foreach (Cell cell in r.Cells)
            {
                cell.Borders.Left.Visible = false;
                cell.Borders.Right.Visible = false;
                cell.Borders.Top.Visible = false;
                cell.Borders.Bottom.Visible = false;
            }

            // count is the index of the last cell, used for the Right edge, and is 0 when the row
            // has no cells.
            if (r.Cells.Count > 0)
            {
                count = r.Cells.Count - 1;
            }
            else
            {
                count = 0;
            }

            // Left goes on the first cell and Right on the last cell only, while Top, Bottom and
            // Inner apply to every cell. Example: bits 0, 1 and 4 (value 19) on a three-cell row
            // give every cell both left and right borders, because Inner also covers the outer
            // edges.
            if (Utils.IsBitSet(mask, 0))
            {
                r.Cells[0].Borders.Left.Visible = true;
            }
            if (Utils.IsBitSet(mask, 1))
            {
                r.Cells[count].Borders.Right.Visible = true;
            }
            if (Utils.IsBitSet(mask, 2))
            {
                foreach (Cell cell in r.Cells)
                {
                    cell.Borders.Top.Visible = true;
                }
            }
            if (Utils.IsBitSet(mask, 3))
            {
                foreach (Cell cell in r.Cells)
                {
                    cell.Borders.Bottom.Visible = true;
                }
            }
            if (Utils.IsBitSet(mask, 4))
            {
                foreach (Cell cell in r.Cells)
                {
                    cell.Borders.Left.Visible = true;
                    cell.Borders.Right.Visible = true;
                }
            }
        }

        public static void AddRowToTable(Table table, string cell0, string cell1)
        {
            Row row = table.AddRow();
            Cell c;

            // Assumes the table has at least two columns: cell 0 holds the bold label and cell 1
            // the plain value.
            c = row.Cells[0];
            c.Format.Font.Bold = true;
            c.AddParagraph(cell0);
            c = row.Cells[1];
            c.Format.Font.Bold = false;

            // If adding the value throws, the cell shows the text "Empty" and the exception does
            // not reach the caller.
            try
            {
                c.AddParagraph(cell1);
            }
            catch
            {
                c.AddParagraph("Empty");
            }
        }

        public static void AddRowToTable(Table table, string cell0, byte cell1)
        {
            Row row = table.AddRow();
            Cell c;

            c = row.Cells[0];
            c.Format.Font.Bold = true;
            c.AddParagraph(cell0);
            c = row.Cells[1];
            c.Format.Font.Bold = false;
            try
            {
                c.AddParagraph(cell1.ToString());
            }
            catch
            {
                c.AddParagraph("Empty");
            }
        }

        public static void AddRowToTable(Table table, string[] cell)
        {
            Row row = table.AddRow();
            Cell c;

            // Adds one cell per array element with no font change, so the table needs at least
            // cell.Length columns.
            for (int i = 0; i < cell.Length; i++)
            {
                c = row.Cells[i];

                try
                {
                    c.AddParagraph(cell[i]);
                }
                catch
                {
                    c.AddParagraph("Empty");
                }
            }
        }

        public static void AddRowToTable(Table table, string cell0, bool cell1)
        {
            Row row = table.AddRow();
            Cell c;

            c = row.Cells[0];
            c.Format.Font.Bold = true;
            c.AddParagraph(cell0);
            c = row.Cells[1];
            c.Format.Font.Bold = false;
            // bool.ToString writes True or False. Unlike the other overloads, this one has no
            // Empty fallback.
            c.AddParagraph(cell1.ToString());
        }

        public static bool SaveToPDF(PdfDocument pdfDoc, string FileName)
        {
            bool result = true;
            try
            {
                // The data folder (Settings.ApplicationData) does not exist on a fresh machine.
                Directory.CreateDirectory(Path.GetDirectoryName(FileName));
                pdfDoc.Save(FileName);
                try
                {
                    // Process.Start with a bare file path opens it in the associated viewer. On
                    // Win32Exception the xdg-open call below is used instead, with the path quoted
                    // so spaces survive.
                    Process.Start(FileName);
                }
                catch (Win32Exception)
                {
                    // Mono (6.8) does not pass a document on to xdg-open by itself: ask xdg-open
                    // (Debian xdg-utils) directly.
                    Process.Start("xdg-open", "\"" + FileName + "\"");
                }
                result = true;
            }
            catch
            {
                // Any failure in creating the folder, saving, or starting xdg-open returns false,
                // even when the PDF was already written.
                result = false;
            }

            return result;
        }
    }
}
