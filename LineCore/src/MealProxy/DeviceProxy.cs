/*
 * Forwards meal-run device requests to the shared DeviceManager scales, mains, inverters, boards
 * and flow meters, indexed by device id. BindContext must be called first: it stores the context
 * and its tank group id, and CheckBranch and CheckAscent use that id to read MealManager.Contexts
 * and add to the matching task's BranchAlarms and AscentAlarms. OpenGather and CloseGather attach
 * and detach the private handlers that turn device events into LineData.SampleData records.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LineCore.MealProxy {
    public class DeviceProxy : LineMeal.Contract.IDevice {
        /// <summary>
        /// Set by BindContext; the gather methods read Params, JobList and BranchList from it.
        /// </summary>
        private LineMeal.MealContext mContext;
        /// <summary>
        /// Key into MealManager.Tasks and MealManager.Contexts for the alarm checks.
        /// </summary>
        private int mGroupId;

        public double GetWeight(int id) {
            return DeviceManager.Scales[id].Weight;
        }

        /// <summary>
        /// Links the context back to this proxy and caches its group id, so it must run before the
        /// checks or gather methods.
        /// </summary>
        public void BindContext(LineMeal.MealContext context) {
            mContext = context;
            context.DeviceProxy = this;
            mGroupId = context.TankGroupId;
        }

        /// <summary>
        /// Any nonzero id is forwarded, so a negative id still reaches the inverter lookup, unlike
        /// in the valve methods.
        /// </summary>
        public void ChangeSpeed(int id, int speed) {
            if(id != 0) {
                DeviceManager.Inverters[id].SpeedRun(speed);
            }
        }

        public void ImitateWeight(int id, double weight) {
            DeviceManager.Scales[id].Weight = weight;
        }

        /// <summary>
        /// A branch is checked only if its number is listed in the line's BranchNo. Each device's
        /// board is its own ComId when positive, otherwise the branch's BoardId. The first offline
        /// device adds the branch number to BranchAlarms and ends that branch, so later devices in
        /// it are neither checked nor closed.
        /// </summary>
        public void CheckBranch(bool toClose = false) {
            if(MealManager.Tasks[mGroupId].BranchAlarms.Count > 0 && !toClose) { //如果已报警，并且不是结束任务时，不需要检测
                return;
            }
            foreach(var branch in MealManager.Contexts[mGroupId].BranchList) {//遍历料线中绑定的支路，进行故障检测
                if(MealManager.Contexts[mGroupId].TankGroupLine.BranchNo.Contains(branch.No)) {
                    foreach(var device in branch.DeviceList) {
                        int boardId = device.ComId > 0 ? device.ComId : branch.BoardId;
                        if(!DeviceManager.Boards[boardId].Online(device.Addr)) {
                            MealManager.Tasks[mGroupId].BranchAlarms.Add(branch.No);
                            break;
                        }
                        if(toClose) {//任务结束时关闭支路所有阀门
                            DeviceManager.Boards[boardId].CloseValve(device.Addr, (ushort)(ushort.MaxValue & 0xF000));
                        }
                    }
                }            
            }
        }

        /// <summary>
        /// Runs only for lines with a non-empty BranchOrder and for tanks that have an Ascent.
        /// HighLow selects the check: 0 compares scale weight with MaxWeight, while 1 and 2 read
        /// the main's AHigh or BHigh after calling GetHighLow. Other values are ignored, and
        /// Contains keeps each ascent number in the list once.
        /// </summary>
        public void CheckAscent() {
            if(MealManager.Tasks[mGroupId].AscentAlarms.Count > 0) {//如果已报警，不需要检测
                return;
            }

            foreach(var tank in MealManager.Contexts[mGroupId].TankList) {//遍历配料罐，进行超载检测
                if(MealManager.Contexts[mGroupId].TankGroupLine.BranchOrder.Count > 0 && tank.Ascent != null) {
                    if(tank.Ascent.HighLow == 0) {
                        if(tank.Ascent.ScaleId > 0 && DeviceManager.Scales[tank.Ascent.ScaleId].Weight > tank.Ascent.MaxWeight && !MealManager.Tasks[mGroupId].AscentAlarms.Contains(tank.Ascent.No)) {
                            MealManager.Tasks[mGroupId].AscentAlarms.Add(tank.Ascent.No);
                        }
                    } else if(tank.Ascent.HighLow == 1) {
                        DeviceManager.Mains[tank.Ascent.MainId].GetHighLow();
                        if(DeviceManager.Mains[tank.Ascent.MainId].AHigh && !MealManager.Tasks[mGroupId].AscentAlarms.Contains(tank.Ascent.No)) {
                            MealManager.Tasks[mGroupId].AscentAlarms.Add(tank.Ascent.No);
                        }
                    } else if(tank.Ascent.HighLow == 2) {
                        DeviceManager.Mains[tank.Ascent.MainId].GetHighLow();
                        if(DeviceManager.Mains[tank.Ascent.MainId].BHigh && !MealManager.Tasks[mGroupId].AscentAlarms.Contains(tank.Ascent.No)) {
                            MealManager.Tasks[mGroupId].AscentAlarms.Add(tank.Ascent.No);
                        }
                    }
                }
            }
        }

        public void GetHighLow(int id, out bool aHigh, out bool aLow, out bool bHigh, out bool bLow) {
            DeviceManager.Mains[id].GetHighLow();
            aHigh = DeviceManager.Mains[id].AHigh;
            aLow = DeviceManager.Mains[id].ALow;
            bHigh = DeviceManager.Mains[id].BHigh;
            bLow = DeviceManager.Mains[id].BLow;
        }


        /// <summary>
        /// Returns true only when the valve was recorded closed before this call. The tower status
        /// is set to 1 before the open command is sent, and nothing happens when MainId or OutNum
        /// is not positive.
        /// </summary>
        public bool OpenTower(LineData.Models.TowerModel tower) {
            if(tower.MainId > 0 && tower.OutNum > 0) {
                bool res = DeviceManager.Mains[tower.MainId].Valves[(ushort)tower.OutNum] == LineDevice.ValveCmd.ValveParam.Close;//阀门原状态是否关闭
                LineData.TowerData.ChangeStatus(tower.Id, 1);
                DeviceManager.Mains[tower.MainId].OpenValve((ushort)tower.OutNum);
                return res;
            }

            return false;
        }

        /// <summary>
        /// Mirrors OpenTower: true only if the valve was recorded open, and the status is set to 0
        /// before the close command.
        /// </summary>
        public bool CloseTower(LineData.Models.TowerModel tower) {
            if(tower.MainId > 0 && tower.OutNum > 0) {
                bool res = DeviceManager.Mains[tower.MainId].Valves[(ushort)tower.OutNum] == LineDevice.ValveCmd.ValveParam.Open;//阀门原状态是否打开
                LineData.TowerData.ChangeStatus(tower.Id, 0);
                DeviceManager.Mains[tower.MainId].CloseValve((ushort)tower.OutNum);
                return res;
            }
            return false;
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so a non-positive id or number returns false without any
        /// device call.
        /// </summary>
        public bool OpenValve(int id, ushort num) {
            return id > 0 && num > 0 && DeviceManager.Mains[id].OpenValve(num);
        }

        public bool CloseValve(int id, ushort num) {
            return id > 0 && num > 0 && DeviceManager.Mains[id].CloseValve(num);
        }

        /// <summary>
        /// Does nothing unless Params.DataGather is set. Each device of the tank with a positive id
        /// gets the tank number as No plus a sampling handler, and boardIds makes a board shared by
        /// several branches subscribe once per call.
        /// </summary>
        public void OpenGather(int tankIndex) {
            if(mContext.Params.DataGather) {
                LineData.Models.TankModel tank = mContext.JobList[tankIndex].GetTank();
                if(tank.MainId > 0) {
                    var main = DeviceManager.Mains[tank.MainId];
                    main.No = tank.No;
                    main.Gather += main_Gather;
                }

                if(tank.ScaleId > 0) {
                    var scale = DeviceManager.Scales[tank.ScaleId];
                    scale.No = tank.No;
                    scale.Gather += scale_Gather;
                }

                if(tank.InverterId > 0) {
                    var inverter = DeviceManager.Inverters[tank.InverterId];
                    inverter.No = tank.No;
                    inverter.Gather += inverter_Gather;
                }

                List<int> boardIds = new List<int>();
                foreach(var branch in mContext.BranchList) {
                    if(branch.BoardId > 0 && !boardIds.Contains(branch.BoardId)) {
                        var board = DeviceManager.Boards[branch.BoardId];
                        board.No = tank.No;
                        board.Gather += board_Gather;
                        boardIds.Add(branch.BoardId);
                    }
                }
            }
        }

        /// <summary>
        /// Prints addr as high byte then low byte, two digits each: addr 773 gives 773/256 = 3 and
        /// 773%256 = 5, so "0305".
        /// </summary>
        private void board_Gather(int no, ushort addr, int num, bool open) {
            LineData.SampleData.Add(5, no, num, $"{addr / 256:D2}{addr % 256:D2}" + (open ? "打开" : "关闭") + "阀门");
        }

        /// <summary>
        /// Each handler writes one sample with its own fixed category code, the event's number and
        /// a text label.
        /// </summary>
        private void main_Gather(int no, int num, bool open) {
            LineData.SampleData.Add(4, no, num, (open ? "打开" : "关闭") + "阀门");
        }

        private void inverter_Gather(int no, int speed) {
            LineData.SampleData.Add(1, no, speed, "变频速度");
        }

        private void scale_Gather(int no, double weight) {
            LineData.SampleData.Add(0, no, weight, "重量数据");
        }

        /// <summary>
        /// Detaches the handlers that OpenGather attached, using the same tank lookup and device
        /// ids.
        /// </summary>
        public void CloseGather(int tankIndex) {
            LineData.Models.TankModel tank = mContext.JobList[tankIndex].GetTank();
            if(tank.ScaleId > 0) {
                var scale = DeviceManager.Scales[tank.ScaleId];
                scale.No = tank.No;
                scale.Gather -= scale_Gather;
            }

            if(tank.InverterId > 0) {
                var inverter = DeviceManager.Inverters[tank.InverterId];
                inverter.No = tank.No;
                inverter.Gather -= inverter_Gather; 
            }

            if(tank.MainId > 0) {
                var main = DeviceManager.Mains[tank.MainId];
                main.No = tank.No;
                main.Gather -= main_Gather;
            }

            foreach(var branch in mContext.BranchList) {
                if(branch.BoardId > 0) {
                    var board = DeviceManager.Boards[branch.BoardId];
                    board.No = tank.No;
                    board.Gather -= board_Gather;
                }
            }
        }

        public void GetFlow(int id, out double rate, out double flow)
        {
            rate = DeviceManager.Flows[id].Rate;
            flow = DeviceManager.Flows[id].Flow;
        }

        public bool IsVltError(int id)
        {
            return DeviceManager.Inverters[id].IsError();
        }

        public bool StopInverter(int id)
        {
            return DeviceManager.Inverters[id].InertiaBrake();
        }
    }
}
