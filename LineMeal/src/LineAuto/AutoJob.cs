using System.Collections.Generic;
using System.Threading;
using LineAuto.Strategy;
using LineData.Models;

namespace LineAuto
{
    /// <summary>
    /// One auto job of a tank. Suspend, Recovery, Skip and End come from other threads as
    /// requests that Run serves; the fields OptGroup..FermentIndex are what IAutoOpt.Work runs.
    /// </summary>
    public class AutoJob
    {
        private AutoContext mContext;
        private bool mSuspend;
        private bool mRecovery;
        private bool mEnd;
        private bool mSkip;

        public AutoJob(AutoContext context)
        {
            mContext = context;
        }

        public TankModel Tank { get; set; }
        public AutoKind Kind { get; set; }
        public string OptGroup { get; set; }
        /// <summary>0 open sequence, 1 close sequence.</summary>
        public int OptType { get; set; }
        public int Speed { get; set; }
        public int BranchIndex { get; set; } = -1;
        public int FieldIndex { get; set; } = -1;
        public int FermentIndex { get; set; } = -1;
        public List<BranchModel> BranchList { get; set; }
        public AutoStrategy Handler { get; set; }
        public bool IsSuspend { get; private set; }

        /// <summary>A request is waiting for Run.</summary>
        public bool IsDoing
        {
            get { return mSuspend || mRecovery || mEnd; }
        }

        public bool CanSkip
        {
            get { return !IsSuspend && !mEnd; }
        }

        public void Suspend()
        {
            mSuspend = true;
        }

        public void Recovery()
        {
            mRecovery = true;
        }

        public void End()
        {
            mEnd = true;
        }

        public void Skip()
        {
            mSkip = true;
        }

        internal bool TakeSkip()
        {
            bool skip = mSkip;
            mSkip = false;
            return skip;
        }

        internal void Open(string group, int speed)
        {
            OptGroup = group;
            OptType = 0;
            Speed = speed;
            mContext.OptProxy.Work(Tank.No);
        }

        internal void Close()
        {
            OptType = 1;
            Speed = 0;
            mContext.OptProxy.Work(Tank.No);
        }

        /// <summary>
        /// One tick: serves the requests, else runs the current step. A finished or ended job
        /// closes what it opened and leaves Jobs.
        /// </summary>
        public void Run()
        {
            if (mEnd)
            {
                Handler.Pause();
                mContext.Remove(this);
                return;
            }
            if (mSuspend)
            {
                Handler.Pause();
                IsSuspend = true;
                mSuspend = false;
            }
            else if (mRecovery)
            {
                IsSuspend = false;
                mRecovery = false;
            }
            else if (!IsSuspend && Handler.Handle())
            {
                Handler.Pause();
                mContext.Remove(this);
                return;
            }
            Thread.Sleep(500);
        }
    }
}
