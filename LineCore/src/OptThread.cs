/*
 * Runs one action on a background thread and reports the outcome through static flags that callers
 * poll. Run aborts and joins any earlier thread, clears both flags, then starts the action. An
 * exception is stored in Error with IsError set, and IsCompleted is set last in either case.
 */
using System;
using System.Threading;

namespace LineCore
{
    public class OptThread
    {
        private static Thread mThread;

        public static bool IsCompleted { get; set; }

        public static bool IsError { get; set; }

        public static Exception Error { get; set; }

        public static void Run(Action task)
        {
            if (mThread != null)
            {
                mThread.Abort();
                mThread.Join();
            }

            IsCompleted = false;
            IsError = false;
            mThread = new Thread(() =>
            {
                try
                {
                    task();
                }
                catch (Exception e)
                {
                    IsError = true;
                    Error = e;
                }

                IsCompleted = true;
            });
            mThread.Start();
        }
    }
}
