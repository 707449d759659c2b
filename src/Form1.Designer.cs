namespace NorveVio
{
    partial class Form1
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button addPlateButton;
        private System.Windows.Forms.Label choosePlatesLabel;
        private System.Windows.Forms.Button processPlatesButton;
        private System.Windows.Forms.Button printResultsButton;
        private System.Windows.Forms.Label progNameLabel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel dropPanel;
        private System.Windows.Forms.Label dropHereLabel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ListBox sourcesListBox;
        private System.Windows.Forms.Button loadLayoutButton;
        private System.Windows.Forms.Button saveLayoutButton;
        private System.Windows.Forms.ListBox optionsListBox;
        private System.Windows.Forms.Button minimizeButton;
        private System.Windows.Forms.ComboBox layoutsComboBox;
        private System.Windows.Forms.DataGridView plateLayoutDataGridView;
        private System.Windows.Forms.Button printLayoutButton;
        private System.Windows.Forms.Button loadResultsButton;
        private System.Windows.Forms.Button saveResultsButton;
        private System.Windows.Forms.Button allelePCRTabButton;
        private System.Windows.Forms.Button controlPCRTabButton;
        private System.Windows.Forms.Panel PCRPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel layoutPanel;
        private System.Windows.Forms.Button addResultsButton;
        private System.Windows.Forms.PictureBox platesLBBackground;
        private System.Windows.Forms.PictureBox sourcesLBBackground;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel plateLayoutBorderPanel;
        private System.Windows.Forms.Panel resultsBorderPanel;
        private System.Windows.Forms.PictureBox layoutCBBackground;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button addSourceButton;
        private System.Windows.Forms.Button removeOptionButton;
        private System.Windows.Forms.Button removeSourceButton;
        private System.Windows.Forms.Button addOptionButton;
        private System.Windows.Forms.Button renameSourceButton;
        private System.Windows.Forms.Button calculateSolutionButton;
        private System.Windows.Forms.Label resultsValidityLabel;
        private System.Windows.Forms.Button tableSettingsButton;
        private System.Windows.Forms.Button collapseTableButton;
        private System.Windows.Forms.Button printSummaryButton;
        private System.Windows.Forms.Panel alleleResultsButtonsPanel;
        private System.Windows.Forms.Button addResultsButtonA;
        private System.Windows.Forms.Button saveResultsButtonA;
        private System.Windows.Forms.Button loadResultsButtonA;
        private System.Windows.Forms.Label labelTable;
        private System.Windows.Forms.Label labelResults;
        private System.Windows.Forms.Button tableSettingsButtonSq;
        private System.Windows.Forms.Button collapseTableButtonSq;
        public CustomDataGrivView resultsDataGridView;
        private System.Windows.Forms.Button results1button;
        private System.Windows.Forms.Button results2button;
        private System.Windows.Forms.Button results3button;
        private System.Windows.Forms.Button results4button;
        private System.Windows.Forms.Label mixLabel;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.choosePlatesLabel = new System.Windows.Forms.Label();
            this.progNameLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.controlPCRTabButton = new System.Windows.Forms.Button();
            this.allelePCRTabButton = new System.Windows.Forms.Button();
            this.PCRPanel = new System.Windows.Forms.Panel();
            this.renameSourceButton = new System.Windows.Forms.Button();
            this.removeOptionButton = new System.Windows.Forms.Button();
            this.removeSourceButton = new System.Windows.Forms.Button();
            this.addOptionButton = new System.Windows.Forms.Button();
            this.addSourceButton = new System.Windows.Forms.Button();
            this.processPlatesButton = new System.Windows.Forms.Button();
            this.addPlateButton = new System.Windows.Forms.Button();
            this.optionsListBox = new System.Windows.Forms.ListBox();
            this.sourcesListBox = new System.Windows.Forms.ListBox();
            this.platesLBBackground = new System.Windows.Forms.PictureBox();
            this.sourcesLBBackground = new System.Windows.Forms.PictureBox();
            this.layoutPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.layoutsComboBox = new System.Windows.Forms.ComboBox();
            this.layoutCBBackground = new System.Windows.Forms.PictureBox();
            this.saveLayoutButton = new System.Windows.Forms.Button();
            this.loadLayoutButton = new System.Windows.Forms.Button();
            this.printLayoutButton = new System.Windows.Forms.Button();
            this.dropPanel = new System.Windows.Forms.Panel();
            this.dropHereLabel = new System.Windows.Forms.Label();
            this.plateLayoutBorderPanel = new System.Windows.Forms.Panel();
            this.plateLayoutDataGridView = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.results4button = new System.Windows.Forms.Button();
            this.mixLabel = new System.Windows.Forms.Label();
            this.results1button = new System.Windows.Forms.Button();
            this.results2button = new System.Windows.Forms.Button();
            this.results3button = new System.Windows.Forms.Button();
            this.tableSettingsButtonSq = new System.Windows.Forms.Button();
            this.collapseTableButtonSq = new System.Windows.Forms.Button();
            this.resultsValidityLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.printResultsButton = new System.Windows.Forms.Button();
            this.calculateSolutionButton = new System.Windows.Forms.Button();
            this.minimizeButton = new System.Windows.Forms.Button();
            this.addResultsButton = new System.Windows.Forms.Button();
            this.saveResultsButton = new System.Windows.Forms.Button();
            this.loadResultsButton = new System.Windows.Forms.Button();
            this.alleleResultsButtonsPanel = new System.Windows.Forms.Panel();
            this.addResultsButtonA = new System.Windows.Forms.Button();
            this.saveResultsButtonA = new System.Windows.Forms.Button();
            this.loadResultsButtonA = new System.Windows.Forms.Button();
            this.labelTable = new System.Windows.Forms.Label();
            this.tableSettingsButton = new System.Windows.Forms.Button();
            this.printSummaryButton = new System.Windows.Forms.Button();
            this.collapseTableButton = new System.Windows.Forms.Button();
            this.labelResults = new System.Windows.Forms.Label();
            this.resultsBorderPanel = new System.Windows.Forms.Panel();
            this.resultsDataGridView = new NorveVio.CustomDataGrivView();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.PCRPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.platesLBBackground)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourcesLBBackground)).BeginInit();
            this.layoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCBBackground)).BeginInit();
            this.dropPanel.SuspendLayout();
            this.plateLayoutBorderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plateLayoutDataGridView)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.alleleResultsButtonsPanel.SuspendLayout();
            this.resultsBorderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultsDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // choosePlatesLabel
            // 
            this.choosePlatesLabel.AutoSize = true;
            this.choosePlatesLabel.BackColor = System.Drawing.Color.Transparent;
            this.choosePlatesLabel.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.choosePlatesLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(35)))), ((int)(((byte)(38)))));
            this.choosePlatesLabel.Location = new System.Drawing.Point(238, 51);
            this.choosePlatesLabel.Name = "choosePlatesLabel";
            this.choosePlatesLabel.Size = new System.Drawing.Size(379, 21);
            this.choosePlatesLabel.TabIndex = 16;
            this.choosePlatesLabel.Text = "Выберите файл или перетащите на панель.";
            // 
            // progNameLabel
            // 
            this.progNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.progNameLabel.AutoSize = true;
            this.progNameLabel.Font = new System.Drawing.Font("Arial", 19F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.progNameLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(35)))), ((int)(((byte)(38)))));
            this.progNameLabel.Location = new System.Drawing.Point(327, 9);
            this.progNameLabel.Name = "progNameLabel";
            this.progNameLabel.Size = new System.Drawing.Size(432, 31);
            this.progNameLabel.TabIndex = 1;
            this.progNameLabel.Text = "Выявление мутаций в гене PIK3CA";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.progNameLabel);
            this.panel2.Controls.Add(this.controlPCRTabButton);
            this.panel2.Controls.Add(this.allelePCRTabButton);
            this.panel2.Controls.Add(this.PCRPanel);
            this.panel2.Controls.Add(this.layoutPanel);
            this.panel2.Controls.Add(this.printLayoutButton);
            this.panel2.Controls.Add(this.dropPanel);
            this.panel2.Controls.Add(this.plateLayoutBorderPanel);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.choosePlatesLabel);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1147, 537);
            this.panel2.TabIndex = 23;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(13, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(109, 45);
            this.pictureBox1.TabIndex = 39;
            this.pictureBox1.TabStop = false;
            // 
            // controlPCRTabButton
            // 
            this.controlPCRTabButton.BackColor = System.Drawing.Color.Transparent;
            this.controlPCRTabButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("controlPCRTabButton.BackgroundImage")));
            this.controlPCRTabButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.controlPCRTabButton.FlatAppearance.BorderSize = 0;
            this.controlPCRTabButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.controlPCRTabButton.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.controlPCRTabButton.ForeColor = System.Drawing.Color.Black;
            this.controlPCRTabButton.Location = new System.Drawing.Point(6, 47);
            this.controlPCRTabButton.Name = "controlPCRTabButton";
            this.controlPCRTabButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.controlPCRTabButton.Size = new System.Drawing.Size(122, 30);
            this.controlPCRTabButton.TabIndex = 34;
            this.controlPCRTabButton.UseVisualStyleBackColor = false;
            this.controlPCRTabButton.Click += new System.EventHandler(this.controlPCRTabButton_Click);
            // 
            // allelePCRTabButton
            // 
            this.allelePCRTabButton.BackColor = System.Drawing.Color.Transparent;
            this.allelePCRTabButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("allelePCRTabButton.BackgroundImage")));
            this.allelePCRTabButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.allelePCRTabButton.FlatAppearance.BorderSize = 0;
            this.allelePCRTabButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.allelePCRTabButton.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.allelePCRTabButton.ForeColor = System.Drawing.Color.Black;
            this.allelePCRTabButton.Location = new System.Drawing.Point(116, 47);
            this.allelePCRTabButton.Name = "allelePCRTabButton";
            this.allelePCRTabButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.allelePCRTabButton.Size = new System.Drawing.Size(122, 30);
            this.allelePCRTabButton.TabIndex = 37;
            this.allelePCRTabButton.UseVisualStyleBackColor = false;
            this.allelePCRTabButton.Click += new System.EventHandler(this.allelePCRTabButton_Click);
            // 
            // PCRPanel
            // 
            this.PCRPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.PCRPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PCRPanel.BackgroundImage")));
            this.PCRPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PCRPanel.Controls.Add(this.renameSourceButton);
            this.PCRPanel.Controls.Add(this.removeOptionButton);
            this.PCRPanel.Controls.Add(this.removeSourceButton);
            this.PCRPanel.Controls.Add(this.addOptionButton);
            this.PCRPanel.Controls.Add(this.addSourceButton);
            this.PCRPanel.Controls.Add(this.processPlatesButton);
            this.PCRPanel.Controls.Add(this.addPlateButton);
            this.PCRPanel.Controls.Add(this.optionsListBox);
            this.PCRPanel.Controls.Add(this.sourcesListBox);
            this.PCRPanel.Controls.Add(this.platesLBBackground);
            this.PCRPanel.Controls.Add(this.sourcesLBBackground);
            this.PCRPanel.Location = new System.Drawing.Point(6, 77);
            this.PCRPanel.Name = "PCRPanel";
            this.PCRPanel.Size = new System.Drawing.Size(232, 319);
            this.PCRPanel.TabIndex = 35;
            // 
            // renameSourceButton
            // 
            this.renameSourceButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.renameSourceButton.BackColor = System.Drawing.Color.Transparent;
            this.renameSourceButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("renameSourceButton.BackgroundImage")));
            this.renameSourceButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.renameSourceButton.FlatAppearance.BorderSize = 0;
            this.renameSourceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.renameSourceButton.Font = new System.Drawing.Font("Arial Black", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.renameSourceButton.ForeColor = System.Drawing.Color.Black;
            this.renameSourceButton.Location = new System.Drawing.Point(198, 160);
            this.renameSourceButton.Name = "renameSourceButton";
            this.renameSourceButton.Size = new System.Drawing.Size(28, 28);
            this.renameSourceButton.TabIndex = 42;
            this.renameSourceButton.UseVisualStyleBackColor = false;
            this.renameSourceButton.Click += new System.EventHandler(this.renameSourceButton_Click);
            // 
            // removeOptionButton
            // 
            this.removeOptionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.removeOptionButton.BackColor = System.Drawing.Color.Transparent;
            this.removeOptionButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("removeOptionButton.BackgroundImage")));
            this.removeOptionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.removeOptionButton.FlatAppearance.BorderSize = 0;
            this.removeOptionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.removeOptionButton.Font = new System.Drawing.Font("Arial Black", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.removeOptionButton.ForeColor = System.Drawing.Color.Black;
            this.removeOptionButton.Location = new System.Drawing.Point(198, 281);
            this.removeOptionButton.Name = "removeOptionButton";
            this.removeOptionButton.Size = new System.Drawing.Size(28, 28);
            this.removeOptionButton.TabIndex = 41;
            this.removeOptionButton.UseVisualStyleBackColor = false;
            this.removeOptionButton.Click += new System.EventHandler(this.removeOptionButton_Click);
            // 
            // removeSourceButton
            // 
            this.removeSourceButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.removeSourceButton.BackColor = System.Drawing.Color.Transparent;
            this.removeSourceButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("removeSourceButton.BackgroundImage")));
            this.removeSourceButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.removeSourceButton.FlatAppearance.BorderSize = 0;
            this.removeSourceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.removeSourceButton.Font = new System.Drawing.Font("Arial Black", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.removeSourceButton.ForeColor = System.Drawing.Color.Black;
            this.removeSourceButton.Location = new System.Drawing.Point(198, 128);
            this.removeSourceButton.Name = "removeSourceButton";
            this.removeSourceButton.Size = new System.Drawing.Size(28, 28);
            this.removeSourceButton.TabIndex = 40;
            this.removeSourceButton.UseVisualStyleBackColor = false;
            this.removeSourceButton.Click += new System.EventHandler(this.removeSourceButton_Click);
            // 
            // addOptionButton
            // 
            this.addOptionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addOptionButton.BackColor = System.Drawing.Color.Transparent;
            this.addOptionButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addOptionButton.BackgroundImage")));
            this.addOptionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.addOptionButton.FlatAppearance.BorderSize = 0;
            this.addOptionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addOptionButton.Font = new System.Drawing.Font("Arial Black", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.addOptionButton.ForeColor = System.Drawing.Color.Black;
            this.addOptionButton.Location = new System.Drawing.Point(198, 249);
            this.addOptionButton.Name = "addOptionButton";
            this.addOptionButton.Size = new System.Drawing.Size(28, 28);
            this.addOptionButton.TabIndex = 39;
            this.addOptionButton.UseVisualStyleBackColor = false;
            this.addOptionButton.Click += new System.EventHandler(this.addOptionButton_Click);
            // 
            // addSourceButton
            // 
            this.addSourceButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addSourceButton.BackColor = System.Drawing.Color.Transparent;
            this.addSourceButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addSourceButton.BackgroundImage")));
            this.addSourceButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.addSourceButton.FlatAppearance.BorderSize = 0;
            this.addSourceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addSourceButton.Font = new System.Drawing.Font("Arial Black", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.addSourceButton.ForeColor = System.Drawing.Color.Black;
            this.addSourceButton.Location = new System.Drawing.Point(198, 96);
            this.addSourceButton.Name = "addSourceButton";
            this.addSourceButton.Size = new System.Drawing.Size(28, 28);
            this.addSourceButton.TabIndex = 38;
            this.addSourceButton.UseVisualStyleBackColor = false;
            this.addSourceButton.Click += new System.EventHandler(this.addSourceButton_Click);
            // 
            // processPlatesButton
            // 
            this.processPlatesButton.BackColor = System.Drawing.Color.Transparent;
            this.processPlatesButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("processPlatesButton.BackgroundImage")));
            this.processPlatesButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.processPlatesButton.FlatAppearance.BorderSize = 0;
            this.processPlatesButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.processPlatesButton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.processPlatesButton.ForeColor = System.Drawing.Color.White;
            this.processPlatesButton.Location = new System.Drawing.Point(6, 6);
            this.processPlatesButton.Name = "processPlatesButton";
            this.processPlatesButton.Size = new System.Drawing.Size(220, 40);
            this.processPlatesButton.TabIndex = 15;
            this.processPlatesButton.UseVisualStyleBackColor = false;
            this.processPlatesButton.Click += new System.EventHandler(this.processPlatesButton_Click);
            // 
            // addPlateButton
            // 
            this.addPlateButton.BackColor = System.Drawing.Color.Transparent;
            this.addPlateButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addPlateButton.BackgroundImage")));
            this.addPlateButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.addPlateButton.FlatAppearance.BorderSize = 0;
            this.addPlateButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addPlateButton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.addPlateButton.ForeColor = System.Drawing.Color.White;
            this.addPlateButton.Location = new System.Drawing.Point(6, 50);
            this.addPlateButton.Name = "addPlateButton";
            this.addPlateButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.addPlateButton.Size = new System.Drawing.Size(220, 40);
            this.addPlateButton.TabIndex = 15;
            this.addPlateButton.UseVisualStyleBackColor = false;
            this.addPlateButton.Click += new System.EventHandler(this.addPlateButton_Click);
            // 
            // optionsListBox
            // 
            this.optionsListBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.optionsListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.optionsListBox.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.optionsListBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(35)))), ((int)(((byte)(38)))));
            this.optionsListBox.FormattingEnabled = true;
            this.optionsListBox.ItemHeight = 17;
            this.optionsListBox.Location = new System.Drawing.Point(13, 250);
            this.optionsListBox.Name = "optionsListBox";
            this.optionsListBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.optionsListBox.Size = new System.Drawing.Size(164, 68);
            this.optionsListBox.TabIndex = 31;
            this.optionsListBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ListBox_DrawItem);
            this.optionsListBox.SelectedIndexChanged += new System.EventHandler(this.optionsListBox_SelectedIndexChanged);
            // 
            // sourcesListBox
            // 
            this.sourcesListBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.sourcesListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sourcesListBox.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.sourcesListBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(35)))), ((int)(((byte)(38)))));
            this.sourcesListBox.FormattingEnabled = true;
            this.sourcesListBox.ItemHeight = 17;
            this.sourcesListBox.Location = new System.Drawing.Point(13, 99);
            this.sourcesListBox.Name = "sourcesListBox";
            this.sourcesListBox.Size = new System.Drawing.Size(164, 68);
            this.sourcesListBox.TabIndex = 27;
            this.sourcesListBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ListBox_DrawItem);
            this.sourcesListBox.SelectedIndexChanged += new System.EventHandler(this.sourcesListBox_SelectedIndexChanged);
            // 
            // platesLBBackground
            // 
            this.platesLBBackground.BackColor = System.Drawing.Color.Transparent;
            this.platesLBBackground.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("platesLBBackground.BackgroundImage")));
            this.platesLBBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.platesLBBackground.Location = new System.Drawing.Point(6, 223);
            this.platesLBBackground.Name = "platesLBBackground";
            this.platesLBBackground.Size = new System.Drawing.Size(186, 90);
            this.platesLBBackground.TabIndex = 34;
            this.platesLBBackground.TabStop = false;
            // 
            // sourcesLBBackground
            // 
            this.sourcesLBBackground.BackColor = System.Drawing.Color.Transparent;
            this.sourcesLBBackground.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sourcesLBBackground.BackgroundImage")));
            this.sourcesLBBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sourcesLBBackground.Location = new System.Drawing.Point(6, 96);
            this.sourcesLBBackground.Name = "sourcesLBBackground";
            this.sourcesLBBackground.Size = new System.Drawing.Size(186, 121);
            this.sourcesLBBackground.TabIndex = 37;
            this.sourcesLBBackground.TabStop = false;
            // 
            // layoutPanel
            // 
            this.layoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.layoutPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("layoutPanel.BackgroundImage")));
            this.layoutPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.layoutPanel.Controls.Add(this.label1);
            this.layoutPanel.Controls.Add(this.layoutsComboBox);
            this.layoutPanel.Controls.Add(this.layoutCBBackground);
            this.layoutPanel.Controls.Add(this.saveLayoutButton);
            this.layoutPanel.Controls.Add(this.loadLayoutButton);
            this.layoutPanel.Location = new System.Drawing.Point(6, 402);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.Size = new System.Drawing.Size(232, 128);
            this.layoutPanel.TabIndex = 36;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(35)))), ((int)(((byte)(38)))));
            this.label1.Location = new System.Drawing.Point(5, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 17);
            this.label1.TabIndex = 33;
            this.label1.Text = "Выбор шаблона:";
            // 
            // layoutsComboBox
            // 
            this.layoutsComboBox.BackColor = System.Drawing.Color.White;
            this.layoutsComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.layoutsComboBox.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.layoutsComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(35)))), ((int)(((byte)(38)))));
            this.layoutsComboBox.FormattingEnabled = true;
            this.layoutsComboBox.Location = new System.Drawing.Point(12, 22);
            this.layoutsComboBox.Name = "layoutsComboBox";
            this.layoutsComboBox.Size = new System.Drawing.Size(206, 25);
            this.layoutsComboBox.TabIndex = 32;
            this.layoutsComboBox.SelectedIndexChanged += new System.EventHandler(this.layoutsComboBox_SelectedIndexChanged);
            // 
            // layoutCBBackground
            // 
            this.layoutCBBackground.BackColor = System.Drawing.Color.Transparent;
            this.layoutCBBackground.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("layoutCBBackground.BackgroundImage")));
            this.layoutCBBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.layoutCBBackground.Location = new System.Drawing.Point(5, 22);
            this.layoutCBBackground.Name = "layoutCBBackground";
            this.layoutCBBackground.Size = new System.Drawing.Size(220, 30);
            this.layoutCBBackground.TabIndex = 35;
            this.layoutCBBackground.TabStop = false;
            // 
            // saveLayoutButton
            // 
            this.saveLayoutButton.BackColor = System.Drawing.Color.Transparent;
            this.saveLayoutButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("saveLayoutButton.BackgroundImage")));
            this.saveLayoutButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.saveLayoutButton.FlatAppearance.BorderSize = 0;
            this.saveLayoutButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveLayoutButton.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.saveLayoutButton.ForeColor = System.Drawing.SystemColors.Control;
            this.saveLayoutButton.Location = new System.Drawing.Point(6, 59);
            this.saveLayoutButton.Name = "saveLayoutButton";
            this.saveLayoutButton.Size = new System.Drawing.Size(220, 30);
            this.saveLayoutButton.TabIndex = 29;
            this.saveLayoutButton.UseVisualStyleBackColor = false;
            this.saveLayoutButton.Click += new System.EventHandler(this.saveLayoutButton_Click);
            // 
            // loadLayoutButton
            // 
            this.loadLayoutButton.BackColor = System.Drawing.Color.Transparent;
            this.loadLayoutButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("loadLayoutButton.BackgroundImage")));
            this.loadLayoutButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.loadLayoutButton.FlatAppearance.BorderSize = 0;
            this.loadLayoutButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.loadLayoutButton.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.loadLayoutButton.ForeColor = System.Drawing.SystemColors.Control;
            this.loadLayoutButton.Location = new System.Drawing.Point(6, 93);
            this.loadLayoutButton.Name = "loadLayoutButton";
            this.loadLayoutButton.Size = new System.Drawing.Size(220, 30);
            this.loadLayoutButton.TabIndex = 30;
            this.loadLayoutButton.UseVisualStyleBackColor = false;
            this.loadLayoutButton.Click += new System.EventHandler(this.loadLayoutButton_Click);
            // 
            // printLayoutButton
            // 
            this.printLayoutButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.printLayoutButton.BackColor = System.Drawing.Color.Transparent;
            this.printLayoutButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("printLayoutButton.BackgroundImage")));
            this.printLayoutButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printLayoutButton.FlatAppearance.BorderSize = 0;
            this.printLayoutButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.printLayoutButton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.printLayoutButton.ForeColor = System.Drawing.Color.White;
            this.printLayoutButton.Location = new System.Drawing.Point(1116, 47);
            this.printLayoutButton.Name = "printLayoutButton";
            this.printLayoutButton.Size = new System.Drawing.Size(25, 25);
            this.printLayoutButton.TabIndex = 34;
            this.printLayoutButton.UseVisualStyleBackColor = false;
            this.printLayoutButton.Click += new System.EventHandler(this.printLayoutButton_Click);
            // 
            // dropPanel
            // 
            this.dropPanel.AllowDrop = true;
            this.dropPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dropPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(225)))), ((int)(((byte)(242)))));
            this.dropPanel.Controls.Add(this.dropHereLabel);
            this.dropPanel.Location = new System.Drawing.Point(245, 78);
            this.dropPanel.Name = "dropPanel";
            this.dropPanel.Size = new System.Drawing.Size(895, 452);
            this.dropPanel.TabIndex = 21;
            this.dropPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.dropPanel_DragDrop);
            this.dropPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.dropPanel_DragEnter);
            this.dropPanel.DragLeave += new System.EventHandler(this.dropPanel_DragLeave);
            // 
            // dropHereLabel
            // 
            this.dropHereLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dropHereLabel.AutoSize = true;
            this.dropHereLabel.BackColor = System.Drawing.Color.Transparent;
            this.dropHereLabel.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dropHereLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(35)))), ((int)(((byte)(38)))));
            this.dropHereLabel.Location = new System.Drawing.Point(383, 218);
            this.dropHereLabel.Name = "dropHereLabel";
            this.dropHereLabel.Size = new System.Drawing.Size(229, 23);
            this.dropHereLabel.TabIndex = 19;
            this.dropHereLabel.Text = "Перетащите файл сюда";
            this.dropHereLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // plateLayoutBorderPanel
            // 
            this.plateLayoutBorderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plateLayoutBorderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(117)))), ((int)(((byte)(128)))));
            this.plateLayoutBorderPanel.Controls.Add(this.plateLayoutDataGridView);
            this.plateLayoutBorderPanel.Location = new System.Drawing.Point(244, 77);
            this.plateLayoutBorderPanel.Name = "plateLayoutBorderPanel";
            this.plateLayoutBorderPanel.Size = new System.Drawing.Size(897, 454);
            this.plateLayoutBorderPanel.TabIndex = 38;
            // 
            // plateLayoutDataGridView
            // 
            this.plateLayoutDataGridView.AllowDrop = true;
            this.plateLayoutDataGridView.AllowUserToAddRows = false;
            this.plateLayoutDataGridView.AllowUserToDeleteRows = false;
            this.plateLayoutDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plateLayoutDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.plateLayoutDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.plateLayoutDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.plateLayoutDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.plateLayoutDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.plateLayoutDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(117)))), ((int)(((byte)(128)))));
            this.plateLayoutDataGridView.Location = new System.Drawing.Point(1, 1);
            this.plateLayoutDataGridView.Name = "plateLayoutDataGridView";
            this.plateLayoutDataGridView.ReadOnly = true;
            this.plateLayoutDataGridView.Size = new System.Drawing.Size(895, 452);
            this.plateLayoutDataGridView.TabIndex = 33;
            this.plateLayoutDataGridView.DragDrop += new System.Windows.Forms.DragEventHandler(this.plateLayoutDataGridView_DragDrop);
            this.plateLayoutDataGridView.DragEnter += new System.Windows.Forms.DragEventHandler(this.plateLayoutDataGridView_DragEnter);
            this.plateLayoutDataGridView.DragLeave += new System.EventHandler(this.plateLayoutDataGridView_DragLeave);
            this.plateLayoutDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.plateLayoutDataGridView_CellClick);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(1085, 47);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(25, 25);
            this.button1.TabIndex = 22;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.panel3.Controls.Add(this.results4button);
            this.panel3.Controls.Add(this.mixLabel);
            this.panel3.Controls.Add(this.results1button);
            this.panel3.Controls.Add(this.results2button);
            this.panel3.Controls.Add(this.results3button);
            this.panel3.Controls.Add(this.tableSettingsButtonSq);
            this.panel3.Controls.Add(this.collapseTableButtonSq);
            this.panel3.Controls.Add(this.resultsValidityLabel);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.alleleResultsButtonsPanel);
            this.panel3.Controls.Add(this.resultsBorderPanel);
            this.panel3.Location = new System.Drawing.Point(0, 537);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1147, 202);
            this.panel3.TabIndex = 24;
            // 
            // results4button
            // 
            this.results4button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.results4button.BackColor = System.Drawing.Color.Transparent;
            this.results4button.BackgroundImage = NorveVio.Properties.Resources.button_5_yes;
            this.results4button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.results4button.FlatAppearance.BorderSize = 0;
            this.results4button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.results4button.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.results4button.ForeColor = System.Drawing.Color.White;
            this.results4button.Location = new System.Drawing.Point(1038, 12);
            this.results4button.Name = "results4button";
            this.results4button.Size = new System.Drawing.Size(28, 28);
            this.results4button.TabIndex = 41;
            this.results4button.UseVisualStyleBackColor = false;
            this.results4button.Click += new System.EventHandler(this.results4Button_Click);
            // 
            // mixLabel
            // 
            this.mixLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mixLabel.AutoSize = true;
            this.mixLabel.Location = new System.Drawing.Point(855, 11);
            this.mixLabel.Name = "mixLabel";
            this.mixLabel.Size = new System.Drawing.Size(54, 13);
            this.mixLabel.TabIndex = 35;
            this.mixLabel.Text = "Смесь №";
            // 
            // results1button
            // 
            this.results1button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.results1button.BackColor = System.Drawing.Color.Transparent;
            this.results1button.BackgroundImage = NorveVio.Properties.Resources.button_2_yes;
            this.results1button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.results1button.FlatAppearance.BorderSize = 0;
            this.results1button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.results1button.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.results1button.ForeColor = System.Drawing.Color.White;
            this.results1button.Location = new System.Drawing.Point(935, 12);
            this.results1button.Name = "results1button";
            this.results1button.Size = new System.Drawing.Size(28, 28);
            this.results1button.TabIndex = 34;
            this.results1button.UseVisualStyleBackColor = false;
            this.results1button.Click += new System.EventHandler(this.results1button_Click);
            // 
            // results2button
            // 
            this.results2button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.results2button.BackColor = System.Drawing.Color.Transparent;
            this.results2button.BackgroundImage = NorveVio.Properties.Resources.button_3_yes;
            this.results2button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.results2button.FlatAppearance.BorderSize = 0;
            this.results2button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.results2button.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.results2button.ForeColor = System.Drawing.Color.White;
            this.results2button.Location = new System.Drawing.Point(970, 12);
            this.results2button.Name = "results2button";
            this.results2button.Size = new System.Drawing.Size(28, 28);
            this.results2button.TabIndex = 33;
            this.results2button.UseVisualStyleBackColor = false;
            this.results2button.Click += new System.EventHandler(this.results2button_Click);
            // 
            // results3button
            // 
            this.results3button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.results3button.BackColor = System.Drawing.Color.Transparent;
            this.results3button.BackgroundImage = NorveVio.Properties.Resources.button_4_yes;
            this.results3button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.results3button.FlatAppearance.BorderSize = 0;
            this.results3button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.results3button.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.results3button.ForeColor = System.Drawing.Color.White;
            this.results3button.Location = new System.Drawing.Point(1004, 12);
            this.results3button.Name = "results3button";
            this.results3button.Size = new System.Drawing.Size(28, 28);
            this.results3button.TabIndex = 32;
            this.results3button.UseVisualStyleBackColor = false;
            this.results3button.Click += new System.EventHandler(this.results3button_Click);
            // 
            // tableSettingsButtonSq
            // 
            this.tableSettingsButtonSq.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tableSettingsButtonSq.BackColor = System.Drawing.Color.Transparent;
            this.tableSettingsButtonSq.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tableSettingsButtonSq.BackgroundImage")));
            this.tableSettingsButtonSq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableSettingsButtonSq.FlatAppearance.BorderSize = 0;
            this.tableSettingsButtonSq.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tableSettingsButtonSq.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tableSettingsButtonSq.ForeColor = System.Drawing.Color.White;
            this.tableSettingsButtonSq.Location = new System.Drawing.Point(1113, 12);
            this.tableSettingsButtonSq.Name = "tableSettingsButtonSq";
            this.tableSettingsButtonSq.Size = new System.Drawing.Size(28, 28);
            this.tableSettingsButtonSq.TabIndex = 31;
            this.tableSettingsButtonSq.UseVisualStyleBackColor = false;
            this.tableSettingsButtonSq.Click += new System.EventHandler(this.tableSettingsButton_Click);
            // 
            // collapseTableButtonSq
            // 
            this.collapseTableButtonSq.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.collapseTableButtonSq.BackColor = System.Drawing.Color.Transparent;
            this.collapseTableButtonSq.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("collapseTableButtonSq.BackgroundImage")));
            this.collapseTableButtonSq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.collapseTableButtonSq.FlatAppearance.BorderSize = 0;
            this.collapseTableButtonSq.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.collapseTableButtonSq.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.collapseTableButtonSq.ForeColor = System.Drawing.Color.White;
            this.collapseTableButtonSq.Location = new System.Drawing.Point(1082, 12);
            this.collapseTableButtonSq.Name = "collapseTableButtonSq";
            this.collapseTableButtonSq.Size = new System.Drawing.Size(28, 28);
            this.collapseTableButtonSq.TabIndex = 30;
            this.collapseTableButtonSq.UseVisualStyleBackColor = false;
            this.collapseTableButtonSq.Click += new System.EventHandler(this.collapseTableButton_Click);
            // 
            // resultsValidityLabel
            // 
            this.resultsValidityLabel.AutoSize = true;
            this.resultsValidityLabel.Location = new System.Drawing.Point(245, 12);
            this.resultsValidityLabel.Name = "resultsValidityLabel";
            this.resultsValidityLabel.Size = new System.Drawing.Size(152, 13);
            this.resultsValidityLabel.TabIndex = 25;
            this.resultsValidityLabel.Text = "Достоверность результатов";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.printResultsButton);
            this.panel1.Controls.Add(this.calculateSolutionButton);
            this.panel1.Controls.Add(this.minimizeButton);
            this.panel1.Controls.Add(this.addResultsButton);
            this.panel1.Controls.Add(this.saveResultsButton);
            this.panel1.Controls.Add(this.loadResultsButton);
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(232, 190);
            this.panel1.TabIndex = 23;
            // 
            // printResultsButton
            // 
            this.printResultsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.printResultsButton.BackColor = System.Drawing.Color.Transparent;
            this.printResultsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("printResultsButton.BackgroundImage")));
            this.printResultsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printResultsButton.FlatAppearance.BorderSize = 0;
            this.printResultsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.printResultsButton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.printResultsButton.ForeColor = System.Drawing.Color.White;
            this.printResultsButton.Location = new System.Drawing.Point(6, 46);
            this.printResultsButton.Name = "printResultsButton";
            this.printResultsButton.Size = new System.Drawing.Size(220, 30);
            this.printResultsButton.TabIndex = 18;
            this.printResultsButton.UseVisualStyleBackColor = false;
            this.printResultsButton.Click += new System.EventHandler(this.printSummary_Click);
            // 
            // calculateSolutionButton
            // 
            this.calculateSolutionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calculateSolutionButton.BackColor = System.Drawing.Color.Transparent;
            this.calculateSolutionButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("calculateSolutionButton.BackgroundImage")));
            this.calculateSolutionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.calculateSolutionButton.FlatAppearance.BorderSize = 0;
            this.calculateSolutionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.calculateSolutionButton.Font = new System.Drawing.Font("Arial Black", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.calculateSolutionButton.ForeColor = System.Drawing.Color.Black;
            this.calculateSolutionButton.Location = new System.Drawing.Point(6, 46);
            this.calculateSolutionButton.Name = "calculateSolutionButton";
            this.calculateSolutionButton.Size = new System.Drawing.Size(220, 30);
            this.calculateSolutionButton.TabIndex = 23;
            this.calculateSolutionButton.UseVisualStyleBackColor = false;
            this.calculateSolutionButton.Click += new System.EventHandler(this.calculateSolutionButton_Click);
            // 
            // minimizeButton
            // 
            this.minimizeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.minimizeButton.BackColor = System.Drawing.Color.Transparent;
            this.minimizeButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("minimizeButton.BackgroundImage")));
            this.minimizeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.minimizeButton.FlatAppearance.BorderSize = 0;
            this.minimizeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.minimizeButton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.minimizeButton.ForeColor = System.Drawing.Color.White;
            this.minimizeButton.Location = new System.Drawing.Point(198, 6);
            this.minimizeButton.Name = "minimizeButton";
            this.minimizeButton.Size = new System.Drawing.Size(28, 28);
            this.minimizeButton.TabIndex = 19;
            this.minimizeButton.UseVisualStyleBackColor = false;
            this.minimizeButton.Click += new System.EventHandler(this.minimizeButton_Click);
            // 
            // addResultsButton
            // 
            this.addResultsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addResultsButton.BackColor = System.Drawing.Color.Transparent;
            this.addResultsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addResultsButton.BackgroundImage")));
            this.addResultsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.addResultsButton.FlatAppearance.BorderSize = 0;
            this.addResultsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addResultsButton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.addResultsButton.ForeColor = System.Drawing.Color.White;
            this.addResultsButton.Location = new System.Drawing.Point(6, 154);
            this.addResultsButton.Name = "addResultsButton";
            this.addResultsButton.Size = new System.Drawing.Size(220, 30);
            this.addResultsButton.TabIndex = 22;
            this.addResultsButton.UseVisualStyleBackColor = false;
            this.addResultsButton.Click += new System.EventHandler(this.addResultsButton_Click);
            // 
            // saveResultsButton
            // 
            this.saveResultsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.saveResultsButton.BackColor = System.Drawing.Color.Transparent;
            this.saveResultsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("saveResultsButton.BackgroundImage")));
            this.saveResultsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.saveResultsButton.FlatAppearance.BorderSize = 0;
            this.saveResultsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveResultsButton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.saveResultsButton.ForeColor = System.Drawing.Color.White;
            this.saveResultsButton.Location = new System.Drawing.Point(6, 82);
            this.saveResultsButton.Name = "saveResultsButton";
            this.saveResultsButton.Size = new System.Drawing.Size(220, 30);
            this.saveResultsButton.TabIndex = 20;
            this.saveResultsButton.UseVisualStyleBackColor = false;
            this.saveResultsButton.Click += new System.EventHandler(this.saveResultsButton_Click);
            // 
            // loadResultsButton
            // 
            this.loadResultsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadResultsButton.BackColor = System.Drawing.Color.Transparent;
            this.loadResultsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("loadResultsButton.BackgroundImage")));
            this.loadResultsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.loadResultsButton.FlatAppearance.BorderSize = 0;
            this.loadResultsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.loadResultsButton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.loadResultsButton.ForeColor = System.Drawing.Color.White;
            this.loadResultsButton.Location = new System.Drawing.Point(6, 118);
            this.loadResultsButton.Name = "loadResultsButton";
            this.loadResultsButton.Size = new System.Drawing.Size(220, 30);
            this.loadResultsButton.TabIndex = 21;
            this.loadResultsButton.UseVisualStyleBackColor = false;
            this.loadResultsButton.Click += new System.EventHandler(this.loadResultsButton_Click);
            // 
            // alleleResultsButtonsPanel
            // 
            this.alleleResultsButtonsPanel.Controls.Add(this.addResultsButtonA);
            this.alleleResultsButtonsPanel.Controls.Add(this.saveResultsButtonA);
            this.alleleResultsButtonsPanel.Controls.Add(this.loadResultsButtonA);
            this.alleleResultsButtonsPanel.Controls.Add(this.labelTable);
            this.alleleResultsButtonsPanel.Controls.Add(this.tableSettingsButton);
            this.alleleResultsButtonsPanel.Controls.Add(this.printSummaryButton);
            this.alleleResultsButtonsPanel.Controls.Add(this.collapseTableButton);
            this.alleleResultsButtonsPanel.Controls.Add(this.labelResults);
            this.alleleResultsButtonsPanel.Location = new System.Drawing.Point(10, 10);
            this.alleleResultsButtonsPanel.Name = "alleleResultsButtonsPanel";
            this.alleleResultsButtonsPanel.Size = new System.Drawing.Size(220, 138);
            this.alleleResultsButtonsPanel.TabIndex = 28;
            this.alleleResultsButtonsPanel.Visible = false;
            // 
            // addResultsButtonA
            // 
            this.addResultsButtonA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addResultsButtonA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addResultsButtonA.BackgroundImage")));
            this.addResultsButtonA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.addResultsButtonA.FlatAppearance.BorderSize = 0;
            this.addResultsButtonA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addResultsButtonA.Location = new System.Drawing.Point(0, 110);
            this.addResultsButtonA.Name = "addResultsButtonA";
            this.addResultsButtonA.Size = new System.Drawing.Size(107, 28);
            this.addResultsButtonA.TabIndex = 30;
            this.addResultsButtonA.UseVisualStyleBackColor = true;
            this.addResultsButtonA.Click += new System.EventHandler(this.addResultsButton_Click);
            // 
            // saveResultsButtonA
            // 
            this.saveResultsButtonA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("saveResultsButtonA.BackgroundImage")));
            this.saveResultsButtonA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.saveResultsButtonA.FlatAppearance.BorderSize = 0;
            this.saveResultsButtonA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveResultsButtonA.Location = new System.Drawing.Point(0, 50);
            this.saveResultsButtonA.Name = "saveResultsButtonA";
            this.saveResultsButtonA.Size = new System.Drawing.Size(107, 28);
            this.saveResultsButtonA.TabIndex = 28;
            this.saveResultsButtonA.UseVisualStyleBackColor = true;
            this.saveResultsButtonA.Click += new System.EventHandler(this.saveResultsButton_Click);
            // 
            // loadResultsButtonA
            // 
            this.loadResultsButtonA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadResultsButtonA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("loadResultsButtonA.BackgroundImage")));
            this.loadResultsButtonA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.loadResultsButtonA.FlatAppearance.BorderSize = 0;
            this.loadResultsButtonA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.loadResultsButtonA.Location = new System.Drawing.Point(0, 80);
            this.loadResultsButtonA.Name = "loadResultsButtonA";
            this.loadResultsButtonA.Size = new System.Drawing.Size(107, 28);
            this.loadResultsButtonA.TabIndex = 29;
            this.loadResultsButtonA.UseVisualStyleBackColor = true;
            this.loadResultsButtonA.Click += new System.EventHandler(this.loadResultsButton_Click);
            // 
            // labelTable
            // 
            this.labelTable.AutoSize = true;
            this.labelTable.Location = new System.Drawing.Point(136, 33);
            this.labelTable.Name = "labelTable";
            this.labelTable.Size = new System.Drawing.Size(53, 13);
            this.labelTable.TabIndex = 20;
            this.labelTable.Text = "Таблица:";
            // 
            // tableSettingsButton
            // 
            this.tableSettingsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tableSettingsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tableSettingsButton.BackgroundImage")));
            this.tableSettingsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableSettingsButton.FlatAppearance.BorderSize = 0;
            this.tableSettingsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tableSettingsButton.Location = new System.Drawing.Point(113, 110);
            this.tableSettingsButton.Name = "tableSettingsButton";
            this.tableSettingsButton.Size = new System.Drawing.Size(107, 28);
            this.tableSettingsButton.TabIndex = 27;
            this.tableSettingsButton.UseVisualStyleBackColor = true;
            this.tableSettingsButton.Click += new System.EventHandler(this.tableSettingsButton_Click);
            // 
            // printSummaryButton
            // 
            this.printSummaryButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("printSummaryButton.BackgroundImage")));
            this.printSummaryButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printSummaryButton.FlatAppearance.BorderSize = 0;
            this.printSummaryButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.printSummaryButton.Location = new System.Drawing.Point(113, 50);
            this.printSummaryButton.Name = "printSummaryButton";
            this.printSummaryButton.Size = new System.Drawing.Size(107, 28);
            this.printSummaryButton.TabIndex = 24;
            this.printSummaryButton.UseVisualStyleBackColor = true;
            this.printSummaryButton.Click += new System.EventHandler(this.printSummary_Click);
            // 
            // collapseTableButton
            // 
            this.collapseTableButton.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.collapseTableButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("collapseTableButton.BackgroundImage")));
            this.collapseTableButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.collapseTableButton.FlatAppearance.BorderSize = 0;
            this.collapseTableButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.collapseTableButton.Location = new System.Drawing.Point(113, 80);
            this.collapseTableButton.Name = "collapseTableButton";
            this.collapseTableButton.Size = new System.Drawing.Size(107, 28);
            this.collapseTableButton.TabIndex = 26;
            this.collapseTableButton.UseVisualStyleBackColor = true;
            this.collapseTableButton.Click += new System.EventHandler(this.collapseTableButton_Click);
            // 
            // labelResults
            // 
            this.labelResults.AutoSize = true;
            this.labelResults.Location = new System.Drawing.Point(22, 33);
            this.labelResults.Name = "labelResults";
            this.labelResults.Size = new System.Drawing.Size(70, 13);
            this.labelResults.TabIndex = 19;
            this.labelResults.Text = "Результаты:";
            // 
            // resultsBorderPanel
            // 
            this.resultsBorderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.resultsBorderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(117)))), ((int)(((byte)(128)))));
            this.resultsBorderPanel.Controls.Add(this.resultsDataGridView);
            this.resultsBorderPanel.Location = new System.Drawing.Point(244, 44);
            this.resultsBorderPanel.Name = "resultsBorderPanel";
            this.resultsBorderPanel.Size = new System.Drawing.Size(897, 152);
            this.resultsBorderPanel.TabIndex = 24;
            // 
            // resultsDataGridView
            // 
            this.resultsDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.resultsDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.resultsDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.resultsDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.resultsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.resultsDataGridView.DefaultCellStyle = dataGridViewCellStyle4;
            this.resultsDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(117)))), ((int)(((byte)(128)))));
            this.resultsDataGridView.Location = new System.Drawing.Point(1, 1);
            this.resultsDataGridView.Name = "resultsDataGridView";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.resultsDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.resultsDataGridView.Size = new System.Drawing.Size(895, 150);
            this.resultsDataGridView.TabIndex = 14;
            this.resultsDataGridView.Sorted += new System.EventHandler(this.resultsDataGridView_Sorted);
            this.resultsDataGridView.Paint += new System.Windows.Forms.PaintEventHandler(this.resultsDVG_Paint);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1148, 741);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.MinimumSize = new System.Drawing.Size(1164, 779);
            this.Name = "Form1";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.form1_KeyUp);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.PCRPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.platesLBBackground)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourcesLBBackground)).EndInit();
            this.layoutPanel.ResumeLayout(false);
            this.layoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCBBackground)).EndInit();
            this.dropPanel.ResumeLayout(false);
            this.dropPanel.PerformLayout();
            this.plateLayoutBorderPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plateLayoutDataGridView)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.alleleResultsButtonsPanel.ResumeLayout(false);
            this.alleleResultsButtonsPanel.PerformLayout();
            this.resultsBorderPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resultsDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        static int dataGridViewSorted = 0;
        static int columnLastSorted = 10;
        static FontFileCollection normalFont = new FontFileCollection();
        static FontFileCollection semiboldFont = new FontFileCollection();
        static FontFileCollection boldFont = new FontFileCollection();
        static System.Collections.Generic.List<System.Windows.Forms.Panel> selectedCells = new System.Collections.Generic.List<System.Windows.Forms.Panel>();
        static string[] rowsNames = { "", "A", "B", "C", "D", "E", "F", "G", "H" };
        static bool tableShort = false;
        static bool resultsVisible1 = true;
        static bool resultsVisible2 = true;
        static bool resultsVisible3 = true;
        static bool resultsVisible4 = true;

    }
}
