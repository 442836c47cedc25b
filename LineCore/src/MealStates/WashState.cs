/*
 * Runs a meal line's wash cycle as a step machine driven by repeated Handler calls. The first call
 * of a phase sets Context.NextWeigt and opens a device motion, and later calls only check the main
 * scale until that phase ends. IsStart tells whether the current phase's motion is already open.
 * Context.WashStep holds the active phase and is saved with Context.Save when it changes.
 */
using System.Net.Sockets;
using LineDevice;
using LineData.Models;
using LineData;
using LineCore.Domain;
using LineCore.Infrastructure;
using LineUtil;

namespace LineCore.MealStates
{
    public class WashState : MealStates.State
    {
        public WashState(LineCore.MealContext context)
            : base(context)
        {
            Context.SendLog("<开始清洗>");
        }

        /// <summary>
        /// Reports the Wash status for as long as this object is the context's current state.
        /// </summary>
        public override LineCore.MealContext.MealStatus GetStatus()
        {
            return MealContext.MealStatus.Wash;
        }

        public override void Handler()
        {
            // Washing has two phases run in order: first water fills to ClearWeight plus the
            // leftover water, then the water drains down to LastWaterWeight.
            if (Context.WashStep == MealContext.WashMotion.WashPipe)
            {
                if (!IsStart)
                {
                    IsStart = true;
                    // The target is logged in KG by dividing by 1000: a ClearWeight of 5000 plus a
                    // LastWaterWeight of 2000 gives 7000, shown as 7KG.
                    double waterWeight = Context.ClearWeight + Context.LastWaterWeight;
                    Context.NextWeigt = waterWeight;
                    Context.SendLog($"清洗，称重：{DeviceManager.MainInd.Weight}KG，目标：{Context.NextWeigt / 1000}KG");
                    DeviceManager.Opt(DeviceMotion.CLEAR, CoreManager.OptOpenCode, Context.ClearSpeed, Context.BranchList, Context.BranchIndex, Context.FieldIndex);
                }
                else
                {
                    // While IsMainUp is false, the clear motion stays open and this call does
                    // nothing.
                    if (Context.IsMainUp())
                    {
                        DeviceManager.Opt(DeviceMotion.CLEAR, CoreManager.OptCloseCode, 0, Context.BranchList, Context.BranchIndex, Context.FieldIndex);
                        Context.SendLog($"结束清洗，称重：{DeviceManager.MainInd.Weight}KG");
                        // Clearing IsStart lets the first Drain call open its own motion; if it
                        // stayed true, Drain would only wait on a drain that was never opened.
                        IsStart = false;
                        Context.WashStep = MealContext.WashMotion.Drain;
                        Context.Save();
                    }
                }
            }
            else if (Context.WashStep == MealContext.WashMotion.Drain)
            {
                if (!IsStart)
                {
                    IsStart = true;
                    // With the target set to LastWaterWeight alone, the ClearWeight of water added
                    // in the first phase is what drains out.
                    double waterWeight = Context.LastWaterWeight;
                    Context.NextWeigt = waterWeight;
                    Context.SendLog($"排水，称重：{DeviceManager.MainInd.Weight}KG，目标：{Context.NextWeigt / 1000}KG");
                    // Draining uses LastIndex, not BranchIndex, as the outlet branch.
                    DeviceManager.Opt(DeviceMotion.MAIN_DRIAN, CoreManager.OptOpenCode, Context.ClearSpeed, Context.BranchList, Context.LastIndex, Context.FieldIndex);
                }
                else
                {
                    if (Context.IsMainDown())
                    {
                        // The motion is closed with the same LastIndex branch that opened it.
                        DeviceManager.Opt(DeviceMotion.MAIN_DRIAN, CoreManager.OptCloseCode, 0, Context.BranchList, Context.LastIndex, Context.FieldIndex);
                        Context.SendLog($"结束排水，称重：{DeviceManager.MainInd.Weight}KG");
                        // After draining, the run goes back to StartState to schedule the next
                        // meal.
                        Context.CurrentState = new MealStates.StartState(Context);
                        Context.Save();
                    }
                }
            }
        }
    }
}
