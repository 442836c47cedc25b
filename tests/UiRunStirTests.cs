using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using LineCore;
using LineData;
using LineData.Models;
using LineDevice;
using Xunit;
using static LineMaster.Tests.Support;

namespace LineMaster.Tests
{
    /// <summary>
    /// The stirrer calls of the run-page ferment, dosing and pickling cards (WPF: their clicks are
    /// not run here, the calls they make are), on a temp database with one main controller in
    /// DeviceManager (not connected: it keeps the valve states it is sent).
    /// </summary>
    [Collection("Static")]
    public class UiRunStirTests : TempDbTest
    {
        private const int MAIN = 1;

        public UiRunStirTests() : base("uistir_")
        {
            DeviceManager.Mains[MAIN] = new Tank { NoConnect = true };
        }

        public override void Dispose()
        {
            DeviceManager.Mains.Remove(MAIN);
            base.Dispose();
        }

        private static bool open(ushort num)
        {
            return DeviceManager.Mains[MAIN].GetValveStatus(num) == ValveCmd.ValveParam.Open;
        }

        /// <summary>A restart of the program: the main board comes back with its valves closed.</summary>
        private static void restartMain()
        {
            DeviceManager.Mains[MAIN] = new Tank { NoConnect = true };
        }

        [Fact]
        public void HeldStirrers_AreRestoredAfterARestart_AndTheFermentCloseLeavesTheHeldOneOn()
        {
            var db = DataManager.GetDb();
            int tank = db.Insertable(new TankModel { No = 1, MainId = MAIN }).ExecuteReturnIdentity();
            int ferment = db.Insertable(new FermentModel { No = 1, TankId = tank, MainId = MAIN, StirNum = 3, TransportStir = 1 }).ExecuteReturnIdentity();
            db.Insertable(new FermentModel { No = 2, TankId = tank, MainId = MAIN, StirNum = 4, TransportStir = 1 }).ExecuteCommand();
            int dosing = db.Insertable(new DosingModel { No = 1, MainId = MAIN, StirNum = 5 }).ExecuteReturnIdentity();
            int pickling = db.Insertable(new PicklingModel { No = 1, MainId = MAIN, StirNum = 6 }).ExecuteReturnIdentity();

            // The cards' stir click: the held status, then the monitor's keep.
            FermentData.ChangeStatus(ferment, 1);
            MonitorManager.KeepFerment();
            DosingData.ChangeStatus(dosing, 1);
            MonitorManager.KeepDosing();
            PicklingData.ChangeStatus(pickling, 1);
            MonitorManager.KeepPickling();
            Assert.True(open(3) && open(5) && open(6));

            // The monitor's first passes after a restart.
            restartMain();
            Assert.True(MonitorManager.KeepFerment() && MonitorManager.KeepDosing() && MonitorManager.KeepPickling());
            Assert.True(open(3) && open(5) && open(6));
            Assert.False(open(4));

            // A ferment transport of the tank stirs both fermenters; its close stops only the one not held.
            OptParser.UpdateOpts();
            var model = TankData.GetList().Single();
            OptParser.Work(OptGroup.Ferment.Code, 0, 0, model, new List<BranchModel>(), -1, -1);
            Assert.True(open(3) && open(4));
            OptParser.Work(OptGroup.Ferment.Code, 1, 0, model, new List<BranchModel>(), -1, -1);
            Assert.True(open(3));
            Assert.False(open(4));

            // Released by a second click.
            FermentData.ChangeStatus(ferment, 0);
            MonitorManager.KeepFerment();
            Assert.False(open(3));
        }

        private static void stopTasks()
        {
            TaskManager.Stop();
            ((Thread)typeof(TaskManager).GetField("mThread", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))?.Join(10000);
        }

        /// <summary>Stops the task thread and starts it as a new program does (it loads the saved cycles).</summary>
        private static void restartTasks()
        {
            stopTasks();
            restartMain();
            typeof(TaskManager).GetField("mToInit", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, true);
            TaskManager.Start();
        }

        [Fact(Timeout = 90000)]
        public Task FermentStirCycle_OpensAndClosesTheStirrer_SurvivesARestart_StopClosesIt() => Task.Run(() =>
        {
            int id = DataManager.GetDb().Insertable(new FermentModel { No = 1, MainId = MAIN, StirNum = 3 }).ExecuteReturnIdentity();
            // A fermenter whose main board is gone: its valve fails, the other cycles go on.
            int lost = DataManager.GetDb().Insertable(new FermentModel { No = 2, MainId = 99, StirNum = 7 }).ExecuteReturnIdentity();
            restartTasks();
            try
            {
                Assert.Equal("", TaskManager.StartFermentAuto(lost, 1, 1));
                // As the card starts it: 1 minute of stirring, then 1 minute of rest.
                Assert.True(waitFor(() => TaskManager.StartFermentAuto(id, 1, 1) == ""), "taken after the first");
                Assert.True(waitFor(() => open(3)), "stirs");
                Assert.True(waitFor(() => ConfigData.GetOne("FERMENT_AUTO_STIR").Contains("\"Gap\":1")), "saved");

                restartTasks();
                Assert.True(waitFor(() => open(3)), "stirs again after a restart");

                // The minute is up: rest; then stir again.
                TaskManager.FermentAutoDict[id].NextTime = DateTime.Now;
                Assert.True(waitFor(() => !open(3) && TaskManager.FermentAutoDict[id].IsGap), "rests");
                TaskManager.FermentAutoDict[id].NextTime = DateTime.Now;
                Assert.True(waitFor(() => open(3)), "stirs after the rest");

                TaskManager.StopFermentAuto(id);
                TaskManager.StopFermentAuto(lost);
                Assert.True(waitFor(() => !open(3) && ConfigData.GetOne("FERMENT_AUTO_STIR") == "{}"), "stopped");
                Assert.Empty(TaskManager.FermentAutoDict);
            }
            finally
            {
                stopTasks();
            }
        });
    }
}
