namespace LineMaster.V3
{
    partial class AutoCleanOut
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
            this.vLine = new System.Windows.Forms.Panel();
            this.vTop = new System.Windows.Forms.Panel();
            this.vClose = new System.Windows.Forms.PictureBox();
            this.vTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vBb = new System.Windows.Forms.Panel();
            this.vField = new System.Windows.Forms.FlowLayoutPanel();
            this.vBList = new System.Windows.Forms.ListBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.vBranch = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBox1 = new LineMaster.Controls.LCheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.vCleanPipe = new LineMaster.Controls.CheckButton();
            this.vStart = new System.Windows.Forms.Button();
            this.vWaterWeight = new System.Windows.Forms.Label();
            this.vTwLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.vTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).BeginInit();
            this.panel1.SuspendLayout();
            this.vBb.SuspendLayout();
            this.panel4.SuspendLayout();
            this.vBranch.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // vLine
            // 
            this.vLine.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.vLine.Location = new System.Drawing.Point(0, 50);
            this.vLine.Name = "vLine";
            this.vLine.Size = new System.Drawing.Size(798, 1);
            this.vLine.TabIndex = 1;
            // 
            // vTop
            // 
            this.vTop.Controls.Add(this.vClose);
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(798, 50);
            this.vTop.TabIndex = 0;
            // 
            // vClose
            // 
            this.vClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vClose.BackColor = System.Drawing.Color.Transparent;
            this.vClose.BackgroundImage = global::LineMaster.Properties.Resources.关闭;
            this.vClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vClose.Location = new System.Drawing.Point(750, 5);
            this.vClose.Name = "vClose";
            this.vClose.Size = new System.Drawing.Size(40, 40);
            this.vClose.TabIndex = 114;
            this.vClose.TabStop = false;
            this.vClose.Click += new System.EventHandler(this.vClose_Click);
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vTitle.Location = new System.Drawing.Point(14, 12);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(92, 27);
            this.vTitle.TabIndex = 0;
            this.vTitle.Text = "清洗料口";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.vBb);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.vLine);
            this.panel1.Controls.Add(this.vTop);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 800);
            this.panel1.TabIndex = 3;
            // 
            // vBb
            // 
            this.vBb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vBb.Controls.Add(this.vField);
            this.vBb.Controls.Add(this.vBList);
            this.vBb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vBb.Location = new System.Drawing.Point(0, 191);
            this.vBb.Name = "vBb";
            this.vBb.Size = new System.Drawing.Size(798, 607);
            this.vBb.TabIndex = 121;
            // 
            // vField
            // 
            this.vField.AutoScroll = true;
            this.vField.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vField.Location = new System.Drawing.Point(100, 0);
            this.vField.Name = "vField";
            this.vField.Size = new System.Drawing.Size(696, 605);
            this.vField.TabIndex = 2;
            // 
            // vBList
            // 
            this.vBList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vBList.Dock = System.Windows.Forms.DockStyle.Left;
            this.vBList.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vBList.FormattingEnabled = true;
            this.vBList.ItemHeight = 31;
            this.vBList.Location = new System.Drawing.Point(0, 0);
            this.vBList.Name = "vBList";
            this.vBList.Size = new System.Drawing.Size(100, 605);
            this.vBList.TabIndex = 0;
            this.vBList.SelectedIndexChanged += new System.EventHandler(this.vBList_SelectedIndexChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.vBranch);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 111);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(798, 80);
            this.panel4.TabIndex = 120;
            // 
            // vBranch
            // 
            this.vBranch.AutoScroll = true;
            this.vBranch.Controls.Add(this.checkBox1);
            this.vBranch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vBranch.Location = new System.Drawing.Point(100, 0);
            this.vBranch.Name = "vBranch";
            this.vBranch.Size = new System.Drawing.Size(698, 80);
            this.vBranch.TabIndex = 1;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Id = 0;
            this.checkBox1.IsChecked = false;
            this.checkBox1.Location = new System.Drawing.Point(3, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(102, 44);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Title = "标题";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(100, 80);
            this.panel5.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(27, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 27);
            this.label2.TabIndex = 5;
            this.label2.Text = "分路";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.vCleanPipe);
            this.panel2.Controls.Add(this.vStart);
            this.panel2.Controls.Add(this.vWaterWeight);
            this.panel2.Controls.Add(this.vTwLabel);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 51);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(798, 60);
            this.panel2.TabIndex = 118;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(334, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 27);
            this.label3.TabIndex = 144;
            this.label3.Text = "清洗管道";
            // 
            // vCleanPipe
            // 
            this.vCleanPipe.BackColor = System.Drawing.Color.Transparent;
            this.vCleanPipe.BackgroundImage = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vCleanPipe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vCleanPipe.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vCleanPipe.FlatAppearance.BorderSize = 0;
            this.vCleanPipe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vCleanPipe.IsChecked = false;
            this.vCleanPipe.IsHandle = false;
            this.vCleanPipe.Location = new System.Drawing.Point(427, 12);
            this.vCleanPipe.Name = "vCleanPipe";
            this.vCleanPipe.Size = new System.Drawing.Size(36, 36);
            this.vCleanPipe.TabIndex = 143;
            this.vCleanPipe.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vCleanPipe.UseVisualStyleBackColor = false;
            // 
            // vStart
            // 
            this.vStart.BackColor = System.Drawing.Color.Transparent;
            this.vStart.BackgroundImage = global::LineMaster.Properties.Resources.btn;
            this.vStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vStart.FlatAppearance.BorderSize = 0;
            this.vStart.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vStart.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStart.ForeColor = System.Drawing.Color.White;
            this.vStart.Location = new System.Drawing.Point(540, 14);
            this.vStart.Margin = new System.Windows.Forms.Padding(4);
            this.vStart.Name = "vStart";
            this.vStart.Size = new System.Drawing.Size(80, 36);
            this.vStart.TabIndex = 117;
            this.vStart.Text = "执行";
            this.vStart.UseVisualStyleBackColor = false;
            this.vStart.Click += new System.EventHandler(this.vStart_Click);
            // 
            // vWaterWeight
            // 
            this.vWaterWeight.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vWaterWeight.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vWaterWeight.ForeColor = System.Drawing.Color.White;
            this.vWaterWeight.Location = new System.Drawing.Point(136, 14);
            this.vWaterWeight.Name = "vWaterWeight";
            this.vWaterWeight.Size = new System.Drawing.Size(100, 33);
            this.vWaterWeight.TabIndex = 91;
            this.vWaterWeight.Text = "3";
            this.vWaterWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vWaterWeight.Click += new System.EventHandler(this.vOneWeight_Click);
            // 
            // vTwLabel
            // 
            this.vTwLabel.AutoSize = true;
            this.vTwLabel.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTwLabel.ForeColor = System.Drawing.Color.Black;
            this.vTwLabel.Location = new System.Drawing.Point(18, 17);
            this.vTwLabel.Name = "vTwLabel";
            this.vTwLabel.Size = new System.Drawing.Size(112, 27);
            this.vTwLabel.TabIndex = 4;
            this.vTwLabel.Text = "单料口水量";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(240, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 27);
            this.label1.TabIndex = 92;
            this.label1.Text = "KG";
            // 
            // AutoCleanOut
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 800);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "AutoCleanOut";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.MakeFerment_Load);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).EndInit();
            this.panel1.ResumeLayout(false);
            this.vBb.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.vBranch.ResumeLayout(false);
            this.vBranch.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel vLine;
        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.PictureBox vClose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label vTwLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label vWaterWeight;
        private System.Windows.Forms.Button vStart;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.FlowLayoutPanel vBranch;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label2;
        private LineMaster.Controls.LCheckBox checkBox1;
        private System.Windows.Forms.Panel vBb;
        private System.Windows.Forms.ListBox vBList;
        private System.Windows.Forms.FlowLayoutPanel vField;
        private System.Windows.Forms.Label label3;
        private LineMaster.Controls.CheckButton vCleanPipe;
    }
}
