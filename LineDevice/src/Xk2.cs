/*
 * Polls one weighing indicator on a background thread and keeps its latest weight. The constructor
 * sets the baud rate and starts task, which calls read every SLEEP_TIME ms while CanWork holds.
 * read builds a Modbus RTU master on the serial port or on a fresh TCP connection, reads two
 * registers and stores the converted value in mWeight, which Weight returns. A failed read counts
 * a timeout and raises the fault state once, and the next good read clears it. Abort sets isAbort
 * so the loop ends.
 */
using System;
using System.Threading;

namespace LineDevice
{
    /// <summary>
    /// Scale of brand 0: a weighing indicator read as Modbus RTU slave 1, holding registers 0-1 =
    /// weight in kg as a float, high word first; over the serial port or TCP. A thread started by
    /// the constructor polls it every SLEEP_TIME ms. A weight set by the program (simulated weight)
    /// lasts until the next reading.
    /// </summary>
    public class Xk2 : Ww
    {
        const byte ADDR = 1;
        const ushort WEIGHT_START = 0;
        private const int TIME_OUT = 500;
        private const int SLEEP_TIME = 200;
        public const string ERROR_TIMEOUT = "响应超时";

        /// <summary>
        /// Shared by the poll thread and the Weight setter. read compares each reading against it,
        /// so a weight set from outside also decides whether the next reading counts as a change.
        /// </summary>
        double mWeight;
        bool isAbort = false;
        Thread mThread;

        public Xk2()
        {
            // Only stores the rate; it applies when Open next creates the SerialPort, so a port
            // already open keeps its old speed.
            SetBaudRate(9600);
            mThread = new Thread(task);
            mThread.IsBackground = true;
            mThread.Start();
        }

        public override double Weight
        {
            get { return mWeight; }
            set { mWeight = value; }
        }

        public override void Abort()
        {
            isAbort = true;
            mThread?.Abort();
        }

        void task()
        {
            while (!isAbort)
            {
                try
                {
                    if (CanWork)
                    {
                        read();
                    }
                    Thread.Sleep(SLEEP_TIME);
                }
                catch (ThreadAbortException) { }
                catch (Exception ex)
                {
                    SendLog(ex.Message);
                }
            }
        }

        void read()
        {
            System.Net.Sockets.TcpClient client = null;
            try
            {
                Modbus.Device.IModbusSerialMaster master;
                if (IsSerial())
                {
                    master = Modbus.Device.ModbusSerialMaster.CreateRtu(Port);
                }
                else
                {
                    client = Connect();
                    // Connect has already counted ConnectError and set Error, so a refused
                    // connection skips this cycle without touching the timeout counters or
                    // IsFault.
                    if (client == null)
                        return;
                    master = Modbus.Device.ModbusSerialMaster.CreateRtu(client);
                }
                master.Transport.ReadTimeout = TIME_OUT;
                var data = master.ReadHoldingRegisters(ADDR, WEIGHT_START, 2);
                double weight = Modbus.Utility.ModbusUtility.GetSingle(data[0], data[1]);
                if (IsDebug)
                {
                    SendLog(string.Format("重量：{0}", weight));
                }
                // A gather sample is made only on change: with 12.5 stored, a reading of 12.5
                // makes none and a reading of 12.6 makes one.
                if (weight != mWeight)
                {
                    MakeGather(weight);
                }
                mWeight = weight;
                if (IsFault)
                {
                    IsFault = false;
                    Error = null;
                }
            }
            catch (Exception e)
            {
                TimeoutCount++;
                TimeoutError++;
                if (!IsFault)
                {
                    // Logged once when the fault begins.
                    IsFault = true;
                    Error = ERROR_TIMEOUT;
                    SendErrorLog(ERROR_TIMEOUT + "：" + e.Message);
                }
            }
            finally
            {
                // Only the per-read TCP client is closed; the serial port stays open for the next
                // poll.
                client?.Close();
            }
        }
    }
}
