using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using LineData.Models;
using LineMeal.TankStates;
using Newtonsoft.Json;

namespace LineMeal
{
    /// <summary>
    /// The job of one tank in a meal run: its plans, run phase by phase (TankStates). Operator
    /// commands (Suspend, Recovery, Skip, supply) are requests served by the job's own thread in
    /// Run; IsDoing is true until then.
    /// </summary>
    public class TankJob
    {
        /// <summary>Pause of a weighing tick and of a waiting tick (ms).</summary>
        public const int STATE_DELAY = 200;
        public const int WAIT_DELAY = 1000;

        private bool mToSuspend;
        private bool mToRecover;
        private bool mToSkip;
        private bool mToStartSupply;
        private bool mToStopSupply;

        [JsonIgnore]
        public MealContext Context { get; set; }
        [JsonIgnore]
        public TankState CurrentState { get; set; }

        public int TankIndex { get; set; }
        public List<FeedingPlan> Plans { get; set; } = new List<FeedingPlan>();
        public int PlanIndex { get; set; }
        public TankStatus Status { get; set; }
        public DateTime NextTime { get; set; }
        /// <summary>Sub-step inside a phase (water: hot, ascent top-up, circulation, rest; ferment stir; tower share; wash).</summary>
        public int Step { get; set; }
        /// <summary>StartWeight (g) has been taken for the current phase.</summary>
        public bool IsMark { get; set; }
        public double StartWeight { get; set; }
        public double FieldStart { get; set; }
        /// <summary>The plan's tank has been cleaned (water added to push out the pipe).</summary>
        public bool IsClean { get; set; }

        /// <summary>Branch indices and numbers of the current plan; WorkIndex points into them.</summary>
        public List<int> BranchOrder { get; set; } = new List<int>();
        public List<int> BranchNo { get; set; } = new List<int>();
        public int WorkIndex { get; set; }
        public int FieldIndex { get; set; }
        public int FermentIndex { get; set; } = -1;
        public string OptGroup { get; set; }
        public int OptType { get; set; }
        public int Speed { get; set; }
        public int OptError { get; set; }

        public bool IsSuspend { get; set; }
        public bool IsSupply { get; set; }
        public bool IsSwitch { get; set; }

        public bool IsWaterAlarm { get; set; }
        public bool IsChargeAlarm { get; set; }
        public bool IsCleanAlarm { get; set; }
        public bool IsDrainAlarm { get; set; }
        public bool IsPushAlarm { get; set; }
        public bool IsDosingAlarm { get; set; }
        public bool IsFermentAlarm { get; set; }
        public bool IsFillAlarm { get; set; }
        public bool IsOutAlarm { get; set; }
        public bool IsWaterOutAlarm { get; set; }
        public bool IsStateAlarm { get; set; }
        public bool IsScaleAlarm { get; set; }
        public bool IsStAlarm { get; set; }
        public bool IsSignalAlarm { get; set; }

        [JsonIgnore]
        public bool CanSkip
        {
            get { return Status != TankStatus.Push && Status != TankStatus.Out && Status != TankStatus.WaitFeed && Status != TankStatus.Wait && Status != TankStatus.End; }
        }

        [JsonIgnore]
        public bool CanSupply
        {
            get { return Status == TankStatus.Water || Status == TankStatus.Clean; }
        }

        public bool IsDoing()
        {
            return mToSuspend || mToRecover || mToSkip || mToStartSupply || mToStopSupply;
        }

        public bool IsAlarm()
        {
            return IsWaterAlarm || IsChargeAlarm || IsCleanAlarm || IsDrainAlarm || IsPushAlarm || IsDosingAlarm || IsFermentAlarm
                || IsFillAlarm || IsOutAlarm || IsWaterOutAlarm || IsStateAlarm;
        }

        public void Suspend() { mToSuspend = true; }
        public void Recovery() { mToRecover = true; }
        public void Skip() { mToSkip = true; }
        public void StartSupply() { mToStartSupply = true; }
        public void StopSupply() { mToStopSupply = true; }

        public TankModel GetTank()
        {
            return Context.TankList[TankIndex];
        }

        public FeedingPlan GetPlan()
        {
            return Plans.Count > 0 ? Plans[Math.Min(PlanIndex, Plans.Count - 1)] : new FeedingPlan();
        }

        public BranchModel GetBranch()
        {
            return WorkIndex < BranchOrder.Count ? Context.BranchList[BranchOrder[WorkIndex]] : null;
        }

        public BranchAdvance GetAdvance()
        {
            return Context.BranchAdvanceList[BranchOrder[WorkIndex]];
        }

        /// <summary>
        /// Runs one tick of the current phase; called in a loop by the tank's thread.
        /// </summary>
        public void Run()
        {
            doRequests();
            if (IsSuspend || Status == TankStatus.Wait || Status == TankStatus.End)
            {
                Thread.Sleep(WAIT_DELAY);
                return;
            }
            if (CurrentState == null)
            {
                CurrentState = TankState.Create(this);
            }
            try
            {
                CurrentState.Handler();
                IsStateAlarm = false;
            }
            catch (Exception ex) when (!(ex is ThreadAbortException))
            {
                IsStateAlarm = true;
                Thread.Sleep(WAIT_DELAY);
                throw;
            }
            Thread.Sleep(STATE_DELAY);
        }

        private void doRequests()
        {
            if (mToSuspend)
            {
                if (!IsSuspend)
                {
                    IsSuspend = true;
                    CurrentState?.Close();
                    Context.SendLog(string.Format("罐{0}暂停", GetTank().No));
                }
                mToSuspend = false;
            }
            if (mToRecover)
            {
                IsSuspend = false;
                mToRecover = false;
                Context.SendLog(string.Format("罐{0}继续", GetTank().No));
            }
            // In the ascent-water phase the supply tops up the ascent tank, as WaterState does.
            bool ascent = Status == TankStatus.Water && GetPlan().Water == WaterStyle.Circulate && GetTank().Ascent != null;
            string supply = ascent ? LineData.OptGroup.AscentWater.Code : LineData.OptGroup.Water.Code;
            if (mToStartSupply)
            {
                IsSupply = true;
                Work(supply, 0, ascent ? Context.Params.SupplySpeed : Context.Params.WaterSpeed);
                mToStartSupply = false;
            }
            if (mToStopSupply)
            {
                Work(supply, 1, 0);
                IsSupply = false;
                mToStopSupply = false;
            }
            if (mToSkip)
            {
                if (CanSkip)
                {
                    (CurrentState ?? TankState.Create(this)).Skip();
                }
                mToSkip = false;
            }
        }

        /// <summary>
        /// Sets the job up for the run that starts at time.
        /// </summary>
        public void Start(DateTime time)
        {
            PlanIndex = 0;
            NextTime = time;
            IsSuspend = false;
            IsSupply = false;
            CurrentState = null;
            if (Plans.Count == 0)
            {
                Status = TankStatus.End;
                return;
            }
            startPlan();
            Status = TankStatus.WaitStir;
            Context.DeviceProxy?.OpenGather(TankIndex);
        }

        private void startPlan()
        {
            BranchOrder = new List<int>(GetPlan().BranchOrder);
            BranchNo = BranchOrder.Select(t => Context.BranchList[t].No).ToList();
            WorkIndex = 0;
            FieldIndex = 0;
            IsClean = false;
        }

        /// <summary>
        /// Moves to the next plan (from Water on), or ends the job and frees the line.
        /// </summary>
        public void NextPlan()
        {
            lock (Context)
            {
                if (Context.TankGroupLine.TankIndex == TankIndex)
                {
                    Context.TankGroupLine.TankIndex = -1;
                }
            }
            PlanIndex++;
            if (PlanIndex < Plans.Count)
            {
                startPlan();
                Next(TankStatus.Water);
            }
            else
            {
                Context.OptProxy.StopStir(TankIndex);
                Context.DeviceProxy.CloseGather(TankIndex);
                Next(TankStatus.End);
            }
        }

        public void Next(TankStatus status)
        {
            Status = status;
            Step = 0;
            IsMark = false;
            CurrentState = TankState.Create(this);
            Context.SendLog(string.Format("<罐{0}{1}>", GetTank().No, Utils.GetTankStatus(status)));
            Context.Save();
        }

        /// <summary>
        /// Closes what the current phase has opened; the phase reopens on the next Run.
        /// </summary>
        public void Stop()
        {
            CurrentState?.Close();
        }

        /// <summary>
        /// Runs an operation group (optType 0 open, 1 close) on the current branch or on branchIndex.
        /// In water-test mode charging runs as water.
        /// </summary>
        public void Work(string group, int optType, int speed, int branchIndex = -1)
        {
            if (group == LineData.OptGroup.Charge.Code && Context.OptProxy.IsTestWater())
            {
                group = LineData.OptGroup.Water.Code;
                speed = optType == 0 ? Context.Params.WaterSpeed : 0;
            }
            OptGroup = group;
            OptType = optType;
            Speed = speed;
            Context.OptProxy.Work(TankIndex, branchIndex > -1 ? branchIndex : BranchOrder[Math.Min(WorkIndex, BranchOrder.Count - 1)]);
        }

        /// <summary>
        /// Tank weight in g.
        /// </summary>
        public double GetWeight()
        {
            var tank = GetTank();
            IsScaleAlarm = tank.ScaleId <= 0;
            if (IsScaleAlarm)
            {
                throw new InvalidOperationException(string.Format("罐{0}未配置称重", tank.No));
            }
            return Context.DeviceProxy.GetWeight(tank.ScaleId) * 1000;
        }

        /// <summary>
        /// Sets the imitated tank weight (g) when the context imitates the scales.
        /// </summary>
        public void Imitate(double weight)
        {
            if (Context.IsImitated)
            {
                Context.DeviceProxy.ImitateWeight(GetTank().ScaleId, weight / 1000);
            }
        }
    }
}
