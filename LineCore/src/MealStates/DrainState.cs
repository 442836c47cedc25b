/*
 * Drains water one branch at a time after feeding, then either pushes the next branch or, after
 * the last one, starts FeedWaterState. When the current branch is LastIndex, the main tank is
 * drained first through MAIN_DRIAN, and the private lastCompleted flag tracks that step. Next,
 * once the branch's DrainTime has passed, GROUP_DRIAN drains the ascent scale down to a target.
 * IsStart is cleared after the main-tank drain so the branch drain opens its own group. A branch
 * whose DrainWeight is zero is passed over without draining or waiting.
 */
using System;

namespace LineCore.MealStates
{
    /// <summary>
    ///     排水阶段
    /// </summary>
    public class DrainState : State
    {
        private bool lastCompleted;

        public DrainState(MealContext context) : base(context)
        {
            context.SendLog("<开始排水>");
        }

        public override MealContext.MealStatus GetStatus()
        {
            return MealContext.MealStatus.Drain;
        }

        private void nextStep()
        {
            // After the last branch, FeedProcessIndex goes back to −1 and SaveHistory is called.
            // Otherwise BranchIndex advances and PushState handles the next branch.
            if (Context.BranchIndex + 1 >= Context.RaiseBranchList.Count)
            {
                Context.CurrentState = new FeedWaterState(Context);
                Context.FeedProcessIndex = -1;
                Context.SaveHistory();
            }
            else
            {
                Context.CurrentState = new PushState(Context);
                Context.BranchIndex++;
            }

            Context.Save();
        }

        public override void Handler()
        {
            if (!lastCompleted && Context.BranchIndex == Context.LastIndex)
            {
                if (!IsStart)
                {
                    IsStart = true;
                    // The main tank is drained down to the leftover water plus the weight kept for
                    // feed water. If IsMainDown already holds, the drain is skipped and IsStart is
                    // cleared for the branch drain.
                    Context.NextWeigt = Context.LastWaterWeight + Context.FeedWaterWeight;
                    if (Context.IsMainDown())
                    {
                        lastCompleted = true;
                        IsStart = false;
                        return;
                    }
                    Context.SendLog(
                        $"主罐排水，主称重：{DeviceManager.MainInd.Weight}KG,目标称重：{Context.NextWeigt / 1000d}KG");
                    DeviceManager.Opt("MAIN_DRIAN", 0, Context.DrainSpeed, Context.BranchList, Context.BranchIndex,
                        Context.FieldIndex);
                }
                else
                {
                    if (Context.IsMainDown())
                    {
                        DeviceManager.Opt("MAIN_DRIAN", 1, 0, Context.BranchList, Context.BranchIndex,
                            Context.FieldIndex);
                        Context.SendLog($"主罐排水结束，称重：{DeviceManager.AscentInd.Weight}KG");
                        lastCompleted = true;
                        IsStart = false;
                    }
                }

                return;
            }

            // BranchList and RaiseBranchList are both indexed by BranchIndex. A zero DrainWeight
            // moves on without checking DrainTime.
            if (Context.BranchList[Context.BranchIndex].DrainWeight == 0)
            {
                nextStep();
                return;
            }

            var branch = Context.RaiseBranchList[Context.BranchIndex];

            // DrainTime is set by FeedState to DrainDelay minutes after feeding ended; until then
            // each call only delays.
            if (branch.DrainTime > DateTime.Now)
            {
                Delay();
                return;
            }

            if (!lastCompleted && Context.BranchIndex == Context.LastIndex)
            {
                if (!IsStart)
                {
                    IsStart = false;
                    Context.NextWeigt = Context.LastWaterWeight;
                    if (Context.IsMainDown())
                    {
                        lastCompleted = true;
                        IsStart = true;
                        return;
                    }
                    Context.SendLog(
                        $"主罐排水，主称重：{DeviceManager.MainInd.Weight}KG,目标称重：{Context.NextWeigt / 1000d}KG");
                    DeviceManager.Opt("MAIN_DRIAN", 0, Context.DrainSpeed, Context.BranchList, Context.BranchIndex,
                        Context.FieldIndex);
                }
                else
                {
                    if (Context.IsMainDown())
                    {
                        DeviceManager.Opt("MAIN_DRIAN", 1, 0, Context.BranchList, Context.BranchIndex,
                            Context.FieldIndex);
                        Context.SendLog($"主罐排水结束，称重：{DeviceManager.AscentInd.Weight}KG");
                        lastCompleted = true;
                        IsStart = true;
                    }
                }

                return;
            }

            if (!IsStart)
            {
                IsStart = true;

                // The ascent target is the branch's AscentLocation less its DrainLocation, raised
                // to at least AscentWaterOutWeight; for example, 60000 − 45000 gives 15000, which
                // becomes 20000 under a 20000 floor.
                Context.NextWeigt = branch.AscentLocation - branch.DrainLocation;
                if (Context.NextWeigt < Context.AscentWaterOutWeight)
                {
                    Context.NextWeigt = Context.AscentWaterOutWeight;
                }

                Context.SendLog(
                    $"回水称重：{DeviceManager.AscentInd.Weight}KG,目标称重：{Context.NextWeigt / 1000d}KG");
                DeviceManager.Opt("GROUP_DRIAN", 0, Context.DrainSpeed, Context.BranchList, Context.BranchIndex,
                    Context.FieldIndex);
            }
            else
            {
                if (Context.IsAscentDown())
                {
                    DeviceManager.Opt("GROUP_DRIAN", 1, 0, Context.BranchList, Context.BranchIndex,
                        Context.FieldIndex);
                    Context.SendLog($"排水结束，称重：{DeviceManager.AscentInd.Weight}KG");
                    nextStep();
                }
            }
        }
    }
}
