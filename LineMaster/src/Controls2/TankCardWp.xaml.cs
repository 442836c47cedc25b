/*
 * Shows one tank's mixing job on a WPF card: group and task numbers, a status with a detail
 * suffix, the current branch and field, and suspend, alarm and start badges. UpdateView stores the
 * tank, looks up the running context by the tank's group id in MealManager.Contexts, and reads
 * that tank's job from the context; with no job it shows placeholders. The click handler raises
 * OpenFunc with the tank stored by the latest UpdateView call.
 */
using LineCore;
using LineData;
using LineData.Models;
using LineMeal;
using LineMeal.TankStates;
using System;
using System.Windows;
using System.Windows.Controls;

namespace LineMaster.Controls2
{
    /// <summary>
    /// TankCardWp.xaml 的交互逻辑
    /// </summary>
    public partial class TankCardWp : UserControl
    {
        /// <summary>
        /// 对应的料罐数据
        /// </summary>
        TankModel mTankModel = null;

        /// <summary>
        /// 搅拌功能界面
        /// </summary>
        public event Action<TankModel> OpenFunc;

        public TankCardWp()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each call overwrites every displayed field, so the card reflects only the tank passed in
        /// the most recent call.
        /// </summary>
        public void UpdateView(TankModel tank)
        {
            mTankModel = tank;
            vGroup.Content = string.Format("搅拌组{0}", tank.GroupNo);
            vTitle.Content = string.Format("搅拌任务{0}", tank.No);

            // 获取运行上下文
            MealContext context = LineCore.MealManager.Contexts[tank.GroupId];
            // A tank with no job in the context (no configured tanks, or feeding off since it was
            // added) shows placeholders.
            if (context.Jobs.TryGetValue(tank.Id, out TankJob job))
            {
                // 配置的料罐
                string status = LineMeal.Utils.GetTankStatus(job.Status);
                // Waiting-to-stir and stirring append the job's NextTime on a 24-hour clock, e.g.
                // 14:05:09 gives "[14:05:09]" after the status name.
                if (job.Status == TankStatus.WaitStir || job.Status == TankStatus.Stir)
                {
                    status += job.NextTime.ToString("[HH:mm:ss]");
                }
                else if (job.Status == TankStatus.Water)
                {
                    // Without a current water state (a restart, suspended since) the status has no
                    // water detail.
                    if (job.GetPlan().Water == WaterStyle.Circulate && job.CurrentState is WaterState state)
                    {
                        // Supply is tested before reflux, so a state where both hold shows [补回水];
                        // if neither holds, plain [回水] is shown.
                        if (state.IsSupply())
                        {
                            status += "[补回水]";
                        }
                        else if (state.IsReflux())
                        {
                            status += "[回水混合]";
                        }
                        else
                        {
                            status += "[回水]";
                        }
                    }
                    else if (job.GetPlan().Water == WaterStyle.Hot)
                    {
                        status += "[热水]";
                    }
                    else if (job.GetPlan().Water == WaterStyle.Cold)
                    {
                        status += "[清水]";
                    }
                }
                else if (job.Status == TankStatus.Clean)
                {
                    // The clean suffix follows the plan's clean style; a style other than these
                    // three adds nothing.
                    if (job.GetPlan().Clean == CleanStyle.Circulate)
                    {
                        status += "[加回水]";
                    }
                    else if (job.GetPlan().Clean == CleanStyle.Cold)
                    {
                        status += "[加水]";
                    }
                    else if (job.GetPlan().Clean == CleanStyle.Wash)
                    {
                        status += "[清洗]";
                    }
                }
                else if (job.Status == TankStatus.WaitFeed && job.IsSwitch)
                {
                    // The switch marker appears only while waiting to feed with IsSwitch set.
                    status += "[切换]";
                }

                vStatus.Text = string.Format("状态：{0}", status);
                // During washing the branch comes from the plan: BranchOrder[WashPipeIndex]
                // indexes context.BranchList and that branch's No is shown, or "-" when
                // WashPipeIndex is not below BranchOrder.Count; the field is always 0.
                if (job.Status == TankStatus.Wash)
                {
                    FeedingPlan plan = job.GetPlan();
                    vBranch.Text = string.Format("分路：{0}", plan.BranchOrder.Count > plan.WashPipeIndex ? context.BranchList[plan.BranchOrder[plan.WashPipeIndex]].No.ToString() : "-");
                    vField.Text = "料口：0";
                }
                else
                {
                    // Otherwise BranchNo[WorkIndex] is shown as is, and the field shows FieldIndex
                    // + 1, so a zero-based FieldIndex of 0 reads "料口：1"; both use the same
                    // BranchNo/WorkIndex bounds check.
                    vBranch.Text = string.Format("分路：{0}", job.BranchNo.Count > job.WorkIndex ? job.BranchNo[job.WorkIndex].ToString() : "-");
                    vField.Text = string.Format("料口：{0}", job.BranchNo.Count > job.WorkIndex ? (job.FieldIndex + 1).ToString() : "-");
                }

                vSuspend.Visibility = job.IsSuspend ? Visibility.Visible : Visibility.Collapsed;
                // Only one alarm label shows, by precedence: any of these eleven flags gives "异常",
                // then scale, signal and stir; e.g. a scale alarm together with a water alarm
                // shows "异常".
                if (job.IsWaterAlarm || job.IsChargeAlarm || job.IsCleanAlarm || job.IsDrainAlarm || job.IsPushAlarm || job.IsDosingAlarm || job.IsFermentAlarm || job.IsFillAlarm || job.IsOutAlarm || job.IsWaterOutAlarm || job.IsStateAlarm)
                {
                    vAlarm.Content = "异常";
                    vAlarm.Visibility = Visibility.Visible;
                }
                else if (job.IsScaleAlarm)
                {
                    vAlarm.Content = "称重";
                    vAlarm.Visibility = Visibility.Visible;
                }
                else if (job.IsSignalAlarm)
                {
                    vAlarm.Content = "信号";
                    vAlarm.Visibility = Visibility.Visible;
                }
                else if (job.IsStAlarm)
                {
                    vAlarm.Content = "搅拌";
                    vAlarm.Visibility = Visibility.Visible;
                }
                else
                {
                    vAlarm.Content = "";
                    vAlarm.Visibility = Visibility.Collapsed;
                }

                // A job without a current state hides the start badge.
                vStart.Visibility = job.CurrentState != null && job.CurrentState.IsStart ?
                    Visibility.Visible : Visibility.Collapsed;
            }
            else
            {
                // Without a job all badges are hidden; vAlarm keeps its last Content but is
                // collapsed.
                vStatus.Text = string.Format("状态：{0}", "无");
                vBranch.Text = string.Format("分路：{0}", "-");
                vField.Text = string.Format("料口：{0}", "-");

                vSuspend.Visibility = Visibility.Collapsed;
                vAlarm.Visibility = Visibility.Collapsed;
                vStart.Visibility = Visibility.Collapsed;
            }
        }

        private void vFunc_Click(object sender, EventArgs e)
        {
            // Sends null if UpdateView has not run yet; without subscribers nothing happens.
            OpenFunc?.Invoke(mTankModel);
        }
    }
}
