using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
namespace NorveVio
{
    // формирует pdf файл с раскладкой планшета
    class LayoutPrinter
    {
        private static readonly string[] rowsNames = { "A", "B", "C", "D", "E", "F", "G", "H" };

        /// <summary>
        /// Asks where to save; a cancelled dialog prints nothing.
        /// </summary>
        public void printLayout(Dictionary<string, List<string>> layout)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Документы PDF |*.pdf";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                printLayout(layout, saveFileDialog.FileName);
        }

        /// <summary>
        /// One landscape page: a dated heading, then the plate as on screen, the column numbers
        /// 01…12 on top, the row letters A…H on the left, and each well with its id, source and
        /// option.
        /// </summary>
        public void printLayout(Dictionary<string, List<string>> layout, string filePath)
        {
            PdfDocument document = new PdfSharp.Pdf.PdfDocument();
            document.Info.Title = "Раскладка планшета.";
            PdfPage page = document.AddPage();
            page.Orientation = PdfSharp.PageOrientation.Landscape;
            XGraphics graph = XGraphics.FromPdfPage(page);
            XFont headerFont = new XFont("Times New Roman", 12, XFontStyleEx.Bold);
            XFont tableFont = new XFont("Times New Roman", 8, XFontStyleEx.Regular);
            XFont boldTableFont = new XFont("Times New Roman", 10, XFontStyleEx.Bold);

            graph.DrawString("Раскладка планшета от " + DateTime.Now.ToString("d.MM.yyyy"), headerFont, XBrushes.Black,
            new XRect(31, 30, page.Width / 2, headerFont.Height * 1.5), XStringFormats.CenterLeft);

            // Thirteen columns (the letters plus twelve wells) and nine rows (the numbers plus
            // eight well rows) between the same margins as the summary.
            int firstCellTop = 30 + headerFont.Height * 3;
            int cellWidth = (int)((page.Width - 31 - 48) / 13);
            int cellHeight = (int)((page.Height - firstCellTop - 40) / 9);
            XPen pen = new XPen(XColors.Black, 0.5);
            for (int col = 1; col < 13; col++)
            {
                XRect cell = new XRect(31 + col * cellWidth, firstCellTop, cellWidth, cellHeight);
                graph.DrawRectangle(pen, cell);
                graph.DrawString(col.ToString("00"), boldTableFont, XBrushes.Black, cell, XStringFormats.Center);
            }
            for (int row = 1; row < 9; row++)
            {
                XRect cell = new XRect(31, firstCellTop + row * cellHeight, cellWidth, cellHeight);
                graph.DrawRectangle(pen, cell);
                graph.DrawString(rowsNames[row - 1], boldTableFont, XBrushes.Black, cell, XStringFormats.Center);
                for (int col = 1; col < 13; col++)
                {
                    string wellId = rowsNames[row - 1] + col.ToString("00");
                    cell = new XRect(31 + col * cellWidth, firstCellTop + row * cellHeight, cellWidth, cellHeight);
                    graph.DrawRectangle(pen, cell);
                    List<string> lines = new List<string>() { wellId };
                    if (layout.ContainsKey(wellId)) lines.AddRange(layout[wellId]);
                    // The id, source and option are drawn as three lines around the cell's middle.
                    for (int i = 0; i < lines.Count; i++)
                    {
                        XRect line = new XRect(cell.X, cell.Y + cellHeight / 2 + (i - 1.5) * tableFont.Height, cellWidth, tableFont.Height);
                        graph.DrawString(lines[i], tableFont, XBrushes.Black, line, XStringFormats.Center);
                    }
                }
            }
            // A save or open failure only shows a message; the caller is not told.
            try
            {
                document.Save(filePath);
                System.Diagnostics.Process.Start(filePath);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
    }
}
