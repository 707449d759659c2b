/*
 * Lists samples with the dilution each still needs, working it out from the shown ΔCq as each row
 * is added; the window only displays the results.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace NorveVio
{
    /// <summary>
    /// Расчет разведения для образцов с избытком ДНК. Each row is [sample, dilution, ΔCq as shown].
    /// A twofold dilution raises Cq by one cycle, so the further dilution that brings ΔCq to 0 is
    /// 2^(−ΔCq), shown as 1:N: ΔCq −5.0 gives 1:32.
    /// </summary>
    public class SolutionCalcFrom : Form
    {
        private DataGridView solutionsDataGridView;
        private Button closeButton;

        public SolutionCalcFrom(List<List<string>> rows)
        {
            InitializeComponent();
            foreach (List<string> row in rows)
            {
                // A non-number in row[2] throws out of the constructor. ΔCq −4.3 gives 2^4.3 ≈
                // 19.7, shown as 1:20; a positive ΔCq such as 2 gives 0.25, shown as 1:0.
                float deltaCq = float.Parse(row[2].Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture);
                solutionsDataGridView.Rows.Add(row[0], row[1], row[2], "1:" + Math.Round(Math.Pow(2, -deltaCq)));
            }
        }

        private void InitializeComponent()
        {
            this.solutionsDataGridView = new System.Windows.Forms.DataGridView();
            this.closeButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.solutionsDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // solutionsDataGridView
            // 
            this.solutionsDataGridView.AllowUserToAddRows = false;
            this.solutionsDataGridView.AllowUserToDeleteRows = false;
            this.solutionsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.solutionsDataGridView.ColumnCount = 4;
            this.solutionsDataGridView.Columns[0].Name = "Образец";
            this.solutionsDataGridView.Columns[1].Name = "Разведение";
            this.solutionsDataGridView.Columns[2].Name = "Ctc-Ctпко";
            this.solutionsDataGridView.Columns[3].Name = "Развести";
            this.solutionsDataGridView.Location = new System.Drawing.Point(12, 12);
            this.solutionsDataGridView.Name = "solutionsDataGridView";
            this.solutionsDataGridView.ReadOnly = true;
            this.solutionsDataGridView.RowHeadersVisible = false;
            this.solutionsDataGridView.Size = new System.Drawing.Size(460, 200);
            this.solutionsDataGridView.TabIndex = 1;
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.closeButton.Location = new System.Drawing.Point(382, 222);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(90, 26);
            this.closeButton.TabIndex = 0;
            this.closeButton.Text = "Закрыть";
            // 
            // SolutionCalcFrom
            // 
            this.AcceptButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(484, 260);
            this.Controls.Add(this.solutionsDataGridView);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SolutionCalcFrom";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Расчет разведения";
            ((System.ComponentModel.ISupportInitialize)(this.solutionsDataGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
