/*
 * Drives one entry of a MealContext's JobList on its own thread, calling that job's Run
 * repeatedly. Start creates the thread only when the task is stopped. Stop aborts the thread and
 * then stops the job itself, if the index is still inside the list. The loop ends on its own when
 * the job list no longer reaches its index.
 */
using LineMeal;
using System;
using System.Threading;

namespace LineCore
{
    public class MealTankTask
    {
        private Thread mThread;
        private MealContext mContext;
        private int mTankIndex;
        private bool mIsStop = true;

        public MealTankTask(MealContext context, int tankIndex)
        {
            mContext = context;
            mTankIndex = tankIndex;
        }

        public void Start()
        {
            if (mIsStop)
            {
                mIsStop = false;
                mThread = new Thread(new ThreadStart(task));
                mThread.Start();
            }
        }

        public void Stop()
        {
            mIsStop = true;
            if (mThread != null)
            {
                mThread.Abort();
            }
            // The job list may have shrunk since the task was created, so the index is checked
            // before the job is stopped.
            if(mContext.JobList.Count > mTankIndex)
            {
                mContext.JobList[mTankIndex].Stop();
            }
        }
        
        private void task()
        {
            while (!mIsStop)
            {
                // Ends the task quietly instead of failing on an index that no longer exists.
                if (mContext.JobList.Count <= mTankIndex)
                {
                    mIsStop = true;
                    break;
                }
                try
                {
                    // Nothing in the loop pauses, so pacing depends entirely on Run.
                    mContext.JobList[mTankIndex].Run();
                }
                catch (Exception ex)
                {
                    if(!mIsStop)
                    {
                        LineData.LogData.Add("RUN", 0, "Meal tank task:"+ex.Message);
                    }
                }
            }
        }
    }
}
