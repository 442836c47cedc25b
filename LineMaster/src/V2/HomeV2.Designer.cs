namespace LineMaster.V2
{
    partial class HomeV2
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
            this.vMealPre = new System.Windows.Forms.Button();
            this.vMealNext = new System.Windows.Forms.Button();
            this.vPigpenPre = new System.Windows.Forms.Button();
            this.vPigpenNext = new System.Windows.Forms.Button();
            this.vNoPigpen = new System.Windows.Forms.Label();
            this.vPigpenWeight = new System.Windows.Forms.Label();
            this.vPigpenTotalWeight = new System.Windows.Forms.Label();
            this.vPigpenNo = new System.Windows.Forms.Label();
            this.vPigpenTitle = new System.Windows.Forms.Label();
            this.vMealScale = new System.Windows.Forms.Label();
            this.vMealTotalWeight = new System.Windows.Forms.Label();
            this.vMealStatus = new System.Windows.Forms.Label();
            this.vNoMeal = new System.Windows.Forms.Label();
            this.vStartTime = new System.Windows.Forms.Label();
            this.vMealTitle = new System.Windows.Forms.Label();
            this.vMealContent = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vPigpenCotent = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.vField = new System.Windows.Forms.FlowLayoutPanel();
            this.vContent = new System.Windows.Forms.Panel();
            this.fieldItem1 = new LineMaster.Controls.FieldItem();
            this.panel14 = new System.Windows.Forms.Panel();
            this.vFeedWeight = new System.Windows.Forms.Label();
            this.vMealContent.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel1.SuspendLayout();
            this.vPigpenCotent.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.vField.SuspendLayout();
            this.vContent.SuspendLayout();
            this.panel14.SuspendLayout();
            this.SuspendLayout();
            // 
            // vMealPre
            // 
            this.vMealPre.AutoSize = true;
            this.vMealPre.BackColor = System.Drawing.Color.Transparent;
            this.vMealPre.BackgroundImage = global::LineMaster.Properties.Resources.left;
            this.vMealPre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vMealPre.FlatAppearance.BorderSize = 0;
            this.vMealPre.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vMealPre.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vMealPre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMealPre.Location = new System.Drawing.Point(12, 12);
            this.vMealPre.Name = "vMealPre";
            this.vMealPre.Size = new System.Drawing.Size(48, 48);
            this.vMealPre.TabIndex = 2;
            this.vMealPre.UseVisualStyleBackColor = false;
            this.vMealPre.Click += new System.EventHandler(this.vMealPre_Click);
            // 
            // vMealNext
            // 
            this.vMealNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vMealNext.BackColor = System.Drawing.Color.Transparent;
            this.vMealNext.BackgroundImage = global::LineMaster.Properties.Resources.right;
            this.vMealNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vMealNext.FlatAppearance.BorderSize = 0;
            this.vMealNext.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vMealNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vMealNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMealNext.Location = new System.Drawing.Point(966, 12);
            this.vMealNext.Name = "vMealNext";
            this.vMealNext.Size = new System.Drawing.Size(48, 48);
            this.vMealNext.TabIndex = 3;
            this.vMealNext.UseVisualStyleBackColor = false;
            this.vMealNext.Click += new System.EventHandler(this.vMealNext_Click);
            // 
            // vPigpenPre
            // 
            this.vPigpenPre.BackColor = System.Drawing.Color.Transparent;
            this.vPigpenPre.BackgroundImage = global::LineMaster.Properties.Resources.left;
            this.vPigpenPre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vPigpenPre.FlatAppearance.BorderSize = 0;
            this.vPigpenPre.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vPigpenPre.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vPigpenPre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vPigpenPre.Location = new System.Drawing.Point(11, 11);
            this.vPigpenPre.Name = "vPigpenPre";
            this.vPigpenPre.Size = new System.Drawing.Size(48, 48);
            this.vPigpenPre.TabIndex = 5;
            this.vPigpenPre.UseVisualStyleBackColor = false;
            this.vPigpenPre.Click += new System.EventHandler(this.vPigpenPre_Click);
            // 
            // vPigpenNext
            // 
            this.vPigpenNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vPigpenNext.BackColor = System.Drawing.Color.Transparent;
            this.vPigpenNext.BackgroundImage = global::LineMaster.Properties.Resources.right;
            this.vPigpenNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vPigpenNext.FlatAppearance.BorderSize = 0;
            this.vPigpenNext.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vPigpenNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vPigpenNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vPigpenNext.Location = new System.Drawing.Point(965, 10);
            this.vPigpenNext.Name = "vPigpenNext";
            this.vPigpenNext.Size = new System.Drawing.Size(48, 48);
            this.vPigpenNext.TabIndex = 6;
            this.vPigpenNext.UseVisualStyleBackColor = false;
            this.vPigpenNext.Click += new System.EventHandler(this.vPigpenNext_Click);
            // 
            // vNoPigpen
            // 
            this.vNoPigpen.AutoSize = true;
            this.vNoPigpen.BackColor = System.Drawing.Color.Transparent;
            this.vNoPigpen.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vNoPigpen.ForeColor = System.Drawing.Color.White;
            this.vNoPigpen.Location = new System.Drawing.Point(20, 22);
            this.vNoPigpen.Margin = new System.Windows.Forms.Padding(0);
            this.vNoPigpen.Name = "vNoPigpen";
            this.vNoPigpen.Size = new System.Drawing.Size(112, 27);
            this.vNoPigpen.TabIndex = 20;
            this.vNoPigpen.Text = "未设置猪舍";
            this.vNoPigpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vPigpenWeight
            // 
            this.vPigpenWeight.AutoSize = true;
            this.vPigpenWeight.BackColor = System.Drawing.Color.Transparent;
            this.vPigpenWeight.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vPigpenWeight.ForeColor = System.Drawing.Color.White;
            this.vPigpenWeight.Location = new System.Drawing.Point(20, 22);
            this.vPigpenWeight.Margin = new System.Windows.Forms.Padding(0);
            this.vPigpenWeight.Name = "vPigpenWeight";
            this.vPigpenWeight.Size = new System.Drawing.Size(152, 27);
            this.vPigpenWeight.TabIndex = 18;
            this.vPigpenWeight.Text = "已下料量：0KG";
            this.vPigpenWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vPigpenTotalWeight
            // 
            this.vPigpenTotalWeight.AutoSize = true;
            this.vPigpenTotalWeight.BackColor = System.Drawing.Color.Transparent;
            this.vPigpenTotalWeight.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vPigpenTotalWeight.ForeColor = System.Drawing.Color.White;
            this.vPigpenTotalWeight.Location = new System.Drawing.Point(20, 22);
            this.vPigpenTotalWeight.Margin = new System.Windows.Forms.Padding(0);
            this.vPigpenTotalWeight.Name = "vPigpenTotalWeight";
            this.vPigpenTotalWeight.Size = new System.Drawing.Size(132, 27);
            this.vPigpenTotalWeight.TabIndex = 17;
            this.vPigpenTotalWeight.Text = "总料量：0KG";
            this.vPigpenTotalWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vPigpenNo
            // 
            this.vPigpenNo.AutoSize = true;
            this.vPigpenNo.BackColor = System.Drawing.Color.Transparent;
            this.vPigpenNo.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vPigpenNo.ForeColor = System.Drawing.Color.White;
            this.vPigpenNo.Location = new System.Drawing.Point(20, 22);
            this.vPigpenNo.Margin = new System.Windows.Forms.Padding(0);
            this.vPigpenNo.Name = "vPigpenNo";
            this.vPigpenNo.Size = new System.Drawing.Size(84, 27);
            this.vPigpenNo.TabIndex = 16;
            this.vPigpenNo.Text = "编号：1";
            this.vPigpenNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vPigpenTitle
            // 
            this.vPigpenTitle.AutoSize = true;
            this.vPigpenTitle.BackColor = System.Drawing.Color.Transparent;
            this.vPigpenTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vPigpenTitle.ForeColor = System.Drawing.Color.White;
            this.vPigpenTitle.Location = new System.Drawing.Point(20, 22);
            this.vPigpenTitle.Margin = new System.Windows.Forms.Padding(0);
            this.vPigpenTitle.Name = "vPigpenTitle";
            this.vPigpenTitle.Size = new System.Drawing.Size(99, 27);
            this.vPigpenTitle.TabIndex = 10;
            this.vPigpenTitle.Text = "猪舍(0-0)";
            this.vPigpenTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vMealScale
            // 
            this.vMealScale.AutoSize = true;
            this.vMealScale.BackColor = System.Drawing.Color.Transparent;
            this.vMealScale.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMealScale.ForeColor = System.Drawing.Color.White;
            this.vMealScale.Location = new System.Drawing.Point(20, 22);
            this.vMealScale.Margin = new System.Windows.Forms.Padding(0);
            this.vMealScale.Name = "vMealScale";
            this.vMealScale.Size = new System.Drawing.Size(104, 27);
            this.vMealScale.TabIndex = 13;
            this.vMealScale.Text = "水料比：3";
            this.vMealScale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vMealTotalWeight
            // 
            this.vMealTotalWeight.AutoSize = true;
            this.vMealTotalWeight.BackColor = System.Drawing.Color.Transparent;
            this.vMealTotalWeight.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMealTotalWeight.ForeColor = System.Drawing.Color.White;
            this.vMealTotalWeight.Location = new System.Drawing.Point(20, 22);
            this.vMealTotalWeight.Margin = new System.Windows.Forms.Padding(0);
            this.vMealTotalWeight.Name = "vMealTotalWeight";
            this.vMealTotalWeight.Size = new System.Drawing.Size(132, 27);
            this.vMealTotalWeight.TabIndex = 14;
            this.vMealTotalWeight.Text = "总料量：0KG";
            this.vMealTotalWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vMealStatus
            // 
            this.vMealStatus.AutoSize = true;
            this.vMealStatus.BackColor = System.Drawing.Color.Transparent;
            this.vMealStatus.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMealStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(134)))), ((int)(((byte)(9)))));
            this.vMealStatus.Location = new System.Drawing.Point(20, 22);
            this.vMealStatus.Margin = new System.Windows.Forms.Padding(0);
            this.vMealStatus.Name = "vMealStatus";
            this.vMealStatus.Size = new System.Drawing.Size(72, 27);
            this.vMealStatus.TabIndex = 15;
            this.vMealStatus.Text = "未开始";
            this.vMealStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vNoMeal
            // 
            this.vNoMeal.AutoSize = true;
            this.vNoMeal.BackColor = System.Drawing.Color.Transparent;
            this.vNoMeal.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vNoMeal.ForeColor = System.Drawing.Color.White;
            this.vNoMeal.Location = new System.Drawing.Point(20, 22);
            this.vNoMeal.Margin = new System.Windows.Forms.Padding(0);
            this.vNoMeal.Name = "vNoMeal";
            this.vNoMeal.Size = new System.Drawing.Size(117, 28);
            this.vNoMeal.TabIndex = 19;
            this.vNoMeal.Text = "未设置分餐";
            this.vNoMeal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vNoMeal.Visible = false;
            // 
            // vStartTime
            // 
            this.vStartTime.AutoSize = true;
            this.vStartTime.BackColor = System.Drawing.Color.Transparent;
            this.vStartTime.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStartTime.ForeColor = System.Drawing.Color.White;
            this.vStartTime.Location = new System.Drawing.Point(20, 22);
            this.vStartTime.Margin = new System.Windows.Forms.Padding(0);
            this.vStartTime.Name = "vStartTime";
            this.vStartTime.Size = new System.Drawing.Size(165, 27);
            this.vStartTime.TabIndex = 12;
            this.vStartTime.Text = "开始时间：10:00";
            this.vStartTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vMealTitle
            // 
            this.vMealTitle.AutoSize = true;
            this.vMealTitle.BackColor = System.Drawing.Color.Transparent;
            this.vMealTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMealTitle.ForeColor = System.Drawing.Color.White;
            this.vMealTitle.Location = new System.Drawing.Point(20, 22);
            this.vMealTitle.Margin = new System.Windows.Forms.Padding(0);
            this.vMealTitle.Name = "vMealTitle";
            this.vMealTitle.Size = new System.Drawing.Size(99, 27);
            this.vMealTitle.TabIndex = 11;
            this.vMealTitle.Text = "分餐(0-0)";
            this.vMealTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vMealContent
            // 
            this.vMealContent.BackColor = System.Drawing.Color.Transparent;
            this.vMealContent.Controls.Add(this.panel6);
            this.vMealContent.Controls.Add(this.panel5);
            this.vMealContent.Controls.Add(this.panel4);
            this.vMealContent.Controls.Add(this.panel2);
            this.vMealContent.Controls.Add(this.panel3);
            this.vMealContent.Controls.Add(this.panel9);
            this.vMealContent.Controls.Add(this.panel1);
            this.vMealContent.Controls.Add(this.vMealNext);
            this.vMealContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.vMealContent.Location = new System.Drawing.Point(0, 0);
            this.vMealContent.Name = "vMealContent";
            this.vMealContent.Size = new System.Drawing.Size(1024, 72);
            this.vMealContent.TabIndex = 21;
            // 
            // panel6
            // 
            this.panel6.AutoSize = true;
            this.panel6.Controls.Add(this.vNoMeal);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(744, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(137, 72);
            this.panel6.TabIndex = 26;
            // 
            // panel5
            // 
            this.panel5.AutoSize = true;
            this.panel5.Controls.Add(this.vMealStatus);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(652, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(92, 72);
            this.panel5.TabIndex = 25;
            // 
            // panel4
            // 
            this.panel4.AutoSize = true;
            this.panel4.Controls.Add(this.vMealTotalWeight);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(500, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(152, 72);
            this.panel4.TabIndex = 24;
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.vMealScale);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(376, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(124, 72);
            this.panel2.TabIndex = 23;
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.Controls.Add(this.vStartTime);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(191, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(185, 72);
            this.panel3.TabIndex = 22;
            // 
            // panel9
            // 
            this.panel9.AutoSize = true;
            this.panel9.Controls.Add(this.vMealTitle);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(72, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(119, 72);
            this.panel9.TabIndex = 21;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.vMealPre);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(72, 72);
            this.panel1.TabIndex = 20;
            // 
            // vPigpenCotent
            // 
            this.vPigpenCotent.BackColor = System.Drawing.Color.Transparent;
            this.vPigpenCotent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vPigpenCotent.Controls.Add(this.panel13);
            this.vPigpenCotent.Controls.Add(this.panel12);
            this.vPigpenCotent.Controls.Add(this.panel14);
            this.vPigpenCotent.Controls.Add(this.panel11);
            this.vPigpenCotent.Controls.Add(this.panel10);
            this.vPigpenCotent.Controls.Add(this.panel8);
            this.vPigpenCotent.Controls.Add(this.vPigpenNext);
            this.vPigpenCotent.Controls.Add(this.panel7);
            this.vPigpenCotent.Dock = System.Windows.Forms.DockStyle.Top;
            this.vPigpenCotent.Location = new System.Drawing.Point(0, 72);
            this.vPigpenCotent.Name = "vPigpenCotent";
            this.vPigpenCotent.Size = new System.Drawing.Size(1024, 72);
            this.vPigpenCotent.TabIndex = 22;
            // 
            // panel13
            // 
            this.panel13.AutoSize = true;
            this.panel13.Controls.Add(this.vNoPigpen);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel13.Location = new System.Drawing.Point(771, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(132, 70);
            this.panel13.TabIndex = 26;
            // 
            // panel12
            // 
            this.panel12.AutoSize = true;
            this.panel12.Controls.Add(this.vPigpenWeight);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel12.Location = new System.Drawing.Point(599, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(172, 70);
            this.panel12.TabIndex = 25;
            // 
            // panel11
            // 
            this.panel11.AutoSize = true;
            this.panel11.Controls.Add(this.vPigpenTotalWeight);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel11.Location = new System.Drawing.Point(295, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(152, 70);
            this.panel11.TabIndex = 24;
            // 
            // panel10
            // 
            this.panel10.AutoSize = true;
            this.panel10.Controls.Add(this.vPigpenNo);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel10.Location = new System.Drawing.Point(191, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(104, 70);
            this.panel10.TabIndex = 23;
            // 
            // panel8
            // 
            this.panel8.AutoSize = true;
            this.panel8.Controls.Add(this.vPigpenTitle);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(72, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(119, 70);
            this.panel8.TabIndex = 22;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.vPigpenPre);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(72, 70);
            this.panel7.TabIndex = 21;
            // 
            // vField
            // 
            this.vField.AutoSize = true;
            this.vField.BackColor = System.Drawing.Color.Transparent;
            this.vField.Controls.Add(this.fieldItem1);
            this.vField.Dock = System.Windows.Forms.DockStyle.Top;
            this.vField.Location = new System.Drawing.Point(0, 0);
            this.vField.Name = "vField";
            this.vField.Size = new System.Drawing.Size(1024, 110);
            this.vField.TabIndex = 4;
            // 
            // vContent
            // 
            this.vContent.AutoScroll = true;
            this.vContent.BackColor = System.Drawing.Color.Transparent;
            this.vContent.Controls.Add(this.vField);
            this.vContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContent.Location = new System.Drawing.Point(0, 144);
            this.vContent.Name = "vContent";
            this.vContent.Size = new System.Drawing.Size(1024, 624);
            this.vContent.TabIndex = 23;
            // 
            // fieldItem1
            // 
            this.fieldItem1.BackColor = System.Drawing.Color.Transparent;
            this.fieldItem1.Location = new System.Drawing.Point(0, 0);
            this.fieldItem1.Margin = new System.Windows.Forms.Padding(0);
            this.fieldItem1.Name = "fieldItem1";
            this.fieldItem1.Size = new System.Drawing.Size(170, 110);
            this.fieldItem1.TabIndex = 0;
            // 
            // panel14
            // 
            this.panel14.AutoSize = true;
            this.panel14.Controls.Add(this.vFeedWeight);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel14.Location = new System.Drawing.Point(447, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(152, 70);
            this.panel14.TabIndex = 27;
            // 
            // vFeedWeight
            // 
            this.vFeedWeight.AutoSize = true;
            this.vFeedWeight.BackColor = System.Drawing.Color.Transparent;
            this.vFeedWeight.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vFeedWeight.ForeColor = System.Drawing.Color.White;
            this.vFeedWeight.Location = new System.Drawing.Point(20, 22);
            this.vFeedWeight.Margin = new System.Windows.Forms.Padding(0);
            this.vFeedWeight.Name = "vFeedWeight";
            this.vFeedWeight.Size = new System.Drawing.Size(132, 27);
            this.vFeedWeight.TabIndex = 18;
            this.vFeedWeight.Text = "饲料量：0KG";
            this.vFeedWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HomeV2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(80)))), ((int)(((byte)(141)))));
            this.BackgroundImage = global::LineMaster.Properties.Resources.BgImg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.vContent);
            this.Controls.Add(this.vPigpenCotent);
            this.Controls.Add(this.vMealContent);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "HomeV2";
            this.Size = new System.Drawing.Size(1024, 768);
            this.Load += new System.EventHandler(this.Home_Load);
            this.vMealContent.ResumeLayout(false);
            this.vMealContent.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.vPigpenCotent.ResumeLayout(false);
            this.vPigpenCotent.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.vField.ResumeLayout(false);
            this.vContent.ResumeLayout(false);
            this.vContent.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button vMealPre;
        private System.Windows.Forms.Button vMealNext;
        private System.Windows.Forms.Button vPigpenPre;
        private System.Windows.Forms.Button vPigpenNext;
        private System.Windows.Forms.Label vNoPigpen;
        private System.Windows.Forms.Label vPigpenWeight;
        private System.Windows.Forms.Label vPigpenTotalWeight;
        private System.Windows.Forms.Label vPigpenNo;
        private System.Windows.Forms.Label vPigpenTitle;
        private System.Windows.Forms.Label vMealScale;
        private System.Windows.Forms.Label vMealTotalWeight;
        private System.Windows.Forms.Label vMealStatus;
        private System.Windows.Forms.Label vNoMeal;
        private System.Windows.Forms.Label vStartTime;
        private System.Windows.Forms.Label vMealTitle;
        private System.Windows.Forms.Panel vMealContent;
        private System.Windows.Forms.Panel vPigpenCotent;
        private LineMaster.Controls.FieldItem fieldItem1;
        private System.Windows.Forms.FlowLayoutPanel vField;
        private System.Windows.Forms.Panel vContent;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label vFeedWeight;
    }
}
