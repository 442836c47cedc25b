/*
 * The constructor builds a meal group with one tank of 1000 max weight and two one-field branches.
 * It puts unconnected scale, board and main objects into DeviceManager before Init and then starts
 * MealManager. Dispose takes those objects out again, so later tests in the shared collection do
 * not find them. Tests either let the context imitate weights or set the scale weight themselves,
 * ticking the job with runUntil; alarmAfter times how long an alarm takes, and work packs the
 * job's current operation for comparison. The checks cover the seeded keys and their upgrade, what
 * the forms save and show, and how alarm seconds, alarm weight, fly weight, ascent transport and
 * advance stir act in a running meal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LineCore;
using LineData;
using LineData.Models;
using LineDevice;
using LineMeal;
using LineMeal.TankStates;
using LineMaster.V3;
using Xunit;
using static LineMaster.Tests.Meal;
using static LineMaster.Tests.Ui;

namespace LineMaster.Tests
{
    /// <summary>
    /// The values that ParamV3 (config keys), AscentFunc (AscentModel) and FermentFunc
    /// (FermentModel) save, changed through the data layer, acting in a meal of the feeding
    /// engine: one tank group, one tank, two branches, as MealTests sets it up. Where a test
    /// drives the tank weight itself, the context does not imitate it.
    /// </summary>
    [Collection("Static")]
    public class MealParamTests : FormTest
    {
        private readonly int mGroupId;
        private readonly int mTankId;

        public MealParamTests() : base("linemealparam_")
        {
            ConfigData.UpdateValue("UNIT_WATER_WEIGHT", 1);
            ConfigData.UpdateValue("MODE_DEBUG", true);
            var db = DataManager.GetDb();
            mGroupId = db.Insertable(new TankGroupModel { No = 1, IsMeal = true }).ExecuteReturnIdentity();
            mTankId = db.Insertable(new TankModel { No = 1, GroupId = mGroupId, GroupNo = 1, ScaleId = 1, MaxWeight = 1000 }).ExecuteReturnIdentity();
            int branchGroup = db.Insertable(new BranchGroupModel { No = 1, TankGroupId = mGroupId, TankGroupNo = 1 }).ExecuteReturnIdentity();
            int birthday = BranchData.GetBirthday(30);
            // Each branch has one field of 10 heads, on board device address 1 or 2, port 1.
            var ids = Enumerable.Range(1, 2).Select(i => BranchData.AddOne(new BranchModel
            {
                No = i,
                GroupId = branchGroup,
                BoardId = 1,
                Birthday = birthday,
                MainLen = 100,
                FieldNum = 1,
                FieldList = new List<FieldInfo> { new FieldInfo { No = 1, Num = 10, LineLen = 100, DeviceAddr = (ushort)i, DevicePort = 1 } }
            })).ToList();
            int meal = MealData.AddOne(new MealModel { TankGroupId = mGroupId, StartTime = 600, Scale = 3, Percent = 100, DayCount = 1 });
            MealData.UpdateBranchRelation(meal, ids, new List<int> { 1, 1 }, new List<int> { 100, 100 });

            // Scale 2 is the scale the ascent test gives its ascent tank.
            DeviceManager.Scales[1] = new Ww { NoConnect = true };
            DeviceManager.Scales[2] = new Ww { NoConnect = true };
            DeviceManager.Boards[1] = new Board { NoConnect = true };
            DeviceManager.Mains[1] = new LineDevice.Tank { NoConnect = true };
            DeviceManager.Init();
            OptParser.UpdateOpts();
            MealManager.Init();
        }

        public override void Dispose()
        {
            MealManager.Stop();
            DeviceManager.Scales.Remove(1);
            DeviceManager.Scales.Remove(2);
            DeviceManager.Boards.Remove(1);
            DeviceManager.Mains.Remove(1);
            base.Dispose();
        }

        /// <summary>
        /// When imitated is false the test writes Scales[1].Weight itself, in kg, while job weights
        /// are in grams, hence the divisions by 1000 below.
        /// </summary>
        private MealContext started(bool imitated) => Meal.started(MealManager.Contexts[mGroupId], imitated);

        /// <summary>Seconds from now until alarm holds, the job running (moved runs after its first tick).</summary>
        private static double alarmAfter(TankJob job, Func<bool> alarm, Action moved = null)
        {
            // Timing starts before the first tick, and moved runs only after that tick. The
            // returned seconds run until runUntil sees the alarm.
            var start = DateTime.Now;
            job.Run();
            moved?.Invoke();
            runUntil(job, alarm);
            return (DateTime.Now - start).TotalSeconds;
        }

        private static object[] work(TankJob job)
        {
            // Assert.Equal on object arrays compares boxed elements, so the expected values must
            // have the same types as OptGroup, OptType and Speed.
            return new object[] { job.OptGroup, job.OptType, job.Speed };
        }

        [Fact]
        public void NewAndOlderFiles_AreSeededWithAlarmSecondsWeightAndSpeeds()
        {
            var keys = new[] { "ALARM_WEIGHT", "ASCENT_SPEED", "SUPPLY_SPEED", "WATER_ALARM", "FERMENT_ALARM", "DOSING_ALARM", "CHARGE_ALARM",
                "PUSH_ALARM", "FEED_ALARM", "WATER_OUT_ALARM", "DRAIN_ALARM", "CLEAN_ALARM" };
            // The seeded values are 0.5 for ALARM_WEIGHT, 30 for both speeds and 120 seconds for
            // each of the nine phase alarms.
            var seeded = new[] { "0.5", "30", "30" }.Concat(Enumerable.Repeat("120", 9)).ToList();
            Assert.Equal(seeded, keys.Select(ConfigData.GetOne));

            // A file of the version before these keys.
            DataManager.GetDb().Deleteable<ConfigModel>().Where(t => keys.Contains(t.Code)).ExecuteCommand();
            // With the keys deleted and the version set back to 77, InitDatabase runs its upgrade,
            // which must seed the same values again.
            ConfigData.UpdateValue("VERSON_NO", 77);
            DataManager.InitDatabase();
            Assert.Equal(seeded, keys.Select(ConfigData.GetOne));
        }

        [Fact]
        public void ParamV3AscentFuncFermentFunc_ShowWhatTheySaved()
        {
            // ParamV3 shows the seeded alarm seconds, alarm weight and speeds in its labels.
            var page = show(new ParamV3());
            Assert.Equal(new[] { "120", "120", "0.5", "30", "30" },
                new[] { "vWaterAlarm", "vCleanAlarm", "vAlarmWeight", "vAscentSpeed", "vSupplySpeed" }.Select(t => field<Label>(page, t).Text));

            var db = DataManager.GetDb();
            int ascentId = db.Insertable(new AscentModel { No = 1, TankId = mTankId, IsWater = 1, IsReflux = 1 }).ExecuteReturnIdentity();
            int fermentId = db.Insertable(new FermentModel { No = 1, TankId = mTankId }).ExecuteReturnIdentity();
            var ascentViews = new[] { "vTransportSupply", "vRefluxSecond", "vTransportRun", "vTransportSuspend" };
            using (var form = new AscentFunc())
            {
                form.SetData(AscentData.GetList()[0], true);
                // Keypad entries 40, 41, 42 and 43 on the supply, reflux seconds, run and suspend
                // labels are expected back as TransportSupply, TransportReflux, TransportRun and
                // TransportSuspend.
                for (int i = 0; i < ascentViews.Length; i++)
                {
                    keypad(field<Label>(form, ascentViews[i]), 40 + i);
                }
            }
            using (var form = new FermentFunc())
            {
                form.SetData(FermentData.GetOne(fermentId));
                keypad(field<Label>(form, "vAdvanceStir"), 15);
            }
            var ascent = AscentData.GetList().Single(t => t.Id == ascentId);
            Assert.Equal(new[] { 40, 41, 42, 43 }, new[] { ascent.TransportSupply, ascent.TransportReflux, ascent.TransportRun, ascent.TransportSuspend });
            Assert.Equal(15, FermentData.GetOne(fermentId).AdvanceStir);
            // New forms loaded from the saved rows must show the same numbers as text.
            using (var form = new AscentFunc())
            {
                form.SetData(ascent, true);
                Assert.Equal(new[] { "40", "41", "42", "43" }, ascentViews.Select(t => field<Label>(form, t).Text));
            }
            using (var form = new FermentFunc())
            {
                form.SetData(FermentData.GetOne(fermentId));
                Assert.Equal("15", field<Label>(form, "vAdvanceStir").Text);
            }
        }

        [Fact]
        public void ParamV3Values_PhaseAlarmSecondsAlarmWeightAndClearFly_ActInAMeal()
        {
            // Sets one second of water alarm, three of charge alarm, 2 kg of alarm weight and 2 kg
            // of fly.
            ConfigData.UpdateValue("WATER_ALARM", 1);
            ConfigData.UpdateValue("CHARGE_ALARM", 3);
            ConfigData.UpdateValue("ALARM_WEIGHT", 2);
            ConfigData.UpdateValue("CLEAR_FLY", 2);
            var context = started(false);
            var job = context.JobList[0];

            // Water stands (1.5 kg moves less than ALARM_WEIGHT): its alarm after WATER_ALARM s;
            // a move of ALARM_WEIGHT clears it.
            runUntil(job, () => job.Status == TankStatus.Water && job.CurrentState.IsStart);
            Assert.InRange(alarmAfter(job, () => job.IsWaterAlarm, () => DeviceManager.Scales[1].Weight = 1.5), 1, 3);
            DeviceManager.Scales[1].Weight = 2;
            job.Run();
            Assert.False(job.IsWaterAlarm);

            // Imitation is on only to reach the start of charge quickly. It is then switched off
            // so the weight stands, and the 3 s charge alarm is expected within 3 to 5 s.
            context.IsImitated = true;
            runUntil(job, () => job.Status == TankStatus.Charge && job.CurrentState.IsStart);
            context.IsImitated = false;
            Assert.InRange(alarmAfter(job, () => job.IsChargeAlarm), 3, 5);

            // The clean fill stops CLEAR_FLY kg short of its water.
            context.IsImitated = true;
            runUntil(job, () => job.Status == TankStatus.Clean && job.CurrentState.IsStart);
            context.IsImitated = false;
            // At target − 2100 g the fill is 2.1 kg short, more than CLEAR_FLY 2, so the tank
            // stays in Clean. At target − 1990 g it is 1.99 kg short, within the 2 kg fly, so the
            // fill stops and the tank goes to Out.
            double target = job.StartWeight + job.GetAdvance().Push[0].Weight;
            DeviceManager.Scales[1].Weight = (target - 2100) / 1000;
            job.Run();
            Assert.Equal(TankStatus.Clean, job.Status);
            DeviceManager.Scales[1].Weight = (target - 1990) / 1000;
            job.Run();
            Assert.Equal(TankStatus.Out, job.Status);
        }

        [Fact]
        public void AscentFuncValues_TopUpCirculateAndFeedInRuns_OperatorSupplyTopsUpTheAscent()
        {
            // The ascent tank sits on scale 2. It is set to top up to 50 kg, then circulate 1 s,
            // run 1 s and pause 1 s. It starts at 10 kg, below the mark.
            int ascentId = DataManager.GetDb().Insertable(new AscentModel { No = 1, TankId = mTankId, ScaleId = 2, IsWater = 1, IsReflux = 1, MaxWeight = 1000 }).ExecuteReturnIdentity();
            AscentData.ChangeTransportSupply(ascentId, 50);
            AscentData.ChangeTransportReflux(ascentId, 1);
            AscentData.ChangeTransportRun(ascentId, 1);
            AscentData.ChangeTransportSuspend(ascentId, 1);
            ConfigData.UpdateValue("SUPPLY_SPEED", 20);
            ConfigData.UpdateValue("ASCENT_SPEED", 25);
            DeviceManager.Scales[2].Weight = 10;
            var context = started(false);
            var job = context.JobList[0];

            // Topped up with water at SUPPLY_SPEED while the ascent holds less than 50 kg.
            runUntil(job, () => job.Status == TankStatus.Water && job.CurrentState.IsStart);
            var water = (WaterState)job.CurrentState;
            // Topping up runs the AscentWater group on at speed 20, the SUPPLY_SPEED set above.
            Assert.Equal(new object[] { OptGroup.AscentWater.Code, 0, 20 }, work(job));
            job.Run();
            Assert.True(water.IsSupply());
            Assert.False(water.IsReflux());
            // At 50 kg the supply is met, and the next tick turns it off with OptType 1.
            DeviceManager.Scales[2].Weight = 50;
            job.Run();
            Assert.Equal(1, job.OptType);

            // Circulates TransportReflux s at BACK_SPEED.
            var time = DateTime.Now;
            job.Run();
            // The reflux speed of 30 is not set in this test. The phase moves on to WaterAscent no
            // sooner than the 1 s of TransportReflux.
            Assert.Equal(new object[] { OptGroup.AscentReflux.Code, 0, 30 }, work(job));
            Assert.True(water.IsReflux());
            Assert.False(water.IsSupply());
            runUntil(job, () => job.OptGroup == OptGroup.WaterAscent.Code);
            Assert.True((DateTime.Now - time).TotalSeconds >= 1);

            // Ascent water at ASCENT_SPEED, TransportRun s on, TransportSuspend s off.
            Assert.Equal(new object[] { OptGroup.WaterAscent.Code, 0, 25 }, work(job));
            Assert.False(water.IsReflux() || water.IsSupply());
            time = DateTime.Now;
            // Each switch of OptType, from on to off and back, takes at least the 1 s set for run
            // and for suspend.
            runUntil(job, () => job.OptType == 1);
            Assert.True((DateTime.Now - time).TotalSeconds >= 1);
            time = DateTime.Now;
            runUntil(job, () => job.OptType == 0);
            Assert.True((DateTime.Now - time).TotalSeconds >= 1);
            Assert.Equal(new object[] { OptGroup.WaterAscent.Code, 0, 25 }, work(job));

            // The operator's supply in this phase tops up the ascent tank.
            job.Suspend();
            job.Run();
            Assert.Equal("", LogicApi.TankSupply(1, mTankId, mGroupId));
            job.Run();
            Assert.True(water.IsSupply());
            Assert.Equal(new object[] { OptGroup.AscentWater.Code, 0, 20 }, work(job));
            Assert.Equal("", LogicApi.TankSupply(1, mTankId, mGroupId));
            job.Run();
            Assert.Equal(new object[] { OptGroup.AscentWater.Code, 1, 0 }, work(job));
            job.Recovery();

            // Sets the tank scale to the meal's water share, total minus feed, converted from
            // grams to kg. After that the job is expected to reach Ferment.
            DeviceManager.Scales[1].Weight = (context.TotalWeight - context.FeedWeight) / 1000;
            runUntil(job, () => job.Status == TankStatus.Ferment);
        }

        [Fact]
        public void FermentFuncAdvanceStir_FermenterStirsBeforeFermentWater()
        {
            // The fermenter stirs through valve 3 on main 1, and AdvanceStir 1 asks for 1 s of
            // stirring first. The meal's Ferment flag and per-ferment weight give the tank a
            // ferment phase.
            int fermentId = DataManager.GetDb().Insertable(new FermentModel { No = 1, TankId = mTankId, MainId = 1, StirNum = 3 }).ExecuteReturnIdentity();
            FermentData.ChangeAdvanceStir(fermentId, 1);
            var meal = MealData.GetList(mGroupId)[0];
            meal.Ferment = 1;
            meal.PerFermentWeight = 100;
            MealData.SaveOne(meal);
            var context = started(true);
            var job = context.JobList[0];

            runUntil(job, () => job.Status == TankStatus.Ferment);
            var time = DateTime.Now;
            job.Run();
            // On the first tick of Ferment, valve 3 is open and the ferment operation has not
            // started. At least 1 s later the ferment operation runs and valve 3 is closed again.
            Assert.Equal(ValveCmd.ValveParam.SLAVE_VALVE_OPEN, DeviceManager.Mains[1].GetValveStatus(3));
            Assert.NotEqual(OptGroup.Ferment.Code, job.OptGroup);
            runUntil(job, () => job.OptGroup == OptGroup.Ferment.Code);
            Assert.True((DateTime.Now - time).TotalSeconds >= 1);
            Assert.Equal(ValveCmd.ValveParam.SLAVE_VALVE_CLOSE, DeviceManager.Mains[1].GetValveStatus(3));
            runUntil(job, () => job.Status == TankStatus.Dosing);
        }
    }
}
