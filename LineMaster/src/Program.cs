/*
 * Starts the application as a single instance. It exits at once if the same executable is already
 * running; otherwise it initializes and runs the core, starts the server, hooks global exception
 * handlers and then runs the main WPF window. Both handlers stop the core through ExceptionStop,
 * write the exception type, message and stack to a timestamped text file, and show the same text
 * in a message box.
 */
using LineCore;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace LineMaster
{
    internal static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            if (IsRunning()) return;

            // Core and server start before the exception handlers are attached, so exceptions
            // thrown here reach neither handler.
            CoreManager.Init();
            CoreManager.Run();
            LineServer.ServerManager.Start();

            AppDomain.CurrentDomain.UnhandledException += (s, e) =>
            {
                CoreManager.ExceptionStop();
                var ex = e.ExceptionObject as Exception;
                var msg = string.Format("CurrentDomain_UnhandledException" + "捕获到未处理异常：{0}\r\n异常信息：{1}\r\n异常堆栈：{2}",
                    ex.GetType(), ex.Message, ex.StackTrace);
                try
                {
                    // The file name is the handler prefix plus the time to the second, written
                    // relative to the working directory. A write failure is ignored so the message
                    // box still appears.
                    System.IO.File.AppendAllText("CurrentDomain_UnhandledException" +
                        System.DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss") + ".txt", msg);
                }
                catch (Exception)
                {
                }
                System.Windows.MessageBox.Show(msg);
            };
            Application.ThreadException += (s, e) =>
            {
                CoreManager.ExceptionStop();
                var ex = e.Exception;
                var msg = string.Format("Application_ThreadException" + "捕获到未处理异常：{0}\r\n异常信息：{1}\r\n异常堆栈：{2}",
                    ex.GetType(), ex.Message, ex.StackTrace);
                try
                {
                    System.IO.File.AppendAllText("Application_ThreadException" +
                        System.DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss") + ".txt", msg);
                }
                catch (Exception)
                {
                }
                System.Windows.MessageBox.Show(msg);
            };

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            System.Windows.Application app = new System.Windows.Application();
            // Run blocks until the WPF application shuts down.
            app.Run(new MainWp());
        }

        /// <summary>
        /// 判定程序是否已运行
        /// </summary>
        /// <returns></returns>
        public static bool IsRunning()
        {
            //获取当前进程
            Process process = null;
            process = Process.GetCurrentProcess();
            //判断进程是否运行
            foreach (var tempProcess in Process.GetProcessesByName(process.ProcessName))
            {
                // Returns true only when another process with the same name runs from the
                // executing assembly path, with '/' turned into '\'.
                if (tempProcess.Id != process.Id)
                {
                    // Another copy started from a different folder does not count as running.
                    if (Assembly.GetExecutingAssembly().Location.Replace("/", "\\") ==
                        tempProcess.MainModule.FileName)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
