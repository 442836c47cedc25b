using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LineData;
using LineMeal;
using Xunit;

namespace LineMaster.Tests
{
    /// <summary>A test class on its own new temp database file (named prefix + guid), deleted on Dispose.</summary>
    public abstract class TempDbTest : IDisposable
    {
        protected readonly string mFile;

        protected TempDbTest(string prefix)
        {
            mFile = Path.Combine(Path.GetTempPath(), prefix + Guid.NewGuid().ToString("N") + ".db");
            DataManager.Filename = mFile;
            DataManager.ConnectString = "Data Source = " + mFile + "; Version=3;";
            DataManager.InitDatabase();
        }

        public virtual void Dispose()
        {
            File.Delete(mFile);
        }
    }

    /// <summary>A temp-database test that shows settings pages on one form.</summary>
    public abstract class FormTest : TempDbTest
    {
        protected readonly Form mForm = new Form();

        protected FormTest(string prefix) : base(prefix)
        {
        }

        public override void Dispose()
        {
            mForm.Dispose();
            base.Dispose();
        }

        protected virtual T show<T>(T page) where T : Control
        {
            mForm.Controls.Add(page);
            mForm.Show();
            Application.DoEvents();
            return page;
        }
    }

    /// <summary>WinForms page helpers (reflection on the designer's private fields and handlers).</summary>
    public static class Ui
    {
        public static T find<T>(Control page, string name) where T : Control => (T)page.Controls.Find(name, true)[0];

        public static T field<T>(object page, string name) =>
            (T)page.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);

        public static void call(object page, string handler) =>
            page.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { null, EventArgs.Empty });

        public static void click(Control c) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>Clicks c and answers the keypad it opens with v.</summary>
        public static void keypad(Control c, double v)
        {
            using (var t = new System.Windows.Forms.Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    var key = Application.OpenForms.OfType<Key>().FirstOrDefault();
                    if (key == null) return;
                    t.Stop();
                    key.SetNum(v);
                    typeof(Key).GetMethod("vOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(key, new object[] { null, EventArgs.Empty });
                    if (key.Visible) key.Close();
                };
                t.Start();
                click(c);
            }
        }
    }

    /// <summary>Loopback ports and polling for the tests that run servers and threads.</summary>
    public static class Support
    {
        public static int freePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>True once cond holds, false after ms; cond is polled every step ms.</summary>
        public static bool waitFor(Func<bool> cond, int ms = 15000, int step = 100)
        {
            for (var end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(step))
            {
                if (cond())
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>The feeding engine's context and jobs, run as MealTask runs them.</summary>
    public static class Meal
    {
        /// <summary>The context with its meal due now, started by one Run; log gets the context's lines.</summary>
        public static MealContext started(MealContext context, bool imitated, Action<string> log = null)
        {
            context.IsImitated = imitated;
            context.Log += log;
            context.UpdateMeal();
            context.MealTime = DateTime.Now;
            context.Run();
            Assert.Equal(MealStatus.RUNNING, context.Status);
            return context;
        }

        /// <summary>Runs the job until cond holds, at most seconds.</summary>
        public static void runUntil(TankJob job, Func<bool> cond, int seconds = 30)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!cond())
            {
                Assert.True(DateTime.Now < end, "job stalled in " + job.Status);
                job.Run();
            }
        }
    }
}
