namespace LineMaster.V2
{
    partial class MealV2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MealV2));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.vPercent = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.vScale = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.vFunc = new System.Windows.Forms.Label();
            this.vStir = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.vHour = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.vMinute = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.vBranch = new System.Windows.Forms.DataGridView();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FieldNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMeal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PigpenStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.label10 = new System.Windows.Forms.Label();
            this.vSave = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.vWaterDelay = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.vWaterWeight = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.vAdd = new System.Windows.Forms.Button();
            this.vDelete = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.vFuncTitle = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.vWaterBox1 = new System.Windows.Forms.Panel();
            this.vWaterBox2 = new System.Windows.Forms.Panel();
            this.vContent = new System.Windows.Forms.FlowLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.vDumpStatus = new LineMaster.Controls.CheckButton();
            this.label18 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.vGroupId = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.vDayCount = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.vPreStirBox = new System.Windows.Forms.Panel();
            this.vPreStir = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.vWaterBox0 = new System.Windows.Forms.Panel();
            this.vWaterStatus = new LineMaster.Controls.CheckButton();
            this.label16 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vFerment = new LineMaster.Controls.CheckButton();
            this.label15 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.vFermentWeight = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.vDosing = new LineMaster.Controls.CheckButton();
            this.label23 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.vDosingWeight = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.vIsHotBox = new System.Windows.Forms.Panel();
            this.vHot = new LineMaster.Controls.CheckButton();
            this.label19 = new System.Windows.Forms.Label();
            this.vHotScaleBox = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.vHotScale = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.vChargeSwitchBox = new System.Windows.Forms.Panel();
            this.vChargeSwitch = new LineMaster.Controls.CheckButton();
            this.label28 = new System.Windows.Forms.Label();
            this.vManyFeedBox = new System.Windows.Forms.Panel();
            this.vManyFeed = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.vWithoutFeedBox = new System.Windows.Forms.Panel();
            this.vWithoutFeed = new LineMaster.Controls.CheckButton();
            this.label31 = new System.Windows.Forms.Label();
            this.vWaterScaleBox = new System.Windows.Forms.Panel();
            this.vWaterScale = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.vWashPipeBox = new System.Windows.Forms.Panel();
            this.vWashPipe = new LineMaster.Controls.CheckButton();
            this.label33 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.vTotalWeight = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.vLeft = new System.Windows.Forms.Panel();
            this.vMeal = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.goodButton1 = new LineMaster.Controls.GoodButton();
            this.vPlanList = new System.Windows.Forms.DataGridView();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.vBranch)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vFuncTitle)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.vWaterBox1.SuspendLayout();
            this.vWaterBox2.SuspendLayout();
            this.vContent.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel12.SuspendLayout();
            this.vPreStirBox.SuspendLayout();
            this.vWaterBox0.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel14.SuspendLayout();
            this.vIsHotBox.SuspendLayout();
            this.vHotScaleBox.SuspendLayout();
            this.vChargeSwitchBox.SuspendLayout();
            this.vManyFeedBox.SuspendLayout();
            this.vWithoutFeedBox.SuspendLayout();
            this.vWaterScaleBox.SuspendLayout();
            this.vWashPipeBox.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.vLeft.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.goodButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vPlanList)).BeginInit();
            this.SuspendLayout();
            // 
            // vPercent
            // 
            this.vPercent.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.vPercent, "vPercent");
            this.vPercent.Name = "vPercent";
            this.vPercent.Click += new System.EventHandler(this.vPercent_Click);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Name = "label13";
            // 
            // vScale
            // 
            this.vScale.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.vScale, "vScale");
            this.vScale.Name = "vScale";
            this.vScale.Click += new System.EventHandler(this.vScale_Click);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Name = "label11";
            // 
            // vFunc
            // 
            resources.ApplyResources(this.vFunc, "vFunc");
            this.vFunc.BackColor = System.Drawing.Color.Transparent;
            this.vFunc.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.vFunc.Name = "vFunc";
            // 
            // vStir
            // 
            this.vStir.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.vStir, "vStir");
            this.vStir.Name = "vStir";
            this.vStir.Click += new System.EventHandler(this.vStir_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Name = "label6";
            // 
            // vHour
            // 
            this.vHour.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.vHour, "vHour");
            this.vHour.Name = "vHour";
            this.vHour.Click += new System.EventHandler(this.vHour_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Name = "label12";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Name = "label2";
            // 
            // vMinute
            // 
            this.vMinute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.vMinute, "vMinute");
            this.vMinute.Name = "vMinute";
            this.vMinute.Click += new System.EventHandler(this.vMinute_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Name = "label5";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.label8.Name = "label8";
            // 
            // vBranch
            // 
            this.vBranch.AllowUserToAddRows = false;
            this.vBranch.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.vBranch.BackgroundColor = System.Drawing.Color.White;
            this.vBranch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vBranch.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.vBranch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.vBranch, "vBranch");
            this.vBranch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column4,
            this.FieldNo,
            this.IsMeal,
            this.Column10,
            this.Column8,
            this.Column1,
            this.Column7,
            this.Column2,
            this.Column3,
            this.Column9,
            this.Column5,
            this.Column6,
            this.PigpenStatus,
            this.Column18});
            this.vBranch.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vBranch.MultiSelect = false;
            this.vBranch.Name = "vBranch";
            this.vBranch.ReadOnly = true;
            this.vBranch.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.vBranch.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.vBranch.RowHeadersVisible = false;
            this.vBranch.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vBranch.RowTemplate.Height = 23;
            this.vBranch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vBranch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vBranch_CellClick);
            this.vBranch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.vBranch_CellFormatting);
            this.vBranch.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.vBranch_CellPainting);
            this.vBranch.SelectionChanged += new System.EventHandler(this.vBranch_SelectionChanged);
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Column4.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.Column4, "Column4");
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // FieldNo
            // 
            this.FieldNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.FieldNo.DataPropertyName = "No";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FieldNo.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.FieldNo, "FieldNo");
            this.FieldNo.Name = "FieldNo";
            this.FieldNo.ReadOnly = true;
            // 
            // IsMeal
            // 
            this.IsMeal.DataPropertyName = "IsMeal";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("楷体", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsMeal.DefaultCellStyle = dataGridViewCellStyle5;
            this.IsMeal.FillWeight = 200F;
            resources.ApplyResources(this.IsMeal, "IsMeal");
            this.IsMeal.Name = "IsMeal";
            this.IsMeal.ReadOnly = true;
            this.IsMeal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsMeal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "DayCount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Column10.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.Column10, "Column10");
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column8
            // 
            this.Column8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Column8.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.Column8, "Column8");
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Column1.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Column7.DefaultCellStyle = dataGridViewCellStyle9;
            resources.ApplyResources(this.Column7, "Column7");
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Column2.DefaultCellStyle = dataGridViewCellStyle10;
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Column3.DefaultCellStyle = dataGridViewCellStyle11;
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Column9.DefaultCellStyle = dataGridViewCellStyle12;
            resources.ApplyResources(this.Column9, "Column9");
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Column5.DefaultCellStyle = dataGridViewCellStyle13;
            resources.ApplyResources(this.Column5, "Column5");
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Column6.DefaultCellStyle = dataGridViewCellStyle14;
            resources.ApplyResources(this.Column6, "Column6");
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // PigpenStatus
            // 
            this.PigpenStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PigpenStatus.DefaultCellStyle = dataGridViewCellStyle15;
            resources.ApplyResources(this.PigpenStatus, "PigpenStatus");
            this.PigpenStatus.Name = "PigpenStatus";
            this.PigpenStatus.ReadOnly = true;
            // 
            // Column18
            // 
            this.Column18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Column18.DataPropertyName = "Percent";
            resources.ApplyResources(this.Column18, "Column18");
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            this.Column18.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.label10.Name = "label10";
            // 
            // vSave
            // 
            resources.ApplyResources(this.vSave, "vSave");
            this.vSave.BackColor = System.Drawing.Color.DodgerBlue;
            this.vSave.FlatAppearance.BorderSize = 0;
            this.vSave.ForeColor = System.Drawing.Color.White;
            this.vSave.Name = "vSave";
            this.vSave.UseVisualStyleBackColor = false;
            this.vSave.Click += new System.EventHandler(this.vSave_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Name = "label3";
            // 
            // vWaterDelay
            // 
            this.vWaterDelay.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.vWaterDelay, "vWaterDelay");
            this.vWaterDelay.Name = "vWaterDelay";
            this.vWaterDelay.Click += new System.EventHandler(this.vWaterDelay_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Name = "label7";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Name = "label9";
            // 
            // vWaterWeight
            // 
            this.vWaterWeight.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.vWaterWeight, "vWaterWeight");
            this.vWaterWeight.Name = "vWaterWeight";
            this.vWaterWeight.Click += new System.EventHandler(this.vWaterWeight_Click);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Name = "label14";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.vAdd);
            this.panel2.Controls.Add(this.vDelete);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // vAdd
            // 
            this.vAdd.BackColor = System.Drawing.Color.Transparent;
            this.vAdd.BackgroundImage = global::LineMaster.Properties.Resources.add2;
            resources.ApplyResources(this.vAdd, "vAdd");
            this.vAdd.FlatAppearance.BorderSize = 0;
            this.vAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vAdd.ForeColor = System.Drawing.Color.Transparent;
            this.vAdd.Name = "vAdd";
            this.vAdd.UseVisualStyleBackColor = false;
            this.vAdd.Click += new System.EventHandler(this.vAdd_Click);
            // 
            // vDelete
            // 
            this.vDelete.BackColor = System.Drawing.Color.Transparent;
            this.vDelete.BackgroundImage = global::LineMaster.Properties.Resources.system__deleteb;
            resources.ApplyResources(this.vDelete, "vDelete");
            this.vDelete.FlatAppearance.BorderSize = 0;
            this.vDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vDelete.ForeColor = System.Drawing.Color.Transparent;
            this.vDelete.Name = "vDelete";
            this.vDelete.UseVisualStyleBackColor = false;
            this.vDelete.Click += new System.EventHandler(this.vDelete_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.vFunc);
            this.panel4.Controls.Add(this.vFuncTitle);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.vSave);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // vFuncTitle
            // 
            this.vFuncTitle.BackColor = System.Drawing.Color.Transparent;
            this.vFuncTitle.BackgroundImage = global::LineMaster.Properties.Resources.edit;
            resources.ApplyResources(this.vFuncTitle, "vFuncTitle");
            this.vFuncTitle.Name = "vFuncTitle";
            this.vFuncTitle.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.vMinute);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.vHour);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.label4);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.Controls.Add(this.vStir);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Controls.Add(this.label5);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Transparent;
            this.panel7.Controls.Add(this.vScale);
            this.panel7.Controls.Add(this.label11);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Transparent;
            this.panel8.Controls.Add(this.vPercent);
            this.panel8.Controls.Add(this.label13);
            this.panel8.Controls.Add(this.label12);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // vWaterBox1
            // 
            this.vWaterBox1.BackColor = System.Drawing.Color.Transparent;
            this.vWaterBox1.Controls.Add(this.vWaterDelay);
            this.vWaterBox1.Controls.Add(this.label7);
            this.vWaterBox1.Controls.Add(this.label3);
            resources.ApplyResources(this.vWaterBox1, "vWaterBox1");
            this.vWaterBox1.Name = "vWaterBox1";
            // 
            // vWaterBox2
            // 
            this.vWaterBox2.BackColor = System.Drawing.Color.Transparent;
            this.vWaterBox2.Controls.Add(this.vWaterWeight);
            this.vWaterBox2.Controls.Add(this.label14);
            this.vWaterBox2.Controls.Add(this.label9);
            resources.ApplyResources(this.vWaterBox2, "vWaterBox2");
            this.vWaterBox2.Name = "vWaterBox2";
            // 
            // vContent
            // 
            resources.ApplyResources(this.vContent, "vContent");
            this.vContent.BackColor = System.Drawing.Color.Transparent;
            this.vContent.Controls.Add(this.panel3);
            this.vContent.Controls.Add(this.panel19);
            this.vContent.Controls.Add(this.panel5);
            this.vContent.Controls.Add(this.panel7);
            this.vContent.Controls.Add(this.panel12);
            this.vContent.Controls.Add(this.vPreStirBox);
            this.vContent.Controls.Add(this.panel6);
            this.vContent.Controls.Add(this.panel8);
            this.vContent.Controls.Add(this.vWaterBox0);
            this.vContent.Controls.Add(this.vWaterBox1);
            this.vContent.Controls.Add(this.vWaterBox2);
            this.vContent.Controls.Add(this.panel1);
            this.vContent.Controls.Add(this.panel16);
            this.vContent.Controls.Add(this.panel15);
            this.vContent.Controls.Add(this.panel14);
            this.vContent.Controls.Add(this.vIsHotBox);
            this.vContent.Controls.Add(this.vHotScaleBox);
            this.vContent.Controls.Add(this.vChargeSwitchBox);
            this.vContent.Controls.Add(this.vManyFeedBox);
            this.vContent.Controls.Add(this.vWithoutFeedBox);
            this.vContent.Controls.Add(this.vWaterScaleBox);
            this.vContent.Controls.Add(this.vWashPipeBox);
            this.vContent.Name = "vContent";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.vDumpStatus);
            this.panel3.Controls.Add(this.label18);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // vDumpStatus
            // 
            this.vDumpStatus.BackColor = System.Drawing.Color.Transparent;
            this.vDumpStatus.BackgroundImage = global::LineMaster.Properties.Resources.check_box_outline_blank;
            resources.ApplyResources(this.vDumpStatus, "vDumpStatus");
            this.vDumpStatus.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vDumpStatus.FlatAppearance.BorderSize = 0;
            this.vDumpStatus.IsChecked = false;
            this.vDumpStatus.IsHandle = false;
            this.vDumpStatus.Name = "vDumpStatus";
            this.vDumpStatus.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vDumpStatus.UseVisualStyleBackColor = false;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Name = "label18";
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.Transparent;
            this.panel19.Controls.Add(this.vGroupId);
            this.panel19.Controls.Add(this.label25);
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            // 
            // vGroupId
            // 
            this.vGroupId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.vGroupId, "vGroupId");
            this.vGroupId.FormattingEnabled = true;
            this.vGroupId.Name = "vGroupId";
            this.vGroupId.SelectedIndexChanged += new System.EventHandler(this.vGroupId_SelectedIndexChanged);
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Name = "label25";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Transparent;
            this.panel12.Controls.Add(this.vDayCount);
            this.panel12.Controls.Add(this.label17);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // vDayCount
            // 
            this.vDayCount.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.vDayCount, "vDayCount");
            this.vDayCount.Name = "vDayCount";
            this.vDayCount.Click += new System.EventHandler(this.vDayCount_Click);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Name = "label17";
            // 
            // vPreStirBox
            // 
            this.vPreStirBox.BackColor = System.Drawing.Color.Transparent;
            this.vPreStirBox.Controls.Add(this.vPreStir);
            this.vPreStirBox.Controls.Add(this.label29);
            this.vPreStirBox.Controls.Add(this.label30);
            resources.ApplyResources(this.vPreStirBox, "vPreStirBox");
            this.vPreStirBox.Name = "vPreStirBox";
            // 
            // vPreStir
            // 
            this.vPreStir.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.vPreStir, "vPreStir");
            this.vPreStir.Name = "vPreStir";
            this.vPreStir.Click += new System.EventHandler(this.vPreStir_Click);
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Name = "label29";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Name = "label30";
            // 
            // vWaterBox0
            // 
            this.vWaterBox0.BackColor = System.Drawing.Color.Transparent;
            this.vWaterBox0.Controls.Add(this.vWaterStatus);
            this.vWaterBox0.Controls.Add(this.label16);
            resources.ApplyResources(this.vWaterBox0, "vWaterBox0");
            this.vWaterBox0.Name = "vWaterBox0";
            // 
            // vWaterStatus
            // 
            this.vWaterStatus.BackColor = System.Drawing.Color.Transparent;
            this.vWaterStatus.BackgroundImage = global::LineMaster.Properties.Resources.check_box_outline_blank;
            resources.ApplyResources(this.vWaterStatus, "vWaterStatus");
            this.vWaterStatus.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vWaterStatus.FlatAppearance.BorderSize = 0;
            this.vWaterStatus.IsChecked = false;
            this.vWaterStatus.IsHandle = false;
            this.vWaterStatus.Name = "vWaterStatus";
            this.vWaterStatus.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vWaterStatus.UseVisualStyleBackColor = false;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Name = "label16";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.vFerment);
            this.panel1.Controls.Add(this.label15);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // vFerment
            // 
            this.vFerment.BackColor = System.Drawing.Color.Transparent;
            this.vFerment.BackgroundImage = global::LineMaster.Properties.Resources.check_box_outline_blank;
            resources.ApplyResources(this.vFerment, "vFerment");
            this.vFerment.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vFerment.FlatAppearance.BorderSize = 0;
            this.vFerment.IsChecked = false;
            this.vFerment.IsHandle = false;
            this.vFerment.Name = "vFerment";
            this.vFerment.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vFerment.UseVisualStyleBackColor = false;
            this.vFerment.Changed += new System.EventHandler(this.vFerment_Changed);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Name = "label15";
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.Transparent;
            this.panel16.Controls.Add(this.vFermentWeight);
            this.panel16.Controls.Add(this.label20);
            this.panel16.Controls.Add(this.label24);
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            // 
            // vFermentWeight
            // 
            this.vFermentWeight.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.vFermentWeight, "vFermentWeight");
            this.vFermentWeight.Name = "vFermentWeight";
            this.vFermentWeight.Click += new System.EventHandler(this.vFermentWeight_Click);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Name = "label20";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Name = "label24";
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.Transparent;
            this.panel15.Controls.Add(this.vDosing);
            this.panel15.Controls.Add(this.label23);
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            // 
            // vDosing
            // 
            this.vDosing.BackColor = System.Drawing.Color.Transparent;
            this.vDosing.BackgroundImage = global::LineMaster.Properties.Resources.check_box_outline_blank;
            resources.ApplyResources(this.vDosing, "vDosing");
            this.vDosing.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vDosing.FlatAppearance.BorderSize = 0;
            this.vDosing.IsChecked = false;
            this.vDosing.IsHandle = false;
            this.vDosing.Name = "vDosing";
            this.vDosing.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vDosing.UseVisualStyleBackColor = false;
            this.vDosing.Changed += new System.EventHandler(this.vDosing_Changed);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Name = "label23";
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.Transparent;
            this.panel14.Controls.Add(this.vDosingWeight);
            this.panel14.Controls.Add(this.label21);
            this.panel14.Controls.Add(this.label22);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // vDosingWeight
            // 
            this.vDosingWeight.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.vDosingWeight, "vDosingWeight");
            this.vDosingWeight.Name = "vDosingWeight";
            this.vDosingWeight.Click += new System.EventHandler(this.vDosingWeight_Click);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Name = "label22";
            // 
            // vIsHotBox
            // 
            this.vIsHotBox.BackColor = System.Drawing.Color.Transparent;
            this.vIsHotBox.Controls.Add(this.vHot);
            this.vIsHotBox.Controls.Add(this.label19);
            resources.ApplyResources(this.vIsHotBox, "vIsHotBox");
            this.vIsHotBox.Name = "vIsHotBox";
            // 
            // vHot
            // 
            this.vHot.BackColor = System.Drawing.Color.Transparent;
            this.vHot.BackgroundImage = global::LineMaster.Properties.Resources.check_box_outline_blank;
            resources.ApplyResources(this.vHot, "vHot");
            this.vHot.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vHot.FlatAppearance.BorderSize = 0;
            this.vHot.IsChecked = false;
            this.vHot.IsHandle = false;
            this.vHot.Name = "vHot";
            this.vHot.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vHot.UseVisualStyleBackColor = false;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Name = "label19";
            // 
            // vHotScaleBox
            // 
            this.vHotScaleBox.BackColor = System.Drawing.Color.Transparent;
            this.vHotScaleBox.Controls.Add(this.label27);
            this.vHotScaleBox.Controls.Add(this.vHotScale);
            this.vHotScaleBox.Controls.Add(this.label26);
            resources.ApplyResources(this.vHotScaleBox, "vHotScaleBox");
            this.vHotScaleBox.Name = "vHotScaleBox";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Name = "label27";
            // 
            // vHotScale
            // 
            this.vHotScale.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.vHotScale, "vHotScale");
            this.vHotScale.Name = "vHotScale";
            this.vHotScale.Click += new System.EventHandler(this.vHotScale_Click);
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Name = "label26";
            // 
            // vChargeSwitchBox
            // 
            this.vChargeSwitchBox.BackColor = System.Drawing.Color.Transparent;
            this.vChargeSwitchBox.Controls.Add(this.vChargeSwitch);
            this.vChargeSwitchBox.Controls.Add(this.label28);
            resources.ApplyResources(this.vChargeSwitchBox, "vChargeSwitchBox");
            this.vChargeSwitchBox.Name = "vChargeSwitchBox";
            // 
            // vChargeSwitch
            // 
            this.vChargeSwitch.BackColor = System.Drawing.Color.Transparent;
            this.vChargeSwitch.BackgroundImage = global::LineMaster.Properties.Resources.check_box_outline_blank;
            resources.ApplyResources(this.vChargeSwitch, "vChargeSwitch");
            this.vChargeSwitch.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vChargeSwitch.FlatAppearance.BorderSize = 0;
            this.vChargeSwitch.IsChecked = false;
            this.vChargeSwitch.IsHandle = false;
            this.vChargeSwitch.Name = "vChargeSwitch";
            this.vChargeSwitch.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vChargeSwitch.UseVisualStyleBackColor = false;
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Name = "label28";
            // 
            // vManyFeedBox
            // 
            this.vManyFeedBox.BackColor = System.Drawing.Color.Transparent;
            this.vManyFeedBox.Controls.Add(this.vManyFeed);
            this.vManyFeedBox.Controls.Add(this.label32);
            resources.ApplyResources(this.vManyFeedBox, "vManyFeedBox");
            this.vManyFeedBox.Name = "vManyFeedBox";
            // 
            // vManyFeed
            // 
            this.vManyFeed.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.vManyFeed, "vManyFeed");
            this.vManyFeed.Name = "vManyFeed";
            this.vManyFeed.Click += new System.EventHandler(this.vManyFeed_Click);
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Name = "label32";
            // 
            // vWithoutFeedBox
            // 
            this.vWithoutFeedBox.BackColor = System.Drawing.Color.Transparent;
            this.vWithoutFeedBox.Controls.Add(this.vWithoutFeed);
            this.vWithoutFeedBox.Controls.Add(this.label31);
            resources.ApplyResources(this.vWithoutFeedBox, "vWithoutFeedBox");
            this.vWithoutFeedBox.Name = "vWithoutFeedBox";
            // 
            // vWithoutFeed
            // 
            this.vWithoutFeed.BackColor = System.Drawing.Color.Transparent;
            this.vWithoutFeed.BackgroundImage = global::LineMaster.Properties.Resources.check_box_outline_blank;
            resources.ApplyResources(this.vWithoutFeed, "vWithoutFeed");
            this.vWithoutFeed.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vWithoutFeed.FlatAppearance.BorderSize = 0;
            this.vWithoutFeed.IsChecked = false;
            this.vWithoutFeed.IsHandle = false;
            this.vWithoutFeed.Name = "vWithoutFeed";
            this.vWithoutFeed.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vWithoutFeed.UseVisualStyleBackColor = false;
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.ForeColor = System.Drawing.Color.White;
            this.label31.Name = "label31";
            // 
            // vWaterScaleBox
            // 
            this.vWaterScaleBox.BackColor = System.Drawing.Color.Transparent;
            this.vWaterScaleBox.Controls.Add(this.vWaterScale);
            this.vWaterScaleBox.Controls.Add(this.label34);
            resources.ApplyResources(this.vWaterScaleBox, "vWaterScaleBox");
            this.vWaterScaleBox.Name = "vWaterScaleBox";
            // 
            // vWaterScale
            // 
            this.vWaterScale.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.vWaterScale, "vWaterScale");
            this.vWaterScale.Name = "vWaterScale";
            this.vWaterScale.Click += new System.EventHandler(this.vWaterScale_Click);
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Name = "label34";
            // 
            // vWashPipeBox
            // 
            this.vWashPipeBox.BackColor = System.Drawing.Color.Transparent;
            this.vWashPipeBox.Controls.Add(this.vWashPipe);
            this.vWashPipeBox.Controls.Add(this.label33);
            resources.ApplyResources(this.vWashPipeBox, "vWashPipeBox");
            this.vWashPipeBox.Name = "vWashPipeBox";
            // 
            // vWashPipe
            // 
            this.vWashPipe.BackColor = System.Drawing.Color.Transparent;
            this.vWashPipe.BackgroundImage = global::LineMaster.Properties.Resources.check_box_outline_blank;
            resources.ApplyResources(this.vWashPipe, "vWashPipe");
            this.vWashPipe.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vWashPipe.FlatAppearance.BorderSize = 0;
            this.vWashPipe.IsChecked = false;
            this.vWashPipe.IsHandle = false;
            this.vWashPipe.Name = "vWashPipe";
            this.vWashPipe.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vWashPipe.UseVisualStyleBackColor = false;
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.ForeColor = System.Drawing.Color.White;
            this.label33.Name = "label33";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Transparent;
            this.panel11.Controls.Add(this.vTotalWeight);
            this.panel11.Controls.Add(this.label8);
            this.panel11.Controls.Add(this.pictureBox1);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // vTotalWeight
            // 
            resources.ApplyResources(this.vTotalWeight, "vTotalWeight");
            this.vTotalWeight.BackColor = System.Drawing.Color.Transparent;
            this.vTotalWeight.ForeColor = System.Drawing.Color.White;
            this.vTotalWeight.Name = "vTotalWeight";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::LineMaster.Properties.Resources.list_color;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // vLeft
            // 
            this.vLeft.BackColor = System.Drawing.Color.Transparent;
            this.vLeft.Controls.Add(this.vMeal);
            this.vLeft.Controls.Add(this.panel2);
            resources.ApplyResources(this.vLeft, "vLeft");
            this.vLeft.Name = "vLeft";
            this.vLeft.Paint += new System.Windows.Forms.PaintEventHandler(this.vLeft_Paint);
            // 
            // vMeal
            // 
            resources.ApplyResources(this.vMeal, "vMeal");
            this.vMeal.BackColor = System.Drawing.Color.White;
            this.vMeal.Name = "vMeal";
            // 
            // flowLayoutPanel2
            // 
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // flowLayoutPanel3
            // 
            resources.ApplyResources(this.flowLayoutPanel3, "flowLayoutPanel3");
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            // 
            // flowLayoutPanel4
            // 
            resources.ApplyResources(this.flowLayoutPanel4, "flowLayoutPanel4");
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            // 
            // flowLayoutPanel5
            // 
            resources.ApplyResources(this.flowLayoutPanel5, "flowLayoutPanel5");
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Transparent;
            this.panel9.Controls.Add(this.goodButton1);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // goodButton1
            // 
            this.goodButton1.BackgroundImage = global::LineMaster.Properties.Resources.meal_plan;
            resources.ApplyResources(this.goodButton1, "goodButton1");
            this.goodButton1.Name = "goodButton1";
            this.goodButton1.OnImage = global::LineMaster.Properties.Resources.meal_plan;
            this.goodButton1.TabStop = false;
            // 
            // vPlanList
            // 
            this.vPlanList.AllowUserToAddRows = false;
            this.vPlanList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.vPlanList.BackgroundColor = System.Drawing.Color.White;
            this.vPlanList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vPlanList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.vPlanList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            resources.ApplyResources(this.vPlanList, "vPlanList");
            this.vPlanList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14,
            this.Column15,
            this.Column16,
            this.Column17});
            this.vPlanList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vPlanList.MultiSelect = false;
            this.vPlanList.Name = "vPlanList";
            this.vPlanList.ReadOnly = true;
            this.vPlanList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.vPlanList.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.vPlanList.RowHeadersVisible = false;
            this.vPlanList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vPlanList.RowTemplate.Height = 23;
            this.vPlanList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vPlanList.SelectionChanged += new System.EventHandler(this.vPlanList_SelectionChanged);
            // 
            // Column11
            // 
            this.Column11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column11.DataPropertyName = "Plan";
            resources.ApplyResources(this.Column11, "Column11");
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // Column12
            // 
            this.Column12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column12.DataPropertyName = "TankGroupNo";
            resources.ApplyResources(this.Column12, "Column12");
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            // 
            // Column13
            // 
            this.Column13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column13.DataPropertyName = "BranchGroupNo";
            resources.ApplyResources(this.Column13, "Column13");
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            // 
            // Column14
            // 
            this.Column14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column14.DataPropertyName = "TankNo";
            resources.ApplyResources(this.Column14, "Column14");
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            // 
            // Column15
            // 
            this.Column15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column15.DataPropertyName = "BranchNo";
            resources.ApplyResources(this.Column15, "Column15");
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            // 
            // Column16
            // 
            this.Column16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column16.DataPropertyName = "TotalWeight";
            resources.ApplyResources(this.Column16, "Column16");
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            // 
            // Column17
            // 
            this.Column17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column17.DataPropertyName = "FeedWeight";
            resources.ApplyResources(this.Column17, "Column17");
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            // 
            // MealV2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.vPlanList);
            this.Controls.Add(this.vBranch);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.flowLayoutPanel5);
            this.Controls.Add(this.flowLayoutPanel4);
            this.Controls.Add(this.flowLayoutPanel3);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.vContent);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.vLeft);
            this.DoubleBuffered = true;
            this.Name = "MealV2";
            this.Load += new System.EventHandler(this.Meal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vBranch)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vFuncTitle)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.vWaterBox1.ResumeLayout(false);
            this.vWaterBox1.PerformLayout();
            this.vWaterBox2.ResumeLayout(false);
            this.vWaterBox2.PerformLayout();
            this.vContent.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.vPreStirBox.ResumeLayout(false);
            this.vPreStirBox.PerformLayout();
            this.vWaterBox0.ResumeLayout(false);
            this.vWaterBox0.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.vIsHotBox.ResumeLayout(false);
            this.vIsHotBox.PerformLayout();
            this.vHotScaleBox.ResumeLayout(false);
            this.vHotScaleBox.PerformLayout();
            this.vChargeSwitchBox.ResumeLayout(false);
            this.vChargeSwitchBox.PerformLayout();
            this.vManyFeedBox.ResumeLayout(false);
            this.vManyFeedBox.PerformLayout();
            this.vWithoutFeedBox.ResumeLayout(false);
            this.vWithoutFeedBox.PerformLayout();
            this.vWaterScaleBox.ResumeLayout(false);
            this.vWaterScaleBox.PerformLayout();
            this.vWashPipeBox.ResumeLayout(false);
            this.vWashPipeBox.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.vLeft.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.goodButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vPlanList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button vDelete;
        private System.Windows.Forms.Button vAdd;
        private System.Windows.Forms.Label vPercent;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label vScale;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label vFunc;
        private System.Windows.Forms.Label vStir;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label vHour;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label vMinute;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView vBranch;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button vSave;
        private System.Windows.Forms.PictureBox vFuncTitle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label vWaterDelay;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label vWaterWeight;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel vWaterBox1;
        private System.Windows.Forms.Panel vWaterBox2;
        private System.Windows.Forms.FlowLayoutPanel vContent;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label vTotalWeight;
        private System.Windows.Forms.Panel vLeft;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label18;
        private LineMaster.Controls.CheckButton vDumpStatus;
        private System.Windows.Forms.Panel panel15;
        private LineMaster.Controls.CheckButton vDosing;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label vDosingWeight;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label vDayCount;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel vWaterBox0;
        private LineMaster.Controls.CheckButton vWaterStatus;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel1;
        private LineMaster.Controls.CheckButton vFerment;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label vFermentWeight;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel vIsHotBox;
        private LineMaster.Controls.CheckButton vHot;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel vHotScaleBox;
        private System.Windows.Forms.Label vHotScale;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.ComboBox vGroupId;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel vPreStirBox;
        private System.Windows.Forms.Label vPreStir;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel vChargeSwitchBox;
        private LineMaster.Controls.CheckButton vChargeSwitch;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel vManyFeedBox;
        private System.Windows.Forms.Label vManyFeed;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.FlowLayoutPanel vMeal;
        private System.Windows.Forms.Panel panel9;
        private LineMaster.Controls.GoodButton goodButton1;
        private System.Windows.Forms.DataGridView vPlanList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn FieldNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMeal;
        private System.Windows.Forms.DataGridViewButtonColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn PigpenStatus;
        private System.Windows.Forms.DataGridViewButtonColumn Column18;
        private System.Windows.Forms.Panel vWithoutFeedBox;
        private LineMaster.Controls.CheckButton vWithoutFeed;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel vWaterScaleBox;
        private System.Windows.Forms.Label vWaterScale;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Panel vWashPipeBox;
        private LineMaster.Controls.CheckButton vWashPipe;
        private System.Windows.Forms.Label label33;
    }
}
