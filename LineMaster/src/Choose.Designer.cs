namespace LineMaster
{
    partial class Choose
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Choose));
            this.vContent = new System.Windows.Forms.Label();
            this.vOK = new System.Windows.Forms.Button();
            this.vCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // vContent
            // 
            this.vContent.BackColor = System.Drawing.Color.Transparent;
            this.vContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.vContent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vContent.Font = new System.Drawing.Font("黑体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vContent.ForeColor = System.Drawing.Color.White;
            this.vContent.Location = new System.Drawing.Point(0, 0);
            this.vContent.Name = "vContent";
            this.vContent.Padding = new System.Windows.Forms.Padding(20);
            this.vContent.Size = new System.Drawing.Size(500, 80);
            this.vContent.TabIndex = 0;
            this.vContent.Text = "确定";
            this.vContent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vOK
            // 
            this.vOK.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.vOK.FlatAppearance.BorderSize = 0;
            this.vOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vOK.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vOK.ForeColor = System.Drawing.Color.White;
            this.vOK.Location = new System.Drawing.Point(50, 101);
            this.vOK.Name = "vOK";
            this.vOK.Size = new System.Drawing.Size(100, 40);
            this.vOK.TabIndex = 1;
            this.vOK.Text = "确定";
            this.vOK.UseVisualStyleBackColor = false;
            this.vOK.Click += new System.EventHandler(this.vOK_Click);
            // 
            // vCancel
            // 
            this.vCancel.BackColor = System.Drawing.Color.Silver;
            this.vCancel.FlatAppearance.BorderSize = 0;
            this.vCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vCancel.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vCancel.ForeColor = System.Drawing.Color.White;
            this.vCancel.Location = new System.Drawing.Point(347, 101);
            this.vCancel.Name = "vCancel";
            this.vCancel.Size = new System.Drawing.Size(100, 40);
            this.vCancel.TabIndex = 2;
            this.vCancel.Text = "取消";
            this.vCancel.UseVisualStyleBackColor = false;
            this.vCancel.Click += new System.EventHandler(this.vCancel_Click);
            // 
            // Choose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(67)))));
            this.BackgroundImage = global::LineMaster.Properties.Resources.BgImg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(500, 160);
            this.Controls.Add(this.vCancel);
            this.Controls.Add(this.vOK);
            this.Controls.Add(this.vContent);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Choose";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label vContent;
        private System.Windows.Forms.Button vOK;
        private System.Windows.Forms.Button vCancel;
    }
}
