using System;
using System.Collections.Generic;

namespace LineDevice
{
    /// <summary>
    /// Branch valve boards: nodes with a 16-bit address on one link, spoken to in ValveCmd frames
    /// like Tank. Frames to the broadcast address get no reply. Valve states are kept per watched
    /// node (see AddOne) and set from the commands that succeed.
    /// </summary>
    public class Board : MultiPort
    {
        // 广播地址 / 全部端口
        public const ushort BROADCAST = 0xF000;
        public const ushort ALL_PORT = 0xF000;
        // 每个节点的阀门数
        public const int MAX_PORT = 48;
        public const int TIMEOUT_NUM = 3;

        Dictionary<ushort, Dictionary<ushort, ValveCmd.ValveParam>> mValve = new Dictionary<ushort, Dictionary<ushort, ValveCmd.ValveParam>>();

        public Board()
        {
            SetParity(System.IO.Ports.Parity.Even);
        }

        /// <summary>Arguments are No, node address, port and true for open.</summary>
        public event Action<int, ushort, int, bool> Gather;

        public void MakeGather(ushort addr, int port, bool open)
        {
            Gather?.Invoke(No, addr, port, open);
        }

        public IDictionary<ushort, Dictionary<ushort, ValveCmd.ValveParam>> GetValve()
        {
            return mValve;
        }

        /// <summary>Watches a node; its ports 1 to MAX_PORT start closed.</summary>
        public void AddOne(ushort addr)
        {
            lock (mValve)
            {
                if (!mValve.ContainsKey(addr))
                {
                    var ports = new Dictionary<ushort, ValveCmd.ValveParam>();
                    for (int i = 1; i <= MAX_PORT; i++)
                        ports.Add((ushort)i, ValveCmd.ValveParam.SLAVE_VALVE_CLOSE);
                    mValve.Add(addr, ports);
                }
            }
        }

        public void RemoveOne(ushort addr)
        {
            lock (mValve)
            {
                mValve.Remove(addr);
            }
        }

        /// <summary>An unknown node or port reports closed.</summary>
        public ValveCmd.ValveParam GetValveStatus(ushort addr, ushort port)
        {
            lock (mValve)
            {
                Dictionary<ushort, ValveCmd.ValveParam> ports;
                ValveCmd.ValveParam res;
                if (mValve.TryGetValue(addr, out ports) && ports.TryGetValue(port, out res))
                    return res;
                return ValveCmd.ValveParam.SLAVE_VALVE_CLOSE;
            }
        }

        /// <summary>Opens one port of a node, or all of them with port ALL_PORT.</summary>
        public bool OpenValve(ushort addr, ushort port)
        {
            return valve(addr, port, ValveCmd.ValveParam.SLAVE_VALVE_OPEN);
        }

        public bool CloseValve(ushort addr, ushort port)
        {
            return valve(addr, port, ValveCmd.ValveParam.SLAVE_VALVE_CLOSE);
        }

        /// <summary>Opens all ports of a node, or of every node with addr BROADCAST.</summary>
        public bool BroadcastOpen(ushort addr)
        {
            return valve(addr, ALL_PORT, ValveCmd.ValveParam.SLAVE_VALVE_OPEN);
        }

        public bool BroadcastClose(ushort addr)
        {
            return valve(addr, ALL_PORT, ValveCmd.ValveParam.SLAVE_VALVE_CLOSE);
        }

        /// <summary>Gives the node waiting for an address (set mode on the board) the address addr.</summary>
        public bool SetAddr(ushort addr)
        {
            lock (this)
            {
                try
                {
                    this.SendLog(string.Format("设置地址：{0:X4}", addr));
                    return CanWork ? send(BROADCAST, ValveCmd.CmdType.SLAVE_CMD_ADR, (byte)ValveCmd.AddrParam.SLAVE_ADR_SET, addr, null) : NoConnect;
                }
                catch (Exception)
                {
                    this.FuncError++;
                    return false;
                }
            }
        }

        /// <summary>True when the node answers the online query.</summary>
        public bool Online(ushort addr)
        {
            lock (this)
            {
                try
                {
                    if (!CanWork)
                        return NoConnect;
                    var res = send(addr, ValveCmd.CmdType.SLAVE_CMD_QUERY, (byte)ValveCmd.QueryParam.SLAVE_QRY_ONLINE, 0, null);
                    if (!res)
                        this.SendErrorLog(string.Format("节点{0:X4}离线", addr));
                    return res;
                }
                catch (Exception)
                {
                    this.FuncError++;
                    return false;
                }
            }
        }

        bool valve(ushort addr, ushort port, ValveCmd.ValveParam param)
        {
            lock (this)
            {
                var res = false;
                var open = param == ValveCmd.ValveParam.SLAVE_VALVE_OPEN;
                var txt = string.Format("{0}阀{1:X4}-{2}", open ? "打开" : "关闭", addr, port);
                try
                {
                    if (CanWork)
                    {
                        this.SendLog(txt);
                        this.MakeGather(addr, port, open);
                        var refused = false;
                        res = send(addr, ValveCmd.CmdType.SLAVE_CMD_VALVE, (byte)param, port, (byte[] buf) =>
                        {
                            // Byte 13 of the reply is the result flag, 0 means the node refused.
                            if (buf[13] == 0)
                            {
                                refused = true;
                                this.FailCount++;
                                this.SendErrorLog(txt + "失败");
                            }
                        }) && !refused;
                        this.SendLog(txt + (res ? "成功" : "超时"));
                        if (!res)
                            this.SendErrorLog(txt + "超时");
                    }
                    else if (NoConnect)
                    {
                        this.MakeGather(addr, port, open);
                        res = true;
                    }
                    if (res)
                    {
                        lock (mValve)
                        {
                            if (addr != BROADCAST)
                                AddOne(addr);
                            foreach (var node in mValve)
                            {
                                if (addr != BROADCAST && node.Key != addr)
                                    continue;
                                var keys = new List<ushort>(node.Value.Keys);
                                if (port != ALL_PORT)
                                    keys = new List<ushort> { port };
                                foreach (var key in keys)
                                    node.Value[key] = param;
                            }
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

        /// <summary>
        /// Sends one frame up to TIMEOUT_NUM times until a reply comes; a frame to BROADCAST is sent
        /// once and not answered. Over TCP each attempt has its own connection.
        /// </summary>
        bool send(ushort addr, ValveCmd.CmdType type, byte param, ushort value, Action<byte[]> onReply)
        {
            var cmd = ValveCmd.GetCmd(this.getMessageId(), addr, type, param, value);
            var res = false;
            int count = 0;
            while (!res && count < TIMEOUT_NUM)
            {
                count++;
                if (IsSerial())
                {
                    this.Port.Write(cmd, 0, cmd.Length);
                    res = addr == BROADCAST || this.GetRes(cmd, onReply ?? (b => { }));
                }
                else
                {
                    var client = Connect();
                    if (client == null)
                        continue;
                    using (client)
                    {
                        var net = client.GetStream();
                        net.Write(cmd, 0, cmd.Length);
                        res = addr == BROADCAST || this.GetNetRes(net, cmd, onReply ?? (b => { }));
                    }
                }
            }
            if (res && count > 1)
            {
                this.TimeoutRepaire++;
            }
            return res;
        }
    }
}
