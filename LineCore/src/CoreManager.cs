/*
 * Brings up, drives and shuts down the line's subsystems. Init loads the database and mode flags
 * from config, installs the data callbacks that ZenvovanManager pulls from, and then initializes
 * the monitor, options, device, meal, network and auto managers in that order. Run starts
 * TaskManager and a loop that calls each manager's Run or Start once per KEEP_TIME, so a manager
 * whose own loop has ended is started again on the next cycle. Stop ends that loop and then stops
 * every manager, and ExceptionStop suspends all meal tasks and stops all devices while swallowing
 * any error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using LineZenvovan;
using LineZenvovan.Models;
using LineData;
using LineData.Models;
using LineDevice;
using LineMeal;
using Newtonsoft.Json;
using LineNet;

namespace LineCore
{
    public class CoreManager
    {
        private static Thread mThread;
        private static bool mIsRun;
        private const int KEEP_TIME = 1000;//任务保持1S
        public const string VERSION = "V3.15.5";
        public const string SUB_VERSION = "1";

        /// <summary>
        /// These three flags and IsStatistics are read from config in Init.
        /// </summary>
        public static bool IsZenvovan { get; set; }
        public static bool IsRegister { get; set; }
        public static bool IsErrorMode { get; set; }
        public static bool IsStatistics { get; set; }
        // Older names of the current switches.
        public static bool IsTest { get => MealManager.IsTestWater; set => MealManager.IsTestWater = value; }
        public static bool IsImitate { get => MealManager.IsImitate; set => MealManager.IsImitate = value; }
        public static bool IsDebug { get => DeviceManager.IsDebug; set => DeviceManager.IsDebug = value; }
        /// <summary>
        /// True once DeviceManager has a non-null Flow.
        /// </summary>
        public static bool IsOpen => DeviceManager.Flow != null;
        public static void RefreshDebug() { DeviceManager.RefreshDebug(); }

        public static void Init()
        {
            DataManager.InitDatabase();
            // bool.Parse accepts only "True" or "False" (any case, surrounding spaces allowed);
            // any other value throws, and Init stops before the later managers are initialized.
            IsStatistics = bool.Parse(ConfigData.GetOne("MODE_STATISTICS"));
            IsErrorMode = bool.Parse(ConfigData.GetOne("MODE_ERROR"));
            IsZenvovan = bool.Parse(ConfigData.GetOne("ZENVOVAN_UP"));
            // The callbacks only read data when ZenvovanManager invokes them, so installing them
            // before the device and meal managers exist is harmless.
            InitZenvovan();
            MonitorManager.Init();
            OptParser.UpdateOpts();
            DeviceManager.Init();
            MealManager.Init();
            NetManager.Init();
            AutoManager.Init();
            ErrorLight.Update();
        }

        public static void InitZenvovan()
        {
            // Each tower starts as weight 0 and connected, and is then corrected from its signal's
            // current readings.
            ZenvovanManager.GetTowerWeight = () =>
            {
                List<LineData.Models.TowerModel> all = TowerData.GetList(null);
                List<TowerDataModel> list = new List<TowerDataModel>();

                foreach (var m in all)
                {
                    TowerDataModel item = new TowerDataModel
                    {
                        no = m.No,
                        weight = 0,
                        connected = true
                    };
                    // A tower is reported disconnected when its signal is missing or the signal
                    // cannot currently work.
                    if (!DeviceManager.Signals.ContainsKey(m.SignalId) || !((Rs485)DeviceManager.Signals[m.SignalId]).CanWork)
                    {
                        item.connected = false;
                    }
                    if (DeviceManager.Signals.ContainsKey(m.SignalId) && DeviceManager.Signals[m.SignalId].Weight.ContainsKey((byte)m.Addr))
                    {
                        item.weight = DeviceManager.Signals[m.SignalId].Weight[(byte)m.Addr];
                    }
                    if (DeviceManager.Signals.ContainsKey(m.SignalId) && DeviceManager.Signals[m.SignalId].IsFault.ContainsKey((byte)m.Addr) && DeviceManager.Signals[m.SignalId].IsFault[(byte)m.Addr])
                    {
                        item.fault = true;
                    }
                    list.Add(item);
                }

                // The per-tower list is sent as a single JSON string in the data field.
                LineZenvovan.Models.TowerModel data = new LineZenvovan.Models.TowerModel
                {
                    data = JsonConvert.SerializeObject(list)
                };

                return data;
            };

            ZenvovanManager.GetRun = () =>
            {
                List<RunDataModel> list = new List<RunDataModel>();
                // One entry per meal context; MealManager.Tasks must hold every key of Contexts or
                // the lookup below throws.
                foreach(var kvp in MealManager.Contexts)
                {
                    RunDataModel item = new RunDataModel
                    {
                        group = kvp.Value.TankGroupNo
                    };
                    if(MealManager.Tasks[kvp.Key].IsFault)
                    {
                        item.fault = true;
                    }
                    // A group is flagged as alarming if any of its jobs is alarming or has a scale
                    // alarm.
                    if(kvp.Value.JobList.Where(t=>t.IsAlarm() || t.IsScaleAlarm).Count() > 0)
                    {
                        item.alarm = true;
                    }
                    list.Add(item);
                }

                RunModel model = new RunModel
                {
                    meal = JsonConvert.SerializeObject(list),
                    error = DeviceManager.IsFault
                };

                return model;
            };

            ZenvovanManager.GetHouse = () =>
            {
                HouseModel model = new HouseModel();
                // The configured number followed by the suffix "号" names the house.
                model.houseName = ConfigData.GetOne("ZENVOVAN_NUM") + "号";
                List<BranchModel> all = BranchData.GetList(null);
                model.houseNum = string.Join(",",all.Select(t => t.No).ToList());
                Dictionary<string, int> dic = new Dictionary<string, int>();
                int icount = 0;
                foreach (var b in all)
                {
                    model.fieldNum += b.FieldNum;
                    // Standard feed for the branch's current age; divided by 1000 below, 2500
                    // becomes "2.5".
                    double s = FeedData.GetWeigh(BranchData.GetDay(b.Birthday), "NORMAL");
                    foreach (var f in b.FieldList)
                    {
                        model.pigNum += f.Num;
                        string key = string.Format("{0}-{1}", b.No, f.No);
                        // Keys look like "2-3" for branch 2, field 3 and map to the field's
                        // position in the parallel lists; a repeated key makes Add throw.
                        dic.Add(key, icount);

                        model.fieldNumList.Add(key);
                        model.fieldPigNum.Add(f.Num.ToString());
                        model.fieldDayFeedList.Add("0");
                        model.fieldDayWaterList.Add("0");
                        model.dayFeedStandard.Add((s / 1000).ToString());
                        icount++;
                    }
                    // pigDay ends as the largest age among all branches.
                    int l = BranchData.GetDay(b.Birthday);
                    if(l > model.pigDay)
                    {
                        model.pigDay = l;
                    }
                }
                // Today's history window runs from local midnight to the next midnight.
                DateTime start = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                DateTime end = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(1);
                var list = MealHistoryData.GetByDate(start, end, null);
                int totalWeight = 0;
                int totalFeed = 0;
                foreach (var h in list)
                {
                    // Water is whatever part of a delivery was not feed.
                    totalWeight += h.TotalWeight - h.FeedWeight;
                    totalFeed += h.FeedWeight;
                    foreach (var b in h.BranchList)
                    {
                        foreach (var f in b.FieldList)
                        {
                            // Only pens that received something are added; a pen in history but no
                            // longer configured (renumbered after it was fed) is skipped.
                            if (f.TotalWeight > 0 && dic.TryGetValue(string.Format("{0}-{1}", b.No, f.No), out int index))
                            {
                                // Per-field totals are kept as strings, so each is parsed,
                                // increased and written back: "1200" plus (5000 − 1800) gives
                                // "4400".
                                model.fieldDayWaterList[index] = (int.Parse(model.fieldDayWaterList[index]) + (f.TotalWeight - f.FeedWeight)).ToString();
                                model.fieldDayFeedList[index] = (int.Parse(model.fieldDayFeedList[index]) + f.FeedWeight).ToString();
                            }
                        }
                    }
                }
                // Integer division drops the remainder, so 2999 gives 2.
                model.dayWater = totalWeight / 1000;
                model.dayFeed = totalFeed / 1000;
                List<MealModel> defaultTime = MealData.GetList(0);
                model.feedDefaultTime = new List<string>();
                foreach (var t in defaultTime)
                {
                    // StartTime counts minutes after midnight: 450 becomes "0730".
                    model.feedDefaultTime.Add(string.Format("{0:D2}{1:D2}", t.StartTime / 60, t.StartTime % 60));
                }

                return model;
            };

            ZenvovanManager.GetSmart = () =>
            {
                SmartModel model = new SmartModel();

                List<FeedModel> all = FeedData.GetList("NORMAL");
                foreach (var f in all)
                {
                    model.standardDay.Add(f.Day.ToString());
                    // Dividing by 1000d keeps fractions, so 350 becomes "0.35".
                    model.standardFeed.Add((f.Weight / 1000d).ToString());
                }

                return model;
            };

            ZenvovanManager.GetBase = () =>
            {
                WBaseModel model = new WBaseModel();
                model.supplier = "RENTETOR";
                model.model = "LINE-3";
                model.fwVersion = VERSION;
                // The "G" format follows the current culture.
                model.reportTime = DateTime.Now.ToString("G");
                return model;
            };
        }
        public static void Run()
        {
            // TaskManager.Start is called on every Run, even when the core loop is already
            // running.
            TaskManager.Start();
            if (!mIsRun)
            {
                mIsRun = true;
                mThread = new Thread(task);
                mThread.Start();
            }
        }

        public static void Stop()
        {
            // Clearing the flag first lets the loop's exception handler skip logging during
            // shutdown.
            mIsRun = false;
            if (mThread != null)
            {
                mThread.Abort();
            }
            TaskManager.Stop();
            MonitorManager.Stop();
            AutoManager.Stop();
            MealManager.Stop();
            DeviceManager.Stop();
            NetManager.Stop();
            ZenvovanManager.Stop();
        }

        public static void ExceptionStop()
        {
            try
            {
                // If any Suspend throws, the remaining tasks and StopAllDevice are skipped and the
                // error is discarded.
                foreach (var kvp in MealManager.Tasks)
                {
                    kvp.Value.Suspend();
                }
                DeviceManager.StopAllDevice();
            }
            catch(Exception)
            {

            }
        }

        private static void task()
        {
            while (mIsRun)
            {
                try
                {
                    // All calls share one try block, so an exception from any manager skips the
                    // rest of this cycle, is logged, and the cycle is retried after KEEP_TIME.
                    DeviceManager.Run();
                    MealManager.Run();
                    NetManager.Run();
                    MonitorManager.Start();
                    // Start is a no-op while the auto thread runs, and relaunches it after its
                    // loop has ended on an exception.
                    AutoManager.Start();
                    // The upstream link follows the config flag every cycle, so changing
                    // IsZenvovan takes effect within one second.
                    if (IsZenvovan)
                    {
                        ZenvovanManager.Run();
                    }
                    else
                    {
                        ZenvovanManager.Stop();
                    }
                }
                catch (Exception ex)
                {
                    if (mIsRun)
                    {
                        LogData.Add("RUN", 0, "Core task:" + ex.Message);
                    }
                }
                Thread.Sleep(KEEP_TIME);
            }
        }
    }
}
