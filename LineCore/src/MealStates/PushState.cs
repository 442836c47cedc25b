/*
 * Pushing stage: works through the push processes of the current raise branch over repeated
 * Handler calls. Branches with zero total weight are skipped, and after the last branch the meal
 * moves to FeedWaterState. Push and WaterPush processes open the pusher and stirrer and deduct
 * each main-scale mark from the branch PushWeight until IsMainDown returns true. A Clear process
 * hands over to ClearState and is finished here once Context.IsClear is set. nextCondition then
 * advances to the next process or, after the last one, to FeedState.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using LineDevice;
using LineData.Models;
using LineData;
using LineCore.Domain;
using LineCore.Infrastructure;
using LineUtil;

namespace LineCore.MealStates
{
    public class PushState : MealStates.State
    {
        public PushState(LineCore.MealContext context)
            : base(context)
        {
            Context.SendLog("<开始推料>");
        }

        public override LineCore.MealContext.MealStatus GetStatus()
        {
            return MealContext.MealStatus.Push;
        }
        /// <summary>
        /// 完成单个工序后检查
        /// </summary>
        private void nextCondition(MealContext.RaiseBranch branch)
        {
            // When the finished process was the branch's last, the indices reset to -1 ("not
            // started") and the state becomes FeedState. Otherwise IsStart is cleared so the next
            // Handler call initialises the following process. Save runs in both cases.
            if (Context.PushProcessIndex + 1 >= branch.Push.Count)
            {
                Context.FieldIndex = 0;
                Context.FeedProcessIndex = -1;
                Context.PushProcessIndex = -1;
                Context.CurrentState = new MealStates.FeedState(Context);
            }
            else
            {
                IsStart = false;
                Context.PushProcessIndex++;
            }
            Context.Save();
        }

        public override void Handler()
        {
            // BranchIndex must be a valid index into RaiseBranchList.
            MealContext.RaiseBranch branch = Context.RaiseBranchList[Context.BranchIndex];
            // A branch with nothing to raise moves on to the next branch with its indices reset.
            // After the last branch the meal goes to FeedWaterState and history is saved.
            if (branch.TotalWeight == 0)
            {
                if (Context.BranchIndex + 1 >= Context.RaiseBranchList.Count)
                {
                    Context.CurrentState = new FeedWaterState(Context);
                    Context.SaveHistory();
                }
                else
                {
                    Context.BranchIndex++;
                    Context.FieldIndex = -1;
                    Context.PushProcessIndex = -1;
                    IsStart = false;
                }
                return;
            }
            // -1 marks a branch whose first process has not begun, so index 0 is used.
            if (Context.PushProcessIndex == -1)
            {
                Context.PushProcessIndex = 0;
            }
            var process = branch.Push[Context.PushProcessIndex];
            if (process.Motion == MealContext.PushMotion.Push || process.Motion == MealContext.PushMotion.WaterPush)
            {
                if (!IsStart)
                {
                    IsStart = true;
                    // The target is TargetWeight plus the Fly allowance. It is in grams, matching
                    // the /1000 to KG in the log below.
                    Context.NextWeigt = process.TargetWeight + process.Fly;// 目标称重
                    // 如果是水料推加上清洗量
                    if (process.Motion == MealContext.PushMotion.WaterPush)
                    {
                        Context.NextWeigt += Context.ClearGap;
                    }
                    // 设置推料速度
                    Context.CalcSpeed(branch.TotalPushWeight - branch.PushWeight);
                    // RealStart records the main scale in grams at the start of this process.
                    process.RealStart = (int)(DeviceManager.MainInd.Weight * 1000);
                    Context.SendLog($"{(process.Motion == MealContext.PushMotion.Push ? "料推" : "水料")},主称重：{DeviceManager.MainInd.Weight}KG，" +
                        $"推料总量：{branch.TotalPushWeight / 1000}KG，目标称重：{Context.NextWeigt / 1000}KG");
                    // 启动推料和搅拌
                    DeviceManager.Opt(DeviceMotion.PUSH, CoreManager.OptOpenCode, Context.FeedRate, Context.BranchList, Context.BranchIndex, Context.FieldIndex);
                    DeviceManager.Opt(DeviceMotion.STIR, CoreManager.OptOpenCode, 0, Context.BranchList, Context.BranchIndex, Context.FieldIndex);
                }
                else
                {
                    // Once IsMainDown returns true, the pusher close runs on OptThread while this
                    // loop keeps marking the main scale, so weight that moves during the close is
                    // still deducted.
                    if (Context.IsMainDown())
                    {
                        OptThread.Run(() =>
                        {
                            DeviceManager.Opt(DeviceMotion.PUSH, CoreManager.OptCloseCode, 0, Context.BranchList, Context.BranchIndex, Context.FieldIndex);
                        });
                        while (!OptThread.IsCompleted)
                        {
                            double markWeight = Context.MarkMainWeight();
                            if (process.Motion == MealContext.PushMotion.Push)
                            {
                                branch.PushWeight -= markWeight;
                            }
                            else
                            {
                                // WaterPush marks are divided by FeedWaterScale before deduction:
                                // a 300 g mark with scale 1.5 deducts 200.
                                branch.PushWeight -= markWeight / Context.FeedWaterScale;
                            }
                        }
                        // An error raised inside the close operation is rethrown on this thread
                        // after the loop ends.
                        if (OptThread.IsError)
                        {
                            throw OptThread.Error;
                        }
                        // One more mark after the close completes picks up any change left since
                        // the loop's last pass.
                        double lastMarkWeight = Context.MarkMainWeight();
                        if (process.Motion == MealContext.PushMotion.Push)
                        {
                            branch.PushWeight -= lastMarkWeight;
                        }
                        else
                        {
                            branch.PushWeight -= lastMarkWeight / Context.FeedWaterScale;
                        }
                        // RealEnd is read from PreMainWeight right after the final mark.
                        process.RealEnd = (int)Context.PreMainWeight;
                        Context.SendLog($"推料结束,主称重：{DeviceManager.MainInd.Weight}KG，推料量：{branch.PushWeight/1000}KG");
                        Context.MarkAscentWeight();
                        nextCondition(branch);
                    }
                    else
                    {
                        // Still pushing: deduct the latest mark, then ChangeSpeed is given the
                        // amount pushed so far, TotalPushWeight minus PushWeight.
                        double markWeight = Context.MarkMainWeight();
                        if (process.Motion == MealContext.PushMotion.Push)
                        {
                            branch.PushWeight -= markWeight;
                        }
                        else
                        {
                            branch.PushWeight -= markWeight / Context.FeedWaterScale;
                        }
                        Context.ChangeSpeed(branch.TotalPushWeight - branch.PushWeight);
                    }
                }
            }
            else if (process.Motion == MealContext.PushMotion.Clear)
            {
                // A Clear process takes two visits. The first records RealStart and hands over to
                // ClearState. When control returns with IsClear set, it records RealEnd and
                // advances.
                if (Context.IsClear)
                {
                    Context.MarkMainWeight();
                    process.RealEnd = (int)Context.PreMainWeight;
                    nextCondition(branch);
                }
                else
                {
                    process.RealStart=(int)(DeviceManager.MainInd.Weight * 1000);
                    Context.CurrentState = new MealStates.ClearState(Context);
                    Context.Save();
                }
            }
            // The ascent scale in grams is stored on the branch on every call that gets past the
            // zero-weight branch check.
            branch.AscentLocation = (int)(DeviceManager.AscentInd.Weight * 1000);
        }
    }
}
