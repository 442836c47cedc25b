/*
 * Runs the meal process for one tank group on a single control thread that reacts to request flags
 * set from other threads. ChangeRun, StartSuspend, Suspend, Recovery and Renew only set flags.
 * runTask handles them once per pass in a fixed order: stop, renew, meal update, then suspending
 * the tank jobs. After that it either idles while suspended or checks alarms and runs the context.
 * While the meal is running it keeps one MealTankTask per context job and tears them down once the
 * meal stops running.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using LineMeal;
using Newtonsoft.Json;
using LineData;
using LineData.Models;
using Newtonsoft.Json.Linq;

namespace LineCore
{
    public class MealTask
    {
        private Thread mThread;
        /// <summary>
        /// True while the control thread should keep looping; the stop branch, Stop and the catch
        /// in task clear it.
        /// </summary>
        private bool mIsRun;
        /// <summary>
        /// Request flags are written by the public methods on caller threads, then consumed and
        /// cleared by runTask.
        /// </summary>
        private bool mToStop;
        private bool mChangeMeal;
        private bool mToSuspend;
        private bool mNeedTankSuspend;
        private bool mNeedTankStop;
        private bool mToRecover;

        /// <summary>
        /// Any entry in these lists puts the task into fault and suspension on the next pass;
        /// Recovery empties both.
        /// </summary>
        private List<int> mBranchAlarms = new List<int>();
        private List<int> mAscentAlarms = new List<int>();

        private List<MealTankTask> mTasks = new List<MealTankTask>();
        private MealContext mContext;

        /// <summary>
        /// Id of a saved meal record to load; it is used only together with mToRenew.
        /// </summary>
        private int mRenewId;
        private bool mToRenew;


        public List<int> BranchAlarms
        {
            get
            {
                return mBranchAlarms;
            }
        }

        public List<int> AscentAlarms
        {
            get
            {
                return mAscentAlarms;
            }
        }

        public bool IsFault { get;private set; }

        public bool IsDoing { get;private set; }

        public bool IsSuspend { get; private set; }

        public bool IsMeal { get; set; }

        public int TankGroupId { get; set; }

        public MealTask(MealContext context)
        {
            mContext = context;
        }
        
        public void Start()
        {
            // A group that is not in meal mode never gets a control thread; ChangeRun(true) has to
            // set IsMeal first.
            if(!IsMeal)
            {
                return;
            }
            if (!mIsRun)
            {
                mIsRun = true;
                mThread = new Thread(new ThreadStart(task));
                mThread.Start();
            }
        }

        public void Stop()
        {
            mIsRun = false;
            if (mThread != null)
            {
                mThread.Abort();
            }
            // Stopping the control thread also stops every per-tank task.
            clearTask();
        }

        public bool IsRun()
        {
            return mIsRun;
        }

        public void ChangeRun(bool isMeal)
        {
            // Switching off is asynchronous: the loop's stop branch saves the context, stops
            // devices and clears IsMeal. Switching on only sets and persists IsMeal, and the
            // thread still has to be started with Start.
            if(IsMeal)
            {
                if(isMeal)
                {
                    return;
                }
                mToStop = true;
                IsDoing = true;

                // The stop branch leaves the loop before this flag is read, so UpdateMeal runs on
                // the first pass of a later started loop.
                mChangeMeal = true;
            }
            else
            {
                if(!isMeal)
                {
                    return;
                }
                IsMeal = true;
                TankGroupData.SaveIsMeal(mContext.TankGroupId, IsMeal);
            }
        }

        public void ChangeMeal()
        {
            mChangeMeal = true;
        }

        public bool IsMealRunning()
        {
            // Both the plain running state and a running change count as running.
            return mContext.Status == MealStatus.RUNNING || mContext.Status == MealStatus.RUN_CHANGE;
        }

        /// <summary>
        /// A soft suspend marks each job IsSuspend without calling its Suspend, and it leaves
        /// IsDoing unchanged.
        /// </summary>
        public void StartSuspend()
        {
            mToSuspend = true;
            mNeedTankSuspend = true;
        }

        /// <summary>
        /// A hard suspend calls Suspend on every job. When the group is not in meal mode there is
        /// no loop to consume the flags, so IsSuspend is set directly.
        /// </summary>
        public void Suspend()
        {
            if(!IsMeal)
            {
                IsSuspend = true;
                return;
            }
            IsDoing = true;
            mToSuspend = true;
            mNeedTankStop = true;
        }

        public void Recovery()
        {
            IsSuspend = false;
            IsFault = false;
            // The loop acts on this only once it is no longer suspended, which clearing IsSuspend
            // here ensures.
            mToRecover = true;

            mBranchAlarms.Clear();
            mAscentAlarms.Clear();
        }

        public void Renew(int id)
        {
            // Accepted only in meal mode and when the context allows a change. The accompanying
            // Suspend means the loop swaps in the saved context first, then applies the suspension
            // to it, so the loop stays suspended until Recovery.
            if(IsMeal && mContext.CanChange())
            {
                mRenewId = id;
                mToRenew = true;

                Suspend();
            }
        }

        private void task()
        {
            // In error mode runTask runs without the catch, so an exception escapes the thread
            // instead of being logged.
            if(CoreManager.IsErrorMode)
            {
                runTask();
                return;
            }
            try
            {
                runTask();
            }
            catch(Exception ex)
            {
                // Stop clears mIsRun before aborting, so the abort is not logged as an error.
                if (mIsRun)
                {
                    mIsRun = false;
                    LogData.Add("RUN", 0, "Meal task:" + ex.Message);
                }
            }
        }


        private void runTask()
        {
            while (mIsRun)
            {
                if (mToStop)
                {
                    clearTask();
                    // Devices are stopped globally only when fewer than two meal contexts exist,
                    // so another group's meal is not cut off.
                    if(MealManager.Contexts.Count < 2)
                    {
                        DeviceManager.StopAllDevice();
                    }
                    if(IsMealRunning())
                    {
                        // A running meal is saved as JSON before it stops, which makes it
                        // available to Renew later.
                        MealDataData.ToAdd(mContext.TankGroupId, JsonConvert.SerializeObject(mContext));
                    }
                    mContext.Stop();
                    IsMeal = false;
                    TankGroupData.SaveIsMeal(mContext.TankGroupId, IsMeal);
                    mIsRun = false;
                    mToStop = false;
                    IsDoing = false;
                    break;
                }
                
                // The renew is carried out only if the context still allows a change at this
                // point; otherwise the next line drops the request.
                if(mToRenew && mContext.CanChange())
                {
                    clearTask();
                    MealDataModel model = MealDataData.GetOne(mRenewId);
                    // Rebuilds a context from the saved record's JSON, replaces this group's entry
                    // in MealManager, and rebinds the log and proxies to the new context.
                    MealContext newContext = MealContext.Recover(JsonConvert.DeserializeObject<MealContext>(model.Data));
                    newContext.TankGroupNo = model.TankGroupNo;
                    MealManager.Contexts[mContext.TankGroupId] = newContext;
                    mContext = newContext;
                    MealManager.BindLog(mContext);
                    bindProxy();
                    mContext.Save();
                    mToRenew = false;
                    // Restarts the pass so that the remaining flags act on the new context.
                    continue;
                }
                // Drops a renew request that could not be carried out.
                mToRenew = false;
                if (mChangeMeal)
                {
                    mContext.UpdateMeal();
                    mChangeMeal = false;
                }
                if(mNeedTankSuspend)
                {
                    if(IsMealRunning())
                    {
                        for (int i = 0; i < mContext.JobList.Count; i++)
                        {
                            mContext.JobList[i].IsSuspend = true;
                        }
                    }
                    mNeedTankSuspend = false;
                }
                if(mNeedTankStop)
                {
                    if(IsMealRunning())
                    {
                        for (int i = 0; i < mContext.JobList.Count; i++)
                        {
                            mContext.JobList[i].Suspend();
                        }
                    }
                    mNeedTankStop = false;
                }
                if (mToSuspend)
                {
                    mToSuspend = false;
                    IsSuspend = true;
                    IsDoing = false;
                }
                // While suspended nothing runs and no alarms are checked; only Recovery resumes
                // the loop.
                if (IsSuspend)
                {
                    Thread.Sleep(1000);
                }
                else
                {
                    if(mToRecover)
                    {
                        // With a single context, devices are stopped on resume if the first
                        // registered task's meal is running.
                        if(MealManager.Contexts.Count < 2)
                        {
                            if(MealManager.Tasks.First().Value.IsMealRunning())
                            {
                                DeviceManager.StopAllDevice();
                            }
                        }
                        mToRecover = false;
                    }
                    // && binds tighter than ||, so alarms are ignored in debug mode while a
                    // missing registration faults regardless; for example, IsDebug true with
                    // IsRegister false still faults.
                    if ((DeviceManager.IsFault || mBranchAlarms.Count > 0 || mAscentAlarms.Count > 0) && !DeviceManager.IsDebug || !CoreManager.IsRegister)
                    {
                        IsFault = true;
                        string warning;
                        // The warning names the first matching cause, in this order: communication
                        // fault, branch alarm, ascent alarm, and otherwise missing registration.
                        if(DeviceManager.IsFault)
                        {
                            warning = "通讯错误报警";
                        }
                        else if(mBranchAlarms.Count > 0)
                        {
                            warning = "分路断电报警";
                        }
                        else if(mAscentAlarms.Count > 0)
                        {
                            warning = "回水罐水满报警";
                        }
                        else
                        {
                            warning = "未注册报警";
                        }
                        LogData.Add("ALARM", 30, warning);
                        NetManager.UploadLog(warning);
                        // The suspend flags take effect on the next pass, stopping the jobs; the
                        // loop then idles until Recovery.
                        Suspend();
                        continue;
                    }
                    IsFault = false;
                    if(MealManager.IsImitate)
                    {
                        mContext.IsImitated = true;
                    }
                    mContext.Run();
                    // Per-tank tasks exist only while the meal is running: they are cleared once
                    // it leaves that state, and one per JobList entry is created once it enters
                    // with jobs.
                    if(!IsMealRunning() && mTasks.Count > 0)
                    {
                        clearTask();
                    }
                    if (IsMealRunning() && mTasks.Count == 0 && mContext.JobList.Count > 0)
                    {
                        for (int i = 0; i < mContext.JobList.Count; i++)
                        {
                            MealTankTask maintainTask = new MealTankTask(mContext, i);
                            mTasks.Add(maintainTask);
                            maintainTask.Start();
                        }
                    }
                }
            }
        }

        private void clearTask()
        {
            foreach (MealTankTask task in mTasks)
            {
                task.Stop();
            }
            mTasks.Clear();
        }

        private void bindProxy()
        {
            LineCore.MealProxy.DeviceProxy deviceProxy = new LineCore.MealProxy.DeviceProxy();
            deviceProxy.BindContext(mContext);
            LineCore.MealProxy.OptProxy optProxy = new LineCore.MealProxy.OptProxy();
            optProxy.BindContext(mContext);
            LineCore.MealProxy.NetProxy netProxy = new LineCore.MealProxy.NetProxy();
            netProxy.BindContext(mContext);
        }
    }
}
