/*
 * Shows a full-screen list of valves loaded from ValveData and lets the user change each valve's
 * port number or open and close it. The grid binds directly to mList, so a grid row index also
 * indexes mList. Editing a port writes it through ValveData, reloads the list and then calls
 * DeviceManager.UpdateValves. Open and close send the row's Num to DeviceManager.Main.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LineCore;
using LineData;
using LineData.Models;

namespace LineMaster
{
    /// <summary>
    /// 罐阀门配置
    /// </summary>
    public class TankValve : Form
    {
        private List<ValveModel> mList;
        private IContainer components;
        private PictureBox vBack;
        private Label vTitle;
        private DataGridView vValve;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewButtonColumn Column2;
        private DataGridViewButtonColumn Column3;
        private DataGridViewButtonColumn Column4;

        public TankValve()
        {
            InitializeComponent();

            // Only the four designer columns appear, filled through their DataPropertyName
            // bindings.
            vValve.AutoGenerateColumns = false;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams baseParams = base.CreateParams;
                // Adds WS_EX_COMPOSITED so the window and its child controls paint
                // double-buffered, which cuts flicker over the stretched background image.
                baseParams.ExStyle |= 0x02000000;
                return baseParams;
            }
        }

        private void vBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TankValve_Load(object sender, EventArgs e)
        {
            loadData();

        }

        private void loadData()
        {
            mList = ValveData.GetList();

            // Clearing the source first makes the grid drop its old binding and rebuild every row,
            // even if the same list instance comes back.
            vValve.DataSource = null;

            vValve.DataSource = mList;

        }

        private void vValve_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Column indices follow the AddRange order: 1 is the port (Num) button, 2 is open,
                // 3 is close.
                if (e.ColumnIndex == 1)
                {
                    var key = new Key();
                    key.SetNum(0);
                    key.SetPlace(0);
                    // The Key dialog gets bounds of 1 to 30 for the new port number.
                    key.SetMax(30);
                    key.SetMin(1);
                    key.Ok += (s, w) =>
                    {
                        if (vValve.CurrentRow.Index > -1)
                        {
                            var val = (int)w;
                            // The order matters: save first, then reload so the grid shows the
                            // saved value, then refresh the device side.
                            ValveData.UpdateNum(mList[vValve.CurrentRow.Index].Code, val);

                            loadData();

                            DeviceManager.UpdateValves();
                        }

                        key.Close();
                    };

                    key.ShowDialog();
                }
                else if (e.ColumnIndex == 2)
                {
                    var num = mList[vValve.CurrentRow.Index].Num;

                    // Num is cast to ushort for the device call, so a negative or oversized value
                    // wraps instead of failing.
                    DeviceManager.Main.OpenValve((ushort)num);
                }
                else if (e.ColumnIndex == 3)
                {
                    var num = mList[vValve.CurrentRow.Index].Num;

                    DeviceManager.Main.CloseValve((ushort)num);
                }

            }


        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nameStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle numStyle = new DataGridViewCellStyle();
            this.vBack = new PictureBox();
            this.vTitle = new Label();
            this.vValve = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewButtonColumn();
            this.Column3 = new DataGridViewButtonColumn();
            this.Column4 = new DataGridViewButtonColumn();
            ((ISupportInitialize)this.vBack).BeginInit();
            ((ISupportInitialize)this.vValve).BeginInit();
            this.SuspendLayout();
            // 
            // vBack
            // 
            this.vBack.BackColor = Color.Transparent;
            this.vBack.Image = global::LineMaster.Properties.Resources.backward;
            this.vBack.Location = new Point(60, 30);
            this.vBack.Name = "vBack";
            this.vBack.Size = new Size(65, 50);
            this.vBack.SizeMode = PictureBoxSizeMode.StretchImage;
            this.vBack.TabIndex = 7;
            this.vBack.TabStop = false;
            this.vBack.Click += new EventHandler(this.vBack_Click);
            // 
            // vTitle
            // 
            this.vTitle.BackColor = Color.Transparent;
            this.vTitle.BackgroundImageLayout = ImageLayout.Stretch;
            this.vTitle.FlatStyle = FlatStyle.Flat;
            this.vTitle.Font = new Font("微软雅黑", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = Color.White;
            this.vTitle.Location = new Point(337, 27);
            this.vTitle.Margin = new Padding(4);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new Size(336, 57);
            this.vTitle.TabIndex = 6;
            this.vTitle.Text = "主阀配置";
            this.vTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // vValve
            // 
            this.vValve.AllowUserToAddRows = false;
            this.vValve.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.vValve.BackgroundColor = Color.White;
            this.vValve.BorderStyle = BorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.vValve.ColumnHeadersDefaultCellStyle = headerStyle;
            this.vValve.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vValve.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.vValve.DefaultCellStyle = cellStyle;
            this.vValve.Location = new Point(60, 115);
            this.vValve.MultiSelect = false;
            this.vValve.Name = "vValve";
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("宋体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.vValve.RowHeadersDefaultCellStyle = rowHeaderStyle;
            rowsStyle.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vValve.RowsDefaultCellStyle = rowsStyle;
            this.vValve.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vValve.RowTemplate.Height = 23;
            this.vValve.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.vValve.Size = new Size(906, 605);
            this.vValve.TabIndex = 8;
            this.vValve.CellContentClick += new DataGridViewCellEventHandler(this.vValve_CellContentClick);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Name";
            nameStyle.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Column1.DefaultCellStyle = nameStyle;
            this.Column1.HeaderText = "名称";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 300;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Num";
            numStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            numStyle.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Column2.DefaultCellStyle = numStyle;
            this.Column2.HeaderText = "端口";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "";
            this.Column3.Name = "Column3";
            this.Column3.Resizable = DataGridViewTriState.True;
            this.Column3.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Column3.Text = "打开";
            this.Column3.UseColumnTextForButtonValue = true;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "";
            this.Column4.Name = "Column4";
            this.Column4.Resizable = DataGridViewTriState.True;
            this.Column4.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Column4.Text = "关闭";
            this.Column4.UseColumnTextForButtonValue = true;
            // 
            // TankValve
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = global::LineMaster.Properties.Resources.BgImg;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(1024, 768);
            this.Controls.Add(this.vValve);
            this.Controls.Add(this.vBack);
            this.Controls.Add(this.vTitle);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "TankValve";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.TankValve_Load);
            ((ISupportInitialize)this.vBack).EndInit();
            ((ISupportInitialize)this.vValve).EndInit();
            this.ResumeLayout(false);

        }

    }
}
