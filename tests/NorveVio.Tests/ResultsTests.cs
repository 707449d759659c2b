/*
 * Checks what the form does with results after Program.processPlates has filled
 * resultsDataGridView. Two helpers prepare a processed control plate and a processed allele plate
 * from wells placed with App.Well. For allele results the tests toggle column sets, change table
 * settings, switch the shown mixture block, and check the comment tooltip and the painted header
 * band. Control results are saved, loaded and appended as .rsc files, with their colours checked.
 * The allele summary is printed to a one-page PDF.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Pdf.IO;
using Xunit;

namespace NorveVio.Tests
{
    public class ResultsTests
    {
        static void ProcessControlPlate()
        {
            App.PassingControls(25);
            App.Well("B01", "P1", "1/5", 26.0f, 0, 22);
            Program.platePath = "plate.csv";
            Program.processPlates();
        }

        static void ProcessAllelePlate()
        {
            foreach (string mixture in new[] { "Смесь №2", "Смесь №3", "Смесь №4", "Смесь №5" })
            {
                Program.QC[mixture] = new Sample { fam = 30, hex = 30, rox = 30 };
                Program.TO[mixture] = new Mutation { fam = 3, hex = 3 };
            }
            App.Well("A01", "ПКО", "Смесь №2", 25, 25, 23);
            App.Well("B01", "S1", "Смесь №2", 25, 30, 23);
            Program.processPlates();
        }

        /// <summary>
        /// Returns the indexes from "from" to "to", inclusive, whose columns are visible; 1 to 13
        /// is the first mixture block.
        /// </summary>
        static IEnumerable<int> Visible(DataGridView grid, int from, int to)
        {
            return Enumerable.Range(from, to - from + 1).Where(i => grid.Columns[i].Visible);
        }

        [Fact]
        public void AlleleTableIsCollapsedChosenAndMixturesHidden()
        {
            using (Form1 form = App.Start(1))
            {
                ProcessAllelePlate();
                DataGridView grid = form.resultsDataGridView;
                // By default the first block shows columns 4, 6, 8, 10 and 12. Collapse adds 1 to
                // 3, 7 and 11, and a second click restores the default.
                Assert.Equal(new[] { 4, 6, 8, 10, 12 }, Visible(grid, 1, 13));
                App.Call(form, "collapseTableButton_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { 1, 2, 3, 4, 6, 7, 8, 10, 11, 12 }, Visible(grid, 1, 13));
                App.Call(form, "collapseTableButton_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { 4, 6, 8, 10, 12 }, Visible(grid, 1, 13));

                App.WithDialogs(() => App.Call(form, "tableSettingsButton_Click", null, EventArgs.Empty), dialog =>
                {
                    // Checking ct_mix1_CB and pressing the dialog's only button stores "True" at
                    // index 1 of resultsTableSettingsPIK3CA. Columns 1 to 3 then become visible
                    // too.
                    App.All(dialog).OfType<CheckBox>().Single(c => c.Name == "ct_mix1_CB").Checked = true;
                    App.All(dialog).OfType<Button>().Single().PerformClick();
                });
                Assert.Equal("True", Properties.Settings.Default.resultsTableSettingsPIK3CA[1]);
                Assert.Equal(new[] { 1, 2, 3, 4, 6, 8, 10, 12 }, Visible(grid, 1, 13));

                // results1button hides the first block and shows the second; pressing it again
                // restores the first block's earlier columns.
                App.Call(form, "results1button_Click", null, EventArgs.Empty);
                Assert.Empty(Visible(grid, 1, 13));
                Assert.NotEmpty(Visible(grid, 14, 26));
                App.Call(form, "results1button_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { 1, 2, 3, 4, 6, 8, 10, 12 }, Visible(grid, 1, 13));

                // The verdict cell's tooltip is the hidden comment beside it.
                App.Call(form, "resultsDGV_CellFormatting", null, new DataGridViewCellFormattingEventArgs(4, 0, "", typeof(string), new DataGridViewCellStyle()));
                Assert.Equal(grid.Rows[0].Cells[5].Value, grid.Rows[0].Cells[4].ToolTipText);

                // The header's upper half carries the mixture's band.
                Rectangle header = grid.GetCellDisplayRectangle(4, -1, true);
                // The grid paints into an off-screen bitmap. The sampled pixel, 2 right of the
                // header's left edge and 3 down, lies in the upper band.
                using (Bitmap bitmap = new Bitmap(grid.Width, grid.Height))
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    App.Call(form, "resultsDVG_Paint", null, new PaintEventArgs(graphics, grid.ClientRectangle));
                    Assert.Equal(Color.FromArgb(242, 232, 184).ToArgb(), bitmap.GetPixel(header.X + 2, 3).ToArgb());
                }
            }
        }

        [Fact]
        public void ResultsAreSavedLoadedAndAdded()
        {
            using (Form1 form = App.Start())
            {
                ProcessControlPlate();
                DataGridView grid = form.resultsDataGridView;
                List<string> processed = App.Cells(grid, 2);
                string path = Path.Combine(Path.GetTempPath(), "results.rsc");
                File.Delete(path);
                // The first line of the saved file is the validity label text.
                App.WithDialogs(() => App.Call(form, "saveResultsButton_Click", null, EventArgs.Empty), dialog => App.ChooseFile(dialog, path));
                Assert.Equal("Данные пригодны. Контроли пройдены.", File.ReadLines(path).First());

                // Resetting the label and leaving one stray row shows that loading replaces both:
                // afterwards only the file's three rows remain.
                App.Get<Label>(form, "resultsValidityLabel").Text = "";
                grid.Rows.Clear();
                grid.Rows.Add("old", "", "", "", "", "");
                App.WithDialogs(() => App.Call(form, "loadResultsButton_Click", null, EventArgs.Empty), dialog => App.ChooseFile(dialog, path));
                Assert.Equal(3, grid.RowCount);
                Assert.Equal(processed, App.Cells(grid, 2));
                Assert.Equal("Данные пригодны. Контроли пройдены.", App.Get<Label>(form, "resultsValidityLabel").Text);
                // Verdict colours are restored on load.
                Assert.Equal(Color.FromArgb(67, 153, 37), grid.Rows[0].Cells[5].Style.ForeColor);
                Assert.Equal(Color.FromArgb(67, 153, 37), grid.Rows[2].Cells[5].Style.ForeColor);

                // Adding appends the file's three rows to the three present, so the processed row
                // is now at index 5 and keeps its colour.
                App.WithDialogs(() => App.Call(form, "addResultsButton_Click", null, EventArgs.Empty), dialog => App.ChooseFile(dialog, path));
                Assert.Equal(6, grid.RowCount);
                Assert.Equal(processed, App.Cells(grid, 5));
                Assert.Equal(Color.FromArgb(67, 153, 37), grid.Rows[5].Cells[5].Style.ForeColor);
            }
        }

        [Fact]
        public void SummaryIsPrintedFromTheAlleleResults()
        {
            using (Form1 form = App.Start(1))
            {
                ProcessAllelePlate();
                string path = Path.Combine(Path.GetTempPath(), "summary.pdf");
                File.Delete(path);
                App.WithDialogs(() => App.Call(form, "printSummary_Click", null, EventArgs.Empty), dialog =>
                {
                    // Only the dialog form gets the path; other dialogs are left to
                    // App.WithDialogs.
                    if (dialog.GetType().FullName.Contains("DialogForm")) App.ChooseFile(dialog, path);
                });
                Assert.Equal(1, PdfReader.Open(path, PdfDocumentOpenMode.Import).PageCount);
            }
        }
    }
}
