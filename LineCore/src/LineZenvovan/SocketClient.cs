/*
 * Keeps one TCP connection and writes each message as UTF-8 text ended by a newline; Connect must
 * succeed before Send, which uses the client field without a null check.
 */
using System.Net.Sockets;
using System.Text;

namespace LineZenvovan.Net.Socket
{
    /// <summary>
    /// Socket link to the platform: one JSON message per line, UTF-8.
    /// </summary>
    public class SocketClient
    {
        private TcpClient mClient;

        public bool Connected
        {
            get
            {
                // Reading the field once means a Close from another thread between the null check
                // and the Connected call cannot cause a null dereference.
                var client = mClient;
                return client != null && client.Connected;
            }
        }

        public void Connect(string ip, int port)
        {
            // Any earlier connection is closed first so a reconnect does not leave the old socket
            // open.
            Close();
            var client = new TcpClient { SendTimeout = 5000 };
            client.Connect(ip, port);
            mClient = client;
        }

        public void Send(string json)
        {
            byte[] bs = Encoding.UTF8.GetBytes(json + "\n");
            mClient.GetStream().Write(bs, 0, bs.Length);
        }

        public void Close()
        {
            if (mClient != null)
            {
                mClient.Close();
                mClient = null;
            }
        }
    }
}
