/*
 * Keeps one AutoTankTask running per job id found in the shared AutoContext. Start launches a
 * background thread that compares the task table with Context.Jobs once a second. It stops and
 * drops tasks whose job has disappeared, and creates and starts tasks for new jobs. Init installs
 * the device and operation proxies on the context, which tasks built afterwards receive. Stop
 * clears the run flag, ends the thread and stops every task; IsRun reports whether any task
 * exists, not whether the thread is alive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using LineData;
using LineData.Models;
using LineAuto;
using LineAuto.Contract;
using LineCore.AutoProxy;

namespace LineCore
{
    public class AutoManager
    {
        /// <summary>
        /// Job id to its running task; read and changed by the polling thread and by Stop.
        /// </summary>
        private static Dictionary<int, AutoTankTask> mTasks = new Dictionary<int, AutoTankTask>();
        private static AutoContext mContext = new AutoContext();
        private static Thread mThread;
        private static bool mIsRun;

        private static void task()
        {
            try
            {
                while (mIsRun)
                {
                    // ToArray snapshots the keys so entries can be removed inside the loop without
                    // breaking enumeration.
                    foreach (var id in mTasks.Keys.ToArray())
                    {
                        if (!Context.Jobs.ContainsKey(id))
                        {
                            mTasks[id].Stop();
                            mTasks.Remove(id);
                        }
                    }

                    // Example: with jobs {3, 5} and tasks {5, 7}, the first pass stops and drops 7
                    // and this pass creates and starts 3.
                    foreach (var id in Context.Jobs.Keys.ToArray())
                    {
                        if (!mTasks.ContainsKey(id))
                        {
                            mTasks[id] = new AutoTankTask(Context, id);
                            mTasks[id].Start();
                        }
                    }

                    Thread.Sleep(1000);
                }
            }
            catch(Exception ex)
            {
                // Once Stop has cleared the flag, an exception raised while ending is not logged;
                // otherwise clearing the flag lets the next Start call launch a new thread.
                if(mIsRun)
                {
                    mIsRun = false;
                    LogData.Add("RUN", 0, "Auto task:" + ex.Message);
                }
            }
        }

        public static AutoContext Context
        {
            get
            {
                return mContext;
            }
        }

        public static void Init()
        {
            Context.DeviceProxy = new AutoDeviceProxy();
            Context.OptProxy = new AutoOptProxy();
        }
        public static void Start()
        {
            // The flag keeps repeated calls, such as CoreManager's once-a-second call, from
            // starting a second polling thread.
            if (!mIsRun)
            {
                mIsRun = true;
                mThread = new Thread(task);
                mThread.Start();
            }
        }

        public static void Stop()
        {
            mIsRun = false;
            if (mThread != null)
            {
                mThread.Abort();
            }
            foreach (var kvp in mTasks)
            {
                kvp.Value.Stop();
            }
            mTasks.Clear();
        }

        public static bool HasWork(int groupId)
        {
            // True when at least one job in JobList belongs to a tank of the given group.
            return mContext.JobList.Where(t => t.Tank.GroupId == groupId).Count() > 0;
        }

        public static bool IsRun()
        {
            return mTasks.Count > 0;
        }
    }
}
