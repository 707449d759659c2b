/*
 * Builds a small fixed-border dialog, centred on its owner, that asks for one name. The caller
 * sets the title, reads sourceNameTB and uses the DialogResult to decide whether to keep the name.
 */
using System;
using System.Windows.Forms;

namespace NorveVio
{
    /// <summary>
    /// Форма ввода названия образца или разведения. OK (or Enter) closes it with DialogResult.OK;
    /// the caller hooks moreButton to take the typed name without closing. The form stays above
    /// the main window until setMsgBoxShowing lets a message box come up in front of it.
    /// </summary>
    public class AddSourceForm : Form
    {
        private Label label1;
        public TextBox sourceNameTB;
        public Button moreButton;
        private Button okButton;
        private Button cancelButton;

        public AddSourceForm(string title)
        {
            InitializeComponent();
            Text = title;
        }

        /// <summary>
        /// Called just before the caller shows a message box, so that it is not hidden behind
        /// this form.
        /// </summary>
        public void setMsgBoxShowing()
        {
            TopMost = false;
        }

        /// <summary>
        /// Escape presses cancelButton and closes the form with DialogResult.Cancel. moreButton has
        /// no DialogResult, so it never closes the form by itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.sourceNameTB = new System.Windows.Forms.TextBox();
            this.moreButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Название";
            // 
            // sourceNameTB
            // 
            this.sourceNameTB.Location = new System.Drawing.Point(12, 35);
            this.sourceNameTB.Name = "sourceNameTB";
            this.sourceNameTB.Size = new System.Drawing.Size(300, 20);
            this.sourceNameTB.TabIndex = 0;
            // 
            // moreButton
            // 
            this.moreButton.Location = new System.Drawing.Point(12, 70);
            this.moreButton.Name = "moreButton";
            this.moreButton.Size = new System.Drawing.Size(90, 26);
            this.moreButton.TabIndex = 1;
            this.moreButton.Text = "Ещё";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(126, 70);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(90, 26);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "ОК";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(222, 70);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(90, 26);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Отмена";
            // 
            // AddSourceForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(324, 108);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.sourceNameTB);
            this.Controls.Add(this.moreButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddSourceForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
