/*
 * Renders a results table into a one-page landscape PDF, saves it to filePath and opens it.
 * printSummary draws the date and textValidity lines at fixed heights, then a two-level header
 * (mixture groups over pairs of columns, then nine column titles), then one row per inner list of
 * resultsList, with each string placed in the column matching its index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
namespace NorveVio
{
    // формирует pdf файл протоколом 
    class SummaryPrinter
    {
        public void printSummary(List<List<string>> resultsList, string textValidity, string filePath)
        {
            PdfDocument document = new PdfSharp.Pdf.PdfDocument();
            document.Info.Title = "Печать разведения образцов.";
            PdfPage page = document.AddPage();
            page.Orientation = PdfSharp.PageOrientation.Landscape;
            XGraphics graph = XGraphics.FromPdfPage(page);
            XFont headerFont = new XFont("Times New Roman", 10, XFontStyleEx.Bold);
            XFont tableFont = new XFont("Times New Roman", 8, XFontStyleEx.Regular);
            XFont boldTableFont = new XFont("Times New Roman", 8, XFontStyleEx.Bold);
            XFont validityFont = new XFont("Times New Roman", 10, XFontStyleEx.Regular);

            graph.DrawString("Дата обсчета результатов исследования: " + DateTime.Now.ToString("d.MM.yyyy"), headerFont, XBrushes.Black,
            new XRect(31, 30, page.Width / 2, (int)(boldTableFont.Height * 1.5)), XStringFormats.CenterLeft);

            graph.DrawString(textValidity, validityFont, XBrushes.Black,
            new XRect(31, 45, page.Width / 2, (int)(boldTableFont.Height * 1.5)), XStringFormats.CenterLeft);

            // The table starts two header-font heights below the validity line drawn at y=45.
            int firstCellTop = 45 + headerFont.Height*2;
            // Nine equal columns fit between a 31-point left margin and a 48-point right margin; a
            // page 842 points wide gives (842-79)/9, truncated to 84.
            int cellWidth = (int)((page.Width - 31 - 48) / 9);
            int cellHeight = boldTableFont.Height * 2;

            List <string>mixtures = new List<string>() { "Смесь №2", "Смесь №3", "Смесь №4", "Смесь №5" };
            for (int i=0; i < mixtures.Count(); i++)
            {
                // Each mixture spans two columns and skips column 0, so i=0 covers columns 1-2 and
                // i=3 covers columns 7-8, above the eight titles that follow Образец.
                XRect cell = new XRect(31 + cellWidth + i*cellWidth*2,firstCellTop , cellWidth*2, cellHeight);
                graph.DrawRectangle(new XPen(XColors.Black, 0.5), cell);
                graph.DrawString(mixtures[i], boldTableFont, XBrushes.Black, cell, XStringFormats.Center);

            }

            List<string> titles = new List<string>() { "Образец","E542K","H1047L", "E545K","H1047R", "R88Q", "C420R", "N345K", "Q546K" };
            for (int i=0;i<titles.Count();i++)
            {
                XRect cell = new XRect(31+i*cellWidth,firstCellTop+cellHeight, cellWidth, cellHeight);
                graph.DrawRectangle(new XPen(XColors.Black, 0.5), cell);
                graph.DrawString(titles[i], boldTableFont, XBrushes.Black, cell, XStringFormats.Center);
            }
            int j = 1;
            foreach (List<string> results in resultsList)
            {
                for (int i = 0; i < results.Count(); i++)
                {
                    // j starts at 1 and the extra cellHeight skips both header rows, so the first
                    // results row sits at firstCellTop + 2*cellHeight.
                    XRect cell = new XRect(31 + i * cellWidth, firstCellTop + j*cellHeight+cellHeight, cellWidth, cellHeight);
                    graph.DrawRectangle(new XPen(XColors.Black, 0.5), cell);
                    graph.DrawString(results[i], tableFont, XBrushes.Black, cell, XStringFormats.Center);

                }
                j++;
            }
            // A failure to save or launch is shown to the user in a message box instead of
            // reaching the caller.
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
