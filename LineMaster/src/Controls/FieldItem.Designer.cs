namespace LineMaster.Controls
{
    partial class FieldItem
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
            this.vStatus = new System.Windows.Forms.Panel();
            this.vWeight = new System.Windows.Forms.Label();
            this.vTotalWeight = new System.Windows.Forms.Label();
            this.vNo = new System.Windows.Forms.Label();
            this.vStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // vStatus
            // 
            this.vStatus.BackgroundImage = global::LineMaster.Properties.Resources.下料等待;
            this.vStatus.Controls.Add(this.vWeight);
            this.vStatus.Controls.Add(this.vTotalWeight);
            this.vStatus.Controls.Add(this.vNo);
            this.vStatus.Location = new System.Drawing.Point(15, 11);
            this.vStatus.Name = "vStatus";
            this.vStatus.Size = new System.Drawing.Size(140, 88);
            this.vStatus.TabIndex = 0;
            // 
            // vWeight
            // 
            this.vWeight.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vWeight.ForeColor = System.Drawing.Color.Black;
            this.vWeight.Location = new System.Drawing.Point(44, 44);
            this.vWeight.Margin = new System.Windows.Forms.Padding(0);
            this.vWeight.Name = "vWeight";
            this.vWeight.Size = new System.Drawing.Size(96, 44);
            this.vWeight.TabIndex = 2;
            this.vWeight.Text = "0KG";
            this.vWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vTotalWeight
            // 
            this.vTotalWeight.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTotalWeight.ForeColor = System.Drawing.Color.Black;
            this.vTotalWeight.Location = new System.Drawing.Point(44, 0);
            this.vTotalWeight.Margin = new System.Windows.Forms.Padding(0);
            this.vTotalWeight.Name = "vTotalWeight";
            this.vTotalWeight.Size = new System.Drawing.Size(96, 44);
            this.vTotalWeight.TabIndex = 1;
            this.vTotalWeight.Text = "0KG";
            this.vTotalWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vNo
            // 
            this.vNo.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vNo.ForeColor = System.Drawing.Color.White;
            this.vNo.Location = new System.Drawing.Point(0, 0);
            this.vNo.Margin = new System.Windows.Forms.Padding(0);
            this.vNo.Name = "vNo";
            this.vNo.Size = new System.Drawing.Size(44, 44);
            this.vNo.TabIndex = 0;
            this.vNo.Text = "0";
            this.vNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FieldItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.vStatus);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "FieldItem";
            this.Size = new System.Drawing.Size(170, 110);
            this.vStatus.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel vStatus;
        private System.Windows.Forms.Label vNo;
        private System.Windows.Forms.Label vWeight;
        private System.Windows.Forms.Label vTotalWeight;
    }
}
