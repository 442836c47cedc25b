// Stand-in for the Zenvovan platform that LineZenvovan.ZenvovanManager reports to (config
// ZENVOVAN_ADDR). TCP on 127.0.0.1: keeps every JSON line received.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CloudService
{
    public class PlatformServer
    {
        private readonly TcpListener mListener;
        private readonly List<string> mReceived = new List<string>();

        public PlatformServer(int port)
        {
            mListener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port
        {
            get { return ((IPEndPoint)mListener.LocalEndpoint).Port; }
        }

        public void Start()
        {
            mListener.Start();
            new Thread(loop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            mListener.Stop();
        }

        public List<string> Received()
        {
            lock (mReceived)
            {
                return new List<string>(mReceived);
            }
        }

        private void loop()
        {
            try
            {
                while (true)
                {
                    var client = mListener.AcceptTcpClient();
                    new Thread(() => read(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception)
            {
                // listener stopped
            }
        }

        private void read(TcpClient client)
        {
            try
            {
                using (client)
                using (var reader = new StreamReader(client.GetStream(), Encoding.UTF8))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        lock (mReceived)
                        {
                            mReceived.Add(line);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
