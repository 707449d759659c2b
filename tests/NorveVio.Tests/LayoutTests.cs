/*
 * Drives plate-layout editing on the form. Cells selected in plateLayoutDataGridView receive the
 * item chosen in sourcesListBox or optionsListBox, and Delete clears them. Each change is checked
 * in Program.plateLayout, keyed by well name, as a two-item list: source, then option. Layouts are
 * written to .pll files of "well,source,option" lines in SavedPlateLayoutsControl under the base
 * directory. They are loaded back through the load button or by picking a name in layoutsComboBox,
 * and printed to PDF. File dialogs are answered through App.WithDialogs with App.ChooseFile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Pdf.IO;
using Xunit;

namespace NorveVio.Tests
{
    public class LayoutTests
    {
        [Fact]
        public void WellsGetSourceAndOptionAndDeleteClearsThem()
        {
            // The saved solutions setting is given "1/5" before the form starts, and the test
            // later picks that value from optionsListBox.
            Properties.Settings.Default.SavedSolutions = App.Collection("1/5");
            using (Form1 form = App.Start())
            {
                DataGridView plate = App.Get<DataGridView>(form, "plateLayoutDataGridView");
                ListBox sources = App.Get<ListBox>(form, "sourcesListBox");
                ListBox options = App.Get<ListBox>(form, "optionsListBox");
                plate.ClearSelection();
                plate.Rows[2].Cells[1].Selected = true;
                plate.Rows[2].Cells[2].Selected = true;
                // Setting SelectedItem on each list is enough to write to both selected wells, B01
                // and B02, with no other call.
                sources.SelectedItem = "ОКО";
                options.SelectedItem = "1/5";
                Assert.Equal(new List<string> { "ОКО", "1/5" }, Program.plateLayout["B02"]);
                Assert.Equal("B01" + Environment.NewLine + "ОКО" + Environment.NewLine + "1/5", plate.Rows[2].Cells[1].Value);

                // The row letter picks the whole row; the label cell itself is no well.
                plate.ClearSelection();
                // Cell 0 of row 3 is the letter for row C. The click handler turns it into a
                // selection of the whole row, 13 cells counting the letter, and the source then
                // goes to C01 through C12.
                plate.Rows[3].Cells[0].Selected = true;
                App.Call(form, "plateLayoutDataGridView_CellClick", null, new DataGridViewCellEventArgs(0, 3));
                Assert.Equal(13, plate.SelectedCells.Count);
                sources.SelectedItem = "ПКО";
                Assert.All(Enumerable.Range(1, 12), col => Assert.Equal("ПКО", Program.plateLayout["C" + col.ToString("00")][0]));

                plate.ClearSelection();
                plate.Rows[2].Cells[1].Selected = true;
                // Delete clears only the wells selected now: B01 becomes two empty strings, while
                // B02 keeps ОКО.
                App.Call(form, "form1_KeyUp", null, new KeyEventArgs(Keys.Delete));
                Assert.Equal(new List<string> { "", "" }, Program.plateLayout["B01"]);
                Assert.Equal("ОКО", Program.plateLayout["B02"][0]);
            }
        }

        [Fact]
        public void LayoutIsSavedLoadedAndPickedFromTheList()
        {
            using (Form1 form = App.Start())
            {
                string bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
                string path = bin + "/SavedPlateLayoutsControl/plate one.pll";
                // The file is deleted first, so the assertions read only what this save wrote.
                File.Delete(path);
                Program.setSourceForCells("P1", new List<string> { "D04" });
                Program.setOptionForCells("1/5", new List<string> { "D04" });
                App.WithDialogs(() => App.Call(form, "saveLayoutButton_Click", null, EventArgs.Empty), dialog => App.ChooseFile(dialog, path));
                // The combo box lists the saved file by its name without the .pll extension.
                Assert.Contains("D04,P1,1/5", File.ReadAllLines(path));
                ComboBox layouts = App.Get<ComboBox>(form, "layoutsComboBox");
                Assert.Contains("plate one", layouts.Items.Cast<string>());

                // Blanking D04 before the load makes the reload of P1 and 1/5 visible.
                Program.setBlankCells(new List<string> { "D04" });
                App.WithDialogs(() => App.Call(form, "loadLayoutButton_Click", null, EventArgs.Empty), dialog => App.ChooseFile(dialog, path));
                Assert.Equal(new List<string> { "P1", "1/5" }, Program.plateLayout["D04"]);

                // A file written straight into the folder shows up in the list only after
                // updateLayoutsComboBox. Selecting a name loads that layout at once, and switching
                // back restores plate one.
                File.WriteAllText(bin + "/SavedPlateLayoutsControl/plate two.pll", "D04,P2,1/10");
                App.Call(form, "updateLayoutsComboBox");
                layouts.SelectedItem = "plate two";
                Assert.Equal(new List<string> { "P2", "1/10" }, Program.plateLayout["D04"]);
                layouts.SelectedItem = "plate one";
                Assert.Equal(new List<string> { "P1", "1/5" }, Program.plateLayout["D04"]);
                Assert.Equal("D04" + Environment.NewLine + "P1" + Environment.NewLine + "1/5", App.Get<DataGridView>(form, "plateLayoutDataGridView").Rows[4].Cells[4].Value);
            }
        }

        [Fact]
        public void BadLayoutFileIsReported()
        {
            string path = Path.GetTempFileName();
            // Two lines for the same well trigger one reported dialog. A01 keeps the first line's
            // ПКО with an empty option.
            File.WriteAllLines(path, new[] { "A01,ПКО,", "A01,ОКО," });
            Assert.Single(App.WithDialogs(() => Program.loadPlatesLayout(path)));
            Assert.Equal(new List<string> { "ПКО", "" }, Program.plateLayout["A01"]);
        }

        [Fact]
        public void LayoutIsPrintedToAOnePagePdf()
        {
            using (Form1 form = App.Start())
            {
                string path = Path.Combine(Path.GetTempPath(), "layout.pdf");
                File.Delete(path);
                Program.setSourceForCells("P1", new List<string> { "A01" });
                App.WithDialogs(() => App.Call(form, "printLayoutButton_Click", null, EventArgs.Empty), dialog =>
                {
                    // Only file dialogs get a path; any other dialog the print button opens is
                    // left to App.WithDialogs.
                    if (dialog is CommonDialog || dialog.GetType().FullName.Contains("DialogForm")) App.ChooseFile(dialog, path);
                });
                var document = PdfReader.Open(path, PdfDocumentOpenMode.Import);
                Assert.Equal(1, document.PageCount);
                // A single page in landscape, wider than it is tall.
                Assert.True(document.Pages[0].Width.Point > document.Pages[0].Height.Point);
            }
        }
    }
}
