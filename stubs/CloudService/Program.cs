// Starts one stand-in: "cloud <port>" (NetManager's service) or "platform <port>" (Zenvovan).
using System;
using System.Threading;

namespace CloudService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = int.Parse(args[1]);
            if (args[0] == "cloud")
            {
                new CloudServer(port).Start();
            }
            else
            {
                new PlatformServer(port).Start();
            }
            Console.WriteLine("{0} listening on 127.0.0.1:{1}", args[0], port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
