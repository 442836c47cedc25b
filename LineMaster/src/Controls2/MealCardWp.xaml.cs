/*
 * Shows one tank group's meal card and sends that group's feeding switch and pause requests.
 * UpdateView stores the group id, then reads the group's task and context from MealManager to fill
 * the title, both switches, the meal time, the status and the weight. The two click handlers use
 * the stored id, so UpdateView must run before a click. Error text returned by LogicApi is shown
 * as a toast, and any exception is swallowed, leaving the rest of the card as it was.
 */
using LineCore;
using LineUI;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace LineMaster.Controls2
{
    /// <summary>
    /// A tank group's meal: its current meal, state and weight, with the feeding switch
    /// (LogicApi.MealRun) and pause (LogicApi.MealSuspend).
    /// </summary>
    public partial class MealCardWp : UserControl
    {
        private int mGroupId;

        public MealCardWp()
        {
            InitializeComponent();
        }

        public void UpdateView(int tankGroupId, int no)
        {
            try
            {
                // The id is stored before anything that can throw, so the click handlers still
                // target this group even if the rest of the update fails.
                mGroupId = tankGroupId;
                vTitle.Content = string.Format("搅拌组{0}", no);
                var task = MealManager.Tasks[tankGroupId];
                var context = MealManager.Contexts[tankGroupId];
                vRun.IsChecked = task.IsMeal;
                vSuspend.IsChecked = task.IsSuspend;
                // StartTime is split into hours and minutes: 605 shows as "餐次：10:05".
                vMeal.Text = context.CurrentMeal == null ? "餐次：无" :
                    string.Format("餐次：{0:D2}:{1:D2}", context.CurrentMeal.StartTime / 60, context.CurrentMeal.StartTime % 60);
                vStatus.Text = string.Format("状态：{0}{1}", task.IsMealRunning() ? "分餐中" : "等待", task.IsFault ? "[故障]" : "");
                vStatus.Foreground = task.IsFault ? Brushes.Red : Brushes.White;
                vWeight.Text = string.Format("总料量：{0:f2}KG", context.TotalWeight / 1000);
            }
            catch (Exception)
            {
            }
        }

        private void vRun_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Asks for the opposite of the task's state; the box follows on the next update.
                var err = LogicApi.MealRun(!MealManager.Tasks[mGroupId].IsMeal, mGroupId);
                if (!string.IsNullOrEmpty(err))
                {
                    Toast2.Show(err);
                }
            }
            catch (Exception)
            {
            }
        }

        private void vSuspend_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suspend box is not set here; the next UpdateView shows the task's IsSuspend.
                var err = LogicApi.MealSuspend(mGroupId);
                if (!string.IsNullOrEmpty(err))
                {
                    Toast2.Show(err);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
