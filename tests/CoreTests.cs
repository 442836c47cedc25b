/*
 * Runs LineCore against a fresh temp database with the device simulator and test cloud and
 * platform servers in-process on loopback ports. Each test seeds rows, writes config, then starts
 * managers and polls with waitFor until the expected state shows. The long test runs the whole
 * core: device connection, login, tower report, the licence-gated resume and the register check.
 * It then stops the core and joins each manager's private mThread, read by reflection. The other
 * tests cover NetManager's queued uploads, LogicApi's manual-start checks and ZenvovanManager's
 * house report. The managers are used through static members, so the class shares the "Static"
 * collection, whose tests xunit never runs in parallel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using CloudService;
using DeviceSimulator;
using LineCore;
using LineData;
using LineData.Models;
using LineZenvovan;
using Newtonsoft.Json.Linq;
using Xunit;
using static LineMaster.Tests.Support;

namespace LineMaster.Tests
{
    /// <summary>
    /// LineCore on a temp database whose config points at the device simulator and the cloud and
    /// platform stand-ins, all in-process on 127.0.0.1.
    /// </summary>
    [Collection("Static")]
    public class CoreTests : TempDbTest
    {
        /// <summary>
        /// The base constructor creates a temp database file named with the "linecore_" prefix and
        /// a guid.
        /// </summary>
        public CoreTests() : base("linecore_")
        {
            // The account name is checked in UploadsWaitForTheCloudAndFeedSyncsBack, where the
            // uploaded log must carry "farm1" as its "account".
            ConfigData.UpdateValue("NET_USERNAME", "farm1");
        }

        /// <summary>
        /// Uses the static field mThread when obj is null and the instance field otherwise.
        /// GetValue throws if the type has no such field.
        /// </summary>
        private static Thread thread(Type type, object obj = null)
        {
            var flags = BindingFlags.NonPublic | (obj == null ? BindingFlags.Static : BindingFlags.Instance);
            return (Thread)type.GetField("mThread", flags).GetValue(obj);
        }

        private static int add(int comType, int port)
        {
            return DataManager.GetDb().Insertable(new ComModel { No = comType + 1, ComType = comType, ComStyle = 1, Ip = "127.0.0.1", Port = port }).ExecuteReturnIdentity();
        }

        /// <summary>
        /// The body runs in a Task so the xunit timeout of 90 s applies to it.
        /// </summary>
        [Fact(Timeout = 90000)]
        public Task CoreStartsAndStopsAgainstStandIns() => Task.Run(() =>
        {
            var sim = new Simulator();
            var cloud = new CloudServer(freePort());
            // The platform server is given port 0, and its Port is read after Start to build
            // ZENVOVAN_ADDR.
            var platform = new PlatformServer(0);
            sim.Start();
            cloud.Start();
            platform.Start();
            try
            {
                // ComType 0 to 4 get the simulator's main, board, V20, scale and signal ports in
                // turn.
                add(0, sim.Main.Port);
                add(1, sim.Board.Port);
                add(2, sim.V20.Port);
                // An inverter of a brand the program has no class for is left out; the ports after it still connect.
                DataManager.GetDb().Insertable(new ComModel { No = 9, ComType = 2, DeviceBrand = 2, ComStyle = 1, Ip = "127.0.0.1", Port = sim.V20.Port }).ExecuteCommand();
                add(3, sim.Scale.Port);
                int signal = add(4, sim.Signal.Port);
                var db = DataManager.GetDb();
                // The tower reads address 3, the address whose weight is set to 800.5 below and
                // looked for in the platform report.
                db.Insertable(new TowerModel { No = 1, SignalId = signal, Addr = 3 }).ExecuteCommand();
                // A return tank and a fermenter reading one pH address of the signal board.
                db.Insertable(new AscentModel { No = 1, SignalId = signal, Addr = 4 }).ExecuteCommand();
                db.Insertable(new FermentModel { No = 1, SignalId = signal, Addr = 4 }).ExecuteCommand();
                // The returned group id is the key of MealManager.Tasks used below.
                int group = db.Insertable(new TankGroupModel { No = 1, IsMeal = true }).ExecuteReturnIdentity();
                sim.SetSignalWeight(3, 800.5);
                // These settings are written before Init and Run, so the core's cloud and platform
                // links point at this test's servers.
                ConfigData.UpdateValue("NET_URL", cloud.Url);
                ConfigData.UpdateValue("ZENVOVAN_ADDR", "127.0.0.1:" + platform.Port);
                ConfigData.UpdateValue("ZENVOVAN_UP", true);

                CoreManager.Init();
                CoreManager.Run();
                try
                {
                    // There is one main row and one signal row, so each list must hold exactly one
                    // device.
                    Assert.True(waitFor(() => !DeviceManager.IsFault && DeviceManager.Mains.Count == 1 && DeviceManager.Signals.Count == 1), "devices connect");
                    Assert.True(waitFor(NetManager.IsLogin), "login");
                    // Each platform message is parsed as JSON, and its data.data is itself a JSON
                    // string that is parsed again. The check passes once any tower entry has
                    // weight 800.5 and connected true.
                    Assert.True(waitFor(() => platform.Received().Select(JObject.Parse).Any(m => (string)m["type"] == "tower"
                        && JArray.Parse((string)m["data"]["data"]).Any(t => (double)t["weight"] == 800.5 && (bool)t["connected"]))), "tower weight report");
                    Assert.True(ZenvovanManager.Connected());

                    // The group starts suspended (no recent saved run); resuming meets the licence gate.
                    Func<int> alarms = () => cloud.Received("log").Count(b => b.Contains("未注册报警"));
                    Assert.True(waitFor(() => MealManager.Tasks[group].IsSuspend), "start suspended");
                    // Alarm log uploads are counted before the resume, so the wait below sees only
                    // new ones.
                    int before = alarms();
                    // An empty string means LogicApi accepted the call.
                    Assert.Equal("", LogicApi.MealSuspend(group));
                    Assert.True(waitFor(() => alarms() > before), "alarm log reaches the cloud");
                    // After the licence gate, the task shows a fault and is suspended again.
                    Assert.True(waitFor(() => MealManager.Tasks[group].IsFault && MealManager.Tasks[group].IsSuspend));

                    // After one register round trip, the cloud has exactly one register request,
                    // REGISTER_DATA is still empty and the core is not registered.
                    NetManager.UpdateRegister();
                    MonitorManager.CheckRegister();
                    Assert.Single(cloud.Received("register"));
                    Assert.Equal("", ConfigData.GetOne("REGISTER_DATA"));
                    Assert.False(CoreManager.IsRegister);
                }
                finally
                {
                    // The threads are read before Stop, so the join covers the threads that were
                    // running, including each MealTask's instance thread.
                    var threads = new[] { typeof(CoreManager), typeof(DeviceManager), typeof(MonitorManager), typeof(TaskManager), typeof(AutoManager), typeof(NetManager), typeof(ZenvovanManager) }
                        .Select(t => thread(t)).Concat(MealManager.Tasks.Values.Select(t => thread(typeof(MealTask), t))).ToList();
                    CoreManager.Stop();
                    // A null field counts as stopped; every other thread must end within 5 s.
                    Assert.All(threads, t => Assert.True(t == null || t.Join(5000)));
                    Assert.False(ZenvovanManager.Connected());
                }
            }
            finally
            {
                // The servers stop in the outer finally, so they go down even when the core fails
                // to start.
                sim.Stop();
                cloud.Stop();
                platform.Stop();
            }
        });

        [Fact(Timeout = 30000)]
        public Task UploadsWaitForTheCloudAndFeedSyncsBack() => Task.Run(() =>
        {
            // The port is fixed first, but nothing listens on it until cloud.Start.
            int port = freePort();
            ConfigData.UpdateValue("NET_URL", string.Format("http://127.0.0.1:{0}/", port));
            NetManager.Init();
            NetManager.Run();
            var cloud = new CloudServer(port);
            try
            {
                // Nothing listens yet: no login, the upload stays queued.
                NetManager.UploadLog("kept");
                // The sleep gives NetManager's thread 1.5 s to try and fail against the closed
                // port.
                Thread.Sleep(1500);
                Assert.False(NetManager.IsLogin());
                Assert.Throws<WebException>(() => NetManager.SyncFeed());

                cloud.Start();
                Assert.True(waitFor(() => NetManager.IsLogin() && cloud.Received("log").Count == 1));
                Assert.Equal("farm1", (string)JObject.Parse(cloud.Received("log")[0])["account"]);
                // Before any feed is uploaded, SyncFeed returns null.
                Assert.Null(NetManager.SyncFeed());

                NetManager.UpdateFeed();
                Assert.True(waitFor(() => cloud.Received("feed").Count == 1));
                var feeds = NetManager.SyncFeed();
                // The synced list must match the NORMAL feed rows as day:weight pairs, in the same
                // order.
                Assert.Equal(FeedData.GetList("NORMAL").Select(f => f.Day + ":" + f.Weight), feeds.Select(f => f.day + ":" + f.weight));

                // One meal history row is added before MealUp(30), and the returned text is
                // compared whole.
                MealHistoryData.AddOne(new MealHistoryModel { MealId = 1, FeedWeight = 3000 });
                Assert.Equal("已收到1条分餐记录", NetManager.MealUp(30));
            }
            finally
            {
                NetManager.Stop();
                cloud.Stop();
            }
        });

        [Fact]
        public void ManualOpsNeedTheirTanks()
        {
            var db = DataManager.GetDb();
            // The tank has dosing and fermenter rows but no pickling or return-tank rows. Each
            // manual start below must therefore be refused with its own message instead of "".
            int group = db.Insertable(new TankGroupModel { No = 1 }).ExecuteReturnIdentity();
            int tankId = db.Insertable(new TankModel { No = 1, GroupId = group, GroupNo = 1 }).ExecuteReturnIdentity();
            db.Insertable(new DosingModel { No = 1, TankId = tankId }).ExecuteCommand();
            db.Insertable(new FermentModel { No = 1, TankId = tankId }).ExecuteCommand();
            // Init builds one task per group, keyed by group id. Stop in finally ends them.
            MealManager.Init();
            try
            {
                MealManager.Tasks[group].Suspend();
                var tank = TankData.GetList().Single();
                Assert.Equal("未配置酸洗桶", LogicApi.ManualStart(tank, 0, 0, 0, new KeyValuePair<string, string>("", OptGroup.Pickling.Code), new List<BranchModel>()));
                Assert.Equal("未配置回水罐", LogicApi.ManualStart(tank, 0, 0, 0, new KeyValuePair<string, string>("", OptGroup.FermentAscent.Code), new List<BranchModel>()));
            }
            finally
            {
                MealManager.Stop();
            }
        }

        [Fact]
        public void HouseReport_PenRenumberedAfterFeeding_IsSkipped()
        {
            // The branch keeps only pen 1 with Num 10, while the history also has pen 2.
            var branch = new BranchModel { No = 1, GroupId = 1 };
            branch.FieldList.Add(new LineData.FieldInfo { No = 1, Num = 10 });
            BranchData.AddOne(branch);
            // Today the branch's pens 1 and 2 were fed; pen 2 has since been renumbered away.
            var fed = new BranchHistory { No = 1 };
            fed.FieldList.Add(new FieldHistory { No = 1, FeedWeight = 1000, TotalWeight = 5000 });
            fed.FieldList.Add(new FieldHistory { No = 2, FeedWeight = 2000, TotalWeight = 6000 });
            MealHistoryData.AddOne(new MealHistoryModel { FeedWeight = 3000, TotalWeight = 11000, BranchList = new List<BranchHistory> { fed } });

            // Only the Zenvovan part is set up, with no threads run, so GetHouse reads straight
            // from the database.
            CoreManager.InitZenvovan();
            var house = ZenvovanManager.GetHouse();
            // Only pen 1 is reported, as branch-pen "1-1". Its water 4000 is the total 5000 minus
            // the feed 1000. dayFeed 3 comes from the meal's whole FeedWeight 3000, so the skipped
            // pen still counts there.
            Assert.Equal(new[] { "1-1" }, house.fieldNumList);
            Assert.Equal(new[] { "1000" }, house.fieldDayFeedList);
            Assert.Equal(new[] { "4000" }, house.fieldDayWaterList);
            Assert.Equal(3, house.dayFeed);
        }
    }
}
