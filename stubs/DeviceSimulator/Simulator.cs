// Stand-in for the line's hardware: the device set of one line, started and stopped together.
// Used by Program (one command) and in-process by the tests.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace DeviceSimulator
{
    public class Simulator
    {
        // Order of the ports from the base port: base+0 main controller, +1 branch boards, +2 V20,
        // +3 Vlt, +4 Xk2 scale, +5 pushed-frame indicator (Ind2), +6 signal board, +7 flow meter.
        public readonly ValveDevice Main = new ValveDevice();
        public readonly ValveDevice Board = new ValveDevice();
        public readonly ModbusDevice V20 = new ModbusDevice(1);
        public readonly FrameInverterDevice Vlt = new FrameInverterDevice();
        public readonly ModbusDevice Scale = new ModbusDevice(1);
        public readonly IndicatorDevice Ind = new IndicatorDevice();
        public readonly ModbusDevice Signal = new ModbusDevice(0);
        public readonly ModbusDevice Flow = new ModbusDevice(8);

        readonly List<Thread> mPtys = new List<Thread>();
        readonly List<Process> mSocats = new List<Process>();
        volatile bool mRun;

        public SimDevice[] All { get { return new SimDevice[] { Main, Board, V20, Vlt, Scale, Ind, Signal, Flow }; } }

        /// <summary>Starts every device on basePort + its index, or on free ports when basePort is 0.</summary>
        public void Start(int basePort = 0)
        {
            mRun = true;
            SetScale(0);
            SetFlow(0, 0, 0, 0, 0);
            V20.Set(1, 3, 0x35, 0);
            var all = All;
            for (int i = 0; i < all.Length; i++)
                all[i].Start(basePort == 0 ? 0 : basePort + i);
        }

        public void Stop()
        {
            mRun = false;
            lock (mSocats)
                foreach (var p in mSocats)
                    try { p.Kill(); } catch (Exception) { }
            foreach (var t in mPtys)
                t.Join(2000);
            foreach (var d in All)
                d.Stop();
        }

        /// <summary>
        /// Serial side of a device: a pty at link (made by socat) whose bytes go to the device's TCP
        /// port. socat is started again whenever it ends (it ends when the pty is closed). Returns
        /// once the link exists.
        /// </summary>
        public void Pty(string link, SimDevice device)
        {
            var t = new Thread(() =>
            {
                while (mRun)
                {
                    // A link left by a killed socat points nowhere.
                    File.Delete(link);
                    var p = Process.Start(new ProcessStartInfo("socat", string.Format("pty,raw,echo=0,wait-slave,link={0} tcp:127.0.0.1:{1}", link, device.Port)) { UseShellExecute = false });
                    lock (mSocats)
                        mSocats.Add(p);
                    if (!mRun)
                        p.Kill();
                    p.WaitForExit();
                    lock (mSocats)
                        mSocats.Remove(p);
                    Thread.Sleep(200);
                }
            }) { IsBackground = true };
            mPtys.Add(t);
            File.Delete(link);
            t.Start();
            for (int i = 0; i < 50 && !File.Exists(link); i++)
                Thread.Sleep(100);
        }

        public bool V20Running { get { return V20.Get(1, 3, 99) == 0x047F; } }

        /// <summary>Speed reference of V20 in Hz (0x4000 = 50 Hz).</summary>
        public int V20Hz { get { return V20Running ? V20.Get(1, 3, 100) * 50 / 0x4000 : 0; } }

        public void SetScale(double kg)
        {
            Scale.SetFloat(1, 3, 0, (float)kg);
        }

        public void SetSignalWeight(byte addr, double kg)
        {
            Signal.SetFloat(addr, 4, 0, (float)kg);
        }

        public void SetPh(byte addr, double ph, double temperature)
        {
            Signal.SetFloat(addr, 4, 2, (float)ph);
            Signal.SetFloat(addr, 4, 4, (float)temperature);
        }

        /// <summary>Flow meter registers 1000-1013, each value least significant word first.</summary>
        public void SetFlow(float flow, double rate, double reversion, float percent, float speed)
        {
            Flow.SetFloat(8, 4, 1000, flow, true);
            Flow.SetDouble(8, 4, 1002, rate, true);
            Flow.SetDouble(8, 4, 1006, reversion, true);
            Flow.SetFloat(8, 4, 1010, percent, true);
            Flow.SetFloat(8, 4, 1012, speed, true);
        }
    }
}
