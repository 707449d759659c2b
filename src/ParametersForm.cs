/*
 * Builds a grid of text boxes, one per limit, whose rows and columns are picked from
 * Program.pcrType when the form is made. The constructor fills the boxes through getValue and the
 * OK handler writes them back through setValue, so both must map each (row, column) pair to the
 * same field. The grid, the buttons and the window size are all worked out in code from the row
 * and column counts.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace NorveVio
{
    /// <summary>
    /// Параметры анализа для текущей вкладки. Control tab: the ПКО's FAM and ROX Cq limits
    /// (Program.QCK). Allele tab: for each mixture the ПКО's FAM, HEX and ROX Cq limits
    /// (Program.QC) and the FAM and HEX ΔCq thresholds (Program.TO). OK stores the values only
    /// when every box holds a number.
    /// </summary>
    public class ParametersForm : Form
    {
        /// <summary>
        /// On the allele tab these are the row labels and also the keys into Program.QC and
        /// Program.TO, so a row's index picks its mixture.
        /// </summary>
        private static readonly string[] mixtures = { "Смесь №2", "Смесь №3", "Смесь №4", "Смесь №5" };
        private string[] rowNames;
        private string[] columnNames;
        private TextBox[,] valueBoxes;
        private Label label1;
        private Button okButton;
        private Button cancelButton;

        public ParametersForm()
        {
            if (Program.pcrType == 0)
            {
                rowNames = new string[] { "ПКО" };
                columnNames = new string[] { "Cq FAM", "Cq ROX" };
            }
            else
            {
                rowNames = mixtures;
                columnNames = new string[] { "Cq FAM", "Cq HEX", "Cq ROX", "ТО FAM", "ТО HEX" };
            }
            // rowNames and columnNames must be set before this call, since InitializeComponent
            // sizes valueBoxes and the layout from them.
            InitializeComponent();
            for (int row = 0; row < rowNames.Length; row++)
                for (int column = 0; column < columnNames.Length; column++)
                {
                    float? value = getValue(row, column);
                    valueBoxes[row, column].Text = value.HasValue ? value.Value.ToString(CultureInfo.InvariantCulture) : "";
                }
        }

        private float? getValue(int row, int column)
        {
            // The control tab has one row, so the row is ignored here and in setValue.
            if (Program.pcrType == 0)
                return column == 0 ? Program.QCK.fam : Program.QCK.rox;
            switch (column)
            {
                case 0: return Program.QC[mixtures[row]].fam;
                case 1: return Program.QC[mixtures[row]].hex;
                case 2: return Program.QC[mixtures[row]].rox;
                case 3: return Program.TO[mixtures[row]].fam;
                default: return Program.TO[mixtures[row]].hex;
            }
        }

        private void setValue(int row, int column, float value)
        {
            if (Program.pcrType == 0)
            {
                if (column == 0) Program.QCK.fam = value;
                else Program.QCK.rox = value;
                return;
            }
            switch (column)
            {
                case 0: Program.QC[mixtures[row]].fam = value; break;
                case 1: Program.QC[mixtures[row]].hex = value; break;
                case 2: Program.QC[mixtures[row]].rox = value; break;
                case 3: Program.TO[mixtures[row]].fam = value; break;
                default: Program.TO[mixtures[row]].hex = value; break;
            }
        }

        /// <summary>
        /// Every box is read first ('.' or ',' as decimal mark); the first empty or non-numeric one
        /// is named in a message and nothing is stored.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            float[,] values = new float[rowNames.Length, columnNames.Length];
            for (int row = 0; row < rowNames.Length; row++)
                for (int column = 0; column < columnNames.Length; column++)
                {
                    // Trim and the ',' to '.' swap, parsed with the invariant culture, make ' 2,5
                    // ' read as 2.5 whatever the thread culture is. TryParse writes straight into
                    // the buffer, which reaches Program only in the loop below.
                    if (!float.TryParse(valueBoxes[row, column].Text.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out values[row, column]))
                    {
                        MessageBox.Show("Неверное значение: " + rowNames[row] + ", " + columnNames[column] + ". Введите число, например 30 или 2,5.");
                        valueBoxes[row, column].Focus();
                        return;
                    }
                }
            for (int row = 0; row < rowNames.Length; row++)
                for (int column = 0; column < columnNames.Length; column++)
                    setValue(row, column, values[row, column]);
            // okButton has no DialogResult of its own, so Enter runs this check first. Setting
            // DialogResult here is what closes the modal form.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Columns are 80 px apart from x = 100 and rows 28 px apart. On the allele tab, 4 rows by
        /// 5 columns, the buttons sit at y = 70 + 4·28 = 182 and the width is max(300, 110 + 400) =
        /// 510. On the control tab, 1 row by 2 columns, they sit at y = 98 and the width is 300.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.valueBoxes = new System.Windows.Forms.TextBox[rowNames.Length, columnNames.Length];
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = Program.pcrType == 0 ? "Пределы Cq для ПКО" : "Пределы Cq для ПКО и пороги ТО (ΔCq)";
            this.Controls.Add(this.label1);
            // 
            // column names, row names and value boxes
            // 
            for (int column = 0; column < columnNames.Length; column++)
            {
                Label columnLabel = new System.Windows.Forms.Label();
                columnLabel.Location = new System.Drawing.Point(100 + column * 80, 40);
                columnLabel.Size = new System.Drawing.Size(75, 17);
                columnLabel.Text = columnNames[column];
                this.Controls.Add(columnLabel);
            }
            for (int row = 0; row < rowNames.Length; row++)
            {
                Label rowLabel = new System.Windows.Forms.Label();
                rowLabel.Location = new System.Drawing.Point(12, 63 + row * 28);
                rowLabel.Size = new System.Drawing.Size(85, 17);
                rowLabel.Text = rowNames[row];
                this.Controls.Add(rowLabel);
                for (int column = 0; column < columnNames.Length; column++)
                {
                    this.valueBoxes[row, column] = new System.Windows.Forms.TextBox();
                    this.valueBoxes[row, column].Location = new System.Drawing.Point(100 + column * 80, 60 + row * 28);
                    this.valueBoxes[row, column].Size = new System.Drawing.Size(70, 20);
                    this.valueBoxes[row, column].TabIndex = row * columnNames.Length + column;
                    this.Controls.Add(this.valueBoxes[row, column]);
                }
            }
            int buttonsTop = 70 + rowNames.Length * 28;
            int formWidth = Math.Max(300, 110 + columnNames.Length * 80);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(formWidth - 204, buttonsTop);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(90, 26);
            this.okButton.TabIndex = 100;
            this.okButton.Text = "ОК";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(formWidth - 102, buttonsTop);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(90, 26);
            this.cancelButton.TabIndex = 101;
            this.cancelButton.Text = "Отмена";
            // 
            // ParametersForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(formWidth, buttonsTop + 38);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ParametersForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Параметры анализа";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
