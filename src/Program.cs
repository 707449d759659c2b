/*
 * Holds the shared state of a PCR plate application and runs its analysis. A 96-well layout maps
 * each well ID to a pair: a sample name and an option, which is a dilution in mode 0 or a mixture
 * in mode 1. The form edits this layout through the set and rename helpers, and it can be saved as
 * or loaded from comma-separated lines. setPlatePath reads measured wells through CSVReader,
 * overwrites the layout from each well's content and pushes it to the form; processPlates must run
 * after it, since it looks up every named well in plateWells. processPlates groups wells into
 * replicate lists, checks the ПКО and ОКО controls against QCK (mode 0) or QC and TO (mode 1), and
 * builds ";"-separated rows that it gives with a status line to the form.
 */
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;

namespace NorveVio
{
    /// <summary>
    /// All members are static, so the layout, the plate data, the thresholds and the results form
    /// one shared set for the whole application.
    /// </summary>
    static class Program
    {   
        /// <summary>
        /// The single reader instance that setPlatePath uses to parse a plate file into wells.
        /// </summary>
        private static CSVReader myCSVReader = new CSVReader();
        /// <summary>
        /// Keys are well IDs such as "A01". Each value holds two entries: [0] is the sample or
        /// control name and [1] is the option. The helpers below change these lists in place and
        /// return the same list objects, so the dictionaries they return share the lists with
        /// plateLayout.
        /// </summary>
        public static Dictionary<string, List<string>> plateLayout = new Dictionary<string, List<string>>();
        public static string platePath = "";
        /// <summary>
        /// Rebuilt by every processPlates run; each entry is one results-table row whose fields are
        /// separated by ";".
        /// </summary>
        private static List<string> results = new List<string>();
        /// <summary>
        /// setOptionForCells, setSourceForCells, processPlates and openConclusionForm each read
        /// this value to choose their branch.
        /// </summary>
        public static int pcrType = 0;//0 - определение контролей, 1 - анализ результатов
        /// <summary>
        /// Replaced by setPlatePath. processPlates needs an entry here for every well that has a
        /// name in plateLayout, otherwise the lookup throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<string, Well> plateWells = new Dictionary<string, Well>();
        /// <summary>
        /// Mode 0 limits: a replicate passes ROX when its Cq is non-zero and not above QCK.rox, and
        /// the ПКО passes FAM when its averaged Cq is non-zero and not above QCK.fam.
        /// </summary>
        public static SampleK QCK = new SampleK();//КК
        /// <summary>
        /// Mode 1 upper Cq limits for the ПКО, one per mixture. The keys must be exactly the four
        /// mixture names that processPlates iterates.
        /// </summary>
        public static Dictionary<string, Sample> QC = new Dictionary<string, Sample> { { "Смесь №2", new Sample() }, { "Смесь №3", new Sample() }, { "Смесь №4", new Sample() }, { "Смесь №5", new Sample() } };//КО
        /// <summary>
        /// Mode 1 ΔCq cutoffs per mixture, where ΔCq is the mutation channel's Cq minus the ROX Cq
        /// of the same well. A ΔCq at or below the cutoff counts as positive.
        /// </summary>
        public static Dictionary<string, Mutation> TO = new Dictionary<string, Mutation> { { "Смесь №2", new Mutation() }, { "Смесь №3", new Mutation() }, { "Смесь №4", new Mutation() }, { "Смесь №5", new Mutation() } };//ТО

        /// <summary>
        /// Assigned in Main. setPlatePath, processPlates and openConclusionForm all use it, so they
        /// can run only after Main has created the form.
        /// </summary>
        static Form1 mainForm;

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for dialogs and the
        /// clipboard.
        /// </summary>
        [STAThread]
        static void Main()
        {

            Application.EnableVisualStyles();
            // Both rendering calls must come before the first window is created, which is why they
            // precede new Form1().
            Application.SetCompatibleTextRenderingDefault(false);
            // PDFsharp asks this resolver only for a font the platform lacks (no fonts are found on
            // Linux); it must be set before the first XFont.
            PdfSharp.Fonts.GlobalFontSettings.FallbackFontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();

            // On a first run these settings are null. Creating and saving empty collections means
            // they are non-null from here on.
            if (Properties.Settings.Default.SavedSolutions == null)
            {
                Properties.Settings.Default.SavedSolutions = new StringCollection();
                Properties.Settings.Default.Save();
            }
            if (Properties.Settings.Default.PatientsData == null)
            {
                Properties.Settings.Default.PatientsData = new StringCollection();
                Properties.Settings.Default.Save();
            }
            if (Properties.Settings.Default.PatientsIDs == null)
            {
                Properties.Settings.Default.PatientsIDs = new StringCollection();
                Properties.Settings.Default.Save();
            }
            // Default flags for the PIK3CA results table, stored as strings in a StringCollection.
            StringCollection defaultResultsTableSettingsPIK3CA = new StringCollection { "true", "false", "false", "false", "true", "false",//открытие 1 типа синего окна
                                                                                   "true", "false", "true", "false", "true", "false",//открытие 2 типа синего окна
                                                                                   "true", "false", "false", "false", "false", "true", //открытие 3 типа синего окна
                                                                                   "false", "true", "false", "true", "false", "true",//синее окно 1 типа - дополнительные
                                                                                   "false", "true", "false", "false", "false", "false",
                                                                                   "true", "false", "true", "false", "true", "false",
                                                                                   "true", "false", "true", "false", "false", "false",
                                                                                   "false", "true", "false", "true", "false", "true",
                                                                                   "false", "true", "false", "true", "false"
                                                                                 };
            // This assignment and save run on every start, so any stored value of this setting is
            // replaced by the defaults each launch.
            Properties.Settings.Default.resultsTableSettingsPIK3CA = defaultResultsTableSettingsPIK3CA;
            Properties.Settings.Default.Save();

            // The form is built before the default layout is assigned, so during the Form1
            // constructor plateLayout is still the empty dictionary from its field initializer.
            mainForm = new Form1();

            // Builds the 96 keys, rows A to H by columns 1 to 12. Each key starts with an empty
            // name and an empty option.
            string[] rowIDs = new string[] { "A", "B", "C", "D", "E", "F", "G", "H" };
            Dictionary<string, List<string>> defaultPlateLayout = new Dictionary<string, List<string>>();
            foreach (string row in rowIDs)
            {
                for (int col = 1; col < 13; col++)
                {
                    // Columns below 10 are zero-padded: column 3 of row B gives "B03" and column
                    // 11 gives "B11". setPlatePath looks up these same keys in plateWells, so
                    // wells keyed in any other form are not matched.
                    if (col < 10)
                        defaultPlateLayout[row + "0" + col.ToString()] = new List<string>() { "", "" };
                    else
                        defaultPlateLayout[row + col.ToString()] = new List<string>() { "", "" };
                }
            }
            plateLayout = defaultPlateLayout;

            // Blocks until the main form closes.
            Application.Run(mainForm);
        }

        /// <summary>
        /// Replaces the layout with one read from a text file that has one "wellId,name,option"
        /// line per well, the format savePlateLayoutToPath writes.
        /// </summary>
        public static void loadPlatesLayout(string filePath)
        {
            // The clear happens before the try, so a failed read leaves only the wells read before
            // the failing line; the earlier layout is not restored.
            plateLayout.Clear();
            try
            {
                using (StreamReader sr = new StreamReader(filePath))
                {
                    while (!sr.EndOfStream)
                    {
                        // Only the first three fields are used. A line with fewer than three
                        // fields throws IndexOutOfRangeException, and a repeated well ID throws
                        // ArgumentException on Add; either one ends the load at the message box.
                        string[] data = sr.ReadLine().Split(',');
                        plateLayout.Add(data[0], new List<string>() { data[1], data[2] });
                    }
                }
            }
            catch (Exception e)
            {
                // The message names the file without its folder or extension and appends the
                // exception text.
                MessageBox.Show("Не удалось загрузить шаблон "+Path.GetFileNameWithoutExtension(filePath)+". " + e.Message);
            }
        }

        /// <summary>
        /// Writes one "wellId,name,option" line per layout entry, in the dictionary's enumeration
        /// order. StreamWriter with a path overwrites an existing file.
        /// </summary>
        public static void savePlateLayoutToPath(string filePath)
        {
            using (StreamWriter sw = new StreamWriter(filePath))
            {
                foreach (string key in plateLayout.Keys)
                {
                    sw.WriteLine(key + "," + plateLayout[key][0] + "," + plateLayout[key][1]);
                }
            }
        }

        /// <summary>
        /// Returns the touched cells keyed by ID, with values that are the live lists from
        /// plateLayout. An ID that is not in the layout throws KeyNotFoundException. A repeated ID
        /// in cellIds throws ArgumentException on the second Add, after the earlier cells have
        /// already been changed.
        /// </summary>
        public static Dictionary<string, List<string>> setOptionForCells(string optionName, List<string> cellIds)
        {
            Dictionary<string, List<string>> changedCells = new Dictionary<string, List<string>>();
            foreach (string cellId in cellIds)
            {
                // In mode 0 any option text, a dilution for example, is stored exactly as given.
                if (pcrType == 0)
                {
                    plateLayout[cellId][1] = optionName;
                    changedCells.Add(cellId, plateLayout[cellId]);
                }
                else
                {
                    // In mode 1 only the four mixture names are stored. Any other name leaves the
                    // cell's option as it was, but the cell is still returned as changed.
                    if (optionName == @"Смесь №2")
                        plateLayout[cellId][1] = @"Смесь №2";
                    if (optionName == @"Смесь №3")
                        plateLayout[cellId][1] = @"Смесь №3";
                    if (optionName == @"Смесь №4")
                        plateLayout[cellId][1] = @"Смесь №4";
                    if (optionName == @"Смесь №5")
                        plateLayout[cellId][1] = @"Смесь №5";
                    changedCells.Add(cellId, plateLayout[cellId]);
                }
            }
            return changedCells;
        }

        /// <summary>
        /// Sets the name slot of each listed cell. Lookups, duplicates and the returned live lists
        /// behave as in setOptionForCells.
        /// </summary>
        public static Dictionary<string, List<string>> setSourceForCells(string sourceName, List<string> cellIds)
        {
            Dictionary<string, List<string>> changedCells = new Dictionary<string, List<string>>();
            foreach (string cellId in cellIds)
            {
                plateLayout[cellId][0] = sourceName;
                // In mode 0 the controls get an empty option, so processPlates groups them under
                // the bare keys "ПКО" and "ОКО" that it looks for. In mode 1 the option is kept,
                // because there the controls are looked up per mixture as "ПКО;Смесь №n".
                if ((pcrType == 0) && ((sourceName == "ПКО") || (sourceName == "ОКО")))
                    plateLayout[cellId][1] = "";
                changedCells.Add(cellId, plateLayout[cellId]);
            }
            return changedCells;
        }

        /// <summary>
        /// Changes only the name slot inside each list, so the dictionary itself is not modified
        /// during the foreach and enumeration stays valid. An oldName that matches nothing returns
        /// an empty dictionary, and an empty oldName renames every cell whose name is empty.
        /// </summary>
        public static Dictionary<string, List<string>> renameSource(string oldName, string newName)
        {
            Dictionary<string, List<string>> changedCells = new Dictionary<string, List<string>>();
            foreach (string cellId in plateLayout.Keys)
            {
                if (plateLayout[cellId][0] == oldName)
                {
                    plateLayout[cellId][0] = newName;
                    changedCells.Add(cellId, plateLayout[cellId]);
                }
            }
            return changedCells;
        }

        /// <summary>
        /// Empties both slots of each listed cell, which makes processPlates skip these wells.
        /// Unknown or repeated IDs throw as in setOptionForCells.
        /// </summary>
        public static Dictionary<string, List<string>> setBlankCells(List<string> cellIds)
        {
            Dictionary<string, List<string>> changedCells = new Dictionary<string, List<string>>();
            foreach (string cellId in cellIds)
            {
                plateLayout[cellId][0] = "";
                plateLayout[cellId][1] = "";
                changedCells.Add(cellId, plateLayout[cellId]);
            }
            return changedCells;
        }

        /// <summary>
        /// Loads a plate file, rebuilds the layout from the wells it contains and refreshes the
        /// form. Any layout set up earlier is overwritten by the file's contents.
        /// </summary>
        public static void setPlatePath(string filePath)
        {
            platePath = filePath;
            // plateWells is replaced as a whole, so wells from an earlier plate are no longer
            // available.
            plateWells = myCSVReader.readFile(platePath);
            foreach (string key in plateLayout.Keys)
            {
                if (plateWells.ContainsKey(key))
                {
                    // Well content is split on commas. "X,Смесь №2" sets both slots. "X" sets only
                    // the name and leaves the cell's previous option in place. Any parts after the
                    // second are ignored.
                    string[] sampleData = plateWells[key].content.Split(',');
                    plateLayout[key][0] = sampleData[0];
                    if(sampleData.Length>1)
                        plateLayout[key][1] = sampleData[1];
                }
                else
                {
                    // Layout cells with no well in the file are blanked, and wells in the file
                    // that have no layout key are ignored.
                    plateLayout[key][0] = "";
                    plateLayout[key][1] = "";
                }
            }
            // The form receives the whole layout once, after every cell has been updated.
            mainForm.updateCellsData(plateLayout);
        }

        /// <summary>
        /// Formats the FAM, HEX and ROX Cq values as three ";"-separated fields, one decimal each
        /// in the current culture. With two or more replicates only the first two are shown, as "a
        /// | b" per channel: FAM 25.34 and 25.86 give "25.3 | 25.9" in the FAM field. An empty list
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private static string dataInResults(List<Sample> dataList)
        {
            string sampleDataValue = String.Format("{0:0.0}", dataList[0].fam);
            if(dataList.Count>1)
                sampleDataValue+=" | " + String.Format("{0:0.0}", dataList[1].fam) + ";" + String.Format("{0:0.0}", dataList[0].hex) + " | " + String.Format("{0:0.0}", dataList[1].hex) + ";" + String.Format("{0:0.0}", dataList[0].rox) + " | " + String.Format("{0:0.0}", dataList[1].rox);
            else
                sampleDataValue += ";" + String.Format("{0:0.0}", dataList[0].hex) + ";" + String.Format("{0:0.0}", dataList[0].rox);
            return sampleDataValue;
        }

        /// <summary>
        /// Runs the analysis for the current pcrType and fills the form's results table with a
        /// status line and the rows in results. Mode 0 checks the controls and rates sample
        /// dilutions against the ПКО. Mode 1 checks the controls per mixture and rates each
        /// sample's mutation channels.
        /// </summary>
        public static void processPlates()
        {
            // The list is cleared first. The mode 1 branch can still return early on a bad mixture
            // label, which leaves results empty without calling fillResultsTable.
            results.Clear();
            string status = "";
            Dictionary<string, List<Sample>> analysisData = new Dictionary<string, List<Sample>>();
            Dictionary<string, List<SampleK>> analysisDataK = new Dictionary<string, List<SampleK>>();
            List<string> row = new List<string>();
            string conclusionString = "";
            bool isValid = false;
            bool isOKOValid = false;
            // avgCqPKO stays 0 when no ПКО is found, and the ОКО and sample checks below treat 0
            // as "Cq not determined".
            float avgCqPKO = 0;
            #region Контроли=====================================================================================================
            if (pcrType == 0)
            {
                // Every well with a name joins the list under "name", or "name;option" when an
                // option is set. Wells sharing a key become replicates in layout order, and only
                // the first two replicates are used below.
                foreach (string fullId in plateLayout.Keys)
                {
                    string sampleName = plateLayout[fullId][0];
                    string sampleType = plateLayout[fullId][1];
                    if (sampleName != "")
                    {
                        // Needs plateWells to contain this well; setPlatePath guarantees that only
                        // for cells it filled itself.
                        Well oldSampleWell = plateWells[fullId];

                        if (sampleType != "")
                            sampleName = sampleName + ";" + sampleType;

                        SampleK newSample = new SampleK();
                        newSample.rox = oldSampleWell.rox;
                        newSample.fam = oldSampleWell.fam;

                        if (!analysisDataK.ContainsKey(sampleName))
                        {
                            analysisDataK.Add(sampleName, new List<SampleK>());
                        }
                        analysisDataK[sampleName].Add(newSample);
                    }
                }
                #region ПКО
                if (analysisDataK.ContainsKey("ПКО"))
                {
                    // ПКО row fields: name, "-", FAM Cq(s), average, "-", then the conclusion text
                    // built below.
                    conclusionString = "ПКО;-;" + String.Format("{0:0.0}", analysisDataK["ПКО"][0].fam);
                    // With a single replicate its Cq is the average, and the average column shows
                    // "-".
                    if (analysisDataK["ПКО"].Count() == 1)
                    {
                        conclusionString += ";-;-;";
                        avgCqPKO = analysisDataK["ПКО"][0].fam;
                    }
                    else
                    {
                        // When exactly one replicate has Cq 0, the other replicate's value is the
                        // average and no average is shown: 0 and 24.6 give 24.6. Otherwise the two
                        // are averaged: 24.2 and 24.8 give 24.5, and two zeros give an average of
                        // 0, shown as "0.0".
                        if ((analysisDataK["ПКО"][0].fam == 0) ^ (analysisDataK["ПКО"][1].fam == 0))
                        {
                            conclusionString += " | " + String.Format("{0:0.0}", analysisDataK["ПКО"][1].fam) + ";-;-;";
                            if (analysisDataK["ПКО"][0].fam == 0)
                                avgCqPKO = analysisDataK["ПКО"][1].fam;
                            else
                                avgCqPKO = analysisDataK["ПКО"][0].fam;
                        }
                        else
                        {
                            avgCqPKO = ((analysisDataK["ПКО"][0].fam) + (analysisDataK["ПКО"][1].fam)) / 2;
                            conclusionString += " | " + String.Format("{0:0.0}", analysisDataK["ПКО"][1].fam) + ";" + String.Format("{0:0.0}", avgCqPKO) + ";-;";
                        }
                    }
                    // A replicate passes ROX when its Cq is non-zero and not above QCK.rox.
                    // isValid becomes true only when every replicate used passes. When just one
                    // replicate fails, the message shows that replicate's ROX value.
                    if ((analysisDataK["ПКО"][0].rox == 0) || (analysisDataK["ПКО"][0].rox > QCK.rox))
                    {
                        if (analysisDataK["ПКО"].Count() > 1)
                        {
                            if ((analysisDataK["ПКО"][1].rox == 0) || (analysisDataK["ПКО"][1].rox > QCK.rox))
                                conclusionString += "Не прошел по ROX (CqROX=" + String.Format("{0:0.0}", analysisDataK["ПКО"][0].rox) + ", " + String.Format("{0:0.0}", analysisDataK["ПКО"][1].rox) + ") и ";
                            else
                                conclusionString += "Один из дублей не прошел по ROX (CqROX=" + String.Format("{0:0.0}", analysisDataK["ПКО"][0].rox) + ") и ";
                        }
                        else
                            conclusionString += "Не прошел по ROX (Cqrox=" + String.Format("{0:0.0}", analysisDataK["ПКО"][0].rox) + ") и ";
                    }
                    else
                    {
                        if (analysisDataK["ПКО"].Count() > 1)
                        {
                            if ((analysisDataK["ПКО"][1].rox == 0) || (analysisDataK["ПКО"][1].rox > QCK.rox))
                                conclusionString += "Один из дублей не прошел по ROX (CqROX=" + String.Format("{0:0.0}", analysisDataK["ПКО"][1].rox) + ") и ";
                            else
                            {
                                isValid = true;
                                conclusionString += "Прошел по ROX и ";
                            }
                        }
                        else
                        {
                            isValid = true;
                            conclusionString += "Прошел по ROX и ";
                        }
                    }
                    // The FAM check uses the average, so it can clear isValid even after ROX
                    // passed. Both sides of "|" are evaluated, which changes nothing for plain
                    // comparisons.
                    if ((avgCqPKO == 0) | (avgCqPKO > QCK.fam))
                    {
                        conclusionString += "не прошел по FAM;";
                        isValid = false;
                    }
                    else
                    {
                        conclusionString += "прошел по FAM;";
                    }
                    // Removing the control keeps it out of the sample loop below, which would
                    // otherwise list it as a sample without a dilution.
                    analysisDataK.Remove("ПКО");
                }
                else
                    status += "ПКО не найден!";
                #endregion

                // The ПКО row comes first in results. The reset stops the ОКО step from adding
                // this row again when no ОКО is found.
                if (conclusionString != "") results.Add(conclusionString);
                conclusionString = "";

                #region ОКО
                if (analysisDataK.ContainsKey("ОКО"))
                {
                    conclusionString = "ОКО;-;" + String.Format("{0:0.0}", analysisDataK["ОКО"][0].fam);
                    float avgCqOKO = 0;
                    if (analysisDataK["ОКО"].Count() == 1)
                    {
                        conclusionString += ";-;-;";
                        avgCqOKO = analysisDataK["ОКО"][0].fam;
                    }
                    else
                    {
                        // Unlike the ПКО, "|" is used here: if either replicate is 0 the other is
                        // taken, so 0 and 33.0 give 33.0, and two zeros give 0 with "-" shown as
                        // the average.
                        if ((analysisDataK["ОКО"][0].fam == 0) | (analysisDataK["ОКО"][1].fam == 0))
                        {
                            conclusionString += " | " + String.Format("{0:0.0}", analysisDataK["ОКО"][1].fam) + ";-;-;";
                            if (analysisDataK["ОКО"][0].fam == 0)
                                avgCqOKO = analysisDataK["ОКО"][1].fam;
                            else
                                avgCqOKO = analysisDataK["ОКО"][0].fam;
                        }
                        else
                        {
                            avgCqOKO = ((analysisDataK["ОКО"][0].fam) + (analysisDataK["ОКО"][1].fam)) / 2;
                            conclusionString += " | " + String.Format("{0:0.0}", analysisDataK["ОКО"][1].fam) + ";" + String.Format("{0:0.0}", avgCqOKO) + ";-;";
                        }
                    }
                    // The ROX rules match the ПКО's, but they set isOKOValid.
                    if ((analysisDataK["ОКО"][0].rox == 0) || (analysisDataK["ОКО"][0].rox > QCK.rox))
                    {
                        if (analysisDataK["ОКО"].Count() > 1)
                        {
                            if ((analysisDataK["ОКО"][1].rox == 0) || (analysisDataK["ОКО"][1].rox > QCK.rox))
                                conclusionString += "Не прошел по ROX (CqROX=" + String.Format("{0:0.0}", analysisDataK["ОКО"][0].rox) + ", " + String.Format("{0:0.0}", analysisDataK["ОКО"][1].rox) + ") и ";
                            else
                                conclusionString += "Один из дублей не прошел по ROX (CqROX=" + String.Format("{0:0.0}", analysisDataK["ОКО"][0].rox) + ") и ";
                        }
                        else
                            conclusionString += "Не прошел по ROX (Ctrox=" + String.Format("{0:0.0}", analysisDataK["ОКО"][0].rox) + ") и ";
                    }
                    else
                    {
                        if (analysisDataK["ОКО"].Count() > 1)
                        {
                            if ((analysisDataK["ОКО"][1].rox == 0) || (analysisDataK["ОКО"][1].rox > QCK.rox))
                                conclusionString += "Один из дублей не прошел по ROX (CqROX=" + String.Format("{0:0.0}", analysisDataK["ОКО"][1].rox) + ") и ";
                            else
                            {
                                isOKOValid = true;
                                conclusionString += "Прошел по ROX и ";
                            }
                        }
                        else
                        {
                            isOKOValid = true;
                            conclusionString += "Прошел по ROX и ";
                        }
                    }
                    // An ОКО with no FAM signal (average 0) passes. A signal passes only when it
                    // comes more than 6 cycles after the ПКО average: with ПКО 24.0, an ОКО of
                    // 31.0 passes (31 > 30) and 29.5 fails. Without a ПКО Cq the comparison cannot
                    // be made and the ОКО fails.
                    if (avgCqOKO == 0)
                    {
                        conclusionString += "прошел по FAM;";
                    }
                    else
                    {
                        if (avgCqPKO == 0)
                        {
                            isOKOValid = false;
                            conclusionString += "не проверен по FAM (Cq ПКО не определено);";
                        }
                        else
                        {
                            if (avgCqOKO > avgCqPKO + 6)
                            {
                                conclusionString += "прошел по FAM;";
                            }
                            else
                            {
                                isOKOValid = false;
                                conclusionString += "не прошел по FAM;";
                            }
                        }
                    }
                    analysisDataK.Remove("ОКО");
                }
                else
                    status += "ОКО не найден!";
                #endregion
                if (conclusionString != "") results.Add(conclusionString);
                // The controls pass only when both ПКО and ОКО passed ROX and FAM; a missing
                // control leaves its flag false. Any "не найден" notes are kept after the prefix,
                // for example "Контроли не пройдены!ОКО не найден!".
                if (isValid && isOKOValid)
                    status += "Данные пригодны. Контроли пройдены.";
                else
                {
                    if (status != "")
                        status = status.Insert(0, "Контроли не пройдены!");
                    else
                        status = "Контроли не пройдены!";
                }

                #region анализ образцов
                // Keyed by sample name, the part before ";". The value is the row of the dilution
                // whose Cq lies closest to the ПКО average among those rated sufficient.
                Dictionary<string, List<string>> platesResults = new Dictionary<string, List<string>>();
                float sampleCqAvg = 0;
                foreach (string key in analysisDataK.Keys)
                {
                    row.Clear();
                    row.Add(key);
                    // Keys without ";" are samples with no dilution given; they get a single
                    // placeholder conclusion that fills the four remaining columns.
                    if (key.Contains(";"))
                    {
                        if (analysisDataK[key].Count() == 1)
                        {
                            row.Add(String.Format("{0:0.0}", analysisDataK[key][0].fam));
                            row.Add("-");
                            sampleCqAvg = analysisDataK[key][0].fam;
                        }
                        else
                        {
                            if ((analysisDataK[key][0].fam == 0) ^ (analysisDataK[key][1].fam == 0))
                            {
                                // Exactly one replicate has FAM 0 here, so the sum equals the
                                // other replicate's Cq. For example, 0 and 27.3 give 27.3. Both
                                // replicates are shown, as for the ПКО: "0.0 | 27.3".
                                sampleCqAvg = analysisDataK[key][0].fam + analysisDataK[key][1].fam;
                                row.Add(String.Format("{0:0.0}", analysisDataK[key][0].fam) + " | " + String.Format("{0:0.0}", analysisDataK[key][1].fam));
                                row.Add("-");
                            }
                            else
                            {
                                sampleCqAvg = (analysisDataK[key][0].fam + analysisDataK[key][1].fam) / 2;
                                row.Add(String.Format("{0:0.0}", analysisDataK[key][0].fam) + " | " + String.Format("{0:0.0}", analysisDataK[key][1].fam));
                                row.Add(String.Format("{0:0.0}", sampleCqAvg));
                            }
                        }
                        // An average of 0 means no usable Cq: either the only replicate or both
                        // replicates are 0.
                        if (sampleCqAvg != 0)
                        {
                            if (avgCqPKO != 0)
                            {
                                // The delta column is the sample average minus the ПКО average,
                                // for example 27.0 − 25.0 = 2.0. With a ±4-cycle window, a sample
                                // below ПКО−4 is too concentrated, above ПКО+4 has too little DNA
                                // or contains inhibitors, and anything in between is sufficient.
                                row.Add(String.Format("{0:0.0}", sampleCqAvg - avgCqPKO));
                                if (sampleCqAvg < avgCqPKO - 4)
                                    row.Add("Необходимо развести ДНК в ОКО, принимая, что двукратное разведение увеличивает Cq на 1 цикл, и повторить анализ.");
                                else
                                {
                                    if (sampleCqAvg > avgCqPKO + 4)
                                    {
                                        string sampleStatus;
                                        // The first replicate's ROX chooses the reason. If it
                                        // passes (non-zero and not above QCK.rox), the sample gets
                                        // the low-concentration message; otherwise it gets the
                                        // inhibitor message.
                                        if ((analysisDataK[key][0].rox != 0) && (analysisDataK[key][0].rox <= QCK.rox))
                                            sampleStatus = "Концентрация ДНК не достаточна для анализа. Необходимо провести повторный анализ, начиная с этапа выделения ДНК.";
                                        else
                                            sampleStatus = "В образце ДНК присутствуют ингибиторы ПЦР. Нужно развести образец ДНК в ОКО и повторить постановку. Если по-прежнему CqFAM > CqПКО+4, то нужно заново выделить ДНК.";
                                        if (analysisDataK[key].Count() == 1)
                                            row.Add(sampleStatus);
                                        else
                                        {
                                            // With two replicates, when the second replicate's ROX
                                            // outcome differs from the first's, the message says
                                            // one replicate has too little DNA and the other has
                                            // inhibitors. When the outcomes agree, the first
                                            // message stays. "&" evaluates both sides.
                                            if(((analysisDataK[key][1].rox != 0) && (analysisDataK[key][1].rox <= QCK.rox)) & sampleStatus.Contains("В образце ДНК присутствуют ингибиторы ПЦР"))
                                                sampleStatus = "В одном из дублей концентрация ДНК не достаточна для анализа, а в другом в образце присутствуют ингибиторы ДНК.";
                                            else if(((analysisDataK[key][1].rox != 0) && (analysisDataK[key][1].rox > QCK.rox)) & sampleStatus.Contains("Концентрация ДНК не достаточна для анализа"))
                                                sampleStatus = "В одном из дублей концентрация ДНК не достаточна для анализа, а в другом в образце присутствуют ингибиторы ДНК.";
                                            row.Add(sampleStatus);
                                        }
                                    }
                                    else
                                    {
                                        row.Add("Концентрация ДНК достаточна для анализа на наличие мутаций гена PIK3CA;");
                                        // The sample name is the text before the first ";", so all
                                        // dilutions of one sample compete for the same entry.
                                        string sampleName = key.Substring(0, key.IndexOf(";"));
                                        if (!platesResults.ContainsKey(sampleName))
                                        {
                                            // A copy is stored because row is cleared and refilled
                                            // for the next key.
                                            platesResults.Add(sampleName, new List<string>(row));
                                        }
                                        else
                                        {
                                            // The stored row is replaced only by a strictly
                                            // smaller absolute delta, so on a tie the first
                                            // dilution seen is kept: deltas −1.5 and 0.8 keep the
                                            // 0.8 row. row[3] is the delta column, formatted and
                                            // parsed in the same current culture.
                                            if (Math.Abs(float.Parse(platesResults[sampleName][3])) > Math.Abs(float.Parse(row[3])))
                                                platesResults[sampleName] = new List<string>(row);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                row.Add("-");
                                row.Add("Нет результата (Сq ПКО не определено)");
                            }
                        }
                        else
                        {
                            row.Add("-");
                            row.Add("Нет результата (Cq не определено)");
                        }
                    }
                    else
                        row.Add("Не указано разведение;-;-;-;-");
                    // The joined text is what the lookup below searches for. Keys are unique, so
                    // at most one row matches each stored copy.
                    results.Add(string.Join(";", row));
                }
                // The best dilution's row is found by its exact joined text. The copy in
                // platesResults is taken after the last column is added, so it matches the text
                // added to results. Its "достаточна" becomes "оптимальна".
                foreach (List<string> values in platesResults.Values) 
                {
                    string valueToString = string.Join(";", values);
                    int index = results.IndexOf(valueToString);
                    results[index] = results[index].Replace("достаточна","оптимальна");
                }
                #endregion
                Console.WriteLine(status);
                foreach(string item in results) 
                {
                    Console.WriteLine(item);
                }
                mainForm.fillResultsTable(status, results);
            }
            #endregion=================================================================================================
            #region Результаты
            else 
            {
                // Mode 1: wells are grouped as "name;Смесь №n". Each mixture's ПКО and ОКО are
                // then checked, followed by the DNA concentration and mutation verdicts for every
                // sample.
                analysisData.Clear();
                status = "Результаты анализа";
                string TOstatus = "";
                string TOnotValid = "";
                // The order of these names sets the order of the column groups in every result row
                // and of the mixtures in the status text.
                string[] mixtures = {"Смесь №2", "Смесь №3", "Смесь №4", "Смесь №5"};
                #region Сбор данных
                foreach (string fullId in plateLayout.Keys)
                {
                    string sampleName = plateLayout[fullId][0];
                    string sampleType = plateLayout[fullId][1];
                    if (sampleName != "")
                    {                        
                        Well oldSampleWell = plateWells[fullId];

                        // Every named well, controls included, must carry a mixture option. The
                        // first well that does not shows the message and ends the run without
                        // updating the table.
                        if ((sampleType != "") & sampleType.Contains("Смесь №"))
                        {
                            sampleName = sampleName + ";" + sampleType;
                        }
                        else
                        {
                            MessageBox.Show("Найдены ячейки, в которых не указан или неверно указан тип ПЦР. Проверьте правильность введенных данных.");
                            return;
                        }

                        Sample newSample = new Sample();
                        newSample.fam = oldSampleWell.fam;
                        newSample.hex = oldSampleWell.hex;
                        newSample.rox = oldSampleWell.rox;

                        if (!analysisData.ContainsKey(sampleName))
                        {
                            analysisData.Add(sampleName, new List<Sample>());
                        }
                        analysisData[sampleName].Add(newSample);
                    }
                }
                #endregion

                // plateQC keeps this plate's ПКО Cq per mixture and channel, with 0 marking a
                // channel whose check failed. plateTO keeps the ΔCq of each ПКО replicate and is
                // filled only when ROX passed.
                Dictionary<string, Sample> plateQC = new Dictionary<string, Sample> { { "Смесь №2", new Sample() }, { "Смесь №3", new Sample() }, { "Смесь №4", new Sample() }, { "Смесь №5", new Sample() } };
                Dictionary<string, List<Mutation>> plateTO = new Dictionary<string, List<Mutation>> { { "Смесь №2", new List<Mutation>() }, { "Смесь №3", new List<Mutation>() }, { "Смесь №4", new List<Mutation>() }, { "Смесь №5", new List<Mutation>() } };
                // The control rows start with their name. Each mixture then appends a group of 13
                // fields: three Cq fields, status and hint, then FAM and HEX groups of four fields
                // (ΔCq, cutoff, verdict, hint). Placeholders keep this count when a part is
                // missing, so columns line up with the sample rows.
                string PKOstatus = "ПКО;";
                string OKOstatus = "ОКО;";
                for (byte cnt = 0; cnt < mixtures.Count(); cnt++)
                {
                    // The flags are reset for each mixture, so one mixture's outcome does not
                    // carry over to the next.
                    isValid = false;
                    bool isPKOValidK = false;
                    bool isPKOValidHEX = false;
                    isOKOValid = false;
                    string result = "";
                    //Обработка ПКО
                    if (analysisData.ContainsKey("ПКО;" + mixtures[cnt]))
                    {                        
                        // The raw Cq fields are appended before any checks, so they appear whether
                        // the ПКО passes or fails.
                        PKOstatus += dataInResults(analysisData["ПКО;" + mixtures[cnt]]) + ";";
                        if (analysisData["ПКО;" + mixtures[cnt]].Count() == 1)
                        {
                            #region случай с одним дублем
                            // A single replicate must first pass ROX (non-zero and not above the
                            // mixture's QC limit). If it fails, FAM and HEX are not examined,
                            // result stays empty and plateQC.rox is 0.
                            if ((analysisData["ПКО;" + mixtures[cnt]][0].rox != 0) & (analysisData["ПКО;" + mixtures[cnt]][0].rox <= QC[mixtures[cnt]].rox))
                            {
                                plateQC[mixtures[cnt]].rox = analysisData["ПКО;" + mixtures[cnt]][0].rox;
                                Mutation mutData = new Mutation();
                                if ((analysisData["ПКО;" + mixtures[cnt]][0].fam != 0) & (analysisData["ПКО;" + mixtures[cnt]][0].fam <= QC[mixtures[cnt]].fam))
                                {
                                    plateQC[mixtures[cnt]].fam = analysisData["ПКО;" + mixtures[cnt]][0].fam;
                                    // ΔCq is the channel Cq minus ROX: FAM 26.0 with ROX 24.5
                                    // gives 1.5, which is positive against a TO cutoff of 3.0.
                                    mutData.fam = analysisData["ПКО;" + mixtures[cnt]][0].fam - analysisData["ПКО;" + mixtures[cnt]][0].rox;
                                    isPKOValidK = true;
                                }
                                else
                                {
                                    // A failing channel gets no ΔCq and a plateQC value of 0, so
                                    // no verdict text is written for it.
                                    mutData.fam = null;
                                    plateQC[mixtures[cnt]].fam = 0;
                                }
                                if ((analysisData["ПКО;" + mixtures[cnt]][0].hex != 0) & (analysisData["ПКО;" + mixtures[cnt]][0].hex <= QC[mixtures[cnt]].hex))
                                {
                                    plateQC[mixtures[cnt]].hex = analysisData["ПКО;" + mixtures[cnt]][0].hex;
                                    mutData.hex = analysisData["ПКО;" + mixtures[cnt]][0].hex - analysisData["ПКО;" + mixtures[cnt]][0].rox;
                                    isPKOValidHEX = true;
                                }
                                else
                                {
                                    mutData.hex = null;
                                    plateQC[mixtures[cnt]].hex = 0;
                                }
                                plateTO[mixtures[cnt]].Add(mutData);
                                if (plateTO[mixtures[cnt]][0].fam != null)
                                {
                                    result += String.Format("{0:0.0}", plateTO[mixtures[cnt]][0].fam) + ";" + TO[mixtures[cnt]].fam + ";";
                                    if (plateTO[mixtures[cnt]][0].fam <= TO[mixtures[cnt]].fam)
                                        result += "Положительный;;";
                                    else
                                        result += "Отрицательный;;";
                                }
                                if (plateTO[mixtures[cnt]][0].hex != null)
                                {
                                    result += String.Format("{0:0.0}", plateTO[mixtures[cnt]][0].hex) + ";" + TO[mixtures[cnt]].hex + ";";
                                    if (plateTO[mixtures[cnt]][0].hex <= TO[mixtures[cnt]].hex)
                                        result += "Положительный;;";
                                    else
                                        result += "Отрицательный;;";
                                }
                            }
                            else
                            {
                                plateQC[mixtures[cnt]].rox = 0;
                            }
                            #endregion
                        }
                        else
                        {
                            #region проверка ПКО по rox для случая с двумя дублями
                            // With two or more replicates only the first two are used, and both
                            // must pass ROX; plateQC.rox is then their mean. One failing replicate
                            // fails the ПКО for this mixture, and plateTO stays empty.
                            if ((analysisData["ПКО;" + mixtures[cnt]][0].rox != 0) &
                                (analysisData["ПКО;" + mixtures[cnt]][0].rox <= QC[mixtures[cnt]].rox) &
                                (analysisData["ПКО;" + mixtures[cnt]][1].rox != 0) &
                                (analysisData["ПКО;" + mixtures[cnt]][1].rox <= QC[mixtures[cnt]].rox))
                            {
                                plateQC[mixtures[cnt]].rox = (analysisData["ПКО;" + mixtures[cnt]][0].rox + analysisData["ПКО;" + mixtures[cnt]][1].rox) / 2;
                                Mutation mutData1 = new Mutation();
                                Mutation mutData2 = new Mutation();
                                // Each channel needs both replicates within the limits. It then
                                // gets their mean and a ΔCq per replicate; otherwise both ΔCq
                                // values are null.
                                if ((analysisData["ПКО;" + mixtures[cnt]][0].fam != 0) &
                                    (analysisData["ПКО;" + mixtures[cnt]][0].fam <= QC[mixtures[cnt]].fam) &
                                    (analysisData["ПКО;" + mixtures[cnt]][1].fam != 0) &
                                    (analysisData["ПКО;" + mixtures[cnt]][1].fam <= QC[mixtures[cnt]].fam)
                                    )
                                {
                                    isPKOValidK = true;
                                    plateQC[mixtures[cnt]].fam = (analysisData["ПКО;" + mixtures[cnt]][0].fam + analysisData["ПКО;" + mixtures[cnt]][1].fam) / 2f;
                                    mutData1.fam = analysisData["ПКО;" + mixtures[cnt]][0].fam - analysisData["ПКО;" + mixtures[cnt]][0].rox;
                                    mutData2.fam = analysisData["ПКО;" + mixtures[cnt]][1].fam - analysisData["ПКО;" + mixtures[cnt]][1].rox;
                                }
                                else
                                {
                                    plateQC[mixtures[cnt]].fam = 0;
                                    mutData1.fam = null;
                                    mutData2.fam = null;
                                }
                                if ((analysisData["ПКО;" + mixtures[cnt]][0].hex != 0) &
                                    (analysisData["ПКО;" + mixtures[cnt]][0].hex <= QC[mixtures[cnt]].hex) &
                                    (analysisData["ПКО;" + mixtures[cnt]][1].hex != 0) &
                                    (analysisData["ПКО;" + mixtures[cnt]][1].hex <= QC[mixtures[cnt]].hex)
                                    )
                                {
                                    isPKOValidHEX = true;
                                    plateQC[mixtures[cnt]].hex = (analysisData["ПКО;" + mixtures[cnt]][0].hex + analysisData["ПКО;" + mixtures[cnt]][1].hex) / 2;
                                    mutData1.hex = analysisData["ПКО;" + mixtures[cnt]][0].hex - analysisData["ПКО;" + mixtures[cnt]][0].rox;
                                    mutData2.hex = analysisData["ПКО;" + mixtures[cnt]][1].hex - analysisData["ПКО;" + mixtures[cnt]][1].rox;
                                }
                                else
                                {
                                    plateQC[mixtures[cnt]].hex = 0;
                                    mutData1.hex = null;
                                    mutData2.hex = null;
                                }                                              

                                plateTO[mixtures[cnt]].Add(mutData1);
                                plateTO[mixtures[cnt]].Add(mutData2);
                            }
                            else
                            {
                                plateQC[mixtures[cnt]].rox = 0;
                            }
                            #endregion
                            #region запись результата для случая с двумя дублями и вывод результата проезрки ПКО по rox                            
                            // This is skipped when ROX failed and plateTO stays empty. If both ΔCq
                            // values are at or below the cutoff the verdict is positive, if
                            // exactly one is it is doubtful, and otherwise it is negative: 1.2 and
                            // 3.4 against a cutoff of 3.0 give "Сомнительный".
                            if (plateTO[mixtures[cnt]].Count > 1 && plateTO[mixtures[cnt]][0].fam != null && plateTO[mixtures[cnt]][1].fam != null)
                            {
                                result += String.Format("{0:0.0}", plateTO[mixtures[cnt]][0].fam) + " | " + String.Format("{0:0.0}", plateTO[mixtures[cnt]][1].fam) + ";" + TO[mixtures[cnt]].fam + ";";
                                if ((plateTO[mixtures[cnt]][0].fam <= TO[mixtures[cnt]].fam) &
                                    (plateTO[mixtures[cnt]][1].fam <= TO[mixtures[cnt]].fam))
                                    result += "Положительный;;";
                                else if ((plateTO[mixtures[cnt]][0].fam <= TO[mixtures[cnt]].fam) ^
                                         (plateTO[mixtures[cnt]][1].fam <= TO[mixtures[cnt]].fam))
                                    result += "Сомнительный;" + "Один из дублей положительный, а другой отрицательный;";
                                else
                                    result += "Отрицательный;;";
                            }
                            if (plateTO[mixtures[cnt]].Count > 1 && plateTO[mixtures[cnt]][0].hex != null && plateTO[mixtures[cnt]][1].hex != null)
                            {
                                result += String.Format("{0:0.0}", plateTO[mixtures[cnt]][0].hex) + " | " + String.Format("{0:0.0}", plateTO[mixtures[cnt]][1].hex) + ";" + TO[mixtures[cnt]].hex + ";";
                                if ((plateTO[mixtures[cnt]][0].hex <= TO[mixtures[cnt]].hex) &
                                    (plateTO[mixtures[cnt]][1].hex <= TO[mixtures[cnt]].hex))
                                    result += "Положительный;;";
                                else if ((plateTO[mixtures[cnt]][0].hex <= TO[mixtures[cnt]].hex) ^
                                         (plateTO[mixtures[cnt]][1].hex <= TO[mixtures[cnt]].hex))
                                    result += "Сомнительный;" + "Один из дублей положительный, а другой отрицательный;";
                                else
                                    result += "Отрицательный;;";
                            }
                            #endregion
                        }
                        // The ПКО passes only when both channels are within their limits and both
                        // verdicts are "Положительный". The regex counts that exact word, so
                        // "Сомнительный" does not count, and each channel adds at most one match.
                        isValid = isPKOValidK & isPKOValidHEX;
                        int count = Regex.Matches(result, "Положительный").Count;
                        if (isValid)
                        {
                            if (count == 2)
                                PKOstatus += "Прошел;;" + result;
                            else
                            {
                                isValid = false;
                                PKOstatus += "Не прошел;;" + result;
                            }
                        }
                        else
                        {
                            // On a partial failure, the "-;-;-;;" placeholder goes after the FAM
                            // group or before the HEX group, so each channel stays in its own four
                            // columns.
                            if (isPKOValidK)
                            {
                                if (result.Contains("Положительный"))
                                    PKOstatus += "Не прошел по HEX, прошел по FAM и ROX;Возможны ошибки постановки ПЦР, наличие ингибиторов, деградация ПЦР-смеси и/или деградация ПКО;" + result + "-;-;-;;";
                                else
                                    PKOstatus += "Не прошел;Возможны ошибки постановки ПЦР, наличие ингибиторов, деградация ПЦР-смеси и/или деградация ПКО;" + result + "-;-;-;;";
                            }
                            else if (isPKOValidHEX)
                            {
                                if (result.Contains("Положительный"))
                                    PKOstatus += "Не прошел по FAM, прошел по HEX и ROX;Возможны ошибки постановки ПЦР, наличие ингибиторов, деградация ПЦР-смеси и/или деградация ПКО;-;-;-;;" + result;
                                else
                                    PKOstatus += "Не прошел;Возможны ошибки постановки ПЦР, наличие ингибиторов, деградация ПЦР-смеси и/или деградация ПКО;-;-;-;;" + result;
                            }
                            else
                                PKOstatus += "Не прошел;Возможны ошибки постановки ПЦР, наличие ингибиторов, деградация ПЦР-смеси и/или деградация ПКО;-;-;-;;-;-;-;;";
                        }
                        // Removed so that the sample loops below do not treat the control as a
                        // sample.
                        analysisData.Remove("ПКО;" + mixtures[cnt]);
                    }
                    else
                        PKOstatus += "-;-;-;Не найден;;-;-;-;;-;-;-;;";

                    if (analysisData.ContainsKey("ОКО;" + mixtures[cnt]))
                    {                        
                        OKOstatus += dataInResults(analysisData["ОКО;" + mixtures[cnt]]) + ";";
                        if (analysisData["ОКО;" + mixtures[cnt]].Count() == 1)
                        {
                            // The ОКО passes when every channel of each replicate used is either 0
                            // or more than 6 cycles after this plate's ПКО value for that channel.
                            // With ПКО FAM 25.0, an ОКО FAM of 32.0 passes and 30.0 fails. A
                            // failed ПКО channel is 0 in plateQC, so its threshold becomes 6.
                            if ((analysisData["ОКО;" + mixtures[cnt]][0].fam == 0 | analysisData["ОКО;" + mixtures[cnt]][0].fam > (plateQC[mixtures[cnt]].fam + 6)) &
                                (analysisData["ОКО;" + mixtures[cnt]][0].hex == 0 | analysisData["ОКО;" + mixtures[cnt]][0].hex > (plateQC[mixtures[cnt]].hex + 6)) &
                                (analysisData["ОКО;" + mixtures[cnt]][0].rox == 0 | analysisData["ОКО;" + mixtures[cnt]][0].rox > (plateQC[mixtures[cnt]].rox + 6))
                                )
                                isOKOValid = true;
                        }
                        else
                        {
                            if ((analysisData["ОКО;" + mixtures[cnt]][0].fam == 0 | analysisData["ОКО;" + mixtures[cnt]][0].fam > (plateQC[mixtures[cnt]].fam + 6)) &
                                (analysisData["ОКО;" + mixtures[cnt]][0].hex == 0 | analysisData["ОКО;" + mixtures[cnt]][0].hex > (plateQC[mixtures[cnt]].hex + 6)) &
                                (analysisData["ОКО;" + mixtures[cnt]][0].rox == 0 | analysisData["ОКО;" + mixtures[cnt]][0].rox > (plateQC[mixtures[cnt]].rox + 6)) &
                                (analysisData["ОКО;" + mixtures[cnt]][1].fam == 0 | analysisData["ОКО;" + mixtures[cnt]][1].fam > (plateQC[mixtures[cnt]].fam + 6)) &
                                (analysisData["ОКО;" + mixtures[cnt]][1].hex == 0 | analysisData["ОКО;" + mixtures[cnt]][1].hex > (plateQC[mixtures[cnt]].hex + 6)) &
                                (analysisData["ОКО;" + mixtures[cnt]][1].rox == 0 | analysisData["ОКО;" + mixtures[cnt]][1].rox > (plateQC[mixtures[cnt]].rox + 6))                                
                                )
                                isOKOValid = true;
                        }
                        if (isOKOValid)
                            OKOstatus += "Прошел;;";
                        else
                            OKOstatus += "Не прошел;" + "Возможна контаминация;";
                        analysisData.Remove("ОКО;" + mixtures[cnt]);
                    }
                    else
                        OKOstatus += "-;-;-;Не найден;;";
                    // ОКО rows have no ΔCq verdicts, so eight placeholder fields fill the FAM and
                    // HEX groups.
                    OKOstatus += "-;-;-;;-;-;-;;";
                    // A mixture is valid only when its ПКО and ОКО both passed. For the status
                    // phrase its name is declined, "Смесь №3" becoming "смеси №3".
                    if (isValid & isOKOValid)
                    {
                        TOstatus += mixtures[cnt].Replace("ь", "и").Replace("С", "с") + ", ";
                    }
                    else
                    {
                        TOnotValid += mixtures[cnt].Replace("ь", "и").Replace("С", "с") + ", ";
                    }
                    Console.WriteLine(status);
                }               
                if (PKOstatus != "")
                    results.Add(PKOstatus);
                if (OKOstatus != "")
                    results.Add(OKOstatus);
                // The trailing ", " is trimmed, giving for example "Результаты анализа не валидны
                // для смеси №2, смеси №4.".
                if (TOnotValid != "")
                    status += " не валидны для " + TOnotValid.TrimEnd(new char[] { ',', ' ' }) + ".";
                else
                    status += " валидны.";
                // samples maps each "name;mixture" key to its 13 fields of text. names lists
                // distinct sample names in first-seen order, which sets the order of the output
                // rows.
                Dictionary<string, string> samples = new Dictionary<string, string>();
                List<string> names = new List<string>();
                
                // TOvalidation[key][i] is true when replicate i has a sufficient DNA
                // concentration; only those replicates get a ΔCq below.
                Dictionary<string, bool[]> TOvalidation = new Dictionary<string, bool[]>();
                row.Clear();                
                foreach (string key in analysisData.Keys)
                {
                    // The concentration verdict of each replicate, in the form "verdict;hint".
                    string firstReplicateResult = "";
                    string secondReplicateResult = "";
                    string sampleResult = dataInResults(analysisData[key]) + ";";
                    string mixture = key.Substring(key.IndexOf(";") + 1, key.Length - key.IndexOf(";") - 1);
                    TOvalidation.Add(key, new bool[2]);
                    TOvalidation[key][0] = false;
                    // Concentration compares the sample's ROX Cq with this plate's ПКО ROX for the
                    // mixture, and a 0 on either side gives "Нет результата". With ПКО ROX 24.0
                    // and a ±4 window, a sample ROX of 19.5 must be diluted, 28.5 is insufficient
                    // and 26.0 is sufficient.
                    if ((analysisData[key][0].rox != 0) && (plateQC.ContainsKey(mixture)) && (plateQC[mixture].rox != 0))
                    {
                        if (analysisData[key][0].rox < plateQC[mixture].rox - 4)
                            firstReplicateResult = "Необходимо развести ДНК;Повторите анализ, принимая, что двукратное разведение увеличивает Cq на 1 цикл";
                        else if (analysisData[key][0].rox > plateQC[mixture].rox + 4)
                            firstReplicateResult = "Концентрация ДНК не достаточна;Необходимо провести повторный анализ, начиная с этапа выделения ДНК из срезов FFPE опухолевой ткани";
                        else
                        {
                            firstReplicateResult = "Концентрация ДНК достаточна;";
                            TOvalidation[key][0] = true;
                        }
                    }
                    else
                        firstReplicateResult = "Нет результата;Cq или CqПКО не определено";

                    if (analysisData[key].Count() > 1)
                    {
                        TOvalidation[key][1] = false;
                        if ((analysisData[key][1].rox != 0) && (plateQC.ContainsKey(mixture)) && (plateQC[mixture].rox != 0))
                        {
                            if (analysisData[key][1].rox < plateQC[mixture].rox - 4)
                                secondReplicateResult = "Необходимо развести ДНК;Повторите анализ, принимая, что двукратное разведение увеличивает Cq на 1 цикл";
                            else if (analysisData[key][1].rox > plateQC[mixture].rox + 4)
                                secondReplicateResult = "Концентрация ДНК не достаточна;Необходимо провести повторный анализ, начиная с этапа выделения ДНК из срезов FFPE опухолевой ткани";
                            else
                            {
                                secondReplicateResult = "Концентрация ДНК достаточна;";
                                TOvalidation[key][1] = true;
                            }
                        }
                        else
                            secondReplicateResult = "Нет результата;Cq или CqПКО не определено";
                    }

                    // When the two verdicts are equal, or there is no second replicate, the first
                    // one is used. Otherwise the verdict parts and the hint parts are each joined
                    // with "|", so "достаточна;" and "не достаточна;Необходимо…" still take two
                    // fields: "…достаточна|…не достаточна;|Необходимо…".
                    if ((secondReplicateResult == "") | (secondReplicateResult == firstReplicateResult))
                        sampleResult += firstReplicateResult;
                    else
                        sampleResult += firstReplicateResult.Substring(0, firstReplicateResult.IndexOf(";")) + "|" + secondReplicateResult.Substring(0, secondReplicateResult.IndexOf(";")) + ";" + firstReplicateResult.Substring(firstReplicateResult.IndexOf(";") + 1) + "|" + secondReplicateResult.Substring(secondReplicateResult.IndexOf(";") + 1);

                    // The trailing ";" separates the concentration fields from the mutation fields
                    // appended below.
                    samples.Add(key, sampleResult + ";");

                    string name = key.Substring(0, key.IndexOf(";"));
                    if (!names.Contains(name))
                        names.Add(name);
                }

                // ΔCq values of the replicates whose concentration passed, in replicate order. A
                // single entry can therefore belong to the second replicate when the first one
                // failed.
                List<Mutation> mutations = new List<Mutation>();
                foreach (string SampleName in analysisData.Keys)
                {
                    mutations.Clear();
                    string mixture = SampleName.Substring(SampleName.IndexOf(";") + 1, SampleName.Length - SampleName.IndexOf(";") - 1);
                    string pastResultFam = "";//Переменная, которая будет хранить положительный результат мутации по FAM, если контроли в порядке, а результат по мутации в отдельности - нет
                    string pastResultHex = "";//Переменная, которая будет хранить положительный результат мутации по HEX, если контроли в порядке, а результат по мутации в отдельности - нет
                    // For a validated first replicate, a channel Cq of 0 gives no ΔCq and a
                    // negative verdict; otherwise a ΔCq at or below the TO cutoff is positive. FAM
                    // texts end with "verdict;hint;" while HEX texts lack the final ";" because
                    // HEX is the last field of the group.
                    if (TOvalidation[SampleName][0])
                    {
                        mutations.Add(new Mutation());
                        if (analysisData[SampleName][0].fam == 0f)
                        {
                            mutations[0].fam = null;
                            pastResultFam = "Отрицательный;Не содержит мутацию или концентрация мутантного аллеля менее предела обнаружения;";
                        }
                        else
                        {
                            mutations[0].fam = analysisData[SampleName][0].fam - analysisData[SampleName][0].rox;
                            if (mutations[0].fam <= TO[mixture].fam)                            
                                pastResultFam = "Положительный;;";
                            else
                                pastResultFam = "Отрицательный;Не содержит мутацию или концентрация мутантного аллеля менее предела обнаружения;";
                        }
                        if (analysisData[SampleName][0].hex == 0f)
                        {
                            mutations[0].hex = null;
                            pastResultHex = "Отрицательный;Не содержит мутацию или концентрация мутантного аллеля менее предела обнаружения";
                        }
                        else
                        {
                            mutations[0].hex = analysisData[SampleName][0].hex - analysisData[SampleName][0].rox;
                            if (mutations[0].hex <= TO[mixture].hex)                            
                                pastResultHex = "Положительный;";
                            else
                                pastResultHex = "Отрицательный;Не содержит мутацию или концентрация мутантного аллеля менее предела обнаружения";
                        }
                    }
                    else
                    {
                        // For a replicate whose concentration failed, no ΔCq is computed. A
                        // channel is still reported positive when its Cq is non-zero and no later
                        // than that replicate's own ROX Cq; otherwise its verdict stays empty.
                        if (analysisData[SampleName][0].fam != 0f && analysisData[SampleName][0].fam <= analysisData[SampleName][0].rox)
                            pastResultFam = "Положительный;;";
                        if (analysisData[SampleName][0].hex != 0f && analysisData[SampleName][0].hex <= analysisData[SampleName][0].rox)
                            pastResultHex = "Положительный;";
                    }
                    // The second replicate's verdict is merged with the first: positive and
                    // negative in either order give "Сомнительный", and an empty first verdict is
                    // replaced directly. First FAM ΔCq 1.0 and second 4.2 against a cutoff of 3.0
                    // give "Сомнительный".
                    if ((analysisData[SampleName].Count() > 1) && (TOvalidation[SampleName][1]))
                    {
                        Mutation mutData = new Mutation();
                        if (analysisData[SampleName][1].fam == 0f)
                        {
                            mutData.fam = null;
                            if (pastResultFam != "" && pastResultFam.Contains("Положительный"))
                                pastResultFam = "Сомнительный;;";
                            else
                                pastResultFam = "Отрицательный;;";
                        }
                        else
                        {
                            mutData.fam = analysisData[SampleName][1].fam - analysisData[SampleName][1].rox;
                            if (mutData.fam <= TO[mixture].fam)
                            {
                                if (pastResultFam != "" && pastResultFam.Contains("Отрицательный"))
                                    pastResultFam = "Сомнительный;;";
                                else
                                    pastResultFam = "Положительный;;";
                            }
                            else
                            {
                                if (pastResultFam != "" && pastResultFam.Contains("Положительный"))
                                    pastResultFam = "Сомнительный;;";
                                else
                                    pastResultFam = "Отрицательный;;";
                            }
                        }
                        if (analysisData[SampleName][1].hex == 0f)
                        {
                            mutData.hex = null;
                            if (pastResultHex != "" && pastResultHex.Contains("Положительный"))
                                pastResultHex = "Сомнительный;";
                            else
                                pastResultHex = "Отрицательный;";
                        }
                        else
                        {
                            mutData.hex = analysisData[SampleName][1].hex - analysisData[SampleName][1].rox;
                            if (mutData.hex <= TO[mixture].hex)
                            {
                                if (pastResultHex != "" && pastResultHex.Contains("Отрицательный"))
                                    pastResultHex = "Сомнительный;";
                                else
                                    pastResultHex = "Положительный;";
                            }
                            else
                            {
                                if (pastResultHex != "" && pastResultHex.Contains("Положительный"))
                                    pastResultHex = "Сомнительный;";
                                else
                                    pastResultHex = "Отрицательный;";
                            }
                        }
                        mutations.Add(mutData);
                    }                    
                    else
                    {
                        // A second replicate with failed concentration can only make the verdict
                        // positive or doubtful; it never sets a negative one.
                        if (analysisData[SampleName].Count() > 1)
                        {
                            if (analysisData[SampleName][1].fam != 0f && analysisData[SampleName][1].fam <= analysisData[SampleName][1].rox)
                            {
                                if (pastResultFam != "" && pastResultFam.Contains("Отрицательный"))
                                    pastResultFam = "Сомнительный;;";
                                else
                                    pastResultFam = "Положительный;;";
                            }
                            if (analysisData[SampleName][1].hex != 0f && analysisData[SampleName][1].hex <= analysisData[SampleName][1].rox)
                            {
                                if (pastResultHex != "" && pastResultHex.Contains("Отрицательный"))
                                    pastResultHex = "Сомнительный;";
                                else
                                    pastResultHex = "Положительный;";
                            }
                        }
                    }
                    // With no ΔCq at all, the ΔCq column shows "-". A channel without a verdict
                    // gets "Нет результата" with a reason that explains the concentration failure.
                    if (mutations.Count() == 0)
                    {
                        if (pastResultFam == "" & pastResultHex == "")
                        {
                            samples[SampleName] += "-;" + TO[mixture].fam + ";Нет результата;В контрольной ПЦР непригодная концентрация ДНК;-;" + TO[mixture].hex + ";Нет результата;В контрольной ПЦР непригодная концентрация ДНК";
                        }
                        else if (pastResultFam != "" & pastResultHex == "")
                        {
                            samples[SampleName] += "-;" + TO[mixture].fam + ";" + pastResultFam + "-;" + TO[mixture].hex + ";Нет результата;В контрольной ПЦР непригодная концентрация ДНК";
                        }
                        else if (pastResultFam == "" & pastResultHex != "")
                        {
                            samples[SampleName] += "-;" + TO[mixture].fam + ";Нет результата;В контрольной ПЦР непригодная концентрация ДНК;-;" + TO[mixture].hex + ";" + pastResultHex;
                        }
                        else
                        {
                            samples[SampleName] += "-;" + TO[mixture].fam + ";" + pastResultFam + "-;" + TO[mixture].hex + ";" + pastResultHex;
                        }
                    }
                    else if (mutations.Count() == 1)
                    {
                        // One ΔCq is shown as is, or as "-" when that channel's Cq was 0.
                        samples[SampleName] += mutations[0].fam == null ? "-;" : String.Format("{0:0.0}", mutations[0].fam) + ";";
                        samples[SampleName] += TO[mixture].fam + ";" + pastResultFam;
                        samples[SampleName] += mutations[0].hex == null ? "-;" : String.Format("{0:0.0}", mutations[0].hex) + ";";
                        samples[SampleName] += TO[mixture].hex + ";" + pastResultHex;
                    }
                    else
                    {
                        // With two ΔCq entries, both are shown as "a | b", or just the one that
                        // exists, or "-" when the channel had no Cq in either replicate.
                        if (mutations[0].fam == null && mutations[1].fam == null)
                            samples[SampleName] += "-;";
                        else if (mutations[0].fam != null && mutations[1].fam == null)
                            samples[SampleName] += String.Format("{0:0.0}", mutations[0].fam) + ";";
                        else if (mutations[0].fam == null && mutations[1].fam != null)
                            samples[SampleName] += String.Format("{0:0.0}", mutations[1].fam) + ";";
                        else
                            samples[SampleName] += String.Format("{0:0.0}", mutations[0].fam) + " | " + String.Format("{0:0.0}", mutations[1].fam) + ";";
                        samples[SampleName] += TO[mixture].fam + ";" + pastResultFam;
                        if (mutations[0].hex == null && mutations[1].hex == null)
                            samples[SampleName] += "-;";
                        else if (mutations[0].hex != null && mutations[1].hex == null)
                            samples[SampleName] += String.Format("{0:0.0}", mutations[0].hex) + ";";
                        else if (mutations[0].hex == null && mutations[1].hex != null)
                            samples[SampleName] += String.Format("{0:0.0}", mutations[1].hex) + ";";
                        else
                            samples[SampleName] += String.Format("{0:0.0}", mutations[0].hex) + " | " + String.Format("{0:0.0}", mutations[1].hex) + ";";
                        samples[SampleName] += TO[mixture].hex + ";" + pastResultHex;
                    }
                }

                // One row per sample name: the name followed by the four mixture groups in the
                // order of mixtures. A mixture the sample was not run in gets the 13-field
                // placeholder.
                foreach (string name in names)
                {
                    row.Clear();
                    row.Add(name);
                    for (byte mixtureID = 0; mixtureID < mixtures.Count(); mixtureID++)
                    {
                        if (samples.ContainsKey(name + ";" + mixtures[mixtureID]))
                        {
                            row.Add(samples[name + ";" + mixtures[mixtureID]]);
                            analysisData.Remove(name + ";" + mixtures[mixtureID]);
                            samples.Remove(name + ";" + mixtures[mixtureID]);
                        }
                        else
                            row.Add("-;-;-;Не найден;;-;-;-;;-;-;-;");
                    }
                    results.Add(string.Join(";", row));
                }
                // The rows go to the form in this order: the ПКО row, the ОКО row, then one row
                // per sample.
                mainForm.fillResultsTable(status, results);
            }
            #endregion
        }
        /// <summary>
        /// Works only in mode 1. It reads the results grid, skips the ПКО and ОКО rows, and takes
        /// each row whose checkbox in column 11 is ticked. For each such name it builds an entry of
        /// fixed texts plus column 9's value in the last slot, and the first row with a given name
        /// wins.
        /// </summary>
        public static void openConclusionForm() 
        {
            if (pcrType != 0)
            {
                Dictionary<string, List<string>> analysisResults = new Dictionary<string, List<string>>();
                foreach (DataGridViewRow row in mainForm.resultsDataGridView.Rows)
                {
                    if ((row.Cells[0].Value.ToString() != "ПКО") && (row.Cells[0].Value.ToString() != "ОКО"))
                    {
                        DataGridViewCheckBoxCell cell = ((DataGridViewCheckBoxCell)row.Cells[11]);
                        if (cell.Value != null)
                        {
                            // The checkbox cell's value is converted with Convert.ToBoolean, so an
                            // unticked box (false) is skipped just like an empty one.
                            if (System.Convert.ToBoolean(cell.Value))
                            {
                                if (!analysisResults.Keys.Contains(row.Cells[0].Value.ToString()))
                                {
                                    analysisResults.Add(row.Cells[0].Value.ToString(), new List<string>() { "", "", "", "", "фиксированная формалином и залитая парафином ткань опухоли", "", "Блок ткани в парафине", "", row.Cells[9].Value.ToString() });
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sends the current layout, names and options included, to LayoutPrinter for printing.
        /// </summary>
        public static void printPlatesLayout() 
        {
            LayoutPrinter layoutPrinter = new LayoutPrinter();
            layoutPrinter.printLayout(plateLayout);
        }        
    }
}
