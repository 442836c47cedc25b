/*
 * Carries one tank's meal run through its phases in a fixed chain: WaitStir, Water, Ferment,
 * Dosing, Charge, Stir, WaitFeed, then Push and Out for each branch in BranchOrder, then WaterOut
 * or Drain, then Wash or the next plan. Each Handler does one tick of work, and Done calls
 * Job.Next with the following status, or Job.NextPlan. Progress between ticks is kept in the job's
 * Step, IsMark, NextTime, WorkIndex and FieldIndex, and Context.Save follows each change to them.
 * Out can go into Clean once per plan, and Clean returns to Out. Tanks share the group line, taken
 * under lock(Context), and each tower, held through LockManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using LineData;
using LineData.Models;
using Group = LineData.OptGroup;

namespace LineMeal.TankStates
{
    /// <summary>
    /// Waits for the run's start time (NextTime).
    /// </summary>
    public class WaitStirState : TankState
    {
        public WaitStirState(TankJob job) : base(job) { }

        public override void Handler()
        {
            // NextTime holds the run's start time set by Start; until it is reached, each tick
            // adds WAIT_DELAY on top of Run's STATE_DELAY.
            if (DateTime.Now >= Job.NextTime)
            {
                Done();
                return;
            }
            Thread.Sleep(TankJob.WAIT_DELAY);
        }

        /// <summary>
        /// Overrides Close without calling the base, only clearing IsStart; this phase opens no
        /// group.
        /// </summary>
        public override void Close() { IsStart = false; }

        protected override void Done() { Job.Next(TankStatus.Water); }
    }

    /// <summary>
    /// Adds the plan's water less the ferment: first the hot part (Step 0), then return water from
    /// the ascent tank (Circulate; cold water once the ascent runs low) or cold water (Step 3).
    /// Before return water the ascent tank is topped up to TransportSupply kg (Step 1) and
    /// circulates TransportReflux s (Step 2); return water runs TransportRun s with pauses of
    /// TransportSuspend s. A 0 leaves its step out.
    /// </summary>
    public class WaterState : TankState
    {
        public WaterState(TankJob job) : base(job) { }

        /// <summary>
        /// True while the operator's supply runs or while Step 1 tops up the ascent tank.
        /// </summary>
        public bool IsSupply() { return Job.IsSupply || Job.Step == 1; }

        public bool IsReflux() { return Job.Step == 2; }

        public override void Handler()
        {
            var plan = Job.GetPlan();
            var ascent = Job.GetTank().Ascent;
            // Step 0 targets hot and the later step targets the whole water, not the remainder.
            // Example: WaterWeight 500, FermentWeight 80 and HotWeight 600 give water 420 and hot
            // 420.
            double water = Math.Max(0, plan.WaterWeight - plan.FermentWeight);
            double hot = Math.Min(plan.HotWeight, water);
            // Without a hot part, the hot step is left out.
            if (Job.Step == 0 && hot <= 0)
            {
                Job.Step = 1;
            }
            // Writes into the plan itself, so the switch from Hot stays on later ticks and is
            // saved with the job.
            if (Job.Step == 1 && plan.Water == WaterStyle.Hot)
            {
                plan.Water = ascent != null ? WaterStyle.Circulate : WaterStyle.Cold;
            }
            bool circulate = plan.Water == WaterStyle.Circulate && ascent != null;
            // These checks fall through one after another, so one tick can go from Step 1 to Step
            // 3 when neither the top-up nor the circulation applies.
            if (Job.Step == 1 && !(circulate && ascent.IsWater == 1 && ascent.ScaleId > 0 && ascent.TransportSupply > 0))
            {
                Job.Step = 2;
            }
            if (Job.Step == 2 && !(circulate && ascent.IsReflux == 1 && ascent.TransportReflux > 0))
            {
                Job.Step = 3;
            }
            if (Job.Step == 1)
            {
                supply(ascent);
                return;
            }
            if (Job.Step == 2)
            {
                reflux(ascent);
                return;
            }
            // Ascent scale reading times 1000 is compared in g. Once return water runs and the
            // ascent tank is below AscentWaterOutWeight, the group is closed and the plan turns
            // Cold. On the next tick circulate is false, so the rest comes through the Water group
            // at WaterSpeed with no pauses.
            if (IsStart && circulate && ascent.ScaleId > 0
                && Context.DeviceProxy.GetWeight(ascent.ScaleId) * 1000 < Context.Params.AscentWaterOutWeight)
            {
                Close();
                plan.Water = WaterStyle.Cold;
                return;
            }
            // Return water is pulsed only when both the run time and the pause time are positive.
            bool runs = circulate && ascent.TransportRun > 0 && ascent.TransportSuspend > 0;
            // Before reopening, the job waits for the pause set at the end of the last run. Then
            // it sets the end of the new run.
            if (runs && !IsStart)
            {
                if (DateTime.Now < Job.NextTime)
                {
                    return;
                }
                Job.NextTime = DateTime.Now.AddSeconds(ascent.TransportRun);
            }
            // Step 0 always uses the hot group, because the plan is still Hot then.
            string group = plan.Water == WaterStyle.Hot ? Group.WaterHot.Code : circulate ? Group.WaterAscent.Code : Group.Water.Code;
            if (Fill(Job.Step == 0 ? hot : water, group, circulate ? Context.Params.AscentSpeed : Context.Params.WaterSpeed))
            {
                if (Job.Step == 0)
                {
                    Job.Step = 1;
                    Context.Save();
                }
                else
                {
                    Done();
                }
            }
            else if (runs && IsStart && DateTime.Now >= Job.NextTime)
            {
                Close();
                Job.NextTime = DateTime.Now.AddSeconds(ascent.TransportSuspend);
            }
        }

        /// <summary>Tops the ascent tank up with water to TransportSupply kg.</summary>
        private void supply(AscentModel ascent)
        {
            // In imitation the ascent scale is set straight to the target once started, so the
            // next check passes. Here the scale reading is compared with TransportSupply without
            // the factor of 1000.
            if (IsStart && Context.IsImitated)
            {
                Context.DeviceProxy.ImitateWeight(ascent.ScaleId, ascent.TransportSupply);
            }
            if (Context.DeviceProxy.GetWeight(ascent.ScaleId) >= ascent.TransportSupply)
            {
                Close();
                Job.Step = 2;
                Context.Save();
            }
            else if (!IsStart)
            {
                // The group is opened only while not started, so later ticks just watch the
                // weight.
                Open(Group.AscentWater.Code, Context.Params.SupplySpeed);
            }
        }

        /// <summary>Circulates the ascent tank for TransportReflux s.</summary>
        private void reflux(AscentModel ascent)
        {
            // The first tick sets the end of circulation and opens the reflux group. A later tick
            // closes it once that time is reached and moves to Step 3.
            if (!IsStart)
            {
                Job.NextTime = DateTime.Now.AddSeconds(ascent.TransportReflux);
                Open(Group.AscentReflux.Code, Context.Params.BackSpeed);
            }
            else if (DateTime.Now >= Job.NextTime)
            {
                Close();
                Job.Step = 3;
                Context.Save();
            }
        }

        protected override void Done() { Job.Next(TankStatus.Ferment); }
    }

    /// <summary>
    /// Adds the ferment water; the tank's fermenter first stirs for its AdvanceStir s (Step 0).
    /// </summary>
    public class FermentState : TankState
    {
        public FermentState(TankJob job) : base(job) { }

        public override void Handler()
        {
            var ferment = Job.GetTank().Ferment;
            // Stirs only with a fermenter, a positive AdvanceStir and ferment water to add. IsMark
            // records that the stir and its timer have started, so later ticks don't restart them,
            // also after a restart from the saved job.
            if (Job.Step == 0 && ferment != null && ferment.AdvanceStir > 0 && Job.GetPlan().FermentWeight > 0)
            {
                if (!Job.IsMark)
                {
                    Job.IsMark = true;
                    Job.NextTime = DateTime.Now.AddSeconds(ferment.AdvanceStir);
                    Context.DeviceProxy.OpenValve(ferment.MainId, (ushort)ferment.StirNum);
                    Context.Save();
                }
                if (DateTime.Now < Job.NextTime)
                {
                    return;
                }
                // Left running when held on by hand or when the ferment group stirs in transport.
                if (ferment.StirStatus == 0 && ferment.TransportStir == 0)
                {
                    // The stir valve is closed only when the fermenter's StirStatus and
                    // TransportStir are both 0.
                    Context.DeviceProxy.CloseValve(ferment.MainId, (ushort)ferment.StirNum);
                }
                // Cleared because StartWeight has not yet been taken for the fill that follows.
                Job.IsMark = false;
            }
            // Set on every tick, so once the stir is over, or when it doesn't apply, the tick goes
            // straight to the fill.
            Job.Step = 1;
            if (Fill(Job.GetPlan().FermentWeight, Group.Ferment.Code, Context.Params.FermentSpeed))
            {
                Done();
            }
        }

        protected override void Done() { Job.Next(TankStatus.Dosing); }
    }

    public class DosingState : TankState
    {
        public DosingState(TankJob job) : base(job) { }

        public override void Handler()
        {
            // The job moves to Charge when Fill returns true.
            if (Fill(Job.GetPlan().DosingWeight, Group.Dosing.Code, Context.Params.DosingSpeed))
            {
                Done();
            }
        }

        protected override void Done() { Job.Next(TankStatus.Charge); }
    }

    /// <summary>
    /// Charges the feed from the tank's checked tower, or with the meal's tower switch from each
    /// tower by its percent (Step = share). The tower is locked while it charges; the stirrer runs.
    /// </summary>
    public class ChargeState : TankState
    {
        /// <summary>
        /// Lock key of the tower being charged from, or null while none is held.
        /// </summary>
        private string mLock;

        public ChargeState(TankJob job) : base(job) { }

        public override void Handler()
        {
            var plan = Job.GetPlan();
            var meal = Context.CurrentMeal;
            // Feed weight less what dosing already put into the tank.
            double amount = plan.FeedWeight - plan.DosingWeight;
            // Shares are the meal's switch towers with a positive percent, taken only when
            // ChargeSwitch is 1.
            List<SwitchInfo> shares = meal.ChargeSwitch == 1 && meal.SwitchList != null ? meal.SwitchList.Where(t => t.Percent > 0).ToList() : new List<SwitchInfo>();
            // With no shares, Step 0 + 1 >= 0, so the single charge counts as the last.
            bool last = Job.Step + 1 >= shares.Count;
            // Setup runs while not started. If another job holds the tower lock, the tick sleeps
            // and the next tick tries again.
            if (!IsStart && amount > 0)
            {
                var tower = shares.Count > 0 ? TowerData.GetOne(shares[Job.Step].TowerId) : TowerData.GetByChecked(Job.GetTank().Id);
                mLock = tower != null ? TOWER_LOCK + tower.Id : null;
                if (mLock != null && !LockManager.Lock(mLock, Job))
                {
                    Thread.Sleep(TankJob.WAIT_DELAY);
                    return;
                }
                if (shares.Count > 0 && tower != null)
                {
                    Job.IsSwitch = true;
                    // The other towers of the switch are closed before this share's tower is
                    // opened.
                    foreach (var share in shares.Where(t => t.TowerId != tower.Id))
                    {
                        var other = TowerData.GetOne(share.TowerId);
                        if (other != null)
                        {
                            Context.DeviceProxy.CloseTower(other);
                        }
                    }
                    Context.DeviceProxy.OpenTower(tower);
                }
                if (!Context.OptProxy.IsStir(Job.TankIndex))
                {
                    Context.OptProxy.StartStir(Job.TankIndex);
                }
            }
            // Percents add up over the shares. Example: amount 1000 and shares 60 and 40 give a
            // target of 600 at Step 0 and 1000 at Step 1.
            double percent = shares.Count > 0 ? shares.Take(Job.Step + 1).Sum(t => t.Percent) : 100;
            // The ChargeFly allowance applies only to the last share.
            if (Fill(amount * percent / 100, Group.Charge.Code, 0, last ? Context.Params.ChargeFly : 0))
            {
                // Released after each share, so the next share can lock its own tower.
                unlock();
                if (!last)
                {
                    Job.Step++;
                    Context.Save();
                    return;
                }
                Done();
            }
        }

        /// <summary>
        /// Closing the phase, for example on suspend, also releases the tower lock.
        /// </summary>
        public override void Close()
        {
            base.Close();
            unlock();
        }

        private void unlock()
        {
            if (mLock != null)
            {
                LockManager.Unlock(mLock, Job);
                mLock = null;
            }
        }

        protected override void Done()
        {
            Job.IsSwitch = false;
            Job.Next(TankStatus.Stir);
        }
    }

    /// <summary>
    /// Stirs for the meal's minutes (NextTime); the stirrer keeps running into feeding.
    /// </summary>
    public class StirState : TankState
    {
        public StirState(TankJob job) : base(job) { }

        public override void Handler()
        {
            if (!Job.IsMark)
            {
                // In imitation the stir takes zero minutes. IsMark keeps the end time from being
                // moved on later ticks.
                Job.NextTime = DateTime.Now.AddMinutes(Context.IsImitated ? 0 : Context.CurrentMeal.Stir);
                Job.IsMark = true;
                Context.Save();
            }
            if (!IsStart)
            {
                if (!Context.OptProxy.IsStir(Job.TankIndex))
                {
                    Context.OptProxy.StartStir(Job.TankIndex);
                }
                IsStart = true;
            }
            // Raised on every tick the stirrer is reported not running, and cleared when it runs
            // again.
            Job.IsStAlarm = !Context.OptProxy.IsStir(Job.TankIndex);
            if (DateTime.Now >= Job.NextTime)
            {
                Done();
                return;
            }
            Thread.Sleep(TankJob.WAIT_DELAY);
        }

        /// <summary>
        /// Close leaves the stirrer running; it keeps going into feeding.
        /// </summary>
        public override void Close() { IsStart = false; }

        protected override void Done() { Job.Next(TankStatus.WaitFeed); }
    }

    /// <summary>
    /// Waits until the group's line is free and takes it.
    /// </summary>
    public class WaitFeedState : TankState
    {
        public WaitFeedState(TankJob job) : base(job) { }

        public override void Handler()
        {
            bool take;
            // Locked on Context, as NextPlan is when it frees the line, so taking the line is
            // atomic among tank threads. The line is free at -1, and a tank that already holds it
            // takes it again.
            lock (Context)
            {
                var line = Context.TankGroupLine;
                take = line.TankIndex == -1 || line.TankIndex == Job.TankIndex;
                if (take)
                {
                    line.TankIndex = Job.TankIndex;
                }
            }
            if (take)
            {
                Done();
                return;
            }
            Thread.Sleep(TankJob.WAIT_DELAY);
        }

        public override void Close() { IsStart = false; }

        protected override void Done()
        {
            // Feeding starts at the plan's first branch.
            Job.WorkIndex = 0;
            Job.Next(TankStatus.Push);
        }
    }

    /// <summary>
    /// Pushes feed into the main and branch pipe of the current branch (Push[0].Weight).
    /// </summary>
    public class PushState : TankState
    {
        public PushState(TankJob job) : base(job) { }

        public override void Handler()
        {
            var advance = Job.GetAdvance();
            // Push amount is the first Push entry's weight, or 0 if the branch has none.
            double push = advance.Push.Count > 0 ? advance.Push[0].Weight : 0;
            Mark();
            // Example: StartWeight 5000 and push 1200 give target 3800.
            double target = Job.StartWeight - push;
            // PushFly is multiplied by 1000 to match the gram weights.
            if (Empty(target, Group.Push.Code, Rate(push), -1, Job.GetBranch().SpeedData.PushFly * 1000))
            {
                Done();
                return;
            }
            if (IsStart)
            {
                // Adjusts speed by what is still left to push.
                ChangeSpeed(Weight - target);
                int inverter = Job.GetTank().InverterId;
                // The |= keeps the alarm set once an inverter error has been seen.
                Job.IsPushAlarm |= inverter > 0 && Context.DeviceProxy.IsVltError(inverter);
            }
        }

        protected override void Done()
        {
            // FieldIndex is the first field with weight to feed, or -1, which makes Out end the
            // branch at once.
            Job.FieldIndex = OutState.NextField(Job.GetAdvance(), 0);
            Job.Next(TankStatus.Out);
        }
    }

    /// <summary>
    /// Feeds the fields of the current branch one by one through their valves, counting what the
    /// tank loses as the field's Weight. In the plan's last branch the tank is cleaned once the
    /// rest still to feed is what the pipe holds.
    /// </summary>
    public class OutState : TankState
    {
        public OutState(TankJob job) : base(job) { }

        /// <summary>
        /// Returns the first field at or after 'from' with a positive TotalWeight, or -1.
        /// </summary>
        public static int NextField(BranchAdvance advance, int from)
        {
            for (int i = from; i < advance.FieldList.Count; i++)
            {
                if (advance.FieldList[i].TotalWeight > 0)
                {
                    return i;
                }
            }
            return -1;
        }

        public override void Handler()
        {
            var advance = Job.GetAdvance();
            if (Job.FieldIndex < 0)
            {
                Done();
                return;
            }
            var field = advance.FieldList[Job.FieldIndex];
            double weight = Job.GetWeight();
            if (!IsStart)
            {
                Job.IsMark = true;
                // Adding field.Weight lets earlier feeding count on after a reopen. Example:
                // weight 3000 and field.Weight 200 give FieldStart 3200.
                Job.FieldStart = weight + field.Weight;
                Open(Group.Out.Code, Rate(field.TotalWeight - field.Weight));
                Port(0);
                return;
            }
            // Cleaning applies only for a branch with more than one Push entry, and only once per
            // plan.
            bool clean = !Job.IsClean && advance.Push.Count > 1;
            double pipe = advance.Push[0].Weight;
            double remain = advance.FieldList.Skip(Job.FieldIndex).Sum(t => t.TotalWeight - t.Weight);
            // Keeps the pipe's content unfed until cleaning. Example: remain 900 and pipe 300
            // limit the step to 600.
            double step = Math.Min(field.TotalWeight - field.Weight, clean ? Math.Max(0, remain - pipe) : double.MaxValue);
            weight = Weigh(weight - step);
            // The field's fed weight is what the tank has lost since FieldStart.
            field.Weight = Job.FieldStart - weight;
            remain = advance.FieldList.Skip(Job.FieldIndex).Sum(t => t.TotalWeight - t.Weight);
            // Switches to Clean when only the pipe's content is left to feed, or when the tank is
            // down to LastFeedWeight. Clean returns to Out with IsClean set, and the kept field
            // weights let feeding go on.
            if (clean && (remain <= pipe || weight <= Context.Params.LastFeedWeight))
            {
                Close();
                Job.Next(TankStatus.Clean);
                return;
            }
            int next = NextField(advance, Job.FieldIndex + 1);
            var speed = Job.GetBranch().SpeedData;
            // A field ends within its fly: FeedSwitchFly if another field follows, else FeedFly.
            // Example: TotalWeight 2000 and FeedFly 0.05 end it at 1950.
            if (field.Weight >= field.TotalWeight - (next >= 0 ? speed.FeedSwitchFly : speed.FeedFly) * 1000)
            {
                Port(1);
                if (next >= 0)
                {
                    Job.FieldIndex = next;
                    // The group stays open; only the field port is switched, and the new field
                    // counts from the current weight.
                    Job.FieldStart = weight;
                    Port(0);
                    Context.Save();
                }
                else
                {
                    // Closes the Out group directly and clears IsStart, so the next phase starts
                    // unopened.
                    Job.Work(Group.Out.Code, 1, 0);
                    IsStart = false;
                    Done();
                }
                return;
            }
            ChangeSpeed(field.TotalWeight - field.Weight);
        }

        protected override void Done()
        {
            // The next branch starts with Push again. After the last branch the job goes to
            // WaterOut if the meal's field water is on, else to Drain.
            if (Job.WorkIndex + 1 < Job.BranchOrder.Count)
            {
                Job.WorkIndex++;
                Job.Next(TankStatus.Push);
            }
            else
            {
                Job.Next(WaterOutState.IsWater(Context.CurrentMeal) ? TankStatus.WaterOut : TankStatus.Drain);
            }
        }
    }

    /// <summary>
    /// With the meal's field water (加水): after WaterDelay minutes, gives every fed field of the
    /// plan FieldWater kg, branch by branch.
    /// </summary>
    public class WaterOutState : TankState
    {
        public WaterOutState(TankJob job) : base(job) { }

        public static bool IsWater(MealModel meal)
        {
            return meal.WaterStatus == 1 && meal.FieldWater > 0;
        }

        public override void Handler()
        {
            // FieldWater is in kg, and this gives grams per field.
            double water = Context.CurrentMeal.FieldWater * 1000;
            // The first tick sets the delay's end and restarts at the first branch's first fed
            // field.
            if (!Job.IsMark)
            {
                Job.IsMark = true;
                Job.NextTime = DateTime.Now.AddMinutes(Context.IsImitated ? 0 : Context.CurrentMeal.WaterDelay);
                Job.WorkIndex = 0;
                Job.FieldIndex = OutState.NextField(Job.GetAdvance(), 0);
                Context.Save();
            }
            if (DateTime.Now < Job.NextTime)
            {
                Thread.Sleep(TankJob.WAIT_DELAY);
                return;
            }
            // When a branch has no fields left, the tick moves on to the next branch. After the
            // last branch it finishes.
            if (Job.FieldIndex < 0)
            {
                if (Job.WorkIndex + 1 >= Job.BranchOrder.Count)
                {
                    Done();
                    return;
                }
                Job.WorkIndex++;
                Job.FieldIndex = OutState.NextField(Job.GetAdvance(), 0);
                return;
            }
            double weight = Job.GetWeight();
            if (!IsStart)
            {
                // FieldStart here is the weight when the field opens, so each field gets exactly
                // water.
                Job.FieldStart = weight;
                Open(Group.Out.Code, Rate(water));
                Port(0);
                return;
            }
            // The field is done once the tank has lost at least water since FieldStart.
            if (Job.FieldStart - Weigh(Job.FieldStart - water) >= water)
            {
                Close();
                Job.FieldIndex = OutState.NextField(Job.GetAdvance(), Job.FieldIndex + 1);
                Context.Save();
            }
        }

        protected override void Done() { Job.Next(TankStatus.Drain); }
    }

    /// <summary>
    /// Stops the stirrer and adds the water that pushes the pipe's feed out, plus the water kept
    /// in the tank and the fields' water.
    /// </summary>
    public class CleanState : TankState
    {
        public CleanState(TankJob job) : base(job) { }

        public override void Handler()
        {
            // The stirrer is stopped only on the first tick, while neither started nor marked.
            if (!IsStart && !Job.IsMark)
            {
                Context.OptProxy.StopStir(Job.TankIndex);
            }
            string group = Job.GetPlan().Clean == CleanStyle.Circulate ? Group.WaterAscent.Code : Group.Water.Code;
            // Example: pipe 300, LastWaterWeight 100, FieldWater 2 and five fed fields over the
            // plan's branches give 300 + 100 + 2000 × 5 = 10400.
            double water = Job.GetAdvance().Push[0].Weight + Context.Params.LastWaterWeight;
            if (WaterOutState.IsWater(Context.CurrentMeal))
            {
                water += Context.CurrentMeal.FieldWater * 1000 * Job.BranchOrder.Sum(i => Context.BranchAdvanceList[i].FieldList.Count(t => t.TotalWeight > 0));
            }
            if (Fill(water, group, Context.Params.ClearSpeed, Context.Params.ClearFly))
            {
                Done();
            }
        }

        protected override void Done()
        {
            // Marks the plan as cleaned, so Out doesn't go into Clean again; startPlan resets it.
            Job.IsClean = true;
            Job.Next(TankStatus.Out);
        }
    }

    /// <summary>
    /// Drains the tank down to the water it keeps.
    /// </summary>
    public class DrainState : TankState
    {
        public DrainState(TankJob job) : base(job) { }

        public override void Handler()
        {
            // Drains down to LastWaterWeight, the water the tank keeps.
            if (Empty(Context.Params.LastWaterWeight, Group.Drain.Code, Context.Params.DrainSpeed))
            {
                Done();
            }
        }

        protected override void Done()
        {
            // A WashPipeIndex of -1 means no wash.
            if (Job.GetPlan().WashPipeIndex > -1)
            {
                Job.Next(TankStatus.Wash);
            }
            else
            {
                Job.NextPlan();
            }
        }
    }

    /// <summary>
    /// Washes the pipe of the plan's WashPipeIndex branch: fills the tank with its pipe's water
    /// (Step 0), then runs it round the pipe out of the tank (Step 1).
    /// </summary>
    public class WashState : TankState
    {
        public WashState(TankJob job) : base(job) { }

        public override void Handler()
        {
            var plan = Job.GetPlan();
            // WashPipeIndex is a position in the plan's BranchOrder, turned here into a branch
            // index.
            int branch = plan.BranchOrder[plan.WashPipeIndex];
            if (Job.Step == 0)
            {
                if (Fill(Context.BranchAdvanceList[branch].Push[0].Weight, Group.Water.Code, Context.Params.ClearSpeed))
                {
                    Job.Step = 1;
                    // Cleared because StartWeight has not yet been taken for the emptying step.
                    Job.IsMark = false;
                    Context.Save();
                }
            }
            else if (Empty(Context.Params.LastWaterWeight, Group.CycleOut.Code, Context.Params.ClearSpeed, branch))
            {
                Done();
            }
        }

        /// <summary>
        /// NextPlan frees the line and starts the next plan at Water, or ends the job.
        /// </summary>
        protected override void Done() { Job.NextPlan(); }
    }
}
