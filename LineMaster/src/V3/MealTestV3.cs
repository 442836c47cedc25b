/*
 * A debugging panel for meal distribution in one tank group at a time. The constructor builds a
 * toolbar of commands and mode switches, a status line, a job grid, a branch grid and a log box,
 * then lists MealManager.Contexts by TankGroupNo into vGroup, with mGroups holding the matching
 * keys at the same indexes. Once the control loads, a 500 ms timer calls fresh, which re-reads the
 * selected group's context and task, moves the Log subscription to the current context, and
 * rewrites the status text and both grids in place. Every command goes through run, which acts on
 * the selected group, shows a returned error as a toast and refreshes at once.
 */
using LineCore;
using LineData;
using LineMeal;
using LineUI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LineMaster.V3
{
    /// <summary>
    /// 分餐调试：按搅拌组查看分餐状态、任务、分路进度和日志，运行/停止/暂停/恢复/跳过
    /// </summary>
    public class MealTestV3 : UserControl
    {
        /// <summary>
        /// Created in the Load handler rather than the constructor, so ticks begin only once the
        /// control is shown; it is disposed with the control.
        /// </summary>
        private Timer mTimer;
        /// <summary>
        /// Tank group ids in the order of vGroup.
        /// </summary>
        private List<int> mGroups = new List<int>();
        /// <summary>
        /// The context whose Log is shown; contexts are rebuilt by MealManager, so it is re-taken
        /// on each tick.
        /// </summary>
        private MealContext mContext;

        private ComboBox vGroup;
        private Label vStatus;
        private Button vSuspend;
        private CheckBox vImitate;
        private CheckBox vStatistics;
        private CheckBox vErrorMode;
        private CheckBox vMealPrint;
        private DataGridView vJob;
        private DataGridView vBranch;
        private TextBox vLog;

        public MealTestV3()
        {
            this.Font = new Font("微软雅黑", 12F);
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            vGroup = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 120 };
            // Refreshes at once on a new selection instead of waiting up to 500 ms for the next
            // tick.
            vGroup.SelectedIndexChanged += (s, e) => fresh();
            top.Controls.Add(vGroup);
            // The returned string is taken as error text by run: empty means success, anything
            // else is shown as a toast.
            top.Controls.Add(newButton("运行", (s, e) => run(g => LogicApi.MealRun(true, g))));
            top.Controls.Add(newButton("停止", (s, e) => run(g => LogicApi.MealRun(false, g))));
            // Kept in a field so that fresh can relabel it 继续 while the task is suspended; the
            // same MealSuspend call runs under either label.
            vSuspend = newButton("暂停", (s, e) => run(g => LogicApi.MealSuspend(g)));
            top.Controls.Add(vSuspend);
            top.Controls.Add(newButton("恢复", (s, e) => run(g =>
            {
                // Recovery is called on the task directly, so run gets an empty string and shows
                // no toast; anything it throws ends in run's catch.
                MealManager.Tasks[g].Recovery();
                return string.Empty;
            })));
            top.Controls.Add(newButton("跳过", vSkip_Click));
            vImitate = newCheck("模拟", MealManager.IsImitate, (s, e) =>
            {
                MealManager.IsImitate = vImitate.Checked;
                // MealTask only ever sets IsImitated, so switching off clears it here.
                if (!vImitate.Checked)
                {
                    foreach (var item in MealManager.Contexts.Values)
                    {
                        item.IsImitated = false;
                    }
                }
            });
            // Statistics and error mode are written to ConfigData and so outlast a restart, while
            // the output-log switch below changes only MealManager.IsOut in memory.
            vStatistics = newCheck("统计模式", CoreManager.IsStatistics, (s, e) =>
            {
                CoreManager.IsStatistics = vStatistics.Checked;
                ConfigData.UpdateValue("MODE_STATISTICS", CoreManager.IsStatistics);
            });
            vErrorMode = newCheck("错误模式", CoreManager.IsErrorMode, (s, e) =>
            {
                CoreManager.IsErrorMode = vErrorMode.Checked;
                ConfigData.UpdateValue("MODE_ERROR", CoreManager.IsErrorMode);
            });
            vMealPrint = newCheck("输出日志", MealManager.IsOut, (s, e) => MealManager.IsOut = vMealPrint.Checked);
            top.Controls.AddRange(new Control[] { vImitate, vStatistics, vErrorMode, vMealPrint });

            vStatus = new Label { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(3, 6, 3, 6) };
            // The column order here must match the order of the values that fresh passes to
            // setRow, because setRow fills cells by position.
            vJob = newGrid(160, "罐", "状态", "计划", "分路", "料口", "暂停", "补水", "报警");
            vBranch = newGrid(200, "分路", "头数", "总量KG", "饲料KG", "已喂KG", "错误");
            vLog = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, BackColor = Color.White };
            var clear = newButton("清空日志", (s, e) => vLog.Clear());
            clear.Dock = DockStyle.Bottom;

            // Docked controls are laid out from the last added, so top sits highest, then vStatus,
            // vJob, vBranch and the clear button, and vLog fills what is left.
            this.Controls.Add(vLog);
            this.Controls.Add(clear);
            this.Controls.Add(vBranch);
            this.Controls.Add(vJob);
            this.Controls.Add(vStatus);
            this.Controls.Add(top);

            // For example, contexts keyed 7 (group 2) and 3 (group 1) give the items 搅拌组1 and 搅拌组2
            // and mGroups [3, 7]. The list is built once, so a group that appears later is not
            // offered.
            foreach (var kvp in MealManager.Contexts.OrderBy(t => t.Value.TankGroupNo))
            {
                mGroups.Add(kvp.Key);
                vGroup.Items.Add(string.Format("搅拌组{0}", kvp.Value.TankGroupNo));
            }
            if (mGroups.Count > 0)
            {
                // Setting the index raises SelectedIndexChanged and so runs fresh, which
                // subscribes to Log before the handle exists; Context_Log drops lines until
                // IsHandleCreated is true.
                vGroup.SelectedIndex = 0;
            }

            this.Load += MealTestV3_Load;
            this.Disposed += MealTestV3_Disposed;
        }

        private static Button newButton(string text, EventHandler click)
        {
            var btn = new Button { Text = text, AutoSize = true, BackColor = Color.CornflowerBlue, ForeColor = Color.White, FlatStyle = FlatStyle.Flat };
            btn.Click += click;
            return btn;
        }

        private static CheckBox newCheck(string text, bool isChecked, EventHandler changed)
        {
            // Checked is set in the initializer, before the handler is attached, so the starting
            // value neither runs the handler nor writes config.
            var check = new CheckBox { Text = text, AutoSize = true, Checked = isChecked, Margin = new Padding(10, 6, 3, 3) };
            check.CheckedChanged += changed;
            return check;
        }

        private static DataGridView newGrid(int height, params string[] columns)
        {
            var grid = new DataGridView { Dock = DockStyle.Top, Height = height, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = Color.White };
            foreach (var column in columns)
            {
                grid.Columns.Add(column, column);
            }
            return grid;
        }

        private void MealTestV3_Load(object sender, EventArgs e)
        {
            // A Windows Forms timer ticks on the UI thread, so fresh can touch controls without
            // Invoke.
            mTimer = new Timer();
            mTimer.Interval = 500;
            mTimer.Tick += (s, ev) => fresh();
            mTimer.Start();
        }

        private void MealTestV3_Disposed(object sender, EventArgs e)
        {
            if (mTimer != null)
            {
                mTimer.Dispose();
            }
            if (mContext != null)
            {
                // Unsubscribing keeps the context, which outlives this page, from calling into a
                // disposed control.
                mContext.Log -= Context_Log;
            }
        }

        private void Context_Log(string log)
        {
            // The meal log comes from the meal threads, which must not see an error of this page.
            try
            {
                // BeginInvoke needs a window handle, and it queues the append without blocking the
                // calling thread; a dispose that happens between this check and the call ends in
                // the empty catch.
                if (IsHandleCreated && !IsDisposed)
                {
                    BeginInvoke(new Action(() => vLog.AppendText(DateTime.Now.ToString("HH:mm:ss fff") + " " + log + Environment.NewLine)));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The selected tank group id, -1 for none.
        /// </summary>
        private int groupId()
        {
            // Turns the combo index into the context key, relying on mGroups and vGroup.Items
            // being filled in step.
            return vGroup.SelectedIndex < 0 ? -1 : mGroups[vGroup.SelectedIndex];
        }

        private void run(Func<int, string> action)
        {
            try
            {
                // With no group selected, nothing runs and no refresh follows.
                if (groupId() < 0)
                {
                    return;
                }
                string err = action(groupId());
                if (!string.IsNullOrEmpty(err))
                {
                    Toast2.Show(err);
                }
                // Refreshes right away so the result of the command shows without waiting for the
                // timer.
                fresh();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 跳过选中的罐任务
        /// </summary>
        private void vSkip_Click(object sender, EventArgs e)
        {
            run(g =>
            {
                // CurrentRow is null when the job grid has no rows.
                if (vJob.CurrentRow == null)
                {
                    return "先选择罐任务";
                }
                // The grid row index is used as the JobList index, which holds only while the rows
                // are still in the JobList order that the last fresh wrote.
                var tank = MealManager.Contexts[g].JobList[vJob.CurrentRow.Index].GetTank();
                return LogicApi.TankSkip(tank.No, tank.Id, g);
            });
        }

        private void fresh()
        {
            try
            {
                int g = groupId();
                // A key missing from Contexts leaves the page as it was; Tasks is indexed with the
                // same key without its own check.
                if (g < 0 || !MealManager.Contexts.ContainsKey(g))
                {
                    return;
                }
                var context = MealManager.Contexts[g];
                var task = MealManager.Tasks[g];
                // Comparing references catches both a change of group and a rebuilt context; the
                // old handler is removed first so that each line is appended once and not from a
                // stale context.
                if (context != mContext)
                {
                    if (mContext != null)
                    {
                        mContext.Log -= Context_Log;
                    }
                    mContext = context;
                    mContext.Log += Context_Log;
                }
                var meal = context.CurrentMeal;
                // StartTime is read as minutes of the day, for example 450 shows 07:30; weights
                // are divided by 1000 and shown with three decimals, so 12345 shows 12.345KG.
                vStatus.Text = string.Format("分餐：{0}{1}{2}    状态：{3}    餐次：{4}    开始：{5:MM-dd HH:mm}    总量：{6:N3}KG    饲料：{7:N3}KG",
                    task.IsMeal ? "开启" : "关闭", task.IsSuspend ? "[暂停]" : "", task.IsFault ? "[故障]" : "", context.Status,
                    meal == null ? "--" : string.Format("{0:D2}:{1:D2}", meal.StartTime / 60, meal.StartTime % 60), context.MealTime,
                    context.TotalWeight / 1000, context.FeedWeight / 1000);
                vSuspend.Text = task.IsSuspend ? "继续" : "暂停";

                var jobs = context.JobList;
                // RowCount is set only when it differs, so existing rows, the selection and the
                // scroll position survive each tick.
                if (vJob.RowCount != jobs.Count)
                {
                    vJob.RowCount = jobs.Count;
                }
                for (int i = 0; i < jobs.Count; i++)
                {
                    var job = jobs[i];
                    var branch = job.GetBranch();
                    // The plan column clamps to the plan count, so PlanIndex 3 with 3 plans shows
                    // 3/3 rather than 4/3; the field column is 1-based, and the alarm column is 是
                    // if any of the three alarm checks holds.
                    setRow(vJob.Rows[i], job.GetTank().No, Utils.GetTankStatus(job.Status), string.Format("{0}/{1}", Math.Min(job.PlanIndex + 1, job.Plans.Count), job.Plans.Count),
                        branch == null ? "" : branch.No.ToString(), branch == null ? "" : (job.FieldIndex + 1).ToString(),
                        job.IsSuspend ? "是" : "", job.IsSupply ? "是" : "", job.IsAlarm() || job.IsScaleAlarm || job.IsSignalAlarm ? "是" : "");
                }

                var branches = context.BranchList;
                // Branch i is paired with advance entry i, so only as many rows as the shorter
                // list are shown.
                int count = Math.Min(branches.Count, context.BranchAdvanceList.Count);
                if (vBranch.RowCount != count)
                {
                    vBranch.RowCount = count;
                }
                for (int i = 0; i < count; i++)
                {
                    var adv = context.BranchAdvanceList[i];
                    // The first matching error wins, in this order: no tank, over range,
                    // return-water push, empty field; FieldErrorIndex 0 shows 料口1无料.
                    string error = adv.IsTankError ? "无罐" : adv.OverMaxWeight ? "超量程" : adv.AscentPushError ? "回水推料" : adv.IsFieldError ? string.Format("料口{0}无料", adv.FieldErrorIndex + 1) : "";
                    // The fed column is the sum of the Weight of every entry in FieldList.
                    setRow(vBranch.Rows[i], branches[i].No, adv.Num, (adv.TotalWeight / 1000).ToString("N3"), (adv.FeedWeight / 1000).ToString("N3"),
                        (adv.FieldList.Sum(t => t.Weight) / 1000).ToString("N3"), error);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Values go to cells 0 to n-1 by position; more values than columns would throw, which
        /// fresh's catch swallows.
        /// </summary>
        private static void setRow(DataGridViewRow row, params object[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                row.Cells[i].Value = values[i];
            }
        }
    }
}
