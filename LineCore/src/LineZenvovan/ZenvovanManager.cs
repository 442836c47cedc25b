/*
 * Runs one background thread that, every five seconds, makes sure the socket is connected to the
 * address in ZENVOVAN_ADDR and then sends one line per provider in a fixed order: tower, run,
 * house, smart, base. The providers are called on the worker thread at send time. Any connect or
 * send failure closes the socket, and the following pass reconnects.
 */
using System;
using System.Threading;
using LineZenvovan.Models;
using LineZenvovan.Net.Socket;
using Newtonsoft.Json;

namespace LineZenvovan
{
    /// <summary>
    /// Reports to the Zenvovan platform at config ZENVOVAN_ADDR ("ip:port"): every SEND_TIME the
    /// five providers set by the core are read and sent as {"type":..,"data":..} lines.
    /// </summary>
    public static class ZenvovanManager
    {
        private const int SEND_TIME = 5000;
        private static Thread mThread;
        private static bool mIsRun;
        private static readonly SocketClient mClient = new SocketClient();

        public static Func<TowerModel> GetTowerWeight { get; set; }
        public static Func<RunModel> GetRun { get; set; }
        public static Func<HouseModel> GetHouse { get; set; }
        public static Func<SmartModel> GetSmart { get; set; }
        public static Func<WBaseModel> GetBase { get; set; }

        public static bool Connected()
        {
            return mClient.Connected;
        }

        public static void Run()
        {
            // The flag keeps a second worker from starting; Stop clears it, so a later Run starts
            // a fresh thread.
            if (!mIsRun)
            {
                mIsRun = true;
                mThread = new Thread(task);
                mThread.Start();
            }
        }

        public static void Stop()
        {
            mIsRun = false;
            if (mThread != null)
            {
                mThread.Abort();
                mThread = null;
            }
            mClient.Close();
        }

        private static void task()
        {
            try
            {
                while (mIsRun)
                {
                    try
                    {
                        if (!mClient.Connected)
                        {
                            string[] addr = LineData.ConfigData.GetOne("ZENVOVAN_ADDR").Split(':');
                            mClient.Connect(addr[0], int.Parse(addr[1]));
                        }
                        send("tower", GetTowerWeight);
                        send("run", GetRun);
                        send("house", GetHouse);
                        send("smart", GetSmart);
                        send("base", GetBase);
                    }
                    catch (ThreadAbortException)
                    {
                        // Rethrown so an abort from Stop leaves the loop through the outer catch
                        // instead of being handled as a link failure.
                        throw;
                    }
                    catch (Exception)
                    {
                        // Link lost or platform unreachable: reconnect on the next pass.
                        mClient.Close();
                    }
                    // The pause follows failures too, so an unreachable platform is retried at
                    // most once every SEND_TIME milliseconds.
                    Thread.Sleep(SEND_TIME);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A provider that fails skips only its own report; a send failure reaches the caller.
        /// </summary>
        private static void send<T>(string type, Func<T> get)
        {
            object data;
            try
            {
                // An unset provider throws NullReferenceException here and is skipped like one
                // that fails; GetRun giving a RunModel sends
                // {"type":"run","data":{"meal":..,"error":false}}.
                data = get();
            }
            catch (Exception)
            {
                return;
            }
            mClient.Send(JsonConvert.SerializeObject(new { type, data }));
        }
    }
}
