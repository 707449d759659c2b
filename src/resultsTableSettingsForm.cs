/*
 * A dialog that lets the user choose, for each of four mixes, which of four result-table columns
 * are shown, and keeps the choice in the resultsTableSettingsPIK3CA application setting. The
 * constructor reads the saved string list at fixed positions into the column checkboxes, derives
 * each mix header box from its columns, and applies fonts that are loaded once into shared static
 * collections. Click handlers keep headers and columns in step: a header pushes its state to its
 * four columns, and a column click recomputes its header. Pressing the done button rebuilds the
 * whole 53-entry list and saves it.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace NorveVio
{
    /// <summary>
    /// Форма настройки таблицы результатов
    /// </summary>
    public class resultsTableSettingsForm : Form
    {
        private Label label1;
        private Button button1;
        /// <summary>
        /// Column boxes come in groups of four per mix (ct, delta, to, res), and each group is
        /// summarized by one of the mixN_CB header boxes declared below.
        /// </summary>
        private CheckBox res_mix1_CB;
        private CheckBox to_mix1_CB;
        private CheckBox delta_mix1_CB;
        private CheckBox ct_mix1_CB;
        private CheckBox res_mix2_CB;
        private CheckBox to_mix2_CB;
        private CheckBox delta_mix2_CB;
        private CheckBox ct_mix2_CB;
        private CheckBox mix2_CB;
        private CheckBox mix1_CB;
        private CheckBox mix3_CB;
        private CheckBox res_mix3_CB;
        private CheckBox to_mix3_CB;
        private CheckBox delta_mix3_CB;
        private CheckBox ct_mix3_CB;
        private CheckBox mix4_CB;
        private CheckBox res_mix4_CB;
        private CheckBox to_mix4_CB;
        private CheckBox delta_mix4_CB;
        private CheckBox ct_mix4_CB;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Static, so both collections are shared by every instance of the form for the life of the
        /// process; the first opening of the form adds the font files to them.
        /// </summary>
        private static FontFileCollection normalFont = new FontFileCollection();
        private static FontFileCollection semiboldFont = new FontFileCollection();

        # region Создание объекта формы настройки таблицы

        /// <summary>
        /// The saved collection must hold at least 48 entries, or indexing throws
        /// ArgumentOutOfRangeException. Convert.ToBoolean accepts "True" and "true" alike and
        /// throws FormatException on any other non-null text.
        /// </summary>
        public resultsTableSettingsForm()
        {
            // InitializeComponent must run first because it creates every control assigned below;
            // before it the fields are null.
            InitializeComponent();

            // Each mix occupies a block of 13 entries starting at 1 + 13 × (mix − 1), so blocks
            // start at 1, 14, 27 and 40. Inside a block, offset 0 is ct and offsets 5, 6 and 7 are
            // delta, to and res. For mix 3 that gives 27, 32, 33 and 34.
            StringCollection savedColumnsList = Properties.Settings.Default.resultsTableSettingsPIK3CA;
            ct_mix1_CB.Checked = Convert.ToBoolean(savedColumnsList[1]); delta_mix1_CB.Checked = Convert.ToBoolean(savedColumnsList[6]); to_mix1_CB.Checked = Convert.ToBoolean(savedColumnsList[7]); res_mix1_CB.Checked = Convert.ToBoolean(savedColumnsList[8]);
            ct_mix2_CB.Checked = Convert.ToBoolean(savedColumnsList[14]); delta_mix2_CB.Checked = Convert.ToBoolean(savedColumnsList[19]); to_mix2_CB.Checked = Convert.ToBoolean(savedColumnsList[20]); res_mix2_CB.Checked = Convert.ToBoolean(savedColumnsList[21]);
            ct_mix3_CB.Checked = Convert.ToBoolean(savedColumnsList[27]); delta_mix3_CB.Checked = Convert.ToBoolean(savedColumnsList[32]); to_mix3_CB.Checked = Convert.ToBoolean(savedColumnsList[33]); res_mix3_CB.Checked = Convert.ToBoolean(savedColumnsList[34]);
            ct_mix4_CB.Checked = Convert.ToBoolean(savedColumnsList[40]); delta_mix4_CB.Checked = Convert.ToBoolean(savedColumnsList[45]); to_mix4_CB.Checked = Convert.ToBoolean(savedColumnsList[46]); res_mix4_CB.Checked = Convert.ToBoolean(savedColumnsList[47]);

            // A header is checked when at least one of its columns is, which is the same rule the
            // Some_mix handlers apply. Setting Checked in code does not raise Click, so
            // mix1_CB_Click does not run here and cannot overwrite the loaded columns.
            if (!ct_mix1_CB.Checked && !delta_mix1_CB.Checked && !to_mix1_CB.Checked && !res_mix1_CB.Checked)
                mix1_CB.Checked = false;
            else mix1_CB.Checked = true;

            if (!ct_mix2_CB.Checked && !delta_mix2_CB.Checked && !to_mix2_CB.Checked && !res_mix2_CB.Checked)
                mix2_CB.Checked = false;
            else mix2_CB.Checked = true;

            if (!ct_mix3_CB.Checked && !delta_mix3_CB.Checked && !to_mix3_CB.Checked && !res_mix3_CB.Checked)
                mix3_CB.Checked = false;
            else mix3_CB.Checked = true;

            if (!ct_mix4_CB.Checked && !delta_mix4_CB.Checked && !to_mix4_CB.Checked && !res_mix4_CB.Checked)
                mix4_CB.Checked = false;
            else mix4_CB.Checked = true;



            // With DialogResult set, clicking the button also closes a form shown with ShowDialog
            // and returns OK. The Click handler still runs, so the settings are saved before the
            // caller sees the result.
            button1.DialogResult = DialogResult.OK;

            // Only normalFont is tested, but both collections are filled together, so the files
            // are read once per process. The Families[0] lookups below assume each file added one
            // family.
            if (normalFont.Families.Length == 0)
            {
                normalFont.AddFontFile(AppDomain.CurrentDomain.BaseDirectory + @"\Resources\SourceSansPro-Regular.ttf");
                semiboldFont.AddFontFile(AppDomain.CurrentDomain.BaseDirectory + @"\Resources\SourceSansPro-SemiBold.ttf");
            }

            // Headings use semibold, at 10 pt for the label and 9 pt for the mix boxes, and column
            // boxes use regular at 9 pt. Each call creates a new Font object.
            label1.Font = new System.Drawing.Font(semiboldFont.Families[0], 10);
            mix1_CB.Font = new System.Drawing.Font(semiboldFont.Families[0], 9);
            mix2_CB.Font = new System.Drawing.Font(semiboldFont.Families[0], 9);
            mix3_CB.Font = new System.Drawing.Font(semiboldFont.Families[0], 9);
            mix4_CB.Font = new System.Drawing.Font(semiboldFont.Families[0], 9);
            ct_mix1_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            delta_mix1_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            to_mix1_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            res_mix1_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            ct_mix2_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            delta_mix2_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            to_mix2_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            res_mix2_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            ct_mix3_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            delta_mix3_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            to_mix3_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            res_mix3_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            ct_mix4_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            delta_mix4_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            to_mix4_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            res_mix4_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
        }

        #endregion



        # region Сохранение настроек таблицы

        /// <summary>
        /// Метод, срабатывающий при нажатии кнопки "Готово"
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The list is rebuilt whole: entry 0 is "true", then 13 entries per mix. Each block
            // holds ct three times, then "true" and "false", then delta, to, res and "false", then
            // delta, to, res and "false" again. For mix 1, ct fills 1–3, the constants sit at 4
            // and 5, and delta appears at 6 and 10. The constructor reads only the first copy of
            // each, and the constant entries never depend on the checkboxes.
            StringCollection columnsList = new StringCollection();
            columnsList.Add("true");
            columnsList.Add(ct_mix1_CB.Checked.ToString()); columnsList.Add(ct_mix1_CB.Checked.ToString()); columnsList.Add(ct_mix1_CB.Checked.ToString()); columnsList.Add("true"); columnsList.Add("false");
            columnsList.Add(delta_mix1_CB.Checked.ToString()); columnsList.Add(to_mix1_CB.Checked.ToString()); columnsList.Add(res_mix1_CB.Checked.ToString()); columnsList.Add("false");
            columnsList.Add(delta_mix1_CB.Checked.ToString()); columnsList.Add(to_mix1_CB.Checked.ToString()); columnsList.Add(res_mix1_CB.Checked.ToString()); columnsList.Add("false");
            columnsList.Add(ct_mix2_CB.Checked.ToString()); columnsList.Add(ct_mix2_CB.Checked.ToString()); columnsList.Add(ct_mix2_CB.Checked.ToString()); columnsList.Add("true"); columnsList.Add("false");
            columnsList.Add(delta_mix2_CB.Checked.ToString()); columnsList.Add(to_mix2_CB.Checked.ToString()); columnsList.Add(res_mix2_CB.Checked.ToString()); columnsList.Add("false");
            columnsList.Add(delta_mix2_CB.Checked.ToString()); columnsList.Add(to_mix2_CB.Checked.ToString()); columnsList.Add(res_mix2_CB.Checked.ToString()); columnsList.Add("false");
            columnsList.Add(ct_mix3_CB.Checked.ToString()); columnsList.Add(ct_mix3_CB.Checked.ToString()); columnsList.Add(ct_mix3_CB.Checked.ToString()); columnsList.Add("true"); columnsList.Add("false");
            columnsList.Add(delta_mix3_CB.Checked.ToString()); columnsList.Add(to_mix3_CB.Checked.ToString()); columnsList.Add(res_mix3_CB.Checked.ToString()); columnsList.Add("false");
            columnsList.Add(delta_mix3_CB.Checked.ToString()); columnsList.Add(to_mix3_CB.Checked.ToString()); columnsList.Add(res_mix3_CB.Checked.ToString()); columnsList.Add("false");
            columnsList.Add(ct_mix4_CB.Checked.ToString()); columnsList.Add(ct_mix4_CB.Checked.ToString()); columnsList.Add(ct_mix4_CB.Checked.ToString()); columnsList.Add("true"); columnsList.Add("false");
            columnsList.Add(delta_mix4_CB.Checked.ToString()); columnsList.Add(to_mix4_CB.Checked.ToString()); columnsList.Add(res_mix4_CB.Checked.ToString()); columnsList.Add("false");
            columnsList.Add(delta_mix4_CB.Checked.ToString()); columnsList.Add(to_mix4_CB.Checked.ToString()); columnsList.Add(res_mix4_CB.Checked.ToString()); columnsList.Add("false");

            // Assigning replaces the previous collection, and Save persists it, so the next
            // construction of this form reads these values back.
            Properties.Settings.Default.resultsTableSettingsPIK3CA = columnsList;
            Properties.Settings.Default.Save();
        }

        # endregion



        # region Отметка/снятие выбора столбцов таблицы при выборе смеси

        /// <summary>
        /// Отметить/снять все столбцы первой смеси при выборе смеси
        /// </summary>
        private void mix1_CB_Click(object sender, EventArgs e)
        {
            // CheckBox flips Checked before raising Click, so mix1_CB.Checked already holds the
            // state the user just chose. The column assignments raise no Click, so
            // Some_mix1_CB_Click does not fire in response.
            ct_mix1_CB.Checked = mix1_CB.Checked;
            delta_mix1_CB.Checked = mix1_CB.Checked;
            to_mix1_CB.Checked = mix1_CB.Checked;
            res_mix1_CB.Checked = mix1_CB.Checked;
        }

        /// <summary>
        /// Отметить/снять все столбцы второй смеси при выборе смеси
        /// </summary>
        private void mix2_CB_Click(object sender, EventArgs e)
        {
            // Mix 2's columns are the ones stored at entries 14, 19, 20 and 21.
            ct_mix2_CB.Checked = mix2_CB.Checked;
            delta_mix2_CB.Checked = mix2_CB.Checked;
            to_mix2_CB.Checked = mix2_CB.Checked;
            res_mix2_CB.Checked = mix2_CB.Checked;
        }

        /// <summary>
        /// Отметить/снять все столбцы третьей смеси при выборе смеси
        /// </summary>
        private void mix3_CB_Click(object sender, EventArgs e)
        {
            // Mix 3's columns are the ones stored at entries 27, 32, 33 and 34.
            ct_mix3_CB.Checked = mix3_CB.Checked;
            delta_mix3_CB.Checked = mix3_CB.Checked;
            to_mix3_CB.Checked = mix3_CB.Checked;
            res_mix3_CB.Checked = mix3_CB.Checked;
        }

        /// <summary>
        /// Отметить/снять все столбцы четвертой смеси при выборе смеси
        /// </summary>
        private void mix4_CB_Click(object sender, EventArgs e)
        {
            // Mix 4's columns are the ones stored at entries 40, 45, 46 and 47.
            ct_mix4_CB.Checked = mix4_CB.Checked;
            delta_mix4_CB.Checked = mix4_CB.Checked;
            to_mix4_CB.Checked = mix4_CB.Checked;
            res_mix4_CB.Checked = mix4_CB.Checked;
        }

        /// <summary>
        /// Отметить/снять выбор первой смеси в зависимости от выбранных столбцов
        /// </summary>
        private void Some_mix1_CB_Click(object sender, EventArgs e)
        {
            // The header becomes the OR of the four columns: clearing the last checked column
            // clears it, and checking any one sets it.
            if (!ct_mix1_CB.Checked && !delta_mix1_CB.Checked && !to_mix1_CB.Checked && !res_mix1_CB.Checked)
                mix1_CB.Checked = false;
            else mix1_CB.Checked = true;
        }

        /// <summary>
        /// Отметить/снять выбор второй смеси в зависимости от выбранных столбцов
        /// </summary>
        private void Some_mix2_CB_CLick(object sender, EventArgs e)
        {
            // The same OR rule applies to mix 2; every column box of that mix is wired to this
            // handler.
            if (!ct_mix2_CB.Checked && !delta_mix2_CB.Checked && !to_mix2_CB.Checked && !res_mix2_CB.Checked)
                mix2_CB.Checked = false;
            else mix2_CB.Checked = true;
        }

        /// <summary>
        /// Отметить/снять выбор третьей смеси в зависимости от выбранных столбцов
        /// </summary>
        private void Some_mix3_CB_CLick(object sender, EventArgs e)
        {
            // The same OR rule applies to mix 3.
            if (!ct_mix3_CB.Checked && !delta_mix3_CB.Checked && !to_mix3_CB.Checked && !res_mix3_CB.Checked)
                mix3_CB.Checked = false;
            else mix3_CB.Checked = true;
        }

        /// <summary>
        /// Отметить/снять выбор четвертой смеси в зависимости от выбранных столбцов
        /// </summary>
        private void Some_mix4_CB_CLick(object sender, EventArgs e)
        {
            // The same OR rule applies to mix 4.
            if (!ct_mix4_CB.Checked && !delta_mix4_CB.Checked && !to_mix4_CB.Checked && !res_mix4_CB.Checked)
                mix4_CB.Checked = false;
            else mix4_CB.Checked = true;
        }

        # endregion



        /// <summary>
        /// The container is disposed only on an explicit Dispose call, not from the finalizer path.
        /// The base call disposes the child controls added in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and positions the 22 controls and wires their events. Each column box's Click
        /// goes to its mix's Some_ handler, each header box to its mixN_CB_Click, and button1 to
        /// button1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.res_mix1_CB = new System.Windows.Forms.CheckBox();
            this.to_mix1_CB = new System.Windows.Forms.CheckBox();
            this.delta_mix1_CB = new System.Windows.Forms.CheckBox();
            this.ct_mix1_CB = new System.Windows.Forms.CheckBox();
            this.res_mix2_CB = new System.Windows.Forms.CheckBox();
            this.to_mix2_CB = new System.Windows.Forms.CheckBox();
            this.delta_mix2_CB = new System.Windows.Forms.CheckBox();
            this.ct_mix2_CB = new System.Windows.Forms.CheckBox();
            this.mix2_CB = new System.Windows.Forms.CheckBox();
            this.mix1_CB = new System.Windows.Forms.CheckBox();
            this.mix3_CB = new System.Windows.Forms.CheckBox();
            this.res_mix3_CB = new System.Windows.Forms.CheckBox();
            this.to_mix3_CB = new System.Windows.Forms.CheckBox();
            this.delta_mix3_CB = new System.Windows.Forms.CheckBox();
            this.ct_mix3_CB = new System.Windows.Forms.CheckBox();
            this.mix4_CB = new System.Windows.Forms.CheckBox();
            this.res_mix4_CB = new System.Windows.Forms.CheckBox();
            this.to_mix4_CB = new System.Windows.Forms.CheckBox();
            this.delta_mix4_CB = new System.Windows.Forms.CheckBox();
            this.ct_mix4_CB = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Активные столбцы";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackgroundImage = global::NorveVio.Properties.Resources.button_done;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(177, 184);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(107, 28);
            this.button1.TabIndex = 10;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // res_mix1_CB
            // 
            this.res_mix1_CB.AutoSize = true;
            this.res_mix1_CB.Location = new System.Drawing.Point(21, 147);
            this.res_mix1_CB.Name = "res_mix1_CB";
            this.res_mix1_CB.Size = new System.Drawing.Size(78, 17);
            this.res_mix1_CB.TabIndex = 14;
            this.res_mix1_CB.Text = "Результат";
            this.res_mix1_CB.UseVisualStyleBackColor = true;
            this.res_mix1_CB.Click += new System.EventHandler(this.Some_mix1_CB_Click);
            // 
            // to_mix1_CB
            // 
            this.to_mix1_CB.AutoSize = true;
            this.to_mix1_CB.Location = new System.Drawing.Point(21, 123);
            this.to_mix1_CB.Name = "to_mix1_CB";
            this.to_mix1_CB.Size = new System.Drawing.Size(41, 17);
            this.to_mix1_CB.TabIndex = 13;
            this.to_mix1_CB.Text = "TO";
            this.to_mix1_CB.UseVisualStyleBackColor = true;
            this.to_mix1_CB.Click += new System.EventHandler(this.Some_mix1_CB_Click);
            // 
            // delta_mix1_CB
            // 
            this.delta_mix1_CB.AutoSize = true;
            this.delta_mix1_CB.Location = new System.Drawing.Point(21, 99);
            this.delta_mix1_CB.Name = "delta_mix1_CB";
            this.delta_mix1_CB.Size = new System.Drawing.Size(64, 17);
            this.delta_mix1_CB.TabIndex = 12;
            this.delta_mix1_CB.Text = "Дельта";
            this.delta_mix1_CB.UseVisualStyleBackColor = true;
            this.delta_mix1_CB.Click += new System.EventHandler(this.Some_mix1_CB_Click);
            // 
            // ct_mix1_CB
            // 
            this.ct_mix1_CB.AutoSize = true;
            this.ct_mix1_CB.Location = new System.Drawing.Point(21, 75);
            this.ct_mix1_CB.Name = "ct_mix1_CB";
            this.ct_mix1_CB.Size = new System.Drawing.Size(36, 17);
            this.ct_mix1_CB.TabIndex = 11;
            this.ct_mix1_CB.Text = "Ct";
            this.ct_mix1_CB.UseVisualStyleBackColor = true;
            this.ct_mix1_CB.Click += new System.EventHandler(this.Some_mix1_CB_Click);
            // 
            // res_mix2_CB
            // 
            this.res_mix2_CB.AutoSize = true;
            this.res_mix2_CB.Location = new System.Drawing.Point(136, 147);
            this.res_mix2_CB.Name = "res_mix2_CB";
            this.res_mix2_CB.Size = new System.Drawing.Size(78, 17);
            this.res_mix2_CB.TabIndex = 18;
            this.res_mix2_CB.Text = "Результат";
            this.res_mix2_CB.UseVisualStyleBackColor = true;
            this.res_mix2_CB.Click += new System.EventHandler(this.Some_mix2_CB_CLick);
            // 
            // to_mix2_CB
            // 
            this.to_mix2_CB.AutoSize = true;
            this.to_mix2_CB.Location = new System.Drawing.Point(136, 123);
            this.to_mix2_CB.Name = "to_mix2_CB";
            this.to_mix2_CB.Size = new System.Drawing.Size(41, 17);
            this.to_mix2_CB.TabIndex = 17;
            this.to_mix2_CB.Text = "TO";
            this.to_mix2_CB.UseVisualStyleBackColor = true;
            this.to_mix2_CB.Click += new System.EventHandler(this.Some_mix2_CB_CLick);
            // 
            // delta_mix2_CB
            // 
            this.delta_mix2_CB.AutoSize = true;
            this.delta_mix2_CB.Location = new System.Drawing.Point(136, 99);
            this.delta_mix2_CB.Name = "delta_mix2_CB";
            this.delta_mix2_CB.Size = new System.Drawing.Size(64, 17);
            this.delta_mix2_CB.TabIndex = 16;
            this.delta_mix2_CB.Text = "Дельта";
            this.delta_mix2_CB.UseVisualStyleBackColor = true;
            this.delta_mix2_CB.Click += new System.EventHandler(this.Some_mix2_CB_CLick);
            // 
            // ct_mix2_CB
            // 
            this.ct_mix2_CB.AutoSize = true;
            this.ct_mix2_CB.Location = new System.Drawing.Point(136, 75);
            this.ct_mix2_CB.Name = "ct_mix2_CB";
            this.ct_mix2_CB.Size = new System.Drawing.Size(36, 17);
            this.ct_mix2_CB.TabIndex = 15;
            this.ct_mix2_CB.Text = "Ct";
            this.ct_mix2_CB.UseVisualStyleBackColor = true;
            this.ct_mix2_CB.Click += new System.EventHandler(this.Some_mix2_CB_CLick);
            // 
            // mix2_CB
            // 
            this.mix2_CB.AutoSize = true;
            this.mix2_CB.Location = new System.Drawing.Point(136, 45);
            this.mix2_CB.Name = "mix2_CB";
            this.mix2_CB.Size = new System.Drawing.Size(79, 17);
            this.mix2_CB.TabIndex = 21;
            this.mix2_CB.Text = "Смесь №3";
            this.mix2_CB.UseVisualStyleBackColor = true;
            this.mix2_CB.Click += new System.EventHandler(this.mix2_CB_Click);
            // 
            // mix1_CB
            // 
            this.mix1_CB.AutoSize = true;
            this.mix1_CB.Location = new System.Drawing.Point(21, 45);
            this.mix1_CB.Name = "mix1_CB";
            this.mix1_CB.Size = new System.Drawing.Size(79, 17);
            this.mix1_CB.TabIndex = 20;
            this.mix1_CB.Text = "Смесь №2";
            this.mix1_CB.UseVisualStyleBackColor = true;
            this.mix1_CB.Click += new System.EventHandler(this.mix1_CB_Click);
            // 
            // mix3_CB
            // 
            this.mix3_CB.AutoSize = true;
            this.mix3_CB.Location = new System.Drawing.Point(246, 45);
            this.mix3_CB.Name = "mix3_CB";
            this.mix3_CB.Size = new System.Drawing.Size(79, 17);
            this.mix3_CB.TabIndex = 26;
            this.mix3_CB.Text = "Смесь №4";
            this.mix3_CB.UseVisualStyleBackColor = true;
            this.mix3_CB.Click += new System.EventHandler(this.mix3_CB_Click);
            // 
            // res_mix3_CB
            // 
            this.res_mix3_CB.AutoSize = true;
            this.res_mix3_CB.Location = new System.Drawing.Point(246, 147);
            this.res_mix3_CB.Name = "res_mix3_CB";
            this.res_mix3_CB.Size = new System.Drawing.Size(78, 17);
            this.res_mix3_CB.TabIndex = 25;
            this.res_mix3_CB.Text = "Результат";
            this.res_mix3_CB.UseVisualStyleBackColor = true;
            this.res_mix3_CB.Click += new System.EventHandler(this.Some_mix3_CB_CLick);
            // 
            // to_mix3_CB
            // 
            this.to_mix3_CB.AutoSize = true;
            this.to_mix3_CB.Location = new System.Drawing.Point(246, 123);
            this.to_mix3_CB.Name = "to_mix3_CB";
            this.to_mix3_CB.Size = new System.Drawing.Size(41, 17);
            this.to_mix3_CB.TabIndex = 24;
            this.to_mix3_CB.Text = "TO";
            this.to_mix3_CB.UseVisualStyleBackColor = true;
            this.to_mix3_CB.Click += new System.EventHandler(this.Some_mix3_CB_CLick);
            // 
            // delta_mix3_CB
            // 
            this.delta_mix3_CB.AutoSize = true;
            this.delta_mix3_CB.Location = new System.Drawing.Point(246, 99);
            this.delta_mix3_CB.Name = "delta_mix3_CB";
            this.delta_mix3_CB.Size = new System.Drawing.Size(64, 17);
            this.delta_mix3_CB.TabIndex = 23;
            this.delta_mix3_CB.Text = "Дельта";
            this.delta_mix3_CB.UseVisualStyleBackColor = true;
            this.delta_mix3_CB.Click += new System.EventHandler(this.Some_mix3_CB_CLick);
            // 
            // ct_mix3_CB
            // 
            this.ct_mix3_CB.AutoSize = true;
            this.ct_mix3_CB.Location = new System.Drawing.Point(246, 75);
            this.ct_mix3_CB.Name = "ct_mix3_CB";
            this.ct_mix3_CB.Size = new System.Drawing.Size(36, 17);
            this.ct_mix3_CB.TabIndex = 22;
            this.ct_mix3_CB.Text = "Ct";
            this.ct_mix3_CB.UseVisualStyleBackColor = true;
            this.ct_mix3_CB.Click += new System.EventHandler(this.Some_mix3_CB_CLick);
            // 
            // mix4_CB
            // 
            this.mix4_CB.AutoSize = true;
            this.mix4_CB.Location = new System.Drawing.Point(356, 44);
            this.mix4_CB.Name = "mix4_CB";
            this.mix4_CB.Size = new System.Drawing.Size(79, 17);
            this.mix4_CB.TabIndex = 31;
            this.mix4_CB.Text = "Смесь №5";
            this.mix4_CB.UseVisualStyleBackColor = true;
            this.mix4_CB.Click += new System.EventHandler(this.mix4_CB_Click);
            // 
            // res_mix4_CB
            // 
            this.res_mix4_CB.AutoSize = true;
            this.res_mix4_CB.Location = new System.Drawing.Point(356, 146);
            this.res_mix4_CB.Name = "res_mix4_CB";
            this.res_mix4_CB.Size = new System.Drawing.Size(78, 17);
            this.res_mix4_CB.TabIndex = 30;
            this.res_mix4_CB.Text = "Результат";
            this.res_mix4_CB.UseVisualStyleBackColor = true;
            this.res_mix4_CB.Click += new System.EventHandler(this.Some_mix4_CB_CLick);
            // 
            // to_mix4_CB
            // 
            this.to_mix4_CB.AutoSize = true;
            this.to_mix4_CB.Location = new System.Drawing.Point(356, 122);
            this.to_mix4_CB.Name = "to_mix4_CB";
            this.to_mix4_CB.Size = new System.Drawing.Size(41, 17);
            this.to_mix4_CB.TabIndex = 29;
            this.to_mix4_CB.Text = "TO";
            this.to_mix4_CB.UseVisualStyleBackColor = true;
            this.to_mix4_CB.Click += new System.EventHandler(this.Some_mix4_CB_CLick);
            // 
            // delta_mix4_CB
            // 
            this.delta_mix4_CB.AutoSize = true;
            this.delta_mix4_CB.Location = new System.Drawing.Point(356, 98);
            this.delta_mix4_CB.Name = "delta_mix4_CB";
            this.delta_mix4_CB.Size = new System.Drawing.Size(64, 17);
            this.delta_mix4_CB.TabIndex = 28;
            this.delta_mix4_CB.Text = "Дельта";
            this.delta_mix4_CB.UseVisualStyleBackColor = true;
            this.delta_mix4_CB.Click += new System.EventHandler(this.Some_mix4_CB_CLick);
            // 
            // ct_mix4_CB
            // 
            this.ct_mix4_CB.AutoSize = true;
            this.ct_mix4_CB.Location = new System.Drawing.Point(356, 74);
            this.ct_mix4_CB.Name = "ct_mix4_CB";
            this.ct_mix4_CB.Size = new System.Drawing.Size(36, 17);
            this.ct_mix4_CB.TabIndex = 27;
            this.ct_mix4_CB.Text = "Ct";
            this.ct_mix4_CB.UseVisualStyleBackColor = true;
            this.ct_mix4_CB.Click += new System.EventHandler(this.Some_mix4_CB_CLick);
            // 
            // resultsTableSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 224);
            this.Controls.Add(this.mix4_CB);
            this.Controls.Add(this.res_mix4_CB);
            this.Controls.Add(this.to_mix4_CB);
            this.Controls.Add(this.delta_mix4_CB);
            this.Controls.Add(this.ct_mix4_CB);
            this.Controls.Add(this.mix3_CB);
            this.Controls.Add(this.res_mix3_CB);
            this.Controls.Add(this.to_mix3_CB);
            this.Controls.Add(this.delta_mix3_CB);
            this.Controls.Add(this.ct_mix3_CB);
            this.Controls.Add(this.mix2_CB);
            this.Controls.Add(this.mix1_CB);
            this.Controls.Add(this.res_mix2_CB);
            this.Controls.Add(this.to_mix2_CB);
            this.Controls.Add(this.delta_mix2_CB);
            this.Controls.Add(this.ct_mix2_CB);
            this.Controls.Add(this.res_mix1_CB);
            this.Controls.Add(this.to_mix1_CB);
            this.Controls.Add(this.delta_mix1_CB);
            this.Controls.Add(this.ct_mix1_CB);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Name = "resultsTableSettingsForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Настройка таблицы";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
