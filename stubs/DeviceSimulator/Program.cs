// Stand-in for the line's hardware, as a program: mono DeviceSimulator.exe [basePort] [ptyDir]
using System;
using System.IO;
using System.Threading;

namespace DeviceSimulator
{
    class Program
    {
        static void Main(string[] args)
        {
            int basePort = args.Length > 0 ? int.Parse(args[0]) : 7000;
            string ptyDir = args.Length > 1 ? args[1] : "/tmp/linesim";
            var sim = new Simulator();
            sim.Start(basePort);
            Directory.CreateDirectory(ptyDir);
            sim.Pty(Path.Combine(ptyDir, "ind"), sim.Ind);
            sim.Pty(Path.Combine(ptyDir, "flow"), sim.Flow);
            Console.WriteLine("Device simulator on 127.0.0.1 (ComStyle 1, Ip 127.0.0.1):");
            string[] names = { "main controller (ComType 0)", "branch boards (ComType 1)", "V20 inverter (ComType 2, brand 0)", "Vlt inverter (ComType 2, brand 1)",
                "Xk2 scale (ComType 3, brand 0)", "indicator, serial only (ComType 3, brand 1)", "signal board (ComType 4)", "flow meter, serial only (ComType 5)" };
            for (int i = 0; i < names.Length; i++)
                Console.WriteLine("  Port {0}: {1}", sim.All[i].Port, names[i]);
            Console.WriteLine("Serial (ComStyle 0, Com): {0} = indicator, {1} = flow meter", Path.Combine(ptyDir, "ind"), Path.Combine(ptyDir, "flow"));
            Console.WriteLine("Ctrl+C stops.");
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            sim.Stop();
        }
    }
}
