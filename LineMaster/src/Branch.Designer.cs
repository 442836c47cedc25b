namespace LineMaster
{
    partial class Branch
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Branch));
            this.vTitle = new System.Windows.Forms.Label();
            this.vBack = new System.Windows.Forms.PictureBox();
            this.vBranch = new System.Windows.Forms.ListBox();
            this.vAdd = new System.Windows.Forms.Button();
            this.vDelete = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.vDevice = new System.Windows.Forms.DataGridView();
            this.DeviceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceAddr = new System.Windows.Forms.DataGridViewButtonColumn();
            this.DeviceNum = new System.Windows.Forms.DataGridViewButtonColumn();
            this.DeviceOpt = new System.Windows.Forms.DataGridViewButtonColumn();
            this.vNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.vMainLen = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.vFieldNum = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.vField = new System.Windows.Forms.DataGridView();
            this.FieldNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FieldLen = new System.Windows.Forms.DataGridViewButtonColumn();
            this.FieldAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FieldPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vSave = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.vFunc = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.vDeviceNum = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.vMultiSave = new System.Windows.Forms.Button();
            this.vDeviceAddr = new System.Windows.Forms.Label();
            this.vMainPort = new System.Windows.Forms.Label();
            this.vBackPort = new System.Windows.Forms.Label();
            this.vInPort = new System.Windows.Forms.Label();
            this.vOutPort = new System.Windows.Forms.Label();
            this.vFuncTitle = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.vSpeed = new System.Windows.Forms.Button();
            this.vEndPort = new System.Windows.Forms.Label();
            this.vDrainPort = new System.Windows.Forms.Label();
            this.vWater = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.vBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vFuncTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // vTitle
            // 
            this.vTitle.BackColor = System.Drawing.Color.Transparent;
            this.vTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.White;
            this.vTitle.Location = new System.Drawing.Point(349, 27);
            this.vTitle.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(336, 57);
            this.vTitle.TabIndex = 12;
            this.vTitle.Text = "分路配置";
            this.vTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vBack
            // 
            this.vBack.BackColor = System.Drawing.Color.Transparent;
            this.vBack.Image = global::LineMaster.Properties.Resources.backward;
            this.vBack.Location = new System.Drawing.Point(60, 30);
            this.vBack.Name = "vBack";
            this.vBack.Size = new System.Drawing.Size(65, 50);
            this.vBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.vBack.TabIndex = 13;
            this.vBack.TabStop = false;
            this.vBack.Click += new System.EventHandler(this.vBack_Click);
            // 
            // vBranch
            // 
            this.vBranch.BackColor = System.Drawing.Color.White;
            this.vBranch.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vBranch.FormattingEnabled = true;
            this.vBranch.ItemHeight = 38;
            this.vBranch.Location = new System.Drawing.Point(41, 151);
            this.vBranch.Name = "vBranch";
            this.vBranch.Size = new System.Drawing.Size(172, 574);
            this.vBranch.TabIndex = 14;
            this.vBranch.SelectedIndexChanged += new System.EventHandler(this.vBranch_SelectedIndexChanged);
            // 
            // vAdd
            // 
            this.vAdd.BackColor = System.Drawing.Color.Transparent;
            this.vAdd.BackgroundImage = global::LineMaster.Properties.Resources.add;
            this.vAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vAdd.FlatAppearance.BorderSize = 0;
            this.vAdd.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vAdd.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vAdd.ForeColor = System.Drawing.Color.White;
            this.vAdd.Location = new System.Drawing.Point(41, 104);
            this.vAdd.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vAdd.Name = "vAdd";
            this.vAdd.Size = new System.Drawing.Size(32, 32);
            this.vAdd.TabIndex = 15;
            this.vAdd.UseVisualStyleBackColor = false;
            this.vAdd.Click += new System.EventHandler(this.vAdd_Click);
            // 
            // vDelete
            // 
            this.vDelete.BackColor = System.Drawing.Color.Transparent;
            this.vDelete.BackgroundImage = global::LineMaster.Properties.Resources.system__deleteb;
            this.vDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vDelete.FlatAppearance.BorderSize = 0;
            this.vDelete.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vDelete.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDelete.ForeColor = System.Drawing.Color.White;
            this.vDelete.Location = new System.Drawing.Point(176, 104);
            this.vDelete.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vDelete.Name = "vDelete";
            this.vDelete.Size = new System.Drawing.Size(32, 32);
            this.vDelete.TabIndex = 16;
            this.vDelete.UseVisualStyleBackColor = false;
            this.vDelete.Click += new System.EventHandler(this.vDelete_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(238, 156);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 25);
            this.label1.TabIndex = 19;
            this.label1.Text = "编号";
            // 
            // vDevice
            // 
            this.vDevice.AllowUserToAddRows = false;
            this.vDevice.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.vDevice.BackgroundColor = System.Drawing.Color.White;
            this.vDevice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.vDevice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.vDevice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vDevice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DeviceNo,
            this.DeviceAddr,
            this.DeviceNum,
            this.DeviceOpt});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.vDevice.DefaultCellStyle = dataGridViewCellStyle2;
            this.vDevice.Location = new System.Drawing.Point(239, 235);
            this.vDevice.MultiSelect = false;
            this.vDevice.Name = "vDevice";
            this.vDevice.ReadOnly = true;
            this.vDevice.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.vDevice.RowHeadersVisible = false;
            this.vDevice.RowTemplate.Height = 23;
            this.vDevice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vDevice.Size = new System.Drawing.Size(561, 143);
            this.vDevice.TabIndex = 20;
            this.vDevice.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vDevice_CellContentClick);
            this.vDevice.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.vDevice_CellFormatting);
            // 
            // DeviceNo
            // 
            this.DeviceNo.DataPropertyName = "No";
            this.DeviceNo.HeaderText = "编号";
            this.DeviceNo.Name = "DeviceNo";
            this.DeviceNo.ReadOnly = true;
            this.DeviceNo.Width = 120;
            // 
            // DeviceAddr
            // 
            this.DeviceAddr.DataPropertyName = "Addr";
            this.DeviceAddr.HeaderText = "地址";
            this.DeviceAddr.Name = "DeviceAddr";
            this.DeviceAddr.ReadOnly = true;
            this.DeviceAddr.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DeviceAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DeviceAddr.Width = 120;
            // 
            // DeviceNum
            // 
            this.DeviceNum.DataPropertyName = "Num";
            this.DeviceNum.HeaderText = "端口数量";
            this.DeviceNum.Name = "DeviceNum";
            this.DeviceNum.ReadOnly = true;
            this.DeviceNum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DeviceNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DeviceNum.Width = 120;
            // 
            // DeviceOpt
            // 
            this.DeviceOpt.HeaderText = "操作";
            this.DeviceOpt.Name = "DeviceOpt";
            this.DeviceOpt.ReadOnly = true;
            this.DeviceOpt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DeviceOpt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DeviceOpt.Text = "设置地址";
            this.DeviceOpt.UseColumnTextForButtonValue = true;
            this.DeviceOpt.Width = 120;
            // 
            // vNo
            // 
            this.vNo.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vNo.Location = new System.Drawing.Point(292, 152);
            this.vNo.Name = "vNo";
            this.vNo.ReadOnly = true;
            this.vNo.Size = new System.Drawing.Size(71, 33);
            this.vNo.TabIndex = 21;
            this.vNo.Text = "1";
            this.vNo.Click += new System.EventHandler(this.vNo_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(773, 156);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 25);
            this.label2.TabIndex = 22;
            this.label2.Text = "主管道";
            // 
            // vMainLen
            // 
            this.vMainLen.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainLen.Location = new System.Drawing.Point(847, 152);
            this.vMainLen.Name = "vMainLen";
            this.vMainLen.ReadOnly = true;
            this.vMainLen.Size = new System.Drawing.Size(96, 33);
            this.vMainLen.TabIndex = 23;
            this.vMainLen.Text = "100";
            this.vMainLen.Click += new System.EventHandler(this.vMainLen_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(945, 156);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 25);
            this.label3.TabIndex = 24;
            this.label3.Text = "cm";
            // 
            // vFieldNum
            // 
            this.vFieldNum.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vFieldNum.Location = new System.Drawing.Point(470, 152);
            this.vFieldNum.Name = "vFieldNum";
            this.vFieldNum.ReadOnly = true;
            this.vFieldNum.Size = new System.Drawing.Size(83, 33);
            this.vFieldNum.TabIndex = 29;
            this.vFieldNum.Text = "1";
            this.vFieldNum.Click += new System.EventHandler(this.vFieldNum_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(396, 156);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 25);
            this.label6.TabIndex = 28;
            this.label6.Text = "栏位数";
            // 
            // vField
            // 
            this.vField.AllowUserToAddRows = false;
            this.vField.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.vField.BackgroundColor = System.Drawing.Color.White;
            this.vField.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.vField.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.vField.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vField.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FieldNo,
            this.FieldLen,
            this.FieldAddr,
            this.FieldPort});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("楷体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.vField.DefaultCellStyle = dataGridViewCellStyle6;
            this.vField.Location = new System.Drawing.Point(241, 434);
            this.vField.MultiSelect = false;
            this.vField.Name = "vField";
            this.vField.ReadOnly = true;
            this.vField.RowHeadersVisible = false;
            this.vField.RowTemplate.Height = 23;
            this.vField.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vField.Size = new System.Drawing.Size(604, 302);
            this.vField.TabIndex = 30;
            this.vField.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vField_CellContentClick);
            this.vField.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.vField_CellFormatting);
            // 
            // FieldNo
            // 
            this.FieldNo.DataPropertyName = "No";
            this.FieldNo.HeaderText = "编号";
            this.FieldNo.Name = "FieldNo";
            this.FieldNo.ReadOnly = true;
            this.FieldNo.Width = 120;
            // 
            // FieldLen
            // 
            this.FieldLen.DataPropertyName = "LineLen";
            this.FieldLen.HeaderText = "管道长度(cm)";
            this.FieldLen.Name = "FieldLen";
            this.FieldLen.ReadOnly = true;
            this.FieldLen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FieldLen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.FieldLen.Width = 160;
            // 
            // FieldAddr
            // 
            this.FieldAddr.DataPropertyName = "DeviceAddr";
            this.FieldAddr.HeaderText = "分板地址";
            this.FieldAddr.Name = "FieldAddr";
            this.FieldAddr.ReadOnly = true;
            this.FieldAddr.Width = 120;
            // 
            // FieldPort
            // 
            this.FieldPort.DataPropertyName = "DevicePort";
            this.FieldPort.HeaderText = "端口";
            this.FieldPort.Name = "FieldPort";
            this.FieldPort.ReadOnly = true;
            this.FieldPort.Width = 120;
            // 
            // vSave
            // 
            this.vSave.BackColor = System.Drawing.Color.DodgerBlue;
            this.vSave.FlatAppearance.BorderSize = 0;
            this.vSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vSave.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSave.ForeColor = System.Drawing.Color.White;
            this.vSave.Location = new System.Drawing.Point(822, 34);
            this.vSave.Name = "vSave";
            this.vSave.Size = new System.Drawing.Size(136, 42);
            this.vSave.TabIndex = 33;
            this.vSave.Text = "保存";
            this.vSave.UseVisualStyleBackColor = false;
            this.vSave.Click += new System.EventHandler(this.vSave_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(264, 207);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 25);
            this.label7.TabIndex = 34;
            this.label7.Text = "分板";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(263, 408);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 25);
            this.label8.TabIndex = 35;
            this.label8.Text = "栏位";
            // 
            // vFunc
            // 
            this.vFunc.AutoSize = true;
            this.vFunc.BackColor = System.Drawing.Color.Transparent;
            this.vFunc.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vFunc.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.vFunc.Location = new System.Drawing.Point(272, 103);
            this.vFunc.Name = "vFunc";
            this.vFunc.Size = new System.Drawing.Size(96, 28);
            this.vFunc.TabIndex = 37;
            this.vFunc.Text = "编辑分路";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.Color.Cyan;
            this.label10.Location = new System.Drawing.Point(848, 80);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 21);
            this.label10.TabIndex = 40;
            this.label10.Text = "保存后生效";
            // 
            // vDeviceNum
            // 
            this.vDeviceNum.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDeviceNum.Location = new System.Drawing.Point(655, 152);
            this.vDeviceNum.Name = "vDeviceNum";
            this.vDeviceNum.ReadOnly = true;
            this.vDeviceNum.Size = new System.Drawing.Size(76, 33);
            this.vDeviceNum.TabIndex = 42;
            this.vDeviceNum.Text = "1";
            this.vDeviceNum.Click += new System.EventHandler(this.vDeviceNum_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(580, 156);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 25);
            this.label11.TabIndex = 41;
            this.label11.Text = "分板数";
            // 
            // vMultiSave
            // 
            this.vMultiSave.BackColor = System.Drawing.Color.DodgerBlue;
            this.vMultiSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vMultiSave.FlatAppearance.BorderSize = 0;
            this.vMultiSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMultiSave.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMultiSave.ForeColor = System.Drawing.Color.White;
            this.vMultiSave.Location = new System.Drawing.Point(585, 391);
            this.vMultiSave.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vMultiSave.Name = "vMultiSave";
            this.vMultiSave.Size = new System.Drawing.Size(256, 32);
            this.vMultiSave.TabIndex = 46;
            this.vMultiSave.Text = "批量设置管道长度(cm)";
            this.vMultiSave.UseVisualStyleBackColor = false;
            this.vMultiSave.Click += new System.EventHandler(this.vMultiSave_Click);
            // 
            // vDeviceAddr
            // 
            this.vDeviceAddr.AutoSize = true;
            this.vDeviceAddr.BackColor = System.Drawing.Color.Transparent;
            this.vDeviceAddr.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDeviceAddr.ForeColor = System.Drawing.Color.White;
            this.vDeviceAddr.Location = new System.Drawing.Point(396, 210);
            this.vDeviceAddr.Name = "vDeviceAddr";
            this.vDeviceAddr.Size = new System.Drawing.Size(132, 25);
            this.vDeviceAddr.TabIndex = 51;
            this.vDeviceAddr.Text = "主分板：1000";
            // 
            // vMainPort
            // 
            this.vMainPort.AutoSize = true;
            this.vMainPort.BackColor = System.Drawing.Color.Transparent;
            this.vMainPort.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainPort.ForeColor = System.Drawing.Color.White;
            this.vMainPort.Location = new System.Drawing.Point(806, 214);
            this.vMainPort.Name = "vMainPort";
            this.vMainPort.Size = new System.Drawing.Size(99, 25);
            this.vMainPort.TabIndex = 52;
            this.vMainPort.Text = "主管阀：0";
            // 
            // vBackPort
            // 
            this.vBackPort.AutoSize = true;
            this.vBackPort.BackColor = System.Drawing.Color.Transparent;
            this.vBackPort.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vBackPort.ForeColor = System.Drawing.Color.White;
            this.vBackPort.Location = new System.Drawing.Point(806, 242);
            this.vBackPort.Name = "vBackPort";
            this.vBackPort.Size = new System.Drawing.Size(99, 25);
            this.vBackPort.TabIndex = 53;
            this.vBackPort.Text = "回水阀：0";
            // 
            // vInPort
            // 
            this.vInPort.AutoSize = true;
            this.vInPort.BackColor = System.Drawing.Color.Transparent;
            this.vInPort.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vInPort.ForeColor = System.Drawing.Color.White;
            this.vInPort.Location = new System.Drawing.Point(806, 270);
            this.vInPort.Name = "vInPort";
            this.vInPort.Size = new System.Drawing.Size(99, 25);
            this.vInPort.TabIndex = 54;
            this.vInPort.Text = "进舍阀：0";
            // 
            // vOutPort
            // 
            this.vOutPort.AutoSize = true;
            this.vOutPort.BackColor = System.Drawing.Color.Transparent;
            this.vOutPort.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vOutPort.ForeColor = System.Drawing.Color.White;
            this.vOutPort.Location = new System.Drawing.Point(806, 298);
            this.vOutPort.Name = "vOutPort";
            this.vOutPort.Size = new System.Drawing.Size(99, 25);
            this.vOutPort.TabIndex = 55;
            this.vOutPort.Text = "出舍阀：0";
            // 
            // vFuncTitle
            // 
            this.vFuncTitle.BackColor = System.Drawing.Color.Transparent;
            this.vFuncTitle.BackgroundImage = global::LineMaster.Properties.Resources.edit;
            this.vFuncTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vFuncTitle.Location = new System.Drawing.Point(239, 102);
            this.vFuncTitle.Name = "vFuncTitle";
            this.vFuncTitle.Size = new System.Drawing.Size(30, 30);
            this.vFuncTitle.TabIndex = 56;
            this.vFuncTitle.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::LineMaster.Properties.Resources.list_color;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(239, 206);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(26, 26);
            this.pictureBox1.TabIndex = 97;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::LineMaster.Properties.Resources.list_color;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Location = new System.Drawing.Point(238, 406);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(26, 26);
            this.pictureBox2.TabIndex = 98;
            this.pictureBox2.TabStop = false;
            // 
            // vSpeed
            // 
            this.vSpeed.BackColor = System.Drawing.Color.DodgerBlue;
            this.vSpeed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vSpeed.FlatAppearance.BorderSize = 0;
            this.vSpeed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vSpeed.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSpeed.ForeColor = System.Drawing.Color.White;
            this.vSpeed.Location = new System.Drawing.Point(868, 435);
            this.vSpeed.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vSpeed.Name = "vSpeed";
            this.vSpeed.Size = new System.Drawing.Size(122, 40);
            this.vSpeed.TabIndex = 99;
            this.vSpeed.Text = "喂料参数";
            this.vSpeed.UseVisualStyleBackColor = false;
            this.vSpeed.Click += new System.EventHandler(this.vSpeed_Click);
            // 
            // vEndPort
            // 
            this.vEndPort.AutoSize = true;
            this.vEndPort.BackColor = System.Drawing.Color.Transparent;
            this.vEndPort.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vEndPort.ForeColor = System.Drawing.Color.White;
            this.vEndPort.Location = new System.Drawing.Point(806, 354);
            this.vEndPort.Name = "vEndPort";
            this.vEndPort.Size = new System.Drawing.Size(99, 25);
            this.vEndPort.TabIndex = 100;
            this.vEndPort.Text = "截止阀：0";
            // 
            // vDrainPort
            // 
            this.vDrainPort.AutoSize = true;
            this.vDrainPort.BackColor = System.Drawing.Color.Transparent;
            this.vDrainPort.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDrainPort.ForeColor = System.Drawing.Color.White;
            this.vDrainPort.Location = new System.Drawing.Point(806, 326);
            this.vDrainPort.Name = "vDrainPort";
            this.vDrainPort.Size = new System.Drawing.Size(99, 25);
            this.vDrainPort.TabIndex = 101;
            this.vDrainPort.Text = "排水阀：0";
            // 
            // vWater
            // 
            this.vWater.BackColor = System.Drawing.Color.DodgerBlue;
            this.vWater.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vWater.FlatAppearance.BorderSize = 0;
            this.vWater.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vWater.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vWater.ForeColor = System.Drawing.Color.White;
            this.vWater.Location = new System.Drawing.Point(868, 503);
            this.vWater.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vWater.Name = "vWater";
            this.vWater.Size = new System.Drawing.Size(122, 40);
            this.vWater.TabIndex = 102;
            this.vWater.Text = "喂水参数";
            this.vWater.UseVisualStyleBackColor = false;
            this.vWater.Click += new System.EventHandler(this.vWater_Click);
            // 
            // Branch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(80)))), ((int)(((byte)(141)))));
            this.BackgroundImage = global::LineMaster.Properties.Resources.BgImg;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.vWater);
            this.Controls.Add(this.vDrainPort);
            this.Controls.Add(this.vEndPort);
            this.Controls.Add(this.vSpeed);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.vFuncTitle);
            this.Controls.Add(this.vOutPort);
            this.Controls.Add(this.vInPort);
            this.Controls.Add(this.vBackPort);
            this.Controls.Add(this.vMainPort);
            this.Controls.Add(this.vDeviceAddr);
            this.Controls.Add(this.vMultiSave);
            this.Controls.Add(this.vDeviceNum);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.vFunc);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.vSave);
            this.Controls.Add(this.vField);
            this.Controls.Add(this.vFieldNum);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.vMainLen);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.vNo);
            this.Controls.Add(this.vDevice);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vDelete);
            this.Controls.Add(this.vAdd);
            this.Controls.Add(this.vBranch);
            this.Controls.Add(this.vBack);
            this.Controls.Add(this.vTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Branch";
            this.Load += new System.EventHandler(this.Branch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vFuncTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.PictureBox vBack;
        private System.Windows.Forms.ListBox vBranch;
        private System.Windows.Forms.Button vAdd;
        private System.Windows.Forms.Button vDelete;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox vNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox vMainLen;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox vFieldNum;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView vField;
        private System.Windows.Forms.Button vSave;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label vFunc;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox vDeviceNum;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button vMultiSave;
        private System.Windows.Forms.DataGridView vDevice;
        private System.Windows.Forms.Label vDeviceAddr;
        private System.Windows.Forms.Label vMainPort;
        private System.Windows.Forms.Label vBackPort;
        private System.Windows.Forms.Label vInPort;
        private System.Windows.Forms.Label vOutPort;
        private System.Windows.Forms.DataGridViewTextBoxColumn FieldNo;
        private System.Windows.Forms.DataGridViewButtonColumn FieldLen;
        private System.Windows.Forms.DataGridViewTextBoxColumn FieldAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn FieldPort;
        private System.Windows.Forms.PictureBox vFuncTitle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button vSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeviceNo;
        private System.Windows.Forms.DataGridViewButtonColumn DeviceAddr;
        private System.Windows.Forms.DataGridViewButtonColumn DeviceNum;
        private System.Windows.Forms.DataGridViewButtonColumn DeviceOpt;
        private System.Windows.Forms.Label vEndPort;
        private System.Windows.Forms.Label vDrainPort;
        private System.Windows.Forms.Button vWater;
    }
}
