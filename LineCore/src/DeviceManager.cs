/*
 * Keeps a static registry of field devices, built from the saved port records, and a background
 * thread that keeps those devices connected. Run starts the thread. Its first pass, and the first
 * pass after ChangeCom or Stop, closes the old drivers, reads ComData and creates one driver per
 * port in a dictionary keyed by port Id. It then loads board valve watch lists, signal-board
 * weight and pH address tables and the debug flag into the new drivers. Every pass, about once a
 * second, it reopens serial devices that cannot work, calls TryNet on networked ones and
 * recomputes IsFault.
 */
using LineData;
using LineData.Models;
using LineDevice;
using LineZenvovan.Net.Socket;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace LineCore
{
    /// <summary>
    ///  设备管理类
    /// </summary>
    public class DeviceManager
    {
        /// <summary>
        ///  秤集合
        /// </summary>
        private static Dictionary<int, Ww> mScales = new Dictionary<int, Ww>();

        /// <summary>
        ///  变频器集合
        /// </summary>
        private static Dictionary<int, Inverter> mInverters = new Dictionary<int, Inverter>();

        /// <summary>
        ///  储柜集合
        /// </summary>
        private static Dictionary<int, Tank> mMains = new Dictionary<int, Tank>();

        /// <summary>
        ///  支路集合
        /// </summary>
        private static Dictionary<int, Board> mBoards = new Dictionary<int, Board>();

        /// <summary>
        ///  信号板集合
        /// </summary>
        private static Dictionary<int, MultiCl> mSignals = new Dictionary<int, MultiCl>();

        /// <summary>
        ///  流量计集合
        /// </summary>
        private static Dictionary<int, My> mFlows = new Dictionary<int, My>();

        /// <summary>
        ///  通讯端口集合
        /// </summary>
        private static Dictionary<int, ComModel> mCom = new Dictionary<int, ComModel>();

        //线程
        private static Thread mThread;

        /// <summary>
        ///  运行标记
        /// </summary>
        private static bool mIsRun = false;

        /// <summary>
        /// 修改通讯标记
        /// </summary>
        private static bool mUpdateCom = true;

        /// <summary>
        /// 设备有故障
        /// </summary>
        private static bool mIsFault = true;

        /// <summary>
        /// 主线程
        /// </summary>
        private static void task()
        {
            // Any exception from a pass, including one from a rebuild, leaves the loop and is
            // handled by the catch below, which ends the thread.
            try
            {
                // mIsRun is cleared by Stop or by the catch. Each pass ends with a one-second
                // sleep, so a cleared flag is seen after at most one pass plus that sleep.
                while (mIsRun)
                {
                    bool flg;

                    //判断是否更新
                    if (mUpdateCom)
                    {
                        //清除设备
                        clearDevice();

                        // mCom keeps every port record, even one whose brand is skipped below. The
                        // reconnect loops rely on the device dictionaries and mCom sharing the
                        // same Id keys to find a serial port name.
                        mCom.Clear();
                        // ComType picks the target dictionary: 0 goes to mMains, 1 to mBoards, 2
                        // to mInverters, 3 to mScales, 4 to mSignals and 5 to mFlows. A record of
                        // any other type is only kept in mCom.
                        foreach (ComModel com in ComData.GetList())
                        {
                            // Dictionary.Add throws ArgumentException on a duplicate Id, and that
                            // exception would end the device thread through the outer catch.
                            mCom.Add(com.Id, com);

                            //主机
                            if (com.ComType == 0)
                            {
                                mMains.Add(com.Id, new Tank());
                                // Since C# 5 each foreach iteration has its own com, so each
                                // handler tags messages with its own port No. For example, No "T1"
                                // and message "timeout" give "[T1]timeout". The second LogData
                                // argument is 1 for tanks, 2 for boards and 3 for scales.
                                // Exceptions from logging or uploading are swallowed inside the
                                // handler.
                                mMains[com.Id].ErrorLog += (w) =>
                                {
                                    try
                                    {
                                        string txt = string.Format("[{0}]{1}", com.No, w);
                                        LogData.Add("DEVICE", 1, txt);
                                        NetManager.UploadDevice(txt);
                                    }
                                    catch (Exception) { }
                                };
                                // ComStyle 0 means a serial port opened by the name in com.Com.
                                // Any other value means a network link set with SetNet and then
                                // kept up by TryNet in the reconnect loops below.
                                mMains[com.Id].ComStyle = com.ComStyle;
                                if (com.ComStyle == 0)
                                { 
                                    mMains[com.Id].Open(com.Com);
                                }
                                else
                                {
                                    mMains[com.Id].SetNet(com.Ip, com.Port);
                                }
                            }
                            //支路
                            else if (com.ComType == 1)
                            {
                                mBoards.Add(com.Id, new Board());

                                mBoards[com.Id].ErrorLog += (w) =>
                                {
                                    try
                                    {
                                        string txt = string.Format("[{0}]{1}", com.No, w);
                                        LogData.Add("DEVICE", 2, txt);
                                        NetManager.UploadDevice(txt);
                                    }
                                    catch (Exception) { }
                                };
                                mBoards[com.Id].ComStyle = com.ComStyle;
                                // With a BaudRate of 0 or less, SetBaudRate is not called and the
                                // board keeps whatever rate it already has.
                                if (com.BaudRate > 0)
                                {
                                    mBoards[com.Id].SetBaudRate(com.BaudRate);
                                }
                                if (com.ComStyle == 0)
                                {
                                    mBoards[com.Id].Open(com.Com);
                                }
                                else
                                {
                                    mBoards[com.Id].SetNet(com.Ip, com.Port);
                                }
                            }
                            //变频器
                            else if (com.ComType == 2)
                            {
                                // Only brands 0 and 1 create an inverter; a port of another brand
                                // is skipped.
                                if (com.DeviceBrand == 0)
                                {
                                    // V20 and Vlt both go into the Inverter dictionary, so all
                                    // later code reaches them only through Inverter members.
                                    mInverters.Add(com.Id, new V20());
                                }
                                else if (com.DeviceBrand == 1)
                                {
                                    mInverters.Add(com.Id, new Vlt());
                                }
                                else
                                {
                                    // continue skips only the rest of this port's setup; its
                                    // record has already been added to mCom.
                                    continue;
                                }
                                mInverters[com.Id].ComStyle = com.ComStyle;
                                if (com.ComStyle == 0)
                                {
                                    mInverters[com.Id].Open(com.Com);
                                }
                                else
                                {
                                    mInverters[com.Id].SetNet(com.Ip, com.Port);
                                }
                            }
                            //称
                            else if (com.ComType == 3)
                            {
                                // Only brands 0 and 1 create a scale; a port of another brand is
                                // skipped.
                                if (com.DeviceBrand == 0)
                                {
                                    mScales.Add(com.Id, new Xk2());
                                }
                                else if (com.DeviceBrand == 1)
                                {
                                    mScales.Add(com.Id, new Ind2());
                                }
                                else
                                {
                                    continue;
                                }
                                // The handler is attached after the brand choice, so both scale
                                // types log under category 3.
                                mScales[com.Id].ErrorLog += (w) =>
                                {
                                    try
                                    {
                                        string txt = string.Format("[{0}]{1}", com.No, w);
                                        LogData.Add("DEVICE", 3, txt);
                                        NetManager.UploadDevice(txt);
                                    }
                                    catch (Exception) { }
                                };
                                mScales[com.Id].ComStyle = com.ComStyle;
                                if (com.ComStyle == 0)
                                {
                                    mScales[com.Id].Open(com.Com);
                                }
                                else
                                {
                                    mScales[com.Id].SetNet(com.Ip, com.Port);
                                }
                            }
                            //信号板
                            else if (com.ComType == 4)
                            {
                                // Its Weight and Ph address tables are filled by UpdateSignal and
                                // UpdatePhSignal once every port has been created.
                                mSignals.Add(com.Id, new MultiCl());
                                mSignals[com.Id].ComStyle = com.ComStyle;
                                if (com.ComStyle == 0)
                                {
                                    mSignals[com.Id].Open(com.Com);
                                }
                                else
                                {
                                    mSignals[com.Id].SetNet(com.Ip, com.Port);
                                }
                            }
                            //流量计
                            else if (com.ComType == 5)
                            {
                                mFlows.Add(com.Id, new My());
                                mFlows[com.Id].ComStyle = com.ComStyle;
                                if (com.ComStyle == 0)
                                {
                                    mFlows[com.Id].Open(com.Com);
                                }
                                else
                                {
                                    mFlows[com.Id].SetNet(com.Ip, com.Port);
                                }
                            }
                        }

                        // These run after the port loop because they look up drivers in mBoards
                        // and mSignals. Called earlier, they would find the dictionaries that
                        // clearDevice just emptied.
                        UpdateBoardValves();
                        UpdateSignal();
                        UpdatePhSignal();
                        // Applies the current IsDebug value to the freshly created drivers.
                        RefreshDebug();

                        // Cleared only after the whole rebuild succeeds. A later ChangeCom sets it
                        // again, and the next pass rebuilds everything from scratch.
                        mUpdateCom = false;
                    }

                    //尝试连接主机
                    foreach (var main in mMains)
                    {
                        // A serial device is reopened only while CanWork is false, using the port
                        // name kept in mCom. A networked device gets TryNet on every pass,
                        // whatever its state. The same rule is repeated for each device kind
                        // below.
                        if (main.Value.ComStyle == 0)
                        {
                            if (!main.Value.CanWork)
                            {
                                main.Value.Open(mCom[main.Key].Com);
                            }
                        }
                        else
                        {
                            main.Value.TryNet();
                        }
                    }

                    //尝试连接支路
                    foreach (var board in mBoards)
                    {
                        if (board.Value.ComStyle == 0)
                        {
                            if (!board.Value.CanWork)
                            {
                                board.Value.Open(mCom[board.Key].Com);
                            }
                        }
                        else
                        {
                            board.Value.TryNet();
                        }
                    }

                    //尝试连接秤
                    foreach (var scale in mScales)
                    {
                        if (scale.Value.ComStyle == 0)
                        {
                            if (!scale.Value.CanWork)
                            {
                                scale.Value.Open(mCom[scale.Key].Com);
                            }
                        }
                        else
                        {
                            scale.Value.TryNet();
                        }
                    }

                    //尝试连接变频器
                    foreach (var inv in mInverters)
                    {
                        if (inv.Value.ComStyle == 0)
                        {
                            if (!inv.Value.CanWork)
                            {
                                inv.Value.Open(mCom[inv.Key].Com);
                            }
                        }
                        else
                        {
                            inv.Value.TryNet();
                        }
                    }

                    //尝试连接信号板
                    foreach (var signal in mSignals)
                    {
                        if (signal.Value.ComStyle == 0)
                        {
                            if (!signal.Value.CanWork)
                            {
                                signal.Value.Open(mCom[signal.Key].Com);
                            }
                        }
                        else
                        {
                            signal.Value.TryNet();
                        }
                    }

                    //尝试连接流量计
                    foreach (var flow in mFlows)
                    {
                        if (flow.Value.ComStyle == 0)
                        {
                            if (!flow.Value.CanWork)
                            {
                                flow.Value.Open(mCom[flow.Key].Com);
                            }
                        }
                        else
                        {
                            flow.Value.TryNet();
                        }
                    }

                    //判断故障状态
                    flg = false;
                    // The check runs in the order tanks, boards, scales, signal boards, flows,
                    // inverters. The first device with CanWork false sets flg, and the later kinds
                    // are not examined. With no devices at all, flg stays false and IsFault
                    // becomes false.
                    foreach (var i in mMains)
                    {
                        if (!i.Value.CanWork)
                        {
                            flg = true;
                            break;
                        }
                    }
                    if (!flg)
                    {
                        foreach (var i in mBoards)
                        {
                            if (!i.Value.CanWork)
                            {
                                flg = true;
                                break;
                            }
                        }
                    }
                    if (!flg)
                    {
                        foreach (var i in mScales)
                        {
                            if (!i.Value.CanWork)
                            {
                                flg = true;
                                break;
                            }
                        }
                    }
                    if (!flg)
                    {
                        foreach (var i in mSignals)
                        {
                            if (!i.Value.CanWork)
                            {
                                flg = true;
                                break;
                            }
                        }
                    }
                    if (!flg)
                    {
                        foreach (var i in mFlows)
                        {
                            if (!i.Value.CanWork)
                            {
                                flg = true;
                                break;
                            }
                        }
                    }
                    if (!flg)
                    {
                        foreach (var i in mInverters)
                        {
                            if (!i.Value.CanWork)
                            {
                                flg = true;
                                break;
                            }
                        }
                    }
                    // Written once per pass, so IsFault reflects the last completed check. It
                    // reads true from start-up, and after ChangeCom, until such a check finishes.
                    mIsFault = flg;

                    // This sleep sets the rate of both reconnect attempts and fault checks.
                    Thread.Sleep(1000);
                }
            }
            catch (Exception e)
            {
                // Stop clears mIsRun before aborting the thread, so an abort is not logged here.
                // Only a failure during a run is logged under "RUN", and mIsRun is cleared so a
                // later Run can start a new thread.
                if (mIsRun)
                {
                    mIsRun = false;
                    LogData.Add("RUN", 0, "Device task:" + e.Message);
                }
                // In error mode the exception is rethrown out of the device thread instead of
                // being absorbed here.
                if (CoreManager.IsErrorMode)
                {
                    throw e;
                }
            }
        }

        /// <summary>
        /// 清设备
        /// </summary>
        private static void clearDevice()
        {
            // Each driver is closed, and flows, scales and signal boards also get Abort, before
            // the dictionaries are emptied. mCom is not touched here; task clears it itself.
            foreach (var flow in mFlows)
            {
                flow.Value.Close();
                flow.Value.Abort();
            }
            foreach (var scale in mScales)
            {
                scale.Value.Close();
                scale.Value.Abort();
            }
            // The dictionaries are emptied in place. A reference obtained earlier through a public
            // property therefore stays the same object and later sees the rebuilt contents.
            mScales.Clear();
            foreach (var inv in mInverters)
            {
                inv.Value.Close();
            }
            mInverters.Clear();
            foreach (var main in mMains)
            {
                main.Value.Close();
            }
            mMains.Clear();
            foreach (var board in mBoards)
            {
                board.Value.Close();
            }
            mBoards.Clear();
            foreach (var sign in mSignals)
            {
                sign.Value.Close();
                sign.Value.Abort();
            }
            mSignals.Clear();
            foreach (var flow in mFlows)
            {
                flow.Value.Close();
                flow.Value.Abort();
            }
            mFlows.Clear();
        }

        /// <summary>
        ///  信号板集合
        /// </summary>
        public static Dictionary<int, MultiCl> Signals
        {
            // Returns the live dictionary. The device thread clears and refills it on each
            // rebuild, so entries read here can disappear or be replaced between calls.
            get { return mSignals; }
        }

        /// <summary>
        ///  秤集合
        /// </summary>
        public static Dictionary<int, Ww> Scales
        {
            get { return mScales; }
        }

        /// <summary>
        ///  变频器集合
        /// </summary>
        public static Dictionary<int, Inverter> Inverters
        {
            get { return mInverters; }
        }

        /// <summary>
        ///  储柜集合
        /// </summary>
        public static Dictionary<int, Tank> Mains
        {
            get { return mMains; }
        }

        /// <summary>
        ///  支路集合
        /// </summary>
        public static Dictionary<int, Board> Boards
        {
            get { return mBoards; }
        }

        /// <summary>
        ///  流量计集合
        /// </summary>
        public static Dictionary<int, My> Flows
        {
            get { return mFlows; }
        }

        // Older single-line API: the first device of each kind, and the current operation runner.
        public static Tank Main => mMains.Values.FirstOrDefault();
        /// <summary>
        /// Each of these returns null when its dictionary is empty. "First" means the dictionary's
        /// enumeration order, not the lowest Id.
        /// </summary>
        public static Board Branch => mBoards.Values.FirstOrDefault();
        /// <summary>
        /// Takes the ScaleId of each TankData record in list order and returns the first that has a
        /// driver in mScales. For example, ids 4 then 2, with only 2 registered, give scale 2; with
        /// neither registered the result is null. AscentInd does the same with AscentData.
        /// </summary>
        public static Ww MainInd => scale(TankData.GetList().Select(t => t.ScaleId));
        public static Ww AscentInd => scale(AscentData.GetList().Select(t => t.ScaleId));
        public static Inverter MainVlt => mInverters.Values.FirstOrDefault();
        public static My Flow => mFlows.Values.FirstOrDefault();
        private static Ww scale(IEnumerable<int> ids) => ids.Where(id => mScales.ContainsKey(id)).Select(id => mScales[id]).FirstOrDefault();
        /// <summary>
        /// Passes the first TankData record, or null when there is none, to OptParser.Work together
        /// with the caller's arguments.
        /// </summary>
        public static int Opt(string group, int optType, int speed, List<BranchModel> branches, int branchIndex, int fieldIndex) => OptParser.Work(group, optType, speed, TankData.GetList().FirstOrDefault(), branches, branchIndex, fieldIndex);
        public static Dictionary<string, string> GetOptDefine() => OptGroup.Groups;
        public static void UpdateOpts() { OptParser.UpdateOpts(); }
        /// <summary>
        /// First throws InvalidOperationException when no valve has the given code. Num is cast to
        /// ushort, which in the default unchecked context keeps only its low 16 bits.
        /// </summary>
        public static ushort GetValveNum(string code) => (ushort)ValveData.GetList().First(v => v.Code == code).Num;
        // Valve numbers are read from ValveData on each GetValveNum, so nothing is cached.
        public static void UpdateValves() { }
        // Board watch lists come from the saved branches.
        public static void UpdateBoards(List<ushort> addrList) { UpdateBoardValves(); }

        /// <summary>
        /// 设备是否有故障
        /// </summary>
        public static bool IsFault
        {
            // Computed by the device thread. It is true until that thread finishes its first fault
            // check, and true again after each ChangeCom.
            get { return mIsFault; }
        }

        /// <summary>
        /// 设备出料
        /// </summary>
        public static bool IsOut { get; set; }

        /// <summary>
        /// 调试模式
        /// </summary>
        public static bool IsDebug { get; set; } = false;

        /// <summary>
        /// 初始化类
        /// </summary>
        public static void Init()
        {
            // bool.Parse accepts "True" or "False" in any letter case and throws for null or any
            // other text, so a missing or malformed MODE_DEBUG setting makes Init throw. The value
            // reaches the drivers only when RefreshDebug runs, for example on the next rebuild.
            IsDebug = bool.Parse(ConfigData.GetOne("MODE_DEBUG"));
        }

        /// <summary>
        /// 更新支路阀门监视
        /// </summary>
        public static void UpdateBoardValves()
        {
            // Collects, per board Id, the valve addresses that the saved branches need, then
            // brings each existing board's watch list in line with that set.
            Dictionary<int, List<UInt16>> dic = new Dictionary<int, List<ushort>>();

            //将支路的阀门添加到监视表中
            foreach (var b in BranchData.GetList())
            {
                foreach (BaseModel.DeviceInfo i in b.DeviceList)
                {
                    // A device with its own ComId is watched on that port's board. A device with
                    // ComId 0 or less falls back to its branch's BoardId.
                    if (i.ComId > 0)
                    {
                        if (!dic.ContainsKey(i.ComId))
                        {
                            dic[i.ComId] = new List<UInt16>();
                        }
                        dic[i.ComId].Add(i.Addr);
                    }
                    else
                    {
                        if (!dic.ContainsKey(b.BoardId))
                        {
                            dic[b.BoardId] = new List<UInt16>();
                        }
                        dic[b.BoardId].Add(i.Addr);
                    }
                }
            }
            foreach (KeyValuePair<int, List<UInt16>> item in dic)
            {
                // Ids without a board driver are skipped, for example a ComId that belongs to a
                // port of another type.
                if (!mBoards.ContainsKey(item.Key))
                    continue;

                // Example: board 3 watches 1, 2 and 5, and the branches need 2, 5 and 7. remo gets
                // 1, AddOne runs for 2, 5 and 7, then RemoveOne runs for 1. A board that no branch
                // refers to is never visited, so its watch list is left as it was.
                List<UInt16> remo = new List<UInt16>();

                // Removals are collected here and carried out after this loop, not while GetValve
                // is being enumerated.
                foreach (var n in mBoards[item.Key].GetValve())
                {
                    //不在监视范围
                    if (!item.Value.Contains(n.Key))
                    {
                        remo.Add(n.Key);
                    }
                }

                foreach (var i in item.Value)
                {
                    mBoards[item.Key].AddOne(i);
                }
                foreach (var i in remo)
                {
                    mBoards[item.Key].RemoveOne(i);
                }
            }
        }

        /// <summary>
        /// 更新信号板信号
        /// </summary>
        public static void UpdateSignal()
        {
            // Both lists are read once, before any lock, so every signal board is matched against
            // the same snapshot.
            var towList = TowerData.GetList();
            var fermentList = FermentData.GetList();

            //更新信号
            foreach (var one in mSignals)
            {
                var dev = one.Value;
                if (dev != null)
                {
                    // The table is cleared and refilled under UpdateLock, so code that also locks
                    // on this object never sees it half-built.
                    lock (dev.UpdateLock)
                    {
                        //塔秤
                        dev.Weight.Clear();
                        foreach (var tow in towList)
                        {
                            // Tower and fermenter scale addresses share one byte-keyed table, each
                            // starting at 0. The byte cast keeps only the low 8 bits, so addresses
                            // 1 and 257 meet at key 1 and only the first is added. Unlike the pH
                            // table, address 0 is accepted here.
                            if (one.Key == tow.SignalId && !dev.Weight.ContainsKey((byte)tow.Addr))
                            {
                                dev.Weight.Add((byte)tow.Addr, 0);
                            }
                        }
                        //发酵罐
                        foreach (var fer in fermentList)
                        {
                            if (one.Key == fer.ScaleSignalId && !dev.Weight.ContainsKey((byte)fer.ScaleAddr))
                            {
                                dev.Weight.Add((byte)fer.ScaleAddr, 0);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 更新PH信号板信号
        /// </summary>
        public static void UpdatePhSignal()
        {
            // Follows UpdateSignal, but fermenters are matched by SignalId and Addr instead of
            // ScaleSignalId and ScaleAddr.
            var ascList = AscentData.GetList();
            var fermentList = FermentData.GetList();

            //更新信号
            foreach (var one in mSignals)
            {
                var dev = one.Value;
                if (dev != null)
                {
                    lock (dev.UpdateLock)
                    {
                        // Cleared under the same lock as the weight table, so readers holding the
                        // lock see either the old or the new address set.
                        dev.Ph.Clear();
                        foreach (var asc in ascList)
                        {
                            // Address 0 is skipped. Each pH entry holds two values. When two
                            // entries meet at the same byte address, only the first is kept.
                            if (one.Key == asc.SignalId && asc.Addr > 0 && !dev.Ph.ContainsKey((byte)asc.Addr))
                            {
                                dev.Ph.Add((byte)asc.Addr, new double[2]);
                            }
                        }
                        foreach (var fer in fermentList)
                        {
                            if (one.Key == fer.SignalId && fer.Addr > 0 && !dev.Ph.ContainsKey((byte)fer.Addr))
                            {
                                dev.Ph.Add((byte)fer.Addr, new double[2]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 改变串口
        /// </summary>
        public static void ChangeCom()
        {
            // Only sets flags; the device thread does the actual rebuild on its next pass. If the
            // thread is not running, the flag waits for the next Run.
            mUpdateCom = true;
            mIsFault = true;
        }

        /// <summary>
        /// 关闭所有设备
        /// </summary>
        public static void StopAllDevice()
        {
            // Stop commands go only to the drivers currently in these three dictionaries.
            foreach (var main in mMains)
            {
                main.Value.CloseValve((UInt16)0xFF00);
            }
            foreach (var board in mBoards)
            {
                board.Value.BroadcastClose((UInt16)0xF000);
            }
            foreach (var inv in mInverters)
            {
                inv.Value.InertiaBrake();
            }
        }

        /// <summary>
        ///  启动
        /// </summary>
        public static void Run()
        {
            // The guard stops a second thread from starting while one is running. mThread always
            // refers to the latest started thread.
            if (!mIsRun)
            {
                mIsRun = true;
                mThread = new Thread(task);
                mThread.Start();
            }
        }

        /// <summary>
        ///  暂停
        /// </summary>
        public static void Stop()
        {
            // Cleared before Abort so the task's catch block does not log the abort as a failure.
            mIsRun = false;
            if (mThread != null)
                mThread.Abort();
            // Stop commands are sent while the drivers are still open, before clearDevice closes
            // them and empties the dictionaries.
            StopAllDevice();
            clearDevice();
            // Makes the next Run rebuild every driver from ComData.
            mUpdateCom = true;
        }

        /// <summary>
        /// 刷新调试状态
        /// </summary>
        public static void RefreshDebug()
        {
            // Affects only the drivers present at the time of the call. Drivers created later get
            // the flag when a rebuild calls this method again.
            if (IsDebug)
            {
                foreach (var main in mMains)
                {
                    main.Value.NoConnect = true;
                }
                foreach (var board in mBoards)
                {
                    board.Value.NoConnect = true;
                }
                foreach (var inv in mInverters)
                {
                    inv.Value.NoConnect = true;
                }
                foreach (var s in mScales)
                {
                    s.Value.NoConnect = true;
                }
                foreach (var s in mSignals)
                {
                    s.Value.NoConnect = true;
                }
            }
            else
            {
                foreach (var main in mMains)
                {
                    main.Value.NoConnect = false;
                }
                foreach (var board in mBoards)
                {
                    board.Value.NoConnect = false;
                }
                foreach (var inv in mInverters)
                {
                    inv.Value.NoConnect = false;
                }
                foreach (var s in mScales)
                {
                    s.Value.NoConnect = false;
                }
                foreach (var s in mSignals)
                {
                    s.Value.NoConnect = false;
                }
            }
        }
    }
}
