namespace LineMaster.Controls
{
    partial class ZenvovanCard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZenvovanCard));
            this.vLine = new System.Windows.Forms.Panel();
            this.vTop = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.vZenvovan = new System.Windows.Forms.PictureBox();
            this.vTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vZenvovanUp = new CheckButton();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.vZenvovanNum = new System.Windows.Forms.Label();
            this.vTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vZenvovan)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // vLine
            // 
            this.vLine.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.vLine.Location = new System.Drawing.Point(0, 50);
            this.vLine.Name = "vLine";
            this.vLine.Size = new System.Drawing.Size(200, 1);
            this.vLine.TabIndex = 1;
            // 
            // vTop
            // 
            this.vTop.Controls.Add(this.vZenvovan);
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(200, 50);
            this.vTop.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(13, 16);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 27);
            this.label1.TabIndex = 128;
            this.label1.Text = "编号";
            // 
            // vZenvovan
            // 
            this.vZenvovan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vZenvovan.BackColor = System.Drawing.Color.Transparent;
            this.vZenvovan.BackgroundImage = global::LineMaster.Properties.Resources.disconnect;
            this.vZenvovan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vZenvovan.Location = new System.Drawing.Point(161, 12);
            this.vZenvovan.Name = "vZenvovan";
            this.vZenvovan.Size = new System.Drawing.Size(26, 26);
            this.vZenvovan.TabIndex = 11;
            this.vZenvovan.TabStop = false;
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
            this.vTitle.Text = "丰禾模块";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.vZenvovanUp);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(4, 70);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(192, 60);
            this.panel1.TabIndex = 132;
            // 
            // vZenvovanUp
            // 
            this.vZenvovanUp.BackColor = System.Drawing.Color.Transparent;
            this.vZenvovanUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vZenvovanUp.BackgroundImage")));
            this.vZenvovanUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vZenvovanUp.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vZenvovanUp.FlatAppearance.BorderSize = 0;
            this.vZenvovanUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vZenvovanUp.IsChecked = false;
            this.vZenvovanUp.IsHandle = false;
            this.vZenvovanUp.Location = new System.Drawing.Point(12, 11);
            this.vZenvovanUp.Margin = new System.Windows.Forms.Padding(4);
            this.vZenvovanUp.Name = "vZenvovanUp";
            this.vZenvovanUp.Size = new System.Drawing.Size(36, 36);
            this.vZenvovanUp.TabIndex = 129;
            this.vZenvovanUp.UncheckedImg = ((System.Drawing.Image)(resources.GetObject("vZenvovanUp.UncheckedImg")));
            this.vZenvovanUp.UseVisualStyleBackColor = false;
            this.vZenvovanUp.Changed += new System.EventHandler(this.vZenvovanUp_Changed);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(62, 16);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 27);
            this.label2.TabIndex = 128;
            this.label2.Text = "上传数据";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.vZenvovanNum);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(4, 136);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(192, 60);
            this.panel2.TabIndex = 133;
            // 
            // vZenvovanNum
            // 
            this.vZenvovanNum.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vZenvovanNum.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vZenvovanNum.ForeColor = System.Drawing.Color.Black;
            this.vZenvovanNum.Location = new System.Drawing.Point(72, 11);
            this.vZenvovanNum.Name = "vZenvovanNum";
            this.vZenvovanNum.Size = new System.Drawing.Size(80, 36);
            this.vZenvovanNum.TabIndex = 177;
            this.vZenvovanNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vZenvovanNum.Click += new System.EventHandler(this.vZenvovanNum_Click);
            // 
            // ZenvovanCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.vLine);
            this.Controls.Add(this.vTop);
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "ZenvovanCard";
            this.Size = new System.Drawing.Size(200, 200);
            this.Load += new System.EventHandler(this.ZenvovanCard_Load);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vZenvovan)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel vLine;
        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox vZenvovan;
        private System.Windows.Forms.Panel panel1;
        private CheckButton vZenvovanUp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label vZenvovanNum;
    }
}
