/*
 * Lists the communication ports in a grid on the left and edits the selected one in a panel of
 * titled rows on the right. loadData fills mList sorted by type and then by number, and builds the
 * grid from it row for row, so a grid row index is also an mList index. Selecting a row copies
 * that ComModel into mData, and dataToView shows it. Saving validates, writes mData, calls
 * DeviceManager.ChangeCom and reloads; mId carries the saved row's id across that reload so
 * makePosition can select it again. Ports of types 2 to 5 get a debug button that opens their
 * device dialog.
 */
using LineCore;
using LineData;
using LineData.Models;
using LineUI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using TtUI;

namespace LineMaster.V3
{
    /// <summary>
    /// 通讯: the communication ports (ComModel rows) the devices are built from; saving makes
    /// DeviceManager rebuild them. Types 2-5 open their debug dialog from the list.
    /// </summary>
    public class ComV3 : UserControl
    {
        /// <summary>
        /// A ComType is an index into TYPES, and indexes 2 to 5 are the ones openDevice handles.
        /// </summary>
        private static readonly string[] TYPES = { "主板", "分板", "变频器", "秤", "信号板", "流量计" };
        /// <summary>
        /// An index into BAUDS is also the baud combo index, and 0 is shown as 默认. A stored rate
        /// not in the table, say 14400, gives IndexOf -1; it is shown as 默认 and is written back as
        /// 0 on the next save.
        /// </summary>
        private static readonly int[] BAUDS = { 0, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };

        private List<ComModel> mList = new List<ComModel>();
        private ComModel mData;
        /// <summary>
        /// Id of the row saved last. makePosition reads it once and resets it to 0, so later
        /// reloads fall back to the first row.
        /// </summary>
        private int mId = 0;

        private DataGridView vList;
        private Button vAdd;
        private Button vDelete;
        private Button vSave;
        private PictureBox vFuncTitle;
        private Label vFunc;
        private FlowLayoutPanel vContent;
        private Label vNo;
        private ComboBox vComType;
        private ComboBox vComStyle;
        private Panel vComPl;
        private ComboBox vCom;
        private Panel vBaudPl;
        private ComboBox vBaudRate;
        private Panel vIpPl;
        private Label vIp;
        private Panel vPortPl;
        private Label vPort;
        private Panel vBrandPl;
        private ComboBox vBrand;

        private Font mFont = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, 134);

        public ComV3()
        {
            initView();
            this.Load += ComV3_Load;
        }

        #region 界面

        private void initView()
        {
            this.Size = new Size(1200, 900);
            this.Font = mFont;

            var head = new Panel { Dock = DockStyle.Top, Size = new Size(1200, 56), BackColor = Color.Transparent };
            vAdd = newIconButton(Properties.Resources.add2, 16);
            vAdd.Click += vAdd_Click;
            vDelete = newIconButton(Properties.Resources.system__deleteb, 131);
            vDelete.Click += vDelete_Click;
            vFuncTitle = new PictureBox { Location = new Point(194, 17), Size = new Size(30, 30), BackgroundImageLayout = ImageLayout.Stretch };
            vFunc = new Label { AutoSize = true, Location = new Point(227, 19), ForeColor = Color.CornflowerBlue, Text = "新增通讯" };
            var tip = new Label { AutoSize = true, Location = new Point(976, 19), ForeColor = Color.CornflowerBlue, Font = new Font("微软雅黑", 12F), Text = "保存后生效", Anchor = AnchorStyles.Top | AnchorStyles.Right };
            vSave = new Button { Location = new Point(1072, 8), Size = new Size(120, 40), BackColor = Color.DodgerBlue, ForeColor = Color.White, FlatStyle = FlatStyle.Flat, Text = "保存", Anchor = AnchorStyles.Top | AnchorStyles.Right };
            vSave.FlatAppearance.BorderSize = 0;
            vSave.Click += vSave_Click;
            head.Controls.AddRange(new Control[] { vAdd, vDelete, vFuncTitle, vFunc, tip, vSave });

            vList = new DataGridView
            {
                Dock = DockStyle.Left, Width = 360, AllowUserToAddRows = false, ReadOnly = true, MultiSelect = false, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = Color.White, BorderStyle = BorderStyle.None,
                AllowUserToResizeRows = false,
            };
            vList.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "编号", Width = 80 });
            vList.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "类型", Width = 140 });
            vList.Columns.Add(new DataGridViewButtonColumn { HeaderText = "调试", Width = 120 });
            vList.SelectionChanged += vList_SelectionChanged;
            vList.CellContentClick += vList_CellContentClick;

            vContent = new FlowLayoutPanel { Dock = DockStyle.Fill, BackColor = Color.Transparent, AutoScroll = true };
            vNo = newValue("编号", "");
            vNo.Click += (s, e) => setKeyboard(vNo, 1, 99);
            vComType = newCombo("类型", TYPES);
            // Any type change rebuilds the brand list at brand 0; dataToView puts the stored brand
            // back afterwards.
            vComType.SelectedIndexChanged += (s, e) => freshBrand(0);
            vComStyle = newCombo("通讯方式", new[] { "串口", "网络" });
            vComStyle.SelectedIndexChanged += (s, e) => freshStyle();
            vCom = newCombo("串口", SerialPort.GetPortNames());
            // The port name may also be typed when the port is not plugged in.
            vCom.DropDownStyle = ComboBoxStyle.DropDown;
            // newRow places the value control inside its row panel, so Parent is that row, and
            // hiding it hides the title too.
            vComPl = (Panel)vCom.Parent;
            vBaudRate = newCombo("波特率", BAUDS.Select(t => t == 0 ? "默认" : t.ToString()).ToArray());
            vBaudPl = (Panel)vBaudRate.Parent;
            vIp = newValue("IP", "");
            vIp.Click += vIp_Click;
            vIpPl = (Panel)vIp.Parent;
            vPort = newValue("端口", "0");
            vPort.Click += (s, e) => setKeyboard(vPort, 0, 65535);
            vPortPl = (Panel)vPort.Parent;
            vBrand = newCombo("品牌", new string[0]);
            vBrandPl = (Panel)vBrand.Parent;

            // Docked controls are laid out from the last one added backwards. The header therefore
            // takes the top, the list takes the left, and the fill panel gets what remains.
            this.Controls.Add(vContent);
            this.Controls.Add(vList);
            this.Controls.Add(head);
        }

        private Button newIconButton(Image image, int x)
        {
            var button = new Button { Location = new Point(x, 12), Size = new Size(32, 32), BackColor = Color.Transparent, BackgroundImage = image, BackgroundImageLayout = ImageLayout.Stretch, FlatStyle = FlatStyle.Flat };
            button.FlatAppearance.BorderSize = 0;
            return button;
        }

        /// <summary>A titled row in vContent holding the value control.</summary>
        private Panel newRow(string title, Control value)
        {
            var panel = new Panel { Size = new Size(400, 60), Margin = new Padding(10), BackColor = Color.White };
            panel.Controls.Add(new Label { AutoSize = true, Location = new Point(12, 16), Text = title });
            value.Location = new Point(150, 12);
            value.Size = new Size(230, 36);
            panel.Controls.Add(value);
            // Rows flow in the order they are created, so the call order in initView is the
            // on-screen order.
            vContent.Controls.Add(panel);
            return panel;
        }

        private Label newValue(string title, string text)
        {
            var label = new Label { Text = text, ForeColor = Color.DodgerBlue, BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleLeft };
            newRow(title, label);
            return label;
        }

        private ComboBox newCombo(string title, string[] items)
        {
            var box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            box.Items.AddRange(items);
            newRow(title, box);
            return box;
        }

        /// <summary>Serial settings for ComStyle 0, IP and port otherwise.</summary>
        private void freshStyle()
        {
            // Only index 0 counts as serial; an index of -1 or 1 shows the IP and port rows
            // instead.
            bool serial = vComStyle.SelectedIndex == 0;
            vComPl.Visible = serial;
            vBaudPl.Visible = serial;
            vIpPl.Visible = !serial;
            vPortPl.Visible = !serial;
        }

        /// <summary>Inverters (0 V20, 1 Vlt) and scales (0 Xk2, 1 Ind2) come in two brands.</summary>
        private void freshBrand(int brand)
        {
            vBrand.Items.Clear();
            if (vComType.SelectedIndex == 2)
            {
                vBrand.Items.AddRange(new object[] { "V20", "Vlt" });
            }
            else if (vComType.SelectedIndex == 3)
            {
                vBrand.Items.AddRange(new object[] { "Xk2", "Ind2" });
            }
            // Types other than 2 and 3 get no items, and the row is hidden. A brand index outside
            // the new list, such as a stored 5, falls back to 0.
            vBrandPl.Visible = vBrand.Items.Count > 0;
            if (vBrand.Items.Count > 0)
            {
                vBrand.SelectedIndex = brand < vBrand.Items.Count ? brand : 0;
            }
        }

        #endregion

        private void ComV3_Load(object sender, EventArgs e)
        {
            loadData();
        }

        private void loadData()
        {
            // mList is replaced before the grid is rebuilt, so selection events raised while rows
            // are added index into the new list.
            mList = ComData.GetList().OrderBy(t => t.ComType).ThenBy(t => t.No).ToList();
            vList.Rows.Clear();
            foreach (var com in mList)
            {
                // Rows of type 0 or 1 keep an empty button cell. A click on it still reaches
                // openDevice, whose switch has no case for them.
                bool debug = com.ComType >= 2 && com.ComType < TYPES.Length;
                // A ComType outside TYPES is shown as its raw number instead of a name.
                vList.Rows.Add(com.No, com.ComType >= 0 && com.ComType < TYPES.Length ? TYPES[com.ComType] : com.ComType.ToString(), debug ? "调试" : "");
            }
            // With no ports, the editor opens on a new row and the delete button is hidden.
            if (mList.Count == 0)
            {
                add();
            }
            else
            {
                makePosition();
            }
            vDelete.Visible = mList.Count > 0;
        }

        /// <summary>Selects the row saved last (mId), or keeps the first row.</summary>
        private void makePosition()
        {
            // FindIndex gives -1 when mId is 0 or the row is gone, and Math.Max turns that into
            // the first row. The explicit copy into mData below does not depend on whether setting
            // CurrentCell raises SelectionChanged.
            int index = Math.Max(0, mList.FindIndex(t => t.Id == mId));
            mId = 0;
            vList.CurrentCell = vList.Rows[index].Cells[0];
            mData = mList[index];
            dataToView();
        }

        private void add()
        {
            // A new row takes the type currently chosen, so adding several ports of one kind keeps
            // it; with nothing chosen, the type is 0.
            mData = new ComModel { ComType = vComType.SelectedIndex > 0 ? vComType.SelectedIndex : 0 };
            dataToView();
        }

        private void dataToView()
        {
            // An Id of 0 means the row is not stored yet, which switches the heading and icon to
            // the new-port form.
            vFunc.Text = mData.Id > 0 ? "编辑通讯" : "新增通讯";
            vFuncTitle.BackgroundImage = mData.Id > 0 ? Properties.Resources.edit : Properties.Resources.new1;
            vNo.Text = mData.No == 0 ? "1" : mData.No.ToString();
            // The type is set before freshBrand. Setting it fires the change handler, which resets
            // the brand to 0, and the call after it restores DeviceBrand; in the reverse order the
            // stored brand would be lost.
            vComType.SelectedIndex = mData.ComType >= 0 && mData.ComType < TYPES.Length ? mData.ComType : -1;
            freshBrand(mData.DeviceBrand);
            // Any ComStyle other than 0 is shown as network. freshStyle is called directly because
            // SelectedIndexChanged does not fire when the index stays the same.
            vComStyle.SelectedIndex = mData.ComStyle == 0 ? 0 : 1;
            freshStyle();
            // vCom accepts typed text, so a stored name that is not in the current port list still
            // shows.
            vCom.Text = mData.Com ?? "";
            int baud = Array.IndexOf(BAUDS, mData.BaudRate);
            vBaudRate.SelectedIndex = baud >= 0 ? baud : 0;
            vIp.Text = mData.Ip ?? "";
            vPort.Text = mData.Port.ToString();
        }

        private void vAdd_Click(object sender, EventArgs e)
        {
            add();
        }

        private void vSave_Click(object sender, EventArgs e)
        {
            if (vComType.SelectedIndex < 0)
            {
                Toast2.Show("请选择类型");
                return;
            }
            int no = int.Parse(vNo.Text);
            // The number is checked together with the chosen type and mData.Id.
            if (ComData.ExistNo(vComType.SelectedIndex, no, mData.Id))
            {
                Toast2.Show("编号已存在");
                return;
            }
            // Only the field for the chosen style must be filled: a port name for serial, an IP
            // for network. The hidden style's values are still stored as they stand.
            if (vComStyle.SelectedIndex == 0 ? string.IsNullOrWhiteSpace(vCom.Text) : string.IsNullOrWhiteSpace(vIp.Text))
            {
                Toast2.Show(vComStyle.SelectedIndex == 0 ? "请选择串口" : "请输入IP");
                return;
            }
            mData.No = no;
            mData.ComType = vComType.SelectedIndex;
            mData.ComStyle = vComStyle.SelectedIndex;
            mData.Com = vCom.Text.Trim();
            // An unselected baud index of -1 is clamped to 0, which stores 0 for the default.
            mData.BaudRate = BAUDS[Math.Max(0, vBaudRate.SelectedIndex)];
            mData.Ip = vIp.Text.Trim();
            mData.Port = int.Parse(vPort.Text);
            // Types without brands always store brand 0.
            mData.DeviceBrand = vBrand.Items.Count > 0 ? Math.Max(0, vBrand.SelectedIndex) : 0;
            // An edit keeps mData.Id, and a new row takes the id returned by ToAdd. Either way,
            // mId lets loadData select the saved row.
            if (mData.Id > 0)
            {
                ComData.ToEdit(mData);
                mId = mData.Id;
            }
            else
            {
                mId = ComData.ToAdd(mData);
            }
            Toast2.Show("保存成功");
            DeviceManager.ChangeCom();
            loadData();
        }

        private void vDelete_Click(object sender, EventArgs e)
        {
            // The grid row index is used as an mList index, so a row without a model is ignored.
            if (vList.CurrentRow == null || vList.CurrentRow.Index >= mList.Count)
            {
                return;
            }
            // The model is taken before the dialog opens, so the row that gets deleted is the one
            // selected at click time.
            var com = mList[vList.CurrentRow.Index];
            Choose choose = new Choose();
            choose.SetMessage("确定删除？");
            choose.OK += delegate
            {
                // After the reload mId is 0, so the first remaining row is selected, or a new row
                // is opened when none are left.
                ComData.ToDelete(com.Id);
                DeviceManager.ChangeCom();
                loadData();
                choose.Close();
            };
            choose.ShowDialog();
        }

        private void vList_SelectionChanged(object sender, EventArgs e)
        {
            if (vList.CurrentRow != null && vList.CurrentRow.Index < mList.Count)
            {
                mData = mList[vList.CurrentRow.Index];
                dataToView();
            }
        }

        private void vList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 2 is the debug button column; header clicks have RowIndex -1 and are ignored.
            if (e.ColumnIndex == 2 && e.RowIndex >= 0 && e.RowIndex < mList.Count)
            {
                openDevice(mList[e.RowIndex]);
            }
        }

        /// <summary>Opens the debug dialog of the port's device type.</summary>
        private void openDevice(ComModel com)
        {
            switch (com.ComType)
            {
                case 2:
                    var inverter = new DeviceInterver();
                    inverter.SetData(com);
                    inverter.ShowDialog();
                    break;
                case 3:
                    var scale = new DeviceScale();
                    scale.SetData(com);
                    scale.ShowDialog();
                    break;
                case 4:
                    var signal = new DeviceSignal();
                    signal.SetData(com);
                    signal.ShowDialog();
                    break;
                case 5:
                    var flow = new DeviceFlow();
                    flow.SetData(com);
                    flow.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// The keypad result replaces the control's text as w.ToString(), and vSave_Click later
        /// parses the number and port labels with int.Parse.
        /// </summary>
        private void setKeyboard(Control control, double min, double max)
        {
            NumKey key = new NumKey();
            key.SetNum(0);
            key.SetPlace(0);
            key.SetMin(min);
            key.SetMax(max);
            key.Ok += (s, w) =>
            {
                control.Text = w.ToString();
                key.Close();
            };
            key.ShowDialog();
        }

        /// <summary>The IP is typed in the keypad's text mode (digits and dots).</summary>
        private void vIp_Click(object sender, EventArgs e)
        {
            NumKey key = new NumKey();
            // Text mode lets the IP be entered as free text; it is trimmed only when saved.
            key.SetTextMode(true, "");
            key.TextOk += (s, t) =>
            {
                vIp.Text = t;
                key.Close();
            };
            key.ShowDialog();
        }
    }
}
