/*
 * Tests Program.processPlates for both PCR types. Type 0 judges ПКО and ОКО controls, and each
 * sample's dilutions, against the Program.QCK limits. Type 1 judges four mixtures against
 * per-mixture Program.QC and Program.TO limits. Wells are either imported through setPlatePath or
 * placed directly with App.Well, whose numeric arguments are Cq FAM, HEX and ROX. Limits come from
 * ParametersForm, answered box by box by Parameters, or from direct assignment. Results are read
 * back as string rows from resultsDataGridView and from resultsValidityLabel; the dilution
 * calculator and numeric sorting use the same grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NorveVio.Tests
{
    public class ProcessingTests
    {
        /// <summary>
        /// These four names are the keys of Program.QC and Program.TO. In this order they are also
        /// the 13-column blocks of the type 1 results.
        /// </summary>
        static readonly string[] mixtures = { "Смесь №2", "Смесь №3", "Смесь №4", "Смесь №5" };

        /// <summary>
        /// Answers the parameters dialog with these values, box by box, and presses OK.
        /// </summary>
        static Action<Form> Parameters(params string[] values)
        {
            // Boxes are filled in the order App.All returns them, and their count must equal the
            // values given. A change in the number of dialog fields therefore fails here first.
            return dialog =>
            {
                List<TextBox> boxes = App.All(dialog).OfType<TextBox>().ToList();
                Assert.Equal(values.Length, boxes.Count);
                for (int i = 0; i < values.Length; i++) boxes[i].Text = values[i];
                ((Button)dialog.AcceptButton).PerformClick();
            };
        }

        static List<List<string>> Rows(Form1 form)
        {
            // Every row of the results grid, as a list of cell strings in display order.
            return Enumerable.Range(0, form.resultsDataGridView.RowCount).Select(r => App.Cells(form.resultsDataGridView, r)).ToList();
        }

        static string Label(Form1 form)
        {
            return App.Get<Label>(form, "resultsValidityLabel").Text;
        }

        [Fact]
        public void ControlPlateIsProcessedWithTheGivenLimits()
        {
            using (Form1 form = App.Start())
            {
                Program.setPlatePath(App.Csv("control.csv",
                    ",A01,FAM,,,ПКО,,25.0", ",A01,ROX,,,ПКО,,22.0", ",A02,FAM,,,ПКО,,25.4", ",A02,ROX,,,ПКО,,22.3",
                    ",A03,FAM,,,ОКО,,NaN", ",A03,ROX,,,ОКО,,22.5",
                    ",B01,FAM,,,\"P1,1/5\",,27.1", ",B01,ROX,,,\"P1,1/5\",,23.1", ",B02,FAM,,,\"P1,1/5\",,27.3", ",B02,ROX,,,\"P1,1/5\",,23.0",
                    ",B03,FAM,,,\"P1,1/10\",,28.4", ",B03,ROX,,,\"P1,1/10\",,24.0", ",C01,FAM,,,\"P2,1/5\",,30.5", ",C01,ROX,,,\"P2,1/5\",,23.5"));
                // The second limit is typed as "30,0" and still becomes 30, so the dialog accepts
                // a decimal comma.
                App.WithDialogs(() => App.Call(form, "processPlatesButton_Click", null, EventArgs.Empty), Parameters("30", "30,0"));
                Assert.Equal(30f, Program.QCK.fam);
                Assert.Equal(30f, Program.QCK.rox);
                Assert.Equal("Данные пригодны. Контроли пройдены.", Label(form));
                List<List<string>> rows = Rows(form);
                // The columns are sample, dilution, Cq values, mean, difference and verdict. ПКО
                // replicates 25.0 and 25.4 give the mean 25.2, and control rows show "-" as their
                // difference.
                Assert.Equal(new List<string> { "ПКО", "-", "25.0 | 25.4", "25.2", "-", "Прошел по ROX и прошел по FAM" }, rows[0]);
                Assert.Equal("ОКО", rows[1][0]);
                // Differences are taken from the ПКО mean 25.2. P1 1/5 averages 27.2, giving 2.0,
                // and is judged optimal. P1 1/10 has one replicate, so its mean is "-"; 28.4 gives
                // 3.2, judged only sufficient. P2 at 30.5 gives 5.3, judged not sufficient.
                Assert.Equal(new List<string> { "P1", "1/5", "27.1 | 27.3", "27.2", "2.0", "Концентрация ДНК оптимальна для анализа на наличие мутаций гена PIK3CA" }, rows[2]);
                Assert.Equal(new List<string> { "P1", "1/10", "28.4", "-", "3.2", "Концентрация ДНК достаточна для анализа на наличие мутаций гена PIK3CA" }, rows[3]);
                Assert.Equal("5.3", rows[4][4]);
                Assert.StartsWith("Концентрация ДНК не достаточна", rows[4][5]);
            }
        }

        [Fact]
        public void AllelePlateIsProcessedWithTheGivenLimits()
        {
            using (Form1 form = App.Start(1))
            {
                List<string> records = new List<string>();
                int column = 1;
                foreach (string mixture in mixtures)
                {
                    string row = "A";
                    // In each mixture's column, row A is ПКО, B is ОКО with no Cq at all, and C is
                    // S1. The quoted "name,mixture" field makes the mixture the well's option.
                    foreach (var well in new[] { new { name = "ПКО", fam = "25.0", hex = "26.0" }, new { name = "ОКО", fam = "", hex = "" }, new { name = "S1", fam = "25.5", hex = "30.0" } })
                    {
                        string id = row + column.ToString("00");
                        row = row == "A" ? "B" : "C";
                        records.Add("," + id + ",FAM,,,\"" + well.name + "," + mixture + "\"," + "," + well.fam);
                        records.Add("," + id + ",HEX,,,\"" + well.name + "," + mixture + "\"," + "," + well.hex);
                        records.Add("," + id + ",ROX,,,\"" + well.name + "," + mixture + "\"," + "," + (well.name == "ОКО" ? "" : "23.0"));
                    }
                    column++;
                }
                Program.setPlatePath(App.Csv("allele.csv", records.ToArray()));
                // Five values per mixture, in the dialog's order: QC limits for FAM, HEX and ROX,
                // then TO for FAM and HEX. That is 4 × 5 = 20 boxes.
                string[] values = Enumerable.Repeat(new[] { "30", "30", "30", "3", "3" }, 4).SelectMany(v => v).ToArray();
                App.WithDialogs(() => App.Call(form, "processPlatesButton_Click", null, EventArgs.Empty), Parameters(values));
                Assert.Equal(3f, Program.TO["Смесь №5"].hex);
                Assert.Equal("Результаты анализа валидны.", Label(form));
                // One sample column plus 13 per mixture: 1 + 4 × 13 = 53.
                Assert.Equal(53, form.resultsDataGridView.ColumnCount);
                List<List<string>> rows = Rows(form);
                Assert.Equal(new[] { "ПКО", "ОКО", "S1" }, rows.Select(r => r[0]));
                Assert.Equal("Прошел", rows[0][4]);
                Assert.Equal("Прошел", rows[1][4]);
                // b takes the values 1, 14, 27 and 40, the first column of each mixture block. In
                // each block S1 shows Cq FAM, HEX and ROX, then the concentration verdict, then a
                // difference, the TO limit and a call for FAM and for HEX. The values 2.5 and 7.0
                // equal 25.5 − 23.0 and 30.0 − 23.0; 2.5 is within 3 and gives "Положительный",
                // while 7.0 exceeds it and gives "Отрицательный".
                for (int b = 1; b < 53; b += 13)
                {
                    Assert.Equal(new List<string> { "25.5", "30.0", "23.0", "Концентрация ДНК достаточна", "", "2.5", "3", "Положительный", "", "7.0", "3", "Отрицательный" },
                        rows[2].GetRange(b, 12));
                }
            }
        }

        [Fact]
        public void ParametersAreCheckedAndCancelChangesNothing()
        {
            // For pcrType 0 the dialog shows two boxes, prefilled from QCK FAM and ROX.
            Program.pcrType = 0;
            Program.QCK.fam = 31;
            Program.QCK.rox = 32;
            using (ParametersForm dialog = new ParametersForm())
            {
                dialog.Show();
                List<TextBox> boxes = App.All(dialog).OfType<TextBox>().ToList();
                Assert.Equal(new[] { "31", "32" }, boxes.Select(b => b.Text));
                // Neither "3a" nor an empty box is accepted. Each OK press raises one dialog, the
                // result stays other than OK, and QCK keeps 31.
                boxes[0].Text = "3a";
                Assert.Single(App.WithDialogs(() => ((Button)dialog.AcceptButton).PerformClick()));
                boxes[0].Text = "";
                Assert.Single(App.WithDialogs(() => ((Button)dialog.AcceptButton).PerformClick()));
                Assert.Equal(31f, Program.QCK.fam);
                Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
                boxes[0].Text = "29.5";
                ((Button)dialog.CancelButton).PerformClick();
                Assert.Equal(31f, Program.QCK.fam);
            }
            Program.pcrType = 1;
            // With pcrType 1, index 3 is mixture №2's TO FAM box, after its three QC boxes; a null
            // limit shows as an empty box.
            Program.TO["Смесь №2"].fam = null;
            using (ParametersForm dialog = new ParametersForm())
                Assert.Equal("", App.All(dialog).OfType<TextBox>().ElementAt(3).Text);
        }

        /// <summary>
        /// ПКО 25.0 (one replicate failed), ОКО, and samples around the ±4 bounds.
        /// </summary>
        [Fact]
        public void ControlRulesJudgeReplicatesBoundsAndBestDilution()
        {
            using (Form1 form = App.Start())
            {
                // Limits are assigned directly, with no dialog.
                Program.QCK.fam = 30;
                Program.QCK.rox = 30;
                // A01's FAM of 0 is a failed replicate. The row shows "0.0 | 25.0" with no mean,
                // and the controls still pass on the other replicate.
                App.Well("A01", "ПКО", "", 0, 0, 22);
                App.Well("A02", "ПКО", "", 25.0f, 0, 22);
                App.Well("A03", "ОКО", "", 31.1f, 0, 22);
                // The samples straddle ±4 around the ПКО Cq of 25.0. S1 at 20.9 gives −4.1 and
                // must be diluted. S2 (−4.0) and S3 (+4.0) are optimal, so both ends are
                // inclusive. S4 (+4.1) is not sufficient.
                App.Well("B01", "S1", "1", 20.9f, 0, 22);
                App.Well("B02", "S2", "1", 21.0f, 0, 22);
                App.Well("B03", "S3", "1", 29.0f, 0, 22);
                App.Well("B04", "S4", "1", 29.1f, 0, 22);
                // S5's FAM is in range but its ROX is 0, which is reported as inhibitors.
                App.Well("B05", "S5", "1", 29.1f, 0, 0);
                // P1's 1/2 (+2.5) is judged sufficient and 1/4 (−1.2) optimal. For P2 1/2, a zero
                // replicate gives "27.5 | 0.0" with no mean and a difference of 2.5 from the other
                // replicate; P2 1/4 (+1.0) is optimal.
                App.Well("C01", "P1", "1/2", 27.5f, 0, 22);
                App.Well("C02", "P1", "1/4", 23.8f, 0, 22);
                App.Well("D01", "P2", "1/2", 27.5f, 0, 22);
                App.Well("D02", "P2", "1/2", 0, 0, 22);
                App.Well("D03", "P2", "1/4", 26.0f, 0, 22);
                Program.processPlates();
                Assert.Equal("Данные пригодны. Контроли пройдены.", Label(form));
                Dictionary<string, List<string>> rows = Rows(form).ToDictionary(r => r[0] + ";" + r[1]);
                Assert.Equal(new List<string> { "ПКО", "-", "0.0 | 25.0", "-", "-", "Прошел по ROX и прошел по FAM" }, rows["ПКО;-"]);
                Assert.StartsWith("Необходимо развести ДНК", rows["S1;1"][5]);
                Assert.Equal("-4.1", rows["S1;1"][4]);
                Assert.StartsWith("Концентрация ДНК оптимальна", rows["S2;1"][5]);
                Assert.StartsWith("Концентрация ДНК оптимальна", rows["S3;1"][5]);
                Assert.StartsWith("Концентрация ДНК не достаточна", rows["S4;1"][5]);
                Assert.StartsWith("В образце ДНК присутствуют ингибиторы", rows["S5;1"][5]);
                Assert.StartsWith("Концентрация ДНК достаточна", rows["P1;1/2"][5]);
                Assert.StartsWith("Концентрация ДНК оптимальна", rows["P1;1/4"][5]);
                Assert.Equal(new[] { "27.5 | 0.0", "-", "2.5" }, rows["P2;1/2"].GetRange(2, 3));
                Assert.StartsWith("Концентрация ДНК оптимальна", rows["P2;1/4"][5]);

                // With a FAM limit of 30, ОКО at 31.1 passed but 31.0 now fails the controls.
                App.Well("A03", "ОКО", "", 31.0f, 0, 22);
                Program.processPlates();
                Assert.Equal("Контроли не пройдены!", Label(form));
                Assert.Equal("Прошел по ROX и не прошел по FAM", Rows(form)[1][5]);

                // Both ПКО replicates at 30.5 exceed the FAM limit of 30.
                App.Well("A01", "ПКО", "", 30.5f, 0, 22);
                App.Well("A02", "ПКО", "", 30.5f, 0, 22);
                App.Well("A03", "ОКО", "", 0, 0, 22);
                Program.processPlates();
                Assert.Equal("Прошел по ROX и не прошел по FAM", Rows(form)[0][5]);
                Assert.Equal("Контроли не пройдены!", Label(form));

                // A ПКО replicate with ROX 0 is named in the verdict, with CqROX=0.0, and the
                // controls fail.
                App.Well("A01", "ПКО", "", 25.0f, 0, 0);
                App.Well("A02", "ПКО", "", 25.0f, 0, 22);
                Program.processPlates();
                Assert.Equal("Один из дублей не прошел по ROX (CqROX=0.0) и прошел по FAM", Rows(form)[0][5]);
                Assert.Equal("Контроли не пройдены!", Label(form));
            }
        }

        /// <summary>
        /// Смесь №2 valid, №3 made invalid by its ПКО, №4 by its ОКО; №5 holds the samples whose
        /// replicates disagree or give no result.
        /// </summary>
        [Fact]
        public void AlleleRulesJudgeControlsAndReplicates()
        {
            using (Form1 form = App.Start(1))
            {
                foreach (string mixture in mixtures)
                {
                    // New objects replace any earlier limits held in the shared static
                    // dictionaries.
                    Program.QC[mixture] = new Sample { fam = 30, hex = 30, rox = 30 };
                    Program.TO[mixture] = new Mutation { fam = 3, hex = 3 };
                }
                int column = 1;
                foreach (string mixture in mixtures)
                {
                    string c = column++.ToString("00");
                    // Each mixture's ПКО sits in row A and its ОКО in row B of that mixture's
                    // column. Only №3's ПКО FAM (31) and №4's ОКО FAM (30.9) break, so the label
                    // names those two mixtures.
                    App.Well("A" + c, "ПКО", mixture, mixture == "Смесь №3" ? 31 : 25, 25, 23);
                    App.Well("B" + c, "ОКО", mixture, mixture == "Смесь №4" ? 30.9f : 0, 0, 0);
                }
                // In №5, S1's FAM minus ROX is 2 and 6 against TO 3, giving "Сомнительный". S2 has
                // ROX 0 in both replicates and gets "Нет результата". S3 exists only in №2, with
                // ROX 18.9, and shows "Не найден" in №3's block.
                App.Well("C01", "S1", "Смесь №5", 25, 30, 23);
                App.Well("C02", "S1", "Смесь №5", 29, 30, 23);
                App.Well("D01", "S2", "Смесь №5", 25, 25, 0);
                App.Well("D02", "S2", "Смесь №5", 25, 25, 0);
                App.Well("E01", "S3", "Смесь №2", 25, 25, 18.9f);
                Program.processPlates();

                Assert.Equal("Результаты анализа не валидны для смеси №3, смеси №4.", Label(form));
                // Indexes follow the 13-column blocks. Column 17 is №3's verdict, 30 and 31 are
                // №4's verdict and comment, and 40 to 47 belong to №5.
                Dictionary<string, List<string>> rows = Rows(form).ToDictionary(r => r[0]);
                Assert.Equal("Прошел", rows["ПКО"][4]);
                Assert.Equal("Не прошел по FAM, прошел по HEX и ROX", rows["ПКО"][17]);
                Assert.Equal("Не прошел", rows["ОКО"][30]);
                Assert.Equal("Возможна контаминация", rows["ОКО"][31]);
                Assert.Equal("Сомнительный", rows["S1"][47]);
                Assert.Equal("25.0 | 29.0", rows["S1"][40]);
                Assert.Equal("Нет результата", rows["S2"][43]);
                Assert.Equal("Cq или CqПКО не определено", rows["S2"][44]);
                Assert.Equal("Необходимо развести ДНК", rows["S3"][4]);
                Assert.Equal("Не найден", rows["S3"][17]);
            }
        }

        [Fact]
        public void DilutionCalculatorListsSamplesWithTooMuchDna()
        {
            using (Form1 form = App.Start())
            {
                App.PassingControls(25);
                // Against the 25 reference, P1 at 20.0 gives −5.0 and is listed; P2 at 26.0 gives
                // 1.0 and is not.
                App.Well("B01", "P1", "1/5", 20.0f, 0, 22);
                App.Well("B02", "P2", "1/2", 26.0f, 0, 22);
                Program.processPlates();
                List<List<string>> listed = null;
                Assert.Single(App.WithDialogs(() => App.Call(form, "calculateSolutionButton_Click", null, EventArgs.Empty), dialog =>
                {
                    DataGridView grid = App.All(dialog).OfType<DataGridView>().Single();
                    listed = Enumerable.Range(0, grid.RowCount).Select(r => App.Cells(grid, r)).ToList();
                }));
                // 1:32 matches 2 to the power 5, the size of the −5.0 difference.
                Assert.Equal(new List<List<string>> { new List<string> { "P1", "1/5", "-5.0", "1:32" } }, listed);
            }
            // The calculator form also takes a decimal comma: "-1,6" gives 1:3, in line with 2^1.6
            // ≈ 3.03.
            Assert.Equal("1:3", App.Cells(App.All(new SolutionCalcFrom(new List<List<string>> { new List<string> { "P3", "1/2", "-1,6" } })).OfType<DataGridView>().Single(), 0)[3]);
        }

        [Fact]
        public void ResultsAreSortedByHeaderAsNumbers()
        {
            using (Form1 form = App.Start())
            {
                App.PassingControls(20);
                App.Well("B01", "P1", "1", 30.2f, 0, 22);
                App.Well("B02", "P2", "1", 29.5f, 0, 22);
                App.Well("B03", "P3", "1", 21.0f, 0, 22);
                Program.processPlates();
                DataGridView grid = form.resultsDataGridView;
                // As text, "10.2" would sort before "9.5". The expected orders show a numeric
                // sort, with "-" first when ascending and last when descending.
                grid.Sort(grid.Columns[4], System.ComponentModel.ListSortDirection.Ascending);
                Assert.Equal(new[] { "-", "-", "1.0", "9.5", "10.2" }, Enumerable.Range(0, 5).Select(r => App.Cells(grid, r)[4]));
                grid.Sort(grid.Columns[4], System.ComponentModel.ListSortDirection.Descending);
                Assert.Equal(new[] { "10.2", "9.5", "1.0", "-", "-" }, Enumerable.Range(0, 5).Select(r => App.Cells(grid, r)[4]));
            }
        }
    }
}
