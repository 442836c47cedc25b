using System;
using LineData.Models;

namespace LineMeal.TankStates
{
    /// <summary>
    /// One phase of a tank job. Handler runs one tick: the first tick opens the phase's operation
    /// group (IsStart), later ticks weigh until the target, then the group is closed and Done
    /// moves the job on. Progress that must survive a restart is kept on the job.
    /// </summary>
    public abstract class TankState
    {
        public const string TOWER_LOCK = "TOWER";

        private double mWatchWeight;
        private DateTime mWatchTime;
        private int mBranchIndex = -1;
        private bool mIsPort;

        protected TankJob Job { get; private set; }
        protected MealContext Context { get { return Job.Context; } }
        /// <summary>Last weight read by Weigh (g).</summary>
        protected double Weight { get; private set; }

        public bool IsStart { get; set; }

        protected TankState(TankJob job)
        {
            Job = job;
        }

        public abstract void Handler();

        /// <summary>Moves the job to its next phase.</summary>
        protected abstract void Done();

        /// <summary>
        /// Closes the operation group the phase opened.
        /// </summary>
        public virtual void Close()
        {
            if (mIsPort)
            {
                Port(1);
            }
            if (IsStart && !string.IsNullOrEmpty(Job.OptGroup))
            {
                Job.Work(Job.OptGroup, 1, 0, mBranchIndex);
            }
            IsStart = false;
        }

        public void Skip()
        {
            Close();
            Done();
        }

        protected void Open(string group, int speed, int branchIndex = -1)
        {
            mBranchIndex = branchIndex;
            Job.Work(group, 0, speed, branchIndex);
            IsStart = true;
            mWatchTime = DateTime.MinValue;
        }

        /// <summary>
        /// Opens (0) or closes (1) the valve of the job's current field.
        /// </summary>
        protected void Port(int optType)
        {
            Job.OptType = optType;
            Context.OptProxy.Port(Job.TankIndex, Job.FieldIndex);
            mIsPort = optType == 0;
        }

        /// <summary>
        /// Takes the phase's start weight once.
        /// </summary>
        protected void Mark()
        {
            if (!Job.IsMark)
            {
                Job.StartWeight = Job.GetWeight();
                Job.IsMark = true;
            }
        }

        /// <summary>
        /// Reads the tank weight (g), after imitating it at imitate, and watches for a stall: a weight
        /// that moves less than Params.AlarmWeight in the phase's alarm seconds raises its alarm.
        /// </summary>
        protected double Weigh(double imitate)
        {
            Job.Imitate(imitate);
            Weight = Job.GetWeight();
            if (mWatchTime == DateTime.MinValue || Math.Abs(Weight - mWatchWeight) >= Context.Params.AlarmWeight)
            {
                mWatchWeight = Weight;
                mWatchTime = DateTime.Now;
                setAlarm(false);
            }
            else if ((DateTime.Now - mWatchTime).TotalSeconds > alarmSecond())
            {
                setAlarm(true);
            }
            return Weight;
        }

        /// <summary>
        /// Adds amount (g) to the start weight through group; true once reached (group closed).
        /// </summary>
        protected bool Fill(double amount, string group, int speed, double fly = 0)
        {
            Mark();
            double target = Job.StartWeight + amount;
            if (!IsStart)
            {
                if (amount <= 0)
                {
                    return true;
                }
                Open(group, speed);
                return false;
            }
            if (Weigh(target) >= target - fly)
            {
                Close();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Lets the tank down to target (g) through group; true once reached (group closed).
        /// </summary>
        protected bool Empty(double target, string group, int speed, int branchIndex = -1, double fly = 0)
        {
            Mark();
            if (!IsStart)
            {
                if (Job.StartWeight <= target)
                {
                    return true;
                }
                Open(group, speed, branchIndex);
                return false;
            }
            if (Weigh(target) <= target + fly)
            {
                Close();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Pump rate of the current branch for the weight still to go (g).
        /// </summary>
        protected int Rate(double remain)
        {
            var s = Job.GetBranch().SpeedData;
            return remain >= s.FastWeight * 1000 ? s.FastRate : remain >= s.HighWeight * 1000 ? s.HighRate
                : remain >= s.MediumWeight * 1000 ? s.MediumRate : s.LowRate;
        }

        protected void ChangeSpeed(double remain)
        {
            int rate = Rate(remain);
            if (rate != Job.Speed)
            {
                Job.Speed = rate;
                Context.DeviceProxy.ChangeSpeed(Job.GetTank().InverterId, rate);
            }
        }

        private int alarmSecond()
        {
            var p = Context.Params;
            switch (Job.Status)
            {
                case TankStatus.Water: return p.WaterAlarm;
                case TankStatus.Ferment: return p.FermentAlarm;
                case TankStatus.Dosing: return p.DosingAlarm;
                case TankStatus.Charge: return p.ChargeAlarm;
                case TankStatus.Push: return p.PushAlarm;
                case TankStatus.Out: return p.FeedAlarm;
                case TankStatus.WaterOut: return p.WaterOutAlarm;
                case TankStatus.Drain: return p.DrainAlarm;
                default: return p.CleanAlarm;
            }
        }

        private void setAlarm(bool on)
        {
            switch (Job.Status)
            {
                case TankStatus.Water: Job.IsWaterAlarm = on; break;
                case TankStatus.Ferment: Job.IsFermentAlarm = on; break;
                case TankStatus.Dosing: Job.IsDosingAlarm = on; break;
                case TankStatus.Charge: Job.IsChargeAlarm = on; break;
                case TankStatus.Push: Job.IsPushAlarm = on; break;
                case TankStatus.Out: Job.IsOutAlarm = on; break;
                case TankStatus.WaterOut: Job.IsWaterOutAlarm = on; break;
                case TankStatus.Drain: Job.IsDrainAlarm = on; break;
                default: Job.IsCleanAlarm = on; break;
            }
        }

        public static TankState Create(TankJob job)
        {
            switch (job.Status)
            {
                case TankStatus.Water: return new WaterState(job);
                case TankStatus.Ferment: return new FermentState(job);
                case TankStatus.Dosing: return new DosingState(job);
                case TankStatus.Charge: return new ChargeState(job);
                case TankStatus.Stir: return new StirState(job);
                case TankStatus.WaitFeed: return new WaitFeedState(job);
                case TankStatus.Push: return new PushState(job);
                case TankStatus.Out: return new OutState(job);
                case TankStatus.Clean: return new CleanState(job);
                case TankStatus.WaterOut: return new WaterOutState(job);
                case TankStatus.Drain: return new DrainState(job);
                case TankStatus.Wash: return new WashState(job);
                default: return new WaitStirState(job);
            }
        }
    }
}
