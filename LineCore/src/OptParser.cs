/*
 * Runs configured open and close step sequences for a tank by turning each step into device
 * commands. UpdateOpts reads every group's two step lists, one per direction, from OptData into a
 * static cache. Work picks the list for a group and direction and first handles a few
 * group-specific actions: the hot valve, the ascent and fermenter stirrers, and the charging
 * towers. It then passes each cached step to doOpt. doOpt matches the step code to an inverter, a
 * main-controller output or a branch board port, sends open or close, and adds 1 when the device
 * call returns false. It then sleeps for the step's delay, and OptPort switches a single field
 * channel on request.
 */
using LineData;
using LineData.Models;
using System.Collections.Generic;
using System.Threading;

namespace LineCore
{
    /// <summary>
    /// Runs configured open/close step lists against pumps, valves and inverters; every method
    /// returns the count of device commands that reported failure, so 0 means all steps succeeded.
    /// </summary>
    public class OptParser
    {
        /// <summary>
        /// Cache keyed by group code, then by direction (0 = open sequence, 1 = close sequence);
        /// filled only by UpdateOpts, so Work sees no steps until that has run.
        /// </summary>
        private static Dictionary<string, Dictionary<int, List<OptModel>>> mOpts = new Dictionary<string, Dictionary<int, List<OptModel>>>();

        /// <summary>
        /// 刷新操作
        /// </summary>
        public static void UpdateOpts()
        {
            // Cleared before refilling because Dictionary.Add throws on a duplicate key; without
            // this a second refresh would fail on the first group.
            mOpts.Clear();

            // Two group entries with the same Value would still make Add throw, so group codes
            // must be unique.
            foreach (var gr in OptGroup.Groups)
            {
                // Each group gets both directions loaded up front, keyed 0 and 1 to match the
                // optType values Work indexes with. OptData is read only here, so edits to the
                // step configuration reach Work only after UpdateOpts runs again. The new inner
                // dictionary replaces the group's previous entry, which the Clear above removed.
                mOpts.Add(gr.Value, new Dictionary<int, List<OptModel>>() {
                    { 0,OptData.GetList(gr.Value,0)},
                    { 1,OptData.GetList(gr.Value,1)}
                });
            }
        }

        /// <summary>
        /// 具体操作
        /// </summary>
        /// <param name="group">操作组</param>
        /// <param name="optType">操作类型 0顺序 1倒序</param>
        /// <param name="speed">速度</param>
        /// <param name="tank">缸</param>
        /// <param name="branches">支线</param>
        /// <param name="branchIndex">支线索引</param>
        /// <param name="fieldIndex">支线通道索引（多个合并操作）</param>
        /// <param name="fermentIndex">发酵缸索引（多个合并操作）</param>
        /// <returns>异常数量</returns>
        public static int Work(string group, int optType, int speed, TankModel tank, List<BranchModel> branches, int branchIndex, int fieldIndex, int fermentIndex = -1)
        {
            // Failure counter; each failed command adds exactly 1, so 3 failed valves return 3.
            int num = 0;

            // The hot-water group on a hot tank bypasses the cached step list entirely and only
            // switches the tank's hot valve; no delays or other steps run.
            if (group == OptGroup.WaterHot.Code && tank.IsHot == 1)
            {
                // A HotNum of 0 means no hot valve is wired, so nothing is sent and 0 failures are
                // returned.
                if (tank.HotNum != 0)
                {
                    // The hot valve is numbered on the tank's own main controller, found through
                    // tank.MainId. The lookup sits inside the HotNum check, so a tank with no hot
                    // valve never reaches Mains at all.
                    var mn = DeviceManager.Mains[tank.MainId];

                    // Any optType other than 0 is treated as a close here, while the step lookup
                    // below only has keys 0 and 1.
                    if (optType == 0)
                    {
                        // A true result adds 0 and false adds 1; every counted command in this
                        // class uses this pattern. For example, a rejected open makes Work return
                        // 1 for the whole call.
                        num += mn.OpenValve((ushort)tank.HotNum) ? 0 : 1;
                    }
                    else
                    {
                        // The close uses the same HotNum output as the open. The hot-water path
                        // ignores speed, branches, fieldIndex and fermentIndex entirely, so this
                        // single command is the whole effect of the call.
                        num += mn.CloseValve((ushort)tank.HotNum) ? 0 : 1;
                    }
                }
                // Returns at once so the hot-water case never falls through to the step list
                // below.
                return num;
            }
            else
            {
                // The WaterHot group still comes here when the tank's IsHot is anything other than
                // 1. Such tanks run the configured WaterHot step list like any other group instead
                // of the direct hot-valve switch above.
                Dictionary<int, List<OptModel>> opts;

                // An unknown group code, or any group before UpdateOpts has run, does nothing and
                // reports 0 failures.
                if (mOpts.TryGetValue(group, out opts))
                {
                    // All four conditions must hold: a missing ascent, a zero main id or a zero
                    // stir number all skip the stirrer.
                    if (group == OptGroup.WaterAscent.Code && tank.Ascent != null && tank.Ascent.TransportStir > 0 && tank.Ascent.MainId > 0 && tank.Ascent.StirNum > 0)
                    {
                        // Start and stop follow the same zero versus non-zero split as the hot
                        // valve. The stirrer is switched on the ascent's own main controller,
                        // which can differ from the tank's.
                        if (optType == 0)
                        {
                            // The stirrer result is not added to num, so a failed stirrer command
                            // does not show in the failure count.
                            DeviceManager.Mains[tank.Ascent.MainId].OpenValve((ushort)tank.Ascent.StirNum);
                        }
                        else
                        {
                            // Because StirNum is numbered on tank.Ascent.MainId, the close goes to
                            // the ascent's controller and not to tank.MainId. ChangeStatus below
                            // is keyed by the ascent's Id, not by the tank.
                            DeviceManager.Mains[tank.Ascent.MainId].CloseValve((ushort)tank.Ascent.StirNum);
                            // Closing the ascent stirrer also resets its stored status to 0, after
                            // the close command regardless of its result.
                            AscentData.ChangeStatus(tank.Ascent.Id, 0);
                        }
                    }

                    // The fermenter stirrer is handled before the ordered steps run, so it starts
                    // before and stops before the valves of the sequence.
                    if (group == OptGroup.Ferment.Code)
                    {
                        // When a fermenter list is present it takes precedence and the single
                        // Ferment property is ignored for stirring.
                        if (tank.FermentList != null && tank.FermentList.Count > 0)
                        {
                            //多发酵缸
                            foreach (var fe in tank.FermentList)
                            {
                                // A fermenter without transport stirring, main id or stir number
                                // is skipped without counting a failure.
                                if (fe.TransportStir > 0 && fe.MainId > 0 && fe.StirNum > 0)
                                {
                                    // Each fermenter in the list is switched on its own MainId.
                                    // One call can therefore send commands to several main
                                    // controllers, one stirrer output per qualifying fermenter, in
                                    // list order.
                                    if (optType == 0)
                                    {
                                        // Opening does not look at StirStatus. A stirrer whose
                                        // status is already non-zero is still sent an open command
                                        // every time the Ferment group runs with optType 0.
                                        DeviceManager.Mains[fe.MainId].OpenValve((ushort)fe.StirNum);
                                    }
                                    else if (fe.StirStatus == 0)
                                    {
                                        // On close the stirrer is left running unless its
                                        // StirStatus is 0, so a stirrer held on elsewhere is not
                                        // shut by this sequence.
                                        DeviceManager.Mains[fe.MainId].CloseValve((ushort)fe.StirNum);
                                    }
                                }
                            }
                        }
                        else if (tank.Ferment != null && tank.Ferment.TransportStir > 0 && tank.Ferment.MainId > 0 && tank.Ferment.StirNum > 0)
                        {
                            //单发酵缸
                            if (optType == 0)
                            {
                                // This is the single-fermenter start, used only when FermentList
                                // is null or empty. Like the list case, it opens regardless of
                                // StirStatus.
                                DeviceManager.Mains[tank.Ferment.MainId].OpenValve((ushort)tank.Ferment.StirNum);
                            }
                            else if (tank.Ferment.StirStatus == 0)
                            {
                                // Only a StirStatus of exactly 0 lets this stirrer close. A status
                                // of 1, or any other non-zero value, leaves it running after the
                                // close sequence.
                                DeviceManager.Mains[tank.Ferment.MainId].CloseValve((ushort)tank.Ferment.StirNum);
                            }
                        }
                    }

                    // Indexing throws if optType is neither 0 nor 1, because only those two keys
                    // were loaded.
                    List<OptModel> nodes = opts[optType];

                    // Charging-tower handling also runs before the ordered steps and is not
                    // counted in num.
                    if (group == OptGroup.Charge.Code)
                    {
                        // Tower handling splits on direction. optType 0 opens the one checked
                        // tower, and every other value takes the close branch over all of the
                        // tank's towers.
                        if (optType == 0)
                        {
                            // Opening acts only on the one tower checked for this tank; a null
                            // result means no tower is selected and nothing is opened.
                            var ch = TowerData.GetByChecked(tank.Id);
                            if (ch != null)
                            {
                                // The cage output needs both a main id and a cage number. The
                                // hammer check below is separate, so a tower with CageNum 0 can
                                // still start its hammer.
                                if (ch.MainId > 0 && ch.CageNum > 0)
                                {
                                    // The cage number is numbered on the tower's own main
                                    // controller (ch.MainId), not on the tank's. Its result is
                                    // discarded like the other tower commands.
                                    DeviceManager.Mains[ch.MainId].OpenValve((ushort)ch.CageNum);
                                }

                                // The hammer task starts only when the tower has a hammer and
                                // automatic hammering is enabled.
                                if (ch.MainId > 0 && ch.HammerNum > 0 && ch.AutoHammer > 0)
                                {
                                    // StartHammer receives only the tower id. HammerNum and
                                    // AutoHammer are checked here but not passed on, so
                                    // TaskManager must find the tower's details from that id.
                                    TaskManager.StartHammer(ch.Id);
                                }
                            }
                        }
                        else
                        {
                            // Closing acts on every tower of the tank, not just the checked one,
                            // so towers left open by an earlier selection are also closed.
                            var chlist = TowerData.GetByTank(tank.Id);
                            // The Count check reads chlist directly, so GetByTank must return a
                            // list, possibly empty, and never null. An empty list skips all tower
                            // closing without error.
                            if (chlist.Count > 0)
                            {
                                // Towers are handled in the order GetByTank returns them. For each
                                // tower the cage is closed first and its hammer is stopped second.
                                foreach (var ch in chlist)
                                {
                                    // This is the same wiring check used on open. A tower with no
                                    // cage output still has its hammer stopped by the check below.
                                    if (ch.MainId > 0 && ch.CageNum > 0)
                                    {
                                        DeviceManager.Mains[ch.MainId].CloseValve((ushort)ch.CageNum);
                                    }

                                    // Stopping the hammer ignores AutoHammer, so a manually
                                    // started hammer is stopped too.
                                    if (ch.MainId > 0 && ch.HammerNum > 0)
                                    {
                                        // StopHammer runs once per wired tower. A tank with three
                                        // hammer towers therefore issues three stop requests,
                                        // whether or not this class started those hammers.
                                        TaskManager.StopHammer(ch.Id);
                                    }
                                }
                            }
                        }
                    }
                    // Steps run in their stored order; each step may sleep for its own delay, so
                    // total run time is the sum of those delays.
                    foreach (var node in nodes)
                    {
                        // Steps run one after another on the calling thread, and a failed step
                        // does not stop the later ones. The counts simply add up: step failures of
                        // 1, 0 and 2 give a total of 3.
                        num += doOpt(node, speed, tank, branches, branchIndex, fieldIndex, fermentIndex);
                    }
                }
                // This line is reached both after the steps have run and when the group lookup
                // fails. In the second case num is still 0, so the caller cannot tell "nothing
                // configured" apart from "all succeeded".
                return num;
            }
        }

        /// <summary>
        /// 支线通道操作
        /// </summary>
        /// <param name="optAction"></param>
        /// <param name="branch"></param>
        /// <param name="fieldIndex"></param>
        /// <returns></returns>
        public static bool OptPort(int optAction, BranchModel branch, int fieldIndex)
        {
            // Switches one field channel of a branch; returns the device result directly rather
            // than a failure count.
            bool suc;
            // The board starts as the branch's own board, and only the field's DeviceCom can
            // redirect it. The address and port always come from the field entry, never from the
            // branch itself.
            var board = DeviceManager.Boards[branch.BoardId];

            // A positive DeviceCom sends the command to that board instead of the branch's own
            // board; the branch board lookup above still happens first.
            if (branch.FieldList[fieldIndex].DeviceCom > 0)
            {
                // DeviceCom is used directly as a key into Boards, the same key space as
                // BranchModel.BoardId. For example, a DeviceCom of 2 sends the command to board 2,
                // whatever the branch's BoardId is.
                board = DeviceManager.Boards[branch.FieldList[fieldIndex].DeviceCom];
            }

            // optAction 0 opens; every other value closes.
            if (optAction == 0)
            {
                // Field channels use the field's DeviceAddr and DevicePort, not the branch's
                // DeviceAddr. One branch can therefore fan out to channels at different addresses,
                // or on different boards.
                suc = board.OpenValve(branch.FieldList[fieldIndex].DeviceAddr, branch.FieldList[fieldIndex].DevicePort);
            }
            else
            {
                // The close uses exactly the same board, address and port as the open, so a field
                // opened with action 0 is closed by any other action value.
                suc = board.CloseValve(branch.FieldList[fieldIndex].DeviceAddr, branch.FieldList[fieldIndex].DevicePort);
            }
            // This returns the raw success flag; doOpt converts it into a failure count of 0 or 1
            // for the field step. Any exception from an out-of-range fieldIndex surfaces to the
            // caller unchanged.
            return suc;
        }

        /// <summary>
        /// 操作
        /// </summary>
        /// <param name="node"></param>
        /// <param name="speed"></param>
        /// <param name="tank"></param>
        /// <param name="branches"></param>
        /// <param name="branchIndex"></param>
        /// <param name="fieldIndex"></param>
        /// <param name="fermentIndex"></param>
        /// <returns></returns>
        private static int doOpt(OptModel node, int speed, TankModel tank, List<BranchModel> branches, int branchIndex, int fieldIndex, int fermentIndex = -1)
        {
            // This is the failure total for this one step. Most step codes add at most 1. The
            // dredge, link, branch inlet, outlet and push, fermenter outlet and inlet steps, and
            // the pre-branch walks can each add more.
            int num = 0;
            #region 变频器

            // Each branch below matches one step code; a code matching none of them sends nothing
            // and counts no failure but still honours the step delay.
            if (node.OptCode == OptData.OptVlt.Code)
            {
                // An inverter id of 0 means none is fitted, so the step is skipped without a
                // failure.
                if (tank.InverterId != 0)
                {
                    // Inverters are looked up by the tank's InverterId. The non-zero check above
                    // keeps id 0 from ever being used as a key.
                    var vlt = DeviceManager.Inverters[tank.InverterId];

                    // A start step with speed 0 or less brakes the main inverter instead of
                    // running it.
                    if (node.OptAction == 0 && speed > 0)
                    {
                        // speed comes straight from Work's caller with no scaling or clamping. A
                        // value of 30 reaches SpeedRun as 30.
                        num += vlt.SpeedRun(speed) ? 0 : 1;
                    }
                    else
                    {
                        // InertiaBrake is the stop command for every inverter step in this method.
                        // No other stop mode is chosen anywhere here.
                        num += vlt.InertiaBrake() ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptVltWater.Code)
            {
                // A water inverter id of 0 skips the step, mirroring the main inverter check.
                if (tank.WaterInverterId != 0)
                {
                    var vlt = DeviceManager.Inverters[tank.WaterInverterId];

                    // Unlike the main inverter, the water inverter is started even when speed is 0
                    // or negative.
                    if (node.OptAction == 0)
                    {
                        // With speed 0 this sends SpeedRun(0) rather than a brake. For example, a
                        // start sequence called with speed 0 brakes the main inverter but sends
                        // SpeedRun(0) to the water inverter.
                        num += vlt.SpeedRun(speed) ? 0 : 1;
                    }
                    else
                    {
                        num += vlt.InertiaBrake() ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptAscentVlt.Code)
            {
                // A tank without an ascent unit, or with an ascent InverterId of 0, skips this
                // step. The && short-circuits, so InverterId is never read when Ascent is null.
                if (tank.Ascent != null && tank.Ascent.InverterId != 0)
                {
                    var vlt = DeviceManager.Inverters[tank.Ascent.InverterId];

                    // Same speed rule as the tank's main inverter: non-positive speed brakes
                    // instead.
                    if (node.OptAction == 0 && speed > 0)
                    {
                        // Like the tank's main inverter, this start needs speed above 0. For
                        // example, speed -5 with action 0 ends in InertiaBrake.
                        num += vlt.SpeedRun(speed) ? 0 : 1;
                    }
                    else
                    {
                        num += vlt.InertiaBrake() ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptAscentWaterVlt.Code)
            {
                if (tank.Ascent != null && tank.Ascent.WaterInverterId != 0)
                {
                    var vlt = DeviceManager.Inverters[tank.Ascent.WaterInverterId];

                    // The ascent water inverter has no speed check, so speed 0 sends SpeedRun(0),
                    // as the tank's water inverter does.
                    if (node.OptAction == 0)
                    {
                        num += vlt.SpeedRun(speed) ? 0 : 1;
                    }
                    else
                    {
                        num += vlt.InertiaBrake() ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptFermentVlt.Code)
            {
                // The fermenter inverter always uses the single Ferment property. fermentIndex and
                // FermentList play no part in either fermenter inverter step.
                if (tank.Ferment != null && tank.Ferment.InverterId != 0)
                {
                    var vlt = DeviceManager.Inverters[tank.Ferment.InverterId];

                    // Unlike the tank and ascent main inverters, this start has no speed > 0 test.
                    // A speed of 0 sends SpeedRun(0) instead of braking.
                    if (node.OptAction == 0)
                    {
                        num += vlt.SpeedRun(speed) ? 0 : 1;
                    }
                    else
                    {
                        num += vlt.InertiaBrake() ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptFermentWaterVlt.Code)
            {
                // The fermenter water inverter is also keyed on the single Ferment property and
                // skipped when Ferment is null or has no water inverter id.
                if (tank.Ferment != null && tank.Ferment.WaterInverterId != 0)
                {
                    var vlt = DeviceManager.Inverters[tank.Ferment.WaterInverterId];

                    if (node.OptAction == 0)
                    {
                        num += vlt.SpeedRun(speed) ? 0 : 1;
                    }
                    else
                    {
                        num += vlt.InertiaBrake() ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptDosingVlt.Code)
            {
                // The dosing inverter hangs off tank.Dosing, and a tank without a dosing unit
                // skips the step. There is no speed test here either.
                if (tank.Dosing != null && tank.Dosing.InverterId != 0)
                {
                    var vlt = DeviceManager.Inverters[tank.Dosing.InverterId];

                    if (node.OptAction == 0)
                    {
                        num += vlt.SpeedRun(speed) ? 0 : 1;
                    }
                    else
                    {
                        num += vlt.InertiaBrake() ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptDosingWaterVlt.Code)
            {
                // The dosing water inverter follows the same pattern: it is skipped on a null
                // Dosing or an id of 0, and it starts at any speed.
                if (tank.Dosing != null && tank.Dosing.WaterInverterId != 0)
                {
                    var vlt = DeviceManager.Inverters[tank.Dosing.WaterInverterId];

                    if (node.OptAction == 0)
                    {
                        num += vlt.SpeedRun(speed) ? 0 : 1;
                    }
                    else
                    {
                        num += vlt.InertiaBrake() ? 0 : 1;
                    }
                }
            }

            #endregion 变频器

            #region 阀门

            else if (node.OptCode == OptData.OptTankPump.Code)
            {
                // Pump and valve numbers of 0 mean nothing is wired and the step is skipped;
                // numbers are cut to ushort, so values above 65535 wrap.
                if (tank.PumpNum != 0)
                {
                    // Each tank-level valve step from here through the creaming valve switches an
                    // output on tank.MainId. Only the output number read from the tank changes
                    // from code to code.
                    var mn = DeviceManager.Mains[tank.MainId];

                    if (node.OptAction == 0)
                    {
                        // A rejected open adds 1, and the step still continues to its delay at the
                        // end of the method.
                        num += mn.OpenValve((ushort)tank.PumpNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.PumpNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptTankWaterPump.Code)
            {
                // The water pump has its own output number but shares the tank's main controller
                // with the tank pump.
                if (tank.WaterPumpNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.WaterPumpNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.WaterPumpNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptTankDrawPump.Code)
            {
                // Falls back to the main pump when no separate draw pump is set; with DrawPumpNum
                // 0 and PumpNum 5, output 5 is switched.
                uint pumpNum = tank.DrawPumpNum > 0 ? tank.DrawPumpNum : tank.PumpNum;
                // pumpNum is 0 only when both DrawPumpNum and PumpNum are 0. That is the one case
                // in which the draw-pump step does nothing.
                if (pumpNum > 0)
                {
                    var mn = DeviceManager.Mains[tank.MainId];

                    if (node.OptAction == 0)
                    {
                        // Because of the fallback, this step and the tank pump step can switch the
                        // same output. For example, with DrawPumpNum 0 both of them close output
                        // 5.
                        num += mn.OpenValve((ushort)pumpNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)pumpNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptTankOut.Code)
            {
                // The outlet, transport, loop, draw, water, clean, back, cage, rinsing and in
                // valves below all follow the pump pattern: skipped at 0, one command, and 1 added
                // on failure.
                if (tank.OutNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.OutNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.OutNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptTankTransport.Code)
            {
                if (tank.TransportNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.TransportNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.TransportNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptTankLoop.Code)
            {
                // The loop valve is a tank-level output. The ascent has its own LoopNum under a
                // separate step code further down.
                if (tank.LoopNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.LoopNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.LoopNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptTankDraw.Code)
            {
                if (tank.DrawNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.DrawNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.DrawNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptTankWater.Code)
            {
                if (tank.WaterNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.WaterNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.WaterNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptTankClean.Code)
            {
                if (tank.CleanNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.CleanNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.CleanNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptTankBack.Code)
            {
                if (tank.BackNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.BackNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.BackNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptTankCage.Code)
            {
                // This cage output belongs to the tank itself and is separate from the
                // charging-tower cages that Work switches for the charge group.
                if (tank.CageNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.CageNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.CageNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptTankRinsing.Code)
            {
                if (tank.RinsingNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.RinsingNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.RinsingNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptTankHot.Code)
            {
                // This is the same tank.HotNum output that Work switches directly for the
                // hot-water group on hot tanks. Step lists of other groups can also reach it
                // through this code.
                if (tank.HotNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.HotNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.HotNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptTankIn.Code)
            {
                // The inlet valve is only switched through this code. The branch and fermenter
                // inlets have their own step codes.
                if (tank.InNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.InNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.InNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptTankDredge.Code)
            {
                if (tank.DredgeNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.DredgeNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.DredgeNum) ? 0 : 1;
                    }
                }

                // The dredge step switches both dredge outputs; each is skipped on its own when
                // its number is 0, and each failure counts separately.
                if (tank.Dredge2Num != 0)
                {
                    // The second dredge output is found on the same tank main controller as the
                    // first. Both outputs switching in one step means a fully rejected close
                    // returns 2.
                    var mn = DeviceManager.Mains[tank.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Dredge2Num) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Dredge2Num) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptTankExpel.Code)
            {
                // The expel valve follows the single-output pattern on tank.MainId.
                if (tank.ExpelNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.ExpelNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.ExpelNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptTankCp.Code)
            {
                // The creaming pump and the creaming valve have separate codes, so each gets its
                // own step and its own delay within a sequence.
                if (tank.CreamingPumpNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.CreamingPumpNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.CreamingPumpNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptTankCreaming.Code)
            {
                if (tank.CreamingNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.CreamingNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.CreamingNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptAscentLoop.Code)
            {
                // The ascent outputs from here on use tank.Ascent.MainId, which can differ from
                // the tank's main controller. Each one is skipped when Ascent is null or its
                // number is 0.
                if (tank.Ascent != null && tank.Ascent.LoopNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.Ascent.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Ascent.LoopNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Ascent.LoopNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptAscentPump.Code)
            {
                if (tank.Ascent != null && tank.Ascent.PumpNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.Ascent.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Ascent.PumpNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Ascent.PumpNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptAscentOut.Code)
            {
                if (tank.Ascent != null && tank.Ascent.OutNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.Ascent.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Ascent.OutNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Ascent.OutNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptAscentPush.Code)
            {
                // The ascent push output follows the same null and zero checks as the other ascent
                // outputs.
                if (tank.Ascent != null && tank.Ascent.PushNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.Ascent.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Ascent.PushNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Ascent.PushNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptAscentFill.Code)
            {
                if (tank.Ascent != null && tank.Ascent.FillNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.Ascent.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Ascent.FillNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Ascent.FillNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptAscentTransport.Code)
            {
                if (tank.Ascent != null && tank.Ascent.TransportNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.Ascent.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Ascent.TransportNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Ascent.TransportNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptAscentRinsing.Code)
            {
                if (tank.Ascent != null && tank.Ascent.RinsingNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.Ascent.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Ascent.RinsingNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Ascent.RinsingNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptAscentHot.Code)
            {
                // This is distinct from tank.HotNum. The ascent's hot valve is only reached
                // through this step code and never through the WaterHot shortcut in Work.
                if (tank.Ascent != null && tank.Ascent.HotNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.Ascent.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Ascent.HotNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Ascent.HotNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptAscentClean.Code)
            {
                if (tank.Ascent != null && tank.Ascent.CleanNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.Ascent.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Ascent.CleanNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Ascent.CleanNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptAscentWater.Code)
            {
                if (tank.Ascent != null && tank.Ascent.WaterNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.Ascent.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Ascent.WaterNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Ascent.WaterNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptAscentWaterPump.Code)
            {
                // The ascent water pump is a separate output from the ascent water valve above, so
                // a sequence can open the valve before the pump.
                if (tank.Ascent != null && tank.Ascent.WaterPumpNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.Ascent.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Ascent.WaterPumpNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Ascent.WaterPumpNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptAscentBack.Code)
            {
                if (tank.Ascent != null && tank.Ascent.BackNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.Ascent.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Ascent.BackNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Ascent.BackNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptAscentExpel.Code)
            {
                if (tank.Ascent != null && tank.Ascent.ExpelNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.Ascent.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Ascent.ExpelNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Ascent.ExpelNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptGroupIn.Code)
            {
                // Branch steps index branches by branchIndex without a range check, so the caller
                // must pass a valid index for these codes.
                if (branches[branchIndex].Group.InNum != 0)
                {
                    // The group outputs live on the branch group's own MainId, not on the tank's.
                    // Every group and link step reads that same controller.
                    var mn = DeviceManager.Mains[branches[branchIndex].Group.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)branches[branchIndex].Group.InNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)branches[branchIndex].Group.InNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptGroupPush.Code)
            {
                // The group push output uses the same branch group and controller as the group
                // inlet.
                if (branches[branchIndex].Group.PushNum != 0)
                {
                    var mn = DeviceManager.Mains[branches[branchIndex].Group.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)branches[branchIndex].Group.PushNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)branches[branchIndex].Group.PushNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptGroupLinkIn.Code)
            {
                // Link outputs are switched only while the group's LinkStatus is 1.
                if (branches[branchIndex].Group.LinkStatus == 1 && branches[branchIndex].Group.LinkInNum != 0)
                {
                    // Both link inputs depend on the same LinkStatus test. A group whose
                    // LinkStatus is 0 skips the whole step with no failure counted.
                    var mn = DeviceManager.Mains[branches[branchIndex].Group.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)branches[branchIndex].Group.LinkInNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)branches[branchIndex].Group.LinkInNum) ? 0 : 1;
                    }
                }

                // LinkInNum2 is checked on its own, so a group may wire only the second link
                // input, or both.
                if (branches[branchIndex].Group.LinkStatus == 1 && branches[branchIndex].Group.LinkInNum2 != 0)
                {
                    var mn = DeviceManager.Mains[branches[branchIndex].Group.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)branches[branchIndex].Group.LinkInNum2) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)branches[branchIndex].Group.LinkInNum2) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptGroupLinkPush.Code)
            {
                // The link push outputs follow the same LinkStatus == 1 rule as the link inputs.
                if (branches[branchIndex].Group.LinkStatus == 1 && branches[branchIndex].Group.LinkPushNum != 0)
                {
                    var mn = DeviceManager.Mains[branches[branchIndex].Group.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)branches[branchIndex].Group.LinkPushNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)branches[branchIndex].Group.LinkPushNum) ? 0 : 1;
                    }
                }

                if (branches[branchIndex].Group.LinkStatus == 1 && branches[branchIndex].Group.LinkPushNum2 != 0)
                {
                    var mn = DeviceManager.Mains[branches[branchIndex].Group.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)branches[branchIndex].Group.LinkPushNum2) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)branches[branchIndex].Group.LinkPushNum2) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptGroupLinkLoop.Code)
            {
                // The link loop outputs are also gated on LinkStatus being exactly 1. A status of
                // 2, for example, skips them just as 0 does.
                if (branches[branchIndex].Group.LinkStatus == 1 && branches[branchIndex].Group.LinkLoopNum != 0)
                {
                    var mn = DeviceManager.Mains[branches[branchIndex].Group.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)branches[branchIndex].Group.LinkLoopNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)branches[branchIndex].Group.LinkLoopNum) ? 0 : 1;
                    }
                }

                if (branches[branchIndex].Group.LinkStatus == 1 && branches[branchIndex].Group.LinkLoopNum2 != 0)
                {
                    var mn = DeviceManager.Mains[branches[branchIndex].Group.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)branches[branchIndex].Group.LinkLoopNum2) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)branches[branchIndex].Group.LinkLoopNum2) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptBranchPre.Code)
            {
                // Switches the onward ports of every earlier branch in the same group, i.e.
                // indices below branchIndex, so flow can pass through them to the current branch.
                if (node.OptAction == 0)
                {
                    // The loop covers indices 0 to branchIndex-1. With branchIndex 0 the body
                    // never runs and the step counts nothing; with branchIndex 3 it visits 0, 1
                    // and 2.
                    for (int i = 0; i < branchIndex; i++)
                    {
                        // Branches of other groups in the list are skipped even if they come
                        // earlier.
                        if (branches[i].GroupId == branches[branchIndex].GroupId)
                        {
                            // The onward port sits on the earlier branch's own board at that
                            // branch's DeviceAddr, not on the current branch's board.
                            if (branches[i].NextPort > 0)
                            {
                                var board = DeviceManager.Boards[branches[i].BoardId];
                                // Each earlier branch's result is counted, so three failing
                                // predecessors add 3 to this single step.
                                num += board.OpenValve((ushort)branches[i].DeviceAddr, (ushort)branches[i].NextPort) ? 0 : 1;
                            }

                            // Earlier branches can also carry an onward output on a main
                            // controller, switched after the board port.
                            if (branches[i].MainId > 0 && branches[i].MainNextPort > 0)
                            {
                                var mn = DeviceManager.Mains[branches[i].MainId];
                                // The main-controller onward port is counted separately from the
                                // board port, so one predecessor can add up to 2.
                                num += mn.OpenValve((ushort)branches[i].MainNextPort) ? 0 : 1;
                            }
                        }
                    }
                }
                else
                {
                    // Closing walks the same predecessors in the same ascending order as opening,
                    // not in reverse.
                    for (int i = 0; i < branchIndex; i++)
                    {
                        if (branches[i].GroupId == branches[branchIndex].GroupId)
                        {
                            if (branches[i].NextPort > 0)
                            {
                                var board = DeviceManager.Boards[branches[i].BoardId];
                                num += board.CloseValve((ushort)branches[i].DeviceAddr, (ushort)branches[i].NextPort) ? 0 : 1;
                            }

                            // For each branch the main-controller onward port is closed after its
                            // board port, matching the open order.
                            if (branches[i].MainId > 0 && branches[i].MainNextPort > 0)
                            {
                                var mn = DeviceManager.Mains[branches[i].MainId];
                                num += mn.CloseValve((ushort)branches[i].MainNextPort) ? 0 : 1;
                            }
                        }
                    }
                }
            }
            else if (node.OptCode == OptData.OptBranchPushPre.Code)
            {
                if (node.OptAction == 0)
                {
                    // This uses the same predecessor range and group filter as the plain
                    // pre-branch step, 0 up to branchIndex-1.
                    for (int i = 0; i < branchIndex; i++)
                    {
                        // Same walk over earlier branches in the group, but only their push onward
                        // ports; board ports only, no main controller.
                        if (branches[i].GroupId == branches[branchIndex].GroupId && branches[i].PushNextPort > 0)
                        {
                            var board = DeviceManager.Boards[branches[i].BoardId];
                            // Only board push ports are switched here, at each predecessor's
                            // DeviceAddr. There is no address override such as InAddr.
                            num += board.OpenValve((ushort)branches[i].DeviceAddr, (ushort)branches[i].PushNextPort) ? 0 : 1;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < branchIndex; i++)
                    {
                        if (branches[i].GroupId == branches[branchIndex].GroupId && branches[i].PushNextPort > 0)
                        {
                            var board = DeviceManager.Boards[branches[i].BoardId];
                            num += board.CloseValve((ushort)branches[i].DeviceAddr, (ushort)branches[i].PushNextPort) ? 0 : 1;
                        }
                    }
                }
            }
            else if (node.OptCode == OptData.OptBranchIn.Code)
            {
                // An InPort of 0 skips only the board inlet. The main-controller inlet below is
                // still checked and switched.
                if (branches[branchIndex].InPort != 0)
                {
                    // The inlet always uses the branch's own board. Unlike the outlet, there is no
                    // alternate board key.
                    var board = DeviceManager.Boards[branches[branchIndex].BoardId];
                    // InAddr overrides the branch device address when positive; with InAddr 0 and
                    // DeviceAddr 3, address 3 is used.
                    uint inAddr = branches[branchIndex].InAddr > 0 ? branches[branchIndex].InAddr : branches[branchIndex].DeviceAddr;

                    if (node.OptAction == 0)
                    {
                        num += board.OpenValve((ushort)inAddr, (ushort)branches[branchIndex].InPort) ? 0 : 1;
                    }
                    else
                    {
                        num += board.CloseValve((ushort)inAddr, (ushort)branches[branchIndex].InPort) ? 0 : 1;
                    }
                }

                // Independently of the board port, a main-controller inlet is switched when both
                // its main id and port are set.
                if (branches[branchIndex].MainId > 0 && branches[branchIndex].MainInPort > 0)
                {
                    // The main-controller inlet goes to the branch's MainId and uses MainInPort as
                    // the output number.
                    var mn = DeviceManager.Mains[branches[branchIndex].MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)branches[branchIndex].MainInPort) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)branches[branchIndex].MainInPort) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptBranchOut.Code)
            {
                // As with the inlet, an OutPort of 0 skips the board part, while MainOutPort is
                // still checked below.
                if (branches[branchIndex].OutPort != 0)
                {
                    // OutCom selects a different board for the outlet when positive, otherwise the
                    // branch board is used.
                    int outCom = branches[branchIndex].OutCom > 0 ? branches[branchIndex].OutCom : branches[branchIndex].BoardId;

                    var board = DeviceManager.Boards[outCom];
                    // OutAddr overrides DeviceAddr the same way InAddr does. For example, with
                    // OutCom 0 and OutAddr 7, the branch's board is used at address 7.
                    uint outAddr = branches[branchIndex].OutAddr > 0 ? branches[branchIndex].OutAddr : branches[branchIndex].DeviceAddr;

                    if (node.OptAction == 0)
                    {
                        num += board.OpenValve((ushort)outAddr, (ushort)branches[branchIndex].OutPort) ? 0 : 1;
                    }
                    else
                    {
                        num += board.CloseValve((ushort)outAddr, (ushort)branches[branchIndex].OutPort) ? 0 : 1;
                    }
                }

                // MainOutPort always uses the branch's MainId, whatever board OutCom selected for
                // the board outlet.
                if (branches[branchIndex].MainId > 0 && branches[branchIndex].MainOutPort > 0)
                {
                    var mn = DeviceManager.Mains[branches[branchIndex].MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)branches[branchIndex].MainOutPort) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)branches[branchIndex].MainOutPort) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptBranchEnd.Code)
            {
                // The end and drain ports have no address override and no main-controller
                // counterpart; they always use BoardId and DeviceAddr.
                if (branches[branchIndex].EndPort != 0)
                {
                    var board = DeviceManager.Boards[branches[branchIndex].BoardId];

                    if (node.OptAction == 0)
                    {
                        num += board.OpenValve((ushort)branches[branchIndex].DeviceAddr, (ushort)branches[branchIndex].EndPort) ? 0 : 1;
                    }
                    else
                    {
                        num += board.CloseValve((ushort)branches[branchIndex].DeviceAddr, (ushort)branches[branchIndex].EndPort) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptBranchDrain.Code)
            {
                if (branches[branchIndex].DrainPort != 0)
                {
                    var board = DeviceManager.Boards[branches[branchIndex].BoardId];

                    if (node.OptAction == 0)
                    {
                        num += board.OpenValve((ushort)branches[branchIndex].DeviceAddr, (ushort)branches[branchIndex].DrainPort) ? 0 : 1;
                    }
                    else
                    {
                        num += board.CloseValve((ushort)branches[branchIndex].DeviceAddr, (ushort)branches[branchIndex].DrainPort) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptBranchPush.Code)
            {
                // The push step pairs a board push port with an optional main-controller push
                // port, like the inlet and outlet steps.
                if (branches[branchIndex].PushPort != 0)
                {
                    var board = DeviceManager.Boards[branches[branchIndex].BoardId];

                    if (node.OptAction == 0)
                    {
                        num += board.OpenValve((ushort)branches[branchIndex].DeviceAddr, (ushort)branches[branchIndex].PushPort) ? 0 : 1;
                    }
                    else
                    {
                        num += board.CloseValve((ushort)branches[branchIndex].DeviceAddr, (ushort)branches[branchIndex].PushPort) ? 0 : 1;
                    }
                }

                if (branches[branchIndex].MainId > 0 && branches[branchIndex].MainPushPort > 0)
                {
                    var mn = DeviceManager.Mains[branches[branchIndex].MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)branches[branchIndex].MainPushPort) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)branches[branchIndex].MainPushPort) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptField.Code)
            {
                // Delegates to OptPort with the caller's fieldIndex, which must be valid in the
                // branch field list.
                num += OptPort(node.OptAction, branches[branchIndex], fieldIndex) ? 0 : 1;
            }
            else if (node.OptCode == OptData.OptFermentPump.Code)
            {
                // The fermenter pump uses the single Ferment even when FermentList is filled,
                // because fermentIndex is not consulted. The same holds for the deliver, water
                // pump and rinsing steps.
                if (tank.Ferment != null && tank.Ferment.PumpNum > 0)
                {
                    var mn = DeviceManager.Mains[tank.Ferment.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Ferment.PumpNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Ferment.PumpNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptFermentOut.Code)
            {
                // A fermenter index of -1 or less selects the single Ferment; otherwise the
                // indexed entry of FermentList is used.
                if(fermentIndex > -1)
                {
                    // An index past the end of the list skips the step silently instead of falling
                    // back to the single fermenter.
                    if (tank.FermentList != null && tank.FermentList.Count>fermentIndex)
                    {
                        // The list entry is read once and then used for both outlet commands
                        // below.
                        var ferment = tank.FermentList[fermentIndex];
                        // An OutNum of 0 skips only the outlet. MainOutNum below is still checked
                        // for the same fermenter.
                        if (ferment.OutNum > 0)
                        {
                            var mn = DeviceManager.Mains[ferment.MainId];

                            // The outlet can sit on a different main controller; MainOutNum below
                            // always uses the fermenter's own main.
                            if (ferment.OutMainId > 0)
                            {
                                mn = DeviceManager.Mains[ferment.OutMainId];
                            }

                            if (node.OptAction == 0)
                            {
                                num += mn.OpenValve((ushort)ferment.OutNum) ? 0 : 1;
                            }
                            else
                            {
                                num += mn.CloseValve((ushort)ferment.OutNum) ? 0 : 1;
                            }
                        }
                        // One fermenter outlet step can produce two failures, one for each output.
                        if (ferment.MainOutNum > 0)
                        {
                            var mn = DeviceManager.Mains[ferment.MainId];

                            if (node.OptAction == 0)
                            {
                                num += mn.OpenValve((ushort)ferment.MainOutNum) ? 0 : 1;
                            }
                            else
                            {
                                num += mn.CloseValve((ushort)ferment.MainOutNum) ? 0 : 1;
                            }
                        }
                    }
                }
                else
                {
                    // This is the single-fermenter path, used when fermentIndex is -1, the default
                    // value in both Work and doOpt.
                    if (tank.Ferment != null && tank.Ferment.OutNum != 0)
                    {
                        var mn = DeviceManager.Mains[tank.Ferment.MainId];

                        if (tank.Ferment.OutMainId > 0)
                        {
                            mn = DeviceManager.Mains[tank.Ferment.OutMainId];
                        }

                        if (node.OptAction == 0)
                        {
                            num += mn.OpenValve((ushort)tank.Ferment.OutNum) ? 0 : 1;
                        }
                        else
                        {
                            num += mn.CloseValve((ushort)tank.Ferment.OutNum) ? 0 : 1;
                        }
                    }

                    // Ferment is null-checked again because each output is tested in its own if.
                    if (tank.Ferment != null && tank.Ferment.MainOutNum != 0)
                    {
                        var mn = DeviceManager.Mains[tank.Ferment.MainId];

                        if (node.OptAction == 0)
                        {
                            num += mn.OpenValve((ushort)tank.Ferment.MainOutNum) ? 0 : 1;
                        }
                        else
                        {
                            num += mn.CloseValve((ushort)tank.Ferment.MainOutNum) ? 0 : 1;
                        }
                    }
                }
            }
            else if (node.OptCode == OptData.OptFermentDeliver.Code)
            {
                // Delivery has no list variant and always targets the single Ferment on its main
                // controller.
                if (tank.Ferment != null && tank.Ferment.DeliverNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.Ferment.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Ferment.DeliverNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Ferment.DeliverNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptFermentWater.Code)
            {
                // This uses the same index rule as the outlet: a valid index targets the list
                // entry, and -1 targets Ferment.
                if (fermentIndex > -1)
                {
                    if (tank.FermentList != null && tank.FermentList.Count > fermentIndex)
                    {
                        var ferment = tank.FermentList[fermentIndex];
                        if (ferment.WaterNum > 0)
                        {
                            var mn = DeviceManager.Mains[ferment.MainId];

                            if (node.OptAction == 0)
                            {
                                num += mn.OpenValve((ushort)ferment.WaterNum) ? 0 : 1;
                            }
                            else
                            {
                                num += mn.CloseValve((ushort)ferment.WaterNum) ? 0 : 1;
                            }
                        }
                    }
                }
                else
                {
                    if (tank.Ferment != null && tank.Ferment.WaterNum != 0)
                    {
                        var mn = DeviceManager.Mains[tank.Ferment.MainId];

                        if (node.OptAction == 0)
                        {
                            num += mn.OpenValve((ushort)tank.Ferment.WaterNum) ? 0 : 1;
                        }
                        else
                        {
                            num += mn.CloseValve((ushort)tank.Ferment.WaterNum) ? 0 : 1;
                        }
                    }

                }
            }
            else if (node.OptCode == OptData.OptFermentWaterPump.Code)
            {
                // The fermenter water pump ignores fermentIndex and always uses the single
                // Ferment.
                if (tank.Ferment != null && tank.Ferment.WaterPumpNum > 0)
                {
                    var mn = DeviceManager.Mains[tank.Ferment.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Ferment.WaterPumpNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Ferment.WaterPumpNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptFermentRinsing.Code)
            {
                if (tank.Ferment != null && tank.Ferment.RinsingNum > 0)
                {
                    var mn = DeviceManager.Mains[tank.Ferment.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Ferment.RinsingNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Ferment.RinsingNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptFermentIn.Code)
            {
                // The inlet step can switch two outputs per fermenter: MainInNum first, then
                // InNum. Both are on the fermenter's own main controller.
                if (fermentIndex > -1)
                {
                    if (tank.FermentList != null && tank.FermentList.Count > fermentIndex)
                    {
                        var ferment = tank.FermentList[fermentIndex];
                        if (ferment.MainInNum > 0)
                        {
                            var mn = DeviceManager.Mains[ferment.MainId];

                            if (node.OptAction == 0)
                            {
                                num += mn.OpenValve((ushort)ferment.MainInNum) ? 0 : 1;
                            }
                            else
                            {
                                num += mn.CloseValve((ushort)ferment.MainInNum) ? 0 : 1;
                            }
                        }
                        if (ferment.InNum > 0)
                        {
                            var mn = DeviceManager.Mains[ferment.MainId];

                            if (node.OptAction == 0)
                            {
                                num += mn.OpenValve((ushort)ferment.InNum) ? 0 : 1;
                            }
                            else
                            {
                                num += mn.CloseValve((ushort)ferment.InNum) ? 0 : 1;
                            }
                        }
                    }
                }
                else
                {
                    if (tank.Ferment != null && tank.Ferment.MainInNum != 0)
                    {
                        var mn = DeviceManager.Mains[tank.Ferment.MainId];

                        if (node.OptAction == 0)
                        {
                            num += mn.OpenValve((ushort)tank.Ferment.MainInNum) ? 0 : 1;
                        }
                        else
                        {
                            num += mn.CloseValve((ushort)tank.Ferment.MainInNum) ? 0 : 1;
                        }
                    }

                    if (tank.Ferment != null && tank.Ferment.InNum != 0)
                    {
                        var mn = DeviceManager.Mains[tank.Ferment.MainId];

                        if (node.OptAction == 0)
                        {
                            num += mn.OpenValve((ushort)tank.Ferment.InNum) ? 0 : 1;
                        }
                        else
                        {
                            num += mn.CloseValve((ushort)tank.Ferment.InNum) ? 0 : 1;
                        }
                    }
                }
            }
            else if (node.OptCode == OptData.OptFermentExpel.Code)
            {
                // Expel uses the same index rule as water, switching the list entry when
                // fermentIndex is valid and otherwise the single Ferment.
                if (fermentIndex > -1)
                {
                    if (tank.FermentList != null && tank.FermentList.Count > fermentIndex)
                    {
                        var ferment = tank.FermentList[fermentIndex];
                        if (ferment.ExpelNum > 0)
                        {
                            var mn = DeviceManager.Mains[ferment.MainId];

                            if (node.OptAction == 0)
                            {
                                num += mn.OpenValve((ushort)ferment.ExpelNum) ? 0 : 1;
                            }
                            else
                            {
                                num += mn.CloseValve((ushort)ferment.ExpelNum) ? 0 : 1;
                            }
                        }
                    }
                }
                else
                {
                    if (tank.Ferment != null && tank.Ferment.ExpelNum != 0)
                    {
                        var mn = DeviceManager.Mains[tank.Ferment.MainId];

                        if (node.OptAction == 0)
                        {
                            num += mn.OpenValve((ushort)tank.Ferment.ExpelNum) ? 0 : 1;
                        }
                        else
                        {
                            num += mn.CloseValve((ushort)tank.Ferment.ExpelNum) ? 0 : 1;
                        }
                    }
                }
            }
            else if (node.OptCode == OptData.OptFermentAscent.Code)
            {
                // The fermenter ascent valve follows the same index rule. An index past the end of
                // the list sends nothing.
                if (fermentIndex > -1)
                {
                    if (tank.FermentList != null && tank.FermentList.Count > fermentIndex)
                    {
                        var ferment = tank.FermentList[fermentIndex];
                        if (ferment.AscentNum > 0)
                        {
                            var mn = DeviceManager.Mains[ferment.MainId];

                            if (node.OptAction == 0)
                            {
                                num += mn.OpenValve((ushort)ferment.AscentNum) ? 0 : 1;
                            }
                            else
                            {
                                num += mn.CloseValve((ushort)ferment.AscentNum) ? 0 : 1;
                            }
                        }
                    }
                }
                else
                {
                    if (tank.Ferment != null && tank.Ferment.AscentNum != 0)
                    {
                        var mn = DeviceManager.Mains[tank.Ferment.MainId];

                        if (node.OptAction == 0)
                        {
                            num += mn.OpenValve((ushort)tank.Ferment.AscentNum) ? 0 : 1;
                        }
                        else
                        {
                            num += mn.CloseValve((ushort)tank.Ferment.AscentNum) ? 0 : 1;
                        }
                    }
                }
            }
            else if (node.OptCode == OptData.OptDosingPump.Code)
            {
                // Every dosing step, the inverters included, checks tank.Dosing for null first, so
                // a tank without a dosing unit skips each of them.
                if (tank.Dosing != null && tank.Dosing.PumpNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.Dosing.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Dosing.PumpNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Dosing.PumpNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptDosingOut.Code)
            {
                if (tank.Dosing != null && tank.Dosing.OutNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.Dosing.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Dosing.OutNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Dosing.OutNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptDosingDeliver.Code)
            {
                if (tank.Dosing != null && tank.Dosing.DeliverNum != 0)
                {
                    // This defaults to the dosing unit's main controller and is replaced below
                    // only when DeliverMainId is positive.
                    var mn = DeviceManager.Mains[tank.Dosing.MainId];

                    // The deliver valve may live on a separate main controller named by
                    // DeliverMainId.
                    if (tank.Dosing.DeliverMainId > 0)
                    {
                        mn = DeviceManager.Mains[tank.Dosing.DeliverMainId];
                    }

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Dosing.DeliverNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Dosing.DeliverNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptDosingWater.Code)
            {
                if (tank.Dosing != null && tank.Dosing.WaterNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.Dosing.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Dosing.WaterNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Dosing.WaterNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptDosingWaterPump.Code)
            {
                if (tank.Dosing != null && tank.Dosing.WaterPumpNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.Dosing.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Dosing.WaterPumpNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Dosing.WaterPumpNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptDosingRinsing.Code)
            {
                if (tank.Dosing != null && tank.Dosing.RinsingNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.Dosing.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Dosing.RinsingNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Dosing.RinsingNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptDosingHot.Code)
            {
                if (tank.Dosing != null && tank.Dosing.HotNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.Dosing.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Dosing.HotNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Dosing.HotNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptDosingAscent.Code)
            {
                if (tank.Dosing != null && tank.Dosing.AscentNum != 0)
                {
                    // This starts on the dosing unit's main controller, in the same way as the
                    // deliver step.
                    var mn = DeviceManager.Mains[tank.Dosing.MainId];

                    // Likewise the ascent valve uses AscentMainId when that is positive.
                    if (tank.Dosing.AscentMainId > 0)
                    {
                        mn = DeviceManager.Mains[tank.Dosing.AscentMainId];
                    }

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Dosing.AscentNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Dosing.AscentNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptDosingExpel.Code)
            {
                if (tank.Dosing != null && tank.Dosing.ExpelNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.Dosing.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Dosing.ExpelNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Dosing.ExpelNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptPicklingPump.Code)
            {
                // The pickling steps mirror the dosing ones but always use tank.Pickling.MainId.
                // None of them checks an alternate controller.
                if (tank.Pickling != null && tank.Pickling.PumpNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.Pickling.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Pickling.PumpNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Pickling.PumpNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptPicklingOut.Code)
            {
                if (tank.Pickling != null && tank.Pickling.OutNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.Pickling.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Pickling.OutNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Pickling.OutNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptPicklingDeliver.Code)
            {
                if (tank.Pickling != null && tank.Pickling.DeliverNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.Pickling.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Pickling.DeliverNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Pickling.DeliverNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptPicklingExpel.Code)
            {
                if (tank.Pickling != null && tank.Pickling.ExpelNum != 0)
                {
                    var mn = DeviceManager.Mains[tank.Pickling.MainId];

                    if (node.OptAction == 0)
                    {
                        num += mn.OpenValve((ushort)tank.Pickling.ExpelNum) ? 0 : 1;
                    }
                    else
                    {
                        num += mn.CloseValve((ushort)tank.Pickling.ExpelNum) ? 0 : 1;
                    }
                }
            }
            #endregion 阀门

            // The step delay applies after the command whatever its result, blocking the calling
            // thread for node.Delay milliseconds.
            if (node.Delay > 0)
            {
                // The > 0 guard also keeps negative Delay values away from Sleep, where -1 would
                // wait indefinitely.
                Thread.Sleep(node.Delay);
            }

            // This returns to Work, which adds it to the running total for the whole sequence.
            return num;
        }
    }
}
