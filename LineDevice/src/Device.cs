/*
 * Drives line equipment over RS-485 or TCP: a tank whose valves and level sensors are reached
 * through frames built by ValveCmd, two kinds of inverter (one over Modbus RTU, one over a short
 * XOR-checked frame), and two meters polled on their own threads. Most command methods lock their
 * instance and retry up to three times; on serial they write to the shared Port, and on network
 * they open a new TcpClient for each attempt and close it afterwards. Cached state such as the
 * valve map, sensor flags and ISpeed changes only after a successful exchange, and counters such
 * as TimeoutRepaire, ConnectError, TimeoutError and FuncError record how each call went. When
 * CanWork is false but NoConnect is true, commands skip the device and update state and Gather
 * events as if they had succeeded.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace LineDevice
{
    /// <summary>
    /// Keeps a local picture of one tank's 30 valves and four level sensors. It updates that
    /// picture only after the device accepts a command, or without any I/O in NoConnect mode.
    /// Commands always go to the fixed ADDR; the TankNo set by callers is only reported in Gather
    /// events.
    /// </summary>
    public class Tank : MultiPort
    {
        // 全开命令位
        public const ushort ALL_VALVE = 0xFF00;
        // 阀门总数
        public const int MAX_PORT = 30;
        // 广播地址
        public const ushort ADDR = 0x0a00;
        /// <summary>
        /// Number of attempts per command; a TCP connect that times out also uses up one attempt.
        /// </summary>
        public const int TIMEOUT_NUM = 3;

        /// <summary>
        /// Even parity is set for the serial link. Valves 1 through 30 are pre-filled as closed, so
        /// GetValveStatus and ALL_VALVE updates cover the whole set before any command is sent.
        /// </summary>
        public Tank()
        {
            SetParity(System.IO.Ports.Parity.Even);
            for (int i = 0; i < MAX_PORT; i++)
            {
                mValve.Add((ushort)(i + 1), ValveCmd.ValveParam.SLAVE_VALVE_CLOSE);
            }
        }
        // 按槽编号、阀门状态字典
        private Dictionary<ushort, ValveCmd.ValveParam> mValve = new Dictionary<ushort, ValveCmd.ValveParam>();
        /// <summary>
        /// Returns the live dictionary itself, so callers see every change the commands make.
        /// </summary>
        public Dictionary<ushort, ValveCmd.ValveParam> Valves { get { return mValve; } }

        /// <summary>
        /// Set by GetHighLow from bit 3 of the sensor byte; true means the bit was clear.
        /// </summary>
        public bool BHigh { get; set; }

        /// <summary>
        /// Set by GetHighLow from bit 2 of the sensor byte; true means the bit was clear.
        /// </summary>
        public bool BLowSensor { get; set; }

        /// <summary>
        /// Set by GetHighLow from bit 1 of the sensor byte; true means the bit was clear.
        /// </summary>
        public bool AHigh { get; set; }

        /// <summary>
        /// Set by GetHighLow from bit 0 of the sensor byte; true means the bit was clear.
        /// </summary>
        public bool ALowSensor { get; set; }

        /// <summary>
        /// ALow and BLow are read-only views of the sensor flags that GetHighLow writes.
        /// </summary>
        public bool ALow { get { return ALowSensor; } }

        public bool BLow { get { return BLowSensor; } }

        /// <summary>
        /// Stamped after each GetHighLow poll that reaches the device loop, whether or not a reply
        /// arrived.
        /// </summary>
        public DateTime HighLowTime { get; set; }

        // The same number as No, which callers set.
        public int TankNo { get { return No; } set { No = value; } }

        /// <summary>
        /// Arguments are the tank number, the valve number passed to the command (0xFF00 for all
        /// valves), and true for open or false for close.
        /// </summary>
        public event Action<int, int, bool> Gather;

        public void MakeGather(int num, bool open)
        {
            // Nothing happens when no listener is attached.
            Gather?.Invoke(TankNo, num, open);
        }

        /// <summary>
        /// An unknown valve number reads as closed instead of throwing. Numbers 1–30 are present
        /// from the constructor; other numbers appear only after an open or close command writes
        /// them.
        /// </summary>
        public ValveCmd.ValveParam GetValveStatus(ushort valve)
        {
            if (!mValve.ContainsKey(valve))
                return ValveCmd.ValveParam.SLAVE_VALVE_CLOSE;
            return mValve[valve];
        }
        /// <summary>
        /// Sends an open command to one valve, or to all of them when num is ALL_VALVE. It tries up
        /// to TIMEOUT_NUM times and returns true only on a reply that does not refuse it. Locking on
        /// this instance serialises all commands to one tank, so two frames never interleave on the
        /// shared port.
        /// </summary>
        public bool OpenValve(ushort num)
        {
            lock (this)
            {
                var res = false;
                try
                {
                    // CanWork selects real I/O. When it is false, the NoConnect branch below may
                    // simulate success; otherwise the method returns false with nothing changed.
                    if (CanWork)
                    {
                        int count=0;
                        if (this.IsSerial())
                        {
                            // The frame is built once before the loop, so every retry resends the
                            // same message id. num goes into the two value bytes, high byte first.
                            var cmd = ValveCmd.GetCmd(this.getMessageId(), ADDR, ValveCmd.CmdType.SLAVE_CMD_VALVE, (byte)ValveCmd.ValveParam.SLAVE_VALVE_OPEN, num);
                            while (!res&&count<TIMEOUT_NUM)
                            {
                                this.SendLog("打开阀：" + num.ToString());
                                // Gather fires on each attempt, before the write, so listeners see
                                // the request even if it later times out.
                                this.MakeGather(num, true);
                                this.Port.Write(cmd, 0, cmd.Length);
                                var refused = false;
                                res = this.GetRes(cmd, (byte[] buf) =>
                                {
                                    // Byte 13 of the reply is the result flag, and 0 means the
                                    // device refused. A refusal counts as no reply, so the
                                    // command is retried and the valve's state is kept.
                                    if (buf[13] == 0)
                                    {
                                        refused = true;
                                        this.FailCount++;
                                        this.SendErrorLog(string.Format("打开阀{0}失败", num));
                                    }
                                }) && !refused;
                                count++;
                            }
                        }
                        else
                        {
                            // The network path sends the same frame as the serial path; only the
                            // transport differs.
                            var cmd = ValveCmd.GetCmd(this.getMessageId(), ADDR, ValveCmd.CmdType.SLAVE_CMD_VALVE, (byte)ValveCmd.ValveParam.SLAVE_VALVE_OPEN, num);
                            while (!res && count < TIMEOUT_NUM)
                            {
                                // Each network attempt opens and closes its own connection. A
                                // connect that misses CONNECT_TIME counts as an attempt without
                                // sending anything.
                                var client = new System.Net.Sockets.TcpClient();
                                if (!client.ConnectAsync(this.NetIp, this.NetPort).Wait(CONNECT_TIME))
                                {
                                    this.ConnectError++;
                                    count++;
                                    continue;
                                }
                                var net = client.GetStream();
                                this.SendLog("打开阀：" + num.ToString());
                                this.MakeGather(num, true);
                                net.Write(cmd, 0, cmd.Length);
                                var refused = false;
                                res = this.GetNetRes(net, cmd, (byte[] buf) =>
                                {
                                    if (buf[13] == 0)
                                    {
                                        refused = true;
                                        this.FailCount++;
                                        this.SendErrorLog(string.Format("打开阀{0}失败", num));
                                    }
                                }) && !refused;
                                 net.Close();
                                client.Close();

                                count++;
                            }
                        }
                        if (res)
                        {
                            // count includes the successful attempt, so a value above 1 means at
                            // least one retry was needed. For example, one failure followed by a
                            // success gives count 2.
                            if (count > 1)
                            {
                                this.TimeoutRepaire++;
                            }
                            // ALL_VALVE marks every valve in the map open. Any other number is
                            // written as its own key, so a number outside 1–30 adds a new entry
                            // instead of failing.
                            if (num == ALL_VALVE)
                            {
                                // Keys are copied first so the dictionary is not assigned to while
                                // its key collection is being enumerated.
                                var keys = new List<ushort>();
                                foreach (var key in mValve.Keys)
                                {
                                    keys.Add(key);
                                }
                                foreach (var key in keys)
                                {
                                    mValve[key] = ValveCmd.ValveParam.SLAVE_VALVE_OPEN;
                                }
                            }
                            else
                            {
                                mValve[num] = ValveCmd.ValveParam.SLAVE_VALVE_OPEN;
                            }

                            this.SendLog("打开阀" + num.ToString() + "成功\n");
                        }
                        else
                        {
                            // Reached after TIMEOUT_NUM attempts with no accepted reply, refusals
                            // included; the valve map is left unchanged.
                            this.SendLog("打开阀" + num.ToString() + "超时\n");
                            this.SendErrorLog(string.Format("打开阀{0}超时", num));
                        }
                    }
                    else if (this.NoConnect)
                    {
                        // Offline simulation: no frame is sent, but the event fires and the valve
                        // map changes exactly as on success.
                        this.MakeGather(num, true);
                        if (num == ALL_VALVE)
                        {
                            var keys = new List<ushort>();
                            foreach (var key in mValve.Keys)
                            {
                                keys.Add(key);
                            }
                            foreach (var key in keys)
                            {
                                mValve[key] = ValveCmd.ValveParam.SLAVE_VALVE_OPEN;
                            }
                        }
                        else
                        {
                            mValve[num] = ValveCmd.ValveParam.SLAVE_VALVE_OPEN;
                        }
                        res = true;
                    }
                }
                catch (Exception)
                {
                    // Any exception, from the port, the socket or the callback, is counted here
                    // and gives a false result.
                    this.FuncError++;
                }
               
                return res;
            }


        }

        /// <summary>
        /// Mirrors OpenValve with the close parameter. It uses the same retry loop, refusal check
        /// on reply byte 13, counters and NoConnect simulation, and ends with the affected valves
        /// marked closed.
        /// </summary>
        public bool CloseValve(ushort num)
        {
            lock (this)
            {
                var res = false;
                try
                {
                    if (CanWork)
                    {
                        int count = 0;
                        if (this.IsSerial())
                        {
                            var cmd = ValveCmd.GetCmd(this.getMessageId(), ADDR, ValveCmd.CmdType.SLAVE_CMD_VALVE, (byte)ValveCmd.ValveParam.SLAVE_VALVE_CLOSE, num);
                            while (!res && count < TIMEOUT_NUM)
                            {
                                this.SendLog("关闭阀：" + num.ToString());
                                // Gather is raised with false on every attempt, before the write.
                                this.MakeGather(num, false);
                                this.Port.Write(cmd, 0, cmd.Length);
                                // A reply with byte 13 equal to 0 counts as a device refusal. It
                                // counts as no reply, as in OpenValve.
                                var refused = false;
                                res = this.GetRes(cmd, (byte[] buf) =>
                                {
                                    if (buf[13] == 0)
                                    {
                                        refused = true;
                                        this.FailCount++;
                                        this.SendErrorLog(string.Format("关闭阀{0}失败", num));
                                    }
                                }) && !refused;
                                count++;
                            }
                        }
                        else
                        {
                            var cmd = ValveCmd.GetCmd(this.getMessageId(), ADDR, ValveCmd.CmdType.SLAVE_CMD_VALVE, (byte)ValveCmd.ValveParam.SLAVE_VALVE_CLOSE, num);
                            while (!res && count < TIMEOUT_NUM)
                            {
                                var client = new System.Net.Sockets.TcpClient();
                                // A failed connect counts as one of the TIMEOUT_NUM attempts, as
                                // in OpenValve.
                                if (!client.ConnectAsync(this.NetIp, this.NetPort).Wait(CONNECT_TIME))
                                {
                                    this.ConnectError++;
                                    count++;
                                    continue;
                                }
                                var net = client.GetStream();
                                this.SendLog("关闭阀：" + num.ToString());
                                this.MakeGather(num, false);
                                net.Write(cmd, 0, cmd.Length);
                                var refused = false;
                                res = this.GetNetRes(net, cmd, (byte[] buf) =>
                                {
                                    if (buf[13] == 0)
                                    {
                                        refused = true;
                                        this.FailCount++;
                                        this.SendErrorLog(string.Format("关闭阀{0}失败", num));
                                    }
                                }) && !refused;
                                net.Close();
                                client.Close();

                                count++;
                            }
                        }
                        if (res)
                        {
                            if (count > 1)
                            {
                                this.TimeoutRepaire++;
                            }
                            // ALL_VALVE closes every valve in the map; any other number is stored
                            // under its own key.
                            if (num == ALL_VALVE)
                            {
                                var keys = new List<ushort>();
                                foreach (var key in mValve.Keys)
                                {
                                    keys.Add(key);
                                }
                                foreach (var key in keys)
                                {
                                    mValve[key] = ValveCmd.ValveParam.SLAVE_VALVE_CLOSE;
                                }
                            }
                            else
                            {
                                mValve[num] = ValveCmd.ValveParam.SLAVE_VALVE_CLOSE;
                            }

                            this.SendLog("关闭阀" + num.ToString() + "成功\n");
                        }
                        else
                        {
                            this.SendLog("关闭阀" + num.ToString() + "超时\n");
                            this.SendErrorLog(string.Format("关闭阀{0}超时", num));
                        }
                    }
                    else if (this.NoConnect)
                    {
                        this.MakeGather(num, false);
                        if (num == ALL_VALVE)
                        {
                            var keys = new List<ushort>();
                            foreach (var key in mValve.Keys)
                            {
                                keys.Add(key);
                            }
                            foreach (var key in keys)
                            {
                                mValve[key] = ValveCmd.ValveParam.SLAVE_VALVE_CLOSE;
                            }
                        }
                        else
                        {
                            mValve[num] = ValveCmd.ValveParam.SLAVE_VALVE_CLOSE;
                        }
                        res = true;
                    }
                }
                catch (Exception)
                {
                    this.FuncError++;
                }
              
                return res;
            }

        }


        /// <summary>
        /// Queries the four level sensors with a SLAVE_QRY_SENSOR frame and, when a reply arrives,
        /// decodes its byte 13 into BHigh, BLowSensor, AHigh and ALowSensor. Unlike the valve
        /// commands, any reply counts, because there is no refusal check. A timeout is only logged,
        /// not sent to the error log.
        /// </summary>
        public bool GetHighLow()
        {
            lock (this)
            {
                var res = false;
                try
                {
                    if (this.CanWork)
                    {
                        int count = 0;
                        // Null until a reply arrives; it is decoded only when res is true.
                        byte[] backData = null;
                        if (this.IsSerial())
                        {
                            // 0xff is sent in the value field as it stands; the query names no
                            // valve.
                            var cmd = ValveCmd.GetCmd(this.getMessageId(), ADDR, ValveCmd.CmdType.SLAVE_CMD_QUERY, (byte)ValveCmd.QueryParam.SLAVE_QRY_SENSOR, 0xff);
                            while (!res && count < TIMEOUT_NUM)
                            {
                                this.SendLog("获取高低位");
                                this.Port.Write(cmd, 0, cmd.Length);
                                res = this.GetRes(cmd, (byte[] buf) =>
                                {
                                    // The callback keeps the reply so it can be decoded after the
                                    // retry loop ends.
                                    backData = buf;
                                });
                                count++;
                            }
                            // HighLowTime is set whether or not the poll succeeded.
                            HighLowTime = DateTime.Now;
                        }
                        else
                        {
                            var cmd = ValveCmd.GetCmd(this.getMessageId(), ADDR, ValveCmd.CmdType.SLAVE_CMD_QUERY, (byte)ValveCmd.QueryParam.SLAVE_QRY_SENSOR, 0xff);
                            while (!res && count < TIMEOUT_NUM)
                            {
                                var client = new System.Net.Sockets.TcpClient();
                                // A missed connect counts as an attempt, so three failed connects
                                // end the poll with res false.
                                if (!client.ConnectAsync(this.NetIp, this.NetPort).Wait(CONNECT_TIME))
                                {
                                    this.ConnectError++;
                                    count++;
                                    continue;
                                }
                                var net = client.GetStream();
                                this.SendLog("获取高低位");
                                net.Write(cmd, 0, cmd.Length);
                                res = this.GetNetRes(net, cmd, (byte[] buf) =>
                                {
                                    backData = buf;
                                });
                                net.Close();
                                client.Close();

                                count++;
                            }
                            HighLowTime = DateTime.Now;
                        }
                        if (res)
                        {

                            // Each sensor bit is inverted, so a set bit means false. For example,
                            // sense 0x0A (binary 1010) gives BHigh false, BLowSensor true, AHigh
                            // false and ALowSensor true.
                            byte sense = backData[13];
                            // sense / 8 == 1 holds only for values 8–15, so a byte with any of
                            // bits 4–7 set leaves BHigh true even when bit 3 is set.
                            if (sense / 8 == 1)
                            {
                                BHigh = false;
                            }
                            else
                            {
                                BHigh = true;
                            }

                            // Keeps only the lower three bits; the following tests take off bit 2,
                            // then bit 1, then bit 0.
                            var other = sense % 8;
                            if (other / 4 == 1)
                            {
                                BLowSensor = false;
                            }
                            else
                            {
                                BLowSensor = true;
                            }

                            var other1 = other % 4;
                            if (other1 / 2 == 1)
                            {
                                AHigh = false;
                            }
                            else
                            {
                                AHigh = true;
                            }

                            if (other1 % 2 == 1)
                            {
                                ALowSensor = false;
                            }
                            else
                            {
                                ALowSensor = true;
                            }
                            // Same retry accounting as the valve commands: count above 1 means a
                            // retry was needed.
                            if (count > 1) {
                                this.TimeoutRepaire++;
                            }
                            this.SendLog("获取高低位成功\n");
                        }
                        else
                        {
                            this.SendLog("获取高低位超时\n");
                        }
                    }
                }
                catch (Exception)
                {
                    this.FuncError++;
                }

                return res;
            }
        }


    }

    /// <summary>
    /// Controls an inverter by writing two holding registers starting at RATE_START on Modbus slave
    /// ADDR, over the serial Port or a TCP connection made for each attempt. mIsReady records
    /// whether the preliminary word pair has been written since the last stop or detected fault.
    /// </summary>
    public class ModbusInverter : Inverter
    {
        const byte ADDR = 1;
        const ushort RATE_START = 99;
        private const int TIME_OUT = 500;
        public const int TIMEOUT_NUM = 3;

        /// <summary>
        /// Cleared by InertiaBrake and by IsError on a fault. While it is false, the next SpeedRun
        /// writes the 0x047e word pair before the speed.
        /// </summary>
        bool mIsReady;
        public ModbusInverter()
        {
            // Only the baud rate is set here; parity is not changed.
            this.SetBaudRate(9600);
        }

        /// <summary>
        /// Writes the run word and the scaled speed, with the preliminary word pair first when
        /// mIsReady is false, and stores speed in ISpeed on success. Success means the register
        /// writes returned without throwing.
        /// </summary>
        public override bool SpeedRun(int speed)
        {
            lock (this)
            {
                var res = false;
                try
                {
                    if (CanWork)
                    {
                        int count = 0;
                        // The literal 3 has the same value as TIMEOUT_NUM.
                        while (!res && count < 3)
                        {
                            // The connection of each attempt is closed after it.
                            System.Net.Sockets.TcpClient client = null;
                            try
                            {
                                if (IsDebug)
                                {
                                    SendLog("频率：" + speed);
                                }
                                Modbus.Device.IModbusSerialMaster master = null;
                                if (IsSerial())
                                {
                                    master = Modbus.Device.ModbusSerialMaster.CreateRtu(Port);
                                }
                                else if (IsNet())
                                {
                                    client = new System.Net.Sockets.TcpClient();
                                    if (!client.ConnectAsync(this.NetIp, this.NetPort).Wait(TIME_OUT))
                                    {
                                        this.ConnectError++;
                                        count++;
                                        // continue passes through the finally below, which closes
                                        // the client, and skips the increment at the loop end, so
                                        // a failed connect counts only once.
                                        continue;
                                    }
                                    // RTU framing is used over TCP as well, so the same serial
                                    // frames travel through the socket.
                                    master = Modbus.Device.ModbusSerialMaster.CreateRtu(client);
                                }
                                if (null != master)
                                {
                                    // Gather fires before the writes on every attempt that got a
                                    // master, including attempts that then throw.
                                    this.MakeGather(speed);
                                    // ReadTimeout bounds the wait for each write's response. A
                                    // timeout throws and is counted as TimeoutError below.
                                    master.Transport.ReadTimeout = TIME_OUT;
                                    if (!mIsReady)
                                    {
                                        master.WriteMultipleRegisters(ADDR, RATE_START, new ushort[] { 0x047e, 0x0000 });
                                    }
                                    // The speed scales linearly, with 50 mapping to 0x4000. For
                                    // example, speed 25 gives 25*16384/50 = 8192 (0x2000). The
                                    // result is cast to ushort, so 200 gives 65536, which wraps to
                                    // 0, and negative speeds wrap as well.
                                    master.WriteMultipleRegisters(ADDR, RATE_START, new ushort[] { 0x047f, (ushort)(speed * 0x4000 / 50) });
                                    res = true;
                                    mIsReady = true;
                                    // break skips the count++ at the loop end, so after a success
                                    // count equals the number of failed attempts.
                                    break;
                                }
                            }
                            catch (Exception)
                            {
                                this.TimeoutError++;
                                if (IsDebug)
                                {
                                    this.SendLog("运行出错");
                                }
                            }
                            finally
                            {
                                client?.Close();
                            }
                            count++;
                        }
                        if (res) {
                            if (IsDebug)
                            {
                                SendLog("运行成功");
                            }
                            // Because count holds only failures at this point, TimeoutRepaire
                            // rises only when at least two attempts failed before the success.
                            if (count > 1)
                            {
                                this.TimeoutRepaire++;
                            }
                            ISpeed = speed;
                        }
                    }
                    else if (NoConnect) {
                        // Offline mode records the speed without talking to the device.
                        MakeGather(speed);
                        this.ISpeed = speed;
                        res = true;
                    }
                }
                catch (Exception e) {
                    this.FuncError++;
                }

                return res;

            }
        }
        /// <summary>
        /// Writes the stop word pair to the same two registers and sets ISpeed to 0 on success.
        /// mIsReady is cleared at the start, before any I/O, so even a failed stop makes the next
        /// SpeedRun resend the preliminary word pair.
        /// </summary>
        public override bool InertiaBrake()
        {
            lock (this)
            {
                var res = false;
                try
                {
                    this.mIsReady = false;
                    if (CanWork)
                    {
                        int count = 0;
                        while (!res && count < 3)
                        {
                            // The connection of each attempt is closed after it.
                            System.Net.Sockets.TcpClient client = null;
                            try
                            {
                                if (IsDebug)
                                {
                                    SendLog("停止");
                                }
                                Modbus.Device.IModbusSerialMaster master = null;
                                // Gather with 0 fires at the top of each attempt, before the
                                // connection is tried.
                                MakeGather(0);
                                if (IsSerial())
                                {
                                    master = Modbus.Device.ModbusSerialMaster.CreateRtu(Port);
                                }
                                else
                                {
                                    // Any link that is not serial is treated as TCP here, whereas
                                    // SpeedRun checks IsNet first.
                                    client = new System.Net.Sockets.TcpClient();
                                    if (!client.ConnectAsync(this.NetIp, this.NetPort).Wait(TIME_OUT))
                                    {
                                        this.ConnectError++;
                                        count++;
                                        continue;
                                    }
                                    master = Modbus.Device.ModbusSerialMaster.CreateRtu(client);
                                }
                                if (null != master)
                                {
                                    master.Transport.ReadTimeout = TIME_OUT;
                                    master.WriteMultipleRegisters(ADDR, RATE_START, new ushort[] { 0x047c, 0x0000 });
                                    res = true;
                                    break;
                                }

                            }
                            catch (Exception)
                            {
                                this.TimeoutError++;
                                if (IsDebug)
                                {
                                    this.SendLog("停止出错");
                                }
                            }
                            finally
                            {
                                client?.Close();
                            }
                            count++;
                        }
                        if (res)
                        {
                            if (IsDebug)
                            {
                                SendLog("停止成功");
                            }
                            // As in SpeedRun, count holds failures only at this point.
                            if (count > 1)
                            {
                                this.TimeoutRepaire++;
                            }
                            this.ISpeed = 0;
                        }
                    }
                    else if (NoConnect)
                    {
                        MakeGather(0);
                        this.ISpeed = 0;
                        res = true;
                    }
                }
                catch (Exception)
                {
                    this.FuncError++;
                }

                return res;


            }
        }

        /// <summary>
        /// Reads the holding register at 0x35 once, with no retry, and reports a fault only when it
        /// holds exactly 1. In that case mIsReady is cleared so the next run resends the
        /// preliminary word pair. A false result covers both a healthy reading and a failed read or
        /// connect.
        /// </summary>
        public override bool IsError()
        {
            lock (this)
            {
                var res = false;
                try
                {
                    if (CanWork)
                    {
                        System.Net.Sockets.TcpClient client = null;
                        try
                        {
                            if (IsDebug)
                            {
                                SendLog("获取故障状态");
                            }
                            Modbus.Device.IModbusSerialMaster master =null;
                            if (IsSerial())
                            {
                                master = Modbus.Device.ModbusSerialMaster.CreateRtu(Port);
                            }
                            else {
                                client = new System.Net.Sockets.TcpClient();
                                if (!client.ConnectAsync(this.NetIp, this.NetPort).Wait(TIME_OUT))
                                {
                                    this.ConnectError++;
                                    this.SendLog("未连接");
                                    // Returning from inside the try still runs the finally, which
                                    // closes the client.
                                    return res;
                                }
                                master = Modbus.Device.ModbusSerialMaster.CreateRtu(client);
                            }
                            if (null != master)
                            {
                                master.Transport.ReadTimeout = TIME_OUT;
                                // A read that times out throws, and the throw is counted below as
                                // TimeoutError.
                                var data = master.ReadHoldingRegisters(ADDR, 0x35, 0x01);
                                if (data[0] == 0x01)
                                {
                                    res = true;
                                    mIsReady = false;
                                    this.SendLog("故障");
                                }
                                else
                                {
                                    this.SendLog("无故障");
                                }

                            }
                        }
                        catch (Exception)
                        {
                            this.TimeoutError++;
                            if (IsDebug)
                            {
                                SendLog("通讯超时");
                            }
                        }
                        finally
                        {
                            client?.Close();
                        }


                    }
                }
                catch (Exception)
                {
                    this.FuncError++;
                }

                return res;
            }
        }
    }

    /// <summary>
    /// Builds request frames for the tank protocol. A frame holds START, a header byte, a 4-byte
    /// message id, a 2-byte address and a count of command groups. One 5-byte group follows per
    /// command (type, parameter, 2-byte value, a zero byte), then a checksum slot and END.
    /// Multi-byte fields go most significant byte first.
    /// </summary>
    public class ValveCmd
    {
        const Byte START = 0xc6;
        const Byte END = 0x6c;

        public enum CmdType : byte
        {
            SLAVE_CMD_QUERY = 0x10,
            SLAVE_CMD_VALVE = 0x11,
            SLAVE_CMD_ADR = 0x12
        }
        public enum QueryParam : byte
        {
            SLAVE_QRY_ONLINE = 0x21,
            SLAVE_QRY_SENSOR = 0x22,
            SLAVE_QRY_VALVE = 0x23
        }

        /// <summary>
        /// Close and Open are aliases that share the values of the SLAVE_ names, so either spelling
        /// compares equal.
        /// </summary>
        public enum ValveParam : byte
        {
            SLAVE_VALVE_CLOSE = 0x0,
            SLAVE_VALVE_OPEN = 0x1,
            Close = SLAVE_VALVE_CLOSE,
            Open = SLAVE_VALVE_OPEN
        }

        public enum AddrParam : byte
        {
            SLAVE_ADR_CANCEL = 0x31,  // 撤消地址
            SLAVE_ADR_SET = 0x32  // 设置地址
        }

        /// <summary>
        /// XORs every byte from index 1 up to the one before the checksum slot, skipping START, the
        /// slot itself and END, and stores the result in the second-to-last byte. The array is
        /// changed in place and returned. For example, messageId 0, addr 0x0a00, a valve command
        /// with param 1 and value 1 give the bytes 10 00 00 00 00 0A 00 01 11 01 00 01 00, which
        /// XOR to 0x0A.
        /// </summary>
        private static byte[] getBcc(byte[] cmd)
        {
            byte res = 0;
            for (int i = 1; i < cmd.Length - 2; i++)
            {
                res ^= cmd[i];
            }
            cmd[cmd.Length - 2] = res;
            return cmd;
        }



        /// <summary>
        /// Builds a single-command frame of 16 bytes. BitConverter yields little-endian bytes on a
        /// little-endian host, so taking the indices from high to low writes big-endian: messageId
        /// 0x01020304 becomes 01 02 03 04, and ADDR 0x0a00 becomes 0A 00. Byte 13 is zero here, and
        /// Tank reads the same position of a reply as the result flag.
        /// </summary>
        public static byte[] GetCmd(int messageId, ushort addr,
            CmdType cmd, byte param, ushort value)
        {
            var messageid = BitConverter.GetBytes(messageId);
            var addrByte = BitConverter.GetBytes(addr);
            var valueByte = BitConverter.GetBytes(value);
            return getBcc(new byte[] { START, 0x10, messageid[3], messageid[2], messageid[1], messageid[0],
            addrByte[1],addrByte[0],0x01,(byte)cmd,param,valueByte[1],valueByte[0],0x00,0x00,END});

        }

        /// <summary>
        /// Builds a two-command frame. The group count byte is 2, and the extra group adds five
        /// bytes, for 21 in all; the checksum covers both groups.
        /// </summary>
        public static byte[] GetCmd(int messageId, ushort addr,
    CmdType cmd, byte param, ushort value, CmdType cmd1, byte param1, ushort value1)
        {
            var messageid = BitConverter.GetBytes(messageId);
            var addrByte = BitConverter.GetBytes(addr);
            var valueByte = BitConverter.GetBytes(value);
            var valueByte1 = BitConverter.GetBytes(value1);
            return getBcc(new byte[] { START, 0x0e, messageid[3], messageid[2], messageid[1], messageid[0],
            addrByte[1],addrByte[0],0x02,(byte)cmd,param,valueByte[1],valueByte[0],0x00,
                (byte)cmd1,param1,valueByte1[1],valueByte1[0],0x00,
            0x00,END});

        }

        /// <summary>
        /// Builds a three-command frame of 26 bytes, laid out the same way.
        /// </summary>
        public static byte[] GetCmd(int messageId, ushort addr,
CmdType cmd, byte param, ushort value, CmdType cmd1, byte param1, ushort value1, CmdType cmd2, byte param2, ushort value2)
        {
            var messageid = BitConverter.GetBytes(messageId);
            var addrByte = BitConverter.GetBytes(addr);
            var valueByte = BitConverter.GetBytes(value);
            var valueByte1 = BitConverter.GetBytes(value1);
            var valueByte2 = BitConverter.GetBytes(value2);
            return getBcc(new byte[] { START, 0x0e, messageid[3], messageid[2], messageid[1], messageid[0],
            addrByte[1],addrByte[0],0x03,(byte)cmd,param,valueByte[1],valueByte[0],0x00,
                (byte)cmd1,param1,valueByte1[1],valueByte1[0],0x00,
                (byte)cmd2,param2,valueByte2[1],valueByte2[0],0x00,
            0x00,END});

        }

        /// <summary>
        /// Builds a four-command frame of 31 bytes, laid out the same way.
        /// </summary>
        public static byte[] GetCmd(int messageId, ushort addr,
CmdType cmd, byte param, ushort value, CmdType cmd1, byte param1, ushort value1, CmdType cmd2, byte param2, ushort value2,CmdType cmd3, byte param3, ushort value3)
        {
            var messageid = BitConverter.GetBytes(messageId);
            var addrByte = BitConverter.GetBytes(addr);
            var valueByte = BitConverter.GetBytes(value);
            var valueByte1 = BitConverter.GetBytes(value1);
            var valueByte2 = BitConverter.GetBytes(value2);
            var valueByte3 = BitConverter.GetBytes(value3);
            return getBcc(new byte[] { START, 0x0e, messageid[3], messageid[2], messageid[1], messageid[0],
            addrByte[1],addrByte[0],0x04,(byte)cmd,param,valueByte[1],valueByte[0],0x00,
                (byte)cmd1,param1,valueByte1[1],valueByte1[0],0x00,
                (byte)cmd2,param2,valueByte2[1],valueByte2[0],0x00,
                (byte)cmd3,param3,valueByte3[1],valueByte3[0],0x00,
            0x00,END});

        }

    } // end class [ValveCmd]

    /// <summary>
    /// Controls an inverter with 8-byte frames: STX, LGE, ADR, a 2-byte function code, 2 data bytes
    /// high first, and an XOR of the first seven bytes. Replies are checked only for length or
    /// arrival, not for content.
    /// </summary>
    public class FrameInverter : Inverter
    {
        public const string ERROR_TIMEOUT = "响应超时";
        const int WAIT_TIME = 500;
        public const int TIMEOUT_NUM = 3;
        const byte STX = 0x02;
        const byte LGE = 0x06;
        const byte ADR = 0x01;
        /// <summary>
        /// Function codes sent as bytes 3–4 of the frame: the first array for stop, the second for
        /// run.
        /// </summary>
        byte[] FUN_BRAKE = { 0x04, 0x34 };
        byte[] FUN_SPEED = { 0x04, 0x7C };

        public FrameInverter() {
            this.SetParity(System.IO.Ports.Parity.Even);
            this.SetBaudRate(9600);
        }

        /// <summary>
        /// Polls the serial Port without sleeping until at least as many bytes as were sent are
        /// waiting, then reads all of them and returns true. After WAIT_TIME (500 ms) it sets Error
        /// to ERROR_TIMEOUT and returns false. A leftover timeout error is cleared at the start so
        /// Error reflects only this wait. The reply is logged but not checked, and a null send can
        /// never succeed before the timeout.
        /// </summary>
        protected bool DoWait(byte[] send)
        {
            var start = DateTime.Now;
            if (ERROR_TIMEOUT == this.Error) {
                this.Error = null;
            }
            while (true)
            {
                if (DateTime.Now > start.AddMilliseconds(WAIT_TIME))
                {
                    this.Error = ERROR_TIMEOUT;
                    this.TimeoutError++;
                    if (IsDebug)
                    {
                        this.SendLog("响应超时：" + BitConverter.ToString(send).Replace("-", " "));
                    }
                    return false;
                }
                var leng = Port.BytesToRead;
                if (null != send && leng >= send.Length)
                {
                    byte[] data = new byte[leng];
                    Port.Read(data, 0, leng);
                    if (IsDebug)
                    {
                        this.SendLog(string.Format("变频器反馈，{0}", BitConverter.ToString(data)));
                    }
                    return true;
                }
            }


        }
        /// <summary>
        /// Does one read of up to 32 bytes with a 500 ms ReadTimeout. Any read that returns without
        /// throwing counts as a reply, including one that returns zero bytes because the peer
        /// closed. Unlike DoWait, it does not clear an earlier ERROR_TIMEOUT on success.
        /// </summary>
        protected bool DoNetWait(System.Net.Sockets.NetworkStream stream,byte[] send)
        {
            var res = false;
            stream.ReadTimeout = WAIT_TIME;
            try
            {
                var leng = 32;
                byte[] data = new byte[leng];
                stream.Read(data, 0, leng);
                if (IsDebug)
                {
                    this.SendLog(string.Format("变频器反馈，{0}", BitConverter.ToString(data)));
                }
                res = true;
            }
            catch (Exception)
            {
                this.Error = ERROR_TIMEOUT;
                this.TimeoutError++;
                if (IsDebug)
                {
                    this.SendLog("响应超时：" + BitConverter.ToString(send).Replace("-", " "));
                }

            }
            return res;


        }

        public override bool SpeedRun(int speed)
        {
            lock (this)
            {
                var res = false;
                try
                {
                    if (CanWork)
                    {
                        var sendata = new byte[] { STX, LGE, ADR, FUN_SPEED[0], FUN_SPEED[1], 0x00, 0x00, 0x00 };
                        // The speed scales so that 50 maps to 0x4000. For example, speed 25 gives
                        // 8192, data bytes 20 00, and checksum 02^06^01^04^7C^20^00 = 0x5D. Values
                        // above 65535 after scaling wrap when cast to ushort.
                        byte[] speedData = BitConverter.GetBytes((ushort)(speed * 0x4000 / 50));
                        sendata[5] = speedData[1];
                        sendata[6] = speedData[0];
                        sendata[7] = (byte)(sendata[0] ^ sendata[1] ^ sendata[2] ^ sendata[3] ^ sendata[4] ^ sendata[5] ^ sendata[6]);
                        int count = 0;

                        if (IsSerial())
                        {
                            while (!res && count < TIMEOUT_NUM)
                            {
                                Port.Write(sendata, 0, sendata.Length);
                                if (IsDebug)
                                {
                                    this.SendLog(string.Format("变频器运行({0})，{1}", speed, BitConverter.ToString(sendata)));
                                }
                                // A reply of at least eight bytes ends the loop; otherwise the
                                // same frame is resent, up to TIMEOUT_NUM times.
                                res = DoWait(sendata);
                                count++;
                            }
                        }
                        else if (IsNet())
                        {
                            
                            while (!res && count < TIMEOUT_NUM)
                            {
                                var client = new System.Net.Sockets.TcpClient();
                                // A failed connect counts as one of the TIMEOUT_NUM attempts, and
                                // nothing is sent on it.
                                if (!client.ConnectAsync(this.NetIp, this.NetPort).Wait(WAIT_TIME))
                                {
                                    this.ConnectError++;
                                    count++;
                                    continue;
                                }
                                var net = client.GetStream();
                                net.Write(sendata, 0, sendata.Length);
                                if (IsDebug)
                                {
                                    this.SendLog(string.Format("变频器运行({0})，{1}", speed, BitConverter.ToString(sendata)));
                                }

                                res = DoNetWait(net, sendata);
                                net.Close();
                                client.Close();
                                count++;
                            }
                        }
                        if (res)
                        {
                            // Here Gather fires only after a confirmed reply, not on every
                            // attempt.
                            MakeGather(speed);
                            if (count > 1)
                            {
                                this.TimeoutRepaire++;
                            }
                            this.ISpeed = speed;
                        }
                    }
                    else if (NoConnect) {
                        MakeGather(speed);
                        this.ISpeed = speed;
                        res = true;
                    }
                }
                catch (Exception e) {
                    this.FuncError++;
                }

                return res;


            }
        }

        public override bool InertiaBrake()
        {
            lock (this)
            {
                var res = false;
                try
                {
                    if (CanWork)
                    {
                        // The last byte 0x35 is the same XOR checksum worked out ahead of time for
                        // this fixed frame: 02^06^01^04^34^00^00 = 0x35.
                        var sendata = new byte[] { STX, LGE, ADR, FUN_BRAKE[0], FUN_BRAKE[1], 0x00, 0x00, 0x35 };
                        int count = 0;

                        if (IsSerial())
                        {
                            while (!res && count < TIMEOUT_NUM)
                            {
                                Port.Write(sendata, 0, sendata.Length);
                                if (IsDebug)
                                {
                                    this.SendLog(string.Format("变频器停止，{0}", BitConverter.ToString(sendata)));
                                }
                                res = DoWait(sendata);
                                count++;
                            }
                        }
                        else if (IsNet())
                        {
                           
                            while (!res && count < TIMEOUT_NUM)
                            {
                                var client = new System.Net.Sockets.TcpClient();
                                if (!client.ConnectAsync(this.NetIp, this.NetPort).Wait(WAIT_TIME))
                                {
                                    this.ConnectError++;
                                    count++;
                                    continue;
                                }
                                var net = client.GetStream();
                                net.Write(sendata, 0, sendata.Length);
                                if (IsDebug)
                                {
                                    this.SendLog(string.Format("变频器停止，{0}", BitConverter.ToString(sendata)));
                                }

                                res = DoNetWait(net, sendata);
                                net.Close();
                                client.Close();
                                count++;
                            }
                        }

                        // Unlike SpeedRun, a stop that needed retries does not increment
                        // TimeoutRepaire.
                        if (res)
                        {
                            MakeGather(0);
                            this.ISpeed = 0;
                        }
                    }
                    else if (NoConnect) {
                        MakeGather(0);
                        this.ISpeed = 0;
                        res = true;
                    }
                }
                catch (Exception e) {
                    this.FuncError++;
                }

                return res;


            }
        }

        /// <summary>
        /// This inverter reports no fault state; the result is always false.
        /// </summary>
        public override bool IsError()
        {
            return false;

        }
    }

    /// <summary>
    /// Base class for scales. It holds the current Weight and fault fields, and forwards error text
    /// and weight readings through events tagged with ScaleNo. Abort does nothing here, and both
    /// Abort and Weight can be overridden.
    /// </summary>
    public class WeighScale : Rs485
    {

        public virtual double Weight { get; set; }

        public virtual void Abort() {
        }
        public int TimeoutCount { get; set; }

        public bool IsFault { get; set; }

        public event Action<string> ErrorLog;

        /// <summary>
        /// Passes the text to ErrorLog listeners; nothing happens when none are attached.
        /// </summary>
        public void SendErrorLog(string txt)
        {
            ErrorLog?.Invoke(txt);
        }

        // The same number as No, which callers set.
        public int ScaleNo { get { return No; } set { No = value; } }

        /// <summary>
        /// Arguments are the scale number and the reported weight.
        /// </summary>
        public event Action<int, double> Gather;

        public void MakeGather(double weight)
        {
            Gather?.Invoke(ScaleNo, weight);
        }
    }

    /// <summary>
    /// Polls a flow meter over Modbus RTU on its own thread and stores the decoded values in public
    /// properties. The thread is started in the constructor, runs every SLEEP_TIME ms and keeps
    /// running until Abort. While CanWork is false, each pass only sleeps.
    /// </summary>
    public class FlowMeter : Rs485 {
        const byte ADDR = 8;
        const ushort RATE_START = 1000;
        private const int TIME_OUT = 500;
        const ushort RATE_LEN = 14;
        Thread mThread;
        private const int SLEEP_TIME = 100;

        public FlowMeter() {
            SetBaudRate(9600);
            // A thread created this way is a foreground thread, so it keeps the process alive
            // until Abort stops it.
            this.mThread = new Thread(task);
            this.mThread.Start();
        }
        public double Rate { get; set; }
        public double Reversion { get; set; }
        public float Flow { get; set; }
        public float Speed { get; set; }
        public float Percent { get; set; }
        public int TimeoutCount { get; set; }

        /// <summary>
        /// Set by the polling loop on any failed read; the loop never clears it.
        /// </summary>
        public bool IsFault { get; set; }

        public void Abort()
        {
            if (null != mThread)
            {
                mThread.Abort();
            }
        }

        /// <summary>
        /// Loops forever: read, decode, then sleep 100 ms. A read that times out adds its wait to
        /// the period.
        /// </summary>
        void task()
        {
            while (true)
            {
                try
                {
                    if (CanWork)
                    {
                        // A new master is created on each pass over the shared Port.
                        Modbus.Device.IModbusSerialMaster master = Modbus.Device.ModbusSerialMaster.CreateRtu(Port);
                        master.Transport.ReadTimeout = TIME_OUT;
                        // Reads fourteen input registers from 1000 on slave 8: words 0–1 hold
                        // Flow, 2–5 Rate, 6–9 Reversion, 10–11 Percent and 12–13 Speed. In each
                        // value the higher-indexed word is passed as the more significant one, so
                        // the lowest-addressed word is least significant.
                        var data = master.ReadInputRegisters(ADDR, RATE_START, RATE_LEN);
                        Flow = Modbus.Utility.ModbusUtility.GetSingle(data[1], data[0]);
                        Rate = Modbus.Utility.ModbusUtility.GetDouble(data[5], data[4], data[3], data[2]);
                        Reversion = Modbus.Utility.ModbusUtility.GetDouble(data[9], data[8], data[7], data[6]);
                        Percent = Modbus.Utility.ModbusUtility.GetSingle(data[11], data[10]);
                        Speed = Modbus.Utility.ModbusUtility.GetSingle(data[13], data[12]);
                    }
                }
                catch (Exception e)
                {
                    // A failed read leaves the previous values in place.
                    IsFault = true;
                    TimeoutCount++;
                    SendLog(e.Message);
                }
                // An exception during the sleep, such as an interrupt, is swallowed and polling
                // continues.
                try
                {
                    Thread.Sleep(SLEEP_TIME);
                }
                catch (Exception)
                {
                }
            }


        }


    }

    /// <summary>
    /// Polls eight input registers from 0x1018 on slave 1 every SLEEP_TIME ms on its own thread,
    /// started in the constructor, and stores two totals. Failures are only logged; this class
    /// keeps no fault flag or counter.
    /// </summary>
    public class RateMeter : Rs485
    {
        const byte ADDR = 0x01;
        const ushort RATE_START = 0x1018;
        private const int TIME_OUT = 500;
        const ushort RATE_LEN = 8;
        Thread mThread;
        private const int SLEEP_TIME = 100;

        public RateMeter()
        {
            SetBaudRate(9600);
            mThread = new Thread(task);
            mThread.Start();
        }

        public double Rate { get; set; }
        public double Reversion { get; set; }

        public void Abort()
        {
            if (null != mThread)
            {
                mThread.Abort();
            }
        }

        /// <summary>
        /// Runs the same read, decode and sleep cycle as FlowMeter, until Abort.
        /// </summary>
        void task()
        {
            while (true)
            {
                try
                {
                    if (CanWork)
                    {
                        Modbus.Device.IModbusSerialMaster master = Modbus.Device.ModbusSerialMaster.CreateRtu(Port);
                        master.Transport.ReadTimeout = TIME_OUT;
                        var data = master.ReadInputRegisters(ADDR, RATE_START, RATE_LEN);
                        // Each total is an unsigned 32-bit integer from two words, high word
                        // first, plus a single-precision value from the next two words. This word
                        // order is the opposite of FlowMeter's.
                        Rate = (float)Modbus.Utility.ModbusUtility.GetUInt32(data[0], data[1]) + Modbus.Utility.ModbusUtility.GetSingle(data[2], data[3]);
                        Reversion = (float)Modbus.Utility.ModbusUtility.GetUInt32(data[4], data[5]) + Modbus.Utility.ModbusUtility.GetSingle(data[6], data[7]);
                    }
                }
                catch (Exception e)
                {
                    // A failed read leaves Rate and Reversion at their previous values.
                    SendLog(e.Message);
                }
                // Unlike in FlowMeter, this sleep is outside any try block.
                Thread.Sleep(SLEEP_TIME);
            }


        }


    }
}
