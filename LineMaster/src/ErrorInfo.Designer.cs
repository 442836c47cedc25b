namespace LineMaster
{
    partial class ErrorInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorInfo));
            this.vClose = new System.Windows.Forms.PictureBox();
            this.vTitle = new System.Windows.Forms.Label();
            this.vShow = new System.Windows.Forms.GroupBox();
            this.vVltRepaire = new System.Windows.Forms.Label();
            this.vVltTimeout = new System.Windows.Forms.Label();
            this.vMainVltData = new System.Windows.Forms.Label();
            this.vMainVltConnect = new System.Windows.Forms.Label();
            this.vMainVlt = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.vMainIndData = new System.Windows.Forms.Label();
            this.vMainIndConncet = new System.Windows.Forms.Label();
            this.vMainInd = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.vAscentIndData = new System.Windows.Forms.Label();
            this.vAscentIndConnect = new System.Windows.Forms.Label();
            this.vAscentInd = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.vMainRepaire = new System.Windows.Forms.Label();
            this.vMainTimeout = new System.Windows.Forms.Label();
            this.vMainData = new System.Windows.Forms.Label();
            this.vMainConnect = new System.Windows.Forms.Label();
            this.vMain = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.vBranchRepaire = new System.Windows.Forms.Label();
            this.vBranchTimeout = new System.Windows.Forms.Label();
            this.vBranchData = new System.Windows.Forms.Label();
            this.vBranchConnect = new System.Windows.Forms.Label();
            this.vBranch = new System.Windows.Forms.Label();
            this.vReset = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).BeginInit();
            this.vShow.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // vClose
            // 
            this.vClose.BackColor = System.Drawing.Color.Transparent;
            this.vClose.BackgroundImage = global::LineMaster.Properties.Resources.关闭;
            this.vClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vClose.Location = new System.Drawing.Point(759, 1);
            this.vClose.Name = "vClose";
            this.vClose.Size = new System.Drawing.Size(40, 40);
            this.vClose.TabIndex = 113;
            this.vClose.TabStop = false;
            this.vClose.Click += new System.EventHandler(this.vClose_Click);
            // 
            // vTitle
            // 
            this.vTitle.BackColor = System.Drawing.Color.Transparent;
            this.vTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.White;
            this.vTitle.Location = new System.Drawing.Point(266, 2);
            this.vTitle.Margin = new System.Windows.Forms.Padding(4);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(251, 53);
            this.vTitle.TabIndex = 114;
            this.vTitle.Text = "错误信息";
            this.vTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vShow
            // 
            this.vShow.BackColor = System.Drawing.Color.Transparent;
            this.vShow.Controls.Add(this.vVltRepaire);
            this.vShow.Controls.Add(this.vVltTimeout);
            this.vShow.Controls.Add(this.vMainVltData);
            this.vShow.Controls.Add(this.vMainVltConnect);
            this.vShow.Controls.Add(this.vMainVlt);
            this.vShow.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vShow.ForeColor = System.Drawing.Color.White;
            this.vShow.Location = new System.Drawing.Point(37, 88);
            this.vShow.Name = "vShow";
            this.vShow.Size = new System.Drawing.Size(224, 172);
            this.vShow.TabIndex = 115;
            this.vShow.TabStop = false;
            this.vShow.Text = "变频器";
            // 
            // vVltRepaire
            // 
            this.vVltRepaire.AutoSize = true;
            this.vVltRepaire.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vVltRepaire.Location = new System.Drawing.Point(16, 136);
            this.vVltRepaire.Name = "vVltRepaire";
            this.vVltRepaire.Size = new System.Drawing.Size(99, 21);
            this.vVltRepaire.TabIndex = 7;
            this.vVltRepaire.Text = "超时修复：0";
            // 
            // vVltTimeout
            // 
            this.vVltTimeout.AutoSize = true;
            this.vVltTimeout.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vVltTimeout.Location = new System.Drawing.Point(16, 109);
            this.vVltTimeout.Name = "vVltTimeout";
            this.vVltTimeout.Size = new System.Drawing.Size(99, 21);
            this.vVltTimeout.TabIndex = 6;
            this.vVltTimeout.Text = "响应超时：0";
            // 
            // vMainVltData
            // 
            this.vMainVltData.AutoSize = true;
            this.vMainVltData.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainVltData.Location = new System.Drawing.Point(16, 82);
            this.vMainVltData.Name = "vMainVltData";
            this.vMainVltData.Size = new System.Drawing.Size(99, 21);
            this.vMainVltData.TabIndex = 4;
            this.vMainVltData.Text = "数据错误：0";
            // 
            // vMainVltConnect
            // 
            this.vMainVltConnect.AutoSize = true;
            this.vMainVltConnect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainVltConnect.Location = new System.Drawing.Point(16, 56);
            this.vMainVltConnect.Name = "vMainVltConnect";
            this.vMainVltConnect.Size = new System.Drawing.Size(99, 21);
            this.vMainVltConnect.TabIndex = 3;
            this.vMainVltConnect.Text = "连接错误：0";
            // 
            // vMainVlt
            // 
            this.vMainVlt.AutoSize = true;
            this.vMainVlt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainVlt.Location = new System.Drawing.Point(16, 29);
            this.vMainVlt.Name = "vMainVlt";
            this.vMainVlt.Size = new System.Drawing.Size(74, 21);
            this.vMainVlt.TabIndex = 2;
            this.vMainVlt.Text = "连接正常";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.vMainIndData);
            this.groupBox1.Controls.Add(this.vMainIndConncet);
            this.groupBox1.Controls.Add(this.vMainInd);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(37, 293);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(224, 116);
            this.groupBox1.TabIndex = 116;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "主称";
            // 
            // vMainIndData
            // 
            this.vMainIndData.AutoSize = true;
            this.vMainIndData.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainIndData.Location = new System.Drawing.Point(16, 82);
            this.vMainIndData.Name = "vMainIndData";
            this.vMainIndData.Size = new System.Drawing.Size(99, 21);
            this.vMainIndData.TabIndex = 4;
            this.vMainIndData.Text = "数据错误：0";
            // 
            // vMainIndConncet
            // 
            this.vMainIndConncet.AutoSize = true;
            this.vMainIndConncet.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainIndConncet.Location = new System.Drawing.Point(16, 56);
            this.vMainIndConncet.Name = "vMainIndConncet";
            this.vMainIndConncet.Size = new System.Drawing.Size(99, 21);
            this.vMainIndConncet.TabIndex = 3;
            this.vMainIndConncet.Text = "连接错误：0";
            // 
            // vMainInd
            // 
            this.vMainInd.AutoSize = true;
            this.vMainInd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainInd.Location = new System.Drawing.Point(16, 29);
            this.vMainInd.Name = "vMainInd";
            this.vMainInd.Size = new System.Drawing.Size(74, 21);
            this.vMainInd.TabIndex = 2;
            this.vMainInd.Text = "连接正常";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.vAscentIndData);
            this.groupBox2.Controls.Add(this.vAscentIndConnect);
            this.groupBox2.Controls.Add(this.vAscentInd);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(289, 293);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(224, 116);
            this.groupBox2.TabIndex = 116;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "回水称";
            // 
            // vAscentIndData
            // 
            this.vAscentIndData.AutoSize = true;
            this.vAscentIndData.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vAscentIndData.Location = new System.Drawing.Point(16, 82);
            this.vAscentIndData.Name = "vAscentIndData";
            this.vAscentIndData.Size = new System.Drawing.Size(99, 21);
            this.vAscentIndData.TabIndex = 4;
            this.vAscentIndData.Text = "数据错误：0";
            // 
            // vAscentIndConnect
            // 
            this.vAscentIndConnect.AutoSize = true;
            this.vAscentIndConnect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vAscentIndConnect.Location = new System.Drawing.Point(16, 56);
            this.vAscentIndConnect.Name = "vAscentIndConnect";
            this.vAscentIndConnect.Size = new System.Drawing.Size(99, 21);
            this.vAscentIndConnect.TabIndex = 3;
            this.vAscentIndConnect.Text = "连接错误：0";
            // 
            // vAscentInd
            // 
            this.vAscentInd.AutoSize = true;
            this.vAscentInd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vAscentInd.Location = new System.Drawing.Point(16, 29);
            this.vAscentInd.Name = "vAscentInd";
            this.vAscentInd.Size = new System.Drawing.Size(74, 21);
            this.vAscentInd.TabIndex = 2;
            this.vAscentInd.Text = "连接正常";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.vMainRepaire);
            this.groupBox3.Controls.Add(this.vMainTimeout);
            this.groupBox3.Controls.Add(this.vMainData);
            this.groupBox3.Controls.Add(this.vMainConnect);
            this.groupBox3.Controls.Add(this.vMain);
            this.groupBox3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(289, 88);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(224, 172);
            this.groupBox3.TabIndex = 116;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "主板";
            // 
            // vMainRepaire
            // 
            this.vMainRepaire.AutoSize = true;
            this.vMainRepaire.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainRepaire.Location = new System.Drawing.Point(16, 136);
            this.vMainRepaire.Name = "vMainRepaire";
            this.vMainRepaire.Size = new System.Drawing.Size(99, 21);
            this.vMainRepaire.TabIndex = 8;
            this.vMainRepaire.Text = "超时修复：0";
            // 
            // vMainTimeout
            // 
            this.vMainTimeout.AutoSize = true;
            this.vMainTimeout.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainTimeout.Location = new System.Drawing.Point(16, 109);
            this.vMainTimeout.Name = "vMainTimeout";
            this.vMainTimeout.Size = new System.Drawing.Size(99, 21);
            this.vMainTimeout.TabIndex = 5;
            this.vMainTimeout.Text = "响应超时：0";
            // 
            // vMainData
            // 
            this.vMainData.AutoSize = true;
            this.vMainData.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainData.Location = new System.Drawing.Point(16, 82);
            this.vMainData.Name = "vMainData";
            this.vMainData.Size = new System.Drawing.Size(99, 21);
            this.vMainData.TabIndex = 4;
            this.vMainData.Text = "数据错误：0";
            // 
            // vMainConnect
            // 
            this.vMainConnect.AutoSize = true;
            this.vMainConnect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainConnect.Location = new System.Drawing.Point(16, 56);
            this.vMainConnect.Name = "vMainConnect";
            this.vMainConnect.Size = new System.Drawing.Size(99, 21);
            this.vMainConnect.TabIndex = 3;
            this.vMainConnect.Text = "连接错误：0";
            // 
            // vMain
            // 
            this.vMain.AutoSize = true;
            this.vMain.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMain.Location = new System.Drawing.Point(16, 29);
            this.vMain.Name = "vMain";
            this.vMain.Size = new System.Drawing.Size(74, 21);
            this.vMain.TabIndex = 2;
            this.vMain.Text = "连接正常";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.vBranchRepaire);
            this.groupBox4.Controls.Add(this.vBranchTimeout);
            this.groupBox4.Controls.Add(this.vBranchData);
            this.groupBox4.Controls.Add(this.vBranchConnect);
            this.groupBox4.Controls.Add(this.vBranch);
            this.groupBox4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.ForeColor = System.Drawing.Color.White;
            this.groupBox4.Location = new System.Drawing.Point(541, 88);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(224, 172);
            this.groupBox4.TabIndex = 117;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "分板";
            // 
            // vBranchRepaire
            // 
            this.vBranchRepaire.AutoSize = true;
            this.vBranchRepaire.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vBranchRepaire.Location = new System.Drawing.Point(16, 136);
            this.vBranchRepaire.Name = "vBranchRepaire";
            this.vBranchRepaire.Size = new System.Drawing.Size(99, 21);
            this.vBranchRepaire.TabIndex = 9;
            this.vBranchRepaire.Text = "超时修复：0";
            // 
            // vBranchTimeout
            // 
            this.vBranchTimeout.AutoSize = true;
            this.vBranchTimeout.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vBranchTimeout.Location = new System.Drawing.Point(16, 109);
            this.vBranchTimeout.Name = "vBranchTimeout";
            this.vBranchTimeout.Size = new System.Drawing.Size(99, 21);
            this.vBranchTimeout.TabIndex = 5;
            this.vBranchTimeout.Text = "响应超时：0";
            // 
            // vBranchData
            // 
            this.vBranchData.AutoSize = true;
            this.vBranchData.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vBranchData.Location = new System.Drawing.Point(16, 82);
            this.vBranchData.Name = "vBranchData";
            this.vBranchData.Size = new System.Drawing.Size(99, 21);
            this.vBranchData.TabIndex = 4;
            this.vBranchData.Text = "数据错误：0";
            // 
            // vBranchConnect
            // 
            this.vBranchConnect.AutoSize = true;
            this.vBranchConnect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vBranchConnect.Location = new System.Drawing.Point(16, 56);
            this.vBranchConnect.Name = "vBranchConnect";
            this.vBranchConnect.Size = new System.Drawing.Size(99, 21);
            this.vBranchConnect.TabIndex = 3;
            this.vBranchConnect.Text = "连接错误：0";
            // 
            // vBranch
            // 
            this.vBranch.AutoSize = true;
            this.vBranch.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vBranch.Location = new System.Drawing.Point(16, 29);
            this.vBranch.Name = "vBranch";
            this.vBranch.Size = new System.Drawing.Size(74, 21);
            this.vBranch.TabIndex = 2;
            this.vBranch.Text = "连接正常";
            // 
            // vReset
            // 
            this.vReset.BackColor = System.Drawing.Color.DodgerBlue;
            this.vReset.FlatAppearance.BorderSize = 0;
            this.vReset.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vReset.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vReset.ForeColor = System.Drawing.Color.White;
            this.vReset.Location = new System.Drawing.Point(616, 340);
            this.vReset.Name = "vReset";
            this.vReset.Size = new System.Drawing.Size(71, 34);
            this.vReset.TabIndex = 118;
            this.vReset.Text = "重置";
            this.vReset.UseVisualStyleBackColor = false;
            this.vReset.Click += new System.EventHandler(this.vReset_Click);
            // 
            // ErrorInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(80)))), ((int)(((byte)(141)))));
            this.BackgroundImage = global::LineMaster.Properties.Resources.BgImg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.vReset);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.vShow);
            this.Controls.Add(this.vTitle);
            this.Controls.Add(this.vClose);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ErrorInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.ErrorInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).EndInit();
            this.vShow.ResumeLayout(false);
            this.vShow.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox vClose;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.GroupBox vShow;
        private System.Windows.Forms.Label vMainVlt;
        private System.Windows.Forms.Label vMainVltConnect;
        private System.Windows.Forms.Label vMainVltData;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label vMainIndData;
        private System.Windows.Forms.Label vMainIndConncet;
        private System.Windows.Forms.Label vMainInd;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label vAscentIndData;
        private System.Windows.Forms.Label vAscentIndConnect;
        private System.Windows.Forms.Label vAscentInd;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label vMainData;
        private System.Windows.Forms.Label vMainConnect;
        private System.Windows.Forms.Label vMain;
        private System.Windows.Forms.Label vMainTimeout;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label vBranchTimeout;
        private System.Windows.Forms.Label vBranchData;
        private System.Windows.Forms.Label vBranchConnect;
        private System.Windows.Forms.Label vBranch;
        private System.Windows.Forms.Label vVltTimeout;
        private System.Windows.Forms.Label vVltRepaire;
        private System.Windows.Forms.Label vMainRepaire;
        private System.Windows.Forms.Label vBranchRepaire;
        private System.Windows.Forms.Button vReset;
    }
}
