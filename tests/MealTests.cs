using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using LineData;
using LineData.Models;
using LineMeal;
using LineMeal.Contract;
using Xunit;

namespace LineMaster.Tests
{
    /// <summary>
    /// The feeding engine through MealContext on a temp database with one tank group, one tank,
    /// two branches and a meal; devices are small doubles of the Contract interfaces, the tank
    /// weight imitated through IDevice.ImitateWeight.
    /// </summary>
    [Collection("Static")]
    public class MealTests : IDisposable
    {
        private class Device : IDevice
        {
            public readonly Dictionary<int, double> Weights = new Dictionary<int, double>();
            public double GetWeight(int id) { return Weights.TryGetValue(id, out double w) ? w : 0; }
            public void ImitateWeight(int id, double weight) { Weights[id] = weight; }
            public void ChangeSpeed(int id, int speed) { }
            public void CheckBranch(bool toClose = false) { }
            public void CheckAscent() { }
            public void GetHighLow(int id, out bool aHigh, out bool aLow, out bool bHigh, out bool bLow) { aHigh = aLow = bHigh = bLow = false; }
            public bool OpenTower(TowerModel tower) { return true; }
            public bool CloseTower(TowerModel tower) { return true; }
            public bool OpenValve(int id, ushort num) { return true; }
            public bool CloseValve(int id, ushort num) { return true; }
            public void OpenGather(int tankIndex) { }
            public void CloseGather(int tankIndex) { }
            public void GetFlow(int id, out double rate, out double flow) { rate = flow = 0; }
            public bool IsVltError(int id) { return false; }
            public bool StopInverter(int id) { return true; }
        }

        /// <summary>Records each operation group opened (+) and closed (-).</summary>
        private class Opt : IOpt
        {
            public MealContext Context;
            public readonly List<string> Works = new List<string>();
            public void Work(int tankIndex, int branchIndex = -1)
            {
                var job = Context.JobList[tankIndex];
                lock (Works) Works.Add((job.OptType == 0 ? "+" : "-") + job.OptGroup);
            }
            public bool Port(int tankIndex, int fieldIndex) { return true; }
            public void StartStir(int tankIndex, bool isTransport = false) { }
            public void StopStir(int tankIndex) { }
            public bool IsTestWater() { return false; }
            public bool IsStir(int tankIndex) { return true; }
            public int AddFrequence() { return 0; }
        }

        private class Net : INet
        {
            public readonly List<string> Histories = new List<string>();
            public void UploadHistory(string history) { Histories.Add(history); }
            public void UpdateRun() { }
            public void UploadLog(string log) { }
            public void UpdateConfig() { }
        }

        private readonly string mFile = Path.Combine(Path.GetTempPath(), "linemeal_" + Guid.NewGuid().ToString("N") + ".db");
        private readonly int mGroupId;
        private readonly int mTankId;
        private readonly int mMealId;
        private readonly double mHead;
        private readonly Device mDevice = new Device();
        private readonly Opt mOpt = new Opt();
        private readonly Net mNet = new Net();

        public MealTests()
        {
            DataManager.Filename = mFile;
            DataManager.ConnectString = "Data Source = " + mFile + "; Version=3;";
            DataManager.InitDatabase();
            // 1 kg of mix per 100 units of pipe.
            ConfigData.UpdateValue("UNIT_WATER_WEIGHT", 1);
            var db = DataManager.GetDb();
            mGroupId = db.Insertable(new TankGroupModel { No = 1, IsMeal = true }).ExecuteReturnIdentity();
            mTankId = db.Insertable(new TankModel { No = 1, GroupId = mGroupId, GroupNo = 1, ScaleId = 1, MaxWeight = 1000 }).ExecuteReturnIdentity();
            int branchGroup = db.Insertable(new BranchGroupModel { No = 1, TankGroupId = mGroupId, TankGroupNo = 1 }).ExecuteReturnIdentity();
            int birthday = BranchData.GetBirthday(30);
            var heads = new[] { new[] { 10, 0 }, new[] { 20, 5 } };
            var ids = heads.Select((n, i) => BranchData.AddOne(new BranchModel
            {
                No = i + 1,
                GroupId = branchGroup,
                Birthday = birthday,
                MainLen = 100,
                FieldNum = 2,
                FieldList = n.Select((num, j) => new FieldInfo { No = j + 1, Num = num, LineLen = 100 }).ToList()
            })).ToList();
            mMealId = MealData.AddOne(new MealModel { TankGroupId = mGroupId, StartTime = 600, Scale = 3, Percent = 100, DayCount = 1 });
            MealData.UpdateBranchRelation(mMealId, ids, new List<int> { 1, 1 }, new List<int> { 100, 50 });
            mHead = FeedData.GetWeigh(30);
        }

        public void Dispose()
        {
            File.Delete(mFile);
        }

        private MealContext join(MealContext context)
        {
            context.DeviceProxy = mDevice;
            context.OptProxy = mOpt;
            context.NetProxy = mNet;
            mOpt.Context = context;
            context.IsImitated = true;
            return context;
        }

        /// <summary>A context of the group with its meal due now, started by one Run.</summary>
        private MealContext started()
        {
            var context = join(MealContext.Recover(mGroupId, null));
            context.UpdateMeal();
            context.MealTime = DateTime.Now;
            context.Run();
            Assert.Equal(MealStatus.RUNNING, context.Status);
            return context;
        }

        /// <summary>Runs the job until cond holds, at most 30 s.</summary>
        private static void runUntil(TankJob job, Func<bool> cond)
        {
            var end = DateTime.Now.AddSeconds(30);
            while (!cond())
            {
                Assert.True(DateTime.Now < end, "job stalled in " + job.Status);
                job.Run();
            }
        }

        [Fact]
        public void BuildAdvance_WeighsBranchesByHeadsAndPercent_FlagsFieldWithoutHeads()
        {
            var context = new MealContext { CurrentMeal = MealData.GetList(mGroupId)[0], TankGroupId = mGroupId };
            context.BuildAdvance();

            var b1 = context.BranchAdvanceList[0];
            var b2 = context.BranchAdvanceList[1];
            Assert.Equal(10 * mHead, b1.FeedWeight, 3);
            Assert.Equal(40 * mHead, b1.TotalWeight, 3);
            Assert.Equal(30 * mHead, b1.WaterWeight, 3);
            Assert.Equal(25 * mHead * 0.5, b2.FeedWeight, 3);
            Assert.Equal(new[] { 40 * mHead, 10 * mHead }, b2.FieldList.Select(t => t.TotalWeight));
            Assert.Equal(new[] { 10, 25 }, new[] { b1.Num, b2.Num });
            Assert.True(b1.IsFieldError);
            Assert.Equal(1, b1.FieldErrorIndex);
            Assert.Equal(0, b1.ErrorWeight);
            Assert.False(b2.IsFieldError);
            Assert.Equal(b1.FeedWeight + b2.FeedWeight, context.FeedWeight, 3);
            Assert.Equal(b1.TotalWeight + b2.TotalWeight, context.TotalWeight, 3);
            var plan = Assert.Single(context.Jobs[mTankId].Plans);
            Assert.Equal(new[] { 0, 1 }, plan.BranchOrder);
            Assert.Equal(context.TotalWeight, plan.TotalWeight, 3);
            Assert.Equal(PushStyle.Clean, context.BranchAdvances[context.BranchList[1].Id].Push[1].Style);
        }

        [Fact]
        public void BuildAdvance_BranchShortOfItsPipe_IsLeftOut()
        {
            ConfigData.UpdateValue("UNIT_WATER_WEIGHT", 100000);
            var context = new MealContext { CurrentMeal = MealData.GetList(mGroupId)[0], TankGroupId = mGroupId };
            context.BuildAdvance();

            var b1 = context.BranchAdvanceList[0];
            Assert.True(b1.IsFieldError);
            Assert.Equal(0, b1.FieldErrorIndex);
            Assert.Equal(100000 * 1000 - 40 * mHead, b1.ErrorWeight, 3);
            Assert.Equal(0, context.TotalWeight);
            Assert.Empty(context.JobList[0].Plans);
        }

        [Fact]
        public void Run_MovesTankThroughItsPhases_FillsBothBranchesToPlan()
        {
            var meal = MealData.GetList(mGroupId)[0];
            meal.WaterStatus = 1;
            meal.FieldWater = 2;
            MealData.SaveOne(meal);
            var context = started();
            var job = context.JobList[0];
            runUntil(job, () => job.Status == TankStatus.End);

            // Water, charge, push and out per branch, clean water, the rest out, then 2 kg of
            // water to each of the three fed fields.
            Assert.Equal(new[] { "+W", "+C", "+P", "+O", "+P", "+O", "+W", "+O", "+O", "+O", "+O" }, mOpt.Works.Where(t => t[0] == '+').Select(t => t.Substring(0, 2)));
            Assert.All(context.BranchAdvanceList.SelectMany(t => t.FieldList), t => Assert.Equal(t.TotalWeight, t.Weight, 3));
            Assert.Equal(-1, context.TankGroupLine.TankIndex);

            context.Run();
            Assert.Equal(MealStatus.Wait, context.Status);
            var history = Assert.Single(MealHistoryData.GetByDate(DateTime.Today, DateTime.Today.AddDays(1)));
            Assert.Equal(new[] { 1, 2 }, history.BranchList.Select(t => t.No));
            Assert.Single(mNet.Histories);
            Assert.Equal(DateTime.Today.AddDays(DateTime.Now.Hour < 10 ? 0 : 1).AddMinutes(600), context.MealTime);
        }

        [Fact]
        public void SuspendedJob_StandsStill_UntilRecovery()
        {
            var context = started();
            var job = context.JobList[0];
            runUntil(job, () => job.Status == TankStatus.Water && job.CurrentState.IsStart);
            mOpt.Works.Clear();

            job.Suspend();
            Assert.True(job.IsDoing());
            job.Run();
            job.Run();
            Assert.True(job.IsSuspend);
            Assert.Equal(TankStatus.Water, job.Status);
            Assert.Equal(0, mDevice.GetWeight(1));
            Assert.Equal(new[] { "-" + OptGroup.Water.Code }, mOpt.Works);

            job.Recovery();
            runUntil(job, () => job.Status != TankStatus.Water);
            Assert.False(job.IsSuspend);
            Assert.Equal(new[] { "-", "+", "-" }, mOpt.Works.Select(t => t.Substring(0, 1)));
            Assert.Equal(context.TotalWeight * 0.75, mDevice.Weights[1] * 1000, 3);
        }

        [Fact]
        public void SavedContext_IsRecoveredFromJson_AndRunsOn()
        {
            var context = started();
            runUntil(context.JobList[0], () => context.JobList[0].Status == TankStatus.Out);

            string json = TankGroupData.GetList(null).Single(t => t.Id == mGroupId).MealRun;
            var recovered = join(MealContext.Recover(mGroupId, json));
            var job = recovered.Jobs[mTankId];
            Assert.Equal(MealStatus.RUNNING, recovered.Status);
            Assert.Equal(mMealId, recovered.CurrentMeal.Id);
            Assert.Equal(TankStatus.Out, job.Status);
            Assert.Equal(context.TotalWeight, recovered.TotalWeight);
            Assert.Same(recovered.BranchAdvanceList[1], recovered.BranchAdvances[recovered.BranchList[1].Id]);

            runUntil(job, () => job.Status == TankStatus.End);
            Assert.All(recovered.BranchAdvanceList.SelectMany(t => t.FieldList), t => Assert.Equal(t.TotalWeight, t.Weight, 3));
        }
    }
}
