namespace LineMaster.V2
{
    partial class FeedV2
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.vFeed = new System.Windows.Forms.DataGridView();
            this.Day = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Weight = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vDefault = new System.Windows.Forms.Button();
            this.vChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.vAdd = new System.Windows.Forms.Button();
            this.vSync = new System.Windows.Forms.PictureBox();
            this.vImport = new System.Windows.Forms.PictureBox();
            this.vDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.vFeed)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vSync)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vImport)).BeginInit();
            this.SuspendLayout();
            // 
            // vFeed
            // 
            this.vFeed.AllowUserToAddRows = false;
            this.vFeed.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.vFeed.BackgroundColor = System.Drawing.Color.White;
            this.vFeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vFeed.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vFeed.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.vFeed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vFeed.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Day,
            this.Weight});
            this.vFeed.Dock = System.Windows.Forms.DockStyle.Left;
            this.vFeed.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vFeed.Location = new System.Drawing.Point(0, 57);
            this.vFeed.MultiSelect = false;
            this.vFeed.Name = "vFeed";
            this.vFeed.ReadOnly = true;
            this.vFeed.RowHeadersVisible = false;
            this.vFeed.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vFeed.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vFeed.Size = new System.Drawing.Size(340, 711);
            this.vFeed.TabIndex = 11;
            this.vFeed.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vFeed_CellContentClick);
            this.vFeed.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.vFeed_CellPainting);
            this.vFeed.SelectionChanged += new System.EventHandler(this.vFeed_SelectionChanged);
            // 
            // Day
            // 
            this.Day.DataPropertyName = "Day";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Day.DefaultCellStyle = dataGridViewCellStyle2;
            this.Day.HeaderText = "天龄";
            this.Day.Name = "Day";
            this.Day.ReadOnly = true;
            this.Day.Width = 120;
            // 
            // Weight
            // 
            this.Weight.DataPropertyName = "Weight";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Weight.DefaultCellStyle = dataGridViewCellStyle3;
            this.Weight.HeaderText = "每日饲料量(g)";
            this.Weight.Name = "Weight";
            this.Weight.ReadOnly = true;
            this.Weight.Width = 180;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.vDelete);
            this.panel1.Controls.Add(this.vAdd);
            this.panel1.Controls.Add(this.vSync);
            this.panel1.Controls.Add(this.vImport);
            this.panel1.Controls.Add(this.vDefault);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1024, 57);
            this.panel1.TabIndex = 52;
            // 
            // vDefault
            // 
            this.vDefault.BackColor = System.Drawing.Color.DodgerBlue;
            this.vDefault.FlatAppearance.BorderSize = 0;
            this.vDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vDefault.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDefault.ForeColor = System.Drawing.Color.White;
            this.vDefault.Location = new System.Drawing.Point(151, 12);
            this.vDefault.Name = "vDefault";
            this.vDefault.Size = new System.Drawing.Size(142, 33);
            this.vDefault.TabIndex = 51;
            this.vDefault.Text = "恢复默认值";
            this.vDefault.UseVisualStyleBackColor = false;
            this.vDefault.Click += new System.EventHandler(this.vDefault_Click);
            // 
            // vChart
            // 
            chartArea1.Name = "vCa";
            this.vChart.ChartAreas.Add(chartArea1);
            this.vChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vChart.Location = new System.Drawing.Point(340, 57);
            this.vChart.Name = "vChart";
            series1.ChartArea = "vCa";
            series1.Name = "vSeries";
            this.vChart.Series.Add(series1);
            this.vChart.Size = new System.Drawing.Size(684, 711);
            this.vChart.TabIndex = 53;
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
            this.vAdd.Location = new System.Drawing.Point(20, 12);
            this.vAdd.Margin = new System.Windows.Forms.Padding(4);
            this.vAdd.Name = "vAdd";
            this.vAdd.Size = new System.Drawing.Size(32, 32);
            this.vAdd.TabIndex = 54;
            this.vAdd.UseVisualStyleBackColor = false;
            this.vAdd.Click += new System.EventHandler(this.vAdd_Click);
            // 
            // vSync
            // 
            this.vSync.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vSync.BackgroundImage = global::LineMaster.Properties.Resources.同步;
            this.vSync.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vSync.Location = new System.Drawing.Point(913, 8);
            this.vSync.Name = "vSync";
            this.vSync.Size = new System.Drawing.Size(42, 42);
            this.vSync.TabIndex = 53;
            this.vSync.TabStop = false;
            this.vSync.Click += new System.EventHandler(this.vSync_Click);
            // 
            // vImport
            // 
            this.vImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vImport.BackgroundImage = global::LineMaster.Properties.Resources.import;
            this.vImport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vImport.Location = new System.Drawing.Point(970, 8);
            this.vImport.Name = "vImport";
            this.vImport.Size = new System.Drawing.Size(42, 42);
            this.vImport.TabIndex = 52;
            this.vImport.TabStop = false;
            this.vImport.Click += new System.EventHandler(this.vImport_Click);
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
            this.vDelete.Font = new System.Drawing.Font("楷体", 15F);
            this.vDelete.ForeColor = System.Drawing.Color.Transparent;
            this.vDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.vDelete.Location = new System.Drawing.Point(80, 12);
            this.vDelete.Margin = new System.Windows.Forms.Padding(4);
            this.vDelete.Name = "vDelete";
            this.vDelete.Size = new System.Drawing.Size(32, 32);
            this.vDelete.TabIndex = 55;
            this.vDelete.UseVisualStyleBackColor = false;
            this.vDelete.Click += new System.EventHandler(this.vDelete_Click);
            // 
            // FeedV2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.DimGray;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.vChart);
            this.Controls.Add(this.vFeed);
            this.Controls.Add(this.panel1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.DoubleBuffered = true;
            this.Name = "FeedV2";
            this.Size = new System.Drawing.Size(1024, 768);
            this.Load += new System.EventHandler(this.Feed_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vFeed)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vSync)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vImport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.DataGridView vFeed;
        private System.Windows.Forms.Button vDefault;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Day;
        private System.Windows.Forms.DataGridViewButtonColumn Weight;
        private System.Windows.Forms.DataVisualization.Charting.Chart vChart;
        private System.Windows.Forms.PictureBox vImport;
        private System.Windows.Forms.PictureBox vSync;
        private System.Windows.Forms.Button vAdd;
        private System.Windows.Forms.Button vDelete;
    }
}
