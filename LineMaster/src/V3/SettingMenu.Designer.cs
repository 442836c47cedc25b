namespace LineMaster.V3
{
    partial class SettingMenu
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
            this.vMenu = new System.Windows.Forms.ListBox();
            this.vContent = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // vMenu
            // 
            this.vMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.vMenu.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMenu.FormattingEnabled = true;
            this.vMenu.ItemHeight = 41;
            this.vMenu.Location = new System.Drawing.Point(0, 0);
            this.vMenu.Name = "vMenu";
            this.vMenu.Size = new System.Drawing.Size(160, 800);
            this.vMenu.TabIndex = 0;
            this.vMenu.SelectedIndexChanged += new System.EventHandler(this.vMenu_SelectedIndexChanged);
            // 
            // vContent
            // 
            this.vContent.BackColor = System.Drawing.Color.Transparent;
            this.vContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContent.Location = new System.Drawing.Point(160, 0);
            this.vContent.Name = "vContent";
            this.vContent.Size = new System.Drawing.Size(740, 800);
            this.vContent.TabIndex = 1;
            // 
            // SettingMenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.vContent);
            this.Controls.Add(this.vMenu);
            this.DoubleBuffered = true;
            this.Name = "SettingMenu";
            this.Size = new System.Drawing.Size(900, 800);
            this.Load += new System.EventHandler(this.Menu_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox vMenu;
        private System.Windows.Forms.Panel vContent;
    }
}
