namespace LineMaster.V3
{
    partial class BranchV3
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

        #region 组件设计器生成的代码

        private System.Drawing.Font yaHei(float size)
        {
            return new System.Drawing.Font("微软雅黑", size, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        }

        private void InitializeComponent()
        {
            this.vBranch = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.vDevice = new System.Windows.Forms.DataGridView();
            this.DeviceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceAddr = new System.Windows.Forms.DataGridViewButtonColumn();
            this.DeviceNum = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.DeviceOpt = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.vNo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.vMainLen = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.vFieldNum = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.vField = new System.Windows.Forms.DataGridView();
            this.vSave = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.vFunc = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.vDeviceNum = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.vMultiSave = new System.Windows.Forms.Button();
            this.vDeviceAddr = new System.Windows.Forms.Label();
            this.vFeed = new System.Windows.Forms.Button();
            this.vWater = new System.Windows.Forms.Button();
            this.vBordId = new System.Windows.Forms.ComboBox();
            this.vTotalPipe = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vAdd = new System.Windows.Forms.Button();
            this.vDelete = new System.Windows.Forms.Button();
            this.vFuncTitle = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.vGroup = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.vMainUnitWeight = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.vPushStatus = new LineMaster.Controls.CheckButton();
            this.label12 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.vDrainStatus = new LineMaster.Controls.CheckButton();
            this.label9 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.vViewColumn = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.vMainId = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.vMainInPort = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.vMainOutPort = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.vMainPushPort = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.vMainNextPort = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.vInPort = new System.Windows.Forms.ComboBox();
            this.vInLb = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.vOutPort = new System.Windows.Forms.ComboBox();
            this.vOutLb = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.vPushPort = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.vNextPort = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.vEndPort = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.vDrainPort = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.vPushNextPort = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.vInAddr = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.panel24 = new System.Windows.Forms.Panel();
            this.vOutAddr = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.vOutCom = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.vAttach = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.FieldNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FieldLen = new System.Windows.Forms.DataGridViewButtonColumn();
            this.FieldAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FieldPort = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.vDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vField)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vFuncTitle)).BeginInit();
            this.panel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel22.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel9.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // vBranch
            // 
            this.vBranch.BackColor = System.Drawing.Color.White;
            this.vBranch.Dock = System.Windows.Forms.DockStyle.Left;
            this.vBranch.Font = yaHei(21.75F);
            this.vBranch.FormattingEnabled = true;
            this.vBranch.ItemHeight = 38;
            this.vBranch.Location = new System.Drawing.Point(0, 56);
            this.vBranch.Name = "vBranch";
            this.vBranch.Size = new System.Drawing.Size(172, 744);
            this.vBranch.TabIndex = 14;
            this.vBranch.SelectedIndexChanged += new System.EventHandler(this.vBranch_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = yaHei(15F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(21, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 27);
            this.label1.TabIndex = 19;
            this.label1.Text = "编号";
            // 
            // vDevice
            // 
            this.vDevice.AllowUserToAddRows = false;
            this.vDevice.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.vDevice.BackgroundColor = System.Drawing.Color.White;
            this.vDevice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vDevice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vDevice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DeviceNo,
            this.DeviceAddr,
            this.DeviceNum,
            this.Column2,
            this.DeviceOpt,
            this.Column4});
            this.vDevice.Dock = System.Windows.Forms.DockStyle.Top;
            this.vDevice.Location = new System.Drawing.Point(172, 448);
            this.vDevice.MultiSelect = false;
            this.vDevice.Name = "vDevice";
            this.vDevice.ReadOnly = true;
            this.vDevice.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.vDevice.RowHeadersVisible = false;
            this.vDevice.RowTemplate.DefaultCellStyle.Font = yaHei(14.25F);
            this.vDevice.RowTemplate.Height = 23;
            this.vDevice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vDevice.Size = new System.Drawing.Size(1028, 120);
            this.vDevice.TabIndex = 20;
            this.vDevice.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vDevice_CellContentClick);
            this.vDevice.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.vDevice_CellPainting);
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
            // Column2
            // 
            this.Column2.DataPropertyName = "Start";
            this.Column2.HeaderText = "起始端口";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column2.Width = 120;
            // 
            // DeviceOpt
            // 
            this.DeviceOpt.HeaderText = "操作";
            this.DeviceOpt.Name = "DeviceOpt";
            this.DeviceOpt.ReadOnly = true;
            this.DeviceOpt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DeviceOpt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DeviceOpt.Text = "广播地址";
            this.DeviceOpt.UseColumnTextForButtonValue = true;
            this.DeviceOpt.Width = 120;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "ComId";
            this.Column4.HeaderText = "附加通讯";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column4.Width = 120;
            // 
            // vNo
            // 
            this.vNo.BackColor = System.Drawing.Color.White;
            this.vNo.Font = yaHei(15F);
            this.vNo.Location = new System.Drawing.Point(75, 7);
            this.vNo.Name = "vNo";
            this.vNo.Size = new System.Drawing.Size(83, 34);
            this.vNo.TabIndex = 21;
            this.vNo.Text = "0";
            this.vNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vNo.Click += new System.EventHandler(this.vNo_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = yaHei(15F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(16, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 27);
            this.label2.TabIndex = 22;
            this.label2.Text = "主管道";
            // 
            // vMainLen
            // 
            this.vMainLen.BackColor = System.Drawing.Color.White;
            this.vMainLen.Font = yaHei(15F);
            this.vMainLen.Location = new System.Drawing.Point(90, 7);
            this.vMainLen.Name = "vMainLen";
            this.vMainLen.Size = new System.Drawing.Size(96, 34);
            this.vMainLen.TabIndex = 23;
            this.vMainLen.Text = "0";
            this.vMainLen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vMainLen.Click += new System.EventHandler(this.vMainLen_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = yaHei(15F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(187, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 27);
            this.label3.TabIndex = 24;
            this.label3.Text = "cm";
            // 
            // vFieldNum
            // 
            this.vFieldNum.BackColor = System.Drawing.Color.White;
            this.vFieldNum.Font = yaHei(15F);
            this.vFieldNum.Location = new System.Drawing.Point(92, 7);
            this.vFieldNum.Name = "vFieldNum";
            this.vFieldNum.Size = new System.Drawing.Size(83, 34);
            this.vFieldNum.TabIndex = 29;
            this.vFieldNum.Text = "0";
            this.vFieldNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vFieldNum.Click += new System.EventHandler(this.vFieldNum_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = yaHei(15F);
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(18, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 27);
            this.label6.TabIndex = 28;
            this.label6.Text = "料口数";
            // 
            // vField
            // 
            this.vField.AllowUserToAddRows = false;
            this.vField.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.vField.BackgroundColor = System.Drawing.Color.White;
            this.vField.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vField.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vField.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FieldNo,
            this.FieldLen,
            this.FieldAddr,
            this.FieldPort,
            this.Column1,
            this.Column3,
            this.Column5});
            this.vField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vField.Location = new System.Drawing.Point(172, 620);
            this.vField.MultiSelect = false;
            this.vField.Name = "vField";
            this.vField.ReadOnly = true;
            this.vField.RowHeadersVisible = false;
            this.vField.RowTemplate.DefaultCellStyle.Font = yaHei(14.25F);
            this.vField.RowTemplate.Height = 23;
            this.vField.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vField.Size = new System.Drawing.Size(1028, 180);
            this.vField.TabIndex = 30;
            this.vField.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vField_CellContentClick);
            this.vField.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.vField_CellFormatting);
            this.vField.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.vField_CellPainting);
            // 
            // vSave
            // 
            this.vSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vSave.BackColor = System.Drawing.Color.DodgerBlue;
            this.vSave.FlatAppearance.BorderSize = 0;
            this.vSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vSave.Font = yaHei(14.25F);
            this.vSave.ForeColor = System.Drawing.Color.White;
            this.vSave.Location = new System.Drawing.Point(1082, 10);
            this.vSave.Name = "vSave";
            this.vSave.Size = new System.Drawing.Size(100, 36);
            this.vSave.TabIndex = 33;
            this.vSave.Text = "保存";
            this.vSave.UseVisualStyleBackColor = false;
            this.vSave.Click += new System.EventHandler(this.vSave_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = yaHei(14.25F);
            this.label7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label7.Location = new System.Drawing.Point(37, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 25);
            this.label7.TabIndex = 34;
            this.label7.Text = "分板";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = yaHei(14.25F);
            this.label8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label8.Location = new System.Drawing.Point(40, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 25);
            this.label8.TabIndex = 35;
            this.label8.Text = "料口";
            // 
            // vFunc
            // 
            this.vFunc.AutoSize = true;
            this.vFunc.BackColor = System.Drawing.Color.Transparent;
            this.vFunc.Font = yaHei(15.75F);
            this.vFunc.ForeColor = System.Drawing.Color.White;
            this.vFunc.Location = new System.Drawing.Point(228, 18);
            this.vFunc.Name = "vFunc";
            this.vFunc.Size = new System.Drawing.Size(96, 28);
            this.vFunc.TabIndex = 37;
            this.vFunc.Text = "编辑分路";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = yaHei(12F);
            this.label10.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label10.Location = new System.Drawing.Point(987, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 21);
            this.label10.TabIndex = 40;
            this.label10.Text = "保存后生效";
            // 
            // vDeviceNum
            // 
            this.vDeviceNum.BackColor = System.Drawing.Color.White;
            this.vDeviceNum.Font = yaHei(15F);
            this.vDeviceNum.Location = new System.Drawing.Point(90, 7);
            this.vDeviceNum.Name = "vDeviceNum";
            this.vDeviceNum.Size = new System.Drawing.Size(79, 34);
            this.vDeviceNum.TabIndex = 42;
            this.vDeviceNum.Text = "0";
            this.vDeviceNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vDeviceNum.Click += new System.EventHandler(this.vDeviceNum_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = yaHei(15F);
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(15, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(72, 27);
            this.label11.TabIndex = 41;
            this.label11.Text = "分板数";
            // 
            // vMultiSave
            // 
            this.vMultiSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vMultiSave.BackColor = System.Drawing.Color.DodgerBlue;
            this.vMultiSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vMultiSave.FlatAppearance.BorderSize = 0;
            this.vMultiSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMultiSave.Font = yaHei(15F);
            this.vMultiSave.ForeColor = System.Drawing.Color.White;
            this.vMultiSave.Location = new System.Drawing.Point(435, 5);
            this.vMultiSave.Margin = new System.Windows.Forms.Padding(4);
            this.vMultiSave.Name = "vMultiSave";
            this.vMultiSave.Size = new System.Drawing.Size(192, 40);
            this.vMultiSave.TabIndex = 46;
            this.vMultiSave.Text = "批量管道长度(cm)";
            this.vMultiSave.UseVisualStyleBackColor = false;
            this.vMultiSave.Click += new System.EventHandler(this.vMultiSave_Click);
            // 
            // vDeviceAddr
            // 
            this.vDeviceAddr.AutoSize = true;
            this.vDeviceAddr.BackColor = System.Drawing.Color.Transparent;
            this.vDeviceAddr.Font = yaHei(14.25F);
            this.vDeviceAddr.ForeColor = System.Drawing.Color.White;
            this.vDeviceAddr.Location = new System.Drawing.Point(17, 13);
            this.vDeviceAddr.Name = "vDeviceAddr";
            this.vDeviceAddr.Size = new System.Drawing.Size(132, 25);
            this.vDeviceAddr.TabIndex = 51;
            this.vDeviceAddr.Text = "主分板：1000";
            // 
            // vFeed
            // 
            this.vFeed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vFeed.BackColor = System.Drawing.Color.DodgerBlue;
            this.vFeed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vFeed.FlatAppearance.BorderSize = 0;
            this.vFeed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vFeed.Font = yaHei(15F);
            this.vFeed.ForeColor = System.Drawing.Color.White;
            this.vFeed.Location = new System.Drawing.Point(635, 5);
            this.vFeed.Margin = new System.Windows.Forms.Padding(4);
            this.vFeed.Name = "vFeed";
            this.vFeed.Size = new System.Drawing.Size(122, 40);
            this.vFeed.TabIndex = 99;
            this.vFeed.Text = "喂料参数";
            this.vFeed.UseVisualStyleBackColor = false;
            this.vFeed.Click += new System.EventHandler(this.vSpeed_Click);
            // 
            // vWater
            // 
            this.vWater.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vWater.BackColor = System.Drawing.Color.DodgerBlue;
            this.vWater.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vWater.FlatAppearance.BorderSize = 0;
            this.vWater.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vWater.Font = yaHei(15F);
            this.vWater.ForeColor = System.Drawing.Color.White;
            this.vWater.Location = new System.Drawing.Point(895, 5);
            this.vWater.Margin = new System.Windows.Forms.Padding(4);
            this.vWater.Name = "vWater";
            this.vWater.Size = new System.Drawing.Size(122, 40);
            this.vWater.TabIndex = 102;
            this.vWater.Text = "喂水参数";
            this.vWater.UseVisualStyleBackColor = false;
            this.vWater.Click += new System.EventHandler(this.vWater_Click);
            // 
            // vBordId
            // 
            this.vBordId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vBordId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vBordId.Font = yaHei(15F);
            this.vBordId.FormattingEnabled = true;
            this.vBordId.Location = new System.Drawing.Point(117, 9);
            this.vBordId.Name = "vBordId";
            this.vBordId.Size = new System.Drawing.Size(109, 35);
            this.vBordId.TabIndex = 103;
            // 
            // vTotalPipe
            // 
            this.vTotalPipe.AutoSize = true;
            this.vTotalPipe.BackColor = System.Drawing.Color.Transparent;
            this.vTotalPipe.Font = yaHei(14.25F);
            this.vTotalPipe.ForeColor = System.Drawing.Color.White;
            this.vTotalPipe.Location = new System.Drawing.Point(107, 14);
            this.vTotalPipe.Name = "vTotalPipe";
            this.vTotalPipe.Size = new System.Drawing.Size(146, 25);
            this.vTotalPipe.TabIndex = 104;
            this.vTotalPipe.Text = "舍管总长：0cm";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.vAdd);
            this.panel1.Controls.Add(this.vDelete);
            this.panel1.Controls.Add(this.vFunc);
            this.panel1.Controls.Add(this.vFuncTitle);
            this.panel1.Controls.Add(this.vSave);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1200, 56);
            this.panel1.TabIndex = 140;
            // 
            // vAdd
            // 
            this.vAdd.BackColor = System.Drawing.Color.Transparent;
            this.vAdd.BackgroundImage = global::LineMaster.Properties.Resources.add2;
            this.vAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vAdd.FlatAppearance.BorderSize = 0;
            this.vAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vAdd.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vAdd.ForeColor = System.Drawing.Color.White;
            this.vAdd.Location = new System.Drawing.Point(13, 13);
            this.vAdd.Margin = new System.Windows.Forms.Padding(4);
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
            this.vDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vDelete.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDelete.ForeColor = System.Drawing.Color.White;
            this.vDelete.Location = new System.Drawing.Point(116, 13);
            this.vDelete.Margin = new System.Windows.Forms.Padding(4);
            this.vDelete.Name = "vDelete";
            this.vDelete.Size = new System.Drawing.Size(32, 32);
            this.vDelete.TabIndex = 16;
            this.vDelete.UseVisualStyleBackColor = false;
            this.vDelete.Click += new System.EventHandler(this.vDelete_Click);
            // 
            // vFuncTitle
            // 
            this.vFuncTitle.BackColor = System.Drawing.Color.Transparent;
            this.vFuncTitle.BackgroundImage = global::LineMaster.Properties.Resources.edit;
            this.vFuncTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vFuncTitle.Location = new System.Drawing.Point(195, 16);
            this.vFuncTitle.Name = "vFuncTitle";
            this.vFuncTitle.Size = new System.Drawing.Size(30, 30);
            this.vFuncTitle.TabIndex = 56;
            this.vFuncTitle.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = yaHei(15F);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(17, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 27);
            this.label4.TabIndex = 141;
            this.label4.Text = "分路组";
            // 
            // vGroup
            // 
            this.vGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vGroup.Font = yaHei(15F);
            this.vGroup.FormattingEnabled = true;
            this.vGroup.Location = new System.Drawing.Point(89, 7);
            this.vGroup.Name = "vGroup";
            this.vGroup.Size = new System.Drawing.Size(91, 35);
            this.vGroup.TabIndex = 142;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = yaHei(15F);
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(17, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 27);
            this.label5.TabIndex = 143;
            this.label5.Text = "分板通讯";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.vGroup);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(197, 50);
            this.panel3.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.Controls.Add(this.panel4);
            this.flowLayoutPanel1.Controls.Add(this.panel27);
            this.flowLayoutPanel1.Controls.Add(this.panel5);
            this.flowLayoutPanel1.Controls.Add(this.panel6);
            this.flowLayoutPanel1.Controls.Add(this.panel7);
            this.flowLayoutPanel1.Controls.Add(this.panel17);
            this.flowLayoutPanel1.Controls.Add(this.panel18);
            this.flowLayoutPanel1.Controls.Add(this.panel19);
            this.flowLayoutPanel1.Controls.Add(this.panel20);
            this.flowLayoutPanel1.Controls.Add(this.panel21);
            this.flowLayoutPanel1.Controls.Add(this.panel23);
            this.flowLayoutPanel1.Controls.Add(this.panel25);
            this.flowLayoutPanel1.Controls.Add(this.panel22);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(172, 56);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1028, 224);
            this.flowLayoutPanel1.TabIndex = 144;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.vNo);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(206, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(175, 50);
            this.panel2.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.vMainLen);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Location = new System.Drawing.Point(387, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(235, 50);
            this.panel4.TabIndex = 2;
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.vMainUnitWeight);
            this.panel27.Controls.Add(this.label24);
            this.panel27.Controls.Add(this.label26);
            this.panel27.Location = new System.Drawing.Point(628, 3);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(337, 50);
            this.panel27.TabIndex = 13;
            // 
            // vMainUnitWeight
            // 
            this.vMainUnitWeight.BackColor = System.Drawing.Color.White;
            this.vMainUnitWeight.Font = yaHei(15F);
            this.vMainUnitWeight.Location = new System.Drawing.Point(153, 7);
            this.vMainUnitWeight.Name = "vMainUnitWeight";
            this.vMainUnitWeight.Size = new System.Drawing.Size(96, 34);
            this.vMainUnitWeight.TabIndex = 23;
            this.vMainUnitWeight.Text = "0";
            this.vMainUnitWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vMainUnitWeight.Click += new System.EventHandler(this.vMainUnitWeight_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = yaHei(15F);
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(16, 11);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(132, 27);
            this.label24.TabIndex = 22;
            this.label24.Text = "主管单位水量";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = yaHei(15F);
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Location = new System.Drawing.Point(261, 11);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(68, 27);
            this.label26.TabIndex = 24;
            this.label26.Text = "KG/m";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.vFieldNum);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Location = new System.Drawing.Point(3, 59);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(204, 50);
            this.panel5.TabIndex = 2;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.vDeviceNum);
            this.panel6.Controls.Add(this.label11);
            this.panel6.Location = new System.Drawing.Point(213, 59);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(194, 50);
            this.panel6.TabIndex = 3;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.vBordId);
            this.panel7.Controls.Add(this.label5);
            this.panel7.Location = new System.Drawing.Point(413, 59);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(250, 50);
            this.panel7.TabIndex = 4;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.vPushStatus);
            this.panel17.Controls.Add(this.label12);
            this.panel17.Location = new System.Drawing.Point(669, 59);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(156, 50);
            this.panel17.TabIndex = 5;
            // 
            // vPushStatus
            // 
            this.vPushStatus.BackColor = System.Drawing.Color.Transparent;
            this.vPushStatus.BackgroundImage = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vPushStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vPushStatus.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vPushStatus.FlatAppearance.BorderSize = 0;
            this.vPushStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vPushStatus.IsChecked = false;
            this.vPushStatus.IsHandle = false;
            this.vPushStatus.Location = new System.Drawing.Point(96, 7);
            this.vPushStatus.Margin = new System.Windows.Forms.Padding(4);
            this.vPushStatus.Name = "vPushStatus";
            this.vPushStatus.Size = new System.Drawing.Size(36, 36);
            this.vPushStatus.TabIndex = 170;
            this.vPushStatus.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vPushStatus.UseVisualStyleBackColor = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = yaHei(15F);
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(19, 11);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 27);
            this.label12.TabIndex = 41;
            this.label12.Text = "回水推";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.vDrainStatus);
            this.panel18.Controls.Add(this.label9);
            this.panel18.Location = new System.Drawing.Point(831, 59);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(170, 50);
            this.panel18.TabIndex = 6;
            // 
            // vDrainStatus
            // 
            this.vDrainStatus.BackColor = System.Drawing.Color.Transparent;
            this.vDrainStatus.BackgroundImage = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vDrainStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vDrainStatus.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vDrainStatus.FlatAppearance.BorderSize = 0;
            this.vDrainStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vDrainStatus.IsChecked = false;
            this.vDrainStatus.IsHandle = false;
            this.vDrainStatus.Location = new System.Drawing.Point(109, 7);
            this.vDrainStatus.Margin = new System.Windows.Forms.Padding(4);
            this.vDrainStatus.Name = "vDrainStatus";
            this.vDrainStatus.Size = new System.Drawing.Size(36, 36);
            this.vDrainStatus.TabIndex = 170;
            this.vDrainStatus.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vDrainStatus.UseVisualStyleBackColor = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = yaHei(15F);
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(19, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(92, 27);
            this.label9.TabIndex = 41;
            this.label9.Text = "末端排水";
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.vViewColumn);
            this.panel19.Controls.Add(this.label13);
            this.panel19.Location = new System.Drawing.Point(3, 115);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(201, 50);
            this.panel19.TabIndex = 7;
            // 
            // vViewColumn
            // 
            this.vViewColumn.BackColor = System.Drawing.Color.White;
            this.vViewColumn.Font = yaHei(15F);
            this.vViewColumn.Location = new System.Drawing.Point(95, 9);
            this.vViewColumn.Name = "vViewColumn";
            this.vViewColumn.Size = new System.Drawing.Size(83, 34);
            this.vViewColumn.TabIndex = 144;
            this.vViewColumn.Text = "0";
            this.vViewColumn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vViewColumn.Click += new System.EventHandler(this.vViewColumn_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = yaHei(15F);
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(17, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 27);
            this.label13.TabIndex = 143;
            this.label13.Text = "显示列";
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.vMainId);
            this.panel20.Controls.Add(this.label14);
            this.panel20.Location = new System.Drawing.Point(210, 115);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(250, 50);
            this.panel20.TabIndex = 8;
            // 
            // vMainId
            // 
            this.vMainId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vMainId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMainId.Font = yaHei(15F);
            this.vMainId.FormattingEnabled = true;
            this.vMainId.Location = new System.Drawing.Point(117, 9);
            this.vMainId.Name = "vMainId";
            this.vMainId.Size = new System.Drawing.Size(109, 35);
            this.vMainId.TabIndex = 103;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = yaHei(15F);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(17, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(92, 27);
            this.label14.TabIndex = 143;
            this.label14.Text = "主板通讯";
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.vMainInPort);
            this.panel21.Controls.Add(this.label16);
            this.panel21.Location = new System.Drawing.Point(466, 115);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(194, 50);
            this.panel21.TabIndex = 9;
            // 
            // vMainInPort
            // 
            this.vMainInPort.BackColor = System.Drawing.Color.White;
            this.vMainInPort.Font = yaHei(15F);
            this.vMainInPort.Location = new System.Drawing.Point(90, 7);
            this.vMainInPort.Name = "vMainInPort";
            this.vMainInPort.Size = new System.Drawing.Size(79, 34);
            this.vMainInPort.TabIndex = 42;
            this.vMainInPort.Text = "0";
            this.vMainInPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vMainInPort.Click += new System.EventHandler(this.vMainInPort_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = yaHei(15F);
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(15, 11);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(72, 27);
            this.label16.TabIndex = 41;
            this.label16.Text = "进舍阀";
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.vMainOutPort);
            this.panel23.Controls.Add(this.label18);
            this.panel23.Location = new System.Drawing.Point(666, 115);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(194, 50);
            this.panel23.TabIndex = 11;
            // 
            // vMainOutPort
            // 
            this.vMainOutPort.BackColor = System.Drawing.Color.White;
            this.vMainOutPort.Font = yaHei(15F);
            this.vMainOutPort.Location = new System.Drawing.Point(90, 7);
            this.vMainOutPort.Name = "vMainOutPort";
            this.vMainOutPort.Size = new System.Drawing.Size(79, 34);
            this.vMainOutPort.TabIndex = 42;
            this.vMainOutPort.Text = "0";
            this.vMainOutPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vMainOutPort.Click += new System.EventHandler(this.vMainOutPort_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = yaHei(15F);
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(15, 11);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(72, 27);
            this.label18.TabIndex = 41;
            this.label18.Text = "出舍阀";
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.vMainPushPort);
            this.panel25.Controls.Add(this.label21);
            this.panel25.Location = new System.Drawing.Point(3, 171);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(194, 50);
            this.panel25.TabIndex = 12;
            // 
            // vMainPushPort
            // 
            this.vMainPushPort.BackColor = System.Drawing.Color.White;
            this.vMainPushPort.Font = yaHei(15F);
            this.vMainPushPort.Location = new System.Drawing.Point(90, 7);
            this.vMainPushPort.Name = "vMainPushPort";
            this.vMainPushPort.Size = new System.Drawing.Size(79, 34);
            this.vMainPushPort.TabIndex = 42;
            this.vMainPushPort.Text = "0";
            this.vMainPushPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vMainPushPort.Click += new System.EventHandler(this.vMainPushPort_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = yaHei(15F);
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(15, 11);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(72, 27);
            this.label21.TabIndex = 41;
            this.label21.Text = "水推阀";
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.vMainNextPort);
            this.panel22.Controls.Add(this.label17);
            this.panel22.Location = new System.Drawing.Point(203, 171);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(194, 50);
            this.panel22.TabIndex = 10;
            // 
            // vMainNextPort
            // 
            this.vMainNextPort.BackColor = System.Drawing.Color.White;
            this.vMainNextPort.Font = yaHei(15F);
            this.vMainNextPort.Location = new System.Drawing.Point(90, 7);
            this.vMainNextPort.Name = "vMainNextPort";
            this.vMainNextPort.Size = new System.Drawing.Size(79, 34);
            this.vMainNextPort.TabIndex = 42;
            this.vMainNextPort.Text = "0";
            this.vMainNextPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vMainNextPort.Click += new System.EventHandler(this.vMainNextPort_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = yaHei(15F);
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(15, 11);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(72, 27);
            this.label17.TabIndex = 41;
            this.label17.Text = "后舍阀";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.panel8);
            this.flowLayoutPanel2.Controls.Add(this.panel9);
            this.flowLayoutPanel2.Controls.Add(this.panel12);
            this.flowLayoutPanel2.Controls.Add(this.panel13);
            this.flowLayoutPanel2.Controls.Add(this.panel11);
            this.flowLayoutPanel2.Controls.Add(this.panel10);
            this.flowLayoutPanel2.Controls.Add(this.panel15);
            this.flowLayoutPanel2.Controls.Add(this.panel14);
            this.flowLayoutPanel2.Controls.Add(this.panel26);
            this.flowLayoutPanel2.Controls.Add(this.panel28);
            this.flowLayoutPanel2.Controls.Add(this.panel24);
            this.flowLayoutPanel2.Controls.Add(this.panel29);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(172, 280);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1028, 168);
            this.flowLayoutPanel2.TabIndex = 145;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label7);
            this.panel8.Controls.Add(this.pictureBox1);
            this.panel8.Location = new System.Drawing.Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(107, 50);
            this.panel8.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::LineMaster.Properties.Resources.list_color;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(13, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(26, 26);
            this.pictureBox1.TabIndex = 97;
            this.pictureBox1.TabStop = false;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.vDeviceAddr);
            this.panel9.Location = new System.Drawing.Point(116, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(157, 50);
            this.panel9.TabIndex = 3;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.vInPort);
            this.panel12.Controls.Add(this.vInLb);
            this.panel12.Location = new System.Drawing.Point(279, 3);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(213, 50);
            this.panel12.TabIndex = 6;
            // 
            // vInPort
            // 
            this.vInPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vInPort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vInPort.Font = yaHei(15F);
            this.vInPort.FormattingEnabled = true;
            this.vInPort.Location = new System.Drawing.Point(96, 8);
            this.vInPort.Name = "vInPort";
            this.vInPort.Size = new System.Drawing.Size(90, 35);
            this.vInPort.TabIndex = 104;
            // 
            // vInLb
            // 
            this.vInLb.AutoSize = true;
            this.vInLb.BackColor = System.Drawing.Color.Transparent;
            this.vInLb.Font = yaHei(14.25F);
            this.vInLb.ForeColor = System.Drawing.Color.White;
            this.vInLb.Location = new System.Drawing.Point(20, 12);
            this.vInLb.Name = "vInLb";
            this.vInLb.Size = new System.Drawing.Size(69, 25);
            this.vInLb.TabIndex = 54;
            this.vInLb.Text = "进舍阀";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.vOutPort);
            this.panel13.Controls.Add(this.vOutLb);
            this.panel13.Location = new System.Drawing.Point(498, 3);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(213, 50);
            this.panel13.TabIndex = 7;
            // 
            // vOutPort
            // 
            this.vOutPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vOutPort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vOutPort.Font = yaHei(15F);
            this.vOutPort.FormattingEnabled = true;
            this.vOutPort.Location = new System.Drawing.Point(94, 8);
            this.vOutPort.Name = "vOutPort";
            this.vOutPort.Size = new System.Drawing.Size(90, 35);
            this.vOutPort.TabIndex = 105;
            // 
            // vOutLb
            // 
            this.vOutLb.AutoSize = true;
            this.vOutLb.BackColor = System.Drawing.Color.Transparent;
            this.vOutLb.Font = yaHei(14.25F);
            this.vOutLb.ForeColor = System.Drawing.Color.White;
            this.vOutLb.Location = new System.Drawing.Point(19, 13);
            this.vOutLb.Name = "vOutLb";
            this.vOutLb.Size = new System.Drawing.Size(69, 25);
            this.vOutLb.TabIndex = 55;
            this.vOutLb.Text = "出舍阀";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.vPushPort);
            this.panel11.Controls.Add(this.label15);
            this.panel11.Location = new System.Drawing.Point(717, 3);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(180, 50);
            this.panel11.TabIndex = 5;
            // 
            // vPushPort
            // 
            this.vPushPort.BackColor = System.Drawing.Color.White;
            this.vPushPort.Font = yaHei(15F);
            this.vPushPort.Location = new System.Drawing.Point(90, 8);
            this.vPushPort.Name = "vPushPort";
            this.vPushPort.Size = new System.Drawing.Size(70, 34);
            this.vPushPort.TabIndex = 57;
            this.vPushPort.Text = "0";
            this.vPushPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vPushPort.Click += new System.EventHandler(this.vPushPort_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = yaHei(14.25F);
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(19, 13);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(69, 25);
            this.label15.TabIndex = 56;
            this.label15.Text = "水推阀";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.vNextPort);
            this.panel10.Controls.Add(this.label23);
            this.panel10.Location = new System.Drawing.Point(3, 59);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(180, 50);
            this.panel10.TabIndex = 13;
            // 
            // vNextPort
            // 
            this.vNextPort.BackColor = System.Drawing.Color.White;
            this.vNextPort.Font = yaHei(15F);
            this.vNextPort.Location = new System.Drawing.Point(90, 8);
            this.vNextPort.Name = "vNextPort";
            this.vNextPort.Size = new System.Drawing.Size(70, 34);
            this.vNextPort.TabIndex = 57;
            this.vNextPort.Text = "0";
            this.vNextPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vNextPort.Click += new System.EventHandler(this.vNextPort_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = yaHei(14.25F);
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(19, 13);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(69, 25);
            this.label23.TabIndex = 56;
            this.label23.Text = "后舍阀";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.vEndPort);
            this.panel15.Controls.Add(this.label27);
            this.panel15.Location = new System.Drawing.Point(189, 59);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(180, 50);
            this.panel15.TabIndex = 15;
            // 
            // vEndPort
            // 
            this.vEndPort.BackColor = System.Drawing.Color.White;
            this.vEndPort.Font = yaHei(15F);
            this.vEndPort.Location = new System.Drawing.Point(90, 8);
            this.vEndPort.Name = "vEndPort";
            this.vEndPort.Size = new System.Drawing.Size(70, 34);
            this.vEndPort.TabIndex = 57;
            this.vEndPort.Text = "0";
            this.vEndPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vEndPort.Click += new System.EventHandler(this.vEndPort_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = yaHei(14.25F);
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Location = new System.Drawing.Point(19, 13);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(69, 25);
            this.label27.TabIndex = 56;
            this.label27.Text = "截止阀";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.vDrainPort);
            this.panel14.Controls.Add(this.label25);
            this.panel14.Location = new System.Drawing.Point(375, 59);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(180, 50);
            this.panel14.TabIndex = 14;
            // 
            // vDrainPort
            // 
            this.vDrainPort.BackColor = System.Drawing.Color.White;
            this.vDrainPort.Font = yaHei(15F);
            this.vDrainPort.Location = new System.Drawing.Point(90, 8);
            this.vDrainPort.Name = "vDrainPort";
            this.vDrainPort.Size = new System.Drawing.Size(70, 34);
            this.vDrainPort.TabIndex = 57;
            this.vDrainPort.Text = "0";
            this.vDrainPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vDrainPort.Click += new System.EventHandler(this.vDrainPort_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = yaHei(14.25F);
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(19, 13);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(69, 25);
            this.label25.TabIndex = 56;
            this.label25.Text = "排水阀";
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.vPushNextPort);
            this.panel26.Controls.Add(this.label22);
            this.panel26.Location = new System.Drawing.Point(561, 59);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(235, 50);
            this.panel26.TabIndex = 16;
            // 
            // vPushNextPort
            // 
            this.vPushNextPort.BackColor = System.Drawing.Color.White;
            this.vPushNextPort.Font = yaHei(15F);
            this.vPushNextPort.Location = new System.Drawing.Point(131, 7);
            this.vPushNextPort.Name = "vPushNextPort";
            this.vPushNextPort.Size = new System.Drawing.Size(79, 34);
            this.vPushNextPort.TabIndex = 42;
            this.vPushNextPort.Text = "0";
            this.vPushNextPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vPushNextPort.Click += new System.EventHandler(this.vPushNextPort_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = yaHei(15F);
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(15, 11);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(112, 27);
            this.label22.TabIndex = 41;
            this.label22.Text = "水推后舍阀";
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.vInAddr);
            this.panel28.Controls.Add(this.label28);
            this.panel28.Location = new System.Drawing.Point(802, 59);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(214, 50);
            this.panel28.TabIndex = 17;
            // 
            // vInAddr
            // 
            this.vInAddr.BackColor = System.Drawing.Color.White;
            this.vInAddr.Font = yaHei(15F);
            this.vInAddr.Location = new System.Drawing.Point(110, 7);
            this.vInAddr.Name = "vInAddr";
            this.vInAddr.Size = new System.Drawing.Size(79, 34);
            this.vInAddr.TabIndex = 42;
            this.vInAddr.Text = "0";
            this.vInAddr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vInAddr.Click += new System.EventHandler(this.vInAddr_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = yaHei(15F);
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Location = new System.Drawing.Point(15, 11);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(92, 27);
            this.label28.TabIndex = 41;
            this.label28.Text = "进舍地址";
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.vOutAddr);
            this.panel24.Controls.Add(this.label20);
            this.panel24.Location = new System.Drawing.Point(3, 115);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(214, 50);
            this.panel24.TabIndex = 12;
            // 
            // vOutAddr
            // 
            this.vOutAddr.BackColor = System.Drawing.Color.White;
            this.vOutAddr.Font = yaHei(15F);
            this.vOutAddr.Location = new System.Drawing.Point(110, 7);
            this.vOutAddr.Name = "vOutAddr";
            this.vOutAddr.Size = new System.Drawing.Size(79, 34);
            this.vOutAddr.TabIndex = 42;
            this.vOutAddr.Text = "0";
            this.vOutAddr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vOutAddr.Click += new System.EventHandler(this.vOutAddr_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = yaHei(15F);
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(15, 11);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(92, 27);
            this.label20.TabIndex = 41;
            this.label20.Text = "出舍地址";
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.vOutCom);
            this.panel29.Controls.Add(this.label19);
            this.panel29.Location = new System.Drawing.Point(223, 115);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(213, 50);
            this.panel29.TabIndex = 18;
            // 
            // vOutCom
            // 
            this.vOutCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vOutCom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vOutCom.Font = yaHei(15F);
            this.vOutCom.FormattingEnabled = true;
            this.vOutCom.Location = new System.Drawing.Point(117, 9);
            this.vOutCom.Name = "vOutCom";
            this.vOutCom.Size = new System.Drawing.Size(80, 35);
            this.vOutCom.TabIndex = 103;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = yaHei(15F);
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(17, 13);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(92, 27);
            this.label19.TabIndex = 143;
            this.label19.Text = "出舍通讯";
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.vAttach);
            this.panel16.Controls.Add(this.label8);
            this.panel16.Controls.Add(this.pictureBox2);
            this.panel16.Controls.Add(this.vTotalPipe);
            this.panel16.Controls.Add(this.vMultiSave);
            this.panel16.Controls.Add(this.vFeed);
            this.panel16.Controls.Add(this.vWater);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(172, 568);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(1028, 52);
            this.panel16.TabIndex = 146;
            // 
            // vAttach
            // 
            this.vAttach.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vAttach.BackColor = System.Drawing.Color.DodgerBlue;
            this.vAttach.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vAttach.FlatAppearance.BorderSize = 0;
            this.vAttach.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vAttach.Font = yaHei(15F);
            this.vAttach.ForeColor = System.Drawing.Color.White;
            this.vAttach.Location = new System.Drawing.Point(765, 5);
            this.vAttach.Margin = new System.Windows.Forms.Padding(4);
            this.vAttach.Name = "vAttach";
            this.vAttach.Size = new System.Drawing.Size(122, 40);
            this.vAttach.TabIndex = 105;
            this.vAttach.Text = "附加参数";
            this.vAttach.UseVisualStyleBackColor = false;
            this.vAttach.Click += new System.EventHandler(this.vAttach_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::LineMaster.Properties.Resources.list_color;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Location = new System.Drawing.Point(15, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(26, 26);
            this.pictureBox2.TabIndex = 98;
            this.pictureBox2.TabStop = false;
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
            this.FieldPort.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FieldPort.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.FieldPort.Width = 120;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "GapSpeed";
            this.Column1.HeaderText = "加减频率";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column1.Width = 140;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Tip";
            this.Column3.HeaderText = "标签";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column3.Width = 120;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "DeviceCom";
            this.Column5.HeaderText = "附加通讯";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 120;
            // 
            // BranchV3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gray;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.vField);
            this.Controls.Add(this.panel16);
            this.Controls.Add(this.vDevice);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.vBranch);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Font = yaHei(14.25F);
            this.Name = "BranchV3";
            this.Size = new System.Drawing.Size(1200, 800);
            this.Load += new System.EventHandler(this.Branch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vField)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vFuncTitle)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox vBranch;
        private System.Windows.Forms.Button vAdd;
        private System.Windows.Forms.Button vDelete;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label vNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label vMainLen;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label vFieldNum;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView vField;
        private System.Windows.Forms.Button vSave;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label vFunc;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label vDeviceNum;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button vMultiSave;
        private System.Windows.Forms.DataGridView vDevice;
        private System.Windows.Forms.Label vDeviceAddr;
        private System.Windows.Forms.PictureBox vFuncTitle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button vFeed;
        private System.Windows.Forms.Button vWater;
        private System.Windows.Forms.ComboBox vBordId;
        private System.Windows.Forms.Label vTotalPipe;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox vGroup;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label label12;
        private LineMaster.Controls.CheckButton vPushStatus;
        private System.Windows.Forms.Panel panel18;
        private LineMaster.Controls.CheckButton vDrainStatus;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.ComboBox vMainId;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label vMainInPort;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label vMainNextPort;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label vMainOutPort;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label vOutAddr;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label vMainPushPort;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label vInLb;
        private System.Windows.Forms.Label vOutLb;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label vPushPort;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label vNextPort;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label vDrainPort;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label vEndPort;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label vViewColumn;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Label vPushNextPort;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Label vMainUnitWeight;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button vAttach;
        private System.Windows.Forms.ComboBox vInPort;
        private System.Windows.Forms.ComboBox vOutPort;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Label vInAddr;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeviceNo;
        private System.Windows.Forms.DataGridViewButtonColumn DeviceAddr;
        private System.Windows.Forms.DataGridViewButtonColumn DeviceNum;
        private System.Windows.Forms.DataGridViewButtonColumn Column2;
        private System.Windows.Forms.DataGridViewButtonColumn DeviceOpt;
        private System.Windows.Forms.DataGridViewButtonColumn Column4;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.ComboBox vOutCom;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DataGridViewTextBoxColumn FieldNo;
        private System.Windows.Forms.DataGridViewButtonColumn FieldLen;
        private System.Windows.Forms.DataGridViewTextBoxColumn FieldAddr;
        private System.Windows.Forms.DataGridViewButtonColumn FieldPort;
        private System.Windows.Forms.DataGridViewButtonColumn Column1;
        private System.Windows.Forms.DataGridViewButtonColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
    }
}
