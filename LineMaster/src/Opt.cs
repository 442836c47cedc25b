/*
 * Lets the user pick an operation definition, then view and edit its start and stop step lists in
 * two grids. Opt_Load fills the list box from the keys of DeviceManager.GetOptDefine, and
 * selecting an entry loads both step lists through OptData.GetList. Each edit goes through the
 * same cycle: change the OptModel in mStart or mStop, save just the changed models with
 * OptData.Update, call DeviceManager.UpdateOpts, then rebind the grid. mFrom records which grid
 * opened the numeric keypad, so the keypad's Ok callback edits the right list.
 */
using HZH_Controls.Forms;
using LineCore;
using LineData;
using LineData.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LineMaster
{
    /// <summary>
    /// 系统/操作配置
    /// </summary>
    public partial class Opt : Form
    {
        public Opt()
        {
            InitializeComponent();
            initView();
        }

        #region field
        /// <summary>
        /// 上升初始操作
        /// </summary>
        private List<OptModel> mStart;
        /// <summary>
        /// 下降结束操作
        /// </summary>
        private List<OptModel> mStop;

        /// <summary>
        /// These values mark which grid is being edited in mFrom, and are also the second argument
        /// to OptData.GetList that chooses which step list is loaded.
        /// </summary>
        private const int FROM_START = 0;
        private const int FROM_STOP = 1;

        private int mFrom = FROM_START;
        #endregion field

        #region event method
        /// <summary>
        /// Turning off AutoGenerateColumns limits the grids to the designer columns, which bind to
        /// OptName, Delay and OptAction through DataPropertyName. It must run after
        /// InitializeComponent has created the grids.
        /// </summary>
        private void initView()
        {
            this.vStart.AutoGenerateColumns = false;
            this.vStop.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Shows the Key keypad modally, starting at 0 with the given decimal places and min/max
        /// range. On Ok, the entered value is cast to int, which drops any fraction, and stored as
        /// the Delay of the current row's model in the list chosen by mFrom. That one model is
        /// saved and the grid is rebound.
        /// </summary>
        private void setKeyboard(Control control, int place, double min, double max)
        {
            Key key = new Key();
            key.SetNum(0d);
            key.SetPlace(place);
            key.SetMin(min);
            key.SetMax(max);
            key.SetControl(control);
            key.Ok += (Control w, double t) =>
            {
                if (mFrom == FROM_START)
                {
                    if (this.vStart.CurrentRow.Index > -1)
                    {
                        mStart[this.vStart.CurrentRow.Index].Delay = (int)t;
                        OptData.Update(new List<OptModel>() { mStart[this.vStart.CurrentRow.Index] });
                        DeviceManager.UpdateOpts();
                        // Setting DataSource to null and then back to the list makes the grid
                        // re-read the List, because a List raises no change events for the grid.
                        this.vStart.DataSource = null;
                        this.vStart.DataSource = mStart;
                    }
                }
                else if (mFrom == FROM_STOP)
                {
                    if (this.vStop.CurrentRow.Index > -1)
                    {
                        mStop[this.vStop.CurrentRow.Index].Delay = (int)t;
                        OptData.Update(new List<OptModel>() { mStop[this.vStop.CurrentRow.Index] });
                        DeviceManager.UpdateOpts();
                        this.vStop.DataSource = null;
                        this.vStop.DataSource = mStop;
                    }
                }
                key.Close();
            };
            key.ShowDialog();
        }
        #endregion event method

        #region button
        /// <summary>
        /// 返回
        /// </summary>
        private void vBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion button

        #region datagridview
        private void Opt_Load(object sender, EventArgs e)
        {
            // Setting SelectedIndex to 0 raises vOpt_SelectedIndexChanged, which loads the step
            // lists for the first definition.
            var keys = DeviceManager.GetOptDefine().Keys.ToArray();
            this.vOpt.Items.AddRange(keys);
            this.vOpt.SelectedIndex = 0;
        }

        private void vStartUp_Click(object sender, EventArgs e)
        {
            // The first row (index 0) cannot move up, and -1 means there is no current row. Both
            // the Sort values and the list positions are swapped, so the saved order and the shown
            // order agree. For example, if index 1 has Sort 4 and index 2 has Sort 5, moving index
            // 2 up leaves Sort 4 at index 2 and Sort 5 at index 1.
            int current = this.vStart.CurrentRow == null ? -1 : this.vStart.CurrentRow.Index;
            if (current > 0)
            {
                OptModel up = mStart[current - 1];
                OptModel cur = mStart[current];

                int c = cur.Sort;
                cur.Sort = up.Sort;
                up.Sort = c;

                mStart[current] = up;
                mStart[current - 1] = cur;

                OptData.Update(new List<OptModel>() { up, cur });
                DeviceManager.UpdateOpts();
                this.vStart.DataSource = null;
                this.vStart.DataSource = mStart;
                // Rebinding resets the selection, so the moved row is selected again at its new
                // index.
                this.vStart.Rows[current - 1].Selected = true;
                this.vStart.CurrentCell = this.vStart.Rows[current - 1].Cells[0];
            }
        }

        private void vStartDown_Click(object sender, EventArgs e)
        {
            int current = this.vStart.CurrentRow == null ? -1 : this.vStart.CurrentRow.Index;
            // The last row cannot move down, and -1 (no current row) is excluded as well.
            if (current > -1 && current < mStart.Count - 1)
            {
                OptModel down = mStart[current + 1];
                OptModel cur = mStart[current];

                int c = cur.Sort;
                cur.Sort = down.Sort;
                down.Sort = c;

                mStart[current] = down;
                mStart[current + 1] = cur;

                OptData.Update(new List<OptModel>() { down, cur });
                DeviceManager.UpdateOpts();
                this.vStart.DataSource = null;
                this.vStart.DataSource = mStart;
                this.vStart.Rows[current + 1].Selected = true;
                this.vStart.CurrentCell = this.vStart.Rows[current + 1].Cells[0];
            }
        }

        private void vOpt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.vOpt.SelectedIndex > -1)
            {
                // The selected item's text is the key into the definition dictionary, and both the
                // start and stop lists are reloaded from it.
                var define = DeviceManager.GetOptDefine()[this.vOpt.Text];
                mStart = OptData.GetList(define, FROM_START);
                mStop = OptData.GetList(define, FROM_STOP);
                this.vStart.DataSource = null;
                this.vStop.DataSource = null;
                this.vStart.DataSource = mStart;
                this.vStop.DataSource = mStop;
            }
        }

        private void vStopUp_Click(object sender, EventArgs e)
        {
            // Works like vStartUp_Click, but on mStop and the stop grid.
            int current = this.vStop.CurrentRow == null ? -1 : this.vStop.CurrentRow.Index;
            if (current > 0)
            {
                OptModel up = mStop[current - 1];
                OptModel cur = mStop[current];

                int c = cur.Sort;
                cur.Sort = up.Sort;
                up.Sort = c;

                mStop[current] = up;
                mStop[current - 1] = cur;

                OptData.Update(new List<OptModel>() { up, cur });
                DeviceManager.UpdateOpts();
                this.vStop.DataSource = null;
                this.vStop.DataSource = mStop;
                this.vStop.Rows[current - 1].Selected = true;
                this.vStop.CurrentCell = this.vStop.Rows[current - 1].Cells[0];
            }
        }

        private void vStopDown_Click(object sender, EventArgs e)
        {
            // Works like vStartDown_Click, but on mStop and the stop grid.
            int current = this.vStop.CurrentRow == null ? -1 : this.vStop.CurrentRow.Index;
            if (current > -1 && current < mStop.Count - 1)
            {
                OptModel down = mStop[current + 1];
                OptModel cur = mStop[current];

                int c = cur.Sort;
                cur.Sort = down.Sort;
                down.Sort = c;

                mStop[current] = down;
                mStop[current + 1] = cur;

                OptData.Update(new List<OptModel>() { down, cur });
                DeviceManager.UpdateOpts();
                this.vStop.DataSource = null;
                this.vStop.DataSource = mStop;
                this.vStop.Rows[current + 1].Selected = true;
                this.vStop.CurrentCell = this.vStop.Rows[current + 1].Cells[0];

            }
        }

        private void vStart_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 1 is the Delay button column. mFrom must be set before setKeyboard, because
            // the keypad's Ok callback reads it.
            if (e.ColumnIndex == 1)
            {
                mFrom = FROM_START;
                setKeyboard(sender as Control, 0, 0, 100000);
            }
        }

        private void vStop_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                mFrom = FROM_STOP;
                setKeyboard(sender as Control, 0, 0, 100000);
            }
        }


        private void vStart_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                // Column 2 is OptAction. A stored value of 0 is shown as "打开", and any other value
                // as "关闭".
                e.Value = e.Value.ToString() == "0" ? "打开" : "关闭";
            }
        }

        private void vStop_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                e.Value = e.Value.ToString() == "0" ? "打开" : "关闭";
            }
        }

        /// <summary>
        /// The back picture box is wired to this handler and closes the form.
        /// </summary>
        private void vBack_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion datagridview
    }
}
