/*
 * Checks the main window's first state, the switch between the two PCR tabs, the results panel
 * toggle and the bundled tutorial file. Each fact builds its own Form1 and reads its controls by
 * name through App.Get.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NorveVio.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsThePlateAndTheControls()
        {
            using (Form1 form = App.Start())
            {
                DataGridView plate = App.Get<DataGridView>(form, "plateLayoutDataGridView");
                // One header row and one header column around 8 by 12 wells, so A01 sits at row 1,
                // column 1 and H12 at row 8, column 12.
                Assert.Equal(13, plate.ColumnCount);
                Assert.Equal(9, plate.RowCount);
                Assert.Equal("A01", plate.Rows[1].Cells[1].Value);
                Assert.Equal("H12", plate.Rows[8].Cells[12].Value);
                Assert.Equal(new[] { "ПКО", "ОКО" }, App.Get<ListBox>(form, "sourcesListBox").Items.Cast<string>());
                Assert.Equal("Ctc-Ctпко", form.resultsDataGridView.Columns[4].Name);
            }
        }

        [Fact]
        public void TabsSwitchOptionsLayoutsAndResultsTable()
        {
            using (Form1 form = App.Start())
            {
                string bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
                File.WriteAllText(bin + "/SavedPlateLayoutsAllele/allele layout.pll", "A01,ПКО,Смесь №2");
                Properties.Settings.Default.SavedSolutions = App.Collection("1/5 1/10");
                ListBox options = App.Get<ListBox>(form, "optionsListBox");
                ComboBox layouts = App.Get<ComboBox>(form, "layoutsComboBox");

                App.Call(form, "allelePCRTabButton_Click", null, EventArgs.Empty);
                Assert.Equal(1, Program.pcrType);
                // The allele tab lists fixed mixes instead of the saved dilutions.
                Assert.Equal(new[] { "Смесь №2", "Смесь №3", "Смесь №4", "Смесь №5" }, options.Items.Cast<string>());
                Assert.Contains("allele layout", layouts.Items.Cast<string>());
                // The results table is rebuilt per mode: 53 columns here, 6 for control.
                Assert.Equal(53, form.resultsDataGridView.ColumnCount);

                App.Call(form, "controlPCRTabButton_Click", null, EventArgs.Empty);
                Assert.Equal(0, Program.pcrType);
                Assert.Equal(new[] { "1/5", "1/10" }, options.Items.Cast<string>());
                Assert.DoesNotContain("allele layout", layouts.Items.Cast<string>());
                Assert.Equal(6, form.resultsDataGridView.ColumnCount);
            }
        }

        [Fact]
        public void ResultsPanelIsEnlargedAndDockedAgain()
        {
            using (Form1 form = App.Start())
            {
                Panel panel = App.Get<Panel>(form, "panel3");
                // A known height of 202 lets the second click be checked as a restore.
                panel.Size = new System.Drawing.Size(panel.Width, 202);
                App.Call(form, "minimizeButton_Click", null, EventArgs.Empty);
                // Enlarged, the bottom edge is 45 + (form.Height − 85) = form.Height − 40.
                // Restored, it is (form.Height − 242) + 202, the same edge.
                Assert.Equal(45, panel.Top);
                Assert.Equal(form.Height - 85, panel.Height);
                App.Call(form, "minimizeButton_Click", null, EventArgs.Empty);
                Assert.Equal(202, panel.Height);
                Assert.Equal(form.Height - 242, panel.Top);
            }
        }

        [Fact]
        public void TutorialIsWhereTheHelpButtonOpensIt()
        {
            string tutorial = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "tutorial_PIK3CA.pdf");
            // The file is read as text and must start with the PDF header signature.
            Assert.StartsWith("%PDF", File.ReadAllText(tutorial));
        }
    }
}
