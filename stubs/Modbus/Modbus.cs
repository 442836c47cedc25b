// Stand-in for NModbus4 (Modbus.Device, Modbus.Utility), which is not served here: only the members
// that LineDevice calls. A real Modbus RTU master (CRC16, function codes 3, 4 and 16) over a
// SerialPort or over a TcpClient that carries plain RTU frames (no MBAP header).
using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;

namespace Modbus
{
    /// <summary>Slave answered with an exception response.</summary>
    public class SlaveException : Exception
    {
        public SlaveException(byte function, byte code) : base(string.Format("Modbus exception {0:X2}, function {1:X2}", code, function)) { }
    }
}

namespace Modbus.IO
{
    /// <summary>Byte link under the master: a serial port or a TCP stream.</summary>
    public class ModbusTransport
    {
        readonly SerialPort mPort;
        readonly NetworkStream mStream;
        internal ModbusTransport(SerialPort port) { mPort = port; }
        internal ModbusTransport(TcpClient client) { mStream = client.GetStream(); }

        /// <summary>
        /// These default to 1000 ms in this stub, whereas NModbus4 takes its timeouts from the
        /// serial port or stream it wraps.
        /// </summary>
        public int ReadTimeout { get; set; } = 1000;
        public int WriteTimeout { get; set; } = 1000;

        internal void Write(byte[] frame)
        {
            if (mPort != null)
            {
                mPort.DiscardInBuffer();
                mPort.WriteTimeout = WriteTimeout;
                mPort.Write(frame, 0, frame.Length);
            }
            else
            {
                mStream.WriteTimeout = WriteTimeout;
                mStream.Write(frame, 0, frame.Length);
            }
        }

        /// <summary>Reads exactly count bytes, or throws TimeoutException after ReadTimeout ms.</summary>
        internal byte[] Read(int count)
        {
            var buf = new byte[count];
            var end = DateTime.Now.AddMilliseconds(ReadTimeout);
            int got = 0;
            while (got < count)
            {
                int left = (int)(end - DateTime.Now).TotalMilliseconds;
                if (left <= 0)
                    throw new TimeoutException("Modbus response timeout");
                int n;
                try
                {
                    if (mPort != null)
                    {
                        mPort.ReadTimeout = left;
                        n = mPort.Read(buf, got, count - got);
                    }
                    else
                    {
                        mStream.ReadTimeout = left;
                        n = mStream.Read(buf, got, count - got);
                    }
                }
                catch (IOException)
                {
                    throw new TimeoutException("Modbus response timeout");
                }
                if (n <= 0)
                    throw new IOException("Connection closed");
                got += n;
            }
            return buf;
        }
    }
}

namespace Modbus.Device
{
    using Modbus.IO;
    using Modbus.Utility;

    public interface IModbusSerialMaster
    {
        ModbusTransport Transport { get; }
        void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data);
        ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints);
        ushort[] ReadInputRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints);
    }

    public class ModbusSerialMaster : IModbusSerialMaster
    {
        ModbusSerialMaster(ModbusTransport transport) { Transport = transport; }

        public static IModbusSerialMaster CreateRtu(SerialPort port) { return new ModbusSerialMaster(new ModbusTransport(port)); }

        public static IModbusSerialMaster CreateRtu(TcpClient client) { return new ModbusSerialMaster(new ModbusTransport(client)); }

        public ModbusTransport Transport { get; private set; }

        public void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data)
        {
            var body = new byte[6 + data.Length * 2];
            body[0] = 16;
            put(body, 1, startAddress);
            put(body, 3, (ushort)data.Length);
            body[5] = (byte)(data.Length * 2);
            for (int i = 0; i < data.Length; i++)
                put(body, 6 + i * 2, data[i]);
            // Reply: function, start address and quantity echoed.
            request(slaveAddress, body, 4);
        }

        public ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            return read(slaveAddress, 3, startAddress, numberOfPoints);
        }

        public ushort[] ReadInputRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            return read(slaveAddress, 4, startAddress, numberOfPoints);
        }

        ushort[] read(byte slave, byte function, ushort start, ushort count)
        {
            var body = new byte[5];
            body[0] = function;
            put(body, 1, start);
            put(body, 3, count);
            var data = request(slave, body, -1);
            var res = new ushort[count];
            for (int i = 0; i < count; i++)
                res[i] = (ushort)(data[1 + i * 2] << 8 | data[2 + i * 2]);
            return res;
        }

        /// <summary>
        /// Sends slave + body + CRC and returns the reply data after the function byte. replyLen is
        /// the fixed data length, or -1 when the first data byte is a byte count.
        /// </summary>
        byte[] request(byte slave, byte[] body, int replyLen)
        {
            var frame = new byte[body.Length + 3];
            frame[0] = slave;
            Array.Copy(body, 0, frame, 1, body.Length);
            var crc = ModbusUtility.CalculateCrc(frame, frame.Length - 2);
            frame[frame.Length - 2] = crc[0];
            frame[frame.Length - 1] = crc[1];
            // Each request is sent only once. A timeout, a CRC error or a mismatched reply throws
            // at once, while NModbus4 retries a failed request by default.
            Transport.Write(frame);

            var head = Transport.Read(3);
            if (head[0] != slave || (head[1] & 0x7F) != body[0])
                throw new IOException("Modbus response does not match the request");
            byte[] rest;
            if ((head[1] & 0x80) != 0)
                rest = Transport.Read(2);
            else
                rest = Transport.Read((replyLen < 0 ? head[2] : replyLen - 1) + 2);
            var reply = new byte[3 + rest.Length];
            Array.Copy(head, reply, 3);
            Array.Copy(rest, 0, reply, 3, rest.Length);
            var check = ModbusUtility.CalculateCrc(reply, reply.Length - 2);
            if (check[0] != reply[reply.Length - 2] || check[1] != reply[reply.Length - 1])
                throw new IOException("Modbus CRC error");
            if ((head[1] & 0x80) != 0)
                throw new SlaveException(body[0], head[2]);
            var data = new byte[reply.Length - 4];
            Array.Copy(reply, 2, data, 0, data.Length);
            return data;
        }

        static void put(byte[] buf, int at, ushort value)
        {
            buf[at] = (byte)(value >> 8);
            buf[at + 1] = (byte)value;
        }
    }
}

namespace Modbus.Utility
{
    public static class ModbusUtility
    {
        /// <summary>CRC16 (polynomial 0xA001, start 0xFFFF) of the first length bytes, low byte first.</summary>
        public static byte[] CalculateCrc(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int b = 0; b < 8; b++)
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return new[] { (byte)crc, (byte)(crc >> 8) };
        }

        public static byte[] CalculateCrc(byte[] data)
        {
            return CalculateCrc(data, data.Length);
        }

        public static float GetSingle(ushort highOrderValue, ushort lowOrderValue)
        {
            return BitConverter.ToSingle(BitConverter.GetBytes(GetUInt32(highOrderValue, lowOrderValue)), 0);
        }

        public static double GetDouble(ushort b3, ushort b2, ushort b1, ushort b0)
        {
            ulong v = (ulong)b3 << 48 | (ulong)b2 << 32 | (ulong)b1 << 16 | b0;
            return BitConverter.Int64BitsToDouble((long)v);
        }

        public static uint GetUInt32(ushort highOrderValue, ushort lowOrderValue)
        {
            return (uint)highOrderValue << 16 | lowOrderValue;
        }
    }
}
