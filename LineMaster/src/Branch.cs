/*
 * Edits feeding-line branch records on a full-screen touch form. Load and Save both go through
 * freshList, which reads every branch from BranchData into the list box; selecting one clones it
 * into mData, the working copy that all edits change. Values are typed on the Key numeric keypad,
 * whose Ok handler updates mData according to which control opened it (and, for the grids,
 * mColumnIndex). Each change to boards or fields reruns freshPort, which recomputes the valve
 * ports and the field-to-board port map. Save checks that the number is unique, persists the
 * record, and reloads the list, which also pushes every board address to DeviceManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LineData;
using LineCore;
using LineData.Models;
using Toast = LineUI.Toast2;

namespace LineMaster
{
    public partial class Branch : Form
    {
        /// <summary>
        /// Working copy of the branch on screen; a clone of the list entry, so edits reach storage
        /// only through Save.
        /// </summary>
        private BranchModel mData;                                  // 主数据
        /// <summary>
        /// Records from the last BranchData.GetList call; their order matches the vBranch items, so
        /// a list-box index indexes this list directly.
        /// </summary>
        private List<BranchModel> mList;                             // 列表数据

        /// <summary>
        /// Id of the shown record, or of the record just added; freshList uses it to reselect that
        /// record after a reload.
        /// </summary>
        private int mId;
        /// <summary>
        /// Grid column whose click opened the keypad; the Ok handler reads it to tell an address
        /// edit (1) from a port-count edit (2).
        /// </summary>
        private int mColumnIndex;
        /// <summary>
        /// Set only by a successful save, so the board addresses are pushed to DeviceManager once
        /// per save rather than on every reload.
        /// </summary>
        private bool mChangeBranch;

        // 4阀口为特殊阀口
        private const int SPECIAL_PORT_NUM = 4;

        /// <summary>
        /// InitializeComponent must run first because initView uses the grids it creates.
        /// </summary>
        public Branch()
        {
            InitializeComponent();
            initView();
        }
        protected override CreateParams CreateParams
        {
            get
            {
                // Adds WS_EX_COMPOSITED so the form and its child controls are painted
                // double-buffered as one, which cuts flicker when the grids are rebound.
                CreateParams mParam = base.CreateParams;
                mParam.ExStyle |= 0x02000000;
                return mParam;
            }
        }

        /// <summary>
        /// 数据表格
        /// </summary>
        private void initView()
        {
            this.StartPosition = FormStartPosition.CenterScreen;
            // The columns are defined in the designer through DataPropertyName, so auto-generation
            // is turned off to keep the model's other properties out of the grids.
            vField.AutoGenerateColumns = false;

            vDevice.AutoGenerateColumns = false;
        }

        /// <summary>
        /// 刷新端口
        /// </summary>
        private void freshPort()
        {
            // 分板地址
            this.mData.DeviceAddr = (uint)(ushort)(this.mData.DeviceList.Count > 0 ? mData.DeviceList[0].Addr : 0);
            // 总进舍阀
            this.mData.InPort = (uint)(ushort)(this.mData.DeviceList.Count > 0 ? 0xFA00 : 0);
            // 总出舍阀
            this.mData.OutPort = (uint)(ushort)(this.mData.DeviceList.Count > 0 ? 0xF500 : 0);
            // 主管阀
            this.mData.MainPort = (uint)(ushort)(this.mData.DeviceList.Count > 0 ? mData.DeviceList[0].Num - 1 : 0);
            // 回水阀
            this.mData.BackPort = (uint)(ushort)(this.mData.DeviceList.Count > 0 ? this.mData.DeviceList[0].Num : 0);
            // 截止阀
            this.mData.EndPort = (uint)(ushort)(this.mData.DeviceList.Count > 0 ? this.mData.DeviceList[0].Num - 2 : 0);
            // 排水阀
            this.mData.DrainPort = (uint)(ushort)(this.mData.DeviceList.Count > 0 ? this.mData.DeviceList[0].Num - 3 : 0);

            // 分板地址与端口
            int index = 0;                                          //分板列表下标
            // Ports already handed out on the current board; it carries over from one field to the
            // next and is never reset inside the outer loop.
            int bIndex = 0;                                         //栏位端口数量
            for (int i = 0; i < this.mData.FieldList.Count; i++)
            {
                // Stay 0 when no board has a free port; once the boards run out, that field and
                // every later field get address 0 and port 0.
                ushort addr = 0;
                ushort port = 0;
                while (mData.DeviceList.Count > index)
                {
                    // The first board keeps its top SPECIAL_PORT_NUM ports for the drain, stop,
                    // main and return valves (Num-3 to Num), so fields get only ports 1 to Num-4
                    // there.
                    if (index == 0)
                    {
                        if ((this.mData.DeviceList[index].Num - SPECIAL_PORT_NUM) > bIndex)
                        {
                            addr = this.mData.DeviceList[index].Addr;
                            port = (ushort)(bIndex + 1);
                            bIndex++;
                            break;
                        }
                        else
                        {
                            // Board is full: carry the leftover count to the next board. With
                            // boards of 48 and 48 ports, field 45 finds bIndex 44, which is not
                            // below 48-4, so bIndex becomes 44-48+4 = 0 and the field gets port 1
                            // on the second board.
                            bIndex = bIndex - this.mData.DeviceList[index].Num + SPECIAL_PORT_NUM;
                            index++;
                        }
                    }
                    else
                    {
                        if (this.mData.DeviceList[index].Num > bIndex)
                        {
                            addr = this.mData.DeviceList[index].Addr;
                            port = (ushort)(bIndex + 1);
                            bIndex++;
                            break;
                        }
                        else
                        {
                            bIndex -= this.mData.DeviceList[index].Num;
                            index++;
                        }

                    }
                }

                // Ports are numbered from 1. Example: 20 fields on one 48-port board get ports 1
                // to 20 at that board's address.
                this.mData.FieldList[i].DeviceAddr = addr;
                this.mData.FieldList[i].DevicePort = port;
            }


        }

        /// <summary>
        /// 新增数据，初始化数据
        /// </summary>
        private void add()
        {
            // Defaults for a new branch: one 48-port board at 4096 (shown as 1600), 20 fields of
            // length 50, and Id unset, so dataToView labels it as new.
            this.mData = new BranchModel();
            this.mData.MainLen = 0;
            this.mData.FieldNum = 20;
            this.mData.DeviceNum = 1;
            this.mData.No = 1;

            for (int i = 0; i < this.mData.DeviceNum; i++)
            {
                this.mData.DeviceList.Add(new DeviceInfo
                {
                    No = i + 1,
                    Addr = (ushort)4096,
                    Num = 48
                });
            }


            for (int i = 0; i < this.mData.FieldNum; i++)
                this.mData.FieldList.Add(new FieldInfo
                {
                    LineLen = 50,
                    No = i + 1,
                });


            // Runs before dataToView so the port labels and the field address and port columns
            // show the computed values.
            freshPort();

            this.dataToView();
        }

        /// <summary>
        /// 数据到界面
        /// </summary>
        private void portToView()
        {
            // The 16-bit address is shown as two two-digit decimal parts, high byte then low byte:
            // 4096 shows as 1600 and 2560 as 1000. The keypad handler does the reverse.
            vDeviceAddr.Text = $"主分板地址：{this.mData.DeviceAddr / 256:D2}{this.mData.DeviceAddr % 256:D2}";
            vBackPort.Text = $"回水阀：{this.mData.BackPort}";
            vMainPort.Text = $"主管阀：{this.mData.MainPort}";
            vInPort.Text = $"进舍阀：{this.mData.InPort:X4}";
            vOutPort.Text = $"出舍阀：{this.mData.OutPort:X4}";
            vDrainPort.Text = $"排水阀：{this.mData.DrainPort}";
            vEndPort.Text = $"截止阀：{this.mData.EndPort}";
        }
        /// <summary>
        /// 数据到界面
        /// </summary>
        private void dataToView()
        {
            if (mData != null)
            {
                // Only records read back from storage have a positive Id, so this picks between
                // the edit and the add title and icon.
                if (mData.Id > 0)
                {
                    vFunc.Text = "编辑分路";
                    vFuncTitle.BackgroundImage = LineMaster.Properties.Resources.edit;
                }
                else
                {
                    vFunc.Text = "新增分路";
                    vFuncTitle.BackgroundImage = LineMaster.Properties.Resources.new1;
                }
                this.vNo.Text = this.mData.No.ToString();
                this.vFieldNum.Text = this.mData.FieldNum.ToString();
                this.vDeviceNum.Text = this.mData.DeviceNum.ToString();
                this.vMainLen.Text = this.mData.MainLen.ToString();

                this.portToView();


                // The grids bind directly to the model lists, so later changes to the list
                // contents need a rebind before they appear.
                this.vField.DataSource = this.mData.FieldList;
                this.vDevice.DataSource = this.mData.DeviceList;
            }
        }

        /// <summary>
        /// 界面到数据
        /// </summary>
        private void viewToData()
        {
            // The text boxes are read-only and are filled only by the keypad. If a parse throws,
            // the fields already assigned keep their new values and the rest keep their old ones.
            try
            {
                this.mData.No = int.Parse(vNo.Text);
                this.mData.FieldNum = int.Parse(vFieldNum.Text);
                this.mData.DeviceNum = int.Parse(vDeviceNum.Text);
                this.mData.MainLen = double.Parse(vMainLen.Text);
            }
            catch { }
        }

        /// <summary>
        /// 键盘操作
        /// </summary>
        private void setKeyboard(Control control, int place, double min, double max)
        {
            // place, min and max are passed to Key unchanged; the Ok handler gets the sender
            // control as s and the entered number as w.
            Key key = new Key();
            key.SetNum(0);
            key.SetPlace(place);
            key.SetMin(min);
            key.SetMax(max);
            key.SetControl(control);
            key.Ok += (s, w) =>
            {
                // Any exception is dropped, and it also skips key.Close, so the keypad stays open.
                try
                {
                    if (s == this.vDevice)
                    {
                        // For grid senders the target row is the current row, so the row selection
                        // must not change while the keypad is open.
                        int index = vDevice.CurrentRow.Index;
                        if (index > -1)
                        {
                            if (this.mColumnIndex == 1)
                            {
                                int v = Convert.ToInt32(w.ToString());
                                // Converts a four-digit decimal entry into high and low bytes:
                                // 1234 becomes 12*256+34 = 3106, which CellFormatting shows again
                                // as 1234.
                                this.mData.DeviceList[index].Addr = (ushort)(v / 100 * 256 + v % 100);
                            }
                            else if (this.mColumnIndex == 2)
                            {
                                int v = (int)w;
                                // The warning does not stop the value; a first board with fewer
                                // than SPECIAL_PORT_NUM ports is still stored.
                                if (index == 0 && v < SPECIAL_PORT_NUM)
                                    Toast.Show("主分板阀数量不小于" + SPECIAL_PORT_NUM.ToString());

                                this.mData.DeviceList[index].Num = (int)w;
                            }

                            // Board address or port count changes the port labels and every
                            // field's address and port, so both are recomputed and the field grid
                            // is rebound.
                            freshPort();
                            this.portToView();
                            // Setting null first forces the grid to reread the list, because a
                            // plain List raises no change events.
                            this.vField.DataSource = null;
                            this.vField.DataSource = this.mData.FieldList;
                        }
                    }
                    else if (s == this.vField)
                    {
                        int index = vField.CurrentRow.Index;
                        if (index > -1)
                        {
                            if (this.mColumnIndex == 1)
                            {
                                this.mData.FieldList[index].LineLen = w;
                            }
                        }
                    }
                    else if (s == this.vMultiSave)
                    {
                        foreach (var v in this.mData.FieldList)
                        {
                            v.LineLen = w;
                        }
                        this.vField.DataSource = null;
                        this.vField.DataSource = this.mData.FieldList;
                    }
                    else if (s == this.vDeviceNum)
                    {
                        // The text box is written first and then reparsed, so the list size
                        // follows the shown number. mData.DeviceNum itself is updated only by
                        // viewToData on save.
                        s.Text = w.ToString();
                        int n_add = int.Parse(s.Text);


                        this.vDevice.ClearSelection();
                        if (n_add > this.mData.DeviceList.Count)
                        {
                            // Grows the list by appending boards numbered from the current count +
                            // 1, each with 48 ports at 2560 (shown as 1000). Existing boards are
                            // kept.
                            for (int i = 0; i < n_add; i++)
                            {
                                if (i >= this.mData.DeviceList.Count)
                                {
                                    this.mData.DeviceList.Add(new DeviceInfo
                                    {
                                        No = i + 1,
                                        Addr = (ushort)2560,
                                        Num = 48
                                    });
                                }
                            }
                        }
                        else
                          if (n_add < this.mData.DeviceList.Count)
                        {
                            // Shrinking drops boards from the end, so the first board and its
                            // reserved valve ports stay.
                            this.mData.DeviceList.RemoveRange(n_add, this.mData.DeviceList.Count - n_add);
                        }

                        freshPort();
                        this.portToView();

                        // Both grids are rebound: the board rows changed, and freshPort may have
                        // moved fields onto other boards.
                        this.vDevice.DataSource = null;
                        this.vDevice.DataSource = this.mData.DeviceList;

                        this.vField.DataSource = null;
                        this.vField.DataSource = this.mData.FieldList;

                    }
                    else if (s == this.vFieldNum)
                    {
                        s.Text = w.ToString();
                        int n_add = int.Parse(s.Text);

                        this.vField.ClearSelection();
                        if (n_add > this.mData.FieldList.Count)
                        {
                            // New fields get length 50 and the next numbers; shrinking removes
                            // fields from the end.
                            for (int i = 0; i < n_add; i++)
                            {
                                if (i >= this.mData.FieldList.Count)
                                {
                                    this.mData.FieldList.Add(new FieldInfo
                                    {
                                        LineLen = 50,
                                        No = i + 1,
                                    });
                                }
                            }
                        }
                        else
                          if (n_add < this.mData.FieldList.Count)
                        {
                            this.mData.FieldList.RemoveRange(n_add, this.mData.FieldList.Count - n_add);
                        }

                        // Port labels depend only on the first board, so only the field grid needs
                        // refreshing here.
                        freshPort();

                        this.vField.DataSource = null;
                        this.vField.DataSource = this.mData.FieldList;
                    }
                    else if (s != null)
                    {
                        // Plain text boxes such as vNo and vMainLen only take the text; viewToData
                        // parses them on save.
                        s.Text = w.ToString();
                    }

                    key.Close();
                }
                catch (Exception)
                {

                }
            };
            // Modal, so the handler has run, or the keypad was dismissed, before the caller
            // continues.
            key.ShowDialog();
        }

        private void freshList()
        {
            // Clearing the items also clears the selection, so the later SelectedIndex assignment
            // always raises SelectedIndexChanged and reloads mData.
            this.mList = LineData.BranchData.GetList();

            this.vBranch.Items.Clear();
            // With no stored branches the form starts on a new default record, and no board list
            // is pushed.
            if (this.mList.Count == 0)
            {
                add();

                return;
            }

            // Defaults to the first entry when mId matches nothing, for example right after the
            // shown record was deleted.
            int num = 0;
            var addrList = new List<ushort>();
            for (int i = 0; i < mList.Count; i++)
            {
                this.vBranch.Items.Add($"编号{mList[i].No}");
                if (mList[i].Id == mId)
                {
                    num = i;

                }
                // Collects board addresses across all branches in list order; the same address can
                // appear more than once.
                foreach (var v in mList[i].DeviceList)
                {
                    addrList.Add(v.Addr);
                }
            }

            if (mChangeBranch)
            {
                // 重置分板列表
                DeviceManager.UpdateBoards(addrList);
                mChangeBranch = false;
            }

            this.vBranch.SelectedIndex = num;
        }

        private void vBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void vAdd_Click(object sender, EventArgs e)
        {
            this.add();
        }

        private void Branch_Load(object sender, EventArgs e)
        {
            freshList();
        }

        private void vMultiSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Applies to every field at once. Place 1 and a minimum of 0 differ from the
                // single-field edit, which uses place 0 and a minimum of 1.
                setKeyboard(sender as Control, 1, 0, 1000000);
            }
            catch (Exception) { }
        }

        private void vNo_Click(object sender, EventArgs e)
        {
            setKeyboard(this.vNo, 0, 1, 100);

        }

        private void vFieldNum_Click(object sender, EventArgs e)
        {
            setKeyboard(this.vFieldNum, 0, 1, 1000);
        }
        private void vDeviceNum_Click(object sender, EventArgs e)
        {
            setKeyboard(vDeviceNum, 0, 1, 1000);
        }

        private void vMainLen_Click(object sender, EventArgs e)
        {
            setKeyboard(this.vMainLen, 1, 0, 1000000);

        }

        /// <summary>
        /// Text-box values are copied into mData first; the board and field lists were already
        /// changed in place by the keypad.
        /// </summary>
        private void vSave_Click(object sender, EventArgs e)
        {
            this.viewToData();

            if (this.mData.Id > 0)
            {
                // ExistNo gets the record's own Id, so an update does not clash with its own
                // number; a new record passes 0.
                if (LineData.BranchData.ExistNo(this.mData.No, this.mData.Id))
                {
                    Toast.Show("编号已存在");
                    return;
                }
                LineData.BranchData.SaveOne(this.mData);
            }
            else
            {
                if (LineData.BranchData.ExistNo(this.mData.No, 0))
                {
                    Toast.Show("编号已存在");
                    return;
                }
                // Keeps the new Id so freshList reselects the record just added.
                mId = LineData.BranchData.AddOne(this.mData);
            }
            Toast.Show("保存成功");

            mChangeBranch = true;

            // Reloads and reselects, so mData becomes a fresh clone of what was stored.
            this.freshList();

        }

        private void vBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (vBranch.SelectedIndex > -1)
            {
                // Cloning keeps unsaved edits out of mList; choosing another entry drops the
                // current unsaved edits.
                this.mData = mList[vBranch.SelectedIndex].Clone();
                this.mId = mData.Id;

                this.dataToView();

            }
        }

        private void vDelete_Click(object sender, EventArgs e)
        {
            if (vBranch.SelectedIndex > -1)
            {
                var c = new Choose();
                c.SetMessage("确定删除？");
                // mId is read when OK fires, so it is the id of the record on screen.
                c.OK += () =>
                {
                    LineData.BranchData.DeleteOne(this.mId);
                    c.Close();
                };
                c.ShowDialog();

                // Runs whether or not the deletion was confirmed; it rereads storage and selects
                // the first entry when the record is gone.
                freshList();
            }

        }

        private void vDevice_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (vDevice.CurrentRow.Index > -1)
            {
                // Columns are 0 number, 1 address, 2 port count and 3 the set-address button.
                // mColumnIndex must be set before the keypad opens because the Ok handler reads
                // it.
                if (e.ColumnIndex == 1) //地址
                {
                    this.mColumnIndex = e.ColumnIndex;

                    // The 1000 to 9999 range keeps the entry at four digits, so the
                    // two-digits-per-byte encoding holds.
                    setKeyboard(sender as Control, 0, 1000, 9999);
                }
                else if (e.ColumnIndex == 2)//数量
                {
                    this.mColumnIndex = e.ColumnIndex;

                    setKeyboard(sender as Control, 0, 1, 200);
                }
                else if (e.ColumnIndex == 3)
                {
                    // 设置分板地址
                    DeviceManager.Branch.SetAddr(mData.DeviceList[vDevice.CurrentRow.Index].Addr);
                }
            }

        }

        private void vField_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (vField.CurrentRow.Index > -1)
            {
                if (e.ColumnIndex == 1) //栏位长度
                {
                    this.mColumnIndex = e.ColumnIndex;

                    // The grid is read-only; the length column is a button column, so a click is
                    // the only way to edit it.
                    setKeyboard(sender as Control, 0, 1, 1000000);
                }
            }
        }


        private void vDevice_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Display only: the stored address stays one 16-bit value, and the cell shows it as
            // high byte then low byte in two-digit decimal.
            if (e.ColumnIndex == 1)
            {
                var v = (ushort)this.vDevice.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                e.Value = $"{v / 256:D2}{v % 256:D2}";
            }
        }

        private void vField_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 2 is the board address each field was given by freshPort; fields with no free
            // port show 0000.
            if (e.ColumnIndex == 2)
            {
                var v = (ushort)this.vField.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                e.Value = $"{v / 256:D2}{v % 256:D2}";
            }
        }

        private void vSpeed_Click(object sender, EventArgs e)
        {
            // Hands the working copy's feeding settings to the dialog; whatever is in mData is
            // written to storage only on Save.
            Widgets.BranchParam2 frm = new Widgets.BranchParam2(mData.SpeedData);
            frm.ShowDialog();
        }

        private void vWater_Click(object sender, EventArgs e)
        {
            // Passes the working copy's water settings the same way; mData is set by add or by a
            // selection before the form is shown.
            BranchWater frm = new BranchWater(mData.WaterData);
            frm.ShowDialog();
        }
    }
}
