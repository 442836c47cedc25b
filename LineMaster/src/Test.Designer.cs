namespace LineMaster
{
    partial class Test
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Test));
            this.vMainVltStop = new System.Windows.Forms.Button();
            this.vMainVltStart = new System.Windows.Forms.Button();
            this.vMainVltSpeed = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.vMainVlt = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.vMainIndCheck = new LineMaster.Controls.CheckButton();
            this.label37 = new System.Windows.Forms.Label();
            this.vToMainWeight = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.vMainIndWeight = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.vAscentIndCheck = new LineMaster.Controls.CheckButton();
            this.label22 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.vToAscentWeight = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.vAscentIndWeight = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vFermentIn = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.vDosingOut = new System.Windows.Forms.Button();
            this.vFermentOut = new System.Windows.Forms.Button();
            this.vAscentRinsing = new System.Windows.Forms.Button();
            this.vAscentBack = new System.Windows.Forms.Button();
            this.vAscentClear = new System.Windows.Forms.Button();
            this.vAscentStir = new System.Windows.Forms.Button();
            this.vMainIn = new System.Windows.Forms.Button();
            this.vMainOut = new System.Windows.Forms.Button();
            this.vMainAscent = new System.Windows.Forms.Button();
            this.vMainClear = new System.Windows.Forms.Button();
            this.vMainStir = new System.Windows.Forms.Button();
            this.vMainPipe = new System.Windows.Forms.Button();
            this.vMainAscentIn = new System.Windows.Forms.Button();
            this.vAscentPump = new System.Windows.Forms.Button();
            this.vMainAscentOut = new System.Windows.Forms.Button();
            this.vMainPump = new System.Windows.Forms.Button();
            this.vMainAscentPush = new System.Windows.Forms.Button();
            this.vMainAscentWater = new System.Windows.Forms.Button();
            this.vMainWaterOut = new System.Windows.Forms.Button();
            this.vMainWaterIn = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.vLowHight = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.vWaterLow = new System.Windows.Forms.PictureBox();
            this.vWaterHigh = new System.Windows.Forms.PictureBox();
            this.vMainLow = new System.Windows.Forms.PictureBox();
            this.vMainHigh = new System.Windows.Forms.PictureBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.vField = new System.Windows.Forms.DataGridView();
            this.FieldNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FieldDeviceAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DevicePort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.vAscentPushWater = new System.Windows.Forms.Button();
            this.vWaterPush = new System.Windows.Forms.Button();
            this.vDrain = new System.Windows.Forms.Button();
            this.vPush = new System.Windows.Forms.Button();
            this.vMainDrain = new System.Windows.Forms.Button();
            this.vBranch = new System.Windows.Forms.DataGridView();
            this.BranchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BackPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vAscentFeed = new System.Windows.Forms.Button();
            this.vFeed = new System.Windows.Forms.Button();
            this.vWater = new System.Windows.Forms.Button();
            this.vCharge = new System.Windows.Forms.Button();
            this.vMix = new System.Windows.Forms.Button();
            this.vClear = new System.Windows.Forms.Button();
            this.vOpt = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.vStop = new System.Windows.Forms.Button();
            this.vStatus = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.vLog = new System.Windows.Forms.RichTextBox();
            this.vLogDetail = new System.Windows.Forms.Button();
            this.vClearLog = new System.Windows.Forms.Button();
            this.vBack = new System.Windows.Forms.PictureBox();
            this.vCleanWater = new System.Windows.Forms.Button();
            this.vRate = new System.Windows.Forms.Label();
            this.vAscentIn = new System.Windows.Forms.Button();
            this.vAscentClearFunc = new System.Windows.Forms.Button();
            this.vStir = new System.Windows.Forms.Button();
            this.vAscentWater = new System.Windows.Forms.Button();
            this.vClearBack = new System.Windows.Forms.Button();
            this.vDosing = new System.Windows.Forms.Button();
            this.vFerment = new System.Windows.Forms.Button();
            this.vFeremntIn = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vWaterLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vWaterHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vMainLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vMainHigh)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vField)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vBranch)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vBack)).BeginInit();
            this.SuspendLayout();
            // 
            // vMainVltStop
            // 
            this.vMainVltStop.BackColor = System.Drawing.Color.DodgerBlue;
            this.vMainVltStop.FlatAppearance.BorderSize = 0;
            this.vMainVltStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMainVltStop.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainVltStop.ForeColor = System.Drawing.Color.White;
            this.vMainVltStop.Location = new System.Drawing.Point(87, 109);
            this.vMainVltStop.Name = "vMainVltStop";
            this.vMainVltStop.Size = new System.Drawing.Size(63, 33);
            this.vMainVltStop.TabIndex = 1;
            this.vMainVltStop.Text = "停止";
            this.vMainVltStop.UseVisualStyleBackColor = false;
            this.vMainVltStop.Click += new System.EventHandler(this.vVltStop_Click);
            // 
            // vMainVltStart
            // 
            this.vMainVltStart.BackColor = System.Drawing.Color.DodgerBlue;
            this.vMainVltStart.FlatAppearance.BorderSize = 0;
            this.vMainVltStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMainVltStart.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainVltStart.ForeColor = System.Drawing.Color.White;
            this.vMainVltStart.Location = new System.Drawing.Point(11, 109);
            this.vMainVltStart.Name = "vMainVltStart";
            this.vMainVltStart.Size = new System.Drawing.Size(63, 33);
            this.vMainVltStart.TabIndex = 3;
            this.vMainVltStart.Text = "运行";
            this.vMainVltStart.UseVisualStyleBackColor = false;
            this.vMainVltStart.Click += new System.EventHandler(this.vVltSpeed_Click);
            // 
            // vMainVltSpeed
            // 
            this.vMainVltSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainVltSpeed.Location = new System.Drawing.Point(62, 67);
            this.vMainVltSpeed.Name = "vMainVltSpeed";
            this.vMainVltSpeed.ReadOnly = true;
            this.vMainVltSpeed.Size = new System.Drawing.Size(52, 29);
            this.vMainVltSpeed.TabIndex = 4;
            this.vMainVltSpeed.Text = "25";
            this.vMainVltSpeed.Click += new System.EventHandler(this.vNum_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(114, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 21);
            this.label2.TabIndex = 5;
            this.label2.Text = "HZ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Location = new System.Drawing.Point(446, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 38);
            this.label1.TabIndex = 13;
            this.label1.Text = "功能调试";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.vMainVlt);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.vMainVltSpeed);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.vMainVltStart);
            this.groupBox1.Controls.Add(this.vMainVltStop);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(551, 68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(161, 151);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "变频器";
            // 
            // vMainVlt
            // 
            this.vMainVlt.AutoSize = true;
            this.vMainVlt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainVlt.Location = new System.Drawing.Point(22, 35);
            this.vMainVlt.Name = "vMainVlt";
            this.vMainVlt.Size = new System.Drawing.Size(41, 21);
            this.vMainVlt.TabIndex = 10;
            this.vMainVlt.Text = "0HZ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(18, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 21);
            this.label3.TabIndex = 8;
            this.label3.Text = "频率";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.vMainIndCheck);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Controls.Add(this.vToMainWeight);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.vMainIndWeight);
            this.groupBox3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(727, 68);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(130, 151);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "主称重";
            // 
            // vMainIndCheck
            // 
            this.vMainIndCheck.BackColor = System.Drawing.Color.Transparent;
            this.vMainIndCheck.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vMainIndCheck.BackgroundImage")));
            this.vMainIndCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vMainIndCheck.CheckedImg = ((System.Drawing.Image)(resources.GetObject("vMainIndCheck.CheckedImg")));
            this.vMainIndCheck.FlatAppearance.BorderSize = 0;
            this.vMainIndCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMainIndCheck.IsChecked = false;
            this.vMainIndCheck.IsHandle = false;
            this.vMainIndCheck.Location = new System.Drawing.Point(15, 67);
            this.vMainIndCheck.Name = "vMainIndCheck";
            this.vMainIndCheck.Size = new System.Drawing.Size(30, 30);
            this.vMainIndCheck.TabIndex = 108;
            this.vMainIndCheck.UncheckedImg = ((System.Drawing.Image)(resources.GetObject("vMainIndCheck.UncheckedImg")));
            this.vMainIndCheck.UseVisualStyleBackColor = false;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label37.Location = new System.Drawing.Point(96, 116);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(32, 21);
            this.label37.TabIndex = 65;
            this.label37.Text = "KG";
            // 
            // vToMainWeight
            // 
            this.vToMainWeight.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vToMainWeight.Location = new System.Drawing.Point(18, 112);
            this.vToMainWeight.Name = "vToMainWeight";
            this.vToMainWeight.ReadOnly = true;
            this.vToMainWeight.Size = new System.Drawing.Size(77, 29);
            this.vToMainWeight.TabIndex = 64;
            this.vToMainWeight.Text = "0";
            this.vToMainWeight.Click += new System.EventHandler(this.vNum_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label36.Location = new System.Drawing.Point(45, 71);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(74, 21);
            this.label36.TabIndex = 11;
            this.label36.Text = "目标停止";
            // 
            // vMainIndWeight
            // 
            this.vMainIndWeight.AutoSize = true;
            this.vMainIndWeight.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainIndWeight.Location = new System.Drawing.Point(13, 35);
            this.vMainIndWeight.Name = "vMainIndWeight";
            this.vMainIndWeight.Size = new System.Drawing.Size(41, 21);
            this.vMainIndWeight.TabIndex = 9;
            this.vMainIndWeight.Text = "0KG";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.vAscentIndCheck);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.vToAscentWeight);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.vAscentIndWeight);
            this.groupBox4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.ForeColor = System.Drawing.Color.White;
            this.groupBox4.Location = new System.Drawing.Point(871, 68);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(130, 151);
            this.groupBox4.TabIndex = 22;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "回水称重";
            // 
            // vAscentIndCheck
            // 
            this.vAscentIndCheck.BackColor = System.Drawing.Color.Transparent;
            this.vAscentIndCheck.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vAscentIndCheck.BackgroundImage")));
            this.vAscentIndCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vAscentIndCheck.CheckedImg = ((System.Drawing.Image)(resources.GetObject("vAscentIndCheck.CheckedImg")));
            this.vAscentIndCheck.FlatAppearance.BorderSize = 0;
            this.vAscentIndCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vAscentIndCheck.IsChecked = false;
            this.vAscentIndCheck.IsHandle = false;
            this.vAscentIndCheck.Location = new System.Drawing.Point(18, 67);
            this.vAscentIndCheck.Name = "vAscentIndCheck";
            this.vAscentIndCheck.Size = new System.Drawing.Size(30, 30);
            this.vAscentIndCheck.TabIndex = 110;
            this.vAscentIndCheck.UncheckedImg = ((System.Drawing.Image)(resources.GetObject("vAscentIndCheck.UncheckedImg")));
            this.vAscentIndCheck.UseVisualStyleBackColor = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(48, 71);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(74, 21);
            this.label22.TabIndex = 109;
            this.label22.Text = "目标停止";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(96, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 21);
            this.label4.TabIndex = 68;
            this.label4.Text = "KG";
            // 
            // vToAscentWeight
            // 
            this.vToAscentWeight.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vToAscentWeight.Location = new System.Drawing.Point(18, 112);
            this.vToAscentWeight.Name = "vToAscentWeight";
            this.vToAscentWeight.ReadOnly = true;
            this.vToAscentWeight.Size = new System.Drawing.Size(77, 29);
            this.vToAscentWeight.TabIndex = 67;
            this.vToAscentWeight.Text = "0";
            this.vToAscentWeight.Click += new System.EventHandler(this.vNum_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("楷体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(9, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0, 16);
            this.label5.TabIndex = 66;
            // 
            // vAscentIndWeight
            // 
            this.vAscentIndWeight.AutoSize = true;
            this.vAscentIndWeight.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vAscentIndWeight.Location = new System.Drawing.Point(13, 37);
            this.vAscentIndWeight.Name = "vAscentIndWeight";
            this.vAscentIndWeight.Size = new System.Drawing.Size(41, 21);
            this.vAscentIndWeight.TabIndex = 10;
            this.vAscentIndWeight.Text = "0KG";
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.panel1);
            this.groupBox5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox5.ForeColor = System.Drawing.Color.White;
            this.groupBox5.Location = new System.Drawing.Point(14, 225);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(423, 382);
            this.groupBox5.TabIndex = 22;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "主板";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.vFermentIn);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.vDosingOut);
            this.panel1.Controls.Add(this.vFermentOut);
            this.panel1.Controls.Add(this.vAscentRinsing);
            this.panel1.Controls.Add(this.vAscentBack);
            this.panel1.Controls.Add(this.vAscentClear);
            this.panel1.Controls.Add(this.vAscentStir);
            this.panel1.Controls.Add(this.vMainIn);
            this.panel1.Controls.Add(this.vMainOut);
            this.panel1.Controls.Add(this.vMainAscent);
            this.panel1.Controls.Add(this.vMainClear);
            this.panel1.Controls.Add(this.vMainStir);
            this.panel1.Controls.Add(this.vMainPipe);
            this.panel1.Controls.Add(this.vMainAscentIn);
            this.panel1.Controls.Add(this.vAscentPump);
            this.panel1.Controls.Add(this.vMainAscentOut);
            this.panel1.Controls.Add(this.vMainPump);
            this.panel1.Controls.Add(this.vMainAscentPush);
            this.panel1.Controls.Add(this.vMainAscentWater);
            this.panel1.Controls.Add(this.vMainWaterOut);
            this.panel1.Controls.Add(this.vMainWaterIn);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.vLowHight);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.vWaterLow);
            this.panel1.Controls.Add(this.vWaterHigh);
            this.panel1.Controls.Add(this.vMainLow);
            this.panel1.Controls.Add(this.vMainHigh);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(3, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(417, 354);
            this.panel1.TabIndex = 89;
            // 
            // vFermentIn
            // 
            this.vFermentIn.BackColor = System.Drawing.Color.Gray;
            this.vFermentIn.FlatAppearance.BorderSize = 0;
            this.vFermentIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vFermentIn.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vFermentIn.ForeColor = System.Drawing.Color.White;
            this.vFermentIn.Location = new System.Drawing.Point(368, 316);
            this.vFermentIn.Name = "vFermentIn";
            this.vFermentIn.Size = new System.Drawing.Size(37, 26);
            this.vFermentIn.TabIndex = 87;
            this.vFermentIn.UseVisualStyleBackColor = false;
            this.vFermentIn.Click += new System.EventHandler(this.vMain_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.Location = new System.Drawing.Point(280, 319);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(74, 21);
            this.label31.TabIndex = 86;
            this.label31.Text = "发酵进阀";
            // 
            // vDosingOut
            // 
            this.vDosingOut.BackColor = System.Drawing.Color.Gray;
            this.vDosingOut.FlatAppearance.BorderSize = 0;
            this.vDosingOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vDosingOut.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDosingOut.ForeColor = System.Drawing.Color.White;
            this.vDosingOut.Location = new System.Drawing.Point(94, 316);
            this.vDosingOut.Name = "vDosingOut";
            this.vDosingOut.Size = new System.Drawing.Size(37, 26);
            this.vDosingOut.TabIndex = 85;
            this.vDosingOut.UseVisualStyleBackColor = false;
            this.vDosingOut.Click += new System.EventHandler(this.vMain_Click);
            // 
            // vFermentOut
            // 
            this.vFermentOut.BackColor = System.Drawing.Color.Gray;
            this.vFermentOut.FlatAppearance.BorderSize = 0;
            this.vFermentOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vFermentOut.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vFermentOut.ForeColor = System.Drawing.Color.White;
            this.vFermentOut.Location = new System.Drawing.Point(233, 316);
            this.vFermentOut.Name = "vFermentOut";
            this.vFermentOut.Size = new System.Drawing.Size(37, 26);
            this.vFermentOut.TabIndex = 83;
            this.vFermentOut.UseVisualStyleBackColor = false;
            this.vFermentOut.Click += new System.EventHandler(this.vMain_Click);
            // 
            // vAscentRinsing
            // 
            this.vAscentRinsing.BackColor = System.Drawing.Color.Gray;
            this.vAscentRinsing.FlatAppearance.BorderSize = 0;
            this.vAscentRinsing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vAscentRinsing.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vAscentRinsing.ForeColor = System.Drawing.Color.White;
            this.vAscentRinsing.Location = new System.Drawing.Point(94, 272);
            this.vAscentRinsing.Name = "vAscentRinsing";
            this.vAscentRinsing.Size = new System.Drawing.Size(37, 26);
            this.vAscentRinsing.TabIndex = 77;
            this.vAscentRinsing.UseVisualStyleBackColor = false;
            this.vAscentRinsing.Click += new System.EventHandler(this.vMain_Click);
            // 
            // vAscentBack
            // 
            this.vAscentBack.BackColor = System.Drawing.Color.Gray;
            this.vAscentBack.FlatAppearance.BorderSize = 0;
            this.vAscentBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vAscentBack.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vAscentBack.ForeColor = System.Drawing.Color.White;
            this.vAscentBack.Location = new System.Drawing.Point(368, 272);
            this.vAscentBack.Name = "vAscentBack";
            this.vAscentBack.Size = new System.Drawing.Size(37, 26);
            this.vAscentBack.TabIndex = 75;
            this.vAscentBack.UseVisualStyleBackColor = false;
            this.vAscentBack.Click += new System.EventHandler(this.vMain_Click);
            // 
            // vAscentClear
            // 
            this.vAscentClear.BackColor = System.Drawing.Color.Gray;
            this.vAscentClear.FlatAppearance.BorderSize = 0;
            this.vAscentClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vAscentClear.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vAscentClear.ForeColor = System.Drawing.Color.White;
            this.vAscentClear.Location = new System.Drawing.Point(233, 272);
            this.vAscentClear.Name = "vAscentClear";
            this.vAscentClear.Size = new System.Drawing.Size(37, 26);
            this.vAscentClear.TabIndex = 73;
            this.vAscentClear.UseVisualStyleBackColor = false;
            this.vAscentClear.Click += new System.EventHandler(this.vMain_Click);
            // 
            // vAscentStir
            // 
            this.vAscentStir.BackColor = System.Drawing.Color.Gray;
            this.vAscentStir.FlatAppearance.BorderSize = 0;
            this.vAscentStir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vAscentStir.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vAscentStir.ForeColor = System.Drawing.Color.White;
            this.vAscentStir.Location = new System.Drawing.Point(94, 228);
            this.vAscentStir.Name = "vAscentStir";
            this.vAscentStir.Size = new System.Drawing.Size(37, 26);
            this.vAscentStir.TabIndex = 63;
            this.vAscentStir.UseVisualStyleBackColor = false;
            this.vAscentStir.Click += new System.EventHandler(this.vMain_Click);
            // 
            // vMainIn
            // 
            this.vMainIn.BackColor = System.Drawing.Color.Gray;
            this.vMainIn.FlatAppearance.BorderSize = 0;
            this.vMainIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMainIn.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainIn.ForeColor = System.Drawing.Color.White;
            this.vMainIn.Location = new System.Drawing.Point(94, 52);
            this.vMainIn.Name = "vMainIn";
            this.vMainIn.Size = new System.Drawing.Size(37, 26);
            this.vMainIn.TabIndex = 21;
            this.vMainIn.UseVisualStyleBackColor = false;
            this.vMainIn.Click += new System.EventHandler(this.vMain_Click);
            // 
            // vMainOut
            // 
            this.vMainOut.BackColor = System.Drawing.Color.Gray;
            this.vMainOut.FlatAppearance.BorderSize = 0;
            this.vMainOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMainOut.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainOut.ForeColor = System.Drawing.Color.White;
            this.vMainOut.Location = new System.Drawing.Point(233, 52);
            this.vMainOut.Name = "vMainOut";
            this.vMainOut.Size = new System.Drawing.Size(37, 26);
            this.vMainOut.TabIndex = 23;
            this.vMainOut.UseVisualStyleBackColor = false;
            this.vMainOut.Click += new System.EventHandler(this.vMain_Click);
            // 
            // vMainAscent
            // 
            this.vMainAscent.BackColor = System.Drawing.Color.Gray;
            this.vMainAscent.FlatAppearance.BorderSize = 0;
            this.vMainAscent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMainAscent.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainAscent.ForeColor = System.Drawing.Color.White;
            this.vMainAscent.Location = new System.Drawing.Point(94, 96);
            this.vMainAscent.Name = "vMainAscent";
            this.vMainAscent.Size = new System.Drawing.Size(37, 26);
            this.vMainAscent.TabIndex = 25;
            this.vMainAscent.UseVisualStyleBackColor = false;
            this.vMainAscent.Click += new System.EventHandler(this.vMain_Click);
            // 
            // vMainClear
            // 
            this.vMainClear.BackColor = System.Drawing.Color.Gray;
            this.vMainClear.FlatAppearance.BorderSize = 0;
            this.vMainClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMainClear.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainClear.ForeColor = System.Drawing.Color.White;
            this.vMainClear.Location = new System.Drawing.Point(233, 96);
            this.vMainClear.Name = "vMainClear";
            this.vMainClear.Size = new System.Drawing.Size(37, 26);
            this.vMainClear.TabIndex = 27;
            this.vMainClear.UseVisualStyleBackColor = false;
            this.vMainClear.Click += new System.EventHandler(this.vMain_Click);
            // 
            // vMainStir
            // 
            this.vMainStir.BackColor = System.Drawing.Color.Gray;
            this.vMainStir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vMainStir.FlatAppearance.BorderSize = 0;
            this.vMainStir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMainStir.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainStir.ForeColor = System.Drawing.Color.White;
            this.vMainStir.Location = new System.Drawing.Point(368, 52);
            this.vMainStir.Name = "vMainStir";
            this.vMainStir.Size = new System.Drawing.Size(37, 26);
            this.vMainStir.TabIndex = 29;
            this.vMainStir.UseVisualStyleBackColor = false;
            this.vMainStir.Click += new System.EventHandler(this.vMain_Click);
            // 
            // vMainPipe
            // 
            this.vMainPipe.BackColor = System.Drawing.Color.Gray;
            this.vMainPipe.FlatAppearance.BorderSize = 0;
            this.vMainPipe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMainPipe.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainPipe.ForeColor = System.Drawing.Color.White;
            this.vMainPipe.Location = new System.Drawing.Point(368, 96);
            this.vMainPipe.Name = "vMainPipe";
            this.vMainPipe.Size = new System.Drawing.Size(37, 26);
            this.vMainPipe.TabIndex = 31;
            this.vMainPipe.UseVisualStyleBackColor = false;
            this.vMainPipe.Click += new System.EventHandler(this.vMain_Click);
            // 
            // vMainAscentIn
            // 
            this.vMainAscentIn.BackColor = System.Drawing.Color.Gray;
            this.vMainAscentIn.FlatAppearance.BorderSize = 0;
            this.vMainAscentIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMainAscentIn.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainAscentIn.ForeColor = System.Drawing.Color.White;
            this.vMainAscentIn.Location = new System.Drawing.Point(94, 140);
            this.vMainAscentIn.Name = "vMainAscentIn";
            this.vMainAscentIn.Size = new System.Drawing.Size(37, 26);
            this.vMainAscentIn.TabIndex = 33;
            this.vMainAscentIn.UseVisualStyleBackColor = false;
            this.vMainAscentIn.Click += new System.EventHandler(this.vMain_Click);
            // 
            // vAscentPump
            // 
            this.vAscentPump.BackColor = System.Drawing.Color.Gray;
            this.vAscentPump.FlatAppearance.BorderSize = 0;
            this.vAscentPump.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vAscentPump.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vAscentPump.ForeColor = System.Drawing.Color.White;
            this.vAscentPump.Location = new System.Drawing.Point(368, 228);
            this.vAscentPump.Name = "vAscentPump";
            this.vAscentPump.Size = new System.Drawing.Size(37, 26);
            this.vAscentPump.TabIndex = 61;
            this.vAscentPump.UseVisualStyleBackColor = false;
            this.vAscentPump.Click += new System.EventHandler(this.vMain_Click);
            // 
            // vMainAscentOut
            // 
            this.vMainAscentOut.BackColor = System.Drawing.Color.Gray;
            this.vMainAscentOut.FlatAppearance.BorderSize = 0;
            this.vMainAscentOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMainAscentOut.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainAscentOut.ForeColor = System.Drawing.Color.White;
            this.vMainAscentOut.Location = new System.Drawing.Point(368, 140);
            this.vMainAscentOut.Name = "vMainAscentOut";
            this.vMainAscentOut.Size = new System.Drawing.Size(37, 26);
            this.vMainAscentOut.TabIndex = 35;
            this.vMainAscentOut.UseVisualStyleBackColor = false;
            this.vMainAscentOut.Click += new System.EventHandler(this.vMain_Click);
            // 
            // vMainPump
            // 
            this.vMainPump.BackColor = System.Drawing.Color.Gray;
            this.vMainPump.FlatAppearance.BorderSize = 0;
            this.vMainPump.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMainPump.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainPump.ForeColor = System.Drawing.Color.White;
            this.vMainPump.Location = new System.Drawing.Point(233, 228);
            this.vMainPump.Name = "vMainPump";
            this.vMainPump.Size = new System.Drawing.Size(37, 26);
            this.vMainPump.TabIndex = 59;
            this.vMainPump.UseVisualStyleBackColor = false;
            this.vMainPump.Click += new System.EventHandler(this.vMain_Click);
            // 
            // vMainAscentPush
            // 
            this.vMainAscentPush.BackColor = System.Drawing.Color.Gray;
            this.vMainAscentPush.FlatAppearance.BorderSize = 0;
            this.vMainAscentPush.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMainAscentPush.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainAscentPush.ForeColor = System.Drawing.Color.White;
            this.vMainAscentPush.Location = new System.Drawing.Point(94, 184);
            this.vMainAscentPush.Name = "vMainAscentPush";
            this.vMainAscentPush.Size = new System.Drawing.Size(37, 26);
            this.vMainAscentPush.TabIndex = 37;
            this.vMainAscentPush.UseVisualStyleBackColor = false;
            this.vMainAscentPush.Click += new System.EventHandler(this.vMain_Click);
            // 
            // vMainAscentWater
            // 
            this.vMainAscentWater.BackColor = System.Drawing.Color.Gray;
            this.vMainAscentWater.FlatAppearance.BorderSize = 0;
            this.vMainAscentWater.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMainAscentWater.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainAscentWater.ForeColor = System.Drawing.Color.White;
            this.vMainAscentWater.Location = new System.Drawing.Point(233, 140);
            this.vMainAscentWater.Name = "vMainAscentWater";
            this.vMainAscentWater.Size = new System.Drawing.Size(37, 26);
            this.vMainAscentWater.TabIndex = 39;
            this.vMainAscentWater.UseVisualStyleBackColor = false;
            this.vMainAscentWater.Click += new System.EventHandler(this.vMain_Click);
            // 
            // vMainWaterOut
            // 
            this.vMainWaterOut.BackColor = System.Drawing.Color.Gray;
            this.vMainWaterOut.FlatAppearance.BorderSize = 0;
            this.vMainWaterOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMainWaterOut.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainWaterOut.ForeColor = System.Drawing.Color.White;
            this.vMainWaterOut.Location = new System.Drawing.Point(368, 184);
            this.vMainWaterOut.Name = "vMainWaterOut";
            this.vMainWaterOut.Size = new System.Drawing.Size(37, 26);
            this.vMainWaterOut.TabIndex = 43;
            this.vMainWaterOut.UseVisualStyleBackColor = false;
            this.vMainWaterOut.Click += new System.EventHandler(this.vMain_Click);
            // 
            // vMainWaterIn
            // 
            this.vMainWaterIn.BackColor = System.Drawing.Color.Gray;
            this.vMainWaterIn.FlatAppearance.BorderSize = 0;
            this.vMainWaterIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMainWaterIn.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainWaterIn.ForeColor = System.Drawing.Color.White;
            this.vMainWaterIn.Location = new System.Drawing.Point(233, 184);
            this.vMainWaterIn.Name = "vMainWaterIn";
            this.vMainWaterIn.Size = new System.Drawing.Size(37, 26);
            this.vMainWaterIn.TabIndex = 41;
            this.vMainWaterIn.UseVisualStyleBackColor = false;
            this.vMainWaterIn.Click += new System.EventHandler(this.vMain_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(5, 319);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 21);
            this.label8.TabIndex = 84;
            this.label8.Text = "药出阀";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.Location = new System.Drawing.Point(144, 319);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(74, 21);
            this.label21.TabIndex = 82;
            this.label21.Text = "发酵出阀";
            // 
            // vLowHight
            // 
            this.vLowHight.BackColor = System.Drawing.Color.DodgerBlue;
            this.vLowHight.FlatAppearance.BorderSize = 0;
            this.vLowHight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vLowHight.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vLowHight.ForeColor = System.Drawing.Color.White;
            this.vLowHight.Location = new System.Drawing.Point(357, 6);
            this.vLowHight.Name = "vLowHight";
            this.vLowHight.Size = new System.Drawing.Size(53, 33);
            this.vLowHight.TabIndex = 81;
            this.vLowHight.Text = "刷新";
            this.vLowHight.UseVisualStyleBackColor = false;
            this.vLowHight.Click += new System.EventHandler(this.vLowHight_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.Location = new System.Drawing.Point(5, 275);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(90, 21);
            this.label28.TabIndex = 76;
            this.label28.Text = "回水清水阀";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(280, 275);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(90, 21);
            this.label29.TabIndex = 74;
            this.label29.Text = "回水回流阀";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(144, 275);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(90, 21);
            this.label30.TabIndex = 72;
            this.label30.Text = "回水清洗阀";
            // 
            // vWaterLow
            // 
            this.vWaterLow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vWaterLow.BackgroundImage")));
            this.vWaterLow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vWaterLow.Location = new System.Drawing.Point(141, 3);
            this.vWaterLow.Name = "vWaterLow";
            this.vWaterLow.Size = new System.Drawing.Size(32, 32);
            this.vWaterLow.TabIndex = 71;
            this.vWaterLow.TabStop = false;
            // 
            // vWaterHigh
            // 
            this.vWaterHigh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vWaterHigh.BackgroundImage")));
            this.vWaterHigh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vWaterHigh.Location = new System.Drawing.Point(53, 3);
            this.vWaterHigh.Name = "vWaterHigh";
            this.vWaterHigh.Size = new System.Drawing.Size(32, 32);
            this.vWaterHigh.TabIndex = 70;
            this.vWaterHigh.TabStop = false;
            // 
            // vMainLow
            // 
            this.vMainLow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vMainLow.BackgroundImage")));
            this.vMainLow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vMainLow.Location = new System.Drawing.Point(319, 3);
            this.vMainLow.Name = "vMainLow";
            this.vMainLow.Size = new System.Drawing.Size(32, 32);
            this.vMainLow.TabIndex = 69;
            this.vMainLow.TabStop = false;
            // 
            // vMainHigh
            // 
            this.vMainHigh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vMainHigh.BackgroundImage")));
            this.vMainHigh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vMainHigh.Location = new System.Drawing.Point(230, 3);
            this.vMainHigh.Name = "vMainHigh";
            this.vMainHigh.Size = new System.Drawing.Size(32, 32);
            this.vMainHigh.TabIndex = 68;
            this.vMainHigh.TabStop = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(90, 9);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 21);
            this.label27.TabIndex = 67;
            this.label27.Text = "清低A";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(4, 9);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 21);
            this.label26.TabIndex = 66;
            this.label26.Text = "清高A";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(179, 9);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(52, 21);
            this.label25.TabIndex = 65;
            this.label25.Text = "主高B";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(269, 9);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(52, 21);
            this.label24.TabIndex = 64;
            this.label24.Text = "主低B";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(5, 231);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(90, 21);
            this.label23.TabIndex = 62;
            this.label23.Text = "回水罐搅拌";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(5, 55);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 21);
            this.label9.TabIndex = 20;
            this.label9.Text = "主罐进料阀";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(145, 55);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 21);
            this.label10.TabIndex = 22;
            this.label10.Text = "主罐出料阀";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(5, 99);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 21);
            this.label11.TabIndex = 24;
            this.label11.Text = "主罐回流阀";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(145, 99);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 21);
            this.label12.TabIndex = 26;
            this.label12.Text = "主罐清洗阀";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(279, 55);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 21);
            this.label13.TabIndex = 28;
            this.label13.Text = "主罐搅拌";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(280, 99);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(90, 21);
            this.label14.TabIndex = 30;
            this.label14.Text = "主管开始阀";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(5, 143);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 21);
            this.label15.TabIndex = 32;
            this.label15.Text = "回水进水阀";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(280, 143);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(90, 21);
            this.label16.TabIndex = 34;
            this.label16.Text = "回水出水阀";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(280, 231);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 21);
            this.label6.TabIndex = 60;
            this.label6.Text = "回水泵连接";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(6, 187);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(90, 21);
            this.label17.TabIndex = 36;
            this.label17.Text = "回水推水阀";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(144, 231);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 21);
            this.label7.TabIndex = 58;
            this.label7.Text = "主泵连接";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(144, 143);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(90, 21);
            this.label18.TabIndex = 38;
            this.label18.Text = "回水加水阀";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(144, 187);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(90, 21);
            this.label19.TabIndex = 40;
            this.label19.Text = "清水进水阀";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(280, 187);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(90, 21);
            this.label20.TabIndex = 42;
            this.label20.Text = "清水出水阀";
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.Transparent;
            this.groupBox6.Controls.Add(this.vField);
            this.groupBox6.Controls.Add(this.panel2);
            this.groupBox6.Controls.Add(this.vBranch);
            this.groupBox6.Controls.Add(this.vAscentFeed);
            this.groupBox6.Controls.Add(this.vFeed);
            this.groupBox6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox6.ForeColor = System.Drawing.Color.White;
            this.groupBox6.Location = new System.Drawing.Point(450, 225);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(552, 524);
            this.groupBox6.TabIndex = 22;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "分路";
            // 
            // vField
            // 
            this.vField.AllowUserToAddRows = false;
            this.vField.BackgroundColor = System.Drawing.Color.White;
            this.vField.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vField.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FieldNo,
            this.FieldDeviceAddr,
            this.DevicePort});
            this.vField.Dock = System.Windows.Forms.DockStyle.Left;
            this.vField.Location = new System.Drawing.Point(3, 216);
            this.vField.MultiSelect = false;
            this.vField.Name = "vField";
            this.vField.ReadOnly = true;
            this.vField.RowHeadersVisible = false;
            this.vField.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.vField.RowTemplate.Height = 23;
            this.vField.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vField.Size = new System.Drawing.Size(448, 305);
            this.vField.TabIndex = 88;
            this.vField.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vField_CellClick);
            this.vField.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.vField_CellFormatting);
            this.vField.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.vField_CellPainting);
            // 
            // FieldNo
            // 
            this.FieldNo.DataPropertyName = "No";
            this.FieldNo.HeaderText = "编号";
            this.FieldNo.Name = "FieldNo";
            this.FieldNo.ReadOnly = true;
            this.FieldNo.Width = 80;
            // 
            // FieldDeviceAddr
            // 
            this.FieldDeviceAddr.DataPropertyName = "DeviceAddr";
            this.FieldDeviceAddr.HeaderText = "分板地址";
            this.FieldDeviceAddr.Name = "FieldDeviceAddr";
            this.FieldDeviceAddr.ReadOnly = true;
            // 
            // DevicePort
            // 
            this.DevicePort.DataPropertyName = "DevicePort";
            this.DevicePort.HeaderText = "端口";
            this.DevicePort.Name = "DevicePort";
            this.DevicePort.ReadOnly = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.vAscentPushWater);
            this.panel2.Controls.Add(this.vWaterPush);
            this.panel2.Controls.Add(this.vDrain);
            this.panel2.Controls.Add(this.vPush);
            this.panel2.Controls.Add(this.vMainDrain);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 165);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(546, 51);
            this.panel2.TabIndex = 95;
            // 
            // vAscentPushWater
            // 
            this.vAscentPushWater.AutoSize = true;
            this.vAscentPushWater.BackColor = System.Drawing.Color.DodgerBlue;
            this.vAscentPushWater.FlatAppearance.BorderSize = 0;
            this.vAscentPushWater.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vAscentPushWater.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vAscentPushWater.ForeColor = System.Drawing.Color.White;
            this.vAscentPushWater.Location = new System.Drawing.Point(194, 7);
            this.vAscentPushWater.Name = "vAscentPushWater";
            this.vAscentPushWater.Size = new System.Drawing.Size(84, 35);
            this.vAscentPushWater.TabIndex = 96;
            this.vAscentPushWater.Text = "回推清水";
            this.vAscentPushWater.UseVisualStyleBackColor = false;
            this.vAscentPushWater.Click += new System.EventHandler(this.vAscentPushWater_Click);
            // 
            // vWaterPush
            // 
            this.vWaterPush.AutoSize = true;
            this.vWaterPush.BackColor = System.Drawing.Color.DodgerBlue;
            this.vWaterPush.FlatAppearance.BorderSize = 0;
            this.vWaterPush.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vWaterPush.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vWaterPush.ForeColor = System.Drawing.Color.White;
            this.vWaterPush.Location = new System.Drawing.Point(99, 7);
            this.vWaterPush.Name = "vWaterPush";
            this.vWaterPush.Size = new System.Drawing.Size(68, 35);
            this.vWaterPush.TabIndex = 95;
            this.vWaterPush.Text = "清水推";
            this.vWaterPush.UseVisualStyleBackColor = false;
            this.vWaterPush.Click += new System.EventHandler(this.vWaterPush_Click);
            // 
            // vDrain
            // 
            this.vDrain.AutoSize = true;
            this.vDrain.BackColor = System.Drawing.Color.DodgerBlue;
            this.vDrain.FlatAppearance.BorderSize = 0;
            this.vDrain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vDrain.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDrain.ForeColor = System.Drawing.Color.White;
            this.vDrain.Location = new System.Drawing.Point(305, 7);
            this.vDrain.Name = "vDrain";
            this.vDrain.Size = new System.Drawing.Size(84, 35);
            this.vDrain.TabIndex = 91;
            this.vDrain.Text = "回水排水";
            this.vDrain.UseVisualStyleBackColor = false;
            this.vDrain.Click += new System.EventHandler(this.vDrain_Click);
            // 
            // vPush
            // 
            this.vPush.BackColor = System.Drawing.Color.DodgerBlue;
            this.vPush.FlatAppearance.BorderSize = 0;
            this.vPush.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vPush.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vPush.ForeColor = System.Drawing.Color.White;
            this.vPush.Location = new System.Drawing.Point(11, 7);
            this.vPush.Name = "vPush";
            this.vPush.Size = new System.Drawing.Size(59, 35);
            this.vPush.TabIndex = 79;
            this.vPush.Text = "推";
            this.vPush.UseVisualStyleBackColor = false;
            this.vPush.Click += new System.EventHandler(this.vPush_Click);
            // 
            // vMainDrain
            // 
            this.vMainDrain.AutoSize = true;
            this.vMainDrain.BackColor = System.Drawing.Color.DodgerBlue;
            this.vMainDrain.FlatAppearance.BorderSize = 0;
            this.vMainDrain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMainDrain.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMainDrain.ForeColor = System.Drawing.Color.White;
            this.vMainDrain.Location = new System.Drawing.Point(416, 7);
            this.vMainDrain.Name = "vMainDrain";
            this.vMainDrain.Size = new System.Drawing.Size(84, 35);
            this.vMainDrain.TabIndex = 94;
            this.vMainDrain.Text = "主罐排水";
            this.vMainDrain.UseVisualStyleBackColor = false;
            this.vMainDrain.Click += new System.EventHandler(this.vMainDrain_Click);
            // 
            // vBranch
            // 
            this.vBranch.AllowUserToAddRows = false;
            this.vBranch.BackgroundColor = System.Drawing.Color.White;
            this.vBranch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vBranch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BranchNo,
            this.DeviceAddr,
            this.MainPort,
            this.BackPort,
            this.InPort,
            this.OutPort,
            this.Column1,
            this.Column2});
            this.vBranch.Dock = System.Windows.Forms.DockStyle.Top;
            this.vBranch.Location = new System.Drawing.Point(3, 25);
            this.vBranch.MultiSelect = false;
            this.vBranch.Name = "vBranch";
            this.vBranch.ReadOnly = true;
            this.vBranch.RowHeadersVisible = false;
            this.vBranch.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("楷体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vBranch.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.vBranch.RowTemplate.Height = 23;
            this.vBranch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vBranch.Size = new System.Drawing.Size(546, 140);
            this.vBranch.TabIndex = 87;
            this.vBranch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vBranch_CellClick);
            this.vBranch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.vBranch_CellFormatting);
            this.vBranch.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.vBranch_CellPainting);
            this.vBranch.SelectionChanged += new System.EventHandler(this.vBranch_SelectionChanged);
            // 
            // BranchNo
            // 
            this.BranchNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.BranchNo.DataPropertyName = "No";
            this.BranchNo.HeaderText = "编号";
            this.BranchNo.Name = "BranchNo";
            this.BranchNo.ReadOnly = true;
            this.BranchNo.Width = 67;
            // 
            // DeviceAddr
            // 
            this.DeviceAddr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.DeviceAddr.DataPropertyName = "DeviceAddr";
            this.DeviceAddr.HeaderText = "主址";
            this.DeviceAddr.Name = "DeviceAddr";
            this.DeviceAddr.ReadOnly = true;
            this.DeviceAddr.Width = 67;
            // 
            // MainPort
            // 
            this.MainPort.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.MainPort.DataPropertyName = "MainPort";
            this.MainPort.HeaderText = "主管";
            this.MainPort.Name = "MainPort";
            this.MainPort.ReadOnly = true;
            this.MainPort.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MainPort.Width = 67;
            // 
            // BackPort
            // 
            this.BackPort.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.BackPort.DataPropertyName = "BackPort";
            this.BackPort.HeaderText = "回水";
            this.BackPort.Name = "BackPort";
            this.BackPort.ReadOnly = true;
            this.BackPort.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.BackPort.Width = 67;
            // 
            // InPort
            // 
            this.InPort.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.InPort.DataPropertyName = "InPort";
            this.InPort.HeaderText = "进舍";
            this.InPort.Name = "InPort";
            this.InPort.ReadOnly = true;
            this.InPort.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.InPort.Width = 67;
            // 
            // OutPort
            // 
            this.OutPort.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.OutPort.DataPropertyName = "OutPort";
            this.OutPort.HeaderText = "出舍";
            this.OutPort.Name = "OutPort";
            this.OutPort.ReadOnly = true;
            this.OutPort.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.OutPort.Width = 67;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Column1.DataPropertyName = "EndPort";
            this.Column1.HeaderText = "截止";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 67;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Column2.DataPropertyName = "DrainPort";
            this.Column2.HeaderText = "排水";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 67;
            // 
            // vAscentFeed
            // 
            this.vAscentFeed.BackColor = System.Drawing.Color.DodgerBlue;
            this.vAscentFeed.FlatAppearance.BorderSize = 0;
            this.vAscentFeed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vAscentFeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vAscentFeed.ForeColor = System.Drawing.Color.White;
            this.vAscentFeed.Location = new System.Drawing.Point(467, 282);
            this.vAscentFeed.Name = "vAscentFeed";
            this.vAscentFeed.Size = new System.Drawing.Size(74, 35);
            this.vAscentFeed.TabIndex = 86;
            this.vAscentFeed.Text = "回水喂";
            this.vAscentFeed.UseVisualStyleBackColor = false;
            this.vAscentFeed.Click += new System.EventHandler(this.vAscentFeed_Click);
            // 
            // vFeed
            // 
            this.vFeed.AutoSize = true;
            this.vFeed.BackColor = System.Drawing.Color.DodgerBlue;
            this.vFeed.FlatAppearance.BorderSize = 0;
            this.vFeed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vFeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vFeed.ForeColor = System.Drawing.Color.White;
            this.vFeed.Location = new System.Drawing.Point(467, 228);
            this.vFeed.Name = "vFeed";
            this.vFeed.Size = new System.Drawing.Size(59, 35);
            this.vFeed.TabIndex = 78;
            this.vFeed.Text = "喂";
            this.vFeed.UseVisualStyleBackColor = false;
            this.vFeed.Click += new System.EventHandler(this.vFeed_Click);
            // 
            // vWater
            // 
            this.vWater.AutoSize = true;
            this.vWater.BackColor = System.Drawing.Color.DodgerBlue;
            this.vWater.FlatAppearance.BorderSize = 0;
            this.vWater.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vWater.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vWater.ForeColor = System.Drawing.Color.White;
            this.vWater.Location = new System.Drawing.Point(16, 623);
            this.vWater.Name = "vWater";
            this.vWater.Size = new System.Drawing.Size(52, 35);
            this.vWater.TabIndex = 75;
            this.vWater.Text = "加水";
            this.vWater.UseVisualStyleBackColor = false;
            this.vWater.Click += new System.EventHandler(this.vWater_Click);
            // 
            // vCharge
            // 
            this.vCharge.AutoSize = true;
            this.vCharge.BackColor = System.Drawing.Color.DodgerBlue;
            this.vCharge.FlatAppearance.BorderSize = 0;
            this.vCharge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vCharge.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vCharge.ForeColor = System.Drawing.Color.White;
            this.vCharge.Location = new System.Drawing.Point(87, 623);
            this.vCharge.Name = "vCharge";
            this.vCharge.Size = new System.Drawing.Size(52, 35);
            this.vCharge.TabIndex = 76;
            this.vCharge.Text = "加料";
            this.vCharge.UseVisualStyleBackColor = false;
            this.vCharge.Click += new System.EventHandler(this.vCharge_Click);
            // 
            // vMix
            // 
            this.vMix.AutoSize = true;
            this.vMix.BackColor = System.Drawing.Color.DodgerBlue;
            this.vMix.FlatAppearance.BorderSize = 0;
            this.vMix.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMix.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMix.ForeColor = System.Drawing.Color.White;
            this.vMix.Location = new System.Drawing.Point(158, 623);
            this.vMix.Name = "vMix";
            this.vMix.Size = new System.Drawing.Size(52, 35);
            this.vMix.TabIndex = 77;
            this.vMix.Text = "混合";
            this.vMix.UseVisualStyleBackColor = false;
            this.vMix.Click += new System.EventHandler(this.vMix_Click);
            // 
            // vClear
            // 
            this.vClear.AutoSize = true;
            this.vClear.BackColor = System.Drawing.Color.DodgerBlue;
            this.vClear.FlatAppearance.BorderSize = 0;
            this.vClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vClear.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vClear.ForeColor = System.Drawing.Color.White;
            this.vClear.Location = new System.Drawing.Point(314, 623);
            this.vClear.Name = "vClear";
            this.vClear.Size = new System.Drawing.Size(52, 35);
            this.vClear.TabIndex = 82;
            this.vClear.Text = "清洗";
            this.vClear.UseVisualStyleBackColor = false;
            this.vClear.Click += new System.EventHandler(this.vClear_Click);
            // 
            // vOpt
            // 
            this.vOpt.BackColor = System.Drawing.Color.DodgerBlue;
            this.vOpt.FlatAppearance.BorderSize = 0;
            this.vOpt.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vOpt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vOpt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vOpt.ForeColor = System.Drawing.Color.White;
            this.vOpt.Location = new System.Drawing.Point(229, 24);
            this.vOpt.Name = "vOpt";
            this.vOpt.Size = new System.Drawing.Size(107, 38);
            this.vOpt.TabIndex = 83;
            this.vOpt.Text = "操作配置";
            this.vOpt.UseVisualStyleBackColor = false;
            this.vOpt.Click += new System.EventHandler(this.vOpt_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.vStop);
            this.groupBox2.Controls.Add(this.vStatus);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(409, 68);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(127, 151);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "功能";
            // 
            // vStop
            // 
            this.vStop.BackColor = System.Drawing.Color.DodgerBlue;
            this.vStop.FlatAppearance.BorderSize = 0;
            this.vStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vStop.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStop.ForeColor = System.Drawing.Color.White;
            this.vStop.Location = new System.Drawing.Point(17, 83);
            this.vStop.Name = "vStop";
            this.vStop.Size = new System.Drawing.Size(92, 51);
            this.vStop.TabIndex = 9;
            this.vStop.Text = "停止";
            this.vStop.UseVisualStyleBackColor = false;
            this.vStop.Click += new System.EventHandler(this.vStop_Click);
            // 
            // vStatus
            // 
            this.vStatus.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStatus.ForeColor = System.Drawing.Color.White;
            this.vStatus.Location = new System.Drawing.Point(14, 32);
            this.vStatus.Name = "vStatus";
            this.vStatus.Size = new System.Drawing.Size(95, 42);
            this.vStatus.TabIndex = 8;
            this.vStatus.Text = "停止";
            this.vStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.Transparent;
            this.groupBox7.Controls.Add(this.vLog);
            this.groupBox7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox7.ForeColor = System.Drawing.Color.White;
            this.groupBox7.Location = new System.Drawing.Point(15, 85);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(337, 133);
            this.groupBox7.TabIndex = 69;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "设备日志";
            // 
            // vLog
            // 
            this.vLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vLog.Location = new System.Drawing.Point(3, 25);
            this.vLog.Name = "vLog";
            this.vLog.Size = new System.Drawing.Size(331, 105);
            this.vLog.TabIndex = 0;
            this.vLog.Text = "";
            // 
            // vLogDetail
            // 
            this.vLogDetail.BackColor = System.Drawing.Color.DodgerBlue;
            this.vLogDetail.FlatAppearance.BorderSize = 0;
            this.vLogDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vLogDetail.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vLogDetail.ForeColor = System.Drawing.Color.White;
            this.vLogDetail.Location = new System.Drawing.Point(365, 95);
            this.vLogDetail.Name = "vLogDetail";
            this.vLogDetail.Size = new System.Drawing.Size(30, 30);
            this.vLogDetail.TabIndex = 87;
            this.vLogDetail.Text = "?";
            this.vLogDetail.UseVisualStyleBackColor = false;
            this.vLogDetail.Click += new System.EventHandler(this.vLogDetail_Click);
            // 
            // vClearLog
            // 
            this.vClearLog.BackColor = System.Drawing.Color.DodgerBlue;
            this.vClearLog.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vClearLog.BackgroundImage")));
            this.vClearLog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vClearLog.FlatAppearance.BorderSize = 0;
            this.vClearLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vClearLog.ForeColor = System.Drawing.Color.White;
            this.vClearLog.Location = new System.Drawing.Point(365, 186);
            this.vClearLog.Name = "vClearLog";
            this.vClearLog.Size = new System.Drawing.Size(30, 30);
            this.vClearLog.TabIndex = 88;
            this.vClearLog.Text = "x";
            this.vClearLog.UseVisualStyleBackColor = false;
            this.vClearLog.Click += new System.EventHandler(this.vClearLog_Click);
            // 
            // vBack
            // 
            this.vBack.BackColor = System.Drawing.Color.Transparent;
            this.vBack.Image = ((System.Drawing.Image)(resources.GetObject("vBack.Image")));
            this.vBack.Location = new System.Drawing.Point(60, 30);
            this.vBack.Name = "vBack";
            this.vBack.Size = new System.Drawing.Size(65, 50);
            this.vBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.vBack.TabIndex = 89;
            this.vBack.TabStop = false;
            this.vBack.Click += new System.EventHandler(this.vBack_Click);
            // 
            // vCleanWater
            // 
            this.vCleanWater.AutoSize = true;
            this.vCleanWater.BackColor = System.Drawing.Color.DodgerBlue;
            this.vCleanWater.FlatAppearance.BorderSize = 0;
            this.vCleanWater.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vCleanWater.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vCleanWater.ForeColor = System.Drawing.Color.White;
            this.vCleanWater.Location = new System.Drawing.Point(229, 623);
            this.vCleanWater.Name = "vCleanWater";
            this.vCleanWater.Size = new System.Drawing.Size(68, 35);
            this.vCleanWater.TabIndex = 90;
            this.vCleanWater.Text = "加清水";
            this.vCleanWater.UseVisualStyleBackColor = false;
            this.vCleanWater.Click += new System.EventHandler(this.vCleanWater_Click);
            // 
            // vRate
            // 
            this.vRate.AutoSize = true;
            this.vRate.BackColor = System.Drawing.Color.DodgerBlue;
            this.vRate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vRate.ForeColor = System.Drawing.Color.White;
            this.vRate.Location = new System.Drawing.Point(610, 30);
            this.vRate.Name = "vRate";
            this.vRate.Size = new System.Drawing.Size(125, 21);
            this.vRate.TabIndex = 91;
            this.vRate.Text = "总流量 0 立方米";
            // 
            // vAscentIn
            // 
            this.vAscentIn.AutoSize = true;
            this.vAscentIn.BackColor = System.Drawing.Color.DodgerBlue;
            this.vAscentIn.FlatAppearance.BorderSize = 0;
            this.vAscentIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vAscentIn.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vAscentIn.ForeColor = System.Drawing.Color.White;
            this.vAscentIn.Location = new System.Drawing.Point(14, 671);
            this.vAscentIn.Name = "vAscentIn";
            this.vAscentIn.Size = new System.Drawing.Size(100, 35);
            this.vAscentIn.TabIndex = 92;
            this.vAscentIn.Text = "回水罐加水";
            this.vAscentIn.UseVisualStyleBackColor = false;
            this.vAscentIn.Click += new System.EventHandler(this.vAscentIn_Click);
            // 
            // vAscentClearFunc
            // 
            this.vAscentClearFunc.AutoSize = true;
            this.vAscentClearFunc.BackColor = System.Drawing.Color.DodgerBlue;
            this.vAscentClearFunc.FlatAppearance.BorderSize = 0;
            this.vAscentClearFunc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vAscentClearFunc.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vAscentClearFunc.ForeColor = System.Drawing.Color.White;
            this.vAscentClearFunc.Location = new System.Drawing.Point(138, 671);
            this.vAscentClearFunc.Name = "vAscentClearFunc";
            this.vAscentClearFunc.Size = new System.Drawing.Size(100, 35);
            this.vAscentClearFunc.TabIndex = 93;
            this.vAscentClearFunc.Text = "回水罐清洗";
            this.vAscentClearFunc.UseVisualStyleBackColor = false;
            this.vAscentClearFunc.Click += new System.EventHandler(this.vAscentClearFunc_Click);
            // 
            // vStir
            // 
            this.vStir.AutoSize = true;
            this.vStir.BackColor = System.Drawing.Color.DodgerBlue;
            this.vStir.FlatAppearance.BorderSize = 0;
            this.vStir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vStir.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStir.ForeColor = System.Drawing.Color.White;
            this.vStir.Location = new System.Drawing.Point(385, 623);
            this.vStir.Name = "vStir";
            this.vStir.Size = new System.Drawing.Size(52, 35);
            this.vStir.TabIndex = 95;
            this.vStir.Text = "搅拌";
            this.vStir.UseVisualStyleBackColor = false;
            this.vStir.Click += new System.EventHandler(this.vStir_Click);
            // 
            // vAscentWater
            // 
            this.vAscentWater.AutoSize = true;
            this.vAscentWater.BackColor = System.Drawing.Color.DodgerBlue;
            this.vAscentWater.FlatAppearance.BorderSize = 0;
            this.vAscentWater.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vAscentWater.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vAscentWater.ForeColor = System.Drawing.Color.White;
            this.vAscentWater.Location = new System.Drawing.Point(262, 671);
            this.vAscentWater.Name = "vAscentWater";
            this.vAscentWater.Size = new System.Drawing.Size(68, 35);
            this.vAscentWater.TabIndex = 96;
            this.vAscentWater.Text = "注回水";
            this.vAscentWater.UseVisualStyleBackColor = false;
            this.vAscentWater.Click += new System.EventHandler(this.vAscentWater_Click);
            // 
            // vClearBack
            // 
            this.vClearBack.AutoSize = true;
            this.vClearBack.BackColor = System.Drawing.Color.DodgerBlue;
            this.vClearBack.FlatAppearance.BorderSize = 0;
            this.vClearBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vClearBack.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vClearBack.ForeColor = System.Drawing.Color.White;
            this.vClearBack.Location = new System.Drawing.Point(354, 671);
            this.vClearBack.Name = "vClearBack";
            this.vClearBack.Size = new System.Drawing.Size(84, 35);
            this.vClearBack.TabIndex = 97;
            this.vClearBack.Text = "清洗回流";
            this.vClearBack.UseVisualStyleBackColor = false;
            this.vClearBack.Click += new System.EventHandler(this.vClearBack_Click);
            // 
            // vDosing
            // 
            this.vDosing.AutoSize = true;
            this.vDosing.BackColor = System.Drawing.Color.DodgerBlue;
            this.vDosing.FlatAppearance.BorderSize = 0;
            this.vDosing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vDosing.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDosing.ForeColor = System.Drawing.Color.White;
            this.vDosing.Location = new System.Drawing.Point(14, 721);
            this.vDosing.Name = "vDosing";
            this.vDosing.Size = new System.Drawing.Size(52, 35);
            this.vDosing.TabIndex = 98;
            this.vDosing.Text = "加药";
            this.vDosing.UseVisualStyleBackColor = false;
            this.vDosing.Click += new System.EventHandler(this.vDosing_Click);
            // 
            // vFerment
            // 
            this.vFerment.AutoSize = true;
            this.vFerment.BackColor = System.Drawing.Color.DodgerBlue;
            this.vFerment.FlatAppearance.BorderSize = 0;
            this.vFerment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vFerment.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vFerment.ForeColor = System.Drawing.Color.White;
            this.vFerment.Location = new System.Drawing.Point(87, 721);
            this.vFerment.Name = "vFerment";
            this.vFerment.Size = new System.Drawing.Size(84, 35);
            this.vFerment.TabIndex = 99;
            this.vFerment.Text = "加发酵水";
            this.vFerment.UseVisualStyleBackColor = false;
            this.vFerment.Click += new System.EventHandler(this.vFerment_Click);
            // 
            // vFeremntIn
            // 
            this.vFeremntIn.AutoSize = true;
            this.vFeremntIn.BackColor = System.Drawing.Color.DodgerBlue;
            this.vFeremntIn.FlatAppearance.BorderSize = 0;
            this.vFeremntIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vFeremntIn.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vFeremntIn.ForeColor = System.Drawing.Color.White;
            this.vFeremntIn.Location = new System.Drawing.Point(195, 721);
            this.vFeremntIn.Name = "vFeremntIn";
            this.vFeremntIn.Size = new System.Drawing.Size(84, 35);
            this.vFeremntIn.TabIndex = 100;
            this.vFeremntIn.Text = "酵罐进酵";
            this.vFeremntIn.UseVisualStyleBackColor = false;
            this.vFeremntIn.Click += new System.EventHandler(this.vFeremntIn_Click);
            // 
            // Test
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(80)))), ((int)(((byte)(141)))));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.vFeremntIn);
            this.Controls.Add(this.vFerment);
            this.Controls.Add(this.vDosing);
            this.Controls.Add(this.vClearBack);
            this.Controls.Add(this.vAscentWater);
            this.Controls.Add(this.vStir);
            this.Controls.Add(this.vAscentClearFunc);
            this.Controls.Add(this.vAscentIn);
            this.Controls.Add(this.vRate);
            this.Controls.Add(this.vCleanWater);
            this.Controls.Add(this.vBack);
            this.Controls.Add(this.vClearLog);
            this.Controls.Add(this.vLogDetail);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.vOpt);
            this.Controls.Add(this.vClear);
            this.Controls.Add(this.vMix);
            this.Controls.Add(this.vCharge);
            this.Controls.Add(this.vWater);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Test";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Test_FormClosed);
            this.Load += new System.EventHandler(this.Test_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vWaterLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vWaterHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vMainLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vMainHigh)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vField)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vBranch)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vBack)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button vMainVltStop;
        private System.Windows.Forms.Button vMainVltStart;
        private System.Windows.Forms.TextBox vMainVltSpeed;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label vMainIndWeight;
        private System.Windows.Forms.Label vAscentIndWeight;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button vMainOut;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button vMainIn;
        private System.Windows.Forms.Button vMainAscent;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button vMainWaterOut;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button vMainWaterIn;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button vMainAscentWater;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button vMainAscentPush;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button vMainAscentOut;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button vMainAscentIn;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button vMainPipe;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button vMainStir;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button vMainClear;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button vWater;
        private System.Windows.Forms.Button vCharge;
        private System.Windows.Forms.Button vMix;
        private System.Windows.Forms.Button vFeed;
        private System.Windows.Forms.Button vPush;
        private System.Windows.Forms.Button vClear;
        private System.Windows.Forms.Button vAscentFeed;
        private System.Windows.Forms.Button vAscentPump;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button vMainPump;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox vToMainWeight;
        private System.Windows.Forms.Button vOpt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox vToAscentWeight;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridView vBranch;
        private System.Windows.Forms.DataGridView vField;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label vStatus;
        private System.Windows.Forms.Button vStop;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RichTextBox vLog;
        private System.Windows.Forms.Button vLogDetail;
        private System.Windows.Forms.Button vClearLog;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox vBack;
        private LineMaster.Controls.CheckButton vMainIndCheck;
        private LineMaster.Controls.CheckButton vAscentIndCheck;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.DataGridViewTextBoxColumn FieldNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn FieldDeviceAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn DevicePort;
        private System.Windows.Forms.Label vMainVlt;
        private System.Windows.Forms.Button vCleanWater;
        private System.Windows.Forms.Button vAscentStir;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button vDrain;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.PictureBox vMainHigh;
        private System.Windows.Forms.PictureBox vWaterLow;
        private System.Windows.Forms.PictureBox vWaterHigh;
        private System.Windows.Forms.PictureBox vMainLow;
        private System.Windows.Forms.Button vAscentRinsing;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button vAscentBack;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button vAscentClear;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label vRate;
        private System.Windows.Forms.Button vLowHight;
        private System.Windows.Forms.Button vAscentIn;
        private System.Windows.Forms.Button vAscentClearFunc;
        private System.Windows.Forms.Button vMainDrain;
        private System.Windows.Forms.Button vStir;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button vAscentPushWater;
        private System.Windows.Forms.Button vWaterPush;
        private System.Windows.Forms.DataGridViewTextBoxColumn BranchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeviceAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn MainPort;
        private System.Windows.Forms.DataGridViewTextBoxColumn BackPort;
        private System.Windows.Forms.DataGridViewTextBoxColumn InPort;
        private System.Windows.Forms.DataGridViewTextBoxColumn OutPort;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.Button vAscentWater;
        private System.Windows.Forms.Button vClearBack;
        private System.Windows.Forms.Button vDosingOut;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button vFermentOut;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button vDosing;
        private System.Windows.Forms.Button vFerment;
        private System.Windows.Forms.Button vFermentIn;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button vFeremntIn;
    }
}
