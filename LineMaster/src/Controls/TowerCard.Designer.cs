namespace LineMaster.Controls
{
    partial class TowerCard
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
            this.vOpt = new CheckButton();
            this.vTitle = new System.Windows.Forms.Label();
            this.vTower = new System.Windows.Forms.PictureBox();
            this.vWeight = new System.Windows.Forms.Label();
            this.vOutStatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.vTower)).BeginInit();
            this.SuspendLayout();
            // 
            // vOpt
            // 
            this.vOpt.BackColor = System.Drawing.Color.Transparent;
            this.vOpt.BackgroundImage = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vOpt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vOpt.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vOpt.FlatAppearance.BorderSize = 0;
            this.vOpt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vOpt.IsChecked = false;
            this.vOpt.IsHandle = false;
            this.vOpt.Location = new System.Drawing.Point(108, 5);
            this.vOpt.Name = "vOpt";
            this.vOpt.Size = new System.Drawing.Size(36, 36);
            this.vOpt.TabIndex = 140;
            this.vOpt.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vOpt.UseVisualStyleBackColor = false;
            this.vOpt.Changed += new System.EventHandler(this.vOpt_Changed);
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vTitle.Location = new System.Drawing.Point(9, 9);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(52, 27);
            this.vTitle.TabIndex = 0;
            this.vTitle.Text = "料塔";
            // 
            // vTower
            // 
            this.vTower.BackColor = System.Drawing.Color.Transparent;
            this.vTower.BackgroundImage = global::LineMaster.Properties.Resources.tank;
            this.vTower.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vTower.Location = new System.Drawing.Point(15, 86);
            this.vTower.Name = "vTower";
            this.vTower.Size = new System.Drawing.Size(64, 64);
            this.vTower.TabIndex = 12;
            this.vTower.TabStop = false;
            // 
            // vWeight
            // 
            this.vWeight.AutoSize = true;
            this.vWeight.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vWeight.ForeColor = System.Drawing.Color.Cyan;
            this.vWeight.Location = new System.Drawing.Point(15, 159);
            this.vWeight.Name = "vWeight";
            this.vWeight.Size = new System.Drawing.Size(52, 27);
            this.vWeight.TabIndex = 13;
            this.vWeight.Text = "0KG";
            // 
            // vOutStatus
            // 
            this.vOutStatus.BackColor = System.Drawing.Color.LightSeaGreen;
            this.vOutStatus.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vOutStatus.ForeColor = System.Drawing.Color.White;
            this.vOutStatus.Location = new System.Drawing.Point(88, 118);
            this.vOutStatus.Margin = new System.Windows.Forms.Padding(0);
            this.vOutStatus.Name = "vOutStatus";
            this.vOutStatus.Size = new System.Drawing.Size(52, 27);
            this.vOutStatus.TabIndex = 14;
            this.vOutStatus.Text = "开启";
            this.vOutStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TowerCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::LineMaster.Properties.Resources.tower;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.vOpt);
            this.Controls.Add(this.vTitle);
            this.Controls.Add(this.vOutStatus);
            this.Controls.Add(this.vWeight);
            this.Controls.Add(this.vTower);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "TowerCard";
            this.Size = new System.Drawing.Size(150, 200);
            ((System.ComponentModel.ISupportInitialize)(this.vTower)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.PictureBox vTower;
        private System.Windows.Forms.Label vWeight;
        private System.Windows.Forms.Label vOutStatus;
        private CheckButton vOpt;
    }
}
