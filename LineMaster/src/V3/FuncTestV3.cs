/*
 * Binds each device list to its grid and shows valve state in the grid cells. Each list is loaded
 * once in Main_Load from the data classes. Valve cells are painted gray when DeviceManager reports
 * the valve closed and green otherwise. Clicking a valve cell reads that same status and sends the
 * opposite command. Nothing pushes state changes to the grids, so a 200 ms timer repaints every
 * grid to keep the colors current. The selected branch row decides which list feeds the field
 * grid. The operation buttons, stop buttons and stir buttons act on the selected tank row.
 * Inverter speeds typed by the operator live in a list that runs in step with the inverter rows.
 */
using LineCore;
using LineData;
using LineData.Models;
using LineDevice;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LineMaster.V3
{
    /// <summary>
    /// 调试面板
    /// </summary>
    public partial class FuncTestV3 : UserControl
    {
        /// <summary>
        /// Created and started at the end of Main_Load and disposed from FuncTestV3_Disposed; stays
        /// null if the control is disposed before it loads.
        /// </summary>
        private Timer mTimer = null;
        /// <summary>
        /// Bound to vBranch; every handler uses a grid row index directly as an index into this
        /// list, so grid row order must match list order.
        /// </summary>
        private List<BranchModel> mBranch = null;
        private List<TankModel> mTank = null;
        private List<ComModel> mInverter = null;
        private List<ComModel> mScale = null;
        private List<AscentModel> mAscent = null;
        private List<FermentModel> mFerment = null;
        private List<DosingModel> mDosing = null;
        private List<BranchGroupModel> mBranchGroup = null;
        private List<TowerModel> mTower = null;
        private List<PicklingModel> mPickling = null;
        /// <summary>
        /// One requested speed per inverter row, at the same index as mInverter and vInverter rows;
        /// each starts at 30 and is changed only through the number pad in vInverter_CellClick.
        /// </summary>
        private List<int> mSpeed = new List<int>();
        /// <summary>
        /// FieldList of the branch selected in vBranch and the DataSource of vField; null when no
        /// branch row is current, which optGroupClick must allow for.
        /// </summary>
        private List<FieldInfo> mField = null;
        /// <summary>
        /// Font taken from the vBranch row template in Main_Load; the ascent, ferment, dosing,
        /// branch-group and pickling painters draw their text with it.
        /// </summary>
        private Font mFont;
        /// <summary>
        /// 构造
        /// </summary>
        public FuncTestV3()
        {
            InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        /// <summary>
        /// Adds one extended style bit to the window creation parameters of this control.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Bitwise OR keeps every style bit the base class already set and only adds this
                // one.
                cp.ExStyle = cp.ExStyle | 0x02000000;
                return cp;
            }

        }
        /// <summary>
        /// 加载主页面
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            // Turning off auto generation leaves only the designer columns, which bind through
            // their DataPropertyName; this must happen before DataSource is set below, or extra
            // columns would be generated and the column indexes used by the handlers would shift.
            vBranch.AutoGenerateColumns = false;
            vField.AutoGenerateColumns = false;
            vTank.AutoGenerateColumns = false;
            vScale.AutoGenerateColumns = false;
            vInverter.AutoGenerateColumns = false;
            vAscent.AutoGenerateColumns = false;
            vFerment.AutoGenerateColumns = false;
            vDosing.AutoGenerateColumns = false;
            vBranchGroup.AutoGenerateColumns = false;
            vTower.AutoGenerateColumns = false;
            vPickling.AutoGenerateColumns = false;
            // Hooked here, not in the constructor, so the timer created at the end of this method
            // is disposed with the control.
            this.Disposed += FuncTestV3_Disposed;
            mFont = vBranch.RowTemplate.DefaultCellStyle.Font;
            // 是否调试模式
            vIsDebug.IsChecked = DeviceManager.IsDebug;

            // 分路组
            mBranchGroup = BranchGroupData.GetList();
            vBranchGroup.DataSource = mBranchGroup;
            // Sizes the box to its rows: 80 plus 30 per row below four, and 200 from four rows up,
            // where the grid scrolls instead. For example, 2 rows give 80 + 60 = 140 and 3 rows
            // give 170.
            vBranchGroupBox.Height = mBranchGroup.Count >= 4 ? 200 : 80 + mBranchGroup.Count * 30;
            // 分路
            mBranch = BranchData.GetList(null);
            // Changes of selection in this grid call vPigpen_SelectionChanged, which points vField
            // at the current branch's FieldList.
            vBranch.DataSource = mBranch;

            // 回水罐
            mAscent = AscentData.GetList();
            // An empty list hides the whole box, so the surrounding flow panel closes the gap; the
            // grid keeps no DataSource in that case.
            if (mAscent.Count == 0)
            {
                vAscentGb.Visible = false;
            }
            else
            {
                vAscent.DataSource = mAscent;
                vAscentGb.Height = mAscent.Count >= 4 ? 200 : 80 + mAscent.Count * 30;
            }
            // 发酵罐
            mFerment = FermentData.GetList();
            if (mFerment.Count == 0)
            {
                vFermentGb.Visible = false;
            }
            else
            {
                vFerment.DataSource = mFerment;
                vFermentGb.Height= mFerment.Count >= 4 ? 200 : 80 + mFerment.Count * 30;
            }
            // 加药
            mDosing = DosingData.GetList();
            if (mDosing.Count == 0)
            {
                vDosingBox.Visible = false;
            }
            else
            {
                vDosing.DataSource = mDosing;
                vDosingBox.Height = mDosing.Count >= 4 ? 200 : 80 + mDosing.Count * 30;
            }
            // 料塔
            mTower = TowerData.GetList(null);
            if (mTower.Count == 0)
            {
                vTowerGb.Visible = false;
            }
            else
            {
                vTower.DataSource = mTower;
                vTowerGb.Height = mTower.Count >= 4 ? 200 : 80 + mTower.Count * 30;
            }
            // 排空斗
            mPickling = PicklingData.GetList();
            if (mPickling.Count == 0)
            {
                vPicklingGb.Visible = false;
            }
            else
            {
                vPickling.DataSource = mPickling;
                vPicklingGb.Height = mPickling.Count >= 4 ? 200 : 80 + mPickling.Count * 30;
            }
            // 搅拌
            mTank = TankData.GetList(0);
            // The tank box is never hidden; with no tanks it gets the height 80.
            vTank.DataSource = mTank;
            vTankBox.Height = mTank.Count >= 4 ? 200 : 80 + mTank.Count * 30;
            // 变频器
            mInverter = ComData.GetList(2);
            vInverter.DataSource = mInverter;
            // Adds one default entry per inverter so that mSpeed[row] exists for every vInverter
            // row before formatting or clicks read it.
            foreach (ComModel item in mInverter)
            {
                mSpeed.Add(30);
            }
            // 秤
            mScale = ComData.GetList(3);
            vScale.DataSource = mScale;
            // 可执行组
            Dictionary<string, string> dict = OptGroup.PowerGroups;
            // Removes the placeholder item placed by the designer and builds one item per entry of
            // OptGroup.PowerGroups; each click passes its own key/value pair to optGroupClick.
            vOpt.Controls.Clear();
            foreach (KeyValuePair<string, string> opt in dict)
            {
                LineUI.OptGroupItem item = new LineUI.OptGroupItem();
                item.SetOptGroup(opt);
                item.BtnClicked += optGroupClick;
                vOpt.Controls.Add(item);
            }
            // 定时器
            mTimer = new Timer();
            // Every 200 ms Timer_Tick repaints all grids, so the cell painters query valve, speed
            // and weight values again; nothing else refreshes them.
            mTimer.Interval = 200;
            mTimer.Tick += Timer_Tick;
            mTimer.Start();
        }
        private void FuncTestV3_Disposed(object sender, EventArgs e)
        {
            // The null check covers disposal before Main_Load has run.
            if (mTimer != null)
            {
                mTimer.Dispose();
            }
        }
        /// <summary>
        /// 定时刷新
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            // Refresh repaints each grid at once, which runs CellFormatting and CellPainting again
            // with fresh device values. If one grid throws, the grids after it are skipped for
            // this tick only; the next tick repaints them.
            try
            {
                vTank.Refresh();
                vBranch.Refresh();
                vField.Refresh();
                vScale.Refresh();
                vInverter.Refresh();
                vAscent.Refresh();
                vFerment.Refresh();
                vDosing.Refresh();
                vBranchGroup.Refresh();
                vTower.Refresh();
                vPickling.Refresh();
            }
            catch { }
        }
        /// <summary>
        /// 猪舍格式化
        /// </summary>
        private void vBranch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Column 1, the group number, has no DataPropertyName, so its text comes from the
                // branch's Group.No.
                if (e.ColumnIndex == 1)
                {
                    e.Value = mBranch[e.RowIndex].Group.No.ToString();
                }
                else if (e.ColumnIndex == 2)
                {
                    // Unboxing requires the bound DeviceAddr value to be exactly uint; any other
                    // type throws, the catch swallows it, and the raw value is shown unformatted.
                    uint addr = (uint)vBranch.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    // Splits the address into a high and a low byte and prints each as two decimal
                    // digits. For example, 773 gives 773 / 256 = 3 and 773 % 256 = 5, so "0305".
                    e.Value = string.Format("{0:D2}{1:D2}", addr / 256, addr % 256);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 料口格式化
        /// </summary>
        private void vField_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Only column 1, the device address, is reformatted; the value must be boxed as
                // ushort.
                if (e.ColumnIndex == 1)
                {
                    ushort addr = (ushort)vField.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    // Same byte split as in the branch grid; for example, 2561 gives 10 and 1, so
                    // "1001".
                    e.Value = string.Format("{0:D2}{1:D2}", addr / 256, addr % 256);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 猪舍改变
        /// </summary>
        private void vPigpen_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The field grid always shows the FieldList of the current branch row;
                // vField_CellClick and vField_CellPainting index that same list through
                // vBranch.CurrentRow.
                if (vBranch.CurrentRow.Index > -1 && mBranch.Count > 0)
                {
                    mField = mBranch[vBranch.CurrentRow.Index].FieldList;
                    vField.DataSource = mField;
                }
                else
                {
                    // With no current branch row, the field grid and mField are cleared together,
                    // so optGroupClick sees no field selected.
                    vField.DataSource = null;
                    mField = null;
                }
            }
            catch (Exception)
            {
            }
        }
        private void vTank_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Column 2, the function column, is unbound and shows live job state looked up by
                // tank No rather than by row.
                if (e.RowIndex > -1 && e.ColumnIndex == 2)
                {
                    int no = mTank[e.RowIndex].No;
                    if (ManualManager.IsFunc(no))
                    {
                        // Shows the name of the running manual job and adds "[搅拌]" when the tank
                        // is also stirring; a tank with no job shows "停止".
                        e.Value = string.Format("{0}{1}", ManualManager.Jobs[no].Name, ManualManager.IsStir(no) ? "[搅拌]" : "");
                    }
                    else
                    {
                        e.Value = "停止";
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Column layout of vBranch: 0 No, 1 group, 2 address, 3 in, 4 out, 5 to 9 push, next, end,
        /// drain and push-next on the branch board, 10 to 13 the four valves on the main
        /// controller.
        /// </summary>
        private void vBranch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // The in valve can sit at its own address: InAddr is used when positive, otherwise
                // DeviceAddr; the board is always BoardId.
                if (e.ColumnIndex == 3)
                {
                    ushort addr = 0;
                    if (mBranch[vBranch.CurrentRow.Index].InAddr > 0)
                    {
                        addr = (ushort)mBranch[vBranch.CurrentRow.Index].InAddr;
                    }
                    else
                    {
                        addr = (ushort)mBranch[vBranch.CurrentRow.Index].DeviceAddr;
                    }
                    // The port is the cell's bound value and must be boxed as uint; it is sent to
                    // the board as ushort.
                    uint port = (uint)vBranch.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    int boardId = mBranch[e.RowIndex].BoardId;
                    // Every valve cell toggles: a valve reported Close is opened, and any other
                    // status is closed.
                    if (DeviceManager.Boards[boardId].GetValveStatus(addr, (ushort)port) == ValveCmd.ValveParam.Close)
                    {
                        DeviceManager.Boards[boardId].OpenValve(addr, (ushort)port);
                    }
                    else
                    {
                        DeviceManager.Boards[boardId].CloseValve(addr, (ushort)port);
                    }
                }
                else if (e.ColumnIndex == 4)
                {
                    // The out valve can override both its address (OutAddr) and its board (OutCom)
                    // when these are positive; vBranch_CellPainting applies the same rules, so the
                    // color shown matches the valve being toggled.
                    ushort addr = 0;
                    if (mBranch[vBranch.CurrentRow.Index].OutAddr > 0)
                    {
                        addr = (ushort)mBranch[vBranch.CurrentRow.Index].OutAddr;
                    }
                    else
                    {
                        addr = (ushort)mBranch[vBranch.CurrentRow.Index].DeviceAddr;
                    }
                    uint port = (uint)vBranch.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    int boardId = mBranch[e.RowIndex].BoardId;
                    if (mBranch[vBranch.CurrentRow.Index].OutCom > 0)
                    {
                        boardId = mBranch[vBranch.CurrentRow.Index].OutCom;
                    }
                    if (DeviceManager.Boards[boardId].GetValveStatus(addr, (ushort)port) == ValveCmd.ValveParam.Close)
                    {
                        DeviceManager.Boards[boardId].OpenValve(addr, (ushort)port);
                    }
                    else
                    {
                        DeviceManager.Boards[boardId].CloseValve(addr, (ushort)port);
                    }
                }
                else if (e.ColumnIndex >= 5 && e.ColumnIndex <= 9)
                {
                    ushort addr = (ushort)mBranch[vBranch.CurrentRow.Index].DeviceAddr;
                    uint port = (uint)vBranch.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    int boardId = mBranch[e.RowIndex].BoardId;
                    // A board id or port of zero marks an unused valve, and the click is ignored.
                    if (boardId > 0 && port > 0)
                    {
                        if (DeviceManager.Boards[boardId].GetValveStatus(addr, (ushort)port) == ValveCmd.ValveParam.Close)
                        {
                            DeviceManager.Boards[boardId].OpenValve(addr, (ushort)port);
                        }
                        else
                        {
                            DeviceManager.Boards[boardId].CloseValve(addr, (ushort)port);
                        }
                    }
                }
                else if (e.ColumnIndex >= 10)
                {
                    // Columns 10 and up address the main controller MainId with a port only; no
                    // board address is needed.
                    uint port = (uint)vBranch.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    int mainId = mBranch[e.RowIndex].MainId;
                    if (mainId > 0 && port > 0)
                    {
                        if (DeviceManager.Mains[mainId].GetValveStatus((ushort)port) == ValveCmd.ValveParam.Close)
                        {
                            DeviceManager.Mains[mainId].OpenValve((ushort)port);
                        }
                        else
                        {
                            DeviceManager.Mains[mainId].CloseValve((ushort)port);
                        }
                    }
                }
            }
        }
        private void vTank_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Columns 0 to 2 show the number, group and function; columns 3 and up are port
            // numbers on the tank's main controller.
            if (e.RowIndex > -1 && e.ColumnIndex >= 3)
            {
                uint port = (uint)vTank.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                int mainId = mTank[e.RowIndex].MainId;
                // Reads the current status and sends the opposite command; the new color appears
                // on the next timer repaint.
                if (DeviceManager.Mains[mainId].GetValveStatus((ushort)port) == ValveCmd.ValveParam.Close)
                {
                    DeviceManager.Mains[mainId].OpenValve((ushort)port);
                }
                else
                {
                    DeviceManager.Mains[mainId].CloseValve((ushort)port);
                }
            }
        }
        /// <summary>
        /// 绘制罐表格
        /// </summary>
        private void vTank_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Valve cells are drawn by hand, so the color reflects the valve status read at paint
            // time.
            if (e.RowIndex > -1 && e.ColumnIndex >= 3)
            {
                uint port = (uint)vTank.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                int mainId = mTank[e.RowIndex].MainId;
                // Gray means the valve is reported Close; any other status is painted green (56,
                // 189, 21).
                Color color = DeviceManager.Mains[mainId].GetValveStatus((ushort)port) == ValveCmd.ValveParam.Close ? Color.Gray
                    : Color.FromArgb(56, 189, 21);
                // Handled stops the grid's default painting of this cell, so the fill, text and
                // border below are the only drawing.
                e.Handled = true;
                string name = e.Value.ToString();
                using (SolidBrush brush = new SolidBrush(color))
                {
                    e.Graphics.FillRectangle(brush, e.CellBounds);
                }
                using (SolidBrush brush = new SolidBrush(Color.White))
                {
                    // 格式水平垂直居中
                    StringFormat strFormat = new StringFormat();
                    strFormat.Alignment = StringAlignment.Center;
                    strFormat.LineAlignment = StringAlignment.Center;

                    // Draws the port number in white, centered, using the vBranch row font.
                    e.Graphics.DrawString(name, vBranch.RowTemplate.DefaultCellStyle.Font, brush, e.CellBounds, strFormat);
                }
                // Grid
                ControlPaint.DrawBorder(e.Graphics, e.CellBounds, Color.White, ButtonBorderStyle.Solid);
            }
        }
        /// <summary>
        /// 绘制猪舍表格
        /// </summary>
        private void vBranch_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Columns 3 and up are valve cells; columns 0 to 2 keep the default painting with the
            // CellFormatting text.
            if (e.RowIndex > -1 && e.ColumnIndex >= 3)
            {
                uint port;
                Color color;
                if (e.ColumnIndex >= 10)    // 主路
                {
                    port = (uint)vBranch.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    int mainId = mBranch[e.RowIndex].MainId;
                    // A main valve with no controller or port 0 is painted gray without querying
                    // any device.
                    if (mainId > 0 && port > 0)
                    {
                        color = DeviceManager.Mains[mainId].GetValveStatus((ushort)port) == ValveCmd.ValveParam.Close ? Color.Gray : 
                            Color.FromArgb(56, 189, 21);
                    }
                    else
                    {
                        color = Color.Gray;
                    }
                }
                else   // 分路
                {
                    int boardId = mBranch[e.RowIndex].BoardId;
                    uint addr = mBranch[e.RowIndex].DeviceAddr;
                    // Picks the address and board with the same rules as vBranch_CellClick.
                    if (e.ColumnIndex == 3)
                    {
                        if (mBranch[e.RowIndex].InAddr > 0)
                        {
                            addr = mBranch[e.RowIndex].InAddr;
                        }
                    }
                    else if (e.ColumnIndex == 4)
                    {
                        if (mBranch[e.RowIndex].OutAddr > 0)
                        {
                            addr = mBranch[e.RowIndex].OutAddr;
                        }
                        if (mBranch[e.RowIndex].OutCom > 0)
                        {
                            boardId = mBranch[e.RowIndex].OutCom;
                        }
                    }
                    port = (uint)vBranch.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    color = DeviceManager.Boards[boardId].GetValveStatus((ushort)addr, (ushort)port) == ValveCmd.ValveParam.Close
                        ? Color.Gray : Color.FromArgb(56, 189, 21);
                }
                e.Handled = true;
                string name = e.Value.ToString();
                // In and out ports above 100 are shown as four hex digits of the port instead of
                // the bound value; for example, port 300 shows "012C".
                if ((e.ColumnIndex == 3 && mBranch[e.RowIndex].InPort > 100) ||
                    (e.ColumnIndex == 4 && mBranch[e.RowIndex].OutPort > 100))
                {
                    name = port.ToString("X4");
                }
                using (SolidBrush brush = new SolidBrush(color))
                {
                    e.Graphics.FillRectangle(brush, e.CellBounds);
                }
                using (SolidBrush brush = new SolidBrush(Color.White))
                {
                    // 格式水平垂直居中
                    StringFormat strFormat = new StringFormat();
                    strFormat.Alignment = StringAlignment.Center;
                    strFormat.LineAlignment = StringAlignment.Center;

                    e.Graphics.DrawString(name, vBranch.RowTemplate.DefaultCellStyle.Font, brush, e.CellBounds, strFormat);
                }
                // Grid
                ControlPaint.DrawBorder(e.Graphics, e.CellBounds, Color.White, ButtonBorderStyle.Solid);
            }
        }
        /// <summary>
        /// 调试改变
        /// </summary>
        private void vIsDebug_Changed(object sender, EventArgs e)
        {
            // Sets the flag first so that the value saved under "MODE_DEBUG" is the new one.
            // NetManager.UpdateConfig and DeviceManager.RefreshDebug then apply the new mode.
            DeviceManager.IsDebug = vIsDebug.IsChecked;
            ConfigData.UpdateValue("MODE_DEBUG", DeviceManager.IsDebug);
            NetManager.UpdateConfig();
            DeviceManager.RefreshDebug();
        }
        /// <summary>
        /// 点击料口
        /// </summary>
        private void vField_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only column 2, the discharge port, is clickable; the address comes from the field
            // entry of the selected branch.
            if (e.RowIndex > -1 && e.ColumnIndex == 2)
            {
                ushort addr = mBranch[vBranch.CurrentRow.Index].FieldList[vField.CurrentRow.Index].DeviceAddr;
                ushort port = (ushort)vField.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                int boardId = mBranch[vBranch.CurrentRow.Index].BoardId;
                // A positive DeviceCom on the field moves the valve to that board instead of the
                // branch's BoardId.
                if (mBranch[vBranch.CurrentRow.Index].FieldList[vField.CurrentRow.Index].DeviceCom > 0)
                {
                    boardId = mBranch[vBranch.CurrentRow.Index].FieldList[vField.CurrentRow.Index].DeviceCom;
                }
                if (DeviceManager.Boards[boardId].GetValveStatus(addr, port) == ValveCmd.ValveParam.Close)
                {
                    DeviceManager.Boards[boardId].OpenValve(addr, port);
                }
                else
                {
                    DeviceManager.Boards[boardId].CloseValve(addr, port);
                }
            }
        }
        private void vField_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Uses the same address and board rules as vField_CellClick, but looks up the field by
            // the painted row.
            if (e.RowIndex > -1 && e.ColumnIndex == 2)
            {
                ushort addr = mBranch[vBranch.CurrentRow.Index].FieldList[e.RowIndex].DeviceAddr;
                ushort port = (ushort)vField.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                int boardId = mBranch[vBranch.CurrentRow.Index].BoardId;
                if (mBranch[vBranch.CurrentRow.Index].FieldList[e.RowIndex].DeviceCom > 0)
                {
                    boardId = mBranch[vBranch.CurrentRow.Index].FieldList[e.RowIndex].DeviceCom;
                }
                Color color = DeviceManager.Boards[boardId].GetValveStatus(addr, port) == ValveCmd.ValveParam.Close ? Color.Gray : 
                    Color.FromArgb(56, 189, 21);
                e.Handled = true;
                string name = e.Value.ToString();
                using (SolidBrush brush = new SolidBrush(color))
                {
                    e.Graphics.FillRectangle(brush, e.CellBounds);
                }
                using (SolidBrush brush = new SolidBrush(Color.White))
                {
                    // 格式水平垂直居中
                    StringFormat strFormat = new StringFormat();
                    strFormat.Alignment = StringAlignment.Center;
                    strFormat.LineAlignment = StringAlignment.Center;

                    e.Graphics.DrawString(name, vBranch.RowTemplate.DefaultCellStyle.Font, brush, e.CellBounds, strFormat);
                }
                // Grid
                ControlPaint.DrawBorder(e.Graphics, e.CellBounds, Color.White, ButtonBorderStyle.Solid);
            }
        }
        private void vInverter_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Column 1 shows the speed read from the inverter; column 2 shows the speed
                // requested in mSpeed.
                if (e.RowIndex > -1)
                {
                    // 名字
                    if (e.ColumnIndex == 1)
                    {
                        int id = mInverter[e.RowIndex].Id;
                        e.Value = DeviceManager.Inverters[id].Speed;
                    }
                    else if (e.ColumnIndex == 2)
                    {
                        e.Value = mSpeed[e.RowIndex];
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        private void vInverter_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    if (e.ColumnIndex == 2)
                    {
                        // The number pad accepts whole numbers from 0 to 50 and starts at 0. Ok
                        // stores the value in mSpeed for this row and closes the pad; the inverter
                        // is not sent anything until Start is clicked.
                        TtUI.NumKey key = new TtUI.NumKey();
                        key.SetNum(0);
                        key.SetPlace(0);
                        key.SetMax(50);
                        key.SetMin(0);
                        key.Ok += (e2, val) =>
                        {
                            try
                            {
                                mSpeed[e.RowIndex] = (int)val;
                            }
                            catch (Exception)
                            {
                            }
                            key.Close();
                        };
                        key.ShowDialog();
                    }
                    else if (e.ColumnIndex == 3)
                    {
                        // Column 3 (启动) runs the inverter at the speed stored for its row.
                        int id = mInverter[e.RowIndex].Id;
                        int speed = mSpeed[e.RowIndex];
                        DeviceManager.Inverters[id].SpeedRun(speed);
                    }
                    else if (e.ColumnIndex == 4)
                    {
                        // Column 4 (停止) sends an inertia brake; the stored speed is left
                        // unchanged.
                        int id = mInverter[e.RowIndex].Id;
                        int speed = mSpeed[e.RowIndex];
                        DeviceManager.Inverters[id].InertiaBrake();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        private void vScale_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex == 1)
                {
                    // Column 1 shows the live weight of the scale with two decimals; for example,
                    // 12.5 is shown as "12.50".
                    int id = mScale[e.RowIndex].Id;
                    e.Value = DeviceManager.Scales[id].Weight.ToString("0.00");
                }
            }
            catch (Exception)
            {
            }
        }
        private void optGroupClick(KeyValuePair<string, string> optGroup)
        {
            try
            {
                // An operation group needs a tank; with no current tank row the click does
                // nothing.
                if (vTank.CurrentRow == null || vTank.CurrentRow.Index < 0)
                {
                    return;
                }
                // Branch, field and ferment are optional; each is passed as the No of its current
                // row or 0 when none is selected. The full branch list and the fixed value 30 go
                // with them.
                string err = LogicApi.ManualStart(mTank[vTank.CurrentRow.Index],
                    vBranch.CurrentRow == null || vBranch.CurrentRow.Index < 0 ? 0 : mBranch[vBranch.CurrentRow.Index].No,
                    vField.CurrentRow == null || vField.CurrentRow.Index < 0 ? 0 : mField[vField.CurrentRow.Index].No,
                    30, optGroup, mBranch,
                    vFerment.CurrentRow == null || vFerment.CurrentRow.Index < 0 ? 0 : mFerment[vFerment.CurrentRow.Index].No);
                // A non-empty return value is an error message and is shown as a toast; an empty
                // one means the start was accepted.
                if (!string.IsNullOrEmpty(err))
                {
                    LineUI.Toast2.Show(err);
                }
            }
            catch (Exception)
            {
            }
        }
        private void vStop_Click(object sender, EventArgs e)
        {
            try
            {
                if (vTank.CurrentRow == null || vTank.CurrentRow.Index < 0)
                {
                    return;
                }
                // Stops only the manual job of the selected tank, keyed by its No.
                ManualManager.Stop(mTank[vTank.CurrentRow.Index].No);
            }
            catch (Exception)
            {
            }
        }
        private void vStopAll_Click(object sender, EventArgs e)
        {
            try
            {
                // For every running job, stops the job and the stirring of its tank, then stops
                // all devices through DeviceManager.
                foreach (KeyValuePair<int, ManualJob> item in ManualManager.Jobs)
                {
                    ManualManager.Stop(item.Key);
                    LogicApi.ManualStirStop(item.Value.Tank);
                }
                DeviceManager.StopAllDevice();
            }
            catch (Exception)
            {
            }
        }
        private void vStopStir_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops stirring of the selected tank; with no current row the exception is
                // swallowed and nothing happens.
                LogicApi.ManualStirStop(mTank[vTank.CurrentRow.Index]);
            }
            catch (Exception)
            {
            }
        }

        private void vAscent_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the number; columns 1 and up are ports on the row's main controller.
            if (e.RowIndex > -1 && e.ColumnIndex >= 1)
            {
                uint port = (uint)vAscent.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                int mainId = mAscent[e.RowIndex].MainId;
                if (DeviceManager.Mains[mainId].GetValveStatus((ushort)port) == ValveCmd.ValveParam.Close)
                {
                    DeviceManager.Mains[mainId].OpenValve((ushort)port);
                }
                else
                {
                    DeviceManager.Mains[mainId].CloseValve((ushort)port);
                }
            }
        }

        private void vAscent_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex >= 1)
            {
                uint port = (uint)vAscent.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                int mainId = mAscent[e.RowIndex].MainId;
                // Same color rule as the other valve painters: gray when reported Close, green
                // otherwise.
                Color color = DeviceManager.Mains[mainId].GetValveStatus((ushort)port) == ValveCmd.ValveParam.Close ? Color.Gray
                    : Color.FromArgb(56, 189, 21);
                e.Handled = true;
                string name = e.Value.ToString();
                using (SolidBrush brush = new SolidBrush(color))
                {
                    e.Graphics.FillRectangle(brush, e.CellBounds);
                }
                using (SolidBrush brush = new SolidBrush(Color.White))
                {
                    // 格式水平垂直居中
                    StringFormat strFormat = new StringFormat();
                    strFormat.Alignment = StringAlignment.Center;
                    strFormat.LineAlignment = StringAlignment.Center;

                    e.Graphics.DrawString(name, mFont, brush, e.CellBounds, strFormat);
                }
                // Grid
                ControlPaint.DrawBorder(e.Graphics, e.CellBounds, Color.White, ButtonBorderStyle.Solid);
            }
        }

        private void vFerment_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex >= 1)
            {
                uint port = (uint)vFerment.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                int mainId = mFerment[e.RowIndex].MainId;
                // Column 1, the outlet, can sit on another main controller, given by OutMainId
                // when it is positive; the click handler uses the same rule.
                if (e.ColumnIndex == 1 && mFerment[e.RowIndex].OutMainId > 0)
                {
                    mainId = mFerment[e.RowIndex].OutMainId;
                }
                Color color = DeviceManager.Mains[mainId].GetValveStatus((ushort)port) == ValveCmd.ValveParam.Close ? Color.Gray
                    : Color.FromArgb(56, 189, 21);
                e.Handled = true;
                string name = e.Value.ToString();
                using (SolidBrush brush = new SolidBrush(color))
                {
                    e.Graphics.FillRectangle(brush, e.CellBounds);
                }
                using (SolidBrush brush = new SolidBrush(Color.White))
                {
                    // 格式水平垂直居中
                    StringFormat strFormat = new StringFormat();
                    strFormat.Alignment = StringAlignment.Center;
                    strFormat.LineAlignment = StringAlignment.Center;

                    e.Graphics.DrawString(name, mFont, brush, e.CellBounds, strFormat);
                }
                // Grid
                ControlPaint.DrawBorder(e.Graphics, e.CellBounds, Color.White, ButtonBorderStyle.Solid);
            }
        }

        private void vFerment_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex >= 1)
            {
                uint port = (uint)vFerment.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                int mainId = mFerment[e.RowIndex].MainId;
                if (e.ColumnIndex == 1 && mFerment[e.RowIndex].OutMainId > 0)
                {
                    mainId = mFerment[e.RowIndex].OutMainId;
                }
                if (DeviceManager.Mains[mainId].GetValveStatus((ushort)port) == ValveCmd.ValveParam.Close)
                {
                    DeviceManager.Mains[mainId].OpenValve((ushort)port);
                }
                else
                {
                    DeviceManager.Mains[mainId].CloseValve((ushort)port);
                }
            }
        }

        private void vDosing_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex >= 1)
            {
                uint port = (uint)vDosing.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                int mainId = mDosing[e.RowIndex].MainId;
                // Column 10 (AscentNum) and column 2 (DeliverNum) can each use their own main
                // controller, AscentMainId or DeliverMainId when positive; the rest use MainId, as
                // in vDosing_CellClick.
                if (e.ColumnIndex == 10 && mDosing[e.RowIndex].AscentMainId > 0)
                {
                    mainId = mDosing[e.RowIndex].AscentMainId;
                }
                else if (e.ColumnIndex == 2 && mDosing[e.RowIndex].DeliverMainId > 0)
                {
                    mainId = mDosing[e.RowIndex].DeliverMainId;
                }
                Color color = DeviceManager.Mains[mainId].GetValveStatus((ushort)port) == ValveCmd.ValveParam.Close ? Color.Gray
                    : Color.FromArgb(56, 189, 21);
                e.Handled = true;
                string name = e.Value.ToString();
                using (SolidBrush brush = new SolidBrush(color))
                {
                    e.Graphics.FillRectangle(brush, e.CellBounds);
                }
                using (SolidBrush brush = new SolidBrush(Color.White))
                {
                    // 格式水平垂直居中
                    StringFormat strFormat = new StringFormat();
                    strFormat.Alignment = StringAlignment.Center;
                    strFormat.LineAlignment = StringAlignment.Center;

                    e.Graphics.DrawString(name, mFont, brush, e.CellBounds, strFormat);
                }
                // Grid
                ControlPaint.DrawBorder(e.Graphics, e.CellBounds, Color.White, ButtonBorderStyle.Solid);
            }
        }

        private void vDosing_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex >= 1)
            {
                uint port = (uint)vDosing.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                int mainId = mDosing[e.RowIndex].MainId;
                if (e.ColumnIndex == 10 && mDosing[e.RowIndex].AscentMainId > 0)
                {
                    mainId = mDosing[e.RowIndex].AscentMainId;
                }
                else if (e.ColumnIndex == 2 && mDosing[e.RowIndex].DeliverMainId > 0)
                {
                    mainId = mDosing[e.RowIndex].DeliverMainId;
                }
                if (DeviceManager.Mains[mainId].GetValveStatus((ushort)port) == ValveCmd.ValveParam.Close)
                {
                    DeviceManager.Mains[mainId].OpenValve((ushort)port);
                }
                else
                {
                    DeviceManager.Mains[mainId].CloseValve((ushort)port);
                }
            }
        }

        private void vAscent_SelectionChanged(object sender, EventArgs e)
        {
            // Clears the row highlight after every selection change, so the hand-painted cells are
            // not shown with a selection look.
            vAscent.ClearSelection();
        }

        private void vDosing_SelectionChanged(object sender, EventArgs e)
        {
            vDosing.ClearSelection();
        }

        private void vScale_SelectionChanged(object sender, EventArgs e)
        {
            vScale.ClearSelection();
        }

        private void vInverter_SelectionChanged(object sender, EventArgs e)
        {
            vInverter.ClearSelection();
        }

        private void vBranchGroup_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex >= 1)
            {
                // Columns 1 and up are ports on the group's main controller; column 0 is the
                // number.
                uint port = (uint)vBranchGroup.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                int mainId = mBranchGroup[e.RowIndex].MainId;
                if (DeviceManager.Mains[mainId].GetValveStatus((ushort)port) == ValveCmd.ValveParam.Close)
                {
                    DeviceManager.Mains[mainId].OpenValve((ushort)port);
                }
                else
                {
                    DeviceManager.Mains[mainId].CloseValve((ushort)port);
                }
            }
        }

        private void vBranchGroup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex >= 1)
            {
                uint port = (uint)vBranchGroup.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                int mainId = mBranchGroup[e.RowIndex].MainId;
                Color color = DeviceManager.Mains[mainId].GetValveStatus((ushort)port) == ValveCmd.ValveParam.Close ? Color.Gray
                    : Color.FromArgb(56, 189, 21);
                e.Handled = true;
                string name = e.Value.ToString();
                using (SolidBrush brush = new SolidBrush(color))
                {
                    e.Graphics.FillRectangle(brush, e.CellBounds);
                }
                using (SolidBrush brush = new SolidBrush(Color.White))
                {
                    // 格式水平垂直居中
                    StringFormat strFormat = new StringFormat();
                    strFormat.Alignment = StringAlignment.Center;
                    strFormat.LineAlignment = StringAlignment.Center;

                    e.Graphics.DrawString(name, mFont, brush, e.CellBounds, strFormat);
                }
                // Grid
                ControlPaint.DrawBorder(e.Graphics, e.CellBounds, Color.White, ButtonBorderStyle.Solid);
            }
        }

        private void vBranchGroup_SelectionChanged(object sender, EventArgs e)
        {
            vBranchGroup.ClearSelection();
        }

        private void vTower_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Column 4, the weight, is read from the tower's signal device, indexed by its
                // address cast to byte, and shown with one decimal; for example, 1234.56 becomes
                // "1234.6".
                if (e.RowIndex > -1 && e.ColumnIndex == 4)
                {
                    byte addr = (byte)mTower[e.RowIndex].Addr;
                    int signalId = mTower[e.RowIndex].SignalId;
                    e.Value = string.Format("{0:f1}", DeviceManager.Signals[signalId].Weight[addr]);
                }
            }
            catch (Exception)
            {
            }
        }

        private void vTower_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // Only the outlet, auger and air hammer columns (2, 3 and 5) are valves; number,
                // address and weight keep the default painting.
                if (e.ColumnIndex == 2 || e.ColumnIndex == 3 || e.ColumnIndex == 5)
                {
                    int mainId = mTower[e.RowIndex].MainId;
                    uint port = (uint)vTower.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    Color color = DeviceManager.Mains[mainId].GetValveStatus((ushort)port) == ValveCmd.ValveParam.Close ? Color.Gray
                        : Color.FromArgb(56, 189, 21);
                    e.Handled = true;
                    string name = e.Value.ToString();
                    using (SolidBrush brush = new SolidBrush(color))
                    {
                        e.Graphics.FillRectangle(brush, e.CellBounds);
                    }
                    using (SolidBrush brush = new SolidBrush(Color.White))
                    {
                        // 格式水平垂直居中
                        StringFormat strFormat = new StringFormat();
                        strFormat.Alignment = StringAlignment.Center;
                        strFormat.LineAlignment = StringAlignment.Center;

                        e.Graphics.DrawString(name, vBranch.RowTemplate.DefaultCellStyle.Font, brush, e.CellBounds, strFormat);
                    }
                    // Grid
                    ControlPaint.DrawBorder(e.Graphics, e.CellBounds, Color.White, ButtonBorderStyle.Solid);
                }
            }
        }

        private void vTower_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // The same three columns as the painter toggle valves on the tower's main
                // controller.
                if (e.ColumnIndex == 2 || e.ColumnIndex == 3 || e.ColumnIndex == 5)
                {
                    int mainId = mTower[e.RowIndex].MainId;
                    uint port = (uint)vTower.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    if (DeviceManager.Mains[mainId].GetValveStatus((ushort)port) == ValveCmd.ValveParam.Close)
                    {
                        DeviceManager.Mains[mainId].OpenValve((ushort)port);
                    }
                    else
                    {
                        DeviceManager.Mains[mainId].CloseValve((ushort)port);
                    }
                }
            }
        }

        private void vTower_SelectionChanged(object sender, EventArgs e)
        {
            vTower.ClearSelection();
        }

        private void vStirStart_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts stirring of the selected tank; with no current tank row the exception is
                // swallowed.
                LogicApi.ManualStirStart(mTank[vTank.CurrentRow.Index]);
            }
            catch (Exception)
            {
            }
        }

        private void vPickling_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the number; columns 1 and up are ports on the row's main controller.
            if (e.RowIndex > -1 && e.ColumnIndex >= 1)
            {
                uint port = (uint)vPickling.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                int mainId = mPickling[e.RowIndex].MainId;
                if (DeviceManager.Mains[mainId].GetValveStatus((ushort)port) == ValveCmd.ValveParam.Close)
                {
                    DeviceManager.Mains[mainId].OpenValve((ushort)port);
                }
                else
                {
                    DeviceManager.Mains[mainId].CloseValve((ushort)port);
                }
            }
        }

        private void vPickling_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex >= 1)
            {
                uint port = (uint)vPickling.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                int mainId = mPickling[e.RowIndex].MainId;
                // Gray when reported Close, green otherwise, drawn with mFont like the other
                // bottom grids.
                Color color = DeviceManager.Mains[mainId].GetValveStatus((ushort)port) == ValveCmd.ValveParam.Close ? Color.Gray
                    : Color.FromArgb(56, 189, 21);
                e.Handled = true;
                string name = e.Value.ToString();
                using (SolidBrush brush = new SolidBrush(color))
                {
                    e.Graphics.FillRectangle(brush, e.CellBounds);
                }
                using (SolidBrush brush = new SolidBrush(Color.White))
                {
                    // 格式水平垂直居中
                    StringFormat strFormat = new StringFormat();
                    strFormat.Alignment = StringAlignment.Center;
                    strFormat.LineAlignment = StringAlignment.Center;

                    e.Graphics.DrawString(name, mFont, brush, e.CellBounds, strFormat);
                }
                // Grid
                ControlPaint.DrawBorder(e.Graphics, e.CellBounds, Color.White, ButtonBorderStyle.Solid);
            }
        }
    }
}
