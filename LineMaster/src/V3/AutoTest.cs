/*
 * A borderless modal form that collects three numbers (water amount in KG, mixing minutes and rest
 * seconds) and passes them, with a tank, to LineCore.LogicApi.AutoTest. Clicking a value label
 * opens a keypad dialog with that label's own range, and the keypad writes the chosen number back
 * into the label's text. SetData supplies the tank that Start sends on; if it is never called,
 * null is sent. Start parses the three label texts, shows any returned or thrown message, and
 * closes the form only when the call returns null or empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TtUI;
using LineUI;

namespace LineMaster.V3
{
    /// <summary>
    /// 自动测试
    /// </summary>
    public class AutoTest : Form
    {
        /// <summary>
        /// Tank the test runs on; it stays null until SetData is called.
        /// </summary>
        LineData.Models.TankModel mTank = null;

        #region Winform 程序

        private System.ComponentModel.IContainer components;//需要保留
        /// <summary>
        ///画线使用
        /// </summary>
        private System.Windows.Forms.Panel vLine;
        private System.Windows.Forms.Panel vTop;
        public AutoTest() {
            InitializeComponent();
        }

        /// <summary>
        /// Closing through the picture box never calls AutoTest, so nothing is run or kept.
        /// </summary>
        private void vClose_Click(object sender, EventArgs e) {
            Close();
        }

        private void MakeFerment_Load(object sender, EventArgs e) {
        }
        private void vStart_Click(object sender, EventArgs e) {
            try {
                // The three labels only ever hold keypad results or their designer defaults (50,
                // 1, 100). Water amount is parsed as a double, mixing minutes and rest seconds as
                // ints.
                var result = LineCore.LogicApi.AutoTest(mTank, double.Parse(this.vWaterWeight.Text), int.Parse(this.vMixMinute.Text), int.Parse(this.vSleepSeconds.Text));
                // A non-empty return is shown to the user as a message and the form stays open so
                // values can be changed. Null or empty closes the form.
                if (!string.IsNullOrEmpty(result)) {
                    Toast2.Show(result);
                    return;
                }
                else {
                    Close();
                }
            } catch (Exception ex) {
                // This catches parse failures of the label texts as well as anything AutoTest
                // throws. The form stays open, as it does for a returned message.
                Toast2.Show(ex.Message);
            }
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="data"></param>
        public void SetData(LineData.Models.TankModel data) {
            // Call before the form is shown; vStart_Click passes this tank unchanged to
            // LogicApi.AutoTest.
            this.mTank = data;
        }
        #region 系统功能，默认不要改动

        /// <summary>
        /// Opens a modal keypad that starts at 0, not at the label's current text. Only Ok writes
        /// the value back, so closing the keypad any other way leaves the label unchanged.
        /// </summary>
        private void setKeyboard(Control control, int place, double min, double max) {
            TtUI.NumKey key = new TtUI.NumKey();
            key.SetNum(0);
            key.SetPlace(place);
            key.SetMin(min);
            key.SetMax(max);
            key.Ok += (s, w) => {
                // vStart_Click later parses this text with double.Parse or int.Parse, so whatever
                // the keypad writes must stay in a form those calls accept.
                control.Text = (w.ToString());
                key.Close();
            };
            // This blocks until the keypad closes, so each label click edits only one value at a
            // time.
            key.ShowDialog();
        }



        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label vTwLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label vWaterWeight;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label vMixMinute;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button vStart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label vSleepSeconds;
        private System.Windows.Forms.Label label6;
        private void vWaterWeight_Click(object sender, EventArgs e) {
            // Water amount is limited to 1–999 KG; zero is not allowed here, unlike the two
            // durations.
            this.setKeyboard(sender as Control, 0, 1, 999);
        }

        private void vMixMinute_Click(object sender, EventArgs e) {
            // Mixing minutes may be zero, up to 999.
            this.setKeyboard(sender as Control, 0, 0, 999);
        }

        private void vSleepSeconds_Click(object sender, EventArgs e) {
            // Rest time allows up to 9999 seconds, against 999 minutes for mixing.
            this.setKeyboard(sender as Control, 0, 0, 9999);
        }

        /// <summary>
        /// Builds the fixed 584×240 layout: a top bar with the title and close picture, a one-pixel
        /// line, and a bordered panel holding the three value labels with their captions and units
        /// and the Start button. Each value label's Click is wired to its keypad handler.
        /// </summary>
        private void InitializeComponent() {
            this.vLine = new System.Windows.Forms.Panel();
            this.vTop = new System.Windows.Forms.Panel();
            this.vClose = new System.Windows.Forms.PictureBox();
            this.vTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.vSleepSeconds = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.vStart = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.vMixMinute = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.vWaterWeight = new System.Windows.Forms.Label();
            this.vTwLabel = new System.Windows.Forms.Label();
            this.vTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // vLine
            // 
            this.vLine.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.vLine.Location = new System.Drawing.Point(0, 50);
            this.vLine.Name = "vLine";
            this.vLine.Size = new System.Drawing.Size(582, 1);
            this.vLine.TabIndex = 1;
            // 
            // vTop
            // 
            this.vTop.Controls.Add(this.vClose);
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(582, 50);
            this.vTop.TabIndex = 0;
            // 
            // vClose
            // 
            this.vClose.BackColor = System.Drawing.Color.Transparent;
            this.vClose.BackgroundImage = global::LineMaster.Properties.Resources.关闭;
            this.vClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vClose.Location = new System.Drawing.Point(538, 5);
            this.vClose.Name = "vClose";
            this.vClose.Size = new System.Drawing.Size(40, 40);
            this.vClose.TabIndex = 114;
            this.vClose.TabStop = false;
            this.vClose.Click += new System.EventHandler(this.vClose_Click);
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vTitle.Location = new System.Drawing.Point(14, 12);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(92, 27);
            this.vTitle.TabIndex = 0;
            this.vTitle.Text = "饲喂清洗";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.vSleepSeconds);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.vStart);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.vMixMinute);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.vWaterWeight);
            this.panel1.Controls.Add(this.vTwLabel);
            this.panel1.Controls.Add(this.vLine);
            this.panel1.Controls.Add(this.vTop);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(584, 240);
            this.panel1.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(240, 171);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 27);
            this.label3.TabIndex = 120;
            this.label3.Text = "秒";
            // 
            // vSleepSeconds
            // 
            this.vSleepSeconds.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vSleepSeconds.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSleepSeconds.ForeColor = System.Drawing.Color.White;
            this.vSleepSeconds.Location = new System.Drawing.Point(136, 168);
            this.vSleepSeconds.Name = "vSleepSeconds";
            this.vSleepSeconds.Size = new System.Drawing.Size(100, 33);
            this.vSleepSeconds.TabIndex = 119;
            this.vSleepSeconds.Text = "100";
            this.vSleepSeconds.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vSleepSeconds.Click += new System.EventHandler(this.vSleepSeconds_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(41, 171);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 27);
            this.label6.TabIndex = 118;
            this.label6.Text = "休整时长";
            // 
            // vStart
            // 
            this.vStart.BackColor = System.Drawing.Color.Transparent;
            this.vStart.BackgroundImage = global::LineMaster.Properties.Resources.btn;
            this.vStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vStart.FlatAppearance.BorderSize = 0;
            this.vStart.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vStart.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStart.ForeColor = System.Drawing.Color.White;
            this.vStart.Location = new System.Drawing.Point(464, 168);
            this.vStart.Margin = new System.Windows.Forms.Padding(4);
            this.vStart.Name = "vStart";
            this.vStart.Size = new System.Drawing.Size(80, 36);
            this.vStart.TabIndex = 117;
            this.vStart.Text = "执行";
            this.vStart.UseVisualStyleBackColor = false;
            this.vStart.Click += new System.EventHandler(this.vStart_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(492, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 27);
            this.label2.TabIndex = 97;
            this.label2.Text = "分钟";
            // 
            // vMixMinute
            // 
            this.vMixMinute.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vMixMinute.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMixMinute.ForeColor = System.Drawing.Color.White;
            this.vMixMinute.Location = new System.Drawing.Point(388, 87);
            this.vMixMinute.Name = "vMixMinute";
            this.vMixMinute.Size = new System.Drawing.Size(100, 33);
            this.vMixMinute.TabIndex = 96;
            this.vMixMinute.Text = "1";
            this.vMixMinute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vMixMinute.Click += new System.EventHandler(this.vMixMinute_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(293, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 27);
            this.label5.TabIndex = 95;
            this.label5.Text = "混合时长";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(196, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 27);
            this.label1.TabIndex = 92;
            this.label1.Text = "KG";
            // 
            // vWaterWeight
            // 
            this.vWaterWeight.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vWaterWeight.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vWaterWeight.ForeColor = System.Drawing.Color.White;
            this.vWaterWeight.Location = new System.Drawing.Point(92, 87);
            this.vWaterWeight.Name = "vWaterWeight";
            this.vWaterWeight.Size = new System.Drawing.Size(100, 33);
            this.vWaterWeight.TabIndex = 91;
            this.vWaterWeight.Text = "50";
            this.vWaterWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vWaterWeight.Click += new System.EventHandler(this.vWaterWeight_Click);
            // 
            // vTwLabel
            // 
            this.vTwLabel.AutoSize = true;
            this.vTwLabel.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTwLabel.ForeColor = System.Drawing.Color.Black;
            this.vTwLabel.Location = new System.Drawing.Point(39, 90);
            this.vTwLabel.Name = "vTwLabel";
            this.vTwLabel.Size = new System.Drawing.Size(52, 27);
            this.vTwLabel.TabIndex = 4;
            this.vTwLabel.Text = "水量";
            // 
            // AutoTest
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 240);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "AutoTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.MakeFerment_Load);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.PictureBox vClose;
    }
}
