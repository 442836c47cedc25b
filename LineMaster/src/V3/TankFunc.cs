/*
 * A borderless control form for one mixing tank, with sections for manual operation, automatic
 * functions and meal jobs. The constructor keeps only the branches of the tank's group and builds
 * every control. Each button goes through run, which calls one LogicApi function, shows any
 * returned message and redraws the status line. A 500 ms timer, started on Load and disposed on
 * close, reads the state of ManualManager, AutoManager and MealManager. It writes a status line
 * from that state and relabels the suspend and supply buttons. The branch, outlet and ferment
 * combos each begin with "无", so a selected index i maps to list element i - 1.
 */
using LineCore;
using LineData;
using LineData.Models;
using LineUI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LineMaster.V3
{
    /// <summary>
    /// 搅拌罐功能：手动操作、自动功能、分餐任务
    /// </summary>
    public class TankFunc : Form
    {
        /// <summary>
        /// The tank this form acts on. Its No, Id and GroupId are what the LogicApi calls receive.
        /// </summary>
        private TankModel mTank;
        /// <summary>
        /// All branches, as RunWp holds them; ManualStart finds the chosen branch No in this list.
        /// </summary>
        private List<BranchModel> mBranchList;
        /// <summary>
        /// The branches of the tank's group, in the order of vBranch (after its first "无" item).
        /// </summary>
        private List<BranchModel> mBranch;
        /// <summary>
        /// Created in TankFunc_Load; it stays null until the form has loaded.
        /// </summary>
        private Timer mTimer;

        private Label vTitle;
        private Label vStatus;
        private ComboBox vBranch;
        private ComboBox vField;
        private ComboBox vFerment;
        private FlowLayoutPanel vOpt;
        private Button vAutoSuspend;
        private Button vTankSuspend;
        private Button vTankSupply;

        public TankFunc(TankModel tank, List<BranchModel> branchList)
        {
            mTank = tank;
            // A null branch list becomes empty, so vBranch then holds only "无".
            mBranchList = branchList ?? new List<BranchModel>();
            // Branches with no Group are dropped, as are branches of any other tank group.
            mBranch = mBranchList.Where(t => t.Group != null && t.Group.TankGroupId == tank.GroupId).ToList();
            initView();
            this.Load += TankFunc_Load;
            this.FormClosed += TankFunc_FormClosed;
        }

        #region 界面

        private Font mFont = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 134);

        private void initView()
        {
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(900, 640);
            this.Font = mFont;

            // body scrolls vertically and does not wrap, so the sections stack in the order they
            // are added below.
            var body = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, BorderStyle = BorderStyle.FixedSingle, Padding = new Padding(10) };
            var top = new Panel { Dock = DockStyle.Top, Height = 50 };
            vTitle = new Label { AutoSize = true, Location = new Point(14, 12), ForeColor = Color.DodgerBlue, Font = new Font("微软雅黑", 15F), Text = string.Format("{0}号搅拌罐", mTank.No) };
            // x 850 plus width 40 ends at 890, inside the 900-pixel client width set above.
            var close = new PictureBox { Size = new Size(40, 40), Location = new Point(850, 5), BackgroundImage = global::LineMaster.Properties.Resources.关闭, BackgroundImageLayout = ImageLayout.Stretch };
            close.Click += (s, e) => Close();
            top.Controls.Add(vTitle);
            top.Controls.Add(close);

            vStatus = new Label { AutoSize = true, ForeColor = Color.Black };
            body.Controls.Add(vStatus);

            // 手动操作
            body.Controls.Add(newTitle("手动操作"));
            var select = newRow();
            vBranch = newCombo();
            // "无" sits at index 0, so vBranch index i stands for mBranch[i - 1].
            vBranch.Items.Add("无");
            foreach (var branch in mBranch)
            {
                vBranch.Items.Add(string.Format("分路{0}", branch.No));
            }
            // The handler is attached before SelectedIndex is set to 0 further down, so that
            // assignment fires it and fills vField with its own "无".
            vBranch.SelectedIndexChanged += vBranch_SelectedIndexChanged;
            vField = newCombo();
            select.Controls.Add(newLabel("分路"));
            select.Controls.Add(vBranch);
            select.Controls.Add(newLabel("料口"));
            select.Controls.Add(vField);
            // vFerment is always created and set to index 0, but it appears on screen only when
            // the tank has ferments. Without them optClick reads index 0 and passes ferment number
            // 0.
            vFerment = newCombo();
            vFerment.Items.Add("无");
            if (mTank.FermentList != null && mTank.FermentList.Count > 0)
            {
                foreach (var item in mTank.FermentList)
                {
                    vFerment.Items.Add(string.Format("酵罐{0}", item.No));
                }
                select.Controls.Add(newLabel("酵罐"));
                select.Controls.Add(vFerment);
            }
            vFerment.SelectedIndex = 0;
            vBranch.SelectedIndex = 0;
            body.Controls.Add(select);

            // A maximum width of 860 with height 0 caps only the width, so the operation buttons
            // wrap onto new rows and the panel grows downward.
            vOpt = new FlowLayoutPanel { Width = 860, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, MaximumSize = new Size(860, 0) };
            // One button per group from GetGroups, labelled with the pair's Key. The click handler
            // passes the whole pair to optClick.
            foreach (var opt in GetGroups(mTank))
            {
                var kv = opt;
                vOpt.Controls.Add(newButton(kv.Key, (s, e) => optClick(kv)));
            }
            body.Controls.Add(vOpt);
            var manual = newRow();
            manual.Controls.Add(newButton("停止", vStop_Click));
            manual.Controls.Add(newButton("搅拌", vStirStart_Click));
            manual.Controls.Add(newButton("停止搅拌", vStirStop_Click));
            body.Controls.Add(manual);

            // 自动功能
            body.Controls.Add(newTitle("自动功能"));
            var auto = newRow();
            // The ferment-water and auto-test buttons appear only when the tank has a ferment
            // tank.
            if (mTank.Ferment != null)
            {
                auto.Controls.Add(newButton("制作发酵水", vMakeFerment_Click));
                auto.Controls.Add(newButton("自动测试", vAutoTest_Click));
            }
            auto.Controls.Add(newButton("清洗料口", vCleanOut_Click));
            // The button is kept in a field so Timer_Tick can relabel it. A click calls
            // AutoSuspend whatever the label says.
            vAutoSuspend = newButton("暂停", (s, e) => run(() => LogicApi.AutoSuspend(mTank.No)));
            auto.Controls.Add(vAutoSuspend);
            auto.Controls.Add(newButton("跳过", (s, e) => run(() => LogicApi.AutoSkip(mTank.No))));
            auto.Controls.Add(newButton("终止", (s, e) => run(() => LogicApi.AutoStop(mTank.No))));
            body.Controls.Add(auto);

            // 分餐任务
            body.Controls.Add(newTitle("分餐任务"));
            var meal = newRow();
            // Meal-job calls identify the tank by its No, Id and GroupId together.
            vTankSuspend = newButton("暂停", (s, e) => run(() => LogicApi.TankSuspend(mTank.No, mTank.Id, mTank.GroupId)));
            meal.Controls.Add(vTankSuspend);
            meal.Controls.Add(newButton("跳过", (s, e) => run(() => LogicApi.TankSkip(mTank.No, mTank.Id, mTank.GroupId))));
            vTankSupply = newButton("补水", (s, e) => run(() => LogicApi.TankSupply(mTank.No, mTank.Id, mTank.GroupId)));
            meal.Controls.Add(vTankSupply);
            body.Controls.Add(meal);

            // body is added before top. WinForms docks the last-added control first, so top takes
            // its 50-pixel strip and body fills the rest.
            this.Controls.Add(body);
            this.Controls.Add(top);
        }

        private static Label newTitle(string text)
        {
            return new Label { AutoSize = true, ForeColor = Color.DodgerBlue, Text = text, Margin = new Padding(3, 12, 3, 3) };
        }

        private static Label newLabel(string text)
        {
            return new Label { AutoSize = true, Text = text, Margin = new Padding(3, 8, 3, 3) };
        }

        private static FlowLayoutPanel newRow()
        {
            return new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false };
        }

        private static ComboBox newCombo()
        {
            return new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 120 };
        }

        private static Button newButton(string text, EventHandler click)
        {
            // With AutoSize on, a button is at least 100 by 40 and widens for a longer caption.
            var btn = new Button { Text = text, AutoSize = true, MinimumSize = new Size(100, 40), BackColor = Color.CornflowerBlue, ForeColor = Color.White, FlatStyle = FlatStyle.Flat };
            btn.FlatAppearance.BorderSize = 0;
            btn.Click += click;
            return btn;
        }

        #endregion

        /// <summary>
        /// The operation groups the tank can run: the ferment, dosing, ascent and pickling groups
        /// only when the tank has that tank configured (the checks of LogicApi.ManualStart).
        /// </summary>
        private static List<KeyValuePair<string, string>> GetGroups(TankModel tank)
        {
            // A PowerGroups entry is dropped when its Value equals a Code in the list for a tank
            // kind the tank lacks. FermentAscent is in both the ferment and ascent lists, so it
            // needs both tanks. With a ferment tank but no ascent tank, it is hidden. Entries in
            // none of the four lists always stay.
            var ferment = new[] { OptGroup.Ferment, OptGroup.FermentIn, OptGroup.FermentAscent, OptGroup.FermentWater, OptGroup.FermentOff, OptGroup.FermentDrege };
            var dosing = new[] { OptGroup.Dosing, OptGroup.DosingWater, OptGroup.DosingHot, OptGroup.DosingOff };
            var ascent = new[] { OptGroup.AscentDrain, OptGroup.AscentFill, OptGroup.AscentOut, OptGroup.AscentDrege, OptGroup.FastDrain, OptGroup.FastFill, OptGroup.FastOut, OptGroup.FermentAscent, OptGroup.AscentClean, OptGroup.AscentReflux, OptGroup.AscentWater, OptGroup.WaterAscent };
            var pickling = new[] { OptGroup.Pickling, OptGroup.PicklingOff };
            return OptGroup.PowerGroups.Where(t =>
                (tank.Ferment != null || !ferment.Any(d => d.Code == t.Value))
                && (tank.Dosing != null || !dosing.Any(d => d.Code == t.Value))
                && (tank.Ascent != null || !ascent.Any(d => d.Code == t.Value))
                && (tank.Pickling != null || !pickling.Any(d => d.Code == t.Value))).ToList();
        }

        private void TankFunc_Load(object sender, EventArgs e)
        {
            // Every 500 ms the status is refreshed. The direct call below fills the line at once
            // instead of after the first interval.
            mTimer = new Timer();
            mTimer.Interval = 500;
            mTimer.Tick += Timer_Tick;
            mTimer.Start();
            Timer_Tick(null, null);
        }

        private void TankFunc_FormClosed(object sender, FormClosedEventArgs e)
        {
            // mTimer is null if the form closes without having loaded.
            if (mTimer != null)
            {
                mTimer.Dispose();
            }
        }

        /// <summary>
        /// Shows the tank's manual, auto and meal job states; the suspend buttons name their next
        /// action.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            // If reading any manager throws, this tick changes nothing and the next tick tries
            // again.
            try
            {
                // Manual jobs are keyed by tank No, and the job's Name is read only after IsFunc
                // reports one.
                string manual = ManualManager.IsFunc(mTank.No) ? ManualManager.Jobs[mTank.No].Name : "停止";
                if (ManualManager.IsStir(mTank.No))
                {
                    manual += "[搅拌]";
                }
                string auto = "停止";
                // Auto jobs are keyed by tank No. Meal contexts are keyed by GroupId, and their
                // jobs by tank Id.
                if (AutoManager.Context.Jobs.TryGetValue(mTank.No, out LineAuto.AutoJob job))
                {
                    auto = job.Kind.ToString() + (job.IsSuspend ? "[暂停]" : "");
                    // The label changes only while a job exists. After the job ends, the button
                    // keeps its last text.
                    vAutoSuspend.Text = job.IsSuspend ? "继续" : "暂停";
                }
                string meal = "无";
                if (MealManager.Contexts.TryGetValue(mTank.GroupId, out LineMeal.MealContext context) && context.Jobs.TryGetValue(mTank.Id, out LineMeal.TankJob tankJob))
                {
                    meal = LineMeal.Utils.GetTankStatus(tankJob.Status) + (tankJob.IsSuspend ? "[暂停]" : "") + (tankJob.IsSupply ? "[补水]" : "");
                    vTankSuspend.Text = tankJob.IsSuspend ? "继续" : "暂停";
                    vTankSupply.Text = tankJob.IsSupply ? "停止补水" : "补水";
                }
                vStatus.Text = string.Format("手动：{0}    自动：{1}    分餐：{2}", manual, auto, meal);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs one LogicApi call; its non-empty return is a message for the operator.
        /// </summary>
        private void run(Func<string> action)
        {
            try
            {
                // Exceptions from the LogicApi call are swallowed, so a failing call shows no
                // toast.
                string err = action();
                if (!string.IsNullOrEmpty(err))
                {
                    Toast2.Show(err);
                }
            }
            catch (Exception)
            {
            }
            // The status line is redrawn after every action, whether it succeeded, returned a
            // message or threw.
            Timer_Tick(null, null);
        }

        private void vBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // vField is rebuilt on each branch change. With branch index 0 it holds only "无".
            vField.Items.Clear();
            vField.Items.Add("无");
            if (vBranch.SelectedIndex > 0)
            {
                foreach (var field in mBranch[vBranch.SelectedIndex - 1].FieldList)
                {
                    vField.Items.Add(field.No.ToString());
                }
            }
            vField.SelectedIndex = 0;
        }

        private void optClick(KeyValuePair<string, string> optGroup)
        {
            // An unselected branch, outlet or ferment tank is passed as number 0, and the speed is
            // the fixed 30 of the function test page.
            int branchNo = vBranch.SelectedIndex > 0 ? mBranch[vBranch.SelectedIndex - 1].No : 0;
            // vField has items past "无" only when a branch is selected, so a field index above 0
            // implies a branch index above 0. For example, branch index 2 with field index 3 gives
            // mBranch[1].FieldList[2].No.
            int fieldNo = vField.SelectedIndex > 0 ? mBranch[vBranch.SelectedIndex - 1].FieldList[vField.SelectedIndex - 1].No : 0;
            // vFerment has entries past "无" only when FermentList is non-empty, so the index here
            // stays inside that list.
            int fermentNo = vFerment.SelectedIndex > 0 ? mTank.FermentList[vFerment.SelectedIndex - 1].No : 0;
            // ManualStart gets every branch, mBranchList, not only this group's mBranch, along
            // with the chosen numbers.
            run(() => LogicApi.ManualStart(mTank, branchNo, fieldNo, 30, optGroup, mBranchList, fermentNo));
        }

        private void vStop_Click(object sender, EventArgs e)
        {
            run(() => LogicApi.ManualStop(mTank.No, mTank.Id, mTank.GroupId));
        }

        private void vStirStart_Click(object sender, EventArgs e)
        {
            run(() => LogicApi.ManualStirStart(mTank));
        }

        private void vStirStop_Click(object sender, EventArgs e)
        {
            run(() => LogicApi.ManualStirStop(mTank));
        }

        private void vMakeFerment_Click(object sender, EventArgs e)
        {
            // Each auto function opens its own modal form, given this tank before it is shown.
            var form = new AutoMakeFerment();
            form.SetData(mTank);
            form.ShowDialog();
        }

        private void vAutoTest_Click(object sender, EventArgs e)
        {
            var form = new AutoTest();
            form.SetData(mTank);
            form.ShowDialog();
        }

        private void vCleanOut_Click(object sender, EventArgs e)
        {
            var form = new AutoCleanOut();
            form.SetData(mTank);
            form.ShowDialog();
        }
    }
}
