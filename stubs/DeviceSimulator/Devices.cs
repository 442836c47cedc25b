// Stand-in for the line's hardware (main controller, branch boards, inverters, scales, signal
// board, flow meter): each device listens on a 127.0.0.1 TCP port and answers its protocol the way
// the LineDevice classes expect it; serial-only devices are reached through a socat pty (Simulator.Pty).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Modbus.Utility;

namespace DeviceSimulator
{
    /// <summary>A device on one TCP port; each connection is served on its own thread.</summary>
    public abstract class SimDevice
    {
        TcpListener mListener;
        Thread mAccept;
        readonly List<TcpClient> mClients = new List<TcpClient>();
        protected volatile bool mRun;

        public int Port { get; private set; }

        /// <summary>Listens on port (0 = any free port).</summary>
        public void Start(int port)
        {
            mListener = new TcpListener(IPAddress.Loopback, port);
            mListener.Start();
            Port = ((IPEndPoint)mListener.LocalEndpoint).Port;
            mRun = true;
            mAccept = new Thread(accept) { IsBackground = true };
            mAccept.Start();
        }

        public void Stop()
        {
            mRun = false;
            mListener?.Stop();
            lock (mClients)
            {
                foreach (var c in mClients)
                    c.Close();
                mClients.Clear();
            }
            mAccept?.Join(1000);
        }

        void accept()
        {
            while (mRun)
            {
                TcpClient client;
                try
                {
                    client = mListener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    break;
                }
                lock (mClients)
                    mClients.Add(client);
                new Thread(() =>
                {
                    try
                    {
                        Serve(client.GetStream());
                    }
                    catch (Exception) { }
                    client.Close();
                    lock (mClients)
                        mClients.Remove(client);
                }) { IsBackground = true }.Start();
            }
        }

        /// <summary>Request/reply loop: Answer takes complete requests from the buffer.</summary>
        protected virtual void Serve(NetworkStream stream)
        {
            var data = new List<byte>();
            var buf = new byte[256];
            while (mRun)
            {
                int n = stream.Read(buf, 0, buf.Length);
                if (n <= 0)
                    return;
                data.AddRange(buf.Take(n));
                byte[] reply;
                while ((reply = Answer(data)) != null)
                {
                    if (reply.Length > 0)
                        stream.Write(reply, 0, reply.Length);
                }
            }
        }

        /// <summary>
        /// Removes one request from the front of data and returns its reply (empty: no reply), or
        /// null while no complete request is there.
        /// </summary>
        protected virtual byte[] Answer(List<byte> data)
        {
            data.Clear();
            return null;
        }
    }

    /// <summary>
    /// Main controller or branch board on ValveCmd frames: valve states per node address and port,
    /// level sensors (bit cleared = active). Every node answers; frames to 0xF000 get no reply.
    /// </summary>
    public class ValveDevice : SimDevice
    {
        const byte START = 0xc6, END = 0x6c;
        const ushort BROADCAST = 0xF000;
        const int PORTS = 64;
        readonly Dictionary<ushort, Dictionary<ushort, bool>> mNodes = new Dictionary<ushort, Dictionary<ushort, bool>>();

        /// <summary>Bits 3..0 = B-high, B-low, A-high, A-low; a cleared bit is an active sensor.</summary>
        public byte Sensors { get; set; } = 0x0F;

        /// <summary>When set, valve commands are answered with result 0 and change nothing.</summary>
        public bool Refuse { get; set; }

        public bool IsOpen(ushort addr, ushort port)
        {
            lock (mNodes)
                return mNodes.ContainsKey(addr) && mNodes[addr].ContainsKey(port) && mNodes[addr][port];
        }

        protected override byte[] Answer(List<byte> data)
        {
            while (data.Count > 0 && data[0] != START)
                data.RemoveAt(0);
            if (data.Count < 2 || data.Count < data[1])
                return null;
            var f = data.GetRange(0, data[1]).ToArray();
            data.RemoveRange(0, Math.Max(1, f.Length));
            if (f.Length < 16 || f[f.Length - 1] != END || bcc(f) != f[f.Length - 2])
                return new byte[0];
            ushort addr = (ushort)(f[6] << 8 | f[7]);
            byte result = 1;
            lock (mNodes)
            {
                for (int i = 0; i < f[8] && 13 + i * 5 < f.Length - 2; i++)
                {
                    int at = 9 + i * 5;
                    ushort value = (ushort)(f[at + 2] << 8 | f[at + 3]);
                    if (f[at] == 0x11 && Refuse)
                        result = 0;
                    else if (f[at] == 0x11)
                        set(addr, value, f[at + 1] == 0x01);
                    else if (f[at] == 0x10 && f[at + 1] == 0x22)
                        result = Sensors;
                    else if (f[at] == 0x10 && f[at + 1] == 0x23)
                        result = (byte)(IsOpen(addr, value) ? 1 : 0);
                }
            }
            if (addr == BROADCAST)
                return new byte[0];
            f[13] = result;
            f[f.Length - 2] = bcc(f);
            return f;
        }

        void set(ushort addr, ushort port, bool open)
        {
            if (!mNodes.ContainsKey(addr) && addr != BROADCAST)
                mNodes[addr] = new Dictionary<ushort, bool>();
            foreach (var node in mNodes.Where(n => addr == BROADCAST || n.Key == addr).Select(n => n.Value))
            {
                // 0xFF00 (main controller) and 0xF000 (boards) mean every port.
                var ports = port >= 0xF000 ? node.Keys.Union(Enumerable.Range(1, PORTS).Select(p => (ushort)p)).ToList() : new List<ushort> { port };
                foreach (var p in ports)
                    node[p] = open;
            }
        }

        static byte bcc(byte[] f)
        {
            byte res = 0;
            for (int i = 1; i < f.Length - 2; i++)
                res ^= f[i];
            return res;
        }
    }

    /// <summary>Inverter on its own 8-byte telegram: 02 06 01 CTW REF BCC, answered by an echo.</summary>
    public class FrameInverterDevice : SimDevice
    {
        public bool Running { get; private set; }
        public int Hz { get; private set; }

        protected override byte[] Answer(List<byte> data)
        {
            while (data.Count > 0 && data[0] != 0x02)
                data.RemoveAt(0);
            if (data.Count < 8)
                return null;
            var f = data.GetRange(0, 8).ToArray();
            data.RemoveRange(0, 8);
            byte bcc = 0;
            for (int i = 0; i < 7; i++)
                bcc ^= f[i];
            if (bcc != f[7])
                return new byte[0];
            int ctw = f[3] << 8 | f[4], reference = f[5] << 8 | f[6];
            if (ctw == 0x047C)
            {
                Running = true;
                Hz = reference * 50 / 0x4000;
            }
            else if (ctw == 0x0434)
            {
                Running = false;
                Hz = 0;
            }
            return f;
        }
    }

    /// <summary>
    /// Modbus RTU slave(s) over TCP: function codes 3 and 4 read, 16 writes holding registers.
    /// Slave 0 given to the constructor means every slave id answers; unset registers read 0.
    /// </summary>
    public class ModbusDevice : SimDevice
    {
        readonly byte mSlave;
        readonly Dictionary<int, ushort> mRegs = new Dictionary<int, ushort>();

        public ModbusDevice(byte slave)
        {
            mSlave = slave;
        }

        static int key(byte slave, int table, ushort reg)
        {
            return slave << 20 | table << 16 | reg;
        }

        public ushort Get(byte slave, int table, ushort reg)
        {
            lock (mRegs)
            {
                ushort v;
                return mRegs.TryGetValue(key(slave, table, reg), out v) ? v : (ushort)0;
            }
        }

        public void Set(byte slave, int table, ushort reg, params ushort[] values)
        {
            lock (mRegs)
                for (int i = 0; i < values.Length; i++)
                    mRegs[key(slave, table, (ushort)(reg + i))] = values[i];
        }

        /// <summary>Float in two registers, high word first unless lowFirst.</summary>
        public void SetFloat(byte slave, int table, ushort reg, float value, bool lowFirst = false)
        {
            var w = words(BitConverter.GetBytes(value));
            Set(slave, table, reg, lowFirst ? w : w.Reverse().ToArray());
        }

        public void SetDouble(byte slave, int table, ushort reg, double value, bool lowFirst = false)
        {
            var w = words(BitConverter.GetBytes(value));
            Set(slave, table, reg, lowFirst ? w : w.Reverse().ToArray());
        }

        // little-endian bytes to words, least significant word first
        static ushort[] words(byte[] b)
        {
            return Enumerable.Range(0, b.Length / 2).Select(i => (ushort)(b[i * 2 + 1] << 8 | b[i * 2])).ToArray();
        }

        protected override byte[] Answer(List<byte> data)
        {
            if (data.Count < 8)
                return null;
            int len = data[1] == 16 ? 9 + data[6] : 8;
            if (data.Count < len)
                return null;
            var f = data.GetRange(0, len).ToArray();
            data.RemoveRange(0, len);
            var crc = ModbusUtility.CalculateCrc(f, len - 2);
            if (crc[0] != f[len - 2] || crc[1] != f[len - 1])
            {
                data.Clear();
                return new byte[0];
            }
            byte slave = f[0], fc = f[1];
            if (mSlave != 0 && slave != mSlave)
                return new byte[0];
            ushort start = (ushort)(f[2] << 8 | f[3]), count = (ushort)(f[4] << 8 | f[5]);
            List<byte> reply = new List<byte> { slave, fc };
            if (fc == 3 || fc == 4)
            {
                reply.Add((byte)(count * 2));
                for (int i = 0; i < count; i++)
                {
                    var v = Get(slave, fc, (ushort)(start + i));
                    reply.Add((byte)(v >> 8));
                    reply.Add((byte)v);
                }
            }
            else if (fc == 16)
            {
                for (int i = 0; i < count; i++)
                    Set(slave, 3, (ushort)(start + i), (ushort)(f[7 + i * 2] << 8 | f[8 + i * 2]));
                reply.AddRange(f.Skip(2).Take(4));
            }
            else
            {
                reply = new List<byte> { slave, (byte)(fc | 0x80), 1 };
            }
            var r = reply.ToArray();
            return r.Concat(ModbusUtility.CalculateCrc(r)).ToArray();
        }
    }

    /// <summary>
    /// Weighing indicator with continuous output: pushes a 17-byte frame
    /// 02 SWA SWB SWC w1..w6 t1..t6 0D every 50 ms to whoever is connected. SWA bits 0-2 give the
    /// decimal position (2 + Decimals), SWB bit 2 the overflow.
    /// </summary>
    public class IndicatorDevice : SimDevice
    {
        public double Weight { get; set; }
        public int Decimals { get; set; } = 1;
        public bool Overflow { get; set; }

        public byte[] Frame()
        {
            var digits = ((long)Math.Round(Math.Abs(Weight) * Math.Pow(10, Decimals))).ToString().PadLeft(6);
            var f = new List<byte> { 0x02, (byte)(0x38 | (2 + Decimals)), (byte)(0x30 | (Overflow ? 0x04 : 0)), 0x20 };
            f.AddRange(System.Text.Encoding.ASCII.GetBytes(digits.Substring(digits.Length - 6)));
            f.AddRange(System.Text.Encoding.ASCII.GetBytes("     0"));
            f.Add(0x0D);
            return f.ToArray();
        }

        protected override void Serve(NetworkStream stream)
        {
            while (mRun)
            {
                var f = Frame();
                stream.Write(f, 0, f.Length);
                Thread.Sleep(50);
            }
        }
    }
}
