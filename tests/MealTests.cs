/*
 * Every test starts from the same data: one meal group with a single tank, two branches whose
 * fields hold 10 and 0 heads and 20 and 5 heads, and a meal at minute 600 that feeds them at 100
 * and 50 percent. The BuildAdvance tests make a MealContext by hand and check only its computed
 * weights and plans. The other tests start the context MealManager built, with imitated weights,
 * and tick its one job. mHead, the feed weight per head at 30 days, is the unit of the expected
 * weights, and weight reads the tank scale in grams.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LineCore;
using LineData;
using LineData.Models;
using LineDevice;
using LineMeal;
using Xunit;
using static LineMaster.Tests.Meal;

namespace LineMaster.Tests
{
    /// <summary>
    /// The feeding engine through MealContext as MealManager joins it with the real proxies, on a
    /// temp database with one tank group, one tank, two branches and a meal; DeviceManager in
    /// debug mode with unconnected devices, the tank weight imitated through IDevice.ImitateWeight.
    /// MealTask is not run: the licence check keeps it suspended (CoreTests).
    /// </summary>
    [Collection("Static")]
    public class MealTests : TempDbTest
    {
        private readonly int mGroupId;
        private readonly int mTankId;
        private readonly int mMealId;
        private readonly double mHead;
        private readonly List<string> mLog = new List<string>();

        public MealTests() : base("linemeal_")
        {
            // 1 kg of mix per 100 units of pipe.
            ConfigData.UpdateValue("UNIT_WATER_WEIGHT", 1);
            ConfigData.UpdateValue("MODE_DEBUG", true);
            var db = DataManager.GetDb();
            mGroupId = db.Insertable(new TankGroupModel { No = 1, IsMeal = true }).ExecuteReturnIdentity();
            mTankId = db.Insertable(new TankModel { No = 1, GroupId = mGroupId, GroupNo = 1, ScaleId = 1, MaxWeight = 1000 }).ExecuteReturnIdentity();
            int branchGroup = db.Insertable(new BranchGroupModel { No = 1, TankGroupId = mGroupId, TankGroupNo = 1 }).ExecuteReturnIdentity();
            int birthday = BranchData.GetBirthday(30);
            // These are the head counts of each branch's two fields; branch 1's second field has
            // none.
            var heads = new[] { new[] { 10, 0 }, new[] { 20, 5 } };
            var ids = heads.Select((n, i) => BranchData.AddOne(new BranchModel
            {
                No = i + 1,
                GroupId = branchGroup,
                BoardId = 1,
                Birthday = birthday,
                MainLen = 100,
                FieldNum = 2,
                FieldList = n.Select((num, j) => new FieldInfo { No = j + 1, Num = num, LineLen = 100, DeviceAddr = (ushort)(i + 1), DevicePort = (ushort)(j + 1) }).ToList()
            })).ToList();
            mMealId = MealData.AddOne(new MealModel { TankGroupId = mGroupId, StartTime = 600, Scale = 3, Percent = 100, DayCount = 1 });
            MealData.UpdateBranchRelation(mMealId, ids, new List<int> { 1, 1 }, new List<int> { 100, 50 });
            mHead = FeedData.GetWeigh(30);

            // The unconnected scale and board are set before DeviceManager.Init and removed again
            // in Dispose.
            DeviceManager.Scales[1] = new Ww { NoConnect = true };
            DeviceManager.Boards[1] = new Board { NoConnect = true };
            DeviceManager.Init();
            OptParser.UpdateOpts();
            MealManager.Init();
        }

        public override void Dispose()
        {
            MealManager.Stop();
            DeviceManager.Scales.Remove(1);
            DeviceManager.Boards.Remove(1);
            base.Dispose();
        }

        private double weight()
        {
            // Scale weight is in kg, and multiplying by 1000 gives grams, the unit of the advance
            // weights.
            return DeviceManager.Scales[1].Weight * 1000;
        }

        private MealContext started() => Meal.started(MealManager.Contexts[mGroupId], true, mLog.Add);

        [Fact]
        public void BuildAdvance_WeighsBranchesByHeadsAndPercent_FlagsFieldWithoutHeads()
        {
            // No proxies are bound to this context, so the test only reads what BuildAdvance
            // computes.
            var context = new MealContext { CurrentMeal = MealData.GetList(mGroupId)[0], TankGroupId = mGroupId };
            context.BuildAdvance();

            var b1 = context.BranchAdvanceList[0];
            var b2 = context.BranchAdvanceList[1];
            // For branch 1, 10 heads at 100 percent give 10 × mHead of feed. Water is 3 times
            // that, matching the meal's Scale of 3, so 30 × mHead, for a total of 40 × mHead. For
            // branch 2, 25 heads at 50 percent give 12.5 × mHead of feed, and its fields total 20
            // × 4 × 0.5 = 40 and 5 × 4 × 0.5 = 10 mHead.
            Assert.Equal(10 * mHead, b1.FeedWeight, 3);
            Assert.Equal(40 * mHead, b1.TotalWeight, 3);
            Assert.Equal(30 * mHead, b1.WaterWeight, 3);
            Assert.Equal(25 * mHead * 0.5, b2.FeedWeight, 3);
            Assert.Equal(new[] { 40 * mHead, 10 * mHead }, b2.FieldList.Select(t => t.TotalWeight));
            Assert.Equal(new[] { 10, 25 }, new[] { b1.Num, b2.Num });
            // The field with no heads is flagged at index 1, with no missing weight.
            Assert.True(b1.IsFieldError);
            Assert.Equal(1, b1.FieldErrorIndex);
            Assert.Equal(0, b1.ErrorWeight);
            Assert.False(b2.IsFieldError);
            Assert.Equal(b1.FeedWeight + b2.FeedWeight, context.FeedWeight, 3);
            Assert.Equal(b1.TotalWeight + b2.TotalWeight, context.TotalWeight, 3);
            var plan = Assert.Single(context.Jobs[mTankId].Plans);
            Assert.Equal(new[] { 0, 1 }, plan.BranchOrder);
            Assert.Equal(context.TotalWeight, plan.TotalWeight, 3);
            // The second push of the last branch is a clean push.
            Assert.Equal(PushStyle.Clean, context.BranchAdvances[context.BranchList[1].Id].Push[1].Style);
        }

        [Fact]
        public void BuildAdvance_BranchShortOfItsPipe_IsLeftOut()
        {
            // A large weight per pipe unit makes branch 1's error weight 100000 × 1000 minus its
            // 40 × mHead, flagged on field index 0. With a total of 0, no plan is made.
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
        public void BuildAdvance_GivesFermentAndDosingOnlyToTheTankThatHasThem()
        {
            // The second tank holds one branch at most, so each branch is a plan of its own tank.
            int second = TankData.ToAdd(new TankModel { No = 2, GroupId = mGroupId, GroupNo = 1, ScaleId = 1, MaxWeight = 60 * mHead / 1000 });
            FermentData.ToAdd(new FermentModel { No = 1, TankId = second });
            DosingData.ToAdd(new DosingModel { No = 1, TankId = mTankId });
            var meal = MealData.GetList(mGroupId)[0];
            meal.Ferment = 1;
            meal.PerFermentWeight = 1;
            meal.Dosing = 1;
            meal.DosingWeight = 1;
            MealData.SaveOne(meal);
            var context = new MealContext { CurrentMeal = MealData.GetList(mGroupId)[0], TankGroupId = mGroupId };
            context.BuildAdvance();

            // Branch 1's plan on the first tank carries the dosing and no ferment. Branch 2's plan
            // on the second tank carries the ferment and no dosing.
            var first = Assert.Single(context.Jobs[mTankId].Plans);
            var other = Assert.Single(context.Jobs[second].Plans);
            Assert.Equal(0, first.FermentWeight);
            Assert.True(context.BranchAdvanceList[0].DosingWeight > 0);
            Assert.Equal(context.BranchAdvanceList[0].DosingWeight, first.DosingWeight);
            Assert.True(context.BranchAdvanceList[1].FermentWeight > 0);
            Assert.Equal(context.BranchAdvanceList[1].FermentWeight, other.FermentWeight);
            Assert.Equal(0, other.DosingWeight);
        }

        [Fact]
        public void Run_MovesTankThroughItsPhases_FillsBothBranchesToPlan()
        {
            var meal = MealData.GetList(mGroupId)[0];
            // WaterStatus 1 and FieldWater 2 give the meal the WaterOut phase seen near the end of
            // the expected phases.
            meal.WaterStatus = 1;
            meal.FieldWater = 2;
            MealData.SaveOne(meal);
            var context = started();
            var job = context.JobList[0];
            runUntil(job, () => job.Status == TankStatus.End);

            // Push and out per branch; the tank is cleaned for the rest of the last branch; then
            // field water.
            var phases = new[] { TankStatus.Water, TankStatus.Ferment, TankStatus.Dosing, TankStatus.Charge, TankStatus.Stir, TankStatus.WaitFeed,
                TankStatus.Push, TankStatus.Out, TankStatus.Push, TankStatus.Out, TankStatus.Clean, TankStatus.Out, TankStatus.WaterOut, TankStatus.Drain, TankStatus.End };
            // Only log lines with the tank prefix are phase starts, and they must match this order
            // exactly.
            Assert.Equal(phases.Select(t => "<罐1" + Utils.GetTankStatus(t) + ">"), mLog.Where(t => t.StartsWith("<罐")));
            Assert.All(context.BranchAdvanceList.SelectMany(t => t.FieldList), t => Assert.Equal(t.TotalWeight, t.Weight, 3));
            // After the end, the last field's valve on board 1 (address 2, port 2) is closed, and
            // the line's tank index is -1.
            Assert.Equal(ValveCmd.ValveParam.SLAVE_VALVE_CLOSE, DeviceManager.Boards[1].GetValveStatus(2, 2));
            Assert.False(job.IsSignalAlarm);
            Assert.Equal(-1, context.TankGroupLine.TankIndex);

            // Run after the job's end closes the meal: the status goes back to Wait and one
            // history holds both branches. The next meal time is minute 600, 10:00, today if the
            // clock is before 10 and tomorrow otherwise.
            context.Run();
            Assert.Equal(MealStatus.Wait, context.Status);
            var history = Assert.Single(MealHistoryData.GetByDate(DateTime.Today, DateTime.Today.AddDays(1)));
            Assert.Equal(new[] { 1, 2 }, history.BranchList.Select(t => t.No));
            Assert.Equal(DateTime.Today.AddDays(DateTime.Now.Hour < 10 ? 0 : 1).AddMinutes(600), context.MealTime);
        }

        [Fact]
        public void SuspendedJob_StandsStill_UntilRecovery()
        {
            var context = started();
            var job = context.JobList[0];
            runUntil(job, () => job.Status == TankStatus.Water && job.CurrentState.IsStart);

            // A suspended job still counts as doing. Two ticks leave it in Water, with the water
            // operation off and the scale at 0.
            job.Suspend();
            Assert.True(job.IsDoing());
            job.Run();
            job.Run();
            Assert.True(job.IsSuspend);
            Assert.Equal(TankStatus.Water, job.Status);
            Assert.Equal(0, weight());
            Assert.Equal(OptGroup.Water.Code, job.OptGroup);
            Assert.Equal(1, job.OptType);

            job.Recovery();
            runUntil(job, () => job.Status != TankStatus.Water);
            Assert.False(job.IsSuspend);
            // Water ends at three quarters of the total: for branch 1 that is 30 of 40 × mHead,
            // and for both branches 67.5 of 90.
            Assert.Equal(context.TotalWeight * 0.75, weight(), 3);
        }

        [Fact]
        public void SavedContext_IsRecoveredFromJson_AndRunsOn()
        {
            var context = started();
            runUntil(context.JobList[0], () => context.JobList[0].Status == TankStatus.Out);

            // The running context is saved as JSON in the group's MealRun column, read here while
            // the job is in Out.
            string json = TankGroupData.GetList(null).Single(t => t.Id == mGroupId).MealRun;
            // Rebuilt and bound as MealManager and MealTask do.
            var recovered = MealContext.Recover(mGroupId, json);
            new LineCore.MealProxy.DeviceProxy().BindContext(recovered);
            new LineCore.MealProxy.OptProxy().BindContext(recovered);
            new LineCore.MealProxy.NetProxy().BindContext(recovered);
            // Imitation is set again so the recovered job keeps getting imitated weights.
            recovered.IsImitated = true;
            var job = recovered.Jobs[mTankId];
            Assert.Equal(MealStatus.RUNNING, recovered.Status);
            Assert.Equal(mMealId, recovered.CurrentMeal.Id);
            Assert.Equal(TankStatus.Out, job.Status);
            Assert.Equal(context.TotalWeight, recovered.TotalWeight);
            // After recovery the dictionary entry and the list entry are the same object, so a
            // change through either is seen through the other.
            Assert.Same(recovered.BranchAdvanceList[1], recovered.BranchAdvances[recovered.BranchList[1].Id]);

            // The recovered job runs from Out to End and still fills every field to its total.
            runUntil(job, () => job.Status == TankStatus.End);
            Assert.All(recovered.BranchAdvanceList.SelectMany(t => t.FieldList), t => Assert.Equal(t.TotalWeight, t.Weight, 3));
        }
    }
}
