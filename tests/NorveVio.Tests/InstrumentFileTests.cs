/*
 * Exercises the import of instrument files. CSV and XML exports are loaded through
 * Program.setPlatePath, or through the form's private setPlatePath. The tests then check the
 * shared static Program.plateWells and Program.plateLayout and the text of the plate grid.
 * CSVReader.readFile is called directly to pin down how columns are found and how Cq text is
 * parsed. A dropped .txt file is checked to leave Program.platePath empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace NorveVio.Tests
{
    public class InstrumentFileTests
    {
        [Fact]
        public void CsvFileFillsTheWells()
        {
            using (Form1 form = App.Start())
            {
                // Each record puts well, fluor, sample and Cq in the same column positions. B01's
                // sample is quoted so that its comma stays inside one field.
                string path = App.Csv("plate.csv", ",A01,FAM,,Pos,ПКО,,25.00", ",A01,ROX,,Pos,ПКО,,22.00", ",B01,FAM,,Unkn,\"P1,1/5\",,27.1");
                App.Call(form, "setPlatePath", path);
                Assert.Equal("plate.csv", App.Get<Label>(form, "choosePlatesLabel").Text);
                DataGridView plate = App.Get<DataGridView>(form, "plateLayoutDataGridView");
                // Rows[1].Cells[1] is well A01, since row 0 and column 0 sit before the wells. The
                // cell shows well, source and option on separate lines. ПКО has no option, so its
                // text ends with an empty line, while "P1,1/5" splits at its comma.
                Assert.Equal("A01" + Environment.NewLine + "ПКО" + Environment.NewLine, plate.Rows[1].Cells[1].Value);
                Assert.Equal("B01" + Environment.NewLine + "P1" + Environment.NewLine + "1/5", plate.Rows[2].Cells[1].Value);
                Assert.Equal(25f, Program.plateWells["A01"].fam);
                Assert.Equal(22f, Program.plateWells["A01"].rox);
            }
        }

        [Fact]
        public void XmlFileFillsTheWells()
        {
            using (Form1 form = App.Start())
            {
                string path = Path.Combine(Path.GetTempPath(), "plate.xml");
                // The Cq uses a decimal comma, "28,5", and is still read as 28.5.
                File.WriteAllText(path, "<Plate><Rows><Row><Well>C03</Well><Fluor>HEX</Fluor><Sample>P2,Смесь №3</Sample><Cq>28,5</Cq></Row></Rows></Plate>");
                Program.setPlatePath(path);
                Assert.Equal(new List<string> { "P2", "Смесь №3" }, Program.plateLayout["C03"]);
                Assert.Equal(28.5f, Program.plateWells["C03"].hex);
                Assert.Equal("C03" + Environment.NewLine + "P2" + Environment.NewLine + "Смесь №3", App.Get<DataGridView>(form, "plateLayoutDataGridView").Rows[3].Cells[3].Value);
            }
        }

        [Fact]
        public void ReaderTakesColumnsByNameAndReadsEachRecordsCq()
        {
            string path = Path.GetTempFileName() + ".csv";
            // The header names come in another order, so columns are found by name. Among the A01
            // records, "NaN" and an empty Cq both give 0, and the quoted "21,5" gives 21.5.
            File.WriteAllLines(path, new[] { "Cq,Sample,Fluor,Well", "NaN,\"P1,1/5\",FAM,A01", ",\"P1,1/5\",HEX,A01", "\"21,5\",\"P1,1/5\",ROX,A01", "30.0,P1,Cy5,A02" });
            Dictionary<string, Well> wells = new CSVReader().readFile(path);
            // A02 has only a Cy5 record, so no well is created for it.
            Assert.Equal(new[] { "A01" }, wells.Keys);
            Assert.Equal("P1,1/5", wells["A01"].content);
            Assert.Equal(0f, wells["A01"].fam);
            Assert.Equal(0f, wells["A01"].hex);
            Assert.Equal(21.5f, wells["A01"].rox);
        }

        [Fact]
        public void FileThatCannotBeReadIsReportedAndGivesNoWells()
        {
            string path = Path.GetTempFileName() + ".csv";
            // The header has no Cq column. Exactly one item must come back from App.WithDialogs,
            // and the result is an empty dictionary rather than null.
            File.WriteAllLines(path, new[] { "Well,Fluor,Sample", "A01,FAM,ПКО" });
            Dictionary<string, Well> wells = null;
            Assert.Single(App.WithDialogs(() => wells = new CSVReader().readFile(path)));
            Assert.Empty(wells);
        }

        [Fact]
        public void DroppedFileOfAnotherKindIsRefused()
        {
            using (Form1 form = App.Start())
            {
                DataObject data = new DataObject(DataFormats.FileDrop, new[] { "/tmp/plate.txt" });
                DragEventArgs drop = new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
                Assert.Single(App.WithDialogs(() => App.Call(form, "dropPanel_DragDrop", null, drop)));
                Assert.Equal("", Program.platePath);
                Assert.True(App.Get<Panel>(form, "dropPanel").Visible);
            }
        }
    }
}
