/*
 * A borderless on-screen keypad form that builds a value in the vNum label from button presses and
 * hands it back through an event. Callers set it up with SetPlace, SetMin, SetMax, SetNum,
 * SetControl, SetShow and SetTextMode before showing it. Every digit and dot button goes through
 * changeNum, which in numeric mode keeps only text that still parses and respects the
 * decimal-place limit. vOk_Click raises TextOk with the raw text in text mode, or Ok with the
 * parsed number only when it lies within mMin..mMax, passing mControl back unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster
{
    public class Key : Form
    {

        public event Action<Control, Double> Ok;
        public event Action<Control, string> TextOk;
        /// <summary>
        /// Maximum digits allowed after the decimal point; any negative value, including the
        /// default -1, means no limit.
        /// </summary>
        private int mPlace = -1;
        /// <summary>
        /// The double extremes act as "no bound": SetMin and SetMax show an empty label for them,
        /// and the range check in vOk_Click can never fail against them.
        /// </summary>
        private Double mMax = Double.MaxValue;
        private Double mMin = Double.MinValue;
        private Control mControl;
        private bool mIsText = false;

        private IContainer components = null;
        private Button v1;
        private Button v2;
        private Button v3;
        private Button vDel;
        private Button v4;
        private Button v5;
        private Button v6;
        private Button v7;
        private Button v00;
        private Button vOk;
        private Button v8;
        private Button v9;
        private Button v0;
        private Button vdot;
        private Label vNum;
        private Button vClose;
        private Label vMax;
        private Label vMin;
        private Panel panel1;

        public Key()
        {
            InitializeComponent();
            initView();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams m_cp = base.CreateParams;
                // Adds the Win32 WS_EX_COMPOSITED style so the form and its child buttons paint
                // together, which reduces flicker on repaint.
                m_cp.ExStyle |= 0x02000000;
                return m_cp;
            }
        }

        private void initView()
        {
            // The designer fills these labels with sample values, so they are cleared until SetMin
            // or SetMax supplies a real bound.
            vMin.Text = string.Empty;
            vMax.Text = string.Empty;
        }
        public void SetPlace(int place)
        {
            mPlace = place;
        }

        public void SetMin(Double min)
        {
            this.mMin = min;
            if (min != double.MinValue)
                vMin.Text = min.ToString();
            else
                vMin.Text = string.Empty;
        }

        public void SetMax(Double max)
        {
            this.mMax = max;
            if (max != double.MaxValue)
                vMax.Text = max.ToString();
            else
                vMax.Text = string.Empty;
        }

        public void SetNum(Double num)
        {
            vNum.Text = num.ToString();
        }

        public void SetControl(Control control)
        {
            this.mControl = control;
        }

        public void SetShow(bool isShow)
        {
            if (isShow)
            {
                // vOk at y 137 with height 200 reaches y 337, covering the slot of the hidden
                // close button at y 277.
                this.vOk.Size = new Size(60, 200);
                this.vClose.Visible = false;
            }
            else
            {
                this.vOk.Size = new Size(60, 130);
                this.vClose.Visible = true;
            }
        }

        public void SetTextMode(bool isText, string dft)
        {
            mIsText = isText;
            // Outside text mode the display is left as it was, so SetNum can supply the starting
            // value.
            if (isText)
            {
                vNum.Text = dft;
            }
        }

        private void changeNum(string val)
        {
            string num = vNum.Text + val;
            if (mIsText)
            {
                vNum.Text = num;
            }
            else
            {
                try
                {
                    // A parse failure, such as "1.2" followed by ".", throws into the empty catch,
                    // so that key press is simply ignored.
                    Double dnum = Double.Parse(num);
                    if (num.IndexOf('.') > -1)
                    {
                        // Example: with mPlace 2, "3.141" gives 5 - 1 - 1 = 3 places, which is
                        // more than 2, so the digit is rejected.
                        if (num.Length - num.IndexOf('.') - 1 > mPlace && mPlace >= 0)
                        {
                            return;
                        }
                        else
                        {
                            // "3." has zero places and passes the check above, so this check is
                            // what stops a dot being typed when no decimals are allowed.
                            if (mPlace == 0 && val == ".")
                            {
                                return;
                            }

                            vNum.Text = num;
                        }
                    }
                    else
                    {
                        // Without a dot the text is normalized through the double, so "0" followed
                        // by "5" becomes "5" and "0" followed by "00" stays "0".
                        vNum.Text = dnum.ToString();
                    }
                }
                catch (Exception)
                {
                }
            }
        }


        private void v1_Click(object sender, EventArgs e)
        {
            changeNum("1");
        }

        private void v2_Click(object sender, EventArgs e)
        {
            changeNum("2");
        }

        private void v3_Click(object sender, EventArgs e)
        {
            changeNum("3");
        }


        private void v4_Click(object sender, EventArgs e)
        {
            changeNum("4");
        }

        private void v5_Click(object sender, EventArgs e)
        {
            changeNum("5");
        }

        private void v6_Click(object sender, EventArgs e)
        {
            changeNum("6");
        }


        private void v7_Click(object sender, EventArgs e)
        {
            changeNum("7");
        }

        private void v8_Click(object sender, EventArgs e)
        {
            changeNum("8");
        }

        private void v9_Click(object sender, EventArgs e)
        {
            changeNum("9");
        }

        private void v00_Click(object sender, EventArgs e)
        {
            changeNum("00");
        }

        private void v0_Click(object sender, EventArgs e)
        {
            changeNum("0");
        }

        private void vdot_Click(object sender, EventArgs e)
        {
            changeNum(".");
        }


        private void vOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (mIsText)
                {
                    TextOk?.Invoke(mControl, vNum.Text);
                }
                else
                {
                    // Empty text left by vDel makes Parse throw into the catch, so the press does
                    // nothing.
                    var num = Double.Parse(vNum.Text);
                    if (num > mMax || num < mMin)
                    {
                        // Out-of-range values are dropped silently and the form stays open, with
                        // no feedback to the user.
                        return;
                    }
                    // The form does not close itself after Ok, so closing is left to the handler.
                    Ok?.Invoke(mControl, num);
                }
            }
            catch (Exception)
            {
            }
        }

        private void vDel_Click(object sender, EventArgs e)
        {
            // In numeric mode this can empty the display; the next digit still parses because "" +
            // "5" is "5".
            if (vNum.Text.Length > 0)
            {
                vNum.Text = vNum.Text.Substring(0, vNum.Text.Length - 1);
            }
        }

        private void vClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Key));
            this.v2 = new System.Windows.Forms.Button();
            this.v3 = new System.Windows.Forms.Button();
            this.v4 = new System.Windows.Forms.Button();
            this.v5 = new System.Windows.Forms.Button();
            this.v6 = new System.Windows.Forms.Button();
            this.v7 = new System.Windows.Forms.Button();
            this.v00 = new System.Windows.Forms.Button();
            this.vOk = new System.Windows.Forms.Button();
            this.v8 = new System.Windows.Forms.Button();
            this.v9 = new System.Windows.Forms.Button();
            this.v0 = new System.Windows.Forms.Button();
            this.vdot = new System.Windows.Forms.Button();
            this.vNum = new System.Windows.Forms.Label();
            this.vMax = new System.Windows.Forms.Label();
            this.vMin = new System.Windows.Forms.Label();
            this.vClose = new System.Windows.Forms.Button();
            this.vDel = new System.Windows.Forms.Button();
            this.v1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // v2
            // 
            this.v2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.v2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.v2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.v2.Font = new System.Drawing.Font("楷体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.v2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.v2.Image = ((System.Drawing.Image)(resources.GetObject("v2.Image")));
            this.v2.Location = new System.Drawing.Point(79, 67);
            this.v2.Name = "v2";
            this.v2.Size = new System.Drawing.Size(60, 60);
            this.v2.TabIndex = 1;
            this.v2.TabStop = false;
            this.v2.Text = "2";
            this.v2.UseVisualStyleBackColor = true;
            this.v2.Click += new System.EventHandler(this.v2_Click);
            // 
            // v3
            // 
            this.v3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.v3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.v3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.v3.Font = new System.Drawing.Font("楷体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.v3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.v3.Location = new System.Drawing.Point(149, 67);
            this.v3.Name = "v3";
            this.v3.Size = new System.Drawing.Size(60, 60);
            this.v3.TabIndex = 2;
            this.v3.TabStop = false;
            this.v3.Text = "3";
            this.v3.UseVisualStyleBackColor = true;
            this.v3.Click += new System.EventHandler(this.v3_Click);
            // 
            // v4
            // 
            this.v4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.v4.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.v4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.v4.Font = new System.Drawing.Font("楷体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.v4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.v4.Image = ((System.Drawing.Image)(resources.GetObject("v4.Image")));
            this.v4.Location = new System.Drawing.Point(9, 137);
            this.v4.Name = "v4";
            this.v4.Size = new System.Drawing.Size(60, 60);
            this.v4.TabIndex = 4;
            this.v4.TabStop = false;
            this.v4.Text = "4";
            this.v4.UseVisualStyleBackColor = true;
            this.v4.Click += new System.EventHandler(this.v4_Click);
            // 
            // v5
            // 
            this.v5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.v5.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.v5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.v5.Font = new System.Drawing.Font("楷体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.v5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.v5.Image = ((System.Drawing.Image)(resources.GetObject("v5.Image")));
            this.v5.Location = new System.Drawing.Point(79, 137);
            this.v5.Name = "v5";
            this.v5.Size = new System.Drawing.Size(60, 60);
            this.v5.TabIndex = 5;
            this.v5.TabStop = false;
            this.v5.Text = "5";
            this.v5.UseVisualStyleBackColor = true;
            this.v5.Click += new System.EventHandler(this.v5_Click);
            // 
            // v6
            // 
            this.v6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.v6.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.v6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.v6.Font = new System.Drawing.Font("楷体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.v6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.v6.Image = ((System.Drawing.Image)(resources.GetObject("v6.Image")));
            this.v6.Location = new System.Drawing.Point(149, 137);
            this.v6.Name = "v6";
            this.v6.Size = new System.Drawing.Size(60, 60);
            this.v6.TabIndex = 6;
            this.v6.TabStop = false;
            this.v6.Text = "6";
            this.v6.UseVisualStyleBackColor = true;
            this.v6.Click += new System.EventHandler(this.v6_Click);
            // 
            // v7
            // 
            this.v7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.v7.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.v7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.v7.Font = new System.Drawing.Font("楷体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.v7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.v7.Image = ((System.Drawing.Image)(resources.GetObject("v7.Image")));
            this.v7.Location = new System.Drawing.Point(9, 207);
            this.v7.Name = "v7";
            this.v7.Size = new System.Drawing.Size(60, 60);
            this.v7.TabIndex = 7;
            this.v7.TabStop = false;
            this.v7.Text = "7";
            this.v7.UseVisualStyleBackColor = true;
            this.v7.Click += new System.EventHandler(this.v7_Click);
            // 
            // v00
            // 
            this.v00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.v00.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.v00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.v00.Font = new System.Drawing.Font("楷体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.v00.ForeColor = System.Drawing.SystemColors.ControlText;
            this.v00.Image = ((System.Drawing.Image)(resources.GetObject("v00.Image")));
            this.v00.Location = new System.Drawing.Point(9, 277);
            this.v00.Name = "v00";
            this.v00.Size = new System.Drawing.Size(60, 60);
            this.v00.TabIndex = 8;
            this.v00.TabStop = false;
            this.v00.Text = "00";
            this.v00.UseVisualStyleBackColor = true;
            this.v00.Click += new System.EventHandler(this.v00_Click);
            // 
            // vOk
            // 
            this.vOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vOk.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.vOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vOk.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vOk.ForeColor = System.Drawing.SystemColors.ControlText;
            this.vOk.Location = new System.Drawing.Point(219, 137);
            this.vOk.Name = "vOk";
            this.vOk.Size = new System.Drawing.Size(60, 130);
            this.vOk.TabIndex = 9;
            this.vOk.TabStop = false;
            this.vOk.Text = "确定";
            this.vOk.UseVisualStyleBackColor = true;
            this.vOk.Click += new System.EventHandler(this.vOk_Click);
            // 
            // v8
            // 
            this.v8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.v8.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.v8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.v8.Font = new System.Drawing.Font("楷体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.v8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.v8.Image = ((System.Drawing.Image)(resources.GetObject("v8.Image")));
            this.v8.Location = new System.Drawing.Point(79, 207);
            this.v8.Name = "v8";
            this.v8.Size = new System.Drawing.Size(60, 60);
            this.v8.TabIndex = 10;
            this.v8.TabStop = false;
            this.v8.Text = "8";
            this.v8.UseVisualStyleBackColor = true;
            this.v8.Click += new System.EventHandler(this.v8_Click);
            // 
            // v9
            // 
            this.v9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.v9.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.v9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.v9.Font = new System.Drawing.Font("楷体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.v9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.v9.Image = ((System.Drawing.Image)(resources.GetObject("v9.Image")));
            this.v9.Location = new System.Drawing.Point(149, 207);
            this.v9.Name = "v9";
            this.v9.Size = new System.Drawing.Size(60, 60);
            this.v9.TabIndex = 11;
            this.v9.TabStop = false;
            this.v9.Text = "9";
            this.v9.UseVisualStyleBackColor = true;
            this.v9.Click += new System.EventHandler(this.v9_Click);
            // 
            // v0
            // 
            this.v0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.v0.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.v0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.v0.Font = new System.Drawing.Font("楷体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.v0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.v0.Image = ((System.Drawing.Image)(resources.GetObject("v0.Image")));
            this.v0.Location = new System.Drawing.Point(79, 277);
            this.v0.Name = "v0";
            this.v0.Size = new System.Drawing.Size(60, 60);
            this.v0.TabIndex = 12;
            this.v0.TabStop = false;
            this.v0.Text = "0";
            this.v0.UseVisualStyleBackColor = true;
            this.v0.Click += new System.EventHandler(this.v0_Click);
            // 
            // vdot
            // 
            this.vdot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vdot.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.vdot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vdot.Font = new System.Drawing.Font("楷体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vdot.ForeColor = System.Drawing.SystemColors.ControlText;
            this.vdot.Image = ((System.Drawing.Image)(resources.GetObject("vdot.Image")));
            this.vdot.Location = new System.Drawing.Point(149, 277);
            this.vdot.Name = "vdot";
            this.vdot.Size = new System.Drawing.Size(60, 60);
            this.vdot.TabIndex = 13;
            this.vdot.TabStop = false;
            this.vdot.Text = ".";
            this.vdot.UseVisualStyleBackColor = true;
            this.vdot.Click += new System.EventHandler(this.vdot_Click);
            // 
            // vNum
            // 
            this.vNum.BackColor = System.Drawing.Color.White;
            this.vNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vNum.Font = new System.Drawing.Font("楷体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vNum.Location = new System.Drawing.Point(10, 10);
            this.vNum.Name = "vNum";
            this.vNum.Size = new System.Drawing.Size(199, 47);
            this.vNum.TabIndex = 14;
            this.vNum.Text = "0";
            this.vNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vMax
            // 
            this.vMax.AutoSize = true;
            this.vMax.Font = new System.Drawing.Font("楷体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMax.Location = new System.Drawing.Point(212, 14);
            this.vMax.Name = "vMax";
            this.vMax.Size = new System.Drawing.Size(40, 16);
            this.vMax.TabIndex = 16;
            this.vMax.Text = "1000";
            // 
            // vMin
            // 
            this.vMin.AutoSize = true;
            this.vMin.Font = new System.Drawing.Font("楷体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMin.Location = new System.Drawing.Point(212, 38);
            this.vMin.Name = "vMin";
            this.vMin.Size = new System.Drawing.Size(32, 16);
            this.vMin.TabIndex = 17;
            this.vMin.Text = "100";
            // 
            // vClose
            // 
            this.vClose.BackgroundImage = global::LineMaster.Properties.Resources.退出1;
            this.vClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.vClose.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.vClose.FlatAppearance.BorderSize = 0;
            this.vClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vClose.Font = new System.Drawing.Font("楷体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vClose.ForeColor = System.Drawing.SystemColors.ControlText;
            this.vClose.Location = new System.Drawing.Point(219, 277);
            this.vClose.Name = "vClose";
            this.vClose.Size = new System.Drawing.Size(60, 60);
            this.vClose.TabIndex = 15;
            this.vClose.TabStop = false;
            this.vClose.UseVisualStyleBackColor = true;
            this.vClose.Click += new System.EventHandler(this.vClose_Click);
            // 
            // vDel
            // 
            this.vDel.BackgroundImage = global::LineMaster.Properties.Resources.回删;
            this.vDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.vDel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.vDel.FlatAppearance.BorderSize = 0;
            this.vDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vDel.Font = new System.Drawing.Font("楷体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.vDel.Location = new System.Drawing.Point(219, 67);
            this.vDel.Name = "vDel";
            this.vDel.Size = new System.Drawing.Size(60, 60);
            this.vDel.TabIndex = 3;
            this.vDel.TabStop = false;
            this.vDel.UseVisualStyleBackColor = true;
            this.vDel.Click += new System.EventHandler(this.vDel_Click);
            // 
            // v1
            // 
            this.v1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.v1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.v1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.v1.Font = new System.Drawing.Font("楷体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.v1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.v1.Location = new System.Drawing.Point(9, 67);
            this.v1.Name = "v1";
            this.v1.Size = new System.Drawing.Size(60, 60);
            this.v1.TabIndex = 0;
            this.v1.TabStop = false;
            this.v1.Text = "1";
            this.v1.UseVisualStyleBackColor = true;
            this.v1.Click += new System.EventHandler(this.v1_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(287, 345);
            this.panel1.TabIndex = 18;
            // 
            // Key
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(287, 345);
            this.Controls.Add(this.vMin);
            this.Controls.Add(this.vMax);
            this.Controls.Add(this.vClose);
            this.Controls.Add(this.vNum);
            this.Controls.Add(this.vdot);
            this.Controls.Add(this.v0);
            this.Controls.Add(this.v9);
            this.Controls.Add(this.v8);
            this.Controls.Add(this.vOk);
            this.Controls.Add(this.v00);
            this.Controls.Add(this.v7);
            this.Controls.Add(this.v6);
            this.Controls.Add(this.v5);
            this.Controls.Add(this.v4);
            this.Controls.Add(this.vDel);
            this.Controls.Add(this.v3);
            this.Controls.Add(this.v2);
            this.Controls.Add(this.v1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Key";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
