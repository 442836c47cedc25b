using System;
using System.IO.Ports;
using System.Net.Sockets;

namespace LineDevice
{
    /// <summary>
    /// Base of every device: the serial port (ComStyle 0) or the TCP endpoint (any other ComStyle)
    /// it talks over, the error counters and the log event.
    /// </summary>
    public class Rs485
    {
        public const string ERROR_CONNECT = "连接失败";
        // ms allowed for a TCP connect
        protected const int CONNECT_TIME = 1000;

        int mBaudRate = 9600;
        Parity mParity = Parity.None;

        public SerialPort Port { get; private set; }
        /// <summary>Serial port open, or the last TCP probe (TryNet) connected.</summary>
        public bool CanWork { get; private set; }
        /// <summary>Simulated mode: commands succeed without I/O while the link is down.</summary>
        public bool NoConnect { get; set; }
        public bool IsDebug { get; set; }
        /// <summary>Null while the link is fine.</summary>
        public string Error { get; set; }
        public int ConnectError { get; set; }
        public int DataError { get; set; }
        public int TimeoutError { get; set; }
        public int TimeoutRepaire { get; set; }
        public int FuncError { get; set; }
        public int ComStyle { get; set; }
        public string NetIp { get; private set; }
        public int NetPort { get; private set; }
        /// <summary>Number that gather samples are labelled with.</summary>
        public int No { get; set; }

        public event Action<string> Log;

        public void SendLog(string txt)
        {
            Log?.Invoke(txt);
        }

        public bool IsSerial()
        {
            return ComStyle == 0;
        }

        public bool IsNet()
        {
            return ComStyle != 0;
        }

        public void SetBaudRate(int baudRate)
        {
            mBaudRate = baudRate;
        }

        public void SetParity(Parity parity)
        {
            mParity = parity;
        }

        public bool Open(string portName)
        {
            Close();
            try
            {
                Port = new SerialPort(portName, mBaudRate, mParity, 8, StopBits.One);
                Port.Open();
                CanWork = true;
                Error = null;
            }
            catch (Exception e)
            {
                ConnectError++;
                Error = ERROR_CONNECT;
                SendLog(e.Message);
            }
            return CanWork;
        }

        public void Close()
        {
            CanWork = false;
            try
            {
                Port?.Close();
            }
            catch (Exception) { }
        }

        public void SetNet(string ip, int port)
        {
            NetIp = ip;
            NetPort = port;
        }

        /// <summary>Connect probe on the TCP endpoint; sets CanWork.</summary>
        public void TryNet()
        {
            var client = Connect();
            CanWork = client != null;
            client?.Close();
            if (CanWork && Error == ERROR_CONNECT)
            {
                Error = null;
            }
        }

        /// <summary>New connection to the TCP endpoint, or null (ConnectError counted) when it fails.</summary>
        protected TcpClient Connect()
        {
            var client = new TcpClient();
            try
            {
                if (client.ConnectAsync(NetIp, NetPort).Wait(CONNECT_TIME))
                    return client;
            }
            catch (Exception) { }
            client.Close();
            ConnectError++;
            Error = ERROR_CONNECT;
            return null;
        }
    }
}

// Namespaces that other modules import but use nothing from; a namespace reaches another
// assembly only with a type in it.
namespace LineDevice.Port { internal class Ns { } }
namespace LineDevice.Model { internal class Ns { } }
namespace LineDevice.BLL { internal class Ns { } }
