using System;
using System.Windows.Forms;
using System.Drawing;
using LineData.Models;

namespace LineMaster.V3
{
    partial class Field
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

        #region Form 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.vLine = new System.Windows.Forms.Panel();
            this.vTop = new System.Windows.Forms.Panel();
            this.vPort = new System.Windows.Forms.Label();
            this.vBranch = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.vWeight = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.vGap = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.vNum = new System.Windows.Forms.Label();
            this.v1 = new System.Windows.Forms.Label();
            this.vOneGap = new LineMaster.Controls.CheckButton();
            this.vSave = new System.Windows.Forms.Button();
            this.vClose = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.vStageBox = new System.Windows.Forms.Panel();
            this.vDayBox = new System.Windows.Forms.Panel();
            this.vDay = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.vLittleBox = new System.Windows.Forms.Panel();
            this.vLittleNum = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.vStage = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.vTop.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).BeginInit();
            this.vStageBox.SuspendLayout();
            this.vDayBox.SuspendLayout();
            this.vLittleBox.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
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
            this.vTop.Controls.Add(this.vPort);
            this.vTop.Controls.Add(this.vClose);
            this.vTop.Controls.Add(this.vBranch);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(582, 50);
            this.vTop.TabIndex = 0;
            this.vTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this._MouseDown);
            this.vTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this._MouseMove);
            this.vTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this._MouseUp);
            // 
            // vPort
            // 
            this.vPort.AutoSize = true;
            this.vPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.vPort.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vPort.ForeColor = System.Drawing.Color.White;
            this.vPort.Location = new System.Drawing.Point(90, 12);
            this.vPort.Name = "vPort";
            this.vPort.Size = new System.Drawing.Size(76, 27);
            this.vPort.TabIndex = 115;
            this.vPort.Text = "料口99";
            // 
            // vBranch
            // 
            this.vBranch.AutoSize = true;
            this.vBranch.BackColor = System.Drawing.Color.DodgerBlue;
            this.vBranch.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vBranch.ForeColor = System.Drawing.Color.White;
            this.vBranch.Location = new System.Drawing.Point(14, 12);
            this.vBranch.Name = "vBranch";
            this.vBranch.Size = new System.Drawing.Size(76, 27);
            this.vBranch.TabIndex = 0;
            this.vBranch.Text = "分路99";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.vLittleBox);
            this.panel1.Controls.Add(this.vDayBox);
            this.panel1.Controls.Add(this.vStageBox);
            this.panel1.Controls.Add(this.vSave);
            this.panel1.Controls.Add(this.vLine);
            this.panel1.Controls.Add(this.vTop);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(584, 360);
            this.panel1.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(3, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 27);
            this.label3.TabIndex = 119;
            this.label3.Text = "单次增减";
            // 
            // vWeight
            // 
            this.vWeight.AutoSize = true;
            this.vWeight.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vWeight.ForeColor = System.Drawing.Color.Black;
            this.vWeight.Location = new System.Drawing.Point(94, 11);
            this.vWeight.Name = "vWeight";
            this.vWeight.Size = new System.Drawing.Size(44, 27);
            this.vWeight.TabIndex = 102;
            this.vWeight.Text = "0克";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(3, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 27);
            this.label2.TabIndex = 101;
            this.label2.Text = "日料量";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(178, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 27);
            this.label1.TabIndex = 100;
            this.label1.Text = "克";
            // 
            // vGap
            // 
            this.vGap.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vGap.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vGap.ForeColor = System.Drawing.Color.White;
            this.vGap.Location = new System.Drawing.Point(76, 8);
            this.vGap.Name = "vGap";
            this.vGap.Size = new System.Drawing.Size(100, 33);
            this.vGap.TabIndex = 99;
            this.vGap.Text = "0";
            this.vGap.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vGap.Click += new System.EventHandler(this.vGap_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(3, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 27);
            this.label4.TabIndex = 98;
            this.label4.Text = "增减量";
            // 
            // vNum
            // 
            this.vNum.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vNum.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vNum.ForeColor = System.Drawing.Color.White;
            this.vNum.Location = new System.Drawing.Point(56, 8);
            this.vNum.Name = "vNum";
            this.vNum.Size = new System.Drawing.Size(100, 33);
            this.vNum.TabIndex = 96;
            this.vNum.Text = "0";
            this.vNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vNum.Click += new System.EventHandler(this.vNum_Click);
            // 
            // v1
            // 
            this.v1.AutoSize = true;
            this.v1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.v1.ForeColor = System.Drawing.Color.Black;
            this.v1.Location = new System.Drawing.Point(3, 11);
            this.v1.Name = "v1";
            this.v1.Size = new System.Drawing.Size(52, 27);
            this.v1.TabIndex = 95;
            this.v1.Text = "头数";
            // 
            // vOneGap
            // 
            this.vOneGap.BackColor = System.Drawing.Color.Transparent;
            this.vOneGap.BackgroundImage = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vOneGap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vOneGap.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vOneGap.FlatAppearance.BorderSize = 0;
            this.vOneGap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vOneGap.IsChecked = false;
            this.vOneGap.IsHandle = false;
            this.vOneGap.Location = new System.Drawing.Point(127, 6);
            this.vOneGap.Name = "vOneGap";
            this.vOneGap.Size = new System.Drawing.Size(36, 36);
            this.vOneGap.TabIndex = 141;
            this.vOneGap.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vOneGap.UseVisualStyleBackColor = false;
            // 
            // vSave
            // 
            this.vSave.BackColor = System.Drawing.Color.Transparent;
            this.vSave.BackgroundImage = global::LineMaster.Properties.Resources.btn;
            this.vSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vSave.FlatAppearance.BorderSize = 0;
            this.vSave.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vSave.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSave.ForeColor = System.Drawing.Color.White;
            this.vSave.Location = new System.Drawing.Point(393, 286);
            this.vSave.Margin = new System.Windows.Forms.Padding(4);
            this.vSave.Name = "vSave";
            this.vSave.Size = new System.Drawing.Size(80, 36);
            this.vSave.TabIndex = 118;
            this.vSave.Text = "更改";
            this.vSave.UseVisualStyleBackColor = false;
            this.vSave.Click += new System.EventHandler(this.vSave_Click);
            // 
            // vClose
            // 
            this.vClose.BackColor = System.Drawing.Color.Transparent;
            this.vClose.BackgroundImage = global::LineMaster.Properties.Resources.close;
            this.vClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vClose.Location = new System.Drawing.Point(538, 5);
            this.vClose.Name = "vClose";
            this.vClose.Size = new System.Drawing.Size(40, 40);
            this.vClose.TabIndex = 114;
            this.vClose.TabStop = false;
            this.vClose.Click += new System.EventHandler(this.vClose_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(3, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 27);
            this.label5.TabIndex = 142;
            this.label5.Text = "阶段";
            // 
            // vStageBox
            // 
            this.vStageBox.Controls.Add(this.vStage);
            this.vStageBox.Controls.Add(this.label5);
            this.vStageBox.Location = new System.Drawing.Point(47, 208);
            this.vStageBox.Name = "vStageBox";
            this.vStageBox.Size = new System.Drawing.Size(200, 50);
            this.vStageBox.TabIndex = 143;
            this.vStageBox.Visible = false;
            // 
            // vDayBox
            // 
            this.vDayBox.Controls.Add(this.vDay);
            this.vDayBox.Controls.Add(this.label8);
            this.vDayBox.Location = new System.Drawing.Point(332, 208);
            this.vDayBox.Name = "vDayBox";
            this.vDayBox.Size = new System.Drawing.Size(200, 50);
            this.vDayBox.TabIndex = 144;
            this.vDayBox.Visible = false;
            // 
            // vDay
            // 
            this.vDay.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vDay.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDay.ForeColor = System.Drawing.Color.White;
            this.vDay.Location = new System.Drawing.Point(58, 8);
            this.vDay.Name = "vDay";
            this.vDay.Size = new System.Drawing.Size(100, 33);
            this.vDay.TabIndex = 143;
            this.vDay.Text = "0";
            this.vDay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vDay.Click += new System.EventHandler(this.vDay_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(3, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 27);
            this.label8.TabIndex = 142;
            this.label8.Text = "天数";
            // 
            // vLittleBox
            // 
            this.vLittleBox.Controls.Add(this.vLittleNum);
            this.vLittleBox.Controls.Add(this.label10);
            this.vLittleBox.Location = new System.Drawing.Point(47, 275);
            this.vLittleBox.Name = "vLittleBox";
            this.vLittleBox.Size = new System.Drawing.Size(247, 50);
            this.vLittleBox.TabIndex = 145;
            this.vLittleBox.Visible = false;
            // 
            // vLittleNum
            // 
            this.vLittleNum.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vLittleNum.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vLittleNum.ForeColor = System.Drawing.Color.White;
            this.vLittleNum.Location = new System.Drawing.Point(119, 8);
            this.vLittleNum.Name = "vLittleNum";
            this.vLittleNum.Size = new System.Drawing.Size(100, 33);
            this.vLittleNum.TabIndex = 143;
            this.vLittleNum.Text = "0";
            this.vLittleNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vLittleNum.Click += new System.EventHandler(this.vLittleNum_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(3, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(112, 27);
            this.label10.TabIndex = 142;
            this.label10.Text = "单头崽猪数";
            // 
            // vStage
            // 
            this.vStage.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vStage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vStage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vStage.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStage.ForeColor = System.Drawing.Color.White;
            this.vStage.FormattingEnabled = true;
            this.vStage.Location = new System.Drawing.Point(59, 8);
            this.vStage.Name = "vStage";
            this.vStage.Size = new System.Drawing.Size(120, 33);
            this.vStage.TabIndex = 146;
            this.vStage.SelectedIndexChanged += new System.EventHandler(this.vStage_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.vWeight);
            this.panel2.Location = new System.Drawing.Point(47, 74);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 50);
            this.panel2.TabIndex = 146;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.v1);
            this.panel3.Controls.Add(this.vNum);
            this.panel3.Location = new System.Drawing.Point(332, 74);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(200, 50);
            this.panel3.TabIndex = 147;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.vGap);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Location = new System.Drawing.Point(47, 141);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(220, 50);
            this.panel4.TabIndex = 148;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.vOneGap);
            this.panel5.Location = new System.Drawing.Point(332, 141);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(200, 50);
            this.panel5.TabIndex = 149;
            // 
            // Field
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 360);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "Field";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Field_Load);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).EndInit();
            this.vStageBox.ResumeLayout(false);
            this.vStageBox.PerformLayout();
            this.vDayBox.ResumeLayout(false);
            this.vDayBox.PerformLayout();
            this.vLittleBox.ResumeLayout(false);
            this.vLittleBox.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Panel vLine;
        private Panel vTop;
        private Label vBranch;
        private PictureBox vClose;
        private Panel panel1;
        private Label vGap;
        private Label label4;
        private Label vNum;
        private Label v1;
        private Label label1;
        private Label label2;
        private Label vWeight;
        private Button vSave;
        private Label vPort;
        private Label label3;
        private Controls.CheckButton vOneGap;
        private Label label5;
        private Panel vDayBox;
        private Label vDay;
        private Label label8;
        private Panel vStageBox;
        private Panel vLittleBox;
        private Label vLittleNum;
        private Label label10;
        private ComboBox vStage;
        private Panel panel5;
        private Panel panel4;
        private Panel panel3;
        private Panel panel2;
    }
}
