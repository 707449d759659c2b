using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorveVio.Tests
{
    /// <summary>
    /// Starts the main window the way Program.Main does, without Application.Run, and reaches the
    /// form's private handlers and controls.
    /// </summary>
    static class App
    {
        public static Form1 Start(int pcrType = 0)
        {
            Properties.Settings settings = Properties.Settings.Default;
            if (settings.SavedSolutions == null) settings.SavedSolutions = new StringCollection();
            if (settings.PatientsData == null) settings.PatientsData = new StringCollection();
            if (settings.PatientsIDs == null) settings.PatientsIDs = new StringCollection();
            // Program.Main's default column choice for the short allele table.
            settings.resultsTableSettingsPIK3CA = Collection("true false false false true false true false true false true false true false false false false true " +
                "false true false true false true false true false false false false true false true false true false true false true false false false " +
                "false true false true false true false true false true false");
            if (PdfSharp.Fonts.GlobalFontSettings.FallbackFontResolver == null)
                PdfSharp.Fonts.GlobalFontSettings.FallbackFontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            string bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
            foreach (string folder in new[] { "SavedPlateLayoutsControl", "SavedPlateLayoutsAllele", "SavedResultsControl", "SavedResultsAllele" })
            {
                Directory.CreateDirectory(bin + "/" + folder);
                // The test host gives BaseDirectory without the trailing separator that the
                // program's BaseDirectory + folder paths expect: those land beside bin.
                if (!Directory.Exists(bin + folder))
                    System.Diagnostics.Process.Start("ln", "-s " + bin + "/" + folder + " " + bin + folder).WaitForExit();
            }
            Program.pcrType = 0;
            Program.platePath = "";
            Program.plateWells = new Dictionary<string, Well>();
            foreach (string flag in new[] { "resultsVisible1", "resultsVisible2", "resultsVisible3", "resultsVisible4" })
                typeof(Form1).GetField(flag, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, true);
            typeof(Form1).GetField("columnLastSorted", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 10);
            Form1 form = new Form1();
            typeof(Program).GetField("mainForm", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, form);
            Program.plateLayout = new Dictionary<string, List<string>>();
            foreach (string row in new[] { "A", "B", "C", "D", "E", "F", "G", "H" })
                for (int col = 1; col < 13; col++)
                    Program.plateLayout[row + col.ToString("00")] = new List<string>() { "", "" };
            form.Show();
            if (pcrType == 1) Call(form, "allelePCRTabButton_Click", null, EventArgs.Empty);
            return form;
        }

        /// <summary>
        /// Lays out one well and gives it the instrument's Cq values, as setPlatePath leaves them.
        /// </summary>
        public static void Well(string id, string name, string option, float fam, float hex, float rox)
        {
            Program.plateLayout[id] = new List<string>() { name, option };
            Program.plateWells[id] = new Well(id) { fam = fam, hex = hex, rox = rox, content = name + "," + option };
        }

        /// <summary>
        /// Control-tab limits of 30 cycles, a ПКО at pkoFam and a clean ОКО, both passing.
        /// </summary>
        public static void PassingControls(float pkoFam)
        {
            Program.QCK.fam = 30;
            Program.QCK.rox = 30;
            Well("A01", "ПКО", "", pkoFam, 0, 22);
            Well("A02", "ОКО", "", 0, 0, 22);
        }

        /// <summary>
        /// An instrument export with one line per well and dye, as the README shows it.
        /// </summary>
        public static string Csv(string name, params string[] records)
        {
            string path = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllLines(path, new[] { ",Well,Fluor,Target,Content,Sample,Biological Set Name,Cq" }.Concat(records));
            return path;
        }

        public static StringCollection Collection(string words)
        {
            StringCollection collection = new StringCollection();
            collection.AddRange(words.Split(' '));
            return collection;
        }

        public static object Call(object target, string method, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            return type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
                .Invoke(target is Type ? null : target, args);
        }

        public static T Get<T>(object target, string field)
        {
            Type type = target as Type ?? target.GetType();
            return (T)type.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
                .GetValue(target is Type ? null : target);
        }

        /// <summary>
        /// Runs action, which opens a modal dialog or message box; handle sees each such form while
        /// it is shown, then it is closed. Returns the forms seen.
        /// </summary>
        public static List<Form> WithDialogs(Action action, Action<Form> handle = null)
        {
            List<Form> seen = new List<Form>();
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !seen.Contains(f)).ToList())
                {
                    seen.Add(dialog);
                    if (handle != null) handle(dialog);
                    if (dialog.Visible) dialog.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        /// <summary>
        /// Types path into a shown file dialog's name box and presses its Open or Save button.
        /// </summary>
        public static void ChooseFile(Form dialog, string path)
        {
            List<Control> controls = All(dialog).ToList();
            controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child)) yield return grandChild;
            }
        }

        public static List<string> Cells(DataGridView grid, int row)
        {
            return grid.Rows[row].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToList();
        }
    }
}
