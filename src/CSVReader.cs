using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace NorveVio
{
    /// <summary>
    /// Читает файл прибора с результатами Cq: .csv (BioRad, Cq results export) or .xml. Both hold
    /// one record per well and dye with the fields Well, Fluor, Sample and Cq.
    /// </summary>
    class CSVReader
    {
        /// <summary>
        /// Returns the wells keyed by well id ("A01"…"H12"). FAM, HEX and ROX records fill fam, hex
        /// and rox; other dyes are skipped. An empty Cq or "NaN" (no amplification) gives 0. A file
        /// that cannot be read is reported in a message box and gives no wells.
        /// </summary>
        public Dictionary<string, Well> readFile(string filePath)
        {
            Dictionary<string, Well> wells = new Dictionary<string, Well>();
            try
            {
                if (Path.GetExtension(filePath).ToLower() == ".xml")
                {
                    foreach (XElement row in XDocument.Load(filePath).Descendants("Row"))
                        addRecord(wells, (string)row.Element("Well"), (string)row.Element("Fluor"), (string)row.Element("Sample"), (string)row.Element("Cq"));
                }
                else
                {
                    string[] lines = File.ReadAllLines(filePath);
                    List<string> header = splitLine(lines[0]);
                    int wellColumn = findColumn(header, "Well");
                    int fluorColumn = findColumn(header, "Fluor");
                    int sampleColumn = findColumn(header, "Sample");
                    int cqColumn = findColumn(header, "Cq");
                    foreach (string line in lines.Skip(1).Where(l => l.Trim() != ""))
                    {
                        List<string> fields = splitLine(line);
                        addRecord(wells, fields[wellColumn], fields[fluorColumn], fields[sampleColumn], fields[cqColumn]);
                    }
                }
            }
            catch (Exception e)
            {
                wells.Clear();
                MessageBox.Show("Не удалось загрузить файл " + Path.GetFileNameWithoutExtension(filePath) + ". " + e.Message);
            }
            return wells;
        }

        private void addRecord(Dictionary<string, Well> wells, string wellId, string fluor, string sample, string cq)
        {
            if (wellId == null || fluor == null || cq == null)
                throw new FormatException("В записи нет поля Well, Fluor или Cq.");
            fluor = fluor.Trim().ToUpper();
            if (fluor != "FAM" && fluor != "HEX" && fluor != "ROX")
                return;
            wellId = wellId.Trim();
            if (!wells.ContainsKey(wellId))
                wells.Add(wellId, new Well(wellId));
            Well well = wells[wellId];
            well.content = sample == null ? "" : sample.Trim();

            float value = 0;
            cq = cq.Trim();
            if (cq != "" && cq.ToLower() != "nan")
                value = float.Parse(cq.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture);
            if (fluor == "FAM") well.fam = value;
            else if (fluor == "HEX") well.hex = value;
            else well.rox = value;
        }

        private int findColumn(List<string> header, string name)
        {
            int index = header.FindIndex(h => h.Trim() == name);
            if (index < 0)
                throw new FormatException("Не найден столбец " + name + ".");
            return index;
        }

        /// <summary>
        /// Splits one line on ','. A field in '"' may hold ',' and doubled '"'.
        /// </summary>
        private List<string> splitLine(string line)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < line.Length && line[i + 1] == '"') { field.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else field.Append(c);
                }
                else if (c == '"') quoted = true;
                else if (c == ',') { fields.Add(field.ToString()); field.Clear(); }
                else field.Append(c);
            }
            fields.Add(field.ToString());
            return fields;
        }
    }
}
