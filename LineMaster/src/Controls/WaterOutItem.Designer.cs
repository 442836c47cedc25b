namespace LineMaster.Controls
{
    partial class WaterOutItem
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
            this.vCheck = new CheckButton();
            this.vNo = new System.Windows.Forms.Label();
            this.vNum = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // vCheck
            // 
            this.vCheck.BackColor = System.Drawing.Color.Transparent;
            this.vCheck.BackgroundImage = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vCheck.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vCheck.FlatAppearance.BorderSize = 0;
            this.vCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vCheck.IsChecked = false;
            this.vCheck.IsHandle = false;
            this.vCheck.Location = new System.Drawing.Point(3, 7);
            this.vCheck.Name = "vCheck";
            this.vCheck.Size = new System.Drawing.Size(36, 36);
            this.vCheck.TabIndex = 142;
            this.vCheck.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vCheck.UseVisualStyleBackColor = false;
            this.vCheck.Changed += new System.EventHandler(this.vCheck_Changed);
            // 
            // vNo
            // 
            this.vNo.AutoSize = true;
            this.vNo.BackColor = System.Drawing.Color.Transparent;
            this.vNo.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vNo.ForeColor = System.Drawing.Color.Blue;
            this.vNo.Location = new System.Drawing.Point(40, 2);
            this.vNo.Name = "vNo";
            this.vNo.Size = new System.Drawing.Size(36, 27);
            this.vNo.TabIndex = 143;
            this.vNo.Text = "99";
            // 
            // vNum
            // 
            this.vNum.AutoSize = true;
            this.vNum.BackColor = System.Drawing.Color.Transparent;
            this.vNum.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vNum.ForeColor = System.Drawing.Color.Black;
            this.vNum.Location = new System.Drawing.Point(53, 28);
            this.vNum.Name = "vNum";
            this.vNum.Size = new System.Drawing.Size(44, 21);
            this.vNum.TabIndex = 144;
            this.vNum.Text = "99头";
            // 
            // WaterOutItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Turquoise;
            this.Controls.Add(this.vNum);
            this.Controls.Add(this.vNo);
            this.Controls.Add(this.vCheck);
            this.Name = "WaterOutItem";
            this.Size = new System.Drawing.Size(100, 50);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CheckButton vCheck;
        private System.Windows.Forms.Label vNo;
        private System.Windows.Forms.Label vNum;
    }
}
