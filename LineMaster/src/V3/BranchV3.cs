/*
 * A user control for editing branch records, either the live ones or an alternate plan, chosen
 * once by mSub. On load it reads the board, main-board and group lists into the combo boxes, then
 * freshList loads the branches and selects one. Selecting a branch clones it into mData and
 * dataToView fills the labels and grids. Cell and label clicks open a numeric keypad through
 * setKeyboard, which writes grid values straight into mData's lists but only label text for header
 * fields. vSave then parses those labels back with viewToData, checks group, board and number, and
 * stores the record; a live save also notifies the net and meal managers and flags mChangeBranch
 * so the next freshList updates the board valves.
 */
using LineData;
using LineData.Models;
using LineMaster.Properties;
using LineMaster.Widgets;
using LineUI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using TtUI;

namespace LineMaster.V3
{
    public partial class BranchV3 : UserControl
    {
        /// <summary>
        /// 当前显示的对象
        /// </summary>
        private BranchModel mData;

        /// <summary>
        /// 数据库中所有的对象
        /// </summary>
        private List<BranchModel> mList;

        /// <summary>
        /// 所有的组
        /// </summary>
        private List<BranchGroupModel> mGroup;

        /// <summary>
        /// 当前显示对象的Id
        /// </summary>
        private int mId;

        /// <summary>
        /// 点击分板单元格的Index
        /// </summary>
        private int mColumnIndex;

        /// <summary>
        /// 是否更改过分路分线
        /// </summary>
        private bool mChangeBranch;

        /// <summary>
        /// 所有分板
        /// </summary>
        private List<ComModel> mBorad;

        /// <summary>
        /// 主板
        /// </summary>
        private List<ComModel> mMain;

        /// <summary>
        /// 所有通讯板卡
        /// </summary>
        private Dictionary<int, ComModel> mBoradDict;

        /// <summary>
        /// Edits the alternate plan (BranchSubData, 分路替换) instead of the live branches
        /// </summary>
        private readonly bool mSub;
        /// <summary>
        /// The public constructor edits live branches; a derived control passes true to the
        /// protected one to edit the alternate plan.
        /// </summary>
        public BranchV3() : this(false) { }
        protected BranchV3(bool sub)
        {
            // mSub is readonly, so it can only be set here, and it is fixed for the control's
            // lifetime.
            mSub = sub;
            InitializeComponent();
            // initView must run after InitializeComponent, because it sets properties on the grids
            // that InitializeComponent creates.
            initView();
            this.Disposed += BranchV3_Disposed;
        }
        private void BranchV3_Disposed(object sender, EventArgs e)
        {
        }
        protected override CreateParams CreateParams
        {
            get
            {
                // Takes the base parameters and ORs one extra extended-style bit into them,
                // leaving the other style bits unchanged.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        /// <summary>
        /// 初始化界面
        /// </summary>
        private void initView()
        {
            // With auto-generation off, binding FieldList and DeviceList shows only the designer
            // columns, matched by DataPropertyName, instead of one column per model property.
            vField.AutoGenerateColumns = false;
            vDevice.AutoGenerateColumns = false;
        }
        /// <summary>
        /// 获取分板、料口参数
        /// </summary>
        private void freshPort()
        {
            // The main board address shown by portToView is the first device's Addr, or 0 when the
            // device list is empty.
            mData.DeviceAddr = (uint)(mData.DeviceList.Count > 0 ? mData.DeviceList[0].Addr : 0);
            // index (current device) and temp (ports already handed out on that device) persist
            // across fields, so each field continues where the previous one stopped.
            int index = 0;
            int temp = 0;
            for (int i = 0; i < mData.FieldList.Count; i++)
            {
                ushort addr = 0;
                ushort port = 0;
                int com = 0;
                // A device has ports left while Num - Start + 1 > temp, so Num acts as its last
                // port number. With Num 48 and Start 1, fields 1 to 48 get ports 1 to 48, and the
                // 49th field moves on to the next device. With Start 3, the ports run from 3 to
                // 48.
                for (; mData.DeviceList.Count > index; index++)
                {
                    DeviceInfo device = mData.DeviceList[index];
                    // A Start below 1 is raised to 1 and written back into the device itself.
                    // vDevice_CellPainting also shows 0 as 1.
                    if (device.Start < 1)
                        device.Start = 1;
                    if (device.Num - device.Start + 1 > temp)
                    {
                        addr = device.Addr;
                        // The port is the offset on this device plus its first port. Example:
                        // Start 5 with temp 0 gives port 5.
                        port = (ushort)(temp + device.Start);
                        com = device.ComId;
                        temp++;
                        break;
                    }
                    else
                        temp = 0;
                }
                // Once all devices are used up, the remaining fields get address, port and com 0.
                // Example: one device with 48 ports and 50 fields leaves fields 49 and 50 at 0.
                mData.FieldList[i].DeviceAddr = addr;
                mData.FieldList[i].DevicePort = port;
                mData.FieldList[i].DeviceCom = com;
            }

            // DataSource is set to null first so the grid rebinds to the same list object and
            // shows the reassigned values.
            vField.DataSource = null;
            vField.DataSource = mData.FieldList;
        }
        /// <summary>
        /// 新增
        /// </summary>
        private void add()
        {
            // Builds an unsaved default branch with 20 fields and one device at address 0x0100
            // with 48 ports from port 1. Nothing is stored until vSave, and mId is left as it was.
            mData = new BranchModel();
            mData.MainLen = 0;
            mData.FieldNum = 20;
            mData.DeviceNum = 1;
            mData.No = 1;
            mData.ViewColumn = 6;
            // Status 1 means unchecked in the view, because dataToView checks the boxes only for
            // 0.
            mData.PushStatus = 1;
            mData.DrainStatus = 1;
            for (int i = 0; i < mData.DeviceNum; i++)
                mData.DeviceList.Add(new DeviceInfo() { No = i + 1, Addr = 0x0100, Num = 48, Start = 1 });
            for (var i = 0; i < mData.FieldNum; i++)
                mData.FieldList.Add(new FieldInfo { No = i + 1 });
            // Ports are assigned before the view is filled, so the field grid shows addresses and
            // ports at once.
            freshPort();
            dataToView();
        }
        /// <summary>
        /// 端口数据到界面
        /// </summary>
        private void portToView()
        {
            // DeviceAddr is narrowed to ushort before it is turned into display text.
            vDeviceAddr.Text = string.Format("主分板：{0}", ViewHelper.AddrToText((ushort)mData.DeviceAddr));
        }
        /// <summary>
        /// 数据到界面
        /// </summary>
        private void dataToView()
        {
            if (mData != null)
            {
                // An Id above 0 marks a stored record, so the header shows edit mode. Otherwise it
                // shows the new-branch title and icon.
                if (mData.Id > 0)
                {
                    vFunc.Text = "编辑分路";
                    vFuncTitle.BackgroundImage = Resources.edit;
                }
                else
                {
                    vFunc.Text = "新增分路";
                    vFuncTitle.BackgroundImage = Resources.new1;
                }
                vNo.Text = mData.No.ToString();
                vFieldNum.Text = mData.FieldNum.ToString();
                vDeviceNum.Text = mData.DeviceNum.ToString();
                vMainLen.Text = mData.MainLen.ToString();

                // The group is selected by index, as the board below; when the branch's group is
                // gone none is selected, viewToData stores GroupId 0 and vSave reports no group.
                vGroup.SelectedIndex = mGroup.FindIndex(t => t.Id == mData.GroupId);

                // The stored flags are inverted: 0 means checked, 1 means unchecked. viewToData
                // writes them back the same way.
                vPushStatus.IsChecked = mData.PushStatus == 0;
                vDrainStatus.IsChecked = mData.DrainStatus == 0;

                vViewColumn.Text = mData.ViewColumn.ToString();

                vMainInPort.Text = mData.MainInPort.ToString();
                vMainNextPort.Text = mData.MainNextPort.ToString();
                vMainOutPort.Text = mData.MainOutPort.ToString();
                vMainPushPort.Text = mData.MainPushPort.ToString();
                vOutAddr.Text = ViewHelper.AddrToText((ushort)mData.OutAddr);
                vInAddr.Text = ViewHelper.AddrToText((ushort)mData.InAddr);

                vMainUnitWeight.Text = mData.MainUnitWeight.ToString();

                vPushPort.Text = mData.PushPort.ToString();
                vNextPort.Text = mData.NextPort.ToString();
                vDrainPort.Text = mData.DrainPort.ToString();
                vEndPort.Text = mData.EndPort.ToString();
                vPushNextPort.Text = mData.PushNextPort.ToString();
                // vInPort holds "进" at index 0 and ports 0 to 99 at indexes 1 to 100. Values above
                // 100, such as the 64000 that viewToData stores for "进", select the first item;
                // smaller values select the matching number by text.
                if (mData.InPort > 100)
                    vInPort.SelectedIndex = 0;
                else
                    vInPort.Text = mData.InPort.ToString();
                // vOutPort follows the same scheme, with "出" first and 62720 as its stored value.
                if (mData.OutPort > 100)
                    vOutPort.SelectedIndex = 0;
                else
                    vOutPort.Text = mData.OutPort.ToString();
                // vOutCom has a blank entry at index 0, so board i sits at i + 1, while vBordId
                // has no blank and board i sits at i. The defaults (blank, and no selection)
                // remain when no board matches.
                vOutCom.SelectedIndex = 0;
                vBordId.SelectedIndex = -1;
                for (var i = 0; i < mBorad.Count; i++)
                {
                    if (mBorad[i].Id == mData.BoardId)
                        vBordId.SelectedIndex = i;
                    if (mBorad[i].Id == mData.OutCom)
                        vOutCom.SelectedIndex = i + 1;
                }
                // vMainId also starts with a blank entry, so a MainId not found among the main
                // boards selects the blank at index 0.
                int mainIndex = 0;
                for (int i = 0; i < mMain.Count; i++)
                {
                    if (mMain[i].Id == mData.MainId)
                    {
                        mainIndex = i + 1;
                        break;
                    }
                }
                vMainId.SelectedIndex = mainIndex;

                portToView();
                freshTotal();
                // The grids are bound last, after the header labels, to the model's own lists, so
                // cell edits change mData directly.
                vField.DataSource = mData.FieldList;
                vDevice.DataSource = mData.DeviceList;
            }
        }

        /// <summary>
        /// 刷新料线总管长度
        /// </summary>
        private void freshTotal()
        {
            // The total is the plain sum of every field's LineLen. Example: three fields of 50 cm
            // show 150cm.
            double pipe = 0;
            foreach (FieldInfo field in mData.FieldList)
                pipe += field.LineLen;
            vTotalPipe.Text = string.Format("舍总管道：{0}cm", pipe);
        }
        /// <summary>
        /// 界面到数据
        /// </summary>
        private void viewToData()
        {
            // The labels are parsed in order. A parse failure is swallowed, so the fields before
            // the failing one are updated and the rest keep their old values.
            try
            {
                mData.No = int.Parse(vNo.Text);
                mData.FieldNum = int.Parse(vFieldNum.Text);
                mData.DeviceNum = int.Parse(vDeviceNum.Text);
                mData.MainLen = double.Parse(vMainLen.Text);
                mData.GroupId = vGroup.SelectedIndex > -1 ? mGroup[vGroup.SelectedIndex].Id : 0;
                // With no board selected (none in the list, or the branch's board is gone)
                // BoardId becomes 0, which vSave rejects.
                mData.BoardId = vBordId.SelectedIndex > -1 ? mBorad[vBordId.SelectedIndex].Id : 0;
                mData.PushStatus = vPushStatus.IsChecked ? 0 : 1;
                mData.DrainStatus = vDrainStatus.IsChecked ? 0 : 1;
                mData.ViewColumn = int.Parse(vViewColumn.Text);

                // Index 0 is the blank entry, so main board i is read from index i + 1, and a
                // blank selection stores 0.
                mData.MainId = vMainId.SelectedIndex > 0 ? mMain[vMainId.SelectedIndex - 1].Id : 0;
                mData.MainInPort = uint.Parse(vMainInPort.Text);
                mData.MainNextPort = uint.Parse(vMainNextPort.Text);
                mData.MainOutPort = uint.Parse(vMainOutPort.Text);
                mData.MainPushPort = uint.Parse(vMainPushPort.Text);
                // Addresses are shown with AddrToText and read back as numbers through NumToAddr.
                mData.OutAddr = ViewHelper.NumToAddr(ushort.Parse(vOutAddr.Text));
                mData.InAddr = ViewHelper.NumToAddr(ushort.Parse(vInAddr.Text));
                mData.MainUnitWeight = double.Parse(vMainUnitWeight.Text);
                // Same offset-by-one as vMainId, because of vOutCom's leading blank entry.
                mData.OutCom = vOutCom.SelectedIndex > 0 ? mBorad[vOutCom.SelectedIndex - 1].Id : 0;
                mData.PushPort = uint.Parse(vPushPort.Text);
                mData.NextPort = uint.Parse(vNextPort.Text);
                mData.EndPort = uint.Parse(vEndPort.Text);
                mData.DrainPort = uint.Parse(vDrainPort.Text);
                mData.PushNextPort = uint.Parse(vPushNextPort.Text);
                // The first item stores the fixed 64000, which dataToView maps back to that item
                // because it exceeds 100. Otherwise the selected number is parsed.
                mData.InPort = (uint)(vInPort.SelectedIndex > 0 ? uint.Parse(vInPort.Text) : 64000);
                mData.OutPort = (uint)(vOutPort.SelectedIndex > 0 ? uint.Parse(vOutPort.Text) : 62720);
            }
            catch { }
        }
        /// <summary>
        /// 弹出数字键盘设置数值
        /// </summary>
        /// <param name="control"></param>
        /// <param name="place"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        private void setKeyboard(Control control, int place, double min, double max)
        {
            // The keypad opens at 0 with the given place, min and max. Its Ok handler decides, by
            // the target control, what the entered number ww changes.
            NumKey key = new NumKey();
            key.SetNum(0);
            key.SetPlace(place);
            key.SetMin(min);
            key.SetMax(max);
            key.Ok += (s, ww) =>
            {
                try
                {
                    // For grid targets, the column comes from mColumnIndex, which the cell click
                    // handlers set before calling here.
                    if (control == vDevice)
                    {
                        int index = vDevice.CurrentRow.Index;
                        if (index > -1)
                        {
                            if (mColumnIndex == 1)
                            {
                                // The number goes through its string form into Convert.ToInt32.
                                // Any exception in this handler skips key.Close, so the keypad
                                // stays open.
                                int addr = Convert.ToInt32(ww.ToString());
                                mData.DeviceList[index].Addr = ViewHelper.NumToAddr(addr);
                            }
                            else if (mColumnIndex == 2)
                                mData.DeviceList[index].Num = (int)ww;
                            else if (mColumnIndex == 3)
                                mData.DeviceList[index].Start = (int)ww;
                            // Changing a device's address, port count or first port reflows the
                            // ports of every field and refreshes the main board label.
                            freshPort();
                            portToView();
                            vField.DataSource = null;
                            vField.DataSource = mData.FieldList;
                        }
                    }
                    else if (control == vField)
                    {
                        int index = vField.CurrentRow.Index;
                        if (index > -1 && mColumnIndex == 1)
                        {
                            // Only a length edit refreshes the total. Port and speed edits change
                            // the field and nothing else.
                            mData.FieldList[index].LineLen = ww;
                            freshTotal();
                        }
                        else if (index > -1 && mColumnIndex == 3)
                            mData.FieldList[index].DevicePort = (ushort)ww;
                        else if (index > -1 && mColumnIndex == 4)
                            mData.FieldList[index].GapSpeed = (int)ww;
                    }
                    else if (control == vMultiSave)
                    {
                        // Batch length: every field gets the same LineLen, and the grid is rebound
                        // to show it.
                        foreach (FieldInfo field in mData.FieldList)
                            field.LineLen = ww;
                        vField.DataSource = null;
                        vField.DataSource = mData.FieldList;
                    }
                    else if (control == vDeviceNum)
                    {
                        // Resizing the device list: growing appends devices numbered from the
                        // current count + 1 at 0x0100 with 48 ports; shrinking drops the tail.
                        // Example: going from 1 to 3 adds No 2 and No 3. mData.DeviceNum itself is
                        // taken from the label only in viewToData.
                        control.Text = ww.ToString();
                        int num = int.Parse(control.Text);
                        vDevice.ClearSelection();
                        if (num > mData.DeviceList.Count)
                        {
                            for (int i2 = 0; i2 < num; i2++)
                            {
                                if (i2 >= mData.DeviceList.Count)
                                    mData.DeviceList.Add(new DeviceInfo() { No = i2 + 1, Addr = 0x0100, Num = 48, Start = 1 });
                            }
                        }
                        else if (num < mData.DeviceList.Count)
                            mData.DeviceList.RemoveRange(num, mData.DeviceList.Count - num);
                        // Both grids are rebound, because the device rows changed and the field
                        // ports were reassigned.
                        freshPort();
                        portToView();
                        vDevice.DataSource = null;
                        vDevice.DataSource = mData.DeviceList;
                        vField.DataSource = null;
                        vField.DataSource = mData.FieldList;
                    }
                    else if (control == vFieldNum)
                    {
                        // Resizing the field list works the same way, but new fields start with
                        // LineLen 50, while add() leaves the default.
                        control.Text = ww.ToString();
                        int num = int.Parse(control.Text);
                        vField.ClearSelection();
                        if (num > mData.FieldList.Count)
                        {
                            for (int i2 = 0; i2 < num; i2++)
                            {
                                if (i2 >= mData.FieldList.Count)
                                    mData.FieldList.Add(new FieldInfo { LineLen = 50, No = i2 + 1 });
                            }
                        }
                        else if (num < mData.FieldList.Count)
                            mData.FieldList.RemoveRange(num, mData.FieldList.Count - num);
                        freshPort();
                        vField.DataSource = null;
                        vField.DataSource = mData.FieldList;
                    }
                    else
                        control.Text = ww.ToString();
                    key.Close();
                }
                catch (Exception) { }
            };
            // The keypad is modal, so the handler above runs before this call returns.
            key.ShowDialog();
        }
        /// <summary>
        /// 刷新列表
        /// </summary>
        private void freshList()
        {
            // The alternate plan reads from BranchSubData and converts to a list; live mode reads
            // from BranchData.
            mList = mSub ? BranchSubData.GetList().ToList<BranchModel>() : BranchData.GetList();
            vBranch.Items.Clear();
            // With no stored branches, a default unsaved branch is shown instead, and the list box
            // stays empty.
            if (mList.Count == 0)
            {
                add();
                return;
            }
            // The entry whose Id matches mId is reselected, for example after a save. If none
            // matches, as after a delete, the first entry is selected.
            int index = 0;
            for (int i = 0; i < mList.Count; i++)
            {
                vBranch.Items.Add(string.Format("编号{0}", mList[i].No));
                if (mList[i].Id == mId)
                    index = i;
            }
            // Board valves are updated once after a live save has reloaded the list, and then the
            // flag is cleared.
            if (mChangeBranch)
            {
                LineCore.DeviceManager.UpdateBoardValves();
                mChangeBranch = false;
            }
            // Items were just cleared, so the selection is -1 and this assignment raises
            // SelectedIndexChanged, which reloads mData from the fresh list.
            vBranch.SelectedIndex = index;
        }
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vAdd_Click(object sender, EventArgs e)
        {
            add();
        }
        private void Branch_Load(object sender, EventArgs e)
        {
            // Type 1 boards fill vBordId directly and vOutCom after a blank entry. Type 0 boards
            // fill vMainId after a blank entry.
            mBorad = ComData.GetList(1);
            vOutCom.Items.Add("");
            for (var i = 0; i < mBorad.Count; i++)
            {
                vBordId.Items.Add(mBorad[i].No);
                vOutCom.Items.Add(mBorad[i].No);
            }
            // The Id lookup lets the grids show a board's No for a stored com id. ToDictionary
            // throws if two boards share an Id.
            mBoradDict = mBorad.ToDictionary(t => t.Id);

            mGroup = BranchGroupData.GetList();
            foreach (BranchGroupModel group in mGroup)
                vGroup.Items.Add(group.No);

            mMain = ComData.GetList(0);
            vMainId.Items.Add("");
            foreach (ComModel com in mMain)
                vMainId.Items.Add(com.No);

            // 101 entries each: the label item, then ports 0 to 99.
            vInPort.Items.Add("进");
            vOutPort.Items.Add("出");
            for (int i = 0; i < 100; i++)
            {
                vInPort.Items.Add(i);
                vOutPort.Items.Add(i);
            }
            // The list is loaded last, because dataToView needs the board, group and main-board
            // lists filled above.
            freshList();
        }

        private void vMultiSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Lengths use one decimal place, from 0 to 1000000.
                setKeyboard(sender as Control, 1, 0, 1000000);
            }
            catch (Exception) { }
        }

        private void vNo_Click(object sender, EventArgs e)
        {
            // Branch numbers range from 1 to 100. vSave rejects numbers already used by another
            // branch.
            setKeyboard(vNo, 0, 1, 100);
        }

        private void vFieldNum_Click(object sender, EventArgs e)
        {
            // 1 to 1000 fields. Confirming the keypad resizes FieldList at once.
            setKeyboard(vFieldNum, 0, 1, 1000);
        }

        private void vDeviceNum_Click(object sender, EventArgs e)
        {
            // 1 to 1000 devices. Confirming the keypad resizes DeviceList at once.
            setKeyboard(vDeviceNum, 0, 1, 1000);
        }

        private void vMainLen_Click(object sender, EventArgs e)
        {
            // Main pipe length, with one decimal place, up to 1000000.
            setKeyboard(vMainLen, 1, 0, 1000000);
        }

        private void vSave_Click(object sender, EventArgs e)
        {
            // The label values must be copied into mData before the checks below read GroupId and
            // BoardId.
            viewToData();
            if (mData.GroupId == 0)
            {
                Toast2.Show("未选择罐组");
                return;
            }
            if (mData.BoardId == 0)
            {
                Toast2.Show("未选择分板串口");
                return;
            }
            // A stored record is checked for its number among the other records, excluding its own
            // Id, and then updated in place.
            if (mData.Id > 0)
            {
                if (mSub ? BranchSubData.ExistNo(mData.No, mData.Id) : BranchData.ExistNo(mData.No, mData.Id))
                {
                    Toast2.Show("编号已存在");
                    return;
                }
                if (mSub) BranchSubData.SaveOne(mData); else BranchData.SaveOne(mData);
            }
            else
            {
                // A new record is checked against all numbers, then added. mId takes the returned
                // id so freshList selects the new entry.
                if (mSub ? BranchSubData.ExistNo(mData.No, 0) : BranchData.ExistNo(mData.No, 0))
                {
                    Toast2.Show("编号已存在");
                    return;
                }
                // The birthday comes from BranchData even in alternate-plan mode.
                mData.Birthday = BranchData.GetBirthday(100);
                mId = mSub ? BranchSubData.AddOne(mData) : BranchData.AddOne(mData);
            }
            Toast2.Show("保存成功");
            // The alternate plan is not live, so nothing is pushed to the net, meals or boards.
            if (mSub)
            {
                freshList();
                return;
            }
            // The flag is set before freshList, so the valve update inside it runs for this save.
            mChangeBranch = true;
            LineCore.NetManager.UpdateBranch();
            LineCore.MealManager.UpdateMeal();
            freshList();
        }

        private void vBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (vBranch.SelectedIndex > -1)
            {
                // A clone is edited, so the stored list stays unchanged until vSave. Switching
                // entries discards unsaved edits.
                mData = mList[vBranch.SelectedIndex].Clone();
                mId = mData.Id;
                dataToView();
            }
        }

        private void vDelete_Click(object sender, EventArgs e)
        {
            if (vBranch.SelectedIndex > -1)
            {
                // The delete runs in the OK callback against mId, the currently shown record.
                Choose ch = new Choose();
                ch.SetMessage("确定删除？");
                ch.OK += () =>
                {
                    if (mSub)
                    {
                        BranchSubData.DeleteOne(mId);
                        ch.Close();
                        return;
                    }
                    BranchData.DeleteOne(mId);
                    LineCore.NetManager.UpdateBranch();
                    LineCore.MealManager.UpdateMeal();
                    ch.Close();
                };
                ch.ShowDialog();
                // The list is reloaded after the dialog closes, whether it was confirmed or
                // cancelled.
                freshList();
            }
        }

        private void vDevice_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (vDevice.CurrentRow.Index > -1)
            {
                // Column 1 is the address (100 to 9999), 2 the port count and 3 the first port
                // (both 1 to 200). mColumnIndex must be set before setKeyboard so its handler
                // knows which value to change.
                if(e.ColumnIndex == 1)
                {
                    mColumnIndex = e.ColumnIndex;
                    setKeyboard(vDevice, 0, 100, 9999);
                }
                else if (e.ColumnIndex == 2)
                {
                    mColumnIndex = e.ColumnIndex;
                    setKeyboard(vDevice, 0, 1, 200);
                }
                else if (e.ColumnIndex == 3)
                {
                    mColumnIndex = e.ColumnIndex;
                    setKeyboard(vDevice, 0, 1, 200);
                }
                else if(e.ColumnIndex == 4)//广播地址
                {
                    // Sends the row's address at once, without saving, to the live board of the
                    // row's ComId, or of the branch's BoardId when the row has none; nothing
                    // happens when that board is not loaded.
                    int boardId = mData.DeviceList[vDevice.CurrentRow.Index].ComId > 0 ? mData.DeviceList[vDevice.CurrentRow.Index].ComId : mData.BoardId;
                    if (LineCore.DeviceManager.Boards.ContainsKey(boardId))
                        LineCore.DeviceManager.Boards[boardId].SetAddr(mData.DeviceList[vDevice.CurrentRow.Index].Addr);
                }
                else if (e.ColumnIndex == 5)
                {
                    // The dialog opens with the boards and the row's current ComId. Its choice is
                    // stored on the row, and ports are reflowed so the fields' DeviceCom follows.
                    DeviceCom sub = new DeviceCom();
                    sub.SetData(mBorad, mData.DeviceList[vDevice.CurrentRow.Index].ComId);
                    sub.OkCom += (num) =>
                    {
                        mData.DeviceList[vDevice.CurrentRow.Index].ComId = num;
                        freshPort();
                        portToView();
                        vField.DataSource = null;
                        vField.DataSource = mData.FieldList;
                        sub.Close();
                    };
                    sub.ShowDialog();
                }
            }
        }

        private void vField_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (vField.CurrentRow.Index > -1)
            {
                // Column 1 is length, 3 port (1 to 99), 4 GapSpeed (-50 to 50) and 5 the text tag.
                // Columns 0, 2 and 6 cannot be edited here.
                if (e.ColumnIndex == 1)
                {
                    mColumnIndex = e.ColumnIndex;
                    setKeyboard(sender as Control, 1, 0, 1000000);
                }
                else if (e.ColumnIndex == 3)
                {
                    mColumnIndex = e.ColumnIndex;
                    setKeyboard(sender as Control, 0, 1, 99);
                }
                else if (e.ColumnIndex == 4)
                {
                    mColumnIndex = e.ColumnIndex;
                    setKeyboard(sender as Control, 0, -50, 50);
                }
                else if (e.ColumnIndex == 5)
                {
                    mColumnIndex = e.ColumnIndex;
                    // The tag uses the keypad in text mode. Its TextOk handler checks again that
                    // the grid and column still match before writing Tip.
                    NumKey key = new NumKey();
                    key.SetTextMode(true);
                    Control con = sender as Control;
                    key.TextOk += (s, ww) =>
                    {
                        if (con == vField)
                        {
                            int index = vField.CurrentRow.Index;
                            if (index > -1 && mColumnIndex == 5)
                            {
                                mData.FieldList[index].Tip = ww;
                            }
                        }
                        key.Close();
                    };
                    key.ShowDialog();
                }
            }
        }

        private void vField_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Column 2 holds DeviceAddr, shown as address text.
                if (e.ColumnIndex == 2)
                {
                    ushort addr = (ushort)vField.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    e.Value = ViewHelper.AddrToText(addr);
                }
                else if (e.ColumnIndex == 6)
                {
                    // Column 6 holds DeviceCom, shown as the board's No, or 0 when unset. An id
                    // missing from mBoradDict throws and is swallowed, so the raw id stays
                    // visible.
                    int com = (int)e.Value;
                    e.Value = com > 0 ? mBoradDict[com].No : 0;
                }
            }
            catch (Exception) { }
        }

        private void vSpeed_Click(object sender, EventArgs e)
        {
            // Opens the feed parameter dialog on the current branch's SpeedData, which is stored
            // with the branch on vSave.
            BranchParam2 speed = new BranchParam2(mData.SpeedData);
            speed.ShowDialog();
        }

        private void vWater_Click(object sender, EventArgs e)
        {
            // Opens the water parameter dialog on the current branch's WaterData.
            BranchWater water = new BranchWater(mData.WaterData);
            water.ShowDialog();
        }

        private void vDevice_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Every data cell except the number column is drawn by hand, as white centred text on
            // blue with a white border.
            if (e.RowIndex > -1 && e.ColumnIndex > 0)
            {
                e.Handled = true;
                System.String val = e.Value.ToString();
                if (e.ColumnIndex == 1)
                {
                    // Column 1 draws the address as text, and column 5 draws the board No when a
                    // com id above 0 is set.
                    ushort addr = (ushort)vDevice.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    val = ViewHelper.AddrToText(addr);
                }
                else if (e.ColumnIndex == 5)
                {
                    try
                    {
                        int com = (int)vDevice.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                        if (com > 0)
                            val = mBoradDict[com].No.ToString();
                    }
                    catch (Exception) { }
                }
                // A first port of 0 is drawn as 1, the value freshPort raises it to.
                if (e.ColumnIndex == 3 && val == "0")
                    val = "1";
                //背景和数据
                using (SolidBrush backColorBrush = new SolidBrush(Color.CornflowerBlue))
                    e.Graphics.FillRectangle(backColorBrush, e.CellBounds);
                //绘制文本
                using (SolidBrush fontBrush = new SolidBrush(Color.White))
                {
                    StringFormat sf = new StringFormat();
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;
                    e.Graphics.DrawString(val, vDevice.RowTemplate.DefaultCellStyle.Font, fontBrush, e.CellBounds, sf);
                }
                //画表格线-----------保持原来的样式完整  
                ControlPaint.DrawBorder(e.Graphics, e.CellBounds, Color.White, ButtonBorderStyle.Solid);
            }
        }

        private void vField_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // Only the editable columns (length, port, speed, tag) get the button look. A null
                // value draws as empty text.
                if (e.ColumnIndex == 1 || e.ColumnIndex == 3 || e.ColumnIndex == 4 || e.ColumnIndex == 5)
                {
                    e.Handled = true;
                    System.String val = e.Value == null ? null : e.Value.ToString();
                    //背景和数据
                    using (SolidBrush backColorBrush = new SolidBrush(Color.CornflowerBlue))
                        e.Graphics.FillRectangle(backColorBrush, e.CellBounds);
                    //绘制文本
                    using (SolidBrush fontBrush = new SolidBrush(Color.White))
                    {
                        StringFormat sf = new StringFormat();
                        sf.Alignment = StringAlignment.Center;
                        sf.LineAlignment = StringAlignment.Center;
                        e.Graphics.DrawString(val, vField.RowTemplate.DefaultCellStyle.Font, fontBrush, e.CellBounds, sf);
                    }
                    //画表格线-----------保持原来的样式完整  
                    ControlPaint.DrawBorder(e.Graphics, e.CellBounds, Color.White, ButtonBorderStyle.Solid);
                }
            }
        }

        private void vMainInPort_Click(object sender, EventArgs e)
        {
            // Main board ports range from 0 to 99, like the port labels below.
            setKeyboard(vMainInPort, 0, 0, 99);
        }

        private void vMainNextPort_Click(object sender, EventArgs e)
        {
            setKeyboard(vMainNextPort, 0, 0, 99);
        }

        private void vOutAddr_Click(object sender, EventArgs e)
        {
            // The out address accepts 0 to 9999. viewToData converts it through NumToAddr on save.
            setKeyboard(vOutAddr, 0, 0, 9999);
        }

        private void vMainOutPort_Click(object sender, EventArgs e)
        {
            setKeyboard(vMainOutPort, 0, 0, 99);
        }

        private void vMainPushPort_Click(object sender, EventArgs e)
        {
            setKeyboard(vMainPushPort, 0, 0, 99);
        }

        private void vPushPort_Click(object sender, EventArgs e)
        {
            setKeyboard(vPushPort, 0, 0, 99);
        }

        private void vNextPort_Click(object sender, EventArgs e)
        {
            setKeyboard(vNextPort, 0, 0, 99);
        }

        private void vEndPort_Click(object sender, EventArgs e)
        {
            setKeyboard(vEndPort, 0, 0, 99);
        }

        private void vDrainPort_Click(object sender, EventArgs e)
        {
            setKeyboard(vDrainPort, 0, 0, 99);
        }

        private void vViewColumn_Click(object sender, EventArgs e)
        {
            // Between 6 and 18 display columns.
            setKeyboard(vViewColumn, 0, 6, 18);
        }

        private void vPushNextPort_Click(object sender, EventArgs e)
        {
            setKeyboard(vPushNextPort, 0, 0, 99);
        }

        private void vMainUnitWeight_Click(object sender, EventArgs e)
        {
            // The weight per metre uses place 4, with a range from 0 to 99.
            setKeyboard(vMainUnitWeight, 4, 0, 99);
        }

        private void vAttach_Click(object sender, EventArgs e)
        {
            // Opens the attachment parameter dialog on the current branch's AttachData.
            BranchAttach speed = new BranchAttach(mData.AttachData);
            speed.ShowDialog();
        }

        private void vInAddr_Click(object sender, EventArgs e)
        {
            // The in address accepts 0 to 9999, converted like the out address on save.
            setKeyboard(vInAddr, 0, 0, 9999);
        }
    }
}
