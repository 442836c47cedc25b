// Stand-in for the cloud/account service that LineCore.NetManager talks to (config NET_URL).
// HTTP on 127.0.0.1: keeps every request body per path, answers feed/sync and meal/up from what it
// holds, and always refuses a licence (register answers empty data).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace CloudService
{
    public class CloudServer
    {
        private readonly HttpListener mListener = new HttpListener();
        private readonly Dictionary<string, List<string>> mReceived = new Dictionary<string, List<string>>();

        public string Url { get; }

        public CloudServer(int port)
        {
            Url = string.Format("http://127.0.0.1:{0}/", port);
            mListener.Prefixes.Add(Url);
        }

        public void Start()
        {
            mListener.Start();
            new Thread(loop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            mListener.Close();
        }

        /// <summary>
        /// Bodies received on a path ("login", "log", "feed", ...), oldest first.
        /// </summary>
        public List<string> Received(string path)
        {
            lock (mReceived)
            {
                return mReceived.ContainsKey(path) ? new List<string>(mReceived[path]) : new List<string>();
            }
        }

        private void loop()
        {
            try
            {
                while (true)
                {
                    var context = mListener.GetContext();
                    string path = context.Request.Url.AbsolutePath.Trim('/');
                    string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    lock (mReceived)
                    {
                        if (!mReceived.ContainsKey(path))
                        {
                            mReceived[path] = new List<string>();
                        }
                        mReceived[path].Add(body);
                    }
                    byte[] bs = Encoding.UTF8.GetBytes(answer(path));
                    context.Response.ContentType = "application/json";
                    context.Response.OutputStream.Write(bs, 0, bs.Length);
                    context.Response.Close();
                }
            }
            catch (Exception)
            {
                // listener closed
            }
        }

        private string answer(string path)
        {
            switch (path)
            {
                case "register":
                    return "{\"data\":\"\"}";
                case "feed/sync":
                    // The last feed curve uploaded, as day/weight pairs; null when none is held.
                    var feeds = Received("feed");
                    if (feeds.Count == 0)
                    {
                        return "null";
                    }
                    return new JArray(JObject.Parse(feeds.Last())["data"].Select(f => new JObject { ["day"] = f["Day"], ["weight"] = f["Weight"] })).ToString();
                case "meal/up":
                    int count = Received(path).Sum(b => JObject.Parse(b)["data"].Count());
                    return string.Format("已收到{0}条分餐记录", count);
                default:
                    return "{\"ok\":true}";
            }
        }
    }
}
