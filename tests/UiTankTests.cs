/*
 * Opens the tank function dialog, the fault list, the meal test page and the auto clean-out dialog
 * against one tank (No 7), one branch (No 3) and an offline main board 1. The constructor builds
 * MealManager without running it and plans the group's meal. Manual and automatic jobs are looked
 * up in static dictionaries keyed by tank No, so the tests poll those dictionaries and Dispose
 * removes what they add. Tests share the "Static" collection because all of this state is
 * process-wide.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LineCore;
using LineData;
using LineData.Models;
using LineMaster.V3;
using Xunit;

namespace LineMaster.Tests
{
    /// <summary>
    /// The tank function dialog, the fault list and the meal debug page (WinForms under Xvfb) on a
    /// temp database with one tank group (meals off), one tank and one branch; MealManager built,
    /// not run.
    /// </summary>
    [Collection("Static")]
    public class UiTankTests : TempDbTest
    {
        private readonly int mGroupId;
        private readonly TankModel mTank;
        private readonly int mBranchId;

        public UiTankTests() : base("uitank_")
        {
            var db = DataManager.GetDb();
            // Meals start switched off, which the meal test page reports and its 运行 button then
            // turns on.
            mGroupId = db.Insertable(new TankGroupModel { No = 1, IsMeal = false }).ExecuteReturnIdentity();
            db.Insertable(new TankModel { No = 7, GroupId = mGroupId, GroupNo = 1, MainId = 1, MaxWeight = 1000 }).ExecuteReturnIdentity();
            int branchGroup = db.Insertable(new BranchGroupModel { No = 1, TankGroupId = mGroupId, TankGroupNo = 1 }).ExecuteReturnIdentity();
            mBranchId = BranchData.AddOne(new BranchModel { No = 3, GroupId = branchGroup, FieldList = new List<FieldInfo> { new FieldInfo { No = 1, Num = 5 } } });
            mTank = TankData.GetList(0)[0];
            // An unconnected main board 1 is the device fault that the Tip list is expected to
            // show.
            DeviceManager.Mains[1] = new LineDevice.Tank { NoConnect = true };
            MealManager.Init();
            // Init plans the groups only the first time in a process.
            MealManager.Contexts[mGroupId].UpdateMeal();
        }

        public override void Dispose()
        {
            // Stops the meal manager, then removes board 1 and any job left for tank 7, so the
            // next test starts without them.
            MealManager.Stop();
            DeviceManager.Mains.Remove(1);
            ManualManager.Jobs.Remove(7);
            AutoManager.Context.Jobs.Remove(7);
            base.Dispose();
        }

        /// <summary>
        /// Searches depth-first, parent before children, and returns the first control of type T
        /// that matches, or null if none does.
        /// </summary>
        private static T find<T>(Control parent, Func<T, bool> cond) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T t && cond(t))
                {
                    return t;
                }
                var r = find(c, cond);
                if (r != null)
                {
                    return r;
                }
            }
            return null;
        }

        private static void waitFor(Func<bool> cond)
        {
            // Checks the condition every 50 ms and fails with "timeout" if it is still false after
            // 10 seconds.
            for (var end = DateTime.Now.AddSeconds(10); !cond(); Thread.Sleep(50))
            {
                Assert.True(DateTime.Now < end, "timeout");
            }
        }

        [Fact]
        public void TankFunc_StartsManualOperationOnlyWhenMealSuspended()
        {
            using (var form = new TankFunc(mTank, BranchData.GetList(null)))
            {
                form.Show();
                // The groups of ascent, ferment, dosing and pickling are left out for a tank without them.
                Assert.Null(find<Button>(form, b => b.Text == OptGroup.AscentWater.Name));
                var water = find<Button>(form, b => b.Text == OptGroup.Water.Name);

                water.PerformClick();
                // The group's meal task is still active, so the click must not start a manual job.
                Assert.False(ManualManager.IsFunc(7));

                MealManager.Tasks[mGroupId].Suspend();
                water.PerformClick();
                // Starting is asynchronous, so the test waits for the tank to stop being busy
                // before it reads the job's OptGroup.
                waitFor(() => !ManualManager.IsDoing(7));
                Assert.Equal(OptGroup.Water.Code, ManualManager.Jobs[7].OptGroup);

                find<Button>(form, b => b.Text == "停止").PerformClick();
                // Stop has finished only when the job is removed from the dictionary.
                waitFor(() => !ManualManager.Jobs.ContainsKey(7));
                form.Close();
            }
        }

        [Fact]
        public void Tip_ListsDeviceFaultsAndBranchAlarms()
        {
            // Adds branch No 3 to the group's alarm set, and the list has to show it as
            // "搅拌组1分路3断电报警".
            MealManager.Tasks[mGroupId].BranchAlarms.Add(3);
            using (var form = new Tip())
            {
                form.Show();
                var items = find<ListBox>(form, l => true).Items.Cast<string>().ToList();
                Assert.Contains(items, t => t.StartsWith("主板1通讯故障"));
                Assert.Contains("搅拌组1分路3断电报警", items);
                form.Close();
            }
        }

        [Fact]
        public void MealTestV3_ShowsGroupAndRunsMealAndSwitchesModes()
        {
            using (var form = new Form())
            {
                var page = new MealTestV3 { Dock = DockStyle.Fill };
                form.Controls.Add(page);
                form.Show();
                // Finds the job grid by its first header, "罐". Its first row must hold the seeded
                // tank No 7.
                var jobs = find<DataGridView>(page, g => g.Columns[0].HeaderText == "罐");
                Assert.Equal(7, jobs.Rows[0].Cells[0].Value);
                Assert.Contains("分餐：关闭", find<Label>(page, l => l.Text.StartsWith("分餐")).Text);

                find<Button>(page, b => b.Text == "运行").PerformClick();
                // 运行 has to store IsMeal as true for the group.
                Assert.True(TankGroupData.GetList(null)[0].IsMeal);

                find<CheckBox>(page, c => c.Text == "统计模式").Checked = true;
                Assert.Equal("True", ConfigData.GetOne("MODE_STATISTICS"));
                // Ticking the box also turns on the static statistics flag, so it is reset here
                // for later tests.
                CoreManager.IsStatistics = false;
                form.Close();
            }
        }

        [Fact]
        public void AutoCleanOut_StartsCleaningTheTickedBranchesAndOutlets()
        {
            // Suspended so the clean-out job is allowed to start for tank 7.
            MealManager.Tasks[mGroupId].Suspend();
            using (var form = new AutoCleanOut())
            {
                form.SetData(mTank);
                form.Show();
                find<Button>(form, b => b.Text == "执行").PerformClick();
                // Branch ids and outlets by branch No reach the strategy: 3 kg for the one outlet
                // with heads, none for the pipe (unticked).
                var handler = (LineAuto.Strategy.CleanOutStrategy)AutoManager.Context.Jobs[7].Handler;
                // WaterWeight is keyed by the branch's database id, not its No of 3.
                Assert.Equal(3000, handler.WaterWeight[mBranchId]);
            }
        }
    }
}
