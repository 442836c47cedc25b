/*
 * Runs a background loop for one tank that keeps invoking the job stored in the shared AutoContext
 * under this task's tank number. Start creates the thread only when the task is stopped. Stop
 * clears the flag and aborts the thread. The loop rechecks the flag on every pass, so it also
 * exits once a job's Run returns after Stop.
 */
using LineData;
using LineAuto;
using System;
using System.Threading;

namespace LineCore
{
    public class AutoTankTask
    {
        private Thread mThread;
        private AutoContext mContext;
        private int mTankNo;
        /// <summary>
        /// Starts true so that the first Start creates the thread; the loop also reads it as its
        /// exit condition.
        /// </summary>
        private bool mIsStop = true;

        public AutoTankTask(AutoContext context,int tankNo)
        {
            mContext = context;
            mTankNo = tankNo;
        }

        public void Start()
        {
            if(mIsStop)
            {
                mIsStop = false;
                mThread = new Thread(new ThreadStart(task));
                mThread.Start();
            }
        }

        public void Stop()
        {
            mIsStop = true;
            if(mThread != null)
            {
                // The abort surfaces inside the loop as an exception, and because mIsStop is
                // already true the catch does not log it.
                mThread.Abort();
            }
        }

        private void task()
        {
            while(!mIsStop)
            {
                try
                {
                    // A job's Run pauses itself; a pass without a job, or one that failed, waits a
                    // second below, as the other core loops do.
                    if (mContext.Jobs.ContainsKey(mTankNo))
                    {
                        mContext.Jobs[mTankNo].Run();
                        // Skips the one-second sleep, so a job that has just returned is run again
                        // at once.
                        continue;
                    }

                }
                catch(Exception ex)
                {
                    if(!mIsStop)
                    {
                        LogData.Add("RUN", 0, "Auto tank task:" + ex.Message);
                    }
                }
                Thread.Sleep(1000);
            }
        }
    }
}
