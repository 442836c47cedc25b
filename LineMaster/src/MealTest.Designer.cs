namespace LineMaster
{
    partial class MealTest
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MealTest));
            this.vTitle = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.vFeedWaterScale = new System.Windows.Forms.Label();
            this.vFeedWater = new System.Windows.Forms.Label();
            this.vWeight = new System.Windows.Forms.Label();
            this.vDrainWeight = new System.Windows.Forms.Label();
            this.vClearWeight = new System.Windows.Forms.Label();
            this.vRealFeedWeight = new System.Windows.Forms.Label();
            this.vWater = new System.Windows.Forms.Label();
            this.vTotalWeight = new System.Windows.Forms.Label();
            this.vAscentWater = new System.Windows.Forms.Label();
            this.vMealScale = new System.Windows.Forms.Label();
            this.vStatus = new System.Windows.Forms.Label();
            this.vMealTime = new System.Windows.Forms.Label();
            this.vMeal = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.vPigpen = new System.Windows.Forms.DataGridView();
            this.PigpenNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PigpenTotalWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PigpenWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.vField = new System.Windows.Forms.DataGridView();
            this.FieldNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FieldTotalWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FieldWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FieldWaterWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.vImitate = new System.Windows.Forms.Button();
            this.vBack = new System.Windows.Forms.PictureBox();
            this.vReset = new System.Windows.Forms.Button();
            this.vImitateMainWeight = new System.Windows.Forms.Button();
            this.vImitateAscentWeight = new System.Windows.Forms.Button();
            this.vRun = new System.Windows.Forms.Button();
            this.vStop = new System.Windows.Forms.Button();
            this.vNext = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.vLog = new System.Windows.Forms.RichTextBox();
            this.vClearLog = new System.Windows.Forms.Button();
            this.vLogDetail = new System.Windows.Forms.Button();
            this.vParam = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.vResume = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.vSuspend = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.vErrorMode = new LineMaster.Controls.CheckButton();
            this.vStatisticsMode = new LineMaster.Controls.CheckButton();
            this.vStep = new LineMaster.Controls.CheckButton();
            this.vMealPrint = new LineMaster.Controls.CheckButton();
            this.vRunStatus = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.vMainWeight = new System.Windows.Forms.Label();
            this.vAscentWeight = new System.Windows.Forms.Label();
            this.vVlt = new System.Windows.Forms.Label();
            this.vNextTime = new System.Windows.Forms.Label();
            this.vNextWeight = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vPigpen)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vField)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vBack)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // vTitle
            // 
            this.vTitle.BackColor = System.Drawing.Color.Transparent;
            this.vTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.White;
            this.vTitle.Location = new System.Drawing.Point(332, 13);
            this.vTitle.Margin = new System.Windows.Forms.Padding(4);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(336, 57);
            this.vTitle.TabIndex = 0;
            this.vTitle.Text = "分餐调试";
            this.vTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.vFeedWaterScale);
            this.groupBox1.Controls.Add(this.vFeedWater);
            this.groupBox1.Controls.Add(this.vWeight);
            this.groupBox1.Controls.Add(this.vDrainWeight);
            this.groupBox1.Controls.Add(this.vClearWeight);
            this.groupBox1.Controls.Add(this.vRealFeedWeight);
            this.groupBox1.Controls.Add(this.vWater);
            this.groupBox1.Controls.Add(this.vTotalWeight);
            this.groupBox1.Controls.Add(this.vAscentWater);
            this.groupBox1.Controls.Add(this.vMealScale);
            this.groupBox1.Controls.Add(this.vStatus);
            this.groupBox1.Controls.Add(this.vMealTime);
            this.groupBox1.Controls.Add(this.vMeal);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(33, 99);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(267, 475);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "分餐";
            // 
            // vFeedWaterScale
            // 
            this.vFeedWaterScale.AutoSize = true;
            this.vFeedWaterScale.Dock = System.Windows.Forms.DockStyle.Top;
            this.vFeedWaterScale.Location = new System.Drawing.Point(3, 426);
            this.vFeedWaterScale.Name = "vFeedWaterScale";
            this.vFeedWaterScale.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.vFeedWaterScale.Size = new System.Drawing.Size(144, 33);
            this.vFeedWaterScale.TabIndex = 12;
            this.vFeedWaterScale.Text = "料水密度比：1";
            // 
            // vFeedWater
            // 
            this.vFeedWater.AutoSize = true;
            this.vFeedWater.Dock = System.Windows.Forms.DockStyle.Top;
            this.vFeedWater.Location = new System.Drawing.Point(3, 393);
            this.vFeedWater.Name = "vFeedWater";
            this.vFeedWater.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.vFeedWater.Size = new System.Drawing.Size(132, 33);
            this.vFeedWater.TabIndex = 14;
            this.vFeedWater.Text = "喂水量：0KG";
            // 
            // vWeight
            // 
            this.vWeight.AutoSize = true;
            this.vWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.vWeight.Location = new System.Drawing.Point(3, 360);
            this.vWeight.Name = "vWeight";
            this.vWeight.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.vWeight.Size = new System.Drawing.Size(152, 33);
            this.vWeight.TabIndex = 5;
            this.vWeight.Text = "已喂重量：0KG";
            // 
            // vDrainWeight
            // 
            this.vDrainWeight.AutoSize = true;
            this.vDrainWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.vDrainWeight.Location = new System.Drawing.Point(3, 327);
            this.vDrainWeight.Name = "vDrainWeight";
            this.vDrainWeight.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.vDrainWeight.Size = new System.Drawing.Size(132, 33);
            this.vDrainWeight.TabIndex = 13;
            this.vDrainWeight.Text = "排水量：0KG";
            // 
            // vClearWeight
            // 
            this.vClearWeight.AutoSize = true;
            this.vClearWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.vClearWeight.Location = new System.Drawing.Point(3, 294);
            this.vClearWeight.Name = "vClearWeight";
            this.vClearWeight.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.vClearWeight.Size = new System.Drawing.Size(132, 33);
            this.vClearWeight.TabIndex = 9;
            this.vClearWeight.Text = "洗罐水：0KG";
            // 
            // vRealFeedWeight
            // 
            this.vRealFeedWeight.AutoSize = true;
            this.vRealFeedWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.vRealFeedWeight.Location = new System.Drawing.Point(3, 261);
            this.vRealFeedWeight.Name = "vRealFeedWeight";
            this.vRealFeedWeight.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.vRealFeedWeight.Size = new System.Drawing.Size(132, 33);
            this.vRealFeedWeight.TabIndex = 10;
            this.vRealFeedWeight.Text = "饲料量：0KG";
            // 
            // vWater
            // 
            this.vWater.AutoSize = true;
            this.vWater.Dock = System.Windows.Forms.DockStyle.Top;
            this.vWater.Location = new System.Drawing.Point(3, 228);
            this.vWater.Name = "vWater";
            this.vWater.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.vWater.Size = new System.Drawing.Size(132, 33);
            this.vWater.TabIndex = 7;
            this.vWater.Text = "加水量：0KG";
            // 
            // vTotalWeight
            // 
            this.vTotalWeight.AutoSize = true;
            this.vTotalWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTotalWeight.Location = new System.Drawing.Point(3, 195);
            this.vTotalWeight.Name = "vTotalWeight";
            this.vTotalWeight.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.vTotalWeight.Size = new System.Drawing.Size(132, 33);
            this.vTotalWeight.TabIndex = 4;
            this.vTotalWeight.Text = "总料量：0KG";
            // 
            // vAscentWater
            // 
            this.vAscentWater.AutoSize = true;
            this.vAscentWater.Dock = System.Windows.Forms.DockStyle.Top;
            this.vAscentWater.Location = new System.Drawing.Point(3, 162);
            this.vAscentWater.Name = "vAscentWater";
            this.vAscentWater.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.vAscentWater.Size = new System.Drawing.Size(132, 33);
            this.vAscentWater.TabIndex = 8;
            this.vAscentWater.Text = "回水量：0KG";
            // 
            // vMealScale
            // 
            this.vMealScale.AutoSize = true;
            this.vMealScale.Dock = System.Windows.Forms.DockStyle.Top;
            this.vMealScale.Location = new System.Drawing.Point(3, 129);
            this.vMealScale.Name = "vMealScale";
            this.vMealScale.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.vMealScale.Size = new System.Drawing.Size(121, 33);
            this.vMealScale.TabIndex = 3;
            this.vMealScale.Text = "水料比：3.0";
            // 
            // vStatus
            // 
            this.vStatus.AutoSize = true;
            this.vStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.vStatus.Location = new System.Drawing.Point(3, 96);
            this.vStatus.Name = "vStatus";
            this.vStatus.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.vStatus.Size = new System.Drawing.Size(112, 33);
            this.vStatus.TabIndex = 2;
            this.vStatus.Text = "状态：结束";
            // 
            // vMealTime
            // 
            this.vMealTime.AutoSize = true;
            this.vMealTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.vMealTime.Location = new System.Drawing.Point(3, 63);
            this.vMealTime.Name = "vMealTime";
            this.vMealTime.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.vMealTime.Size = new System.Drawing.Size(165, 33);
            this.vMealTime.TabIndex = 1;
            this.vMealTime.Text = "开始时间：00:00";
            // 
            // vMeal
            // 
            this.vMeal.AutoSize = true;
            this.vMeal.Dock = System.Windows.Forms.DockStyle.Top;
            this.vMeal.Location = new System.Drawing.Point(3, 30);
            this.vMeal.Name = "vMeal";
            this.vMeal.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.vMeal.Size = new System.Drawing.Size(105, 33);
            this.vMeal.TabIndex = 0;
            this.vMeal.Text = "当前：0/0";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.vPigpen);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(325, 317);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(667, 154);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "猪舍";
            // 
            // vPigpen
            // 
            this.vPigpen.AllowUserToAddRows = false;
            this.vPigpen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vPigpen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PigpenNo,
            this.Column1,
            this.Column2,
            this.PigpenTotalWeight,
            this.PigpenWeight});
            this.vPigpen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vPigpen.Location = new System.Drawing.Point(3, 30);
            this.vPigpen.Name = "vPigpen";
            this.vPigpen.ReadOnly = true;
            this.vPigpen.RowHeadersVisible = false;
            this.vPigpen.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.vPigpen.RowTemplate.Height = 23;
            this.vPigpen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vPigpen.Size = new System.Drawing.Size(661, 121);
            this.vPigpen.TabIndex = 0;
            this.vPigpen.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.vPigpen_CellFormatting);
            this.vPigpen.SelectionChanged += new System.EventHandler(this.vPigpen_SelectionChanged);
            // 
            // PigpenNo
            // 
            this.PigpenNo.DataPropertyName = "No";
            this.PigpenNo.HeaderText = "编号";
            this.PigpenNo.Name = "PigpenNo";
            this.PigpenNo.ReadOnly = true;
            this.PigpenNo.Width = 79;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "推料量";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 120;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "已推料量";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 123;
            // 
            // PigpenTotalWeight
            // 
            this.PigpenTotalWeight.HeaderText = "喂料量";
            this.PigpenTotalWeight.Name = "PigpenTotalWeight";
            this.PigpenTotalWeight.ReadOnly = true;
            this.PigpenTotalWeight.Width = 120;
            // 
            // PigpenWeight
            // 
            this.PigpenWeight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.PigpenWeight.HeaderText = "已喂料量";
            this.PigpenWeight.Name = "PigpenWeight";
            this.PigpenWeight.ReadOnly = true;
            this.PigpenWeight.Width = 117;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.vField);
            this.groupBox3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(325, 473);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(667, 272);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "栏位";
            // 
            // vField
            // 
            this.vField.AllowUserToAddRows = false;
            this.vField.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vField.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FieldNo,
            this.FieldTotalWeight,
            this.FieldWeight,
            this.FieldWaterWeight,
            this.Column3});
            this.vField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vField.Location = new System.Drawing.Point(3, 30);
            this.vField.Name = "vField";
            this.vField.ReadOnly = true;
            this.vField.RowHeadersVisible = false;
            this.vField.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.vField.RowTemplate.Height = 23;
            this.vField.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vField.Size = new System.Drawing.Size(661, 239);
            this.vField.TabIndex = 1;
            this.vField.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.vField_CellFormatting);
            // 
            // FieldNo
            // 
            this.FieldNo.DataPropertyName = "No";
            this.FieldNo.HeaderText = "编号";
            this.FieldNo.Name = "FieldNo";
            this.FieldNo.ReadOnly = true;
            this.FieldNo.Width = 79;
            // 
            // FieldTotalWeight
            // 
            this.FieldTotalWeight.HeaderText = "喂料量";
            this.FieldTotalWeight.Name = "FieldTotalWeight";
            this.FieldTotalWeight.ReadOnly = true;
            this.FieldTotalWeight.Width = 120;
            // 
            // FieldWeight
            // 
            this.FieldWeight.HeaderText = "已喂料量";
            this.FieldWeight.Name = "FieldWeight";
            this.FieldWeight.ReadOnly = true;
            this.FieldWeight.Width = 123;
            // 
            // FieldWaterWeight
            // 
            this.FieldWaterWeight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.FieldWaterWeight.HeaderText = "喂水量";
            this.FieldWaterWeight.Name = "FieldWaterWeight";
            this.FieldWaterWeight.ReadOnly = true;
            this.FieldWaterWeight.Width = 120;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.HeaderText = "过程";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(43, 279);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(176, 27);
            this.label2.TabIndex = 5;
            this.label2.Text = "已喂重量：999KG";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.flowLayoutPanel1);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.ForeColor = System.Drawing.Color.White;
            this.groupBox4.Location = new System.Drawing.Point(328, 99);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(663, 98);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "信息";
            // 
            // vImitate
            // 
            this.vImitate.BackColor = System.Drawing.Color.Transparent;
            this.vImitate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vImitate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vImitate.ForeColor = System.Drawing.Color.White;
            this.vImitate.Location = new System.Drawing.Point(604, 30);
            this.vImitate.Name = "vImitate";
            this.vImitate.Size = new System.Drawing.Size(118, 30);
            this.vImitate.TabIndex = 89;
            this.vImitate.Text = "打开模拟";
            this.vImitate.UseVisualStyleBackColor = false;
            this.vImitate.Visible = false;
            this.vImitate.Click += new System.EventHandler(this.vImitate_Click);
            // 
            // vBack
            // 
            this.vBack.BackColor = System.Drawing.Color.Transparent;
            this.vBack.Image = global::LineMaster.Properties.Resources.backward;
            this.vBack.Location = new System.Drawing.Point(60, 30);
            this.vBack.Name = "vBack";
            this.vBack.Size = new System.Drawing.Size(65, 50);
            this.vBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.vBack.TabIndex = 93;
            this.vBack.TabStop = false;
            this.vBack.Click += new System.EventHandler(this.vBack_Click);
            // 
            // vReset
            // 
            this.vReset.BackColor = System.Drawing.Color.DodgerBlue;
            this.vReset.FlatAppearance.BorderSize = 0;
            this.vReset.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vReset.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vReset.ForeColor = System.Drawing.Color.White;
            this.vReset.Location = new System.Drawing.Point(33, 707);
            this.vReset.Name = "vReset";
            this.vReset.Size = new System.Drawing.Size(70, 30);
            this.vReset.TabIndex = 94;
            this.vReset.Text = "重置";
            this.vReset.UseVisualStyleBackColor = false;
            this.vReset.Click += new System.EventHandler(this.vReset_Click);
            // 
            // vImitateMainWeight
            // 
            this.vImitateMainWeight.BackColor = System.Drawing.Color.Transparent;
            this.vImitateMainWeight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vImitateMainWeight.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vImitateMainWeight.ForeColor = System.Drawing.Color.White;
            this.vImitateMainWeight.Location = new System.Drawing.Point(743, 30);
            this.vImitateMainWeight.Name = "vImitateMainWeight";
            this.vImitateMainWeight.Size = new System.Drawing.Size(107, 30);
            this.vImitateMainWeight.TabIndex = 95;
            this.vImitateMainWeight.Text = "模拟主称重";
            this.vImitateMainWeight.UseVisualStyleBackColor = false;
            this.vImitateMainWeight.Visible = false;
            this.vImitateMainWeight.Click += new System.EventHandler(this.vImitateWeight_Click);
            // 
            // vImitateAscentWeight
            // 
            this.vImitateAscentWeight.BackColor = System.Drawing.Color.Transparent;
            this.vImitateAscentWeight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vImitateAscentWeight.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vImitateAscentWeight.ForeColor = System.Drawing.Color.White;
            this.vImitateAscentWeight.Location = new System.Drawing.Point(871, 30);
            this.vImitateAscentWeight.Name = "vImitateAscentWeight";
            this.vImitateAscentWeight.Size = new System.Drawing.Size(123, 30);
            this.vImitateAscentWeight.TabIndex = 96;
            this.vImitateAscentWeight.Text = "模拟回水称重";
            this.vImitateAscentWeight.UseVisualStyleBackColor = false;
            this.vImitateAscentWeight.Visible = false;
            this.vImitateAscentWeight.Click += new System.EventHandler(this.vImitateAscentWeight_Click);
            // 
            // vRun
            // 
            this.vRun.BackColor = System.Drawing.Color.DodgerBlue;
            this.vRun.FlatAppearance.BorderSize = 0;
            this.vRun.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vRun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vRun.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vRun.ForeColor = System.Drawing.Color.White;
            this.vRun.Location = new System.Drawing.Point(132, 707);
            this.vRun.Name = "vRun";
            this.vRun.Size = new System.Drawing.Size(70, 30);
            this.vRun.TabIndex = 98;
            this.vRun.Text = "开启";
            this.vRun.UseVisualStyleBackColor = false;
            this.vRun.Click += new System.EventHandler(this.vRun_Click);
            // 
            // vStop
            // 
            this.vStop.BackColor = System.Drawing.Color.DodgerBlue;
            this.vStop.FlatAppearance.BorderSize = 0;
            this.vStop.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vStop.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStop.ForeColor = System.Drawing.Color.White;
            this.vStop.Location = new System.Drawing.Point(232, 707);
            this.vStop.Name = "vStop";
            this.vStop.Size = new System.Drawing.Size(70, 30);
            this.vStop.TabIndex = 99;
            this.vStop.Text = "停止";
            this.vStop.UseVisualStyleBackColor = false;
            this.vStop.Click += new System.EventHandler(this.vStop_Click);
            // 
            // vNext
            // 
            this.vNext.BackColor = System.Drawing.Color.DodgerBlue;
            this.vNext.FlatAppearance.BorderSize = 0;
            this.vNext.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vNext.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vNext.ForeColor = System.Drawing.Color.White;
            this.vNext.Location = new System.Drawing.Point(132, 651);
            this.vNext.Name = "vNext";
            this.vNext.Size = new System.Drawing.Size(70, 30);
            this.vNext.TabIndex = 101;
            this.vNext.Text = "下一步";
            this.vNext.UseVisualStyleBackColor = false;
            this.vNext.Click += new System.EventHandler(this.vNext_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.Transparent;
            this.groupBox6.Controls.Add(this.vLog);
            this.groupBox6.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox6.ForeColor = System.Drawing.Color.White;
            this.groupBox6.Location = new System.Drawing.Point(328, 200);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(527, 114);
            this.groupBox6.TabIndex = 103;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "日志";
            // 
            // vLog
            // 
            this.vLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vLog.Location = new System.Drawing.Point(3, 30);
            this.vLog.Name = "vLog";
            this.vLog.Size = new System.Drawing.Size(521, 81);
            this.vLog.TabIndex = 0;
            this.vLog.Text = "";
            this.vLog.ContentsResized += new System.Windows.Forms.ContentsResizedEventHandler(this.vLog_ContentsResized);
            // 
            // vClearLog
            // 
            this.vClearLog.BackColor = System.Drawing.Color.DodgerBlue;
            this.vClearLog.BackgroundImage = global::LineMaster.Properties.Resources.clear;
            this.vClearLog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vClearLog.FlatAppearance.BorderSize = 0;
            this.vClearLog.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vClearLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vClearLog.ForeColor = System.Drawing.Color.White;
            this.vClearLog.Location = new System.Drawing.Point(956, 271);
            this.vClearLog.Name = "vClearLog";
            this.vClearLog.Size = new System.Drawing.Size(30, 30);
            this.vClearLog.TabIndex = 90;
            this.vClearLog.Text = "x";
            this.vClearLog.UseVisualStyleBackColor = false;
            this.vClearLog.Click += new System.EventHandler(this.vClearLog_Click);
            // 
            // vLogDetail
            // 
            this.vLogDetail.BackColor = System.Drawing.Color.DodgerBlue;
            this.vLogDetail.FlatAppearance.BorderSize = 0;
            this.vLogDetail.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vLogDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vLogDetail.ForeColor = System.Drawing.Color.White;
            this.vLogDetail.Location = new System.Drawing.Point(905, 271);
            this.vLogDetail.Name = "vLogDetail";
            this.vLogDetail.Size = new System.Drawing.Size(30, 30);
            this.vLogDetail.TabIndex = 89;
            this.vLogDetail.Text = "?";
            this.vLogDetail.UseVisualStyleBackColor = false;
            this.vLogDetail.Click += new System.EventHandler(this.vLogDetail_Click);
            // 
            // vParam
            // 
            this.vParam.BackColor = System.Drawing.Color.DodgerBlue;
            this.vParam.FlatAppearance.BorderSize = 0;
            this.vParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vParam.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vParam.ForeColor = System.Drawing.Color.White;
            this.vParam.Location = new System.Drawing.Point(205, 46);
            this.vParam.Name = "vParam";
            this.vParam.Size = new System.Drawing.Size(130, 34);
            this.vParam.TabIndex = 104;
            this.vParam.Text = "分餐参数";
            this.vParam.UseVisualStyleBackColor = false;
            this.vParam.Click += new System.EventHandler(this.vParam_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(899, 215);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 25);
            this.label13.TabIndex = 106;
            this.label13.Text = "文件输出";
            // 
            // vResume
            // 
            this.vResume.BackColor = System.Drawing.Color.DodgerBlue;
            this.vResume.FlatAppearance.BorderSize = 0;
            this.vResume.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vResume.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vResume.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vResume.ForeColor = System.Drawing.Color.White;
            this.vResume.Location = new System.Drawing.Point(232, 596);
            this.vResume.Name = "vResume";
            this.vResume.Size = new System.Drawing.Size(70, 30);
            this.vResume.TabIndex = 107;
            this.vResume.Text = "恢复";
            this.vResume.UseVisualStyleBackColor = false;
            this.vResume.Click += new System.EventHandler(this.vResume_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(25, 652);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(50, 25);
            this.label15.TabIndex = 110;
            this.label15.Text = "手动";
            // 
            // vSuspend
            // 
            this.vSuspend.BackColor = System.Drawing.Color.DodgerBlue;
            this.vSuspend.FlatAppearance.BorderSize = 0;
            this.vSuspend.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vSuspend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vSuspend.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSuspend.ForeColor = System.Drawing.Color.White;
            this.vSuspend.Location = new System.Drawing.Point(232, 651);
            this.vSuspend.Name = "vSuspend";
            this.vSuspend.Size = new System.Drawing.Size(70, 30);
            this.vSuspend.TabIndex = 112;
            this.vSuspend.Text = "暂停";
            this.vSuspend.UseVisualStyleBackColor = false;
            this.vSuspend.Click += new System.EventHandler(this.vSuspend_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(679, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 25);
            this.label4.TabIndex = 114;
            this.label4.Text = "统计模式";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(864, 75);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 25);
            this.label7.TabIndex = 118;
            this.label7.Text = "错误模式";
            // 
            // vErrorMode
            // 
            this.vErrorMode.BackColor = System.Drawing.Color.Transparent;
            this.vErrorMode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vErrorMode.BackgroundImage")));
            this.vErrorMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vErrorMode.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vErrorMode.FlatAppearance.BorderSize = 0;
            this.vErrorMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vErrorMode.IsChecked = false;
            this.vErrorMode.IsHandle = false;
            this.vErrorMode.Location = new System.Drawing.Point(822, 68);
            this.vErrorMode.Name = "vErrorMode";
            this.vErrorMode.Size = new System.Drawing.Size(36, 36);
            this.vErrorMode.TabIndex = 119;
            this.vErrorMode.UncheckedImg = ((System.Drawing.Image)(resources.GetObject("vErrorMode.UncheckedImg")));
            this.vErrorMode.UseVisualStyleBackColor = false;
            this.vErrorMode.Changed += new System.EventHandler(this.vErrorMode_Changed);
            // 
            // vStatisticsMode
            // 
            this.vStatisticsMode.BackColor = System.Drawing.Color.Transparent;
            this.vStatisticsMode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vStatisticsMode.BackgroundImage")));
            this.vStatisticsMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vStatisticsMode.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vStatisticsMode.FlatAppearance.BorderSize = 0;
            this.vStatisticsMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vStatisticsMode.IsChecked = false;
            this.vStatisticsMode.IsHandle = false;
            this.vStatisticsMode.Location = new System.Drawing.Point(637, 68);
            this.vStatisticsMode.Name = "vStatisticsMode";
            this.vStatisticsMode.Size = new System.Drawing.Size(36, 36);
            this.vStatisticsMode.TabIndex = 115;
            this.vStatisticsMode.UncheckedImg = ((System.Drawing.Image)(resources.GetObject("vStatisticsMode.UncheckedImg")));
            this.vStatisticsMode.UseVisualStyleBackColor = false;
            this.vStatisticsMode.Changed += new System.EventHandler(this.vStatisticsMode_Changed);
            // 
            // vStep
            // 
            this.vStep.BackColor = System.Drawing.Color.Transparent;
            this.vStep.BackgroundImage = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vStep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vStep.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vStep.FlatAppearance.BorderSize = 0;
            this.vStep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vStep.IsChecked = false;
            this.vStep.IsHandle = false;
            this.vStep.Location = new System.Drawing.Point(69, 647);
            this.vStep.Name = "vStep";
            this.vStep.Size = new System.Drawing.Size(36, 36);
            this.vStep.TabIndex = 111;
            this.vStep.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vStep.UseVisualStyleBackColor = false;
            this.vStep.Changed += new System.EventHandler(this.vStep_Changed);
            // 
            // vMealPrint
            // 
            this.vMealPrint.BackColor = System.Drawing.Color.Transparent;
            this.vMealPrint.BackgroundImage = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vMealPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vMealPrint.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vMealPrint.FlatAppearance.BorderSize = 0;
            this.vMealPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMealPrint.IsChecked = false;
            this.vMealPrint.IsHandle = false;
            this.vMealPrint.Location = new System.Drawing.Point(861, 210);
            this.vMealPrint.Name = "vMealPrint";
            this.vMealPrint.Size = new System.Drawing.Size(36, 36);
            this.vMealPrint.TabIndex = 105;
            this.vMealPrint.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vMealPrint.UseVisualStyleBackColor = false;
            this.vMealPrint.Changed += new System.EventHandler(this.vMealPrint_Changed);
            // 
            // vRunStatus
            // 
            this.vRunStatus.AutoSize = true;
            this.vRunStatus.BackColor = System.Drawing.Color.Transparent;
            this.vRunStatus.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vRunStatus.ForeColor = System.Drawing.Color.Red;
            this.vRunStatus.Location = new System.Drawing.Point(29, 598);
            this.vRunStatus.Name = "vRunStatus";
            this.vRunStatus.Size = new System.Drawing.Size(86, 31);
            this.vRunStatus.TabIndex = 97;
            this.vRunStatus.Text = "未运行";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.vMainWeight);
            this.flowLayoutPanel1.Controls.Add(this.vAscentWeight);
            this.flowLayoutPanel1.Controls.Add(this.vVlt);
            this.flowLayoutPanel1.Controls.Add(this.vNextTime);
            this.flowLayoutPanel1.Controls.Add(this.vNextWeight);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 30);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(657, 65);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // vMainWeight
            // 
            this.vMainWeight.AutoSize = true;
            this.vMainWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.vMainWeight.Location = new System.Drawing.Point(3, 0);
            this.vMainWeight.Name = "vMainWeight";
            this.vMainWeight.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.vMainWeight.Size = new System.Drawing.Size(142, 27);
            this.vMainWeight.TabIndex = 8;
            this.vMainWeight.Text = "主称重：0KG";
            // 
            // vAscentWeight
            // 
            this.vAscentWeight.AutoSize = true;
            this.vAscentWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.vAscentWeight.Location = new System.Drawing.Point(151, 0);
            this.vAscentWeight.Name = "vAscentWeight";
            this.vAscentWeight.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.vAscentWeight.Size = new System.Drawing.Size(162, 27);
            this.vAscentWeight.TabIndex = 9;
            this.vAscentWeight.Text = "回水称重：0KG";
            // 
            // vVlt
            // 
            this.vVlt.AutoSize = true;
            this.vVlt.Dock = System.Windows.Forms.DockStyle.Top;
            this.vVlt.Location = new System.Drawing.Point(319, 0);
            this.vVlt.Name = "vVlt";
            this.vVlt.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.vVlt.Size = new System.Drawing.Size(142, 27);
            this.vVlt.TabIndex = 10;
            this.vVlt.Text = "变频器：停止";
            // 
            // vNextTime
            // 
            this.vNextTime.AutoSize = true;
            this.vNextTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.vNextTime.Location = new System.Drawing.Point(467, 0);
            this.vNextTime.Name = "vNextTime";
            this.vNextTime.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.vNextTime.Size = new System.Drawing.Size(175, 27);
            this.vNextTime.TabIndex = 11;
            this.vNextTime.Text = "目标时间：12:00";
            // 
            // vNextWeight
            // 
            this.vNextWeight.AutoSize = true;
            this.vNextWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.vNextWeight.Location = new System.Drawing.Point(3, 27);
            this.vNextWeight.Name = "vNextWeight";
            this.vNextWeight.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.vNextWeight.Size = new System.Drawing.Size(162, 27);
            this.vNextWeight.TabIndex = 12;
            this.vNextWeight.Text = "目标重量：0KG";
            // 
            // MealTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(80)))), ((int)(((byte)(141)))));
            this.BackgroundImage = global::LineMaster.Properties.Resources.BgImg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.vErrorMode);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.vStatisticsMode);
            this.Controls.Add(this.vSuspend);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.vStep);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.vResume);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.vParam);
            this.Controls.Add(this.vMealPrint);
            this.Controls.Add(this.vClearLog);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.vLogDetail);
            this.Controls.Add(this.vRunStatus);
            this.Controls.Add(this.vNext);
            this.Controls.Add(this.vStop);
            this.Controls.Add(this.vRun);
            this.Controls.Add(this.vImitateAscentWeight);
            this.Controls.Add(this.vImitateMainWeight);
            this.Controls.Add(this.vReset);
            this.Controls.Add(this.vBack);
            this.Controls.Add(this.vImitate);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.vTitle);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MealTest";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Auto_FormClosed);
            this.Load += new System.EventHandler(this.Main_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vPigpen)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vField)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vBack)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label vMealTime;
        private System.Windows.Forms.Label vStatus;
        private System.Windows.Forms.Label vMealScale;
        private System.Windows.Forms.Label vTotalWeight;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button vImitate;
        private System.Windows.Forms.PictureBox vBack;
        private System.Windows.Forms.Button vReset;
        private System.Windows.Forms.Label vWater;
        private System.Windows.Forms.Label vAscentWater;
        private System.Windows.Forms.Label vClearWeight;
        private System.Windows.Forms.Button vImitateMainWeight;
        private System.Windows.Forms.Button vImitateAscentWeight;
        private System.Windows.Forms.Label vWeight;
        private System.Windows.Forms.Button vRun;
        private System.Windows.Forms.Button vStop;
        private System.Windows.Forms.Button vNext;
        private System.Windows.Forms.DataGridView vPigpen;
        private System.Windows.Forms.DataGridView vField;
        private System.Windows.Forms.Label vRealFeedWeight;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RichTextBox vLog;
        private System.Windows.Forms.Button vClearLog;
        private System.Windows.Forms.Button vLogDetail;
        private System.Windows.Forms.Button vParam;
        private System.Windows.Forms.Label label13;
        private LineMaster.Controls.CheckButton vMealPrint;
        private System.Windows.Forms.Button vResume;
        private System.Windows.Forms.Label vMeal;
        private System.Windows.Forms.Label vFeedWaterScale;
        private LineMaster.Controls.CheckButton vStep;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button vSuspend;
        private System.Windows.Forms.Label vDrainWeight;
        private LineMaster.Controls.CheckButton vStatisticsMode;
        private System.Windows.Forms.Label label4;
        private LineMaster.Controls.CheckButton vErrorMode;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridViewTextBoxColumn FieldNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn FieldTotalWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn FieldWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn FieldWaterWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn PigpenNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn PigpenTotalWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn PigpenWeight;
        private System.Windows.Forms.Label vFeedWater;
        private System.Windows.Forms.Label vRunStatus;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label vMainWeight;
        private System.Windows.Forms.Label vAscentWeight;
        private System.Windows.Forms.Label vVlt;
        private System.Windows.Forms.Label vNextTime;
        private System.Windows.Forms.Label vNextWeight;
    }
}
