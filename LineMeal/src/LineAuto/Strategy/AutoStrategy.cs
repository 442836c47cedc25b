using System;

namespace LineAuto.Strategy
{
    /// <summary>
    /// Step engine of the auto jobs: a step opens its op group and/or the stirrer, then waits for
    /// the tank weight (grams) or a time; a suspended step closes them and opens again on resume.
    /// </summary>
    public abstract class AutoStrategy
    {
        private bool mStart;
        private bool mOpen;
        private bool mStir;
        private DateTime mNextTime;
        private TimeSpan? mLeft;

        public AutoStrategy(AutoContext context, AutoJob job)
        {
            Context = context;
            Job = job;
        }

        protected AutoContext Context { get; private set; }
        protected AutoJob Job { get; private set; }

        /// <summary>One tick of the current step; true when the job is done.</summary>
        public abstract bool Handle();

        protected double Weight
        {
            get { return Context.DeviceProxy.GetWeight(Job.Tank.ScaleId) * 1000; }
        }

        protected bool Up(string group, int speed, double target, bool stir = false)
        {
            return work(group, speed, stir, () => Weight >= target, 0);
        }

        protected bool Down(string group, int speed, double target)
        {
            return work(group, speed, false, () => Weight <= target, 0);
        }

        protected bool Wait(string group, int speed, bool stir, double seconds)
        {
            return work(group, speed, stir, null, seconds);
        }

        private bool work(string group, int speed, bool stir, Func<bool> isDone, double seconds)
        {
            if (!mStart)
            {
                if (isDone != null && isDone())
                {
                    mLeft = null;
                    return true;
                }
                mStart = true;
                mNextTime = DateTime.Now + (mLeft ?? TimeSpan.FromSeconds(seconds));
                if (group != null)
                {
                    Job.Open(group, speed);
                    mOpen = true;
                }
                if (stir)
                {
                    Context.OptProxy.StartStir(Job.Tank.No);
                    mStir = true;
                }
                return false;
            }
            if (Job.TakeSkip() || (isDone != null ? isDone() : DateTime.Now >= mNextTime))
            {
                Pause();
                mLeft = null;
                return true;
            }
            return false;
        }

        /// <summary>Closes what the current step opened; a timed step keeps its time left.</summary>
        public void Pause()
        {
            if (mStart)
            {
                mLeft = mNextTime - DateTime.Now;
            }
            if (mOpen)
            {
                Job.Close();
                mOpen = false;
            }
            if (mStir)
            {
                Context.OptProxy.StopStir(Job.Tank.No);
                mStir = false;
            }
            mStart = false;
        }
    }
}
