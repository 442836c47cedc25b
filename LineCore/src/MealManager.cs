/*
 * Keeps one meal context and one MealTask per tank group, keyed by group id, and runs them each
 * cycle. Init reads test mode, updates locks and builds both dictionaries; Run is then called
 * repeatedly. Run delays its first pass, rebuilds the groups once UpdateGroup has flagged a change
 * and every context allows it, starts each task, and turns fault state into the fault lamp and a
 * one-time stop of all devices.
 */
using System;
using System.Collections.Generic;
using LineCore.MealProxy;

namespace LineCore
{
    /// <summary>
    /// 逻辑控制-分餐
    /// </summary>
    public class MealManager
    {
        /// <summary>
        /// 延时启动，等待设备启动完毕
        /// </summary>
        private static int DELAY_TIME = 3000;
        private static bool mIsDelay = true;
        private static bool mIsInit = true;
        private static bool mToChangeGroup = false;
        private static bool mCanAllStop = false;

        /// <summary>
        /// 分餐逻辑任务上下文
        /// </summary>
        private static Dictionary<int, LineMeal.MealContext> mContexts = new Dictionary<int, LineMeal.MealContext>();
        public static Dictionary<int, LineMeal.MealContext> Contexts
        {
            get { return mContexts; }
        }
        /// <summary>
        /// 分餐逻辑任务集
        /// </summary>
        private static Dictionary<int, MealTask> mTasks = new Dictionary<int, MealTask>();
        public static Dictionary<int, MealTask> Tasks
        {
            get { return mTasks; }
        }
        /// <summary>
        /// 是否需要记录分餐输出信息
        /// </summary>
        public static bool IsOut { get; set; }
        /// <summary>
        /// 是否测试用水，用水后维持最小料塔量
        /// </summary>
        public static bool IsTestWater { get; set; }
        /// <summary>
        /// 是否公仿喂料程序（传感器模拟、加料时间按照气锤推测）
        /// </summary>
        public static bool IsImitate { get; set; }
        /// <summary>
        /// 记录下料口变化情况，用于统计每餐加料次数
        /// </summary>
        public static int AddFrequency { get; set; }

        public static void Init()
        {
            IsTestWater = bool.Parse(LineData.ConfigData.GetOne("MODE_TEST"));

            LineMeal.LockManager.UpdateLocks();
            updateTasks();
        }

        /// <summary>
        /// Stops and drops every existing task before rebuilding from the tank group table, so the
        /// dictionaries are empty while this runs. Device, operation and network proxies are bound
        /// to each context before its task is created.
        /// </summary>
        private static void updateTasks()
        {
            foreach (var task in Tasks)
            {
                task.Value.Stop();
            }
            Tasks.Clear();
            Contexts.Clear();

            var groups = LineData.TankGroupData.GetList(null);
            foreach (var group in groups)
            {
                var context = LineMeal.MealContext.Recover(group.Id, group.MealRun);
                context.TankGroupId = group.Id;
                context.TankGroupNo = group.No;

                var device = new DeviceProxy();
                device.BindContext(context);

                var opt = new OptProxy();
                opt.BindContext(context);

                var net = new NetProxy();
                net.BindContext(context);

                Contexts.Add(group.Id, context);

                var task = new MealTask(context);
                task.IsMeal = group.IsMeal;
                task.TankGroupId = group.Id;
                Tasks.Add(group.Id, task);

                // This runs only on the first build after start. A group with meal off has its
                // context cleared; otherwise the meal is reloaded. The task starts suspended when
                // restart-suspend is set without RESTART_MAIN, or when the saved context is older
                // than RENEW_TIME hours: RENEW_TIME 12 with SaveTime 20 hours ago gives 12 < 20.
                if (mIsInit)
                {
                    if (!group.IsMeal)
                    {
                        context.Clear();
                    }
                    else if ((bool.Parse(LineData.ConfigData.GetOne("RESTART_SUSPEND")) && !bool.Parse(LineData.ConfigData.GetOne("RESTART_MAIN"))) || 
                        (int.Parse(LineData.ConfigData.GetOne("RENEW_TIME")) < (DateTime.Now - context.SaveTime).TotalHours))
                    {
                        context.UpdateMeal();
                        task.StartSuspend();
                    }
                    else
                    {
                        context.UpdateMeal();
                    }
                }
                BindLog(context);
            }

            // RESTART_MAIN is cleared after every rebuild, so it only affects the first one.
            LineData.ConfigData.UpdateValue("RESTART_MAIN", false.ToString());

            mIsInit = false;
        }

        /// <summary>
        /// Writes the context's meal log to the log file while IsOut; every context gets it, also
        /// those rebuilt by UpdateGroup or swapped in by a renew.
        /// </summary>
        internal static void BindLog(LineMeal.MealContext context)
        {
            // IsOut is read each time a log line arrives, so switching it later takes effect
            // without rebinding.
            context.Log += (string log) =>
            {
                if (IsOut)
                {
                    Helpers.MealLog(log);
                }
            };
        }

        public static void Run()
        {
            // The first call blocks the calling thread for DELAY_TIME milliseconds, then stops all
            // devices and refreshes the towers once.
            if (mIsDelay)
            {
                mIsDelay = false;
                System.Threading.Thread.Sleep(DELAY_TIME);

                // 可以加入前置操作
                DeviceManager.StopAllDevice();
                MonitorManager.KeepTower();
            }

            // A pending group change waits until every context reports CanChange. Until then the
            // old tasks keep running and the flag stays set.
            if (mToChangeGroup)
            {
                bool canChange = true;

                foreach(var item in Contexts)
                {
                    if (!item.Value.CanChange())
                    {
                        canChange = false;
                        break;
                    }
                }

                if (canChange)
                {
                    LineMeal.LockManager.UpdateLocks();
                    updateTasks();

                    mToChangeGroup = false;
                }
            }

            // allFault is true only if the device manager reports a fault outside debug mode and
            // every task is faulted. hasFault is true if any task is faulted.
            bool allFault = DeviceManager.IsFault && !DeviceManager.IsDebug;
            bool hasFault = false;
            foreach (var task in Tasks)
            {
                task.Value.Start();
                allFault = allFault && task.Value.IsFault;
                hasFault = hasFault || task.Value.IsFault;
            }

            // mCanAllStop starts false and is re-armed only by a cycle with no task fault. All
            // devices are therefore stopped once per fault episode, and not for a fault present
            // from the first cycle.
            if (mCanAllStop & allFault)
            {
                DeviceManager.StopAllDevice();
                mCanAllStop = false;
            }

            if (hasFault)
            {
                ErrorLight.Open();
            }
            else
            {
                mCanAllStop = true;
                ErrorLight.Close(false);
            }
        }

        public static void Stop()
        {
            foreach (var task in Tasks)
            {
                task.Value.Stop();
            }
            Tasks.Clear();
            Contexts.Clear();
        }

        public static void UpdateGroup()
        {
            mToChangeGroup = true;
        }

        public static void UpdateMeal()
        {
            foreach (var task in Tasks)
            {
                task.Value.ChangeMeal();
            }
        }

        /// <summary>
        /// Checks branch and ascent alarms only, not the task IsFault flag used by Run, and returns
        /// false when there are no tasks.
        /// </summary>
        public static bool HasFault()
        {
            foreach (var task in Tasks)
            {
                if (task.Value.BranchAlarms.Count > 0 || task.Value.AscentAlarms.Count > 0)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
