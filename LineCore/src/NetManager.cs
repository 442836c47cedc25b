/*
 * Talks to the cloud service in two ways. The Update and Upload calls serialize their data at once
 * into a request body and queue it under a path; the worker thread started by Run logs in, then
 * posts queued bodies oldest first, removing each only after its request succeeds. UpdateRegister,
 * SyncFeed and MealUp post on the caller's thread and wait for the answer. Init must run before
 * any request, because send builds the address from the URL it reads.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using LineData;
using Newtonsoft.Json;

namespace LineCore
{
    /// <summary>
    /// Client of the cloud service at config NET_URL: JSON over HTTP POST, each body
    /// {"account": NET_USERNAME, "data": ..}. Uploads are queued and sent by the net thread once
    /// logged in; SyncFeed, MealUp and UpdateRegister ask the service directly.
    /// </summary>
    public static class NetManager
    {
        /// <summary>
        /// Largest queue length; past it the oldest message is dropped, so a long outage keeps only
        /// the newest 1000.
        /// </summary>
        private const int QUEUE_MAX = 1000;
        private static Thread mThread;
        private static bool mIsRun;
        /// <summary>
        /// Set once a login post returns without error and cleared by any failed request or by
        /// Stop, which makes the worker log in again before sending more.
        /// </summary>
        private static bool mIsLogin;
        private static string mUrl;
        private static readonly ConcurrentQueue<KeyValuePair<string, string>> mQueue = new ConcurrentQueue<KeyValuePair<string, string>>();

        public class FeedInfo
        {
            public int day;
            public int weight;
        }

        public static void Init()
        {
            mUrl = ConfigData.GetOne("NET_URL");
        }

        public static void Run()
        {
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
            }
            // Cleared so a later Run starts with a fresh login.
            mIsLogin = false;
        }

        public static bool IsLogin()
        {
            return mIsLogin;
        }

        public static void UpdateConfig() { enqueue("config", ConfigData.GetAll()); }
        public static void UpdateMeal() { enqueue("meal", MealData.GetList()); }
        public static void UpdateBranch() { enqueue("branch", BranchData.GetList()); }
        public static void UpdateFeed() { enqueue("feed", FeedData.GetList("NORMAL")); }
        public static void UpdatePickling() { enqueue("pickling", PicklingData.GetList()); }
        public static void UpdateBranchSwitch() { enqueue("branch_switch", BranchSwitchData.GetList()); }
        public static void UploadLog(string log) { enqueue("log", log); }
        public static void UploadDevice(string log) { enqueue("device", log); }
        public static void UploadHistory(string history) { enqueue("history", history); }

        public static void UpdateRun()
        {
            // One entry per meal context: its tank group number, its status as text, and the fault
            // and suspend flags of the task looked up in MealManager.Tasks by the same key.
            enqueue("run", MealManager.Contexts.Select(kvp => new { group = kvp.Value.TankGroupNo, status = kvp.Value.Status.ToString(), fault = MealManager.Tasks[kvp.Key].IsFault, suspend = MealManager.Tasks[kvp.Key].IsSuspend }).ToList());
        }

        /// <summary>
        /// Stores the licence data the service gives for this account; an empty answer keeps
        /// REGISTER_DATA as it is.
        /// </summary>
        public static void UpdateRegister()
        {
            try
            {
                // The answer is read as {"data": "..."}; a failed request or an unreadable answer
                // is swallowed by the catch and changes nothing.
                var data = JsonConvert.DeserializeAnonymousType(post("register", null), new { data = "" }).data;
                if (!string.IsNullOrEmpty(data))
                {
                    ConfigData.UpdateValue("REGISTER_DATA", data);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The feed curve held by the service; null when it holds none.
        /// </summary>
        public static List<FeedInfo> SyncFeed()
        {
            // A request failure is not caught here and reaches the caller; an answer of JSON null
            // gives null.
            return JsonConvert.DeserializeObject<List<FeedInfo>>(post("feed/sync", null));
        }

        /// <summary>
        /// Uploads the meal history of the last days; returns the service's message.
        /// </summary>
        public static string MealUp(int day)
        {
            // The range runs from midnight day days ago to now, so day 0 uploads today's history
            // and day 1 adds yesterday's.
            return post("meal/up", MealHistoryData.GetByDate(DateTime.Today.AddDays(-day), DateTime.Now, null));
        }

        private static void enqueue(string path, object data)
        {
            // The body is built now, so it carries the data and NET_USERNAME as they are at this
            // call, not at send time.
            mQueue.Enqueue(new KeyValuePair<string, string>(path, body(data)));
            KeyValuePair<string, string> old;
            if (mQueue.Count > QUEUE_MAX)
            {
                mQueue.TryDequeue(out old);
            }
        }

        private static string body(object data)
        {
            // With NET_USERNAME "u1" and data 5 the body is {"account":"u1","data":5}.
            return JsonConvert.SerializeObject(new { account = ConfigData.GetOne("NET_USERNAME"), data });
        }

        private static string post(string path, object data)
        {
            return send(path, body(data));
        }

        private static string send(string path, string json)
        {
            var request = (HttpWebRequest)WebRequest.Create(mUrl.TrimEnd('/') + "/" + path);
            request.Method = "POST";
            request.ContentType = "application/json";
            request.Timeout = 5000;
            // No proxy is used, so requests go straight to the service.
            request.Proxy = null;
            byte[] bs = Encoding.UTF8.GetBytes(json);
            using (var stream = request.GetRequestStream())
            {
                stream.Write(bs, 0, bs.Length);
            }
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Logs in while not logged in, then sends the queue in order; a failed request drops
        /// the login and keeps the message for the next pass.
        /// </summary>
        private static void task()
        {
            try
            {
                while (mIsRun)
                {
                    try
                    {
                        if (!mIsLogin)
                        {
                            // Only success matters here: the login answer is not read.
                            post("login", CoreManager.VERSION);
                            mIsLogin = true;
                        }
                        KeyValuePair<string, string> item;
                        while (mQueue.TryPeek(out item))
                        {
                            send(item.Key, item.Value);
                            // Peek, send, then dequeue: a failing send throws before the dequeue,
                            // so the message stays first in line for the next pass.
                            mQueue.TryDequeue(out item);
                        }
                    }
                    catch (ThreadAbortException)
                    {
                        throw;
                    }
                    catch (Exception)
                    {
                        mIsLogin = false;
                    }
                    Thread.Sleep(1000);
                }
            }
            catch (Exception ex)
            {
                // Stop clears mIsRun before aborting, so only an unexpected end of the loop is
                // logged.
                if (mIsRun)
                {
                    mIsRun = false;
                    LogData.Add("RUN", 0, "Net task:" + ex.Message);
                }
            }
        }
    }
}
