namespace LineMaster.V3
{
    partial class AutoMakeFerment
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
            this.vLine = new System.Windows.Forms.Panel();
            this.vTop = new System.Windows.Forms.Panel();
            this.vClose = new System.Windows.Forms.PictureBox();
            this.vTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.vTotalWeight = new System.Windows.Forms.Label();
            this.vTwLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.vScale = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.vMixMinute = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.vCharge = new LineMaster.Controls.CheckButton();
            this.vFermentBox = new System.Windows.Forms.Panel();
            this.vFerment = new System.Windows.Forms.ComboBox();
            this.vFermentLab = new System.Windows.Forms.Label();
            this.vHotBox = new System.Windows.Forms.Panel();
            this.vHotScale = new System.Windows.Forms.Label();
            this.vHotLabel = new System.Windows.Forms.Label();
            this.vHotPercent = new System.Windows.Forms.Label();
            this.vAscentBox = new System.Windows.Forms.Panel();
            this.vAscent = new LineMaster.Controls.CheckButton();
            this.vAscentLabel = new System.Windows.Forms.Label();
            this.vStart = new System.Windows.Forms.Button();
            this.vTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).BeginInit();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel7.SuspendLayout();
            this.vFermentBox.SuspendLayout();
            this.vHotBox.SuspendLayout();
            this.vAscentBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // vLine
            // 
            this.vLine.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.vLine.Location = new System.Drawing.Point(0, 50);
            this.vLine.Name = "vLine";
            this.vLine.Size = new System.Drawing.Size(582, 1);
            this.vLine.TabIndex = 1;
            // 
            // vTop
            // 
            this.vTop.Controls.Add(this.vClose);
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(582, 50);
            this.vTop.TabIndex = 0;
            // 
            // vClose
            // 
            this.vClose.BackColor = System.Drawing.Color.Transparent;
            this.vClose.BackgroundImage = global::LineMaster.Properties.Resources.关闭;
            this.vClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vClose.Location = new System.Drawing.Point(538, 5);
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
            this.vTitle.Size = new System.Drawing.Size(112, 27);
            this.vTitle.TabIndex = 0;
            this.vTitle.Text = "制作发酵水";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Controls.Add(this.vLine);
            this.panel1.Controls.Add(this.vStart);
            this.panel1.Controls.Add(this.vTop);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(584, 360);
            this.panel1.TabIndex = 3;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.Controls.Add(this.panel8);
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Controls.Add(this.panel7);
            this.flowLayoutPanel1.Controls.Add(this.vFermentBox);
            this.flowLayoutPanel1.Controls.Add(this.vHotBox);
            this.flowLayoutPanel1.Controls.Add(this.vAscentBox);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(26, 57);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(532, 230);
            this.flowLayoutPanel1.TabIndex = 193;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.vTotalWeight);
            this.panel2.Controls.Add(this.vTwLabel);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(260, 50);
            this.panel2.TabIndex = 186;
            // 
            // vTotalWeight
            // 
            this.vTotalWeight.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vTotalWeight.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTotalWeight.ForeColor = System.Drawing.Color.White;
            this.vTotalWeight.Location = new System.Drawing.Point(100, 9);
            this.vTotalWeight.Name = "vTotalWeight";
            this.vTotalWeight.Size = new System.Drawing.Size(100, 33);
            this.vTotalWeight.TabIndex = 91;
            this.vTotalWeight.Text = "0";
            this.vTotalWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vTotalWeight.Click += new System.EventHandler(this.vTotalWeight_Click);
            // 
            // vTwLabel
            // 
            this.vTwLabel.AutoSize = true;
            this.vTwLabel.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTwLabel.ForeColor = System.Drawing.Color.Black;
            this.vTwLabel.Location = new System.Drawing.Point(45, 12);
            this.vTwLabel.Name = "vTwLabel";
            this.vTwLabel.Size = new System.Drawing.Size(52, 27);
            this.vTwLabel.TabIndex = 4;
            this.vTwLabel.Text = "总量";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(203, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 27);
            this.label1.TabIndex = 92;
            this.label1.Text = "KG";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.vScale);
            this.panel8.Controls.Add(this.label4);
            this.panel8.Location = new System.Drawing.Point(269, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(260, 50);
            this.panel8.TabIndex = 192;
            // 
            // vScale
            // 
            this.vScale.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vScale.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vScale.ForeColor = System.Drawing.Color.White;
            this.vScale.Location = new System.Drawing.Point(100, 9);
            this.vScale.Name = "vScale";
            this.vScale.Size = new System.Drawing.Size(100, 33);
            this.vScale.TabIndex = 94;
            this.vScale.Text = "10";
            this.vScale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vScale.Click += new System.EventHandler(this.vScale_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(25, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 27);
            this.label4.TabIndex = 93;
            this.label4.Text = "水料比";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.vMixMinute);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Location = new System.Drawing.Point(3, 59);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(260, 50);
            this.panel3.TabIndex = 187;
            // 
            // vMixMinute
            // 
            this.vMixMinute.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vMixMinute.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMixMinute.ForeColor = System.Drawing.Color.White;
            this.vMixMinute.Location = new System.Drawing.Point(100, 9);
            this.vMixMinute.Name = "vMixMinute";
            this.vMixMinute.Size = new System.Drawing.Size(100, 33);
            this.vMixMinute.TabIndex = 96;
            this.vMixMinute.Text = "10";
            this.vMixMinute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vMixMinute.Click += new System.EventHandler(this.vMixMinute_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(5, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 27);
            this.label5.TabIndex = 95;
            this.label5.Text = "混合时长";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(204, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 27);
            this.label2.TabIndex = 97;
            this.label2.Text = "分钟";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label3);
            this.panel7.Controls.Add(this.vCharge);
            this.panel7.Location = new System.Drawing.Point(269, 59);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(260, 50);
            this.panel7.TabIndex = 191;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(45, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 27);
            this.label3.TabIndex = 120;
            this.label3.Text = "加料";
            // 
            // vCharge
            // 
            this.vCharge.BackColor = System.Drawing.Color.Transparent;
            this.vCharge.BackgroundImage = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vCharge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vCharge.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vCharge.FlatAppearance.BorderSize = 0;
            this.vCharge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vCharge.IsChecked = false;
            this.vCharge.IsHandle = false;
            this.vCharge.Location = new System.Drawing.Point(115, 7);
            this.vCharge.Margin = new System.Windows.Forms.Padding(4);
            this.vCharge.Name = "vCharge";
            this.vCharge.Size = new System.Drawing.Size(36, 36);
            this.vCharge.TabIndex = 180;
            this.vCharge.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vCharge.UseVisualStyleBackColor = false;
            // 
            // vFermentBox
            // 
            this.vFermentBox.Controls.Add(this.vFerment);
            this.vFermentBox.Controls.Add(this.vFermentLab);
            this.vFermentBox.Location = new System.Drawing.Point(3, 115);
            this.vFermentBox.Name = "vFermentBox";
            this.vFermentBox.Size = new System.Drawing.Size(260, 50);
            this.vFermentBox.TabIndex = 188;
            this.vFermentBox.Visible = false;
            // 
            // vFerment
            // 
            this.vFerment.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vFerment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vFerment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vFerment.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vFerment.ForeColor = System.Drawing.Color.White;
            this.vFerment.FormattingEnabled = true;
            this.vFerment.Location = new System.Drawing.Point(100, 9);
            this.vFerment.Name = "vFerment";
            this.vFerment.Size = new System.Drawing.Size(100, 33);
            this.vFerment.TabIndex = 118;
            // 
            // vFermentLab
            // 
            this.vFermentLab.AutoSize = true;
            this.vFermentLab.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vFermentLab.ForeColor = System.Drawing.Color.Black;
            this.vFermentLab.Location = new System.Drawing.Point(45, 12);
            this.vFermentLab.Name = "vFermentLab";
            this.vFermentLab.Size = new System.Drawing.Size(52, 27);
            this.vFermentLab.TabIndex = 119;
            this.vFermentLab.Text = "酵罐";
            // 
            // vHotBox
            // 
            this.vHotBox.Controls.Add(this.vHotScale);
            this.vHotBox.Controls.Add(this.vHotLabel);
            this.vHotBox.Controls.Add(this.vHotPercent);
            this.vHotBox.Location = new System.Drawing.Point(269, 115);
            this.vHotBox.Name = "vHotBox";
            this.vHotBox.Size = new System.Drawing.Size(260, 50);
            this.vHotBox.TabIndex = 190;
            this.vHotBox.Visible = false;
            // 
            // vHotScale
            // 
            this.vHotScale.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vHotScale.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vHotScale.ForeColor = System.Drawing.Color.White;
            this.vHotScale.Location = new System.Drawing.Point(100, 9);
            this.vHotScale.Name = "vHotScale";
            this.vHotScale.Size = new System.Drawing.Size(80, 33);
            this.vHotScale.TabIndex = 182;
            this.vHotScale.Text = "0";
            this.vHotScale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vHotScale.Click += new System.EventHandler(this.vHotScale_Click);
            // 
            // vHotLabel
            // 
            this.vHotLabel.AutoSize = true;
            this.vHotLabel.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vHotLabel.ForeColor = System.Drawing.Color.Black;
            this.vHotLabel.Location = new System.Drawing.Point(5, 12);
            this.vHotLabel.Name = "vHotLabel";
            this.vHotLabel.Size = new System.Drawing.Size(92, 27);
            this.vHotLabel.TabIndex = 181;
            this.vHotLabel.Text = "热水比例";
            // 
            // vHotPercent
            // 
            this.vHotPercent.AutoSize = true;
            this.vHotPercent.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vHotPercent.ForeColor = System.Drawing.Color.Black;
            this.vHotPercent.Location = new System.Drawing.Point(189, 12);
            this.vHotPercent.Name = "vHotPercent";
            this.vHotPercent.Size = new System.Drawing.Size(30, 27);
            this.vHotPercent.TabIndex = 183;
            this.vHotPercent.Text = "%";
            // 
            // vAscentBox
            // 
            this.vAscentBox.Controls.Add(this.vAscent);
            this.vAscentBox.Controls.Add(this.vAscentLabel);
            this.vAscentBox.Location = new System.Drawing.Point(3, 171);
            this.vAscentBox.Name = "vAscentBox";
            this.vAscentBox.Size = new System.Drawing.Size(260, 50);
            this.vAscentBox.TabIndex = 189;
            this.vAscentBox.Visible = false;
            // 
            // vAscent
            // 
            this.vAscent.BackColor = System.Drawing.Color.Transparent;
            this.vAscent.BackgroundImage = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vAscent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vAscent.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vAscent.FlatAppearance.BorderSize = 0;
            this.vAscent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vAscent.IsChecked = false;
            this.vAscent.IsHandle = false;
            this.vAscent.Location = new System.Drawing.Point(115, 7);
            this.vAscent.Margin = new System.Windows.Forms.Padding(4);
            this.vAscent.Name = "vAscent";
            this.vAscent.Size = new System.Drawing.Size(36, 36);
            this.vAscent.TabIndex = 185;
            this.vAscent.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vAscent.UseVisualStyleBackColor = false;
            // 
            // vAscentLabel
            // 
            this.vAscentLabel.AutoSize = true;
            this.vAscentLabel.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vAscentLabel.ForeColor = System.Drawing.Color.Black;
            this.vAscentLabel.Location = new System.Drawing.Point(25, 12);
            this.vAscentLabel.Name = "vAscentLabel";
            this.vAscentLabel.Size = new System.Drawing.Size(72, 27);
            this.vAscentLabel.TabIndex = 184;
            this.vAscentLabel.Text = "加回水";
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
            this.vStart.Location = new System.Drawing.Point(245, 301);
            this.vStart.Margin = new System.Windows.Forms.Padding(4);
            this.vStart.Name = "vStart";
            this.vStart.Size = new System.Drawing.Size(80, 36);
            this.vStart.TabIndex = 117;
            this.vStart.Text = "执行";
            this.vStart.UseVisualStyleBackColor = false;
            this.vStart.Click += new System.EventHandler(this.vStart_Click);
            // 
            // AutoMakeFerment
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 360);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "AutoMakeFerment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.MakeFerment_Load);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).EndInit();
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.vFermentBox.ResumeLayout(false);
            this.vFermentBox.PerformLayout();
            this.vHotBox.ResumeLayout(false);
            this.vHotBox.PerformLayout();
            this.vAscentBox.ResumeLayout(false);
            this.vAscentBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel vLine;
        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.PictureBox vClose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label vTwLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label vTotalWeight;
        private System.Windows.Forms.Label vScale;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label vMixMinute;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button vStart;
        private System.Windows.Forms.ComboBox vFerment;
        private System.Windows.Forms.Label vFermentLab;
        private System.Windows.Forms.Label label3;
        private Controls.CheckButton vCharge;
        private System.Windows.Forms.Label vHotLabel;
        private System.Windows.Forms.Label vHotScale;
        private System.Windows.Forms.Label vHotPercent;
        private Controls.CheckButton vAscent;
        private System.Windows.Forms.Label vAscentLabel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel vHotBox;
        private System.Windows.Forms.Panel vAscentBox;
        private System.Windows.Forms.Panel vFermentBox;
        private System.Windows.Forms.Panel panel3;
    }
}
