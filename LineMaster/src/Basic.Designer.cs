namespace LineMaster
{
    partial class Basic
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Basic));
            this.vTitle = new System.Windows.Forms.Label();
            this.vTest = new System.Windows.Forms.Button();
            this.vCom = new System.Windows.Forms.Button();
            this.vBranch = new System.Windows.Forms.Button();
            this.vBack = new System.Windows.Forms.PictureBox();
            this.vConst = new System.Windows.Forms.Button();
            this.vMeal = new System.Windows.Forms.Button();
            this.vDevice = new System.Windows.Forms.Button();
            this.vErrorInfo = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.vTestMode = new LineMaster.Controls.CheckButton();
            ((System.ComponentModel.ISupportInitialize)(this.vBack)).BeginInit();
            this.SuspendLayout();
            // 
            // vTitle
            // 
            this.vTitle.BackColor = System.Drawing.Color.Transparent;
            this.vTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.White;
            this.vTitle.Location = new System.Drawing.Point(350, 26);
            this.vTitle.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(336, 57);
            this.vTitle.TabIndex = 4;
            this.vTitle.Text = "安装调试";
            this.vTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vTest
            // 
            this.vTest.BackColor = System.Drawing.Color.Transparent;
            this.vTest.BackgroundImage = global::LineMaster.Properties.Resources.btn;
            this.vTest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vTest.FlatAppearance.BorderSize = 0;
            this.vTest.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vTest.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vTest.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTest.ForeColor = System.Drawing.Color.White;
            this.vTest.Location = new System.Drawing.Point(413, 402);
            this.vTest.Name = "vTest";
            this.vTest.Size = new System.Drawing.Size(200, 90);
            this.vTest.TabIndex = 6;
            this.vTest.Text = "功能调试";
            this.vTest.UseVisualStyleBackColor = false;
            this.vTest.Click += new System.EventHandler(this.vTest_Click);
            // 
            // vCom
            // 
            this.vCom.BackColor = System.Drawing.Color.Transparent;
            this.vCom.BackgroundImage = global::LineMaster.Properties.Resources.btn;
            this.vCom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vCom.FlatAppearance.BorderSize = 0;
            this.vCom.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vCom.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vCom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vCom.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vCom.ForeColor = System.Drawing.Color.White;
            this.vCom.Location = new System.Drawing.Point(129, 184);
            this.vCom.Name = "vCom";
            this.vCom.Size = new System.Drawing.Size(200, 90);
            this.vCom.TabIndex = 5;
            this.vCom.Text = "串口配置";
            this.vCom.UseVisualStyleBackColor = false;
            this.vCom.Click += new System.EventHandler(this.vCom_Click);
            // 
            // vBranch
            // 
            this.vBranch.BackColor = System.Drawing.Color.Transparent;
            this.vBranch.BackgroundImage = global::LineMaster.Properties.Resources.btn;
            this.vBranch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vBranch.FlatAppearance.BorderSize = 0;
            this.vBranch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vBranch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vBranch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vBranch.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vBranch.ForeColor = System.Drawing.Color.White;
            this.vBranch.Location = new System.Drawing.Point(413, 184);
            this.vBranch.Name = "vBranch";
            this.vBranch.Size = new System.Drawing.Size(200, 90);
            this.vBranch.TabIndex = 8;
            this.vBranch.Text = "分路配置";
            this.vBranch.UseVisualStyleBackColor = false;
            this.vBranch.Click += new System.EventHandler(this.vBranch_Click);
            // 
            // vBack
            // 
            this.vBack.BackColor = System.Drawing.Color.Transparent;
            this.vBack.Image = global::LineMaster.Properties.Resources.backward;
            this.vBack.Location = new System.Drawing.Point(60, 30);
            this.vBack.Name = "vBack";
            this.vBack.Size = new System.Drawing.Size(65, 50);
            this.vBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.vBack.TabIndex = 9;
            this.vBack.TabStop = false;
            this.vBack.Click += new System.EventHandler(this.vBack_Click);
            // 
            // vConst
            // 
            this.vConst.BackColor = System.Drawing.Color.Transparent;
            this.vConst.BackgroundImage = global::LineMaster.Properties.Resources.btn;
            this.vConst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vConst.FlatAppearance.BorderSize = 0;
            this.vConst.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vConst.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vConst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vConst.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vConst.ForeColor = System.Drawing.Color.White;
            this.vConst.Location = new System.Drawing.Point(697, 184);
            this.vConst.Name = "vConst";
            this.vConst.Size = new System.Drawing.Size(200, 90);
            this.vConst.TabIndex = 10;
            this.vConst.Text = "安装配置";
            this.vConst.UseVisualStyleBackColor = false;
            this.vConst.Click += new System.EventHandler(this.vConst_Click);
            // 
            // vMeal
            // 
            this.vMeal.BackColor = System.Drawing.Color.Transparent;
            this.vMeal.BackgroundImage = global::LineMaster.Properties.Resources.btn;
            this.vMeal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vMeal.FlatAppearance.BorderSize = 0;
            this.vMeal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vMeal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vMeal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMeal.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMeal.ForeColor = System.Drawing.Color.White;
            this.vMeal.Location = new System.Drawing.Point(697, 402);
            this.vMeal.Name = "vMeal";
            this.vMeal.Size = new System.Drawing.Size(200, 90);
            this.vMeal.TabIndex = 11;
            this.vMeal.Text = "分餐调试";
            this.vMeal.UseVisualStyleBackColor = false;
            this.vMeal.Click += new System.EventHandler(this.vMeal_Click);
            // 
            // vDevice
            // 
            this.vDevice.BackColor = System.Drawing.Color.Transparent;
            this.vDevice.BackgroundImage = global::LineMaster.Properties.Resources.btn;
            this.vDevice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vDevice.FlatAppearance.BorderSize = 0;
            this.vDevice.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vDevice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vDevice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vDevice.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDevice.ForeColor = System.Drawing.Color.White;
            this.vDevice.Location = new System.Drawing.Point(129, 402);
            this.vDevice.Name = "vDevice";
            this.vDevice.Size = new System.Drawing.Size(200, 90);
            this.vDevice.TabIndex = 12;
            this.vDevice.Text = "设备调试";
            this.vDevice.UseVisualStyleBackColor = false;
            this.vDevice.Click += new System.EventHandler(this.vDevice_Click);
            // 
            // vErrorInfo
            // 
            this.vErrorInfo.BackColor = System.Drawing.Color.Transparent;
            this.vErrorInfo.BackgroundImage = global::LineMaster.Properties.Resources.信息;
            this.vErrorInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vErrorInfo.FlatAppearance.BorderSize = 0;
            this.vErrorInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vErrorInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vErrorInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vErrorInfo.ForeColor = System.Drawing.Color.White;
            this.vErrorInfo.Location = new System.Drawing.Point(939, 30);
            this.vErrorInfo.Name = "vErrorInfo";
            this.vErrorInfo.Size = new System.Drawing.Size(48, 48);
            this.vErrorInfo.TabIndex = 14;
            this.vErrorInfo.UseVisualStyleBackColor = false;
            this.vErrorInfo.Click += new System.EventHandler(this.vErrorInfo_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(860, 673);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(88, 25);
            this.label15.TabIndex = 110;
            this.label15.Text = "测水模式";
            // 
            // vTestMode
            // 
            this.vTestMode.BackColor = System.Drawing.Color.Transparent;
            this.vTestMode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vTestMode.BackgroundImage")));
            this.vTestMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vTestMode.FlatAppearance.BorderSize = 0;
            this.vTestMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vTestMode.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vTestMode.UncheckedImg = ((System.Drawing.Image)(resources.GetObject("vTestMode.UncheckedImg")));
            this.vTestMode.IsChecked = false;
            this.vTestMode.IsHandle = false;
            this.vTestMode.Location = new System.Drawing.Point(818, 668);
            this.vTestMode.Name = "vTestMode";
            this.vTestMode.Size = new System.Drawing.Size(36, 36);
            this.vTestMode.TabIndex = 111;
            this.vTestMode.UseVisualStyleBackColor = false;
            this.vTestMode.Changed += new System.EventHandler(this.vTestMode_Changed);
            // 
            // Basic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(80)))), ((int)(((byte)(141)))));
            this.BackgroundImage = global::LineMaster.Properties.Resources.BgImg;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.vTestMode);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.vErrorInfo);
            this.Controls.Add(this.vDevice);
            this.Controls.Add(this.vMeal);
            this.Controls.Add(this.vConst);
            this.Controls.Add(this.vBack);
            this.Controls.Add(this.vBranch);
            this.Controls.Add(this.vTest);
            this.Controls.Add(this.vCom);
            this.Controls.Add(this.vTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Basic";
            this.Load += new System.EventHandler(this.Basic_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vBack)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

		private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.Button vTest;
        private System.Windows.Forms.Button vCom;
        private System.Windows.Forms.Button vBranch;
        private System.Windows.Forms.PictureBox vBack;
        private System.Windows.Forms.Button vConst;
        private System.Windows.Forms.Button vMeal;
        private System.Windows.Forms.Button vDevice;
        private System.Windows.Forms.Button vErrorInfo;
        private LineMaster.Controls.CheckButton vTestMode;
        private System.Windows.Forms.Label label15;
    }
}
