using System;
using System.Collections.Generic;
using System.Threading;
using LineAuto;
using LineAuto.Strategy;
using LineCore;
using LineData;
using LineData.Models;
using Xunit;

namespace LineMaster.Tests
{
    /// <summary>
    /// The auto jobs through LogicApi and AutoManager's threads, the scale a plain Ww whose
    /// weight the test sets, on a suspended tank group without meals.
    /// </summary>
    [Collection("Static")]
    public class AutoApiTests : TempDbTest
    {
        private TankModel mTank;

        public AutoApiTests() : base("autoapi")
        {
            int group = DataManager.GetDb().Insertable(new TankGroupModel { No = 1, IsMeal = false }).ExecuteReturnIdentity();
            mTank = new TankModel { Id = 1, No = 1, GroupId = group, ScaleId = 1, MaxWeight = 200, Ferment = new FermentModel { IsIn = 1, MinMake = 100 } };
            MealManager.Init();
            Assert.Equal("", LogicApi.MealSuspend(group));
            DeviceManager.Scales[1] = new LineDevice.Ww();
            AutoManager.Init();
            AutoManager.Start();
        }

        public override void Dispose()
        {
            AutoManager.Stop();
            AutoManager.Context.Jobs.Clear();
            DeviceManager.Scales.Remove(1);
            base.Dispose();
        }

        private static void wait(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
            {
                Thread.Sleep(100);
            }
            Assert.True(done());
        }

        [Fact]
        public void MakeFerment_SuspendResumeSkipAndEnd()
        {
            Assert.Equal("最小总量为100KG", LogicApi.AutoMakeFerment(mTank, 90, 4, 0, -1, false, 0, false));
            Assert.Equal("超出搅拌罐量程200KG", LogicApi.AutoMakeFerment(mTank, 250, 4, 0, -1, false, 0, false));
            // 100 kg at water:feed 4 is 80 kg water (a quarter hot) and 20 kg feed.
            Assert.Equal("", LogicApi.AutoMakeFerment(mTank, 100, 4, 0, -1, true, 25, false));
            Assert.Equal("运行中", LogicApi.AutoTest(mTank, 50, 0, 0));
            var job = AutoManager.Context.Jobs[1];
            var handler = (MakeFermentStrategy)job.Handler;
            wait(() => handler.Step == MakeFermentStep.HotWater);
            Assert.Equal("", LogicApi.AutoSuspend(1));
            wait(() => job.IsSuspend);
            Assert.Equal("先继续功能", LogicApi.AutoSkip(1));
            Assert.Equal("", LogicApi.AutoSuspend(1));
            wait(() => !job.IsSuspend);
            DeviceManager.Scales[1].Weight = 20;
            wait(() => handler.Step == MakeFermentStep.Water);
            DeviceManager.Scales[1].Weight = 80;
            wait(() => handler.Step == MakeFermentStep.Charge && ManualManager.IsStir(1));
            DeviceManager.Scales[1].Weight = 100;
            wait(() => handler.Step == MakeFermentStep.Transport);
            Assert.Equal("", LogicApi.AutoSkip(1));
            wait(() => !AutoManager.Context.IsWork(1));
            Assert.Equal("未运行", LogicApi.AutoStop(1));
        }

        [Fact]
        public void CleanPipe_RefusesWaterOverTankSize_TestRunsUntilStopped()
        {
            var db = DataManager.GetDb();
            int bg = db.Insertable(new BranchGroupModel { No = 1, TankGroupId = mTank.GroupId }).ExecuteReturnIdentity();
            var branch = new BranchModel { No = 1, GroupId = bg };
            branch.FieldList.Add(new FieldInfo { No = 1 });
            branch.FieldList.Add(new FieldInfo { No = 2 });
            int id = BranchData.AddOne(branch);
            var outs = new Dictionary<int, Dictionary<int, bool>> { { 1, new Dictionary<int, bool> { { 1, true }, { 2, true } } } };
            // Two outlets and the pipe at 70 kg each are 210 kg, over the 200 kg tank.
            Assert.Equal("水量超过搅拌罐容量", LogicApi.AutoCleanPipe(mTank, 70, new List<int> { id }, outs, true));
            Assert.False(AutoManager.Context.IsWork(1));

            Assert.Equal("", LogicApi.AutoTest(mTank, 50, 1, 0));
            var job = AutoManager.Context.Jobs[1];
            var handler = (TestStrategy)job.Handler;
            // The job reads its start weight on its first tick.
            wait(() => AutoManager.IsRun());
            Thread.Sleep(700);
            DeviceManager.Scales[1].Weight = 50;
            wait(() => handler.Step == TestStep.Mix && ManualManager.IsStir(1));
            Assert.Equal("", LogicApi.AutoSuspend(1));
            wait(() => job.IsSuspend);
            Assert.False(ManualManager.IsStir(1));
            Assert.Equal("", LogicApi.AutoSuspend(1));
            wait(() => ManualManager.IsStir(1));
            // The minute of mixing is still left after the resume.
            Thread.Sleep(1000);
            Assert.Equal(TestStep.Mix, handler.Step);
            Assert.Equal("", LogicApi.AutoSkip(1));
            wait(() => handler.Step == TestStep.Transport);
            DeviceManager.Scales[1].Weight = 0;
            wait(() => handler.Step == TestStep.Water);
            Assert.Equal("", LogicApi.AutoStop(1));
            wait(() => !AutoManager.Context.IsWork(1));
        }

        [Fact]
        public void TankWithoutScaleDevice_TaskWaitsAfterEachError()
        {
            mTank.ScaleId = 5;
            int before = LogData.GetCount("RUN");
            Assert.Equal("", LogicApi.AutoTest(mTank, 50, 0, 0));
            wait(() => LogData.GetCount("RUN") > before);
            Thread.Sleep(2000);
            // One error row a second, not one per spin of the loop.
            Assert.InRange(LogData.GetCount("RUN") - before, 1, 5);
            Assert.Contains("'5'", LogData.GetPage("RUN", 1, 1)[0].Text);
        }
    }
}
