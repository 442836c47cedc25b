/*
 * Tests LineDevice's device classes against an in-process simulator. Network devices go through
 * Net: it switches the device to network mode, points it at the simulated device's port, probes
 * once and requires CanWork. Commands then go over TCP, and the simulator's own state is read back
 * to confirm them. Ind2 and My are instead opened on pty paths that the simulator creates in a
 * per-test temp directory. xunit builds a new instance for each test, so every test gets its own
 * simulator and directory, both removed in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using DeviceSimulator;
using LineDevice;
using Xunit;

namespace LineMaster.Tests
{
    /// <summary>The LineDevice classes against the device simulator, run in-process on free ports.</summary>
    public class DeviceTests : IDisposable
    {
        readonly Simulator mSim = new Simulator();
        /// <summary>
        /// The guid keeps parallel instances from sharing pty paths.
        /// </summary>
        readonly string mDir = Path.Combine(Path.GetTempPath(), "linesim-" + Guid.NewGuid().ToString("N"));

        public DeviceTests()
        {
            // The test classes run side by side with blocking bodies; a connect probe's
            // completion needs a free pool thread within its 1 s.
            ThreadPool.SetMinThreads(32, 32);
            mSim.Start();
            Directory.CreateDirectory(mDir);
        }

        public void Dispose()
        {
            mSim.Stop();
            // The directory is deleted recursively, which removes the pty entries left inside it.
            Directory.Delete(mDir, true);
        }

        /// <summary>
        /// TryNet makes a single probe. Asserting CanWork right away means a later failure in a
        /// test is about the command, not the connection.
        /// </summary>
        T Net<T>(T device, SimDevice sim) where T : Rs485
        {
            device.ComStyle = 1;
            device.SetNet("127.0.0.1", sim.Port);
            device.TryNet();
            Assert.True(device.CanWork);
            return device;
        }

        /// <summary>
        /// Shorter than Support.waitFor's defaults: it gives up after 5 s and polls every 50 ms
        /// instead of 100 ms.
        /// </summary>
        static bool WaitFor(Func<bool> cond, int ms = 5000) => Support.waitFor(cond, ms, 50);

        [Fact(Timeout = 20000)]
        public Task MainValveAndLevelSensors() => Task.Run(() =>
        {
            var main = Net(new Tank(), mSim.Main);
            var samples = new List<string>();
            main.No = 7;
            // Each sample records the device number, the valve number and whether it opened.
            main.Gather += (no, num, open) => samples.Add($"{no}:{num}:{open}");

            Assert.True(main.OpenValve(5));
            Assert.True(mSim.Main.IsOpen(Tank.ADDR, 5));
            Assert.Equal(ValveCmd.ValveParam.Open, main.GetValveStatus(5));
            Assert.True(main.CloseValve(5));
            Assert.False(mSim.Main.IsOpen(Tank.ADDR, 5));
            Assert.Equal(ValveCmd.ValveParam.Close, main.GetValveStatus(5));
            // Samples carry the number the caller set, for the close over TCP too.
            Assert.Equal(new[] { "7:5:True", "7:5:False" }, samples);

            // A refused command fails and leaves the recorded state.
            mSim.Main.Refuse = true;
            // With Refuse set, the open fails and GetValveStatus still reports the Close recorded
            // before.
            Assert.False(main.OpenValve(5));
            Assert.Equal(ValveCmd.ValveParam.Close, main.GetValveStatus(5));
            mSim.Main.Refuse = false;

            // Cleared bit = active: B-high and A-high active, both lows inactive.
            mSim.Main.Sensors = 0x05;
            Assert.True(main.GetHighLow());
            Assert.True(main.AHigh && main.BHigh);
            Assert.False(main.ALow || main.BLow);
        });

        [Fact(Timeout = 20000)]
        public Task BranchBoardValves() => Task.Run(() =>
        {
            var board = Net(new Board(), mSim.Board);
            // 0x0100 is the board address used for every valve call in this test.
            Assert.True(board.Online(0x0100));
            Assert.True(board.OpenValve(0x0100, 3));
            Assert.True(mSim.Board.IsOpen(0x0100, 3));
            Assert.Equal(ValveCmd.ValveParam.Open, board.GetValveStatus(0x0100, 3));
            mSim.Board.Refuse = true;
            Assert.False(board.CloseValve(0x0100, 3));
            // A refused close leaves the recorded status at Open.
            Assert.Equal(ValveCmd.ValveParam.Open, board.GetValveStatus(0x0100, 3));
            mSim.Board.Refuse = false;
            Assert.True(board.BroadcastClose(Board.BROADCAST));
            // The broadcast call returns before the simulator shows the valve closed, so the test
            // polls for it.
            Assert.True(WaitFor(() => !mSim.Board.IsOpen(0x0100, 3)));
            Assert.Equal(ValveCmd.ValveParam.Close, board.GetValveStatus(0x0100, 3));
        });

        [Fact(Timeout = 20000)]
        public Task InvertersRunAndStop() => Task.Run(() =>
        {
            // The V20 is held as the Inverter base type, the same calls the Vlt gets below.
            Inverter v20 = Net(new V20(), mSim.V20);
            Assert.True(v20.SpeedRun(25));
            Assert.Equal(25, mSim.V20Hz);
            Assert.Equal(25, v20.Speed);
            Assert.False(v20.IsError());
            Assert.True(v20.InertiaBrake());
            Assert.False(mSim.V20Running);
            // After InertiaBrake, both the simulator and the device's own Speed read as stopped.
            Assert.Equal(0, v20.Speed);
            // After this Set call on the simulator's V20, IsError turns true.
            mSim.V20.Set(1, 3, 0x35, 1);
            Assert.True(v20.IsError());

            Inverter vlt = Net(new Vlt(), mSim.Vlt);
            Assert.True(vlt.SpeedRun(50));
            Assert.True(mSim.Vlt.Running);
            Assert.Equal(50, mSim.Vlt.Hz);
            Assert.True(vlt.InertiaBrake());
            Assert.False(mSim.Vlt.Running);
        });

        [Fact(Timeout = 30000)]
        public Task WeightsFromScalesAndSignalBoard() => Task.Run(() =>
        {
            // Ind2 does not go through Net; it is opened on a pty path below.
            var ind = new Ind2();
            var xk2 = Net(new Xk2(), mSim.Scale);
            var signal = Net(new MultiCl(), mSim.Signal);
            var flow = new My();
            try
            {
                // The indicator pushes frames over a pty; 0.01 kg resolution (decimal position 4).
                mSim.Ind.Weight = 12.34;
                mSim.Ind.Decimals = 2;
                mSim.Pty(Path.Combine(mDir, "ind"), mSim.Ind);
                Assert.True(ind.Open(Path.Combine(mDir, "ind")));
                // Ind2 has no request call in this test, so the wait passes on the frames the
                // simulator writes to the pty.
                Assert.True(WaitFor(() => ind.Weight == 12.34));

                mSim.SetScale(56.5);
                Assert.True(WaitFor(() => xk2.Weight == 56.5));

                // Entries for weight address 3 and pH address 4 are added while holding
                // UpdateLock. The wait then expects exactly those entries to take the simulator's
                // values.
                lock (signal.UpdateLock)
                {
                    signal.Weight.Add(3, 0);
                    signal.Ph.Add(4, new double[2]);
                }
                mSim.SetSignalWeight(3, 800.5);
                mSim.SetPh(4, 6.5, 21.5);
                Assert.True(WaitFor(() => signal.Weight[3] == 800.5 && signal.Ph[4][0] == 6.5 && signal.Ph[4][1] == 21.5));
                Assert.False(signal.IsFault[3]);

                mSim.SetFlow(1.5f, 1234.5, 6.25, 30f, 0.75f);
                mSim.Pty(Path.Combine(mDir, "flow"), mSim.Flow);
                Assert.True(flow.Open(Path.Combine(mDir, "flow")));
                Assert.True(WaitFor(() => flow.Rate == 1234.5 && flow.Flow == 1.5f && flow.Reversion == 6.25 && flow.Speed == 0.75f));
            }
            finally
            {
                // Every device is closed first, then each one's Abort is called.
                foreach (var d in new Rs485[] { ind, xk2, signal, flow })
                    d.Close();
                ind.Abort();
                xk2.Abort();
                signal.Abort();
                flow.Abort();
            }
        });

        [Fact(Timeout = 20000)]
        public Task SimulatorStoppedMeansFault() => Task.Run(() =>
        {
            var main = Net(new Tank(), mSim.Main);
            // The simulator stops after the probe, so the connection was good and only later calls
            // fail.
            mSim.Stop();

            Assert.False(main.OpenValve(1));
            Assert.Equal(ValveCmd.ValveParam.Close, main.GetValveStatus(1));
            // The failure may be counted as either a function error or a connect error, so the
            // test checks their sum.
            Assert.True(main.FuncError + main.ConnectError > 0);
            int before = main.ConnectError;
            main.TryNet();
            Assert.False(main.CanWork);
            // A fresh probe against the stopped simulator fails, and it raises ConnectError.
            Assert.True(main.ConnectError > before);
        });

        [Fact(Timeout = 20000)]
        public Task VltGivesSpeedSamples() => Task.Run(() =>
        {
            Inverter vlt = Net(new Vlt(), mSim.Vlt);
            var samples = new List<string>();
            vlt.No = 4;
            vlt.Gather += (no, speed) => samples.Add($"{no}:{speed}");
            Assert.True(vlt.SpeedRun(30));
            Assert.True(vlt.InertiaBrake());
            // The Vlt reports its number with the speed: 30 when run, then 0 after the brake.
            Assert.Equal(new[] { "4:30", "4:0" }, samples);
        });
    }
}
