namespace LineMaster.Controls
{
    partial class UserCard2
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
            this.vLine      = new System.Windows.Forms.Panel();
            this.vTop       = new System.Windows.Forms.Panel();
            this.vTitle     = new System.Windows.Forms.Label();
            this.vBranchSub = new System.Windows.Forms.ComboBox();
            this.label98    = new System.Windows.Forms.Label();
            this.vBranchSubSave = new System.Windows.Forms.Button();
            this.vTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // vLine
            // 
            this.vLine.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vLine.Dock      = System.Windows.Forms.DockStyle.Top;
            this.vLine.Location  = new System.Drawing.Point(0, 50);
            this.vLine.Name      = "vLine";
            this.vLine.Size      = new System.Drawing.Size(400, 1);
            this.vLine.TabIndex  = 1;
            // 
            // vTop
            // 
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Dock     = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name     = "vTop";
            this.vTop.Size     = new System.Drawing.Size(400, 50);
            this.vTop.TabIndex = 0;
            // 
            // vTitle
            // 
            this.vTitle.AutoSize  = true;
            this.vTitle.Font      = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vTitle.Location  = new System.Drawing.Point(14, 12);
            this.vTitle.Name      = "vTitle";
            this.vTitle.Size      = new System.Drawing.Size(52, 27);
            this.vTitle.TabIndex  = 0;
            this.vTitle.Text      = "配置";
            // 
            // vBranchSub
            // 
            this.vBranchSub.BackColor     = System.Drawing.Color.CornflowerBlue;
            this.vBranchSub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vBranchSub.FlatStyle     = System.Windows.Forms.FlatStyle.Flat;
            this.vBranchSub.Font          = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vBranchSub.ForeColor     = System.Drawing.Color.White;
            this.vBranchSub.FormattingEnabled = true;
            this.vBranchSub.Location          = new System.Drawing.Point(120, 72);
            this.vBranchSub.Name              = "vBranchSub";
            this.vBranchSub.Size              = new System.Drawing.Size(121, 33);
            this.vBranchSub.TabIndex          = 97;
            // 
            // label98
            // 
            this.label98.AutoSize  = true;
            this.label98.BackColor = System.Drawing.Color.Transparent;
            this.label98.Font      = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label98.ForeColor = System.Drawing.Color.Black;
            this.label98.Location  = new System.Drawing.Point(24, 76);
            this.label98.Name      = "label98";
            this.label98.Size      = new System.Drawing.Size(88, 25);
            this.label98.TabIndex  = 96;
            this.label98.Text      = "分路方案";
            // 
            // vBranchSubSave
            // 
            this.vBranchSubSave.BackColor                          = System.Drawing.Color.DodgerBlue;
            this.vBranchSubSave.FlatAppearance.BorderSize          = 0;
            this.vBranchSubSave.FlatStyle                          = System.Windows.Forms.FlatStyle.Flat;
            this.vBranchSubSave.Font                               = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vBranchSubSave.ForeColor                          = System.Drawing.Color.White;
            this.vBranchSubSave.Location                           = new System.Drawing.Point(260, 70);
            this.vBranchSubSave.Name                               = "vBranchSubSave";
            this.vBranchSubSave.Size                               = new System.Drawing.Size(80, 36);
            this.vBranchSubSave.TabIndex                           = 180;
            this.vBranchSubSave.Text                               = "保存";
            this.vBranchSubSave.UseVisualStyleBackColor            = false;
            this.vBranchSubSave.Click += new System.EventHandler(this.vBranchSubSave_Click);
            // 
            // UserCard2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.vBranchSubSave);
            this.Controls.Add(this.vBranchSub);
            this.Controls.Add(this.label98);
            this.Controls.Add(this.vLine);
            this.Controls.Add(this.vTop);
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name   = "UserCard2";
            this.Size   = new System.Drawing.Size(400, 300);
            this.Load  += new System.EventHandler(this.UserCard2_Load);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel vLine;
        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.ComboBox vBranchSub;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Button vBranchSubSave;
    }
}
