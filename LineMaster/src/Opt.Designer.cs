namespace LineMaster
{
    partial class Opt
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Opt));
            this.vStop = new System.Windows.Forms.DataGridView();
            this.StopOpt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StopDelay = new System.Windows.Forms.DataGridViewButtonColumn();
            this.StopAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vStart = new System.Windows.Forms.DataGridView();
            this.AscentWaterOpt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AscentWaterDelay = new System.Windows.Forms.DataGridViewButtonColumn();
            this.StartAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vOpt = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.vStopDown = new System.Windows.Forms.Button();
            this.vStopUp = new System.Windows.Forms.Button();
            this.vStartDown = new System.Windows.Forms.Button();
            this.vStartUp = new System.Windows.Forms.Button();
            this.vBack = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.vStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // vStop
            // 
            this.vStop.AllowUserToAddRows = false;
            this.vStop.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.vStop.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.vStop.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vStop.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StopOpt,
            this.StopDelay,
            this.StopAction});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.vStop.DefaultCellStyle = dataGridViewCellStyle2;
            this.vStop.Location = new System.Drawing.Point(279, 445);
            this.vStop.MultiSelect = false;
            this.vStop.Name = "vStop";
            this.vStop.ReadOnly = true;
            this.vStop.RowHeadersVisible = false;
            this.vStop.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStop.RowTemplate.Height = 23;
            this.vStop.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vStop.Size = new System.Drawing.Size(720, 300);
            this.vStop.TabIndex = 8;
            this.vStop.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vStop_CellContentClick);
            this.vStop.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.vStop_CellFormatting);
            // 
            // StopOpt
            // 
            this.StopOpt.DataPropertyName = "OptName";
            this.StopOpt.HeaderText = "操作";
            this.StopOpt.Name = "StopOpt";
            this.StopOpt.ReadOnly = true;
            this.StopOpt.Width = 240;
            // 
            // StopDelay
            // 
            this.StopDelay.DataPropertyName = "Delay";
            this.StopDelay.HeaderText = "运行后延时(ms)";
            this.StopDelay.Name = "StopDelay";
            this.StopDelay.ReadOnly = true;
            this.StopDelay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.StopDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.StopDelay.Width = 180;
            // 
            // StopAction
            // 
            this.StopAction.DataPropertyName = "OptAction";
            this.StopAction.HeaderText = "动作";
            this.StopAction.Name = "StopAction";
            this.StopAction.ReadOnly = true;
            this.StopAction.Width = 160;
            // 
            // vStart
            // 
            this.vStart.AllowUserToAddRows = false;
            this.vStart.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.vStart.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.vStart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vStart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AscentWaterOpt,
            this.AscentWaterDelay,
            this.StartAction});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.vStart.DefaultCellStyle = dataGridViewCellStyle4;
            this.vStart.Location = new System.Drawing.Point(279, 105);
            this.vStart.MultiSelect = false;
            this.vStart.Name = "vStart";
            this.vStart.ReadOnly = true;
            this.vStart.RowHeadersVisible = false;
            this.vStart.RowTemplate.Height = 23;
            this.vStart.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vStart.Size = new System.Drawing.Size(720, 300);
            this.vStart.TabIndex = 7;
            this.vStart.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vStart_CellContentClick);
            this.vStart.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.vStart_CellFormatting);
            // 
            // AscentWaterOpt
            // 
            this.AscentWaterOpt.DataPropertyName = "OptName";
            this.AscentWaterOpt.HeaderText = "操作";
            this.AscentWaterOpt.Name = "AscentWaterOpt";
            this.AscentWaterOpt.ReadOnly = true;
            this.AscentWaterOpt.Width = 240;
            // 
            // AscentWaterDelay
            // 
            this.AscentWaterDelay.DataPropertyName = "Delay";
            this.AscentWaterDelay.HeaderText = "运行后延时(ms)";
            this.AscentWaterDelay.Name = "AscentWaterDelay";
            this.AscentWaterDelay.ReadOnly = true;
            this.AscentWaterDelay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AscentWaterDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.AscentWaterDelay.Width = 180;
            // 
            // StartAction
            // 
            this.StartAction.DataPropertyName = "OptAction";
            this.StartAction.HeaderText = "动作";
            this.StartAction.Name = "StartAction";
            this.StartAction.ReadOnly = true;
            this.StartAction.Width = 160;
            // 
            // vOpt
            // 
            this.vOpt.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vOpt.FormattingEnabled = true;
            this.vOpt.ItemHeight = 31;
            this.vOpt.Location = new System.Drawing.Point(21, 95);
            this.vOpt.Name = "vOpt";
            this.vOpt.Size = new System.Drawing.Size(234, 624);
            this.vOpt.TabIndex = 14;
            this.vOpt.SelectedIndexChanged += new System.EventHandler(this.vOpt_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(466, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 31);
            this.label1.TabIndex = 16;
            this.label1.Text = "操作配置";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.label2.Location = new System.Drawing.Point(306, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 25);
            this.label2.TabIndex = 17;
            this.label2.Text = "运行";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.label3.Location = new System.Drawing.Point(306, 417);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 25);
            this.label3.TabIndex = 18;
            this.label3.Text = "结束";
            // 
            // vStopDown
            // 
            this.vStopDown.BackColor = System.Drawing.Color.Transparent;
            this.vStopDown.BackgroundImage = global::LineMaster.Properties.Resources.下降;
            this.vStopDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vStopDown.FlatAppearance.BorderSize = 0;
            this.vStopDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vStopDown.Location = new System.Drawing.Point(944, 409);
            this.vStopDown.Name = "vStopDown";
            this.vStopDown.Size = new System.Drawing.Size(30, 30);
            this.vStopDown.TabIndex = 13;
            this.vStopDown.UseVisualStyleBackColor = false;
            this.vStopDown.Click += new System.EventHandler(this.vStopDown_Click);
            // 
            // vStopUp
            // 
            this.vStopUp.BackColor = System.Drawing.Color.Transparent;
            this.vStopUp.BackgroundImage = global::LineMaster.Properties.Resources.上升;
            this.vStopUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vStopUp.FlatAppearance.BorderSize = 0;
            this.vStopUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vStopUp.Location = new System.Drawing.Point(890, 409);
            this.vStopUp.Name = "vStopUp";
            this.vStopUp.Size = new System.Drawing.Size(30, 30);
            this.vStopUp.TabIndex = 12;
            this.vStopUp.UseVisualStyleBackColor = false;
            this.vStopUp.Click += new System.EventHandler(this.vStopUp_Click);
            // 
            // vStartDown
            // 
            this.vStartDown.BackColor = System.Drawing.Color.Transparent;
            this.vStartDown.BackgroundImage = global::LineMaster.Properties.Resources.下降;
            this.vStartDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vStartDown.FlatAppearance.BorderSize = 0;
            this.vStartDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vStartDown.Location = new System.Drawing.Point(944, 69);
            this.vStartDown.Name = "vStartDown";
            this.vStartDown.Size = new System.Drawing.Size(30, 30);
            this.vStartDown.TabIndex = 11;
            this.vStartDown.UseVisualStyleBackColor = false;
            this.vStartDown.Click += new System.EventHandler(this.vStartDown_Click);
            // 
            // vStartUp
            // 
            this.vStartUp.BackColor = System.Drawing.Color.Transparent;
            this.vStartUp.BackgroundImage = global::LineMaster.Properties.Resources.上升;
            this.vStartUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vStartUp.FlatAppearance.BorderSize = 0;
            this.vStartUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vStartUp.Location = new System.Drawing.Point(890, 69);
            this.vStartUp.Name = "vStartUp";
            this.vStartUp.Size = new System.Drawing.Size(30, 30);
            this.vStartUp.TabIndex = 10;
            this.vStartUp.UseVisualStyleBackColor = false;
            this.vStartUp.Click += new System.EventHandler(this.vStartUp_Click);
            // 
            // vBack
            // 
            this.vBack.BackColor = System.Drawing.Color.Transparent;
            this.vBack.Image = global::LineMaster.Properties.Resources.backward;
            this.vBack.Location = new System.Drawing.Point(60, 30);
            this.vBack.Name = "vBack";
            this.vBack.Size = new System.Drawing.Size(65, 50);
            this.vBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.vBack.TabIndex = 19;
            this.vBack.TabStop = false;
            this.vBack.Click += new System.EventHandler(this.vBack_Click_1);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::LineMaster.Properties.Resources.start;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Location = new System.Drawing.Point(279, 74);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 30);
            this.pictureBox2.TabIndex = 20;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.BackgroundImage = global::LineMaster.Properties.Resources.end;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.Location = new System.Drawing.Point(279, 414);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(30, 30);
            this.pictureBox3.TabIndex = 21;
            this.pictureBox3.TabStop = false;
            // 
            // Opt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(80)))), ((int)(((byte)(141)))));
            this.BackgroundImage = global::LineMaster.Properties.Resources.BgImg;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.vBack);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vOpt);
            this.Controls.Add(this.vStopDown);
            this.Controls.Add(this.vStopUp);
            this.Controls.Add(this.vStartDown);
            this.Controls.Add(this.vStartUp);
            this.Controls.Add(this.vStop);
            this.Controls.Add(this.vStart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Opt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Opt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button vStopDown;
        private System.Windows.Forms.Button vStopUp;
        private System.Windows.Forms.Button vStartDown;
        private System.Windows.Forms.Button vStartUp;
        private System.Windows.Forms.DataGridView vStop;
        private System.Windows.Forms.DataGridView vStart;
        private System.Windows.Forms.ListBox vOpt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox vBack;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.DataGridViewTextBoxColumn StopOpt;
        private System.Windows.Forms.DataGridViewButtonColumn StopDelay;
        private System.Windows.Forms.DataGridViewTextBoxColumn StopAction;
        private System.Windows.Forms.DataGridViewTextBoxColumn AscentWaterOpt;
        private System.Windows.Forms.DataGridViewButtonColumn AscentWaterDelay;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartAction;
    }
}
