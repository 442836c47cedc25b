namespace LineMaster.V3
{
    partial class FuncTestV3
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.vBranch = new System.Windows.Forms.DataGridView();
            this.PigpenNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PigpenTotalWeight = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.PigpenWeight = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column51 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column46 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column47 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column48 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.vField = new System.Windows.Forms.DataGridView();
            this.FieldNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.vTankBox = new System.Windows.Forms.GroupBox();
            this.vTank = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn2 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column50 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column52 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column53 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column58 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vDosingBox = new System.Windows.Forms.GroupBox();
            this.vDosing = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column54 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column57 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vFermentGb = new System.Windows.Forms.GroupBox();
            this.vFerment = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column56 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column59 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column60 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vPicklingGb = new System.Windows.Forms.GroupBox();
            this.vPickling = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vAscentGb = new System.Windows.Forms.GroupBox();
            this.vAscent = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column49 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vTowerGb = new System.Windows.Forms.GroupBox();
            this.vTower = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column61 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vBranchGroupBox = new System.Windows.Forms.GroupBox();
            this.vBranchGroup = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.vOpt = new System.Windows.Forms.FlowLayoutPanel();
            this.optGroupItem1 = new LineUI.OptGroupItem();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.vStirStart = new System.Windows.Forms.Button();
            this.vStopStir = new System.Windows.Forms.Button();
            this.vStopAll = new System.Windows.Forms.Button();
            this.vStop = new System.Windows.Forms.Button();
            this.vIsDebug = new LineMaster.Controls.CheckButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.vScale = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.vInverter = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.vTop = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vBranch)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vField)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.vTankBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vTank)).BeginInit();
            this.vDosingBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vDosing)).BeginInit();
            this.vFermentGb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vFerment)).BeginInit();
            this.vPicklingGb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vPickling)).BeginInit();
            this.vAscentGb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vAscent)).BeginInit();
            this.vTowerGb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vTower)).BeginInit();
            this.vBranchGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vBranchGroup)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.vOpt.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vScale)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vInverter)).BeginInit();
            this.vTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.vBranch);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.groupBox2.Location = new System.Drawing.Point(4, 268);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(1016, 200);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "分路";
            // 
            // vBranch
            // 
            this.vBranch.AllowUserToAddRows = false;
            this.vBranch.BackgroundColor = System.Drawing.Color.White;
            this.vBranch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.vBranch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.vBranch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vBranch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PigpenNo,
            this.Column7,
            this.dataGridViewTextBoxColumn6,
            this.Column1,
            this.Column2,
            this.Column29,
            this.PigpenTotalWeight,
            this.Column8,
            this.PigpenWeight,
            this.Column51,
            this.Column42,
            this.Column46,
            this.Column47,
            this.Column48});
            this.vBranch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vBranch.Location = new System.Drawing.Point(4, 26);
            this.vBranch.Margin = new System.Windows.Forms.Padding(4);
            this.vBranch.Name = "vBranch";
            this.vBranch.ReadOnly = true;
            this.vBranch.RowHeadersVisible = false;
            this.vBranch.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vBranch.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.vBranch.RowTemplate.Height = 32;
            this.vBranch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vBranch.Size = new System.Drawing.Size(1008, 170);
            this.vBranch.TabIndex = 0;
            this.vBranch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vBranch_CellClick);
            this.vBranch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.vBranch_CellFormatting);
            this.vBranch.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.vBranch_CellPainting);
            this.vBranch.SelectionChanged += new System.EventHandler(this.vPigpen_SelectionChanged);
            // 
            // PigpenNo
            // 
            this.PigpenNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PigpenNo.DataPropertyName = "No";
            this.PigpenNo.HeaderText = "编号";
            this.PigpenNo.Name = "PigpenNo";
            this.PigpenNo.ReadOnly = true;
            this.PigpenNo.Width = 67;
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column7.HeaderText = "组号";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 67;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "DeviceAddr";
            this.dataGridViewTextBoxColumn6.HeaderText = "主址";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 67;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "InPort";
            this.Column1.HeaderText = "进舍";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column1.Width = 67;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.DataPropertyName = "OutPort";
            this.Column2.HeaderText = "出舍";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column2.Width = 67;
            // 
            // Column29
            // 
            this.Column29.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column29.DataPropertyName = "PushPort";
            this.Column29.HeaderText = "水推";
            this.Column29.Name = "Column29";
            this.Column29.ReadOnly = true;
            this.Column29.Width = 67;
            // 
            // PigpenTotalWeight
            // 
            this.PigpenTotalWeight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PigpenTotalWeight.DataPropertyName = "NextPort";
            this.PigpenTotalWeight.HeaderText = "后舍";
            this.PigpenTotalWeight.Name = "PigpenTotalWeight";
            this.PigpenTotalWeight.ReadOnly = true;
            this.PigpenTotalWeight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PigpenTotalWeight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PigpenTotalWeight.Width = 67;
            // 
            // Column8
            // 
            this.Column8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column8.DataPropertyName = "EndPort";
            this.Column8.HeaderText = "截止";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column8.Width = 67;
            // 
            // PigpenWeight
            // 
            this.PigpenWeight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PigpenWeight.DataPropertyName = "DrainPort";
            this.PigpenWeight.HeaderText = "排水";
            this.PigpenWeight.Name = "PigpenWeight";
            this.PigpenWeight.ReadOnly = true;
            this.PigpenWeight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PigpenWeight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PigpenWeight.Width = 67;
            // 
            // Column51
            // 
            this.Column51.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column51.DataPropertyName = "PushNextPort";
            this.Column51.HeaderText = "水后";
            this.Column51.Name = "Column51";
            this.Column51.ReadOnly = true;
            this.Column51.Width = 67;
            // 
            // Column42
            // 
            this.Column42.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column42.DataPropertyName = "MainInPort";
            this.Column42.HeaderText = "进舍2";
            this.Column42.Name = "Column42";
            this.Column42.ReadOnly = true;
            this.Column42.Width = 76;
            // 
            // Column46
            // 
            this.Column46.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column46.DataPropertyName = "MainNextPort";
            this.Column46.HeaderText = "后舍2";
            this.Column46.Name = "Column46";
            this.Column46.ReadOnly = true;
            this.Column46.Width = 76;
            // 
            // Column47
            // 
            this.Column47.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column47.DataPropertyName = "MainOutPort";
            this.Column47.HeaderText = "出舍2";
            this.Column47.Name = "Column47";
            this.Column47.ReadOnly = true;
            this.Column47.Width = 76;
            // 
            // Column48
            // 
            this.Column48.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column48.DataPropertyName = "MainPushPort";
            this.Column48.HeaderText = "水推2";
            this.Column48.Name = "Column48";
            this.Column48.ReadOnly = true;
            this.Column48.Width = 76;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.vField);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.groupBox3.Location = new System.Drawing.Point(0, 208);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(230, 992);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "料口";
            // 
            // vField
            // 
            this.vField.AllowUserToAddRows = false;
            this.vField.BackgroundColor = System.Drawing.Color.White;
            this.vField.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.vField.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.vField.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vField.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FieldNo,
            this.Column9,
            this.Column3});
            this.vField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vField.Location = new System.Drawing.Point(4, 26);
            this.vField.Margin = new System.Windows.Forms.Padding(4);
            this.vField.Name = "vField";
            this.vField.ReadOnly = true;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vField.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.vField.RowHeadersVisible = false;
            this.vField.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vField.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.vField.RowTemplate.Height = 36;
            this.vField.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vField.Size = new System.Drawing.Size(222, 962);
            this.vField.TabIndex = 1;
            this.vField.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vField_CellClick);
            this.vField.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.vField_CellFormatting);
            this.vField.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.vField_CellPainting);
            // 
            // FieldNo
            // 
            this.FieldNo.DataPropertyName = "No";
            this.FieldNo.HeaderText = "编号";
            this.FieldNo.Name = "FieldNo";
            this.FieldNo.ReadOnly = true;
            this.FieldNo.Width = 65;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "DeviceAddr";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Column9.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column9.HeaderText = "地址";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 65;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "DevicePort";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Column3.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column3.HeaderText = "出料";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column3.Width = 65;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(179, 134);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 25);
            this.label2.TabIndex = 110;
            this.label2.Text = "调试模式";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.vTankBox);
            this.flowLayoutPanel1.Controls.Add(this.vDosingBox);
            this.flowLayoutPanel1.Controls.Add(this.vFermentGb);
            this.flowLayoutPanel1.Controls.Add(this.vPicklingGb);
            this.flowLayoutPanel1.Controls.Add(this.vAscentGb);
            this.flowLayoutPanel1.Controls.Add(this.groupBox2);
            this.flowLayoutPanel1.Controls.Add(this.vTowerGb);
            this.flowLayoutPanel1.Controls.Add(this.vBranchGroupBox);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(230, 208);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1560, 560);
            this.flowLayoutPanel1.TabIndex = 122;
            // 
            // vTankBox
            // 
            this.vTankBox.BackColor = System.Drawing.Color.Transparent;
            this.vTankBox.Controls.Add(this.vTank);
            this.vTankBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTankBox.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.vTankBox.Location = new System.Drawing.Point(4, 4);
            this.vTankBox.Margin = new System.Windows.Forms.Padding(4);
            this.vTankBox.Name = "vTankBox";
            this.vTankBox.Padding = new System.Windows.Forms.Padding(4);
            this.vTankBox.Size = new System.Drawing.Size(1487, 80);
            this.vTankBox.TabIndex = 105;
            this.vTankBox.TabStop = false;
            this.vTankBox.Text = "搅拌罐";
            // 
            // vTank
            // 
            this.vTank.AllowUserToAddRows = false;
            this.vTank.BackgroundColor = System.Drawing.Color.White;
            this.vTank.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.vTank.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.vTank.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vTank.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewButtonColumn2,
            this.dataGridViewTextBoxColumn4,
            this.Column5,
            this.dataGridViewTextBoxColumn5,
            this.Column6,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13,
            this.dataGridViewTextBoxColumn19,
            this.Column14,
            this.Column15,
            this.Column38,
            this.Column39,
            this.Column44,
            this.Column45,
            this.Column50,
            this.Column52,
            this.Column53,
            this.Column58});
            this.vTank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vTank.Location = new System.Drawing.Point(4, 26);
            this.vTank.Margin = new System.Windows.Forms.Padding(4);
            this.vTank.Name = "vTank";
            this.vTank.ReadOnly = true;
            this.vTank.RowHeadersVisible = false;
            this.vTank.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTank.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.vTank.RowTemplate.Height = 32;
            this.vTank.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vTank.Size = new System.Drawing.Size(1479, 50);
            this.vTank.TabIndex = 0;
            this.vTank.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vTank_CellClick);
            this.vTank.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.vTank_CellFormatting);
            this.vTank.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.vTank_CellPainting);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "No";
            this.dataGridViewTextBoxColumn1.HeaderText = "编号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 60;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "GroupNo";
            this.dataGridViewTextBoxColumn2.HeaderText = "组";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 40;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "功能";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 120;
            // 
            // dataGridViewButtonColumn2
            // 
            this.dataGridViewButtonColumn2.DataPropertyName = "WaterNum";
            this.dataGridViewButtonColumn2.HeaderText = "加水";
            this.dataGridViewButtonColumn2.Name = "dataGridViewButtonColumn2";
            this.dataGridViewButtonColumn2.ReadOnly = true;
            this.dataGridViewButtonColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewButtonColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewButtonColumn2.Width = 60;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "CleanNum";
            this.dataGridViewTextBoxColumn4.HeaderText = "清洗";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn4.Width = 60;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "BackNum";
            this.Column5.HeaderText = "回流";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column5.Width = 60;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "OutNum";
            this.dataGridViewTextBoxColumn5.HeaderText = "出料";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn5.Width = 60;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "TransportNum";
            this.Column6.HeaderText = "送料";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column6.Width = 60;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "RinsingNum";
            this.Column10.HeaderText = "清水";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Width = 60;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "CageNum";
            this.Column11.HeaderText = "搅笼";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Width = 60;
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "InNum";
            this.Column12.HeaderText = "进料";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Width = 60;
            // 
            // Column13
            // 
            this.Column13.DataPropertyName = "StirNum";
            this.Column13.HeaderText = "搅拌";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.Width = 60;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "HotNum";
            this.dataGridViewTextBoxColumn19.HeaderText = "热水";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.Width = 60;
            // 
            // Column14
            // 
            this.Column14.DataPropertyName = "PumpNum";
            this.Column14.HeaderText = "料泵";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.Width = 60;
            // 
            // Column15
            // 
            this.Column15.DataPropertyName = "WaterPumpNum";
            this.Column15.HeaderText = "水泵";
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            this.Column15.Width = 60;
            // 
            // Column38
            // 
            this.Column38.DataPropertyName = "LoopNum";
            this.Column38.HeaderText = "回路";
            this.Column38.Name = "Column38";
            this.Column38.ReadOnly = true;
            this.Column38.Width = 60;
            // 
            // Column39
            // 
            this.Column39.DataPropertyName = "DrawNum";
            this.Column39.HeaderText = "抽水";
            this.Column39.Name = "Column39";
            this.Column39.ReadOnly = true;
            this.Column39.Width = 60;
            // 
            // Column44
            // 
            this.Column44.DataPropertyName = "DredgeNum";
            this.Column44.HeaderText = "疏通";
            this.Column44.Name = "Column44";
            this.Column44.ReadOnly = true;
            this.Column44.Width = 60;
            // 
            // Column45
            // 
            this.Column45.DataPropertyName = "Dredge2Num";
            this.Column45.HeaderText = "疏通2";
            this.Column45.Name = "Column45";
            this.Column45.ReadOnly = true;
            this.Column45.Width = 70;
            // 
            // Column50
            // 
            this.Column50.DataPropertyName = "ExpelNum";
            this.Column50.HeaderText = "排污";
            this.Column50.Name = "Column50";
            this.Column50.ReadOnly = true;
            this.Column50.Width = 60;
            // 
            // Column52
            // 
            this.Column52.DataPropertyName = "CreamingNum";
            this.Column52.HeaderText = "乳化";
            this.Column52.Name = "Column52";
            this.Column52.ReadOnly = true;
            this.Column52.Width = 60;
            // 
            // Column53
            // 
            this.Column53.DataPropertyName = "CreamingPumpNum";
            this.Column53.HeaderText = "乳化泵";
            this.Column53.Name = "Column53";
            this.Column53.ReadOnly = true;
            this.Column53.Width = 70;
            // 
            // Column58
            // 
            this.Column58.DataPropertyName = "DrawPumpNum";
            this.Column58.HeaderText = "抽水泵";
            this.Column58.Name = "Column58";
            this.Column58.ReadOnly = true;
            this.Column58.Width = 70;
            // 
            // vDosingBox
            // 
            this.vDosingBox.BackColor = System.Drawing.Color.Transparent;
            this.vDosingBox.Controls.Add(this.vDosing);
            this.vDosingBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDosingBox.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.vDosingBox.Location = new System.Drawing.Point(4, 92);
            this.vDosingBox.Margin = new System.Windows.Forms.Padding(4);
            this.vDosingBox.Name = "vDosingBox";
            this.vDosingBox.Padding = new System.Windows.Forms.Padding(4);
            this.vDosingBox.Size = new System.Drawing.Size(680, 80);
            this.vDosingBox.TabIndex = 110;
            this.vDosingBox.TabStop = false;
            this.vDosingBox.Text = "加药罐";
            this.vDosingBox.UseCompatibleTextRendering = true;
            // 
            // vDosing
            // 
            this.vDosing.AllowUserToAddRows = false;
            this.vDosing.BackgroundColor = System.Drawing.Color.White;
            this.vDosing.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.vDosing.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.vDosing.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vDosing.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.Column40,
            this.Column41,
            this.Column4,
            this.dataGridViewTextBoxColumn31,
            this.Column54,
            this.Column55,
            this.Column57});
            this.vDosing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vDosing.Location = new System.Drawing.Point(4, 26);
            this.vDosing.Margin = new System.Windows.Forms.Padding(4);
            this.vDosing.Name = "vDosing";
            this.vDosing.ReadOnly = true;
            this.vDosing.RowHeadersVisible = false;
            this.vDosing.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDosing.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.vDosing.RowTemplate.Height = 32;
            this.vDosing.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vDosing.Size = new System.Drawing.Size(672, 50);
            this.vDosing.TabIndex = 1;
            this.vDosing.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vDosing_CellClick);
            this.vDosing.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.vDosing_CellPainting);
            this.vDosing.SelectionChanged += new System.EventHandler(this.vDosing_SelectionChanged);
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "No";
            this.dataGridViewTextBoxColumn14.HeaderText = "编号";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Width = 50;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "OutNum";
            this.dataGridViewTextBoxColumn16.HeaderText = "出药";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Width = 60;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "DeliverNum";
            this.dataGridViewTextBoxColumn17.HeaderText = "加药";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Width = 60;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "PumpNum";
            this.dataGridViewTextBoxColumn18.HeaderText = "泵机";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.Width = 60;
            // 
            // Column40
            // 
            this.Column40.DataPropertyName = "WaterPumpNum";
            this.Column40.HeaderText = "水泵";
            this.Column40.Name = "Column40";
            this.Column40.ReadOnly = true;
            this.Column40.Width = 60;
            // 
            // Column41
            // 
            this.Column41.DataPropertyName = "RinsingNum";
            this.Column41.HeaderText = "清水";
            this.Column41.Name = "Column41";
            this.Column41.ReadOnly = true;
            this.Column41.Width = 60;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "WaterNum";
            this.Column4.HeaderText = "加水";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 60;
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.DataPropertyName = "StirNum";
            this.dataGridViewTextBoxColumn31.HeaderText = "搅拌";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.ReadOnly = true;
            this.dataGridViewTextBoxColumn31.Width = 60;
            // 
            // Column54
            // 
            this.Column54.DataPropertyName = "HotNum";
            this.Column54.HeaderText = "热水";
            this.Column54.Name = "Column54";
            this.Column54.ReadOnly = true;
            this.Column54.Width = 60;
            // 
            // Column55
            // 
            this.Column55.DataPropertyName = "ExpelNum";
            this.Column55.HeaderText = "排污";
            this.Column55.Name = "Column55";
            this.Column55.ReadOnly = true;
            this.Column55.Width = 60;
            // 
            // Column57
            // 
            this.Column57.DataPropertyName = "AscentNum";
            this.Column57.HeaderText = "回罐";
            this.Column57.Name = "Column57";
            this.Column57.ReadOnly = true;
            this.Column57.Width = 60;
            // 
            // vFermentGb
            // 
            this.vFermentGb.BackColor = System.Drawing.Color.Transparent;
            this.vFermentGb.Controls.Add(this.vFerment);
            this.vFermentGb.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vFermentGb.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.vFermentGb.Location = new System.Drawing.Point(692, 92);
            this.vFermentGb.Margin = new System.Windows.Forms.Padding(4);
            this.vFermentGb.Name = "vFermentGb";
            this.vFermentGb.Padding = new System.Windows.Forms.Padding(4);
            this.vFermentGb.Size = new System.Drawing.Size(822, 80);
            this.vFermentGb.TabIndex = 109;
            this.vFermentGb.TabStop = false;
            this.vFermentGb.Text = "发酵罐";
            this.vFermentGb.UseCompatibleTextRendering = true;
            // 
            // vFerment
            // 
            this.vFerment.AllowUserToAddRows = false;
            this.vFerment.BackgroundColor = System.Drawing.Color.White;
            this.vFerment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.vFerment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.vFerment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vFerment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn15,
            this.Column31,
            this.Column32,
            this.Column33,
            this.Column36,
            this.Column43,
            this.dataGridViewTextBoxColumn33,
            this.Column56,
            this.Column59,
            this.Column60});
            this.vFerment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vFerment.Location = new System.Drawing.Point(4, 26);
            this.vFerment.Margin = new System.Windows.Forms.Padding(4);
            this.vFerment.Name = "vFerment";
            this.vFerment.ReadOnly = true;
            this.vFerment.RowHeadersVisible = false;
            this.vFerment.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vFerment.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.vFerment.RowTemplate.Height = 32;
            this.vFerment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vFerment.Size = new System.Drawing.Size(814, 50);
            this.vFerment.TabIndex = 1;
            this.vFerment.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vFerment_CellClick);
            this.vFerment.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.vFerment_CellPainting);
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "No";
            this.dataGridViewTextBoxColumn10.HeaderText = "编号";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 50;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "OutNum";
            this.dataGridViewTextBoxColumn11.HeaderText = "出口";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 60;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "DeliverNum";
            this.dataGridViewTextBoxColumn13.HeaderText = "输送";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Width = 60;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "PumpNum";
            this.dataGridViewTextBoxColumn15.HeaderText = "泵机";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Width = 60;
            // 
            // Column31
            // 
            this.Column31.DataPropertyName = "WaterPumpNum";
            this.Column31.HeaderText = "水泵";
            this.Column31.Name = "Column31";
            this.Column31.ReadOnly = true;
            this.Column31.Width = 60;
            // 
            // Column32
            // 
            this.Column32.DataPropertyName = "RinsingNum";
            this.Column32.HeaderText = "清水";
            this.Column32.Name = "Column32";
            this.Column32.ReadOnly = true;
            this.Column32.Width = 60;
            // 
            // Column33
            // 
            this.Column33.DataPropertyName = "WaterNum";
            this.Column33.HeaderText = "加水";
            this.Column33.Name = "Column33";
            this.Column33.ReadOnly = true;
            this.Column33.Width = 60;
            // 
            // Column36
            // 
            this.Column36.DataPropertyName = "InNum";
            this.Column36.HeaderText = "进酵";
            this.Column36.Name = "Column36";
            this.Column36.ReadOnly = true;
            this.Column36.Width = 60;
            // 
            // Column43
            // 
            this.Column43.DataPropertyName = "MainInNum";
            this.Column43.HeaderText = "主进酵";
            this.Column43.Name = "Column43";
            this.Column43.ReadOnly = true;
            this.Column43.Width = 70;
            // 
            // dataGridViewTextBoxColumn33
            // 
            this.dataGridViewTextBoxColumn33.DataPropertyName = "StirNum";
            this.dataGridViewTextBoxColumn33.HeaderText = "搅拌";
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            this.dataGridViewTextBoxColumn33.ReadOnly = true;
            this.dataGridViewTextBoxColumn33.Width = 60;
            // 
            // Column56
            // 
            this.Column56.DataPropertyName = "MainOutNum";
            this.Column56.HeaderText = "主出口";
            this.Column56.Name = "Column56";
            this.Column56.ReadOnly = true;
            this.Column56.Width = 70;
            // 
            // Column59
            // 
            this.Column59.DataPropertyName = "ExpelNum";
            this.Column59.HeaderText = "排污";
            this.Column59.Name = "Column59";
            this.Column59.ReadOnly = true;
            this.Column59.Width = 60;
            // 
            // Column60
            // 
            this.Column60.DataPropertyName = "AscentNum";
            this.Column60.HeaderText = "回水";
            this.Column60.Name = "Column60";
            this.Column60.ReadOnly = true;
            this.Column60.Width = 60;
            // 
            // vPicklingGb
            // 
            this.vPicklingGb.BackColor = System.Drawing.Color.Transparent;
            this.vPicklingGb.Controls.Add(this.vPickling);
            this.vPicklingGb.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vPicklingGb.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.vPicklingGb.Location = new System.Drawing.Point(4, 180);
            this.vPicklingGb.Margin = new System.Windows.Forms.Padding(4);
            this.vPicklingGb.Name = "vPicklingGb";
            this.vPicklingGb.Padding = new System.Windows.Forms.Padding(4);
            this.vPicklingGb.Size = new System.Drawing.Size(398, 80);
            this.vPicklingGb.TabIndex = 113;
            this.vPicklingGb.TabStop = false;
            this.vPicklingGb.Text = "酸洗桶";
            this.vPicklingGb.UseCompatibleTextRendering = true;
            // 
            // vPickling
            // 
            this.vPickling.AllowUserToAddRows = false;
            this.vPickling.BackgroundColor = System.Drawing.Color.White;
            this.vPickling.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.vPickling.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.vPickling.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vPickling.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn35,
            this.dataGridViewTextBoxColumn36,
            this.dataGridViewTextBoxColumn37,
            this.dataGridViewTextBoxColumn38,
            this.dataGridViewTextBoxColumn42,
            this.dataGridViewTextBoxColumn44});
            this.vPickling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vPickling.Location = new System.Drawing.Point(4, 26);
            this.vPickling.Margin = new System.Windows.Forms.Padding(4);
            this.vPickling.Name = "vPickling";
            this.vPickling.ReadOnly = true;
            this.vPickling.RowHeadersVisible = false;
            this.vPickling.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vPickling.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.vPickling.RowTemplate.Height = 32;
            this.vPickling.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vPickling.Size = new System.Drawing.Size(390, 50);
            this.vPickling.TabIndex = 1;
            this.vPickling.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vPickling_CellClick);
            this.vPickling.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.vPickling_CellPainting);
            // 
            // dataGridViewTextBoxColumn35
            // 
            this.dataGridViewTextBoxColumn35.DataPropertyName = "No";
            this.dataGridViewTextBoxColumn35.HeaderText = "编号";
            this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            this.dataGridViewTextBoxColumn35.ReadOnly = true;
            this.dataGridViewTextBoxColumn35.Width = 60;
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.DataPropertyName = "OutNum";
            this.dataGridViewTextBoxColumn36.HeaderText = "出口";
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            this.dataGridViewTextBoxColumn36.ReadOnly = true;
            this.dataGridViewTextBoxColumn36.Width = 60;
            // 
            // dataGridViewTextBoxColumn37
            // 
            this.dataGridViewTextBoxColumn37.DataPropertyName = "DeliverNum";
            this.dataGridViewTextBoxColumn37.HeaderText = "输送";
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            this.dataGridViewTextBoxColumn37.ReadOnly = true;
            this.dataGridViewTextBoxColumn37.Width = 60;
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.DataPropertyName = "PumpNum";
            this.dataGridViewTextBoxColumn38.HeaderText = "泵机";
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            this.dataGridViewTextBoxColumn38.ReadOnly = true;
            this.dataGridViewTextBoxColumn38.Width = 60;
            // 
            // dataGridViewTextBoxColumn42
            // 
            this.dataGridViewTextBoxColumn42.DataPropertyName = "StirNum";
            this.dataGridViewTextBoxColumn42.HeaderText = "搅拌";
            this.dataGridViewTextBoxColumn42.Name = "dataGridViewTextBoxColumn42";
            this.dataGridViewTextBoxColumn42.ReadOnly = true;
            this.dataGridViewTextBoxColumn42.Width = 60;
            // 
            // dataGridViewTextBoxColumn44
            // 
            this.dataGridViewTextBoxColumn44.DataPropertyName = "ExpelNum";
            this.dataGridViewTextBoxColumn44.HeaderText = "排污";
            this.dataGridViewTextBoxColumn44.Name = "dataGridViewTextBoxColumn44";
            this.dataGridViewTextBoxColumn44.ReadOnly = true;
            this.dataGridViewTextBoxColumn44.Width = 60;
            // 
            // vAscentGb
            // 
            this.vAscentGb.BackColor = System.Drawing.Color.Transparent;
            this.vAscentGb.Controls.Add(this.vAscent);
            this.vAscentGb.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vAscentGb.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.vAscentGb.Location = new System.Drawing.Point(410, 180);
            this.vAscentGb.Margin = new System.Windows.Forms.Padding(4);
            this.vAscentGb.Name = "vAscentGb";
            this.vAscentGb.Padding = new System.Windows.Forms.Padding(4);
            this.vAscentGb.Size = new System.Drawing.Size(1043, 80);
            this.vAscentGb.TabIndex = 108;
            this.vAscentGb.TabStop = false;
            this.vAscentGb.Text = "回水罐";
            this.vAscentGb.UseCompatibleTextRendering = true;
            // 
            // vAscent
            // 
            this.vAscent.AllowUserToAddRows = false;
            this.vAscent.BackgroundColor = System.Drawing.Color.White;
            this.vAscent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.vAscent.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.vAscent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vAscent.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.Column21,
            this.Column22,
            this.Column23,
            this.Column24,
            this.Column25,
            this.Column26,
            this.Column27,
            this.Column28,
            this.Column30,
            this.Column16,
            this.Column34,
            this.Column37,
            this.Column49,
            this.dataGridViewTextBoxColumn34});
            this.vAscent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vAscent.Location = new System.Drawing.Point(4, 26);
            this.vAscent.Margin = new System.Windows.Forms.Padding(4);
            this.vAscent.Name = "vAscent";
            this.vAscent.ReadOnly = true;
            this.vAscent.RowHeadersVisible = false;
            this.vAscent.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vAscent.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.vAscent.RowTemplate.Height = 32;
            this.vAscent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vAscent.Size = new System.Drawing.Size(1035, 50);
            this.vAscent.TabIndex = 1;
            this.vAscent.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vAscent_CellClick);
            this.vAscent.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.vAscent_CellPainting);
            this.vAscent.SelectionChanged += new System.EventHandler(this.vAscent_SelectionChanged);
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "No";
            this.dataGridViewTextBoxColumn9.HeaderText = "编号";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 67;
            // 
            // Column21
            // 
            this.Column21.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column21.DataPropertyName = "OutNum";
            this.Column21.HeaderText = "出水";
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;
            this.Column21.Width = 67;
            // 
            // Column22
            // 
            this.Column22.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column22.DataPropertyName = "PushNum";
            this.Column22.HeaderText = "推水";
            this.Column22.Name = "Column22";
            this.Column22.ReadOnly = true;
            this.Column22.Width = 67;
            // 
            // Column23
            // 
            this.Column23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column23.DataPropertyName = "RinsingNum";
            this.Column23.HeaderText = "清水";
            this.Column23.Name = "Column23";
            this.Column23.ReadOnly = true;
            this.Column23.Width = 67;
            // 
            // Column24
            // 
            this.Column24.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column24.DataPropertyName = "PumpNum";
            this.Column24.HeaderText = "回泵";
            this.Column24.Name = "Column24";
            this.Column24.ReadOnly = true;
            this.Column24.Width = 67;
            // 
            // Column25
            // 
            this.Column25.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column25.DataPropertyName = "WaterPumpNum";
            this.Column25.HeaderText = "水泵";
            this.Column25.Name = "Column25";
            this.Column25.ReadOnly = true;
            this.Column25.Width = 67;
            // 
            // Column26
            // 
            this.Column26.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column26.DataPropertyName = "FillNum";
            this.Column26.HeaderText = "注水";
            this.Column26.Name = "Column26";
            this.Column26.ReadOnly = true;
            this.Column26.Width = 67;
            // 
            // Column27
            // 
            this.Column27.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column27.DataPropertyName = "WaterNum";
            this.Column27.HeaderText = "加水";
            this.Column27.Name = "Column27";
            this.Column27.ReadOnly = true;
            this.Column27.Width = 67;
            // 
            // Column28
            // 
            this.Column28.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column28.DataPropertyName = "LoopNum";
            this.Column28.HeaderText = "回路";
            this.Column28.Name = "Column28";
            this.Column28.ReadOnly = true;
            this.Column28.Width = 67;
            // 
            // Column30
            // 
            this.Column30.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column30.DataPropertyName = "CleanNum";
            this.Column30.HeaderText = "清洗";
            this.Column30.Name = "Column30";
            this.Column30.ReadOnly = true;
            this.Column30.Width = 67;
            // 
            // Column16
            // 
            this.Column16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column16.DataPropertyName = "TransportNum";
            this.Column16.HeaderText = "输水";
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            this.Column16.Width = 67;
            // 
            // Column34
            // 
            this.Column34.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column34.DataPropertyName = "BackNum";
            this.Column34.HeaderText = "回流";
            this.Column34.Name = "Column34";
            this.Column34.ReadOnly = true;
            this.Column34.Width = 67;
            // 
            // Column37
            // 
            this.Column37.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column37.DataPropertyName = "ExpelNum";
            this.Column37.HeaderText = "排污";
            this.Column37.Name = "Column37";
            this.Column37.ReadOnly = true;
            this.Column37.Width = 67;
            // 
            // Column49
            // 
            this.Column49.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column49.DataPropertyName = "StirNum";
            this.Column49.HeaderText = "搅拌";
            this.Column49.Name = "Column49";
            this.Column49.ReadOnly = true;
            this.Column49.Width = 67;
            // 
            // dataGridViewTextBoxColumn34
            // 
            this.dataGridViewTextBoxColumn34.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn34.DataPropertyName = "HotNum";
            this.dataGridViewTextBoxColumn34.HeaderText = "热水";
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            this.dataGridViewTextBoxColumn34.ReadOnly = true;
            this.dataGridViewTextBoxColumn34.Width = 67;
            // 
            // vTowerGb
            // 
            this.vTowerGb.BackColor = System.Drawing.Color.Transparent;
            this.vTowerGb.Controls.Add(this.vTower);
            this.vTowerGb.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTowerGb.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.vTowerGb.Location = new System.Drawing.Point(1028, 268);
            this.vTowerGb.Margin = new System.Windows.Forms.Padding(4);
            this.vTowerGb.Name = "vTowerGb";
            this.vTowerGb.Padding = new System.Windows.Forms.Padding(4);
            this.vTowerGb.Size = new System.Drawing.Size(476, 200);
            this.vTowerGb.TabIndex = 112;
            this.vTowerGb.TabStop = false;
            this.vTowerGb.Text = "料塔";
            // 
            // vTower
            // 
            this.vTower.AllowUserToAddRows = false;
            this.vTower.BackgroundColor = System.Drawing.Color.White;
            this.vTower.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.vTower.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.vTower.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vTower.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewButtonColumn1,
            this.dataGridViewTextBoxColumn32,
            this.Column35,
            this.Column61});
            this.vTower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vTower.Location = new System.Drawing.Point(4, 26);
            this.vTower.Margin = new System.Windows.Forms.Padding(4);
            this.vTower.Name = "vTower";
            this.vTower.ReadOnly = true;
            this.vTower.RowHeadersVisible = false;
            this.vTower.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTower.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.vTower.RowTemplate.Height = 32;
            this.vTower.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vTower.Size = new System.Drawing.Size(468, 170);
            this.vTower.TabIndex = 1;
            this.vTower.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vTower_CellClick);
            this.vTower.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.vTower_CellFormatting);
            this.vTower.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.vTower_CellPainting);
            this.vTower.SelectionChanged += new System.EventHandler(this.vTower_SelectionChanged);
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn29.DataPropertyName = "No";
            this.dataGridViewTextBoxColumn29.HeaderText = "编号";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.ReadOnly = true;
            this.dataGridViewTextBoxColumn29.Width = 67;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn30.DataPropertyName = "Addr";
            this.dataGridViewTextBoxColumn30.HeaderText = "地址";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.ReadOnly = true;
            this.dataGridViewTextBoxColumn30.Width = 67;
            // 
            // dataGridViewButtonColumn1
            // 
            this.dataGridViewButtonColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewButtonColumn1.DataPropertyName = "OutNum";
            this.dataGridViewButtonColumn1.HeaderText = "出口";
            this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            this.dataGridViewButtonColumn1.ReadOnly = true;
            this.dataGridViewButtonColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewButtonColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewButtonColumn1.Width = 67;
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn32.DataPropertyName = "CageNum";
            this.dataGridViewTextBoxColumn32.HeaderText = "搅笼";
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.ReadOnly = true;
            this.dataGridViewTextBoxColumn32.Width = 67;
            // 
            // Column35
            // 
            this.Column35.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column35.HeaderText = "重量/KG";
            this.Column35.Name = "Column35";
            this.Column35.ReadOnly = true;
            this.Column35.Width = 96;
            // 
            // Column61
            // 
            this.Column61.DataPropertyName = "HammerNum";
            this.Column61.HeaderText = "气锤";
            this.Column61.Name = "Column61";
            this.Column61.ReadOnly = true;
            this.Column61.Width = 67;
            // 
            // vBranchGroupBox
            // 
            this.vBranchGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.vBranchGroupBox.Controls.Add(this.vBranchGroup);
            this.vBranchGroupBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vBranchGroupBox.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.vBranchGroupBox.Location = new System.Drawing.Point(4, 476);
            this.vBranchGroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.vBranchGroupBox.Name = "vBranchGroupBox";
            this.vBranchGroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.vBranchGroupBox.Size = new System.Drawing.Size(670, 80);
            this.vBranchGroupBox.TabIndex = 111;
            this.vBranchGroupBox.TabStop = false;
            this.vBranchGroupBox.Text = "分路组";
            this.vBranchGroupBox.UseCompatibleTextRendering = true;
            // 
            // vBranchGroup
            // 
            this.vBranchGroup.AllowUserToAddRows = false;
            this.vBranchGroup.BackgroundColor = System.Drawing.Color.White;
            this.vBranchGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.vBranchGroup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.vBranchGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vBranchGroup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn28});
            this.vBranchGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vBranchGroup.Location = new System.Drawing.Point(4, 26);
            this.vBranchGroup.Margin = new System.Windows.Forms.Padding(4);
            this.vBranchGroup.Name = "vBranchGroup";
            this.vBranchGroup.ReadOnly = true;
            this.vBranchGroup.RowHeadersVisible = false;
            this.vBranchGroup.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vBranchGroup.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.vBranchGroup.RowTemplate.Height = 32;
            this.vBranchGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vBranchGroup.Size = new System.Drawing.Size(662, 50);
            this.vBranchGroup.TabIndex = 1;
            this.vBranchGroup.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vBranchGroup_CellClick);
            this.vBranchGroup.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.vBranchGroup_CellPainting);
            this.vBranchGroup.SelectionChanged += new System.EventHandler(this.vBranchGroup_SelectionChanged);
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn20.DataPropertyName = "No";
            this.dataGridViewTextBoxColumn20.HeaderText = "编号";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.Width = 67;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn21.DataPropertyName = "InNum";
            this.dataGridViewTextBoxColumn21.HeaderText = "进料";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.Width = 67;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn22.DataPropertyName = "PushNum";
            this.dataGridViewTextBoxColumn22.HeaderText = "推水";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.Width = 67;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn23.DataPropertyName = "LinkInNum";
            this.dataGridViewTextBoxColumn23.HeaderText = "进连";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            this.dataGridViewTextBoxColumn23.Width = 67;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn24.DataPropertyName = "LinkInNum2";
            this.dataGridViewTextBoxColumn24.HeaderText = "进连2";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            this.dataGridViewTextBoxColumn24.Width = 76;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn25.DataPropertyName = "LinkPushNum";
            this.dataGridViewTextBoxColumn25.HeaderText = "推连";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            this.dataGridViewTextBoxColumn25.Width = 67;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn26.DataPropertyName = "LinkPushNum2";
            this.dataGridViewTextBoxColumn26.HeaderText = "推连2";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            this.dataGridViewTextBoxColumn26.Width = 76;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn27.DataPropertyName = "LinkLoopNum";
            this.dataGridViewTextBoxColumn27.HeaderText = "回连";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            this.dataGridViewTextBoxColumn27.Width = 67;
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn28.DataPropertyName = "LinkLoopNum2";
            this.dataGridViewTextBoxColumn28.HeaderText = "回连2";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.ReadOnly = true;
            this.dataGridViewTextBoxColumn28.Width = 76;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.vOpt);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(676, 200);
            this.groupBox1.TabIndex = 107;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "操作";
            // 
            // vOpt
            // 
            this.vOpt.AutoSize = true;
            this.vOpt.Controls.Add(this.optGroupItem1);
            this.vOpt.Dock = System.Windows.Forms.DockStyle.Top;
            this.vOpt.Location = new System.Drawing.Point(4, 31);
            this.vOpt.Name = "vOpt";
            this.vOpt.Size = new System.Drawing.Size(668, 43);
            this.vOpt.TabIndex = 0;
            // 
            // optGroupItem1
            // 
            this.optGroupItem1.AutoSize = true;
            this.optGroupItem1.Location = new System.Drawing.Point(3, 3);
            this.optGroupItem1.Name = "optGroupItem1";
            this.optGroupItem1.Size = new System.Drawing.Size(62, 37);
            this.optGroupItem1.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.vStirStart);
            this.groupBox5.Controls.Add(this.vStopStir);
            this.groupBox5.Controls.Add(this.vStopAll);
            this.groupBox5.Controls.Add(this.vStop);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.vIsDebug);
            this.groupBox5.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox5.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.groupBox5.Location = new System.Drawing.Point(688, 4);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox5.Size = new System.Drawing.Size(328, 200);
            this.groupBox5.TabIndex = 104;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "功能";
            // 
            // vStirStart
            // 
            this.vStirStart.BackColor = System.Drawing.Color.DodgerBlue;
            this.vStirStart.FlatAppearance.BorderSize = 0;
            this.vStirStart.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vStirStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vStirStart.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStirStart.ForeColor = System.Drawing.Color.White;
            this.vStirStart.Location = new System.Drawing.Point(103, 55);
            this.vStirStart.Margin = new System.Windows.Forms.Padding(4);
            this.vStirStart.Name = "vStirStart";
            this.vStirStart.Size = new System.Drawing.Size(100, 42);
            this.vStirStart.TabIndex = 114;
            this.vStirStart.Text = "开始搅拌";
            this.vStirStart.UseVisualStyleBackColor = false;
            this.vStirStart.Click += new System.EventHandler(this.vStirStart_Click);
            // 
            // vStopStir
            // 
            this.vStopStir.BackColor = System.Drawing.Color.DodgerBlue;
            this.vStopStir.FlatAppearance.BorderSize = 0;
            this.vStopStir.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vStopStir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vStopStir.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStopStir.ForeColor = System.Drawing.Color.White;
            this.vStopStir.Location = new System.Drawing.Point(212, 55);
            this.vStopStir.Margin = new System.Windows.Forms.Padding(4);
            this.vStopStir.Name = "vStopStir";
            this.vStopStir.Size = new System.Drawing.Size(100, 42);
            this.vStopStir.TabIndex = 113;
            this.vStopStir.Text = "停止搅拌";
            this.vStopStir.UseVisualStyleBackColor = false;
            this.vStopStir.Click += new System.EventHandler(this.vStopStir_Click);
            // 
            // vStopAll
            // 
            this.vStopAll.BackColor = System.Drawing.Color.DodgerBlue;
            this.vStopAll.FlatAppearance.BorderSize = 0;
            this.vStopAll.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vStopAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vStopAll.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStopAll.ForeColor = System.Drawing.Color.White;
            this.vStopAll.Location = new System.Drawing.Point(14, 125);
            this.vStopAll.Margin = new System.Windows.Forms.Padding(4);
            this.vStopAll.Name = "vStopAll";
            this.vStopAll.Size = new System.Drawing.Size(120, 42);
            this.vStopAll.TabIndex = 112;
            this.vStopAll.Text = "全部停止";
            this.vStopAll.UseVisualStyleBackColor = false;
            this.vStopAll.Click += new System.EventHandler(this.vStopAll_Click);
            // 
            // vStop
            // 
            this.vStop.BackColor = System.Drawing.Color.DodgerBlue;
            this.vStop.FlatAppearance.BorderSize = 0;
            this.vStop.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vStop.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStop.ForeColor = System.Drawing.Color.White;
            this.vStop.Location = new System.Drawing.Point(14, 55);
            this.vStop.Margin = new System.Windows.Forms.Padding(4);
            this.vStop.Name = "vStop";
            this.vStop.Size = new System.Drawing.Size(80, 42);
            this.vStop.TabIndex = 111;
            this.vStop.Text = "停止";
            this.vStop.UseVisualStyleBackColor = false;
            this.vStop.Click += new System.EventHandler(this.vStop_Click);
            // 
            // vIsDebug
            // 
            this.vIsDebug.BackColor = System.Drawing.Color.Transparent;
            this.vIsDebug.BackgroundImage = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vIsDebug.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vIsDebug.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vIsDebug.FlatAppearance.BorderSize = 0;
            this.vIsDebug.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vIsDebug.IsChecked = false;
            this.vIsDebug.IsHandle = false;
            this.vIsDebug.Location = new System.Drawing.Point(269, 128);
            this.vIsDebug.Margin = new System.Windows.Forms.Padding(4);
            this.vIsDebug.Name = "vIsDebug";
            this.vIsDebug.Size = new System.Drawing.Size(36, 36);
            this.vIsDebug.TabIndex = 109;
            this.vIsDebug.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vIsDebug.UseVisualStyleBackColor = false;
            this.vIsDebug.Changed += new System.EventHandler(this.vIsDebug_Changed);
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.Color.Transparent;
            this.groupBox8.Controls.Add(this.vScale);
            this.groupBox8.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox8.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.groupBox8.Location = new System.Drawing.Point(1024, 4);
            this.groupBox8.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox8.Size = new System.Drawing.Size(264, 200);
            this.groupBox8.TabIndex = 107;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "称重";
            // 
            // vScale
            // 
            this.vScale.AllowUserToAddRows = false;
            this.vScale.BackgroundColor = System.Drawing.Color.White;
            this.vScale.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vScale.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vScale.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn12});
            this.vScale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vScale.Location = new System.Drawing.Point(4, 31);
            this.vScale.Margin = new System.Windows.Forms.Padding(4);
            this.vScale.Name = "vScale";
            this.vScale.ReadOnly = true;
            this.vScale.RowHeadersVisible = false;
            this.vScale.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.vScale.RowTemplate.Height = 26;
            this.vScale.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vScale.Size = new System.Drawing.Size(256, 165);
            this.vScale.TabIndex = 1;
            this.vScale.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.vScale_CellFormatting);
            this.vScale.SelectionChanged += new System.EventHandler(this.vScale_SelectionChanged);
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "No";
            this.dataGridViewTextBoxColumn8.HeaderText = "编号";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 77;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "重量/KG";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 140;
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.Transparent;
            this.groupBox6.Controls.Add(this.vInverter);
            this.groupBox6.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox6.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.groupBox6.Location = new System.Drawing.Point(1296, 4);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox6.Size = new System.Drawing.Size(442, 200);
            this.groupBox6.TabIndex = 106;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "变频器";
            // 
            // vInverter
            // 
            this.vInverter.AllowUserToAddRows = false;
            this.vInverter.BackgroundColor = System.Drawing.Color.White;
            this.vInverter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vInverter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vInverter.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.Column18,
            this.Column17,
            this.Column19,
            this.Column20});
            this.vInverter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vInverter.Location = new System.Drawing.Point(4, 31);
            this.vInverter.Margin = new System.Windows.Forms.Padding(4);
            this.vInverter.Name = "vInverter";
            this.vInverter.ReadOnly = true;
            this.vInverter.RowHeadersVisible = false;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vInverter.RowsDefaultCellStyle = dataGridViewCellStyle13;
            this.vInverter.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.vInverter.RowTemplate.Height = 32;
            this.vInverter.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vInverter.Size = new System.Drawing.Size(434, 165);
            this.vInverter.TabIndex = 1;
            this.vInverter.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vInverter_CellClick);
            this.vInverter.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.vInverter_CellFormatting);
            this.vInverter.SelectionChanged += new System.EventHandler(this.vInverter_SelectionChanged);
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "No";
            this.dataGridViewTextBoxColumn7.HeaderText = "编号";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 77;
            // 
            // Column18
            // 
            this.Column18.HeaderText = "运行";
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            this.Column18.Width = 80;
            // 
            // Column17
            // 
            this.Column17.HeaderText = "速度";
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            this.Column17.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column17.Width = 80;
            // 
            // Column19
            // 
            this.Column19.HeaderText = "";
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            this.Column19.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column19.Text = "启动";
            this.Column19.UseColumnTextForButtonValue = true;
            this.Column19.Width = 80;
            // 
            // Column20
            // 
            this.Column20.HeaderText = "";
            this.Column20.Name = "Column20";
            this.Column20.ReadOnly = true;
            this.Column20.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column20.Text = "停止";
            this.Column20.UseColumnTextForButtonValue = true;
            this.Column20.Width = 80;
            // 
            // vTop
            // 
            this.vTop.AutoSize = true;
            this.vTop.Controls.Add(this.groupBox1);
            this.vTop.Controls.Add(this.groupBox5);
            this.vTop.Controls.Add(this.groupBox8);
            this.vTop.Controls.Add(this.groupBox6);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(1790, 208);
            this.vTop.TabIndex = 123;
            // 
            // FuncTestV3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gray;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.vTop);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FuncTestV3";
            this.Size = new System.Drawing.Size(1790, 1200);
            this.Load += new System.EventHandler(this.Main_Load);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vBranch)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vField)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.vTankBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vTank)).EndInit();
            this.vDosingBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vDosing)).EndInit();
            this.vFermentGb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vFerment)).EndInit();
            this.vPicklingGb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vPickling)).EndInit();
            this.vAscentGb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vAscent)).EndInit();
            this.vTowerGb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vTower)).EndInit();
            this.vBranchGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vBranchGroup)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.vOpt.ResumeLayout(false);
            this.vOpt.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vScale)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vInverter)).EndInit();
            this.vTop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView vBranch;
        private System.Windows.Forms.DataGridView vField;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox vTankBox;
        private System.Windows.Forms.DataGridView vTank;
        private System.Windows.Forms.Label label2;
        private LineMaster.Controls.CheckButton vIsDebug;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FlowLayoutPanel vOpt;
        private LineUI.OptGroupItem optGroupItem1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button vStop;
        private System.Windows.Forms.Button vStopAll;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.DataGridView vInverter;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.DataGridView vScale;
        private System.Windows.Forms.Button vStopStir;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.GroupBox vAscentGb;
        private System.Windows.Forms.DataGridView vAscent;
        private System.Windows.Forms.GroupBox vFermentGb;
        private System.Windows.Forms.DataGridView vFerment;
        private System.Windows.Forms.GroupBox vDosingBox;
        private System.Windows.Forms.DataGridView vDosing;
        private System.Windows.Forms.GroupBox vBranchGroupBox;
        private System.Windows.Forms.DataGridView vBranchGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private System.Windows.Forms.GroupBox vTowerGb;
        private System.Windows.Forms.DataGridView vTower;
        private System.Windows.Forms.Button vStirStart;
        private System.Windows.Forms.FlowLayoutPanel vTop;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.DataGridViewButtonColumn Column17;
        private System.Windows.Forms.DataGridViewButtonColumn Column19;
        private System.Windows.Forms.DataGridViewButtonColumn Column20;
        private System.Windows.Forms.DataGridViewTextBoxColumn FieldNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewButtonColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn PigpenNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewButtonColumn Column1;
        private System.Windows.Forms.DataGridViewButtonColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column29;
        private System.Windows.Forms.DataGridViewButtonColumn PigpenTotalWeight;
        private System.Windows.Forms.DataGridViewButtonColumn Column8;
        private System.Windows.Forms.DataGridViewButtonColumn PigpenWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column51;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column42;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column46;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column47;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column48;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column24;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column25;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column26;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column27;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column28;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column30;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column34;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column37;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column49;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn2;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewButtonColumn Column5;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewButtonColumn Column6;
        private System.Windows.Forms.DataGridViewButtonColumn Column10;
        private System.Windows.Forms.DataGridViewButtonColumn Column11;
        private System.Windows.Forms.DataGridViewButtonColumn Column12;
        private System.Windows.Forms.DataGridViewButtonColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewButtonColumn Column14;
        private System.Windows.Forms.DataGridViewButtonColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column38;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column39;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column44;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column45;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column50;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column52;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column53;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column58;
        private System.Windows.Forms.GroupBox vPicklingGb;
        private System.Windows.Forms.DataGridView vPickling;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn44;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column31;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column32;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column33;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column36;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column43;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column56;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column59;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column60;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column40;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column41;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column54;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column55;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column57;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column35;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column61;
    }
}
