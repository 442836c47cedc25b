/*
 * Polls a set of Modbus RTU slaves on a background thread and writes their readings into shared
 * dictionaries. Each pass snapshots the addresses to poll, opens a master on the serial port or a
 * fresh TCP connection, reads each address in turn, and stores results under UpdateLock so other
 * threads see whole values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace LineDevice
{
    /// <summary>
    /// Signal board: load-cell weights and pH/temperature sensors, each a Modbus RTU slave whose
    /// slave id is its byte address. Input registers 0-1 hold the weight (kg), 2-3 the pH and 4-5
    /// the temperature (°C), each a float with the high word first. A thread started by the
    /// constructor polls the addresses listed in Weight and Ph (filled by DeviceManager under
    /// UpdateLock) every SLEEP_TIME ms; IsFault tells per address whether the last poll failed.
    /// </summary>
    public class MultiCl : Rs485
    {
        const ushort WEIGHT_START = 0;
        const ushort PH_START = 2;
        private const int TIME_OUT = 500;
        private const int SLEEP_TIME = 500;

        public object UpdateLock = new object();
        public Dictionary<byte, double> Weight = new Dictionary<byte, double>();
        public Dictionary<byte, double[]> Ph = new Dictionary<byte, double[]>();
        public Dictionary<byte, bool> IsFault = new Dictionary<byte, bool>();

        bool isAbort = false;
        Thread mThread;

        public MultiCl()
        {
            SetBaudRate(9600);
            mThread = new Thread(task);
            // Background, so this polling thread does not keep the process alive on exit.
            mThread.IsBackground = true;
            mThread.Start();
        }

        public void Abort()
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
                        poll();
                    }
                    // The sleep also runs when CanWork is false, so the loop idles at SLEEP_TIME
                    // rather than spinning.
                    Thread.Sleep(SLEEP_TIME);
                }
                catch (ThreadAbortException) { }
                catch (Exception ex)
                {
                    SendLog(ex.Message);
                }
            }
        }

        void poll()
        {
            byte[] weights, phs;
            // Keys are copied under the lock so entries can be added or removed during the slow
            // reads below without breaking enumeration.
            lock (UpdateLock)
            {
                weights = Weight.Keys.ToArray();
                phs = Ph.Keys.ToArray();
            }
            // With no addresses listed, no master or connection is created.
            if (weights.Length + phs.Length == 0)
                return;
            System.Net.Sockets.TcpClient client = null;
            Modbus.Device.IModbusSerialMaster master;
            if (IsSerial())
            {
                master = Modbus.Device.ModbusSerialMaster.CreateRtu(Port);
            }
            else
            {
                // A failed connect skips this pass, and the next pass tries again.
                client = Connect();
                if (client == null)
                    return;
                master = Modbus.Device.ModbusSerialMaster.CreateRtu(client);
            }
            // Bounds how long each address is waited on before its read fails.
            master.Transport.ReadTimeout = TIME_OUT;
            try
            {
                foreach (var addr in weights)
                {
                    var data = read(master, addr, WEIGHT_START, 2);
                    lock (UpdateLock)
                    {
                        // The key is rechecked because the address may have been removed while it
                        // was read, and a removed address is not added back.
                        if (data != null && Weight.ContainsKey(addr))
                            Weight[addr] = Modbus.Utility.ModbusUtility.GetSingle(data[0], data[1]);
                    }
                }
                foreach (var addr in phs)
                {
                    // Four registers from 2 yield the pH and then the temperature, stored in that
                    // order.
                    var data = read(master, addr, PH_START, 4);
                    lock (UpdateLock)
                    {
                        if (data != null && Ph.ContainsKey(addr))
                            Ph[addr] = new double[] { Modbus.Utility.ModbusUtility.GetSingle(data[0], data[1]), Modbus.Utility.ModbusUtility.GetSingle(data[2], data[3]) };
                    }
                }
            }
            finally
            {
                // The TCP connection lasts one pass and is closed even when a read throws.
                client?.Close();
            }
        }

        /// <summary>Reads one address and records whether it answered.</summary>
        ushort[] read(Modbus.Device.IModbusSerialMaster master, byte addr, ushort start, ushort len)
        {
            ushort[] data = null;
            try
            {
                data = master.ReadInputRegisters(addr, start, len);
            }
            catch (Exception e)
            {
                // Any failed read counts here, not only timeouts, and returns null so the caller
                // keeps the previous value.
                TimeoutError++;
                if (IsDebug)
                {
                    SendLog(string.Format("{0}:{1}", addr, e.Message));
                }
            }
            lock (UpdateLock)
            {
                // Set on success and failure alike, even for an address no longer in Weight or Ph.
                IsFault[addr] = data == null;
            }
            return data;
        }
    }
}
