using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace LineDevice
{
    /// <summary>
    /// Base of the valve controllers (Tank, Board): request and reply in ValveCmd frames over the
    /// serial port or a TCP stream. A reply is the frame with the request's message id.
    /// </summary>
    public class MultiPort : Rs485
    {
        const byte START = 0xc6;
        const byte END = 0x6c;
        // ms allowed for a reply
        protected const int REPLY_TIME = 500;

        int mMessageId;

        public int FailCount { get; set; }

        public event Action<string> ErrorLog;

        public void SendErrorLog(string txt)
        {
            ErrorLog?.Invoke(txt);
        }

        public int getMessageId()
        {
            return Interlocked.Increment(ref mMessageId);
        }

        /// <summary>Waits on the serial port for the reply to cmd and hands it to onReply.</summary>
        public bool GetRes(byte[] cmd, Action<byte[]> onReply)
        {
            return getReply((buf, ms) => { Port.ReadTimeout = ms; return Port.Read(buf, 0, buf.Length); }, cmd, onReply);
        }

        /// <summary>Waits on the TCP stream for the reply to cmd and hands it to onReply.</summary>
        public bool GetNetRes(NetworkStream stream, byte[] cmd, Action<byte[]> onReply)
        {
            return getReply((buf, ms) => { stream.ReadTimeout = ms; return stream.Read(buf, 0, buf.Length); }, cmd, onReply);
        }

        bool getReply(Func<byte[], int, int> read, byte[] cmd, Action<byte[]> onReply)
        {
            var end = DateTime.Now.AddMilliseconds(REPLY_TIME);
            var data = new List<byte>();
            var buf = new byte[64];
            try
            {
                while (DateTime.Now < end)
                {
                    int n = read(buf, Math.Max(1, (int)(end - DateTime.Now).TotalMilliseconds));
                    if (n <= 0)
                        break;
                    for (int i = 0; i < n; i++)
                        data.Add(buf[i]);
                    // Bytes before a start byte are noise; a frame is complete when its length byte is reached.
                    while (data.Count > 0 && data[0] != START)
                        data.RemoveAt(0);
                    while (data.Count > 1 && data.Count >= data[1])
                    {
                        var frame = data.GetRange(0, data[1]).ToArray();
                        data.RemoveRange(0, Math.Max(1, frame.Length));
                        if (isReply(frame, cmd))
                        {
                            onReply(frame);
                            return true;
                        }
                        DataError++;
                        while (data.Count > 0 && data[0] != START)
                            data.RemoveAt(0);
                    }
                }
            }
            catch (TimeoutException) { }
            catch (IOException) { }
            TimeoutError++;
            return false;
        }

        static bool isReply(byte[] frame, byte[] cmd)
        {
            if (frame.Length < 16 || frame[frame.Length - 1] != END)
                return false;
            byte bcc = 0;
            for (int i = 1; i < frame.Length - 2; i++)
                bcc ^= frame[i];
            return bcc == frame[frame.Length - 2] && frame[2] == cmd[2] && frame[3] == cmd[3] && frame[4] == cmd[4] && frame[5] == cmd[5];
        }
    }
}
