namespace LineMaster.V2
{
    partial class ModuleV2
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
            this.vContent = new System.Windows.Forms.FlowLayoutPanel();
            this.vForage = new LineMaster.Controls.ForageCard();
            this.vAlarmLog = new LineMaster.Controls.LogCard();
            this.vMealData = new LineMaster.Controls.MealDataCard();
            this.vGroup = new LineMaster.Controls.GroupCard();
            this.vSwitch = new LineMaster.Controls.SwitchCard();
            this.vUserConfig = new LineMaster.Controls.UserCard();
            this.vUserConfig2 = new LineMaster.Controls.UserCard2();
            this.vExit = new System.Windows.Forms.Panel();
            this.vDesk = new System.Windows.Forms.Panel();
            this.vContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // vContent
            // 
            this.vContent.AutoScroll = true;
            this.vContent.BackColor = System.Drawing.Color.Transparent;
            this.vContent.Controls.Add(this.vForage);
            this.vContent.Controls.Add(this.vAlarmLog);
            this.vContent.Controls.Add(this.vMealData);
            this.vContent.Controls.Add(this.vGroup);
            this.vContent.Controls.Add(this.vSwitch);
            this.vContent.Controls.Add(this.vUserConfig);
            this.vContent.Controls.Add(this.vUserConfig2);
            this.vContent.Controls.Add(this.vDesk);
            this.vContent.Controls.Add(this.vExit);
            this.vContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContent.Location = new System.Drawing.Point(0, 0);
            this.vContent.Name = "vContent";
            this.vContent.Size = new System.Drawing.Size(1920, 960);
            this.vContent.TabIndex = 0;
            this.vContent.Click += new System.EventHandler(this.vContent_Click);
            // 
            // vForage
            // 
            this.vForage.BackColor = System.Drawing.Color.White;
            this.vForage.Location = new System.Drawing.Point(10, 10);
            this.vForage.Margin = new System.Windows.Forms.Padding(10);
            this.vForage.Name = "vForage";
            this.vForage.Size = new System.Drawing.Size(400, 300);
            this.vForage.TabIndex = 0;
            // 
            // vAlarmLog
            // 
            this.vAlarmLog.BackColor = System.Drawing.Color.White;
            this.vAlarmLog.Location = new System.Drawing.Point(430, 10);
            this.vAlarmLog.Margin = new System.Windows.Forms.Padding(10);
            this.vAlarmLog.Name = "vAlarmLog";
            this.vAlarmLog.Size = new System.Drawing.Size(400, 300);
            this.vAlarmLog.TabIndex = 1;
            // 
            // vMealData
            // 
            this.vMealData.BackColor = System.Drawing.Color.White;
            this.vMealData.Location = new System.Drawing.Point(850, 10);
            this.vMealData.Margin = new System.Windows.Forms.Padding(10);
            this.vMealData.Name = "vMealData";
            this.vMealData.Size = new System.Drawing.Size(400, 300);
            this.vMealData.TabIndex = 2;
            // 
            // vGroup
            // 
            this.vGroup.BackColor = System.Drawing.Color.White;
            this.vGroup.Location = new System.Drawing.Point(1270, 10);
            this.vGroup.Margin = new System.Windows.Forms.Padding(10);
            this.vGroup.Name = "vGroup";
            this.vGroup.Size = new System.Drawing.Size(400, 300);
            this.vGroup.TabIndex = 3;
            // 
            // vSwitch
            // 
            this.vSwitch.BackColor = System.Drawing.Color.White;
            this.vSwitch.Location = new System.Drawing.Point(10, 330);
            this.vSwitch.Margin = new System.Windows.Forms.Padding(10);
            this.vSwitch.Name = "vSwitch";
            this.vSwitch.Size = new System.Drawing.Size(400, 300);
            this.vSwitch.TabIndex = 5;
            this.vSwitch.Visible = false;
            // 
            // vUserConfig
            // 
            this.vUserConfig.BackColor = System.Drawing.Color.White;
            this.vUserConfig.Location = new System.Drawing.Point(430, 330);
            this.vUserConfig.Margin = new System.Windows.Forms.Padding(10);
            this.vUserConfig.Name = "vUserConfig";
            this.vUserConfig.Size = new System.Drawing.Size(400, 300);
            this.vUserConfig.TabIndex = 4;
            // 
            // vUserConfig2
            // 
            this.vUserConfig2.BackColor = System.Drawing.Color.White;
            this.vUserConfig2.Location = new System.Drawing.Point(850, 330);
            this.vUserConfig2.Margin = new System.Windows.Forms.Padding(10);
            this.vUserConfig2.Name = "vUserConfig2";
            this.vUserConfig2.Size = new System.Drawing.Size(400, 300);
            this.vUserConfig2.TabIndex = 6;
            this.vUserConfig2.Visible = false;
            // 
            // vExit
            // 
            this.vExit.BackgroundImage = global::LineMaster.Properties.Resources.exit;
            this.vExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vExit.Location = new System.Drawing.Point(36, 688);
            this.vExit.Margin = new System.Windows.Forms.Padding(36);
            this.vExit.Name = "vExit";
            this.vExit.Size = new System.Drawing.Size(260, 260);
            this.vExit.TabIndex = 11;
            this.vExit.Visible = false;
            this.vExit.Click += new System.EventHandler(this.vExit_Click);
            // 
            // vDesk
            // 
            this.vDesk.BackgroundImage = global::LineMaster.Properties.Resources.desk;
            this.vDesk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vDesk.Location = new System.Drawing.Point(1296, 356);
            this.vDesk.Margin = new System.Windows.Forms.Padding(36);
            this.vDesk.Name = "vDesk";
            this.vDesk.Size = new System.Drawing.Size(260, 260);
            this.vDesk.TabIndex = 12;
            this.vDesk.Visible = false;
            this.vDesk.Click += new System.EventHandler(this.vDesk_Click);
            // 
            // ModuleV2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.DimGray;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.vContent);
            this.DoubleBuffered = true;
            this.Name = "ModuleV2";
            this.Size = new System.Drawing.Size(1920, 960);
            this.Load += new System.EventHandler(this.Statistics_Load);
            this.vContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel vContent;
        private Controls.ForageCard vForage;
        private Controls.LogCard vAlarmLog;
        private Controls.MealDataCard vMealData;
        private Controls.GroupCard vGroup;
        private Controls.UserCard vUserConfig;
        private Controls.SwitchCard vSwitch;
        private Controls.UserCard2 vUserConfig2;
        private System.Windows.Forms.Panel vDesk;
        private System.Windows.Forms.Panel vExit;
    }
}
