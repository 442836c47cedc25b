namespace LineMaster.V3
{
    partial class AscentFunc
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AscentFunc));
            this.vTop = new System.Windows.Forms.Panel();
            this.vTitle = new System.Windows.Forms.Label();
            this.vClose = new System.Windows.Forms.PictureBox();
            this.vLine = new System.Windows.Forms.Panel();
            this.vContent = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.vWeightBox = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.vLastWeight = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.vStir = new System.Windows.Forms.Panel();
            this.vTransportStir = new LineMaster.Controls.CheckButton();
            this.label3 = new System.Windows.Forms.Label();
            this.vReflux = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.vRefluxSecond = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.vSupply = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.vTransportSupply = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.vGapBox = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.vTransportSuspend = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.vTransportRun = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.vTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).BeginInit();
            this.vContent.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.vWeightBox.SuspendLayout();
            this.vStir.SuspendLayout();
            this.vReflux.SuspendLayout();
            this.vSupply.SuspendLayout();
            this.vGapBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // vTop
            // 
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Controls.Add(this.vClose);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(498, 50);
            this.vTop.TabIndex = 2;
            this.vTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this._MouseDown);
            this.vTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this._MouseMove);
            this.vTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this._MouseUp);
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vTitle.Location = new System.Drawing.Point(14, 12);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(72, 27);
            this.vTitle.TabIndex = 5;
            this.vTitle.Text = "回水罐";
            // 
            // vClose
            // 
            this.vClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vClose.BackgroundImage = global::LineMaster.Properties.Resources.close;
            this.vClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vClose.Location = new System.Drawing.Point(455, 8);
            this.vClose.Name = "vClose";
            this.vClose.Size = new System.Drawing.Size(36, 36);
            this.vClose.TabIndex = 3;
            this.vClose.TabStop = false;
            this.vClose.Click += new System.EventHandler(this.vClose_Click);
            // 
            // vLine
            // 
            this.vLine.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.vLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.vLine.Location = new System.Drawing.Point(0, 50);
            this.vLine.Name = "vLine";
            this.vLine.Size = new System.Drawing.Size(498, 1);
            this.vLine.TabIndex = 4;
            // 
            // vContent
            // 
            this.vContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vContent.Controls.Add(this.panel1);
            this.vContent.Controls.Add(this.vLine);
            this.vContent.Controls.Add(this.vTop);
            this.vContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContent.Location = new System.Drawing.Point(0, 0);
            this.vContent.Name = "vContent";
            this.vContent.Size = new System.Drawing.Size(500, 500);
            this.vContent.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(498, 447);
            this.panel1.TabIndex = 5;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.vWeightBox);
            this.flowLayoutPanel1.Controls.Add(this.vStir);
            this.flowLayoutPanel1.Controls.Add(this.vReflux);
            this.flowLayoutPanel1.Controls.Add(this.vSupply);
            this.flowLayoutPanel1.Controls.Add(this.vGapBox);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(498, 447);
            this.flowLayoutPanel1.TabIndex = 146;
            // 
            // vWeightBox
            // 
            this.vWeightBox.Controls.Add(this.label7);
            this.vWeightBox.Controls.Add(this.vLastWeight);
            this.vWeightBox.Controls.Add(this.label11);
            this.vWeightBox.Location = new System.Drawing.Point(3, 3);
            this.vWeightBox.Name = "vWeightBox";
            this.vWeightBox.Size = new System.Drawing.Size(300, 80);
            this.vWeightBox.TabIndex = 148;
            this.vWeightBox.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(167, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 27);
            this.label7.TabIndex = 179;
            this.label7.Text = "千克";
            // 
            // vLastWeight
            // 
            this.vLastWeight.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vLastWeight.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vLastWeight.ForeColor = System.Drawing.Color.Black;
            this.vLastWeight.Location = new System.Drawing.Point(78, 24);
            this.vLastWeight.Name = "vLastWeight";
            this.vLastWeight.Size = new System.Drawing.Size(83, 36);
            this.vLastWeight.TabIndex = 178;
            this.vLastWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vLastWeight.Click += new System.EventHandler(this.vLastWeight_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(23, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 27);
            this.label11.TabIndex = 142;
            this.label11.Text = "底重";
            // 
            // vStir
            // 
            this.vStir.Controls.Add(this.vTransportStir);
            this.vStir.Controls.Add(this.label3);
            this.vStir.Location = new System.Drawing.Point(3, 89);
            this.vStir.Name = "vStir";
            this.vStir.Size = new System.Drawing.Size(300, 80);
            this.vStir.TabIndex = 144;
            this.vStir.Visible = false;
            // 
            // vTransportStir
            // 
            this.vTransportStir.BackColor = System.Drawing.Color.Transparent;
            this.vTransportStir.BackgroundImage = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vTransportStir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vTransportStir.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vTransportStir.FlatAppearance.BorderSize = 0;
            this.vTransportStir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vTransportStir.IsChecked = false;
            this.vTransportStir.IsHandle = false;
            this.vTransportStir.Location = new System.Drawing.Point(146, 24);
            this.vTransportStir.Name = "vTransportStir";
            this.vTransportStir.Size = new System.Drawing.Size(36, 36);
            this.vTransportStir.TabIndex = 143;
            this.vTransportStir.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vTransportStir.UseVisualStyleBackColor = false;
            this.vTransportStir.Changed += new System.EventHandler(this.vTransportStir_Changed);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(23, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 27);
            this.label3.TabIndex = 142;
            this.label3.Text = "加回水搅拌";
            // 
            // vReflux
            // 
            this.vReflux.Controls.Add(this.label2);
            this.vReflux.Controls.Add(this.vRefluxSecond);
            this.vReflux.Controls.Add(this.label1);
            this.vReflux.Location = new System.Drawing.Point(3, 175);
            this.vReflux.Name = "vReflux";
            this.vReflux.Size = new System.Drawing.Size(380, 80);
            this.vReflux.TabIndex = 145;
            this.vReflux.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(281, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 27);
            this.label2.TabIndex = 179;
            this.label2.Text = "秒";
            // 
            // vRefluxSecond
            // 
            this.vRefluxSecond.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vRefluxSecond.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vRefluxSecond.ForeColor = System.Drawing.Color.Black;
            this.vRefluxSecond.Location = new System.Drawing.Point(195, 24);
            this.vRefluxSecond.Name = "vRefluxSecond";
            this.vRefluxSecond.Size = new System.Drawing.Size(83, 36);
            this.vRefluxSecond.TabIndex = 178;
            this.vRefluxSecond.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vRefluxSecond.Click += new System.EventHandler(this.vRefluxSecond_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(23, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(172, 27);
            this.label1.TabIndex = 142;
            this.label1.Text = "分餐加回水前混合";
            // 
            // vSupply
            // 
            this.vSupply.Controls.Add(this.label4);
            this.vSupply.Controls.Add(this.vTransportSupply);
            this.vSupply.Controls.Add(this.label6);
            this.vSupply.Location = new System.Drawing.Point(3, 261);
            this.vSupply.Name = "vSupply";
            this.vSupply.Size = new System.Drawing.Size(380, 80);
            this.vSupply.TabIndex = 146;
            this.vSupply.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(281, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 27);
            this.label4.TabIndex = 179;
            this.label4.Text = "千克";
            // 
            // vTransportSupply
            // 
            this.vTransportSupply.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vTransportSupply.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTransportSupply.ForeColor = System.Drawing.Color.Black;
            this.vTransportSupply.Location = new System.Drawing.Point(195, 24);
            this.vTransportSupply.Name = "vTransportSupply";
            this.vTransportSupply.Size = new System.Drawing.Size(83, 36);
            this.vTransportSupply.TabIndex = 178;
            this.vTransportSupply.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vTransportSupply.Click += new System.EventHandler(this.vTransportSupply_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(23, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(172, 27);
            this.label6.TabIndex = 142;
            this.label6.Text = "分餐加回水补水到";
            // 
            // vGapBox
            // 
            this.vGapBox.Controls.Add(this.label10);
            this.vGapBox.Controls.Add(this.vTransportSuspend);
            this.vGapBox.Controls.Add(this.label5);
            this.vGapBox.Controls.Add(this.vTransportRun);
            this.vGapBox.Controls.Add(this.label8);
            this.vGapBox.Location = new System.Drawing.Point(3, 347);
            this.vGapBox.Name = "vGapBox";
            this.vGapBox.Size = new System.Drawing.Size(488, 80);
            this.vGapBox.TabIndex = 147;
            this.vGapBox.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(440, 29);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 27);
            this.label10.TabIndex = 181;
            this.label10.Text = "秒";
            // 
            // vTransportSuspend
            // 
            this.vTransportSuspend.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vTransportSuspend.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTransportSuspend.ForeColor = System.Drawing.Color.Black;
            this.vTransportSuspend.Location = new System.Drawing.Point(354, 24);
            this.vTransportSuspend.Name = "vTransportSuspend";
            this.vTransportSuspend.Size = new System.Drawing.Size(83, 36);
            this.vTransportSuspend.TabIndex = 180;
            this.vTransportSuspend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vTransportSuspend.Click += new System.EventHandler(this.vTransportSuspend_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(258, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 27);
            this.label5.TabIndex = 179;
            this.label5.Text = "秒，间隔";
            // 
            // vTransportRun
            // 
            this.vTransportRun.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vTransportRun.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTransportRun.ForeColor = System.Drawing.Color.Black;
            this.vTransportRun.Location = new System.Drawing.Point(171, 24);
            this.vTransportRun.Name = "vTransportRun";
            this.vTransportRun.Size = new System.Drawing.Size(83, 36);
            this.vTransportRun.TabIndex = 178;
            this.vTransportRun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vTransportRun.Click += new System.EventHandler(this.vTransportRun_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(23, 29);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(152, 27);
            this.label8.TabIndex = 142;
            this.label8.Text = "分餐加回水运行";
            // 
            // AscentFunc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(500, 500);
            this.Controls.Add(this.vContent);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AscentFunc";
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).EndInit();
            this.vContent.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.vWeightBox.ResumeLayout(false);
            this.vWeightBox.PerformLayout();
            this.vStir.ResumeLayout(false);
            this.vStir.PerformLayout();
            this.vReflux.ResumeLayout(false);
            this.vReflux.PerformLayout();
            this.vSupply.ResumeLayout(false);
            this.vSupply.PerformLayout();
            this.vGapBox.ResumeLayout(false);
            this.vGapBox.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.PictureBox vClose;
        private System.Windows.Forms.Panel vLine;
        private System.Windows.Forms.Panel vContent;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.Panel panel1;
        private LineMaster.Controls.CheckButton vTransportStir;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel vStir;
        private System.Windows.Forms.Panel vReflux;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label vRefluxSecond;
        private System.Windows.Forms.Panel vSupply;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label vTransportSupply;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel vGapBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label vTransportRun;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label vTransportSuspend;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel vWeightBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label vLastWeight;
        private System.Windows.Forms.Label label11;
    }
}
