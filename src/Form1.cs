/*
 * Runs the main window of a plate-analysis tool in two modes chosen by Program.pcrType (0 or any
 * other value) and keeps the screen in step with the plate data held by Program. The upper grid
 * shows one plate as 9 rows by 13 columns, with row 0 and column 0 as labels and every other cell
 * a well named like "A01". Selecting wells and then a source, an option or Delete sends the well
 * names to Program, and the dictionary Program returns is written back into the grid by
 * updateCellsData. The lower results grid is rebuilt as 6 columns in mode 0 or 53 columns in mode
 * 1, filled from ';'-separated lines by fillResultsTable or loadResults, and colored by matching
 * text in its cells. Mode 1 paints grouped headers by hand and shows or hides column blocks
 * through shared static flags (tableShort, resultsVisible1–4) that several buttons read and write.
 */
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace NorveVio
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Builds the window in its mode-0 form: after InitializeComponent it loads three font
        /// files, reapplies fonts and positions over the designer values, fills the plate grid and
        /// lists, and leaves every mode-1 control hidden. The order matters: the plate grid must
        /// exist before any updateCellsData call, and createResultsTable must run before the format
        /// methods, which only replace columns.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // KeyPreview lets form1_KeyUp see Delete and Backspace even while the plate grid, a
            // list or the combo box has focus.
            KeyPreview = true;

            // Each collection is given one font file from the Resources folder next to the
            // executable, and the code below always takes Families[0] from it.
            normalFont.AddFontFile(AppDomain.CurrentDomain.BaseDirectory + "\\" + "Resources\\SourceSansPro-Regular.ttf");
            semiboldFont.AddFontFile(AppDomain.CurrentDomain.BaseDirectory + "\\" + "Resources\\SourceSansPro-SemiBold.ttf");
            boldFont.AddFontFile(AppDomain.CurrentDomain.BaseDirectory + "\\" + "Resources\\SourceSansPro-Bold.ttf");

            // The title font is replaced before the label is positioned, because AutoSize resizes
            // the label when the font changes and the centering below reads that new width.
            progNameLabel.Font = new Font(semiboldFont.Families[0], 19);
            // Centers the title over dropPanel. With the panel at x 245 and 895 wide, a title 432
            // wide would get x = 245 + 447 − 216 = 476; the real width comes from the new font.
            progNameLabel.Location = new Point(dropPanel.Location.X + dropPanel.Width / 2 - progNameLabel.Width / 2, 9);
            choosePlatesLabel.Font = new Font(normalFont.Families[0], 15);


            dropHereLabel.Font = new Font(normalFont.Families[0], 15);
            // Centers the hint inside dropPanel in the panel's own coordinates, using the label
            // size after its font change.
            dropHereLabel.Location = new Point(dropPanel.Width / 2 - dropHereLabel.Width / 2, dropPanel.Height / 2 - dropHereLabel.Height / 2);
            resultsValidityLabel.Font = new Font(normalFont.Families[0], 14);
            mixLabel.Font = new Font(normalFont.Families[0], 14);

            // OwnerDrawFixed sends all item painting to ListBox_DrawItem, and ItemHeight 20 fixes
            // the row height that drawing works with.
            sourcesListBox.DrawMode = DrawMode.OwnerDrawFixed;
            sourcesListBox.Font = new Font(normalFont.Families[0], 12);
            sourcesListBox.ItemHeight = 20;
            // The list is fitted inside its background picture with 7 px left and right and 2 px
            // top and bottom margins: the 186×121 picture at (6, 96) gives a 172×117 list at (13,
            // 98).
            sourcesListBox.Size = new Size(sourcesLBBackground.Size.Width - 14, sourcesLBBackground.Size.Height - 4);
            sourcesListBox.Location = new Point(sourcesLBBackground.Location.X + 7, sourcesLBBackground.Location.Y + 2);

            optionsListBox.DrawMode = DrawMode.OwnerDrawFixed;
            optionsListBox.Font = new Font(normalFont.Families[0], 12);
            optionsListBox.ItemHeight = 20;
            // Same inset for the option list, which sits over platesLBBackground: the 186×90
            // picture at (6, 223) gives a 172×86 list at (13, 225).
            optionsListBox.Size = new Size(platesLBBackground.Size.Width - 14, platesLBBackground.Size.Height - 4);
            optionsListBox.Location = new Point(platesLBBackground.Location.X + 7, platesLBBackground.Location.Y + 2);

            label1.Font = new Font(semiboldFont.Families[0], 12);
            layoutsComboBox.Font = new Font(normalFont.Families[0], 12);
            // Places the combo box 2 px under label1 and its background picture 7 px left and 1 px
            // up, so the picture frames the box the same way the list backgrounds frame the lists.
            layoutsComboBox.Location = new Point(13, label1.Location.Y + label1.Size.Height + 2);
            layoutCBBackground.Location = new Point(layoutsComboBox.Location.X - 7, layoutsComboBox.Location.Y - 1);

            labelResults.Font = new Font(semiboldFont.Families[0], 12);
            // The two headings are lined up over the two button columns of
            // alleleResultsButtonsPanel: the results heading over the save button, the table
            // heading over the print button.
            labelResults.Location = new Point(saveResultsButtonA.Location.X, 30);
            labelTable.Font = new Font(semiboldFont.Families[0], 12);
            labelTable.Location = new Point(printSummaryButton.Location.X, 30);

            // Must run before any updateCellsData call, which indexes rows 1–8 and columns 1–12 of
            // this grid.
            createPlatesLayoutDataGridView();

            // The two control sample names go in first; removeSourceButton_Click and
            // renameSourceButton_Click refuse to remove or rename them.
            sourcesListBox.Items.Add("ПКО");
            sourcesListBox.Items.Add("ОКО");
            // Fills the layout combo from the folder that matches Program.pcrType and the option
            // list from the saved settings, which is the mode-0 content of that list.
            updateLayoutsComboBox();
            updateSolutionsListBoxItems();

            // createResultsTable sets the styles and hooks CellMouseUp, CellFormatting and Scroll
            // once; formatResultsTableForControl then replaces its columns with the six mode-0
            // columns.
            createResultsTable();
            formatResultsTableForControl();
            // Mode-1 controls start hidden; allelePCRTabButton_Click shows them and
            // controlPCRTabButton_Click hides them again.
            collapseTableButtonSq.Hide();
            tableSettingsButtonSq.Hide();

            printResultsButton.Hide();
            results1button.Hide();
            results2button.Hide();
            results3button.Hide();
            results4button.Hide();
            mixLabel.Hide();
        }

        /// <summary>
        /// Shared owner-draw handler for both list boxes: selected items get a light-blue
        /// background and bold text, all others the normal background and regular text, both at 12
        /// pt.
        /// </summary>
        private void ListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Index is −1 when the list has no items, and there is nothing to draw.
            if (e.Index == -1)
                return;
            ListBox lb = (ListBox)sender;

            // For a selected item the event args are rebuilt with the Selected bit cleared by XOR
            // and a light-blue back color, so DrawBackground paints that color instead of the
            // system highlight.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                e = new DrawItemEventArgs(e.Graphics,
                                  Control.DefaultFont,
                                  e.Bounds,
                                  e.Index,
                                  e.State ^ DrawItemState.Selected,
                                  e.ForeColor,
                                  Color.FromArgb(184, 222, 255));//Choose the color
                e.DrawBackground();
                // The item font is created for each draw and disposed by using; it comes from
                // boldFont here and from normalFont in the other branch.
                using (Font itemFont = new Font(boldFont.Families[0], 12, FontStyle.Bold))
                    e.Graphics.DrawString(
                        lb.Items[e.Index].ToString(),
                        itemFont, Brushes.Black, e.Bounds);
            }
            else
            {
                e.DrawBackground();
                using (Font itemFont = new Font(normalFont.Families[0], 12))
                    e.Graphics.DrawString(
                       lb.Items[e.Index].ToString(),
                       itemFont, Brushes.Black, e.Bounds);
            }

            // Draws the focus rectangle when the item has focus, in both branches.
            e.DrawFocusRectangle();//Focus Rectangle


        }

        /// <summary>
        /// Public so code outside the form can report errors through a plain message box.
        /// </summary>
        public void outputError(string errorText)
        {
            MessageBox.Show(errorText);
        }


        /// <summary>
        /// Lists every file of the layout folder for the current mode, SavedPlateLayoutsAllele or
        /// SavedPlateLayoutsControl under the executable's folder, by name without extension.
        /// Directory.GetFiles throws if that folder does not exist.
        /// </summary>
        private void updateLayoutsComboBox()
        {
            layoutsComboBox.Items.Clear();
            string type = "Allele";
            // pcrType 0 selects the Control folders; any other value selects the Allele ones.
            if (Program.pcrType == 0) type = "Control";
            // Only files saved with the .pll extension load back through
            // layoutsComboBox_SelectedIndexChanged, which appends ".pll" to the name shown here.
            string[] platesFilePaths = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + "\\SavedPlateLayouts" + type);
            foreach (var file in platesFilePaths)
            {
                layoutsComboBox.Items.Add(Path.GetFileNameWithoutExtension(file));
            }

        }



        /// <summary>
        /// Switches to mode 1 only when the current mode is 0, so a second click on the active tab
        /// does nothing. It swaps the tab images, replaces the options with four fixed mix entries,
        /// reloads layouts from the mode-1 folder, rebuilds the results grid with 53 columns and
        /// shows the mode-1 buttons.
        /// </summary>
        private void allelePCRTabButton_Click(object sender, EventArgs e)
        {
            if (Program.pcrType == 0)
            {
                Program.pcrType = 1;

                allelePCRTabButton.BackgroundImage = Properties.Resources.button_AC_yes;
                controlPCRTabButton.BackgroundImage = Properties.Resources.button_K_no;

                // BringToFront keeps the active tab drawn over the other, since the two 122 px
                // tabs at x 6 and x 116 overlap by 12 px.
                allelePCRTabButton.BringToFront();
                setOptionsLBtoAllelePCR();
                updateLayoutsComboBox();

                // formatResultsTableForAllele clears the columns of the results grid, and any rows
                // shown in mode 0 go with them.
                formatResultsTableForAllele();
                collapseTableButtonSq.Show();
                tableSettingsButtonSq.Show();

                printResultsButton.Show();
                results1button.Show();
                results2button.Show();
                results3button.Show();
                results4button.Show();
                mixLabel.Show();
            }
        }

        /// <summary>
        /// Mode-1 options are a fixed list of four mix entries, and the add and remove buttons are
        /// hidden so the settings-based list cannot be edited from this mode.
        /// </summary>
        private void setOptionsLBtoAllelePCR()
        {
            optionsListBox.Items.Clear();
            optionsListBox.Items.Add("Смесь №2");
            optionsListBox.Items.Add("Смесь №3");
            optionsListBox.Items.Add("Смесь №4");
            optionsListBox.Items.Add("Смесь №5");
            addOptionButton.Hide();
            removeOptionButton.Hide();
        }

        /// <summary>
        /// Mirror of allelePCRTabButton_Click: acts only when leaving mode 1, restores the mode-0
        /// images, options, layouts and six-column results grid, and hides every mode-1 control.
        /// </summary>
        private void controlPCRTabButton_Click(object sender, EventArgs e)
        {
            if (Program.pcrType == 1)
            {
                Program.pcrType = 0;

                allelePCRTabButton.BackgroundImage = Properties.Resources.button_AC_no;
                controlPCRTabButton.BackgroundImage = Properties.Resources.button_K_yes;
                controlPCRTabButton.BringToFront();

                setOptionsLBtoControlPCR();
                updateLayoutsComboBox();

                formatResultsTableForControl();
                collapseTableButtonSq.Hide();
                tableSettingsButtonSq.Hide();

                printResultsButton.Hide();
                results1button.Hide();
                results2button.Hide();
                results3button.Hide();
                results4button.Hide();
                mixLabel.Hide();
            }
        }

        private void setOptionsLBtoControlPCR()
        {
            // Options in mode 0 come from Properties.Settings.Default.SavedSolutions, and the add
            // and remove buttons edit that saved list.
            updateSolutionsListBoxItems();
            addOptionButton.Show();
            removeOptionButton.Show();
            
        }

        /// <summary>
        /// Rebuilds the option list from the saved StringCollection in its saved order; copying to
        /// an array lets AddRange add every entry in one call.
        /// </summary>
        private void updateSolutionsListBoxItems()
        {
            optionsListBox.Items.Clear();
            StringCollection solutions = Properties.Settings.Default.SavedSolutions;
            string[] solutionNames = new string[solutions.Count];
            solutions.CopyTo(solutionNames, 0);
            optionsListBox.Items.AddRange(solutionNames);
        }

        /// <summary>
        /// Processing needs a plate file chosen first, by addPlateButton_Click or by a drop;
        /// Program.processPlates runs only if the parameters dialog closes with OK.
        /// </summary>
        private void processPlatesButton_Click(object sender, EventArgs e)
        {
            if (Program.platePath == "")
            {
                MessageBox.Show("Ошибка! Не выбран файл с результатами ПЦР");
                return;
            }

            ParametersForm parametersForm = new ParametersForm();
            if (parametersForm.ShowDialog() == DialogResult.OK)
            {
                Program.processPlates();
            }
        }

        /// <summary>
        /// Opens the tutorial PDF from the Resources folder next to the executable with the program
        /// the system associates with PDF files.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Resources\\tutorial_PIK3CA.pdf");
        }

        /// <summary>
        /// Shows the parameters dialog on its own; unlike processPlatesButton_Click it does not
        /// start processing afterwards.
        /// </summary>
        private void parametersButton_Click(object sender, EventArgs e)
        {
            ParametersForm parametersForm = new ParametersForm();
            parametersForm.ShowDialog();


        }

        /// <summary>
        /// Hands printing of the current plate layout to Program.printPlatesLayout.
        /// </summary>
        private void printLayoutButton_Click(object sender, EventArgs e)
        {
            Program.printPlatesLayout();

        }

        /// <summary>
        /// The dialog's extra button adds the typed name at once and clears the box for another
        /// entry through addSourceFormButton_Click, while OK adds the name still in the box. Names
        /// added through the extra button stay even if the dialog is then cancelled.
        /// </summary>
        private void addSourceButton_Click(object sender, EventArgs e)
        {
            AddSourceForm addSourceForm = new AddSourceForm("Добавление нового образца");
            addSourceForm.moreButton.Click += addSourceFormButton_Click;
            if (addSourceForm.ShowDialog() == DialogResult.OK)
            {
                addAnotherSource(addSourceForm.sourceNameTB.Text);
            }

        }

        private void addSourceFormButton_Click(object sender, EventArgs e)
        {
            // The sender's Parent is cast back to the dialog, so this handler needs moreButton to
            // sit directly on an AddSourceForm; any other parent makes the cast give null.
            Button button = (Button)sender;
            AddSourceForm addSourceForm = button.Parent as AddSourceForm;
            addAnotherSource(addSourceForm.sourceNameTB.Text);
            // Clearing and refocusing the box lets the user type the next name straight away
            // without closing the dialog.
            addSourceForm.sourceNameTB.Text = "";
            addSourceForm.sourceNameTB.Focus();


        }

        /// <summary>
        /// Adds a source name unless it is empty or already listed. The check is an exact,
        /// case-sensitive match, so "abc" and "ABC" are both kept.
        /// </summary>
        private void addAnotherSource(String source)
        {

            if (source != "" && !sourcesListBox.Items.Contains(source)) sourcesListBox.Items.Add(source);
        }


        /// <summary>
        /// Removes the selected source, except the two fixed control names. Program.renameSource is
        /// called with an empty new name, and the grid is refreshed from the wells it returns
        /// before the list entry is removed.
        /// </summary>
        private void removeSourceButton_Click(object sender, EventArgs e)
        {
            if (sourcesListBox.SelectedIndex < 0) return;
            if (sourcesListBox.SelectedItem.ToString() == "ПКО" || sourcesListBox.SelectedItem.ToString() == "ОКО") return;

            updateCellsData(Program.renameSource(sourcesListBox.SelectedItem.ToString(), ""));
            sourcesListBox.Items.RemoveAt(sourcesListBox.SelectedIndex);
        }



        /// <summary>
        /// Assigning a source: every selected well of the plate grid gets the newly selected source
        /// through Program.setSourceForCells, and the wells it returns are redrawn.
        /// </summary>
        private void sourcesListBox_SelectedIndexChanged(object sender, EventArgs e)

        {

            // Nothing happens unless at least one grid cell and one list item are selected;
            // SelectedIndex is also −1 while the list is being cleared.
            if ((plateLayoutDataGridView.SelectedCells.Count == 0) || (sourcesListBox.SelectedIndex == -1)) return;
            List<string> selectedCellsNo = new List<string>();

            foreach (DataGridViewCell c in plateLayoutDataGridView.SelectedCells)
            {

                // Label cells in row 0 and column 0 can be selected along with wells (see
                // plateLayoutDataGridView_CellClick) and are skipped here.
                if (c.ColumnIndex == 0 || c.RowIndex == 0) continue;

                // Builds the well name from the row letter and a two-digit column: row 2, column 7
                // gives "B07", row 8, column 12 gives "H12". updateCellsData parses this format
                // back.
                if (c.ColumnIndex < 10) selectedCellsNo.Add(rowsNames[c.RowIndex] + "0" + c.ColumnIndex);
                else selectedCellsNo.Add(rowsNames[c.RowIndex] + c.ColumnIndex);



            }
            // Reselecting the item that is already selected does not raise SelectedIndexChanged,
            // so applying the same source to new wells needs another item selected first.
            updateCellsData(Program.setSourceForCells(sourcesListBox.SelectedItem.ToString(), selectedCellsNo));

        }

        /// <summary>
        /// Renames a user source. An empty selection and the two fixed control names are refused
        /// before the dialog opens, and the extra button is hidden because only one name is wanted.
        /// </summary>
        private void renameSourceButton_Click(object sender, EventArgs e)
        {
            if (sourcesListBox.SelectedIndex < 0 || sourcesListBox.SelectedItem.ToString() == "ПКО" || sourcesListBox.SelectedItem.ToString() == "ОКО") return;

            string oldSourceName = sourcesListBox.SelectedItem.ToString();
            AddSourceForm addSourceForm = new AddSourceForm("Переименование образца");
            addSourceForm.sourceNameTB.Text = sourcesListBox.Items[sourcesListBox.SelectedIndex].ToString();
            addSourceForm.moreButton.Hide();
            if (addSourceForm.ShowDialog() == DialogResult.OK)
            {
                var newSourceName = addSourceForm.sourceNameTB.Text;
                // As in addAnotherSource, empty names and names already in the list are ignored.
                if (newSourceName == "" || sourcesListBox.Items.Contains(newSourceName)) return;
                // The list entry is replaced before Program.renameSource runs, so when
                // updateCellsData meets the new name in the returned wells it is already listed
                // and is not added a second time.
                sourcesListBox.Items[sourcesListBox.SelectedIndex] = newSourceName;



                updateCellsData(Program.renameSource(oldSourceName, newSourceName));

            }

        }

        /// <summary>
        /// Same flow as sourcesListBox_SelectedIndexChanged, but the selected option text, a saved
        /// option in mode 0 or a mix entry in mode 1, goes to Program.setOptionForCells.
        /// </summary>
        private void optionsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (optionsListBox.SelectedIndex == -1) return;
            if (plateLayoutDataGridView.SelectedCells.Count == 0) return;
            List<string> selectedCellsNo = new List<string>();

            foreach (DataGridViewCell c in plateLayoutDataGridView.SelectedCells)
            {

                if (c.ColumnIndex == 0 || c.RowIndex == 0) continue;

                // Same well naming as in the source handler: row 1, column 10 gives "A10".
                if (c.ColumnIndex < 10) selectedCellsNo.Add(rowsNames[c.RowIndex] + "0" + c.ColumnIndex);
                else selectedCellsNo.Add(rowsNames[c.RowIndex] + c.ColumnIndex);
            }

            updateCellsData(Program.setOptionForCells(optionsListBox.SelectedItem.ToString(), selectedCellsNo));
        }

        /// <summary>
        /// Adds option strings to the saved settings. The extra button adds and clears for another
        /// entry, OK adds the last one, and every entry is checked by addAnotherSolution.
        /// </summary>
        private void addOptionButton_Click(object sender, EventArgs e)
        {
            AddSourceForm addSolutionForm = new AddSourceForm("Добавление нового разведения");
            addSolutionForm.moreButton.Click += addSolutionFormButton_Click;
            if (addSolutionForm.ShowDialog() == DialogResult.OK)
            {
                addAnotherSolution(addSolutionForm.sourceNameTB.Text, addSolutionForm);
            }
        }

        private void addSolutionFormButton_Click(object sender, EventArgs e)
        {
            // Like addSourceFormButton_Click, this relies on the sender's Parent being the
            // AddSourceForm.
            Button button = (Button)sender;
            AddSourceForm addSolutionForm = button.Parent as AddSourceForm;
            addAnotherSolution(addSolutionForm.sourceNameTB.Text, addSolutionForm);
            addSolutionForm.sourceNameTB.Text = "";
            addSolutionForm.sourceNameTB.Focus();
        }

        /// <summary>
        /// Accepts three spellings: "n/d" or "n:d" with integers and a non-zero d, or a decimal
        /// number with ',' or '.' as its separator. Valid, non-empty text not saved yet is appended
        /// to SavedSolutions, saved, and the list is rebuilt; invalid text shows an error. The
        /// parsed value only decides validity, and the text as typed is what is stored.
        /// </summary>
        private void addAnotherSolution(String solution, AddSourceForm addSolutionForm)
        {

            StringCollection solutionsSettings = Properties.Settings.Default.SavedSolutions;
            int solNumerator;
            int solDenominator;
            float result;
            bool isFormatValid = false;
            if (solution.Contains('/'))
            {
                // Exactly two parts are required: "1/5" gives 1 and 5 and so 0.2, while "1/2/3"
                // splits into three parts and is rejected, as is "1/0".
                string[] intArr = solution.Split('/');
                if (intArr.Count() == 2)
                {
                    if (int.TryParse(intArr[0], out solNumerator) && int.TryParse(intArr[1], out solDenominator))
                    {
                        if (solDenominator != 0)
                        {
                            isFormatValid = true;
                            result = (float)solNumerator / solDenominator;
                        }
                    }
                }
            }
            else if (solution.Contains(':'))
            {
                // Same rule with ':' as the separator, so "1:5" also gives 0.2.
                string[] intArr = solution.Split(':');
                if (intArr.Count() == 2)
                {
                    if (int.TryParse(intArr[0], out solNumerator) && int.TryParse(intArr[1], out solDenominator))
                    {
                        if (solDenominator != 0)
                        {
                            isFormatValid = true;
                            result = (float)solNumerator / solDenominator;
                        }
                    }
                }
            }
            else
            {
                // Each ',' becomes '.' and the text is parsed with the invariant culture, so "0,2"
                // and "0.2" both give 0.2 whatever the system locale.
                if (float.TryParse(solution.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture.NumberFormat, out result)) isFormatValid = true;
            }
            if (isFormatValid)
            {
                // Duplicates are matched on the exact text, so "1/5" and "1:5" are stored as two
                // entries even though both give 0.2.
                if (solution != "" && !solutionsSettings.Contains(solution))
                {
                    // The collection is changed, assigned back and saved so the new entry persists
                    // across runs.
                    solutionsSettings.Add(solution);
                    Properties.Settings.Default.SavedSolutions = solutionsSettings;
                    Properties.Settings.Default.Save();

                    updateSolutionsListBoxItems();
                }
            }
            else
            {
                // setMsgBoxShowing is called on the open dialog before the error box appears.
                addSolutionForm.setMsgBoxShowing();
                outputError("Неверный формат! Введите разведение в формате 1/5, 1:5 или десятичную дробь 0,2");
            }
        }

        /// <summary>
        /// Removes the selected option text from SavedSolutions if present, saves the settings and
        /// rebuilds the list. The button is hidden in mode 1, so this runs only against the
        /// settings-based list.
        /// </summary>
        private void removeOptionButton_Click(object sender, EventArgs e)
        {
            if (optionsListBox.SelectedIndex < 0) return;
            StringCollection solutionsSettings = Properties.Settings.Default.SavedSolutions;

            if (solutionsSettings.Contains(optionsListBox.SelectedItem.ToString()))
            {
                solutionsSettings.Remove(optionsListBox.SelectedItem.ToString());
            }
            Properties.Settings.Default.SavedSolutions = solutionsSettings;
            Properties.Settings.Default.Save();

            updateSolutionsListBoxItems();
        }

        /// <summary>
        /// Delete or Backspace clears every selected well: names are built as in the selection
        /// handlers and Program.setBlankCells returns the wells to redraw. Because of KeyPreview it
        /// fires whichever control has focus, so a Backspace typed into the layout combo box also
        /// clears the selected wells.
        /// </summary>
        private void form1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                if (plateLayoutDataGridView.SelectedCells.Count == 0) return;
                List<string> selectedCellsNo = new List<string>();

                foreach (DataGridViewCell c in plateLayoutDataGridView.SelectedCells)
                {

                    if (c.ColumnIndex == 0 || c.RowIndex == 0) continue;

                    if (c.ColumnIndex < 10) selectedCellsNo.Add(rowsNames[c.RowIndex] + "0" + c.ColumnIndex);
                    else selectedCellsNo.Add(rowsNames[c.RowIndex] + c.ColumnIndex);



                }

                updateCellsData(Program.setBlankCells(selectedCellsNo));

            }
        }

        /// <summary>
        /// Saves through Program.savePlateLayoutToPath into the folder for the current mode, then
        /// reloads the combo list so the new file appears and shows its name.
        /// </summary>
        private void saveLayoutButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            string type = "Allele";
            if (Program.pcrType == 0) type = "Control";
            saveFileDialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + "SavedPlateLayouts" + type + "\\";
            // The filter limits the dialog to .pll files, the extension
            // layoutsComboBox_SelectedIndexChanged expects when it reloads by name.
            saveFileDialog.Filter = "Раскладки плашек, .pll |*.pll";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Program.savePlateLayoutToPath(saveFileDialog.FileName);
                updateLayoutsComboBox();
                layoutsComboBox.Text = Path.GetFileNameWithoutExtension(saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// Multiselect is off, so FirstOrDefault is the single chosen file;
        /// Program.loadPlatesLayout fills Program.plateLayout and the whole dictionary is written
        /// back into the grid.
        /// </summary>
        private void loadLayoutButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            string type = "Allele";
            if (Program.pcrType == 0) type = "Control";
            openFileDialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + "SavedPlateLayouts" + type + "\\";
            openFileDialog.Filter = "Раскладки плашек, .pll|*.pll";
            openFileDialog.Multiselect = false;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                Program.loadPlatesLayout(openFileDialog.FileNames.FirstOrDefault());
                updateCellsData(Program.plateLayout);
            }
        }

        /// <summary>
        /// Rebuilds the full path from the mode folder, the shown name and ".pll", loads that file
        /// and redraws every well from Program.plateLayout.
        /// </summary>
        private void layoutsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string type = "Allele";
            if (Program.pcrType == 0) type = "Control";
            Program.loadPlatesLayout(AppDomain.CurrentDomain.BaseDirectory + "SavedPlateLayouts" + type + "\\" + layoutsComboBox.SelectedItem.ToString() + ".pll");
            updateCellsData(Program.plateLayout);
        }

        /// <summary>
        /// Picks one .csv or .xml plate file, starting in the last folder used if it still exists,
        /// and stores that folder in the settings for next time.
        /// </summary>
        private void addPlateButton_Click(object sender, EventArgs e)
        {

            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (Directory.Exists(Properties.Settings.Default.CSVLastPath)) openFileDialog.InitialDirectory = Properties.Settings.Default.CSVLastPath;
            openFileDialog.Filter = "CSV and XML Files|*.csv; *.xml";
            openFileDialog.Multiselect = false;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {

                // Hiding dropPanel uncovers the plate grid beneath it; dropPanel is added to
                // panel2 before plateLayoutBorderPanel, so it is drawn on top until hidden.
                dropPanel.Hide();
                foreach (string filePath in openFileDialog.FileNames)
                {
                    setPlatePath(filePath);
                }
                // With Multiselect off the loop above ran once, and this stores the folder of that
                // one file.
                Properties.Settings.Default.CSVLastPath = Path.GetDirectoryName(openFileDialog.FileNames.FirstOrDefault());
                Properties.Settings.Default.Save();

            }

        }

        /// <summary>
        /// Shows the bare file name in choosePlatesLabel and passes the full path to Program; after
        /// several dropped files the label shows the last one.
        /// </summary>
        private void setPlatePath(string filePath)
        {
            string fileName = Path.GetFileName(filePath);
            choosePlatesLabel.Text = fileName;
            Program.setPlatePath(filePath);
        }

        /// <summary>
        /// Sets up the plate grid as 9 rows by 13 columns with the built-in headers hidden: row 0
        /// holds "01" to "12", column 0 the letters A–H, and each well cell starts with its own
        /// name such as "C05". Both label strips get a darker style, and rows are sized to a ninth
        /// of the grid height.
        /// </summary>
        private void createPlatesLayoutDataGridView()
        {
            plateLayoutDataGridView.ColumnCount = 13;
            plateLayoutDataGridView.ColumnHeadersVisible = false;
            plateLayoutDataGridView.RowHeadersVisible = false;
            plateLayoutDataGridView.AllowUserToAddRows = false;
            plateLayoutDataGridView.AllowUserToDeleteRows = false;

            plateLayoutDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            plateLayoutDataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            // Wrapping is on because updateCellsData writes three lines into each well: its name,
            // its source and its option.
            plateLayoutDataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            plateLayoutDataGridView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Hooked here rather than in the designer; dgv_sizeChanged refits font, columns and
            // rows whenever the grid is resized with the window.
            plateLayoutDataGridView.SizeChanged += dgv_sizeChanged;


            var cellStyle = plateLayoutDataGridView.DefaultCellStyle;
            cellStyle.BackColor = Color.FromArgb(219, 238, 255);
            cellStyle.ForeColor = Color.FromArgb(33, 35, 38);
            cellStyle.SelectionForeColor = Color.FromArgb(33, 35, 38);
            // The pale yellow selection color is what marks the selected wells; the results grid
            // uses the same color for its selection and for highlighted rows.
            cellStyle.SelectionBackColor = Color.FromArgb(255, 244, 191);

            string[] columnsNames = { "", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12" };
            // Row 0: an empty corner cell, then the column numbers.
            plateLayoutDataGridView.Rows.Add(columnsNames);
            
            // rowsNames[0] is empty so that a letter's index equals its grid row: "A" is row 1,
            // "H" row 8. The empty first entry of columnsNames puts the bare letter in column 0,
            // followed by "A01".."A12".
            for (int r = 1; r < rowsNames.Count(); r++) //заполняем таблицу именами лунок
            {
                List<string> names = new List<string>();
                foreach (var c in columnsNames)
                {
                    names.Add(rowsNames[r] + c);
                }
                // Row r joins rowsNames[r] with each column label, so row 3 reads "C", "C01", …,
                // "C12".
                plateLayoutDataGridView.Rows.Add(names.ToArray());
            }

            // The copy constructor keeps the well style untouched when the label back color is
            // changed.
            var labelCellStyle = new DataGridViewCellStyle(cellStyle);
            labelCellStyle.BackColor = Color.FromArgb(208, 225, 242);

            plateLayoutDataGridView.Rows[0].DefaultCellStyle = labelCellStyle;
            plateLayoutDataGridView.Columns[0].DefaultCellStyle = labelCellStyle;
            


            // Rows are fixed-height since AutoSizeRowsMode is None; with the designer height of
            // 452 each row is 50 px.
            foreach (DataGridViewRow row in plateLayoutDataGridView.Rows) row.Height = plateLayoutDataGridView.Height / 9;


            // Needs the columns and rows to exist, since it sets fonts on Columns[0] and Rows[0].
            setPlateDataGridViewFont();
        }

        /// <summary>
        /// Picks the largest font, in 0.5 pt steps from 2.5, at which a sample cell string fits one
        /// cell width and three lines of it fit one cell height. For an 895×452 grid a cell is
        /// 68×50 px, so the text must be under 68 px wide and at most 16 px tall. The label row and
        /// column get twice that size.
        /// </summary>
        private void setPlateDataGridViewFont()
        {
            string textExample = "DRB1*1303";
            int cellW = plateLayoutDataGridView.Size.Width / 13;
            int cellH = plateLayoutDataGridView.Size.Height / 9;

            float fontSize = 2.5f;
            Size textSize;
            textSize = TextRenderer.MeasureText(textExample, new Font(semiboldFont.Families[0], fontSize + 0.5f));
            // The test always measures the next step, fontSize + 0.5, so fontSize only grows to a
            // size seen to fit; if even 3 pt does not fit, 2.5 pt is kept without being measured.
            while (textSize.Width < cellW && textSize.Height * 3 < cellH)
            {
                fontSize += 0.5f;
                textSize = TextRenderer.MeasureText(textExample, new Font(semiboldFont.Families[0], fontSize + 0.5f));
            }
            plateLayoutDataGridView.DefaultCellStyle.Font = new Font(semiboldFont.Families[0], fontSize);
            // Column 0 and row 0 hold only a letter or two digits and are drawn at double the well
            // size.
            plateLayoutDataGridView.Columns[0].DefaultCellStyle.Font = new Font(semiboldFont.Families[0], fontSize * 2);
            plateLayoutDataGridView.Rows[0].DefaultCellStyle.Font = new Font(semiboldFont.Families[0], fontSize * 2);
        }

        /// <summary>
        /// Runs on every resize of the plate grid: refits the font first, then sets each column to
        /// a thirteenth and each row to a ninth of the grid size, integer division leaving any
        /// remainder unused.
        /// </summary>
        private void dgv_sizeChanged(object sender, EventArgs e)
        {
            setPlateDataGridViewFont();
            foreach (DataGridViewColumn col in plateLayoutDataGridView.Columns) col.Width = plateLayoutDataGridView.Width / 13;
            foreach (DataGridViewRow row in plateLayoutDataGridView.Rows) row.Height = plateLayoutDataGridView.Height / 9;
        }

        /// <summary>
        /// Turns clicks on the label strips into row or column selection: a click on a letter in
        /// column 0 selects or clears that whole row, a click on a number in row 0 selects or
        /// clears that column, following the clicked cell's new Selected state. The corner cell is
        /// never left selected.
        /// </summary>
        private void plateLayoutDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            var c = plateLayoutDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (e.ColumnIndex == 0 && e.RowIndex == 0)
            {
                c.Selected = false;
            }
            else
            {
                if (e.ColumnIndex == 0)
                {
                    if (c.Selected)
                    {
                        // The loop includes the clicked label cell itself, so the label stays
                        // selected with its wells; the selection handlers skip label cells when
                        // building well names.
                        foreach (DataGridViewCell cell in plateLayoutDataGridView.Rows[e.RowIndex].Cells) cell.Selected = true;
                    }
                    else
                    {
                        foreach (DataGridViewCell cell in plateLayoutDataGridView.Rows[e.RowIndex].Cells) cell.Selected = false;
                    }
                    
                }
                if (e.RowIndex == 0)
                {
                    if (c.Selected)
                    {
                        // Walks every row, so row 0's number cell is set along with the eight
                        // wells below it.
                        foreach (DataGridViewRow row in plateLayoutDataGridView.Rows) row.Cells[e.ColumnIndex].Selected = true;
                    }
                    else
                    {
                        foreach (DataGridViewRow row in plateLayoutDataGridView.Rows) row.Cells[e.ColumnIndex].Selected = false;
                    }
                    
                }
            }



        }

        /// <summary>
        /// Writes wells from a dictionary keyed by well name: "B07" maps to row IndexOf(rowsNames,
        /// "B") = 2 and column int.Parse("07") = 7. Each value list needs at least two entries,
        /// shown as the second and third line of the cell. Entry 0 is also added to sourcesListBox
        /// when non-empty and not yet listed, which is how sources from a loaded layout reach the
        /// list.
        /// </summary>
        public void updateCellsData(Dictionary<string, List<string>> cellsDict)
        {
            foreach (var cell in cellsDict.Keys)
            {
                string newLine = Environment.NewLine;
                int rIndex = Array.IndexOf(rowsNames, cell.Substring(0,1));
                // Substring(1) keeps both digits, and int.Parse drops the leading zero.
                int cIndex = int.Parse(cell.Substring(1));
                var cellTextBox = plateLayoutDataGridView.Rows[rIndex].Cells[cIndex];
                var composedText = cell + newLine + cellsDict[cell][0] + newLine + cellsDict[cell][1];
                cellTextBox.Value = composedText;
                
                if (!sourcesListBox.Items.Contains(cellsDict[cell][0]) && cellsDict[cell][0] != "") sourcesListBox.Items.Add(cellsDict[cell][0]);
            }
        }

        /// <summary>
        /// Gives other code read access to the validity text shown above the results.
        /// </summary>
        public string returnResultsValidityLabelText()
        {
            return resultsValidityLabel.Text;
        }

        /// <summary>
        /// One-time setup of the results grid: styles, fonts and three event handlers. The nine
        /// columns made here are replaced by formatResultsTableForControl or
        /// formatResultsTableForAllele, which do not hook the handlers again, so this must run once
        /// and before them.
        /// </summary>
        private void createResultsTable()
        {
            resultsDataGridView.ColumnCount = 9;
            resultsDataGridView.RowHeadersVisible = false;
            resultsDataGridView.AllowUserToAddRows = false;
            resultsDataGridView.AllowUserToDeleteRows = false;
            resultsDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            // The header colors set below only take effect with visual styles turned off for
            // headers.
            resultsDataGridView.EnableHeadersVisualStyles = false;
            

            resultsDataGridView.CellMouseUp += new DataGridViewCellMouseEventHandler(resultsDGV_MouseUp);
            resultsDataGridView.CellFormatting += new DataGridViewCellFormattingEventHandler(resultsDGV_CellFormatting);
            resultsDataGridView.Scroll += new ScrollEventHandler(resultsDGV_Scroll);

            var dgvStyle = resultsDataGridView.DefaultCellStyle;
            dgvStyle.BackColor = Color.FromArgb(219, 238, 255);
            dgvStyle.ForeColor = Color.FromArgb(33, 35, 38);
            dgvStyle.SelectionForeColor = Color.FromArgb(33, 35, 38);
            dgvStyle.SelectionBackColor = Color.FromArgb(255, 244, 191);
            dgvStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvStyle.Font = new Font(normalFont.Families[0], 10);

           

            var headerStyle = resultsDataGridView.ColumnHeadersDefaultCellStyle;
            headerStyle.BackColor = Color.FromArgb(208, 225, 242);
            headerStyle.ForeColor = Color.FromArgb(33, 35, 38);
            headerStyle.Font = new Font(semiboldFont.Families[0], 10);
            // BottomCenter keeps header text at the bottom, leaving the top 23 px free for the
            // group labels resultsDVG_Paint draws in mode 1.
            headerStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
        }

        /// <summary>
        /// Mode-0 layout: six read-only columns. Widths come from sample strings measured in the 10
        /// pt semibold font plus 25 px padding, and the last column takes the remaining width.
        /// </summary>
        private void formatResultsTableForControl()
        {
            resultsDataGridView.Columns.Clear();

            resultsDataGridView.ColumnCount = 6;

            resultsDataGridView.Columns[0].Name = "Образец";
            resultsDataGridView.Columns[1].Name = "Разведение";
            resultsDataGridView.Columns[2].Name = "Ctc";
            resultsDataGridView.Columns[3].Name = "Средний Ctc";
            resultsDataGridView.Columns[4].Name = "Ctc-Ctпко";
            resultsDataGridView.Columns[5].Name = "Результат";

            foreach (DataGridViewColumn col in resultsDataGridView.Columns) col.ReadOnly = true;
            // Switching to EnableResizing before setting the height and to DisableResizing after
            // it fixes the header at 23 px in place of the AutoSize mode the designer set.
            resultsDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            resultsDataGridView.ColumnHeadersHeight = 23;
            resultsDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;


            // Five samples for the first five columns; the loop stops at Count − 1 so the last
            // column is left to Fill. "88,88; 88,88;" sizes the third column for two values.
            string[] names = { "ДНКДНКДНК", "Разведение", "88,88; 88,88;", "Средний Ctc", "Ctc-Ctпко"};
            for (int i = 0; i < resultsDataGridView.Columns.Count - 1; i++)
            {
                int width = TextRenderer.MeasureText(names[i], new Font(semiboldFont.Families[0], 10)).Width + 25;
                resultsDataGridView.Columns[i].Width = width;
                resultsDataGridView.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomCenter;

            }
            resultsDataGridView.Columns[resultsDataGridView.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Mode-1 layout: column 0 names the sample and four blocks of 13 columns follow, one per
        /// mix: 1–13, 14–26, 27–39 and 40–52. Each block holds three Ct columns and a check column
        /// with its comment, then two sub-groups of delta, TO, result and comment.
        /// </summary>
        private void formatResultsTableForAllele()
        {
            resultsDataGridView.Columns.Clear();

            resultsDataGridView.ColumnCount = 53;

            resultsDataGridView.Columns[0].Name = "Образец";
            resultsDataGridView.Columns[1].Name = "Ct FAM";
            resultsDataGridView.Columns[2].Name = "Ct HEX";
            resultsDataGridView.Columns[3].Name = "Ct ROX";
            resultsDataGridView.Columns[4].Name = "Проверка";
            resultsDataGridView.Columns[5].Name = "Комментарий";
            resultsDataGridView.Columns[6].Name = "Дельта FAM";
            resultsDataGridView.Columns[7].Name = "TO";
            resultsDataGridView.Columns[8].Name = "Результат";
            resultsDataGridView.Columns[9].Name = "Комментарий";
            resultsDataGridView.Columns[10].Name = "Дельта HEX";
            resultsDataGridView.Columns[11].Name = "TO";
            resultsDataGridView.Columns[12].Name = "Результат";
            resultsDataGridView.Columns[13].Name = "Комментарий";
            resultsDataGridView.Columns[14].Name = "Ct FAM";
            resultsDataGridView.Columns[15].Name = "Ct HEX";
            resultsDataGridView.Columns[16].Name = "Ct ROX";
            resultsDataGridView.Columns[17].Name = "Проверка";
            resultsDataGridView.Columns[18].Name = "Комментарий";
            resultsDataGridView.Columns[19].Name = "Дельта FAM";
            resultsDataGridView.Columns[20].Name = "TO";
            resultsDataGridView.Columns[21].Name = "Результат";
            resultsDataGridView.Columns[22].Name = "Комментарий";
            resultsDataGridView.Columns[23].Name = "Дельта HEX";
            resultsDataGridView.Columns[24].Name = "TO";
            resultsDataGridView.Columns[25].Name = "Результат";
            resultsDataGridView.Columns[26].Name = "Комментарий";
            resultsDataGridView.Columns[27].Name = "Ct FAM";
            resultsDataGridView.Columns[28].Name = "Ct HEX";
            resultsDataGridView.Columns[29].Name = "Ct ROX";
            resultsDataGridView.Columns[30].Name = "Проверка";
            resultsDataGridView.Columns[31].Name = "Комментарий";
            resultsDataGridView.Columns[32].Name = "Дельта FAM";
            resultsDataGridView.Columns[33].Name = "TO";
            resultsDataGridView.Columns[34].Name = "Результат";
            resultsDataGridView.Columns[35].Name = "Комментарий";
            resultsDataGridView.Columns[36].Name = "Дельта HEX";
            resultsDataGridView.Columns[37].Name = "TO";
            resultsDataGridView.Columns[38].Name = "Результат";
            resultsDataGridView.Columns[39].Name = "Комментарий";
            resultsDataGridView.Columns[40].Name = "Ct FAM";
            resultsDataGridView.Columns[41].Name = "Ct HEX";
            resultsDataGridView.Columns[42].Name = "Ct ROX";
            resultsDataGridView.Columns[43].Name = "Проверка";
            resultsDataGridView.Columns[44].Name = "Комментарий";
            resultsDataGridView.Columns[45].Name = "Дельта FAM";
            resultsDataGridView.Columns[46].Name = "TO";
            resultsDataGridView.Columns[47].Name = "Результат";
            resultsDataGridView.Columns[48].Name = "Комментарий";
            resultsDataGridView.Columns[49].Name = "Дельта HEX";
            resultsDataGridView.Columns[50].Name = "TO";
            resultsDataGridView.Columns[51].Name = "Результат";
            resultsDataGridView.Columns[52].Name = "Комментарий";


            foreach (DataGridViewColumn col in resultsDataGridView.Columns) col.ReadOnly = true;
            // All 12 comment columns are hidden: offsets 4, 8 and 12 within each block.
            // resultsDGV_CellFormatting shows their text as tooltips of the column to their left.
            resultsDataGridView.Columns[5].Visible = false;
            resultsDataGridView.Columns[9].Visible = false;
            resultsDataGridView.Columns[13].Visible = false;
            resultsDataGridView.Columns[18].Visible = false;
            resultsDataGridView.Columns[22].Visible = false;
            resultsDataGridView.Columns[26].Visible = false;
            resultsDataGridView.Columns[31].Visible = false;
            resultsDataGridView.Columns[35].Visible = false;
            resultsDataGridView.Columns[39].Visible = false;
            resultsDataGridView.Columns[44].Visible = false;
            resultsDataGridView.Columns[48].Visible = false;
            resultsDataGridView.Columns[52].Visible = false;

            resultsDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            // Twice the mode-0 height: the lower 23 px carry the column names and the upper 23 px
            // are painted over with group labels by resultsDVG_Paint.
            resultsDataGridView.ColumnHeadersHeight = 46;
            resultsDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            // One width sample per column, 53 in all and in column order; this array must change
            // with the columns, because the loop below indexes it with every column index.
            string[] names = { "ДНКДНК", "00,0 | 00,0;", "00,0 | 00,0;", "00,0 | 00,0", "Концентрация ДНК не достаточна", "-", "Дельта FAM", "00,0", "Отрицательный",
                "-", "Дельта HEX", "00,0", "Отрицательный", "-", "00,0 | 00,0;", "00,0 | 00,0;", "00,0 | 00,0;", "Концентрация ДНК не достаточна", "-", "Дельта FAM",
                "00,0", "Отрицательный", "-", "Дельта HEX", "00,0", "Отрицательный", "-", "00,0 | 00,0;", "00,0 | 00,0;", "00,0 | 00,0;", "Концентрация ДНК не достаточна",
                "-", "Дельта FAM", "00,0", "Отрицательный", "-", "Дельта HEX", "00,0", "Отрицательный", "-", "00,0 | 00,0;", "00,0 | 00,0;", "00,0 | 00,0;",
                "Концентрация ДНК не достаточна", "-", "Дельта FAM", "00,0", "Отрицательный", "-", "Дельта HEX", "00,0", "Отрицательный", "-"
            };
            for (int i = 0; i < resultsDataGridView.Columns.Count; i++)
            {
                int width = TextRenderer.MeasureText(names[i], new Font(semiboldFont.Families[0], 10)).Width + 25;
                resultsDataGridView.Columns[i].Width = width;
                resultsDataGridView.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomCenter;

            }
            // Setting tableShort to false first makes collapseResultsTable take its collapsing
            // branch, so a freshly built mode-1 table starts collapsed to the saved table settings
            // and the per-mix visibility flags.
            tableShort = false;
            collapseResultsTable();
        }

        /// <summary>
        /// Shows processed results: the validity text goes to the label and, when the list is not
        /// empty, each string is split on ';' into one row in column order. An empty list leaves
        /// the previous rows in place. Rows are then colored from their own text with green
        /// (67,153,37) or pink (148,50,135) text and pale yellow backgrounds.
        /// </summary>
        public void fillResultsTable(string resultsValidity, List<string> results)
        {

            

            // Echoes every raw line to the console output.
            foreach (var s in results) Console.WriteLine(s);
            resultsValidityLabel.Text = resultsValidity;


            if (results.Count() > 0)
            {
                // Rows are added in order after the clear, so counter i is always the index of the
                // row just added.
                resultsDataGridView.Rows.Clear();
                int i = 0;
                foreach (var s in results)
                {
                    string[] strArr = s.Split(';');
                    resultsDataGridView.Rows.Add(strArr);
                    if (Program.pcrType == 0)
                    {
                       
                        // In mode 0 a sample row that is not ПКО or ОКО gets a yellow background
                        // only when the validity text contains "Данные пригодны." and column 5
                        // reads exactly one of the two listed texts.
                        if (resultsValidity.Contains("Данные пригодны.") && (strArr[5] == "Концентрация ДНК достаточна" || strArr[5] == "Концентрация ДНК оптимальна") && strArr[0] != "ПКО" && strArr[0] != "ОКО")
                            resultsDataGridView.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 244, 191);
                        // For the two control rows column 5 turns pink on "не " or "Не " and green
                        // otherwise; sample rows turn green on "оптимальна", pink on "не
                        // достаточна", and keep the default color for any other text.
                        if (strArr[0] == "ПКО" || strArr[0] == "ОКО")
                        {
                            if (strArr[5].Contains("не ") || strArr[5].Contains("Не "))
                                resultsDataGridView.Rows[i].Cells[5].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else
                                resultsDataGridView.Rows[i].Cells[5].Style.ForeColor = Color.FromArgb(67, 153, 37);
                        }
                        else
                        {
                            if (strArr[5].Contains("оптимальна")) resultsDataGridView.Rows[i].Cells[5].Style.ForeColor = Color.FromArgb(67, 153, 37);
                            else if (strArr[5].Contains("не достаточна")) resultsDataGridView.Rows[i].Cells[5].Style.ForeColor = Color.FromArgb(148, 50, 135);
                        }

                    }
                    else
                    {
                        // In mode 1 control rows are judged on the check column and two result
                        // columns of each block (4, 8, 12; 17, 21, 25; 30, 34, 38; 43, 47, 51). A
                        // check cell is pink on "не " or "Не ", otherwise green; a result cell is
                        // pink unless it contains "Положительный" and neither "не " nor "Не ".
                        if (strArr[0] == "ПКО" || strArr[0] == "ОКО")
                        {
                            if (strArr[4].Contains("не ") || strArr[4].Contains("Не "))
                                resultsDataGridView.Rows[i].Cells[4].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else
                                resultsDataGridView.Rows[i].Cells[4].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[8].Contains("не ") || strArr[8].Contains("Не ") || !strArr[8].Contains("Положительный"))
                                resultsDataGridView.Rows[i].Cells[8].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else
                                resultsDataGridView.Rows[i].Cells[8].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[12].Contains("не ") || strArr[12].Contains("Не ") || !strArr[12].Contains("Положительный"))
                                resultsDataGridView.Rows[i].Cells[12].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else
                                resultsDataGridView.Rows[i].Cells[12].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[17].Contains("не ") || strArr[17].Contains("Не "))
                                resultsDataGridView.Rows[i].Cells[17].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else
                                resultsDataGridView.Rows[i].Cells[17].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[21].Contains("не ") || strArr[21].Contains("Не ") || !strArr[21].Contains("Положительный"))
                                resultsDataGridView.Rows[i].Cells[21].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else
                                resultsDataGridView.Rows[i].Cells[21].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[25].Contains("не ") || strArr[25].Contains("Не ") || !strArr[25].Contains("Положительный"))
                                resultsDataGridView.Rows[i].Cells[25].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else
                                resultsDataGridView.Rows[i].Cells[25].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[30].Contains("не ") || strArr[30].Contains("Не "))
                                resultsDataGridView.Rows[i].Cells[30].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else
                                resultsDataGridView.Rows[i].Cells[30].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[34].Contains("не ") || strArr[34].Contains("Не ") || !strArr[34].Contains("Положительный"))
                                resultsDataGridView.Rows[i].Cells[34].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else
                                resultsDataGridView.Rows[i].Cells[34].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[38].Contains("не ") || strArr[38].Contains("Не ") || !strArr[38].Contains("Положительный"))
                                resultsDataGridView.Rows[i].Cells[38].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else
                                resultsDataGridView.Rows[i].Cells[38].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[43].Contains("не ") || strArr[43].Contains("Не "))
                                resultsDataGridView.Rows[i].Cells[43].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else
                                resultsDataGridView.Rows[i].Cells[43].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[47].Contains("не ") || strArr[47].Contains("Не ") || !strArr[47].Contains("Положительный"))
                                resultsDataGridView.Rows[i].Cells[47].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else
                                resultsDataGridView.Rows[i].Cells[47].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[51].Contains("не ") || strArr[51].Contains("Не ") || !strArr[51].Contains("Положительный"))
                                resultsDataGridView.Rows[i].Cells[51].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else
                                resultsDataGridView.Rows[i].Cells[51].Style.ForeColor = Color.FromArgb(67, 153, 37);
                        }
                        else
                        {
                            // Sample rows use looser rules: a check cell is pink on "не " or
                            // "Необходимо", green on "ДНК достаточна", otherwise unchanged; a
                            // result cell is green on "Положительный", pink on "Отрицательный",
                            // otherwise unchanged.
                            if (strArr[4].Contains("не ") || strArr[4].Contains("Необходимо"))
                                resultsDataGridView.Rows[i].Cells[4].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else if (strArr[4].Contains("ДНК достаточна"))
                                resultsDataGridView.Rows[i].Cells[4].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[8].Contains("Положительный"))
                                resultsDataGridView.Rows[i].Cells[8].Style.ForeColor = Color.FromArgb(67, 153, 37);
                            else if (strArr[8].Contains("Отрицательный"))
                                resultsDataGridView.Rows[i].Cells[8].Style.ForeColor = Color.FromArgb(148, 50, 135);

                            if (strArr[12].Contains("Положительный"))
                                resultsDataGridView.Rows[i].Cells[12].Style.ForeColor = Color.FromArgb(67, 153, 37);
                            else if (strArr[12].Contains("Отрицательный"))
                                resultsDataGridView.Rows[i].Cells[12].Style.ForeColor = Color.FromArgb(148, 50, 135);

                            if (strArr[17].Contains("не ") || strArr[17].Contains("Необходимо"))
                                resultsDataGridView.Rows[i].Cells[17].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else if (strArr[17].Contains("ДНК достаточна"))
                                resultsDataGridView.Rows[i].Cells[17].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[21].Contains("Положительный"))
                                resultsDataGridView.Rows[i].Cells[21].Style.ForeColor = Color.FromArgb(67, 153, 37);
                            else if (strArr[21].Contains("Отрицательный"))
                                resultsDataGridView.Rows[i].Cells[21].Style.ForeColor = Color.FromArgb(148, 50, 135);

                            if (strArr[25].Contains("Положительный"))
                                resultsDataGridView.Rows[i].Cells[25].Style.ForeColor = Color.FromArgb(67, 153, 37);
                            else if (strArr[25].Contains("Отрицательный"))
                                resultsDataGridView.Rows[i].Cells[25].Style.ForeColor = Color.FromArgb(148, 50, 135);

                            if (strArr[30].Contains("не ") || strArr[30].Contains("Необходимо"))
                                resultsDataGridView.Rows[i].Cells[30].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else if (strArr[30].Contains("ДНК достаточна"))
                                resultsDataGridView.Rows[i].Cells[30].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[38].Contains("Положительный"))
                                resultsDataGridView.Rows[i].Cells[38].Style.ForeColor = Color.FromArgb(67, 153, 37);
                            else if (strArr[38].Contains("Отрицательный"))
                                resultsDataGridView.Rows[i].Cells[38].Style.ForeColor = Color.FromArgb(148, 50, 135);

                            if (strArr[34].Contains("Положительный"))
                                resultsDataGridView.Rows[i].Cells[34].Style.ForeColor = Color.FromArgb(67, 153, 37);
                            else if (strArr[34].Contains("Отрицательный"))
                                resultsDataGridView.Rows[i].Cells[34].Style.ForeColor = Color.FromArgb(148, 50, 135);

                            if (strArr[43].Contains("не ") || strArr[43].Contains("Необходимо"))
                                resultsDataGridView.Rows[i].Cells[43].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else if (strArr[43].Contains("ДНК достаточна"))
                                resultsDataGridView.Rows[i].Cells[43].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[47].Contains("Положительный"))
                                resultsDataGridView.Rows[i].Cells[47].Style.ForeColor = Color.FromArgb(67, 153, 37);
                            else if (strArr[47].Contains("Отрицательный"))
                                resultsDataGridView.Rows[i].Cells[47].Style.ForeColor = Color.FromArgb(148, 50, 135);

                            if (strArr[51].Contains("Положительный"))
                                resultsDataGridView.Rows[i].Cells[51].Style.ForeColor = Color.FromArgb(67, 153, 37);
                            else if (strArr[51].Contains("Отрицательный"))
                                resultsDataGridView.Rows[i].Cells[51].Style.ForeColor = Color.FromArgb(148, 50, 135);

                            // A whole mix block gets a yellow background in this row when the
                            // validity text does not name that mix ("смеси №2" to "смеси №5");
                            // text naming only "смеси №3" yellows columns 1–13, 27–39 and 40–52.
                            if (!resultsValidity.Contains("смеси №2")) for (int k = 1; k < 14; k++) resultsDataGridView.Rows[i].Cells[k].Style.BackColor = Color.FromArgb(255, 244, 191);
                            if (!resultsValidity.Contains("смеси №3")) for (int k = 14; k < 27; k++) resultsDataGridView.Rows[i].Cells[k].Style.BackColor = Color.FromArgb(255, 244, 191);
                            if (!resultsValidity.Contains("смеси №4")) for (int k = 27; k < 40; k++) resultsDataGridView.Rows[i].Cells[k].Style.BackColor = Color.FromArgb(255, 244, 191);
                            if (!resultsValidity.Contains("смеси №5")) for (int k = 40; k < 53; k++) resultsDataGridView.Rows[i].Cells[k].Style.BackColor = Color.FromArgb(255, 244, 191);
                        }
                        
                    }

                    i++;
                }
            }
        }

        /// <summary>
        /// In mode 1 a cell in a column named with "Результат" or "Проверка" gets the text of the
        /// hidden comment column right after it as its tooltip, so column 8 takes column 9. It runs
        /// each time a cell is formatted for display, so the tooltip follows the current value.
        /// </summary>
        private void resultsDGV_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            if (Program.pcrType != 0 && ((resultsDataGridView.Columns[e.ColumnIndex].Name).Contains("Результат")) | ((resultsDataGridView.Columns[e.ColumnIndex].Name).Contains("Проверка")))
            {
                DataGridViewCell thisCell = resultsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
                thisCell.ToolTipText = resultsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value.ToString();
            }
        }

        /// <summary>
        /// In mode 1, releasing the mouse over a cell of a column whose name contains "Печать"
        /// clears that cell's selection and ends any edit; header clicks, with row −1, are ignored.
        /// </summary>
        private void resultsDGV_MouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
        
            if (resultsDataGridView.Columns[e.ColumnIndex].Name.Contains("Печать") && e.RowIndex > -1 && Program.pcrType != 0)
            {
                resultsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = false;
                resultsDataGridView.EndEdit();
            }
            
            
        }

        /// <summary>
        /// A scroll repaints the whole grid so resultsDVG_Paint redraws the group labels at the new
        /// column positions.
        /// </summary>
        private void resultsDGV_Scroll(object sender, ScrollEventArgs e)
        {
            resultsDataGridView.Invalidate();
        }

        /// <summary>
        /// Re-sorts after each built-in column sort with a MyComparer built from the column index
        /// and a 0/1 flag kept in the statics. A newly chosen column is sorted with flag 0 and the
        /// flag set to 1; each further sort of the same column uses the current flag and then flips
        /// it, so column 3 gets 0, then 1, then 0. Since columnLastSorted starts at 10, a first
        /// sort of column 10 goes straight to the flipping branch with flag 0.
        /// </summary>
        private void resultsDataGridView_Sorted(object sender, EventArgs e)
        {


            // Returns when SortedColumn is not one of the grid's columns, where IndexOf gives −1.
            if (resultsDataGridView.Columns.IndexOf(resultsDataGridView.SortedColumn) < 0) return;
            if (resultsDataGridView.Columns.IndexOf(resultsDataGridView.SortedColumn) != columnLastSorted)
            {
                columnLastSorted = resultsDataGridView.Columns.IndexOf(resultsDataGridView.SortedColumn);
                resultsDataGridView.Sort(new MyComparer(columnLastSorted, 0));
                dataGridViewSorted = 1;
            }
            else
            {
                resultsDataGridView.Sort(new MyComparer(columnLastSorted, dataGridViewSorted));
                dataGridViewSorted = (dataGridViewSorted + 1) % 2;
            }
        }

        /// <summary>
        /// In mode 1 draws the two-level group headers over the top 23 px of the 46 px header: for
        /// each mix a band over its first five columns and two bands over its sub-groups, each
        /// filled and labeled in the center. The fill color changes per mix: yellow, peach, lilac
        /// and green.
        /// </summary>
        private void resultsDVG_Paint(object sender, PaintEventArgs e)
        {
            if (Program.pcrType != 0)
            {
                StringFormat format = new StringFormat();
                // Change horizontal alignment of the column header 
                format.Alignment = StringAlignment.Center;
                // Change vertical alignment of the column header 
                format.LineAlignment = StringAlignment.Center;

                int xCoord = 0;
                int xCoordMax = 0;
                int colWidth;
                int strLenght;
                Rectangle header1;
                // Finds the visible span of columns 1–5: GetCellDisplayRectangle returns an empty
                // rectangle for a column not on screen, so the left edge is the first non-zero X
                // and the right edge the largest X + Width.
                for (int i = 1; i < 6; i++)
                {
                    Rectangle r = resultsDataGridView.GetCellDisplayRectangle(i, -1, true);
                    if (xCoord == 0)
                    {
                        if (r.X != 0) xCoord = r.X;
                    }
                    if (r.X + r.Width > xCoordMax) xCoordMax = r.X + r.Width;
                }
                // The − 1 leaves the grid line at the right edge uncovered.
                colWidth = xCoordMax - xCoord - 1;
                strLenght = TextRenderer.MeasureText("Смесь №2", new Font(semiboldFont.Families[0], 10)).Width;
                // If the visible span is narrower than the label, the band is widened leftwards so
                // it still ends at the span's right edge: a 40 px span under a 60 px label gives a
                // 60 px band starting at xCoordMax − 61. Only the three bands of the first mix do
                // this.
                if (colWidth < strLenght)
                {
                    colWidth = strLenght;
                    xCoord = xCoordMax - strLenght - 1;
                }
                header1 = new Rectangle(xCoord, 1, colWidth, 23);
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(242, 232, 184)), header1);
                e.Graphics.DrawString("Смесь №2", resultsDataGridView.ColumnHeadersDefaultCellStyle.Font, new SolidBrush(resultsDataGridView.ColumnHeadersDefaultCellStyle.ForeColor), header1, format);


                xCoord = 0;
                xCoordMax = 0;
                // Second band of the first mix: columns 6–9.
                for (int i = 6; i < 10; i++)
                {
                    Rectangle r = resultsDataGridView.GetCellDisplayRectangle(i, -1, true);
                    if (xCoord == 0)
                    {
                        if (r.X != 0) xCoord = r.X;
                    }
                    if (r.X + r.Width > xCoordMax) xCoordMax = r.X + r.Width;
                }
                colWidth = xCoordMax - xCoord - 1;
                strLenght = TextRenderer.MeasureText("E542K", new Font(semiboldFont.Families[0], 10)).Width;
                if (colWidth < strLenght)
                {
                    colWidth = strLenght;
                    xCoord = xCoordMax - strLenght - 1;
                }
                header1 = new Rectangle(xCoord, 1, colWidth, 23);
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(242, 232, 184)), header1);
                e.Graphics.DrawString("E542K", resultsDataGridView.ColumnHeadersDefaultCellStyle.Font, new SolidBrush(resultsDataGridView.ColumnHeadersDefaultCellStyle.ForeColor), header1, format);


                xCoord = 0;
                xCoordMax = 0;
                // Third band of the first mix: columns 10–12; column 13 is a hidden comment column
                // and is not measured.
                for (int i = 10; i < 13; i++)
                {
                    Rectangle r = resultsDataGridView.GetCellDisplayRectangle(i, -1, true);
                    if (xCoord == 0)
                    {
                        if (r.X != 0) xCoord = r.X;
                    }
                    if (r.X + r.Width > xCoordMax) xCoordMax = r.X + r.Width;
                }
                colWidth = xCoordMax - xCoord - 1;
                strLenght = TextRenderer.MeasureText("H1047L", new Font(semiboldFont.Families[0], 10)).Width;
                if (colWidth < strLenght)
                {
                    colWidth = strLenght;
                    xCoord = xCoordMax - strLenght - 1;
                }
                header1 = new Rectangle(xCoord, 1, colWidth, 23);
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(242, 232, 184)), header1);
                e.Graphics.DrawString("H1047L", resultsDataGridView.ColumnHeadersDefaultCellStyle.Font, new SolidBrush(resultsDataGridView.ColumnHeadersDefaultCellStyle.ForeColor), header1, format);


                int xCoord1 = 0;
                int xCoordMax1 = 0;

                // Second mix: columns 14–18, then 19–22 and 23–26. These bands use the measured
                // span as it is, without the minimum-width widening.
                for (int i = 14; i < 19; i++)
                {
                    Rectangle r = resultsDataGridView.GetCellDisplayRectangle(i, -1, true);
                    if (xCoord1 == 0)
                    {
                        if (r.X != 0) xCoord1 = r.X;
                    }
                    if (r.X + r.Width > xCoordMax1) xCoordMax1 = r.X + r.Width;
                }
                Rectangle header2 = new Rectangle(xCoord1, 1, xCoordMax1 - xCoord1 - 1, 23);
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(242, 205, 184)), header2);
                e.Graphics.DrawString("Смесь №3", resultsDataGridView.ColumnHeadersDefaultCellStyle.Font, new SolidBrush(resultsDataGridView.ColumnHeadersDefaultCellStyle.ForeColor), header2, format);

                xCoord1 = 0;
                xCoordMax1 = 0;
                for (int i = 19; i < 23; i++)
                {
                    Rectangle r = resultsDataGridView.GetCellDisplayRectangle(i, -1, true);
                    if (xCoord1 == 0)
                    {
                        if (r.X != 0) xCoord1 = r.X;
                    }
                    if (r.X + r.Width > xCoordMax1) xCoordMax1 = r.X + r.Width;
                }
                header2 = new Rectangle(xCoord1, 1, xCoordMax1 - xCoord1 - 1, 23);
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(242, 205, 184)), header2);
                e.Graphics.DrawString("E545K", resultsDataGridView.ColumnHeadersDefaultCellStyle.Font, new SolidBrush(resultsDataGridView.ColumnHeadersDefaultCellStyle.ForeColor), header2, format);

                xCoord1 = 0;
                xCoordMax1 = 0;
                for (int i = 23; i < 27; i++)
                {
                    Rectangle r = resultsDataGridView.GetCellDisplayRectangle(i, -1, true);
                    if (xCoord1 == 0)
                    {
                        if (r.X != 0) xCoord1 = r.X;
                    }
                    if (r.X + r.Width > xCoordMax1) xCoordMax1 = r.X + r.Width;
                }
                header2 = new Rectangle(xCoord1, 1, xCoordMax1 - xCoord1 - 1, 23);
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(242, 205, 184)), header2);
                e.Graphics.DrawString("H1047R", resultsDataGridView.ColumnHeadersDefaultCellStyle.Font, new SolidBrush(resultsDataGridView.ColumnHeadersDefaultCellStyle.ForeColor), header2, format);


                int xC = 0;
                int xCMax = 0;
                // Third mix: columns 27–31, then 32–35 and 36–39.
                for (int i = 27; i < 32; i++)
                {
                    Rectangle r = resultsDataGridView.GetCellDisplayRectangle(i, -1, true);
                    if (xC == 0)
                    {
                        if (r.X != 0) xC = r.X;
                    }
                    if (r.X + r.Width > xCMax) xCMax = r.X + r.Width;
                }
                Rectangle header3 = new Rectangle(xC, 1, xCMax - xC - 1, 23);
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(197, 196, 242)), header3);
                e.Graphics.DrawString("Смесь №4", resultsDataGridView.ColumnHeadersDefaultCellStyle.Font, new SolidBrush(resultsDataGridView.ColumnHeadersDefaultCellStyle.ForeColor), header3, format);

                xC = 0;
                xCMax = 0;
                for (int i = 32; i < 36; i++)
                {
                    Rectangle r = resultsDataGridView.GetCellDisplayRectangle(i, -1, true);
                    if (xC == 0)
                    {
                        if (r.X != 0) xC = r.X;
                    }
                    if (r.X + r.Width > xCMax) xCMax = r.X + r.Width;
                }
                header3 = new Rectangle(xC, 1, xCMax - xC - 1, 23);
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(197, 196, 242)), header3);
                e.Graphics.DrawString("R88Q", resultsDataGridView.ColumnHeadersDefaultCellStyle.Font, new SolidBrush(resultsDataGridView.ColumnHeadersDefaultCellStyle.ForeColor), header3, format);

                xC = 0;
                xCMax = 0;
                for (int i = 36; i < 40; i++)
                {
                    Rectangle r = resultsDataGridView.GetCellDisplayRectangle(i, -1, true);
                    if (xC == 0)
                    {
                        if (r.X != 0) xC = r.X;
                    }
                    if (r.X + r.Width > xCMax) xCMax = r.X + r.Width;
                }
                header3 = new Rectangle(xC, 1, xCMax - xC - 1, 23);
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(197, 196, 242)), header3);
                e.Graphics.DrawString("C420R", resultsDataGridView.ColumnHeadersDefaultCellStyle.Font, new SolidBrush(resultsDataGridView.ColumnHeadersDefaultCellStyle.ForeColor), header3, format);


                int x1 = 0;
                int x1max = 0;
                // Fourth mix: columns 40–44, then 45–48 and 49–52.
                for (int i = 40; i < 45; i++)
                {
                    Rectangle r = resultsDataGridView.GetCellDisplayRectangle(i, -1, true);
                    if (x1 == 0)
                    {
                        if (r.X != 0) x1 = r.X;
                    }
                    if (r.X + r.Width > x1max) x1max = r.X + r.Width;
                }
                Rectangle header4 = new Rectangle(x1, 1, x1max - x1 - 1, 23);
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(191, 255, 191)), header4);
                e.Graphics.DrawString("Смесь №5", resultsDataGridView.ColumnHeadersDefaultCellStyle.Font, new SolidBrush(resultsDataGridView.ColumnHeadersDefaultCellStyle.ForeColor), header4, format);

                x1 = 0;
                x1max = 0;
                for (int i = 45; i < 49; i++)
                {
                    Rectangle r = resultsDataGridView.GetCellDisplayRectangle(i, -1, true);
                    if (x1 == 0)
                    {
                        if (r.X != 0) x1 = r.X;
                    }
                    if (r.X + r.Width > x1max) x1max = r.X + r.Width;
                }
                header4 = new Rectangle(x1, 1, x1max - x1 - 1, 23);
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(191, 255, 191)), header4);
                e.Graphics.DrawString("N345K", resultsDataGridView.ColumnHeadersDefaultCellStyle.Font, new SolidBrush(resultsDataGridView.ColumnHeadersDefaultCellStyle.ForeColor), header4, format);

                x1 = 0;
                x1max = 0;
                for (int i = 49; i < 53; i++)
                {
                    Rectangle r = resultsDataGridView.GetCellDisplayRectangle(i, -1, true);
                    if (x1 == 0)
                    {
                        if (r.X != 0) x1 = r.X;
                    }
                    if (r.X + r.Width > x1max) x1max = r.X + r.Width;
                }
                header4 = new Rectangle(x1, 1, x1max - x1 - 1, 23);
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(191, 255, 191)), header4);
                e.Graphics.DrawString("Q546K", resultsDataGridView.ColumnHeadersDefaultCellStyle.Font, new SolidBrush(resultsDataGridView.ColumnHeadersDefaultCellStyle.ForeColor), header4, format);
            }
        }


        private void collapseTableButton_Click(object sender, EventArgs e)
        {
            collapseResultsTable();
        }

        /// <summary>
        /// Toggles the mode-1 table between short and full. Going full, every column of each block
        /// except its three comment columns is shown when that block's resultsVisible flag is set.
        /// Going short, column i in 1–52 is shown only if entry i of the saved
        /// resultsTableSettingsPIK3CA collection reads true and its block is visible, so that
        /// collection needs at least 53 entries in a form Convert.ToBoolean accepts. Column 0 is
        /// never changed.
        /// </summary>
        private void collapseResultsTable()
        {
            if (Program.pcrType != 0)
            {
                if (tableShort)
                {
                    for (int i = 1; i < 14; i++)
                    {
                        if (i == 5 || i == 9 || i == 13) continue;
                        resultsDataGridView.Columns[i].Visible = resultsVisible1;
                    }
                    for (int i = 14; i < 27; i++)
                    {
                        if (i == 18 || i == 22 || i == 26) continue;
                        resultsDataGridView.Columns[i].Visible = resultsVisible2;
                    }
                    for (int i = 27; i < 40; i++)
                    {
                        if (i == 31 || i == 35 || i == 39) continue;
                        resultsDataGridView.Columns[i].Visible = resultsVisible3;
                    }
                    for (int i = 40; i <= 52; i++)
                    {
                        if (i == 44 || i == 48 || i == 52) continue;
                        resultsDataGridView.Columns[i].Visible = resultsVisible4;
                    }
                    tableShort = false;
                    // The button images are set for the next action: after expanding they offer
                    // collapsing, and the other branch the reverse.
                    collapseTableButton.BackgroundImage = Properties.Resources.button_min_table;
                    collapseTableButtonSq.BackgroundImage = Properties.Resources.button_min_table_square;
                }
                else
                {

                    StringCollection collapsedColumns = Properties.Settings.Default.resultsTableSettingsPIK3CA;
                    for (int i = 1; i < 14; i++)
                    {
                        resultsDataGridView.Columns[i].Visible = Convert.ToBoolean(collapsedColumns[i]) && resultsVisible1;
                    }
                    for (int i = 14; i < 27; i++)
                    {
                        resultsDataGridView.Columns[i].Visible = Convert.ToBoolean(collapsedColumns[i]) && resultsVisible2;
                    }
                    for (int i = 27; i < 40; i++)
                    {
                        resultsDataGridView.Columns[i].Visible = Convert.ToBoolean(collapsedColumns[i]) && resultsVisible3;
                    }
                    for (int i = 40; i <= 52; i++)
                    {
                        resultsDataGridView.Columns[i].Visible = Convert.ToBoolean(collapsedColumns[i]) && resultsVisible4;
                    }
                    tableShort = true;
                    collapseTableButton.BackgroundImage = Properties.Resources.button_max_table;
                    collapseTableButtonSq.BackgroundImage = Properties.Resources.button_max_table_square;
                }
            }
        }

        /// <summary>
        /// When the settings dialog closes with OK and the table is short, tableShort is reset to
        /// false so collapseResultsTable applies the short state again with the new settings; a
        /// full table is left alone and picks them up at its next collapse.
        /// </summary>
        private void tableSettingsButton_Click(object sender, EventArgs e)
        {
            resultsTableSettingsForm setTableForm = new resultsTableSettingsForm();
            if (setTableForm.ShowDialog() == DialogResult.OK)
            {

                if (tableShort)
                {

                    tableShort = false;
                    collapseResultsTable();
                }

            }
        }

        /// <summary>
        /// Toggles the first mix block, columns 1–13. Hiding hides all 13; showing restores the
        /// saved short-table choice when tableShort is set, or every non-comment column otherwise,
        /// then updates the flag and button image. collapseResultsTable reads the same flag, so a
        /// hidden block stays hidden across collapse and expand.
        /// </summary>
        private void results1button_Click(object sender, EventArgs e)
        {
            if (resultsVisible1)
            {
                for (int i = 1; i < 14; i++)
                {
                    resultsDataGridView.Columns[i].Visible = false;
                }
                resultsVisible1 = false;
                results1button.BackgroundImage = Properties.Resources.button_2_no;
            }
            else
            {

                if (tableShort)
                {
                    StringCollection collapsedColumns = Properties.Settings.Default.resultsTableSettingsPIK3CA;
                    for (int i = 1; i < 14; i++)
                    {
                        resultsDataGridView.Columns[i].Visible = Convert.ToBoolean(collapsedColumns[i]);
                    }
                }

                else
                {
                    for (int i = 1; i < 14; i++)
                    {
                        if (i == 5 || i == 9 || i == 13) continue;
                        resultsDataGridView.Columns[i].Visible = true;
                    }
                }
                resultsVisible1 = true;
                results1button.BackgroundImage = Properties.Resources.button_2_yes;
            }
        }

        /// <summary>
        /// Same toggle for the second block, columns 14–26, whose comment columns are 18, 22 and
        /// 26.
        /// </summary>
        private void results2button_Click(object sender, EventArgs e)
        {
            if (resultsVisible2)
            {
                for (int i = 14; i < 27; i++)
                {
                    resultsDataGridView.Columns[i].Visible = false;
                }
                resultsVisible2 = false;
                results2button.BackgroundImage = Properties.Resources.button_3_no;
            }
            else
            {
                if (tableShort)
                {
                    StringCollection collapsedColumns = Properties.Settings.Default.resultsTableSettingsPIK3CA;
                    for (int i = 14; i < 27; i++)
                    {
                        resultsDataGridView.Columns[i].Visible = Convert.ToBoolean(collapsedColumns[i]);
                    }
                }

                else
                {
                    for (int i = 14; i < 27; i++)
                    {
                        if (i == 18 || i == 22 || i == 26) continue;
                        resultsDataGridView.Columns[i].Visible = true;
                    }
                }
                resultsVisible2 = true;
                results2button.BackgroundImage = Properties.Resources.button_3_yes;
            }
        }

        /// <summary>
        /// Same toggle for the third block, columns 27–39, whose comment columns are 31, 35 and 39.
        /// </summary>
        private void results3button_Click(object sender, EventArgs e)
        {
            if (resultsVisible3)
            {
                for (int i = 27; i < 40; i++)
                {
                    resultsDataGridView.Columns[i].Visible = false;
                }
                resultsVisible3 = false;
                results3button.BackgroundImage = Properties.Resources.button_4_no;
            }
            else
            {
                if (tableShort)
                {
                    StringCollection collapsedColumns = Properties.Settings.Default.resultsTableSettingsPIK3CA;
                    for (int i = 27; i < 40; i++)
                    {
                        resultsDataGridView.Columns[i].Visible = Convert.ToBoolean(collapsedColumns[i]);
                    }
                }

                else
                {
                    for (int i = 27; i < 40; i++)
                    {
                        if (i == 31 || i == 35 || i == 39) continue;
                        resultsDataGridView.Columns[i].Visible = true;
                    }
                }
                resultsVisible3 = true;
                results3button.BackgroundImage = Properties.Resources.button_4_yes;
            }
        }

        /// <summary>
        /// Same toggle for the fourth block, columns 40–52, whose comment columns are 44, 48 and
        /// 52.
        /// </summary>
        private void results4Button_Click(object sender, EventArgs e)
        {
            if (resultsVisible4)
            {
                for (int i = 40; i <= 52; i++)
                {
                    resultsDataGridView.Columns[i].Visible = false;
                }
                resultsVisible4 = false;
                results4button.BackgroundImage = Properties.Resources.button_5_no;
            }
            else
            {
                if (tableShort)
                {
                    StringCollection collapsedColumns = Properties.Settings.Default.resultsTableSettingsPIK3CA;
                    for (int i = 40; i <= 52; i++)
                    {
                        resultsDataGridView.Columns[i].Visible = Convert.ToBoolean(collapsedColumns[i]);
                    }
                }

                else
                {
                    for (int i = 40; i <= 52; i++)
                    {
                        if (i == 44 || i == 48 || i == 52) continue;
                        resultsDataGridView.Columns[i].Visible = true;
                    }
                }
                resultsVisible4 = true;
                results4button.BackgroundImage = Properties.Resources.button_5_yes;
            }
        }

        /// <summary>
        /// Works only on the six-column mode-0 table. Rows whose column 5 equals the full
        /// recommendation text exactly and whose column 4 parses as a number in the invariant
        /// culture are passed on as name, column 1 and column 4; other rows are skipped. The dialog
        /// opens even when no row qualifies.
        /// </summary>
        private void calculateSolutionButton_Click(object sender, EventArgs e)
        {
            if (resultsDataGridView.Columns.Count == 6)
            {
                List<List<string>> result = new List<List<string>>();
                foreach (DataGridViewRow row in resultsDataGridView.Rows)
                {
                    if (row.Cells[5].Value.Equals("Необходимо развести ДНК в ОКО, принимая, что двукратное разведение увеличивает Cq на 1 цикл, и повторить анализ."))
                    {
                        float deltaCq;
                        if (float.TryParse(row.Cells[4].Value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture.NumberFormat, out deltaCq))
                        {
                            result.Add(new List<string>() { row.Cells[0].Value.ToString(), row.Cells[1].Value.ToString(), row.Cells[4].Value.ToString() });
                        }
                    }
                }
                SolutionCalcFrom solutionCalcForm = new SolutionCalcFrom(result);

                solutionCalcForm.ShowDialog();
            }

        }

        /// <summary>
        /// Writes the results to a text file for the current mode, .rsc in mode 0 or .rsa in mode
        /// 1: the first line is the validity text, then one line per row with every cell value
        /// followed by ';'. loadResults reads this back, and the trailing ';' gives each split line
        /// one empty last element.
        /// </summary>
        private void saveResultsButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            if (Program.pcrType == 0)
            {
                saveFileDialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + "SavedResultsControl" + "\\";
                saveFileDialog.Filter = "Результаты исследования, .rsc |*.rsc";
            }
            else
            {
                saveFileDialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + "SavedResultsAllele" + "\\";
                saveFileDialog.Filter = "Результаты исследования, .rsa |*.rsa";
            }

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string path = saveFileDialog.FileName;
                // StreamWriter replaces any existing file at the path, and the using block closes
                // it even if writing a row throws.
                using (StreamWriter file = new StreamWriter(path))
                {
                    file.WriteLine(resultsValidityLabel.Text);
                    foreach (DataGridViewRow row in resultsDataGridView.Rows)
                    {
                        string text = "";
                        for (int i = 0; i < row.Cells.Count; i++) text = text + row.Cells[i].Value.ToString() + ";";
                        file.WriteLine(text);
                    }
                }
            }

        }

        /// <summary>
        /// Replaces the shown results with a saved file: rows are cleared first, so loadResults
        /// starts writing at row 0.
        /// </summary>
        private void loadResultsButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            if (Program.pcrType == 0)
            {
                openFileDialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + "SavedResultsControl" + "\\";
                openFileDialog.Filter = "Результаты исследования, .rsc |*.rsc";
            }
            else
            {
                openFileDialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + "SavedResultsAllele" + "\\";
                openFileDialog.Filter = "Результаты исследования, .rsa |*.rsa";
            }

            openFileDialog.Multiselect = false;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                resultsDataGridView.Rows.Clear();
                loadResults(openFileDialog.FileNames.FirstOrDefault());
            }
        }

        /// <summary>
        /// Adds a saved file's rows below the current ones without clearing, since loadResults
        /// starts at the current row count. The validity label is still replaced by the new file's
        /// first line.
        /// </summary>
        private void addResultsButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            if (Program.pcrType == 0)
            {
                openFileDialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + "SavedResultsControl" + "\\";
                openFileDialog.Filter = "Результаты исследования, .rsc |*.rsc";
            }
            else
            {
                openFileDialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + "SavedResultsAllele" + "\\";
                openFileDialog.Filter = "Результаты исследования, .rsa |*.rsa";
            }


            openFileDialog.Multiselect = false;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                loadResults(openFileDialog.FileNames.FirstOrDefault());
            }

        }

        /// <summary>
        /// Reads a file written by saveResultsButton_Click, appending rows from index ind and
        /// coloring them with the same text rules as fillResultsTable. The file's first line always
        /// replaces the validity label, and the mode-0 row background and the mode-1 block
        /// backgrounds test that new text.
        /// </summary>
        public void loadResults(string filePath)
        {
            using (StreamReader file = new StreamReader(filePath))
            {
                
                int ind = resultsDataGridView.Rows.Count;
                DataGridViewCellStyle greenStyle = new DataGridViewCellStyle();
                greenStyle.ForeColor = Color.FromArgb(67, 153, 37); //зелёный
                DataGridViewCellStyle pinkStyle = new DataGridViewCellStyle();
                pinkStyle.ForeColor = Color.FromArgb(148, 50, 135); //розовый

                resultsValidityLabel.Text = file.ReadLine();
                while (!file.EndOfStream)
                {
                    string text = file.ReadLine();
                    string[] strArr = text.Split(';');
                    resultsDataGridView.Rows.Add(strArr);
                    if (Program.pcrType == 0)
                    {

                        if (resultsValidityLabel.Text.Contains("Данные пригодны.") && (strArr[5] == "Концентрация ДНК достаточна" || strArr[5] == "Концентрация ДНК оптимальна") && strArr[0] != "ПКО" && strArr[0] != "ОКО")
                            resultsDataGridView.Rows[ind].DefaultCellStyle.BackColor = Color.FromArgb(255, 244, 191);
                        if (strArr[0] == "ПКО" || strArr[0] == "ОКО")
                        {
                            // In mode 0 the shared green and pink style objects replace each
                            // cell's Style, where fillResultsTable sets ForeColor on the cell's
                            // own style; the shown color is the same.
                            if (strArr[5].Contains("не ") || strArr[5].Contains("Не ")) resultsDataGridView.Rows[ind].Cells[5].Style = pinkStyle;
                            else resultsDataGridView.Rows[ind].Cells[5].Style = greenStyle;
                        }
                        else
                        {
                            if (strArr[5].Contains("оптимальна")) resultsDataGridView.Rows[ind].Cells[5].Style = greenStyle;
                            else if (strArr[5].Contains("не достаточна")) resultsDataGridView.Rows[ind].Cells[5].Style = pinkStyle;
                        }

                    }
                    else
                    {
                        if (strArr[0] == "ПКО" || strArr[0] == "ОКО")
                        {
                            if (strArr[4].Contains("не ") || strArr[4].Contains("Не "))
                                resultsDataGridView.Rows[ind].Cells[4].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else
                                resultsDataGridView.Rows[ind].Cells[4].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[8].Contains("не ") || strArr[8].Contains("Не ") || !strArr[8].Contains("Положительный"))
                                resultsDataGridView.Rows[ind].Cells[8].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else
                                resultsDataGridView.Rows[ind].Cells[8].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[12].Contains("не ") || strArr[12].Contains("Не ") || !strArr[12].Contains("Положительный"))
                                resultsDataGridView.Rows[ind].Cells[12].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else
                                resultsDataGridView.Rows[ind].Cells[12].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[17].Contains("не ") || strArr[17].Contains("Не "))
                                resultsDataGridView.Rows[ind].Cells[17].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else
                                resultsDataGridView.Rows[ind].Cells[17].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[21].Contains("не ") || strArr[21].Contains("Не ") || !strArr[21].Contains("Положительный"))
                                resultsDataGridView.Rows[ind].Cells[21].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else
                                resultsDataGridView.Rows[ind].Cells[21].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[25].Contains("не ") || strArr[25].Contains("Не ") || !strArr[25].Contains("Положительный"))
                                resultsDataGridView.Rows[ind].Cells[25].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else
                                resultsDataGridView.Rows[ind].Cells[25].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[30].Contains("не ") || strArr[30].Contains("Не "))
                                resultsDataGridView.Rows[ind].Cells[30].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else
                                resultsDataGridView.Rows[ind].Cells[30].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[34].Contains("не ") || strArr[34].Contains("Не ") || !strArr[34].Contains("Положительный"))
                                resultsDataGridView.Rows[ind].Cells[34].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else
                                resultsDataGridView.Rows[ind].Cells[34].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[38].Contains("не ") || strArr[38].Contains("Не ") || !strArr[38].Contains("Положительный"))
                                resultsDataGridView.Rows[ind].Cells[38].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else
                                resultsDataGridView.Rows[ind].Cells[38].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[43].Contains("не ") || strArr[43].Contains("Не "))
                                resultsDataGridView.Rows[ind].Cells[43].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else
                                resultsDataGridView.Rows[ind].Cells[43].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[47].Contains("не ") || strArr[47].Contains("Не ") || !strArr[47].Contains("Положительный"))
                                resultsDataGridView.Rows[ind].Cells[47].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else
                                resultsDataGridView.Rows[ind].Cells[47].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[51].Contains("не ") || strArr[51].Contains("Не ") || !strArr[51].Contains("Положительный"))
                                resultsDataGridView.Rows[ind].Cells[51].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else
                                resultsDataGridView.Rows[ind].Cells[51].Style.ForeColor = Color.FromArgb(67, 153, 37);
                        }
                        else
                        {
                            if (strArr[4].Contains("не ") || strArr[4].Contains("Необходимо"))
                                resultsDataGridView.Rows[ind].Cells[4].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else if (strArr[4].Contains("ДНК достаточна"))
                                resultsDataGridView.Rows[ind].Cells[4].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[8].Contains("Положительный"))
                                resultsDataGridView.Rows[ind].Cells[8].Style.ForeColor = Color.FromArgb(67, 153, 37);
                            else if (strArr[8].Contains("Отрицательный"))
                                resultsDataGridView.Rows[ind].Cells[8].Style.ForeColor = Color.FromArgb(148, 50, 135);

                            if (strArr[12].Contains("Положительный"))
                                resultsDataGridView.Rows[ind].Cells[12].Style.ForeColor = Color.FromArgb(67, 153, 37);
                            else if (strArr[12].Contains("Отрицательный"))
                                resultsDataGridView.Rows[ind].Cells[12].Style.ForeColor = Color.FromArgb(148, 50, 135);

                            if (strArr[17].Contains("не ") || strArr[17].Contains("Необходимо"))
                                resultsDataGridView.Rows[ind].Cells[17].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else if (strArr[17].Contains("ДНК достаточна"))
                                resultsDataGridView.Rows[ind].Cells[17].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[21].Contains("Положительный"))
                                resultsDataGridView.Rows[ind].Cells[21].Style.ForeColor = Color.FromArgb(67, 153, 37);
                            else if (strArr[21].Contains("Отрицательный"))
                                resultsDataGridView.Rows[ind].Cells[21].Style.ForeColor = Color.FromArgb(148, 50, 135);

                            if (strArr[25].Contains("Положительный"))
                                resultsDataGridView.Rows[ind].Cells[25].Style.ForeColor = Color.FromArgb(67, 153, 37);
                            else if (strArr[25].Contains("Отрицательный"))
                                resultsDataGridView.Rows[ind].Cells[25].Style.ForeColor = Color.FromArgb(148, 50, 135);

                            if (strArr[30].Contains("не ") || strArr[30].Contains("Необходимо"))
                                resultsDataGridView.Rows[ind].Cells[30].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else if (strArr[30].Contains("ДНК достаточна"))
                                resultsDataGridView.Rows[ind].Cells[30].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[38].Contains("Положительный"))
                                resultsDataGridView.Rows[ind].Cells[38].Style.ForeColor = Color.FromArgb(67, 153, 37);
                            else if (strArr[38].Contains("Отрицательный"))
                                resultsDataGridView.Rows[ind].Cells[38].Style.ForeColor = Color.FromArgb(148, 50, 135);

                            if (strArr[34].Contains("Положительный"))
                                resultsDataGridView.Rows[ind].Cells[34].Style.ForeColor = Color.FromArgb(67, 153, 37);
                            else if (strArr[34].Contains("Отрицательный"))
                                resultsDataGridView.Rows[ind].Cells[34].Style.ForeColor = Color.FromArgb(148, 50, 135);

                            if (strArr[43].Contains("не ") || strArr[43].Contains("Необходимо"))
                                resultsDataGridView.Rows[ind].Cells[43].Style.ForeColor = Color.FromArgb(148, 50, 135);
                            else if (strArr[43].Contains("ДНК достаточна"))
                                resultsDataGridView.Rows[ind].Cells[43].Style.ForeColor = Color.FromArgb(67, 153, 37);

                            if (strArr[47].Contains("Положительный"))
                                resultsDataGridView.Rows[ind].Cells[47].Style.ForeColor = Color.FromArgb(67, 153, 37);
                            else if (strArr[47].Contains("Отрицательный"))
                                resultsDataGridView.Rows[ind].Cells[47].Style.ForeColor = Color.FromArgb(148, 50, 135);

                            if (strArr[51].Contains("Положительный"))
                                resultsDataGridView.Rows[ind].Cells[51].Style.ForeColor = Color.FromArgb(67, 153, 37);
                            else if (strArr[51].Contains("Отрицательный"))
                                resultsDataGridView.Rows[ind].Cells[51].Style.ForeColor = Color.FromArgb(148, 50, 135);



                            // Block backgrounds as in fillResultsTable: any mix not named in the
                            // validity text gets a yellow block in this row.
                            if (!resultsValidityLabel.Text.Contains("смеси №2")) for (int k = 1; k < 14; k++) resultsDataGridView.Rows[ind].Cells[k].Style.BackColor = Color.FromArgb(255, 244, 191);
                            if (!resultsValidityLabel.Text.Contains("смеси №3")) for (int k = 14; k < 27; k++) resultsDataGridView.Rows[ind].Cells[k].Style.BackColor = Color.FromArgb(255, 244, 191);
                            if (!resultsValidityLabel.Text.Contains("смеси №4")) for (int k = 27; k < 40; k++) resultsDataGridView.Rows[ind].Cells[k].Style.BackColor = Color.FromArgb(255, 244, 191);
                            if (!resultsValidityLabel.Text.Contains("смеси №5")) for (int k = 40; k < 53; k++) resultsDataGridView.Rows[ind].Cells[k].Style.BackColor = Color.FromArgb(255, 244, 191);
                        }
                        
                    }
                    // ind follows the rows just added, so it stays the index of the next row to
                    // color.
                    ind++;
                }
            }
        }

        /// <summary>
        /// Toggles the lower panel between sitting at the bottom with height 202 and stretching up
        /// to y 45 over the plate area. Stretched height is the form height minus 85, so 694 for
        /// the 779 px minimum; restoring puts the 202 px panel at form height − 242, which is 537
        /// for 779. The anchors switch so it grows with the window or stays pinned to the bottom.
        /// </summary>
        private void minimizeButton_Click(object sender, EventArgs e)
        {
            if (panel3.Size.Height == 202)
            {
                minimizeButton.BackgroundImage = Properties.Resources.button_down;
                panel3.Location = new Point(0, 45);
                panel3.Size = new Size(panel3.Size.Width, Size.Height - 45 - 40);
                panel3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            }
            else
            {
                minimizeButton.BackgroundImage = Properties.Resources.button_up;
                panel3.Location = new Point(0, Size.Height - 202 - 40);
                panel3.Size = new Size(panel3.Size.Width, 202);
                panel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            }
        }

        /// <summary>
        /// Asks for a PDF path, then gives SummaryPrinter one list per non-control row: the sample
        /// name followed by the eight result columns 8, 12, 21, 25, 34, 38, 47 and 51, two per mix.
        /// These indices assume the 53-column mode-1 table.
        /// </summary>
        private void printSummary_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Документы PDF |*.pdf";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                SummaryPrinter summaryPrinter = new SummaryPrinter();

                List<List<string>> results = new List<List<string>>();
                foreach (DataGridViewRow r in resultsDataGridView.Rows)
                {
                    if (r.Cells[0].Value.ToString() != "ПКО" && r.Cells[0].Value.ToString() != "ОКО")
                    {
                        List<string> row = new List<string>() { r.Cells[0].Value.ToString(), r.Cells[8].Value.ToString(),
                        r.Cells[12].Value.ToString(), r.Cells[21].Value.ToString(), r.Cells[25].Value.ToString(), r.Cells[34].Value.ToString(),
                        r.Cells[38].Value.ToString(), r.Cells[47].Value.ToString(), r.Cells[51].Value.ToString() };
                        results.Add(row);
                    }
                }
                summaryPrinter.printSummary(results, resultsValidityLabel.Text, saveFileDialog.FileName);
            }

        }

        /// <summary>
        /// Every dropped path is checked first, and one file that is not .csv or .xml cancels the
        /// whole drop so nothing is loaded. The extension is compared as returned, so ".CSV" does
        /// not pass.
        /// </summary>
        private void plateLayoutDataGridView_DragDrop(object sender, DragEventArgs e)
        {
            string[] fileList = (string[])e.Data.GetData(DataFormats.FileDrop);
            foreach (string filePath in fileList)
            {
                if (Path.GetExtension(filePath) != ".csv" && Path.GetExtension(filePath) != ".xml")
                {
                    outputError("Файлы должны быть в формате .csv (для BioRad) или .xml (lля ДНК-Технологии)");
                    return;
                }
            }
            foreach (var filePath in fileList)
            {
                setPlatePath(filePath);
            }
        }

        /// <summary>
        /// Shows the copy cursor for file drags, so the grid accepts drops once dropPanel is
        /// hidden.
        /// </summary>
        private void plateLayoutDataGridView_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void plateLayoutDataGridView_DragLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Restores the idle look set by dropPanel_DragEnter, then validates as
        /// plateLayoutDataGridView_DragDrop does; only when every file passes is dropPanel hidden
        /// and each path handed to setPlatePath.
        /// </summary>
        private void dropPanel_DragDrop(object sender, DragEventArgs e)
        {
            dropHereLabel.Text = "Перетащите файлы сюда";
            dropPanel.BackColor = Color.White;
            string[] fileList = (string[])e.Data.GetData(DataFormats.FileDrop);
            foreach (string filePath in fileList)
            {
                if (Path.GetExtension(filePath) != ".csv" && Path.GetExtension(filePath) != ".xml")
                {
                    outputError("Файлы должны быть в формате .csv (для BioRad) или .xml (lля ДНК-Технологии)");
                    return;
                }
            }
            dropPanel.Hide();
            foreach (var filePath in fileList)
            {
                setPlatePath(filePath);
            }
        }

        /// <summary>
        /// File drags turn the panel gray with a release prompt, which dropPanel_DragLeave and
        /// dropPanel_DragDrop undo; any other drag data keeps the default no-drop effect.
        /// </summary>
        private void dropPanel_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
                dropHereLabel.Text = "Отпустите кнопку мыши";
                dropPanel.BackColor = Color.Gray;
            }
        }

        private void dropPanel_DragLeave(object sender, EventArgs e)
        {
            dropHereLabel.Text = "Перетащите файлы сюда";
            dropPanel.BackColor = Color.White;
        }
    }

}
