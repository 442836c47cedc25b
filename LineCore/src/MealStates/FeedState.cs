/*
 * Feeds each field of the current branch in turn by running that field's list of feed processes,
 * then schedules draining. Context.BranchIndex, FieldIndex and FeedProcessIndex locate the current
 * process and are saved as they advance; a FeedProcessIndex of −1 means the field has not started.
 * Push and WaterFeed discharge from the main scale and AscentFeed from the ascent scale, and each
 * measured change is taken off the field, branch and context weights. A Clear process hands
 * control to ClearState and closes when control returns with IsClear set. A process with HasNext
 * leaves the pump running and switches valves to the next field.
 */
using System;

namespace LineCore.MealStates
{
    public class FeedState : State
    {
        /// <summary>
        /// mNext is set when a process ends with HasNext. The next call then switches valve groups
        /// instead of starting the pump, and nextField keeps IsStart set in the meantime.
        /// </summary>
        private bool mNext;
        /// <summary>
        /// mPreIndex and mPreField remember the field that was running when mNext was set. They are
        /// used for the GROUP_SWITCH call and for splitting the weight measured across the switch.
        /// </summary>
        private int mPreIndex;
        private MealContext.RaiseField mPreField;

        public FeedState(MealContext context) : base(context)
        {
            context.SendLog("<开始喂料>");
        }

        public override MealContext.MealStatus GetStatus()
        {
            return MealContext.MealStatus.Feed;
        }

        /// <summary>
        /// Moves to the next feed step, or to the next field once this field's steps are used up.
        /// IsStart is cleared within the same field, and on a move to the next field when the pump
        /// was stopped.
        /// </summary>
        private void nextCondition(MealContext.RaiseBranch branch, MealContext.RaiseField field)
        {
            if (Context.FeedProcessIndex + 1 >= field.Feed.Count)
            {
                nextField(branch);
            }
            else
            {
                IsStart = false;
                Context.FeedProcessIndex++;
            }

            Context.Save();
        }

        private void nextField(MealContext.RaiseBranch branch)
        {
            // After the branch's last field, DrainTime is set DrainDelay minutes ahead and both
            // indexes go back to −1 for DrainState.
            if (Context.FieldIndex + 1 >= Context.RaiseBranchList[Context.BranchIndex].FieldList.Count)
            {
                branch.DrainTime = DateTime.Now.AddMinutes(Context.CurrentMeal.DrainDelay);
                Context.CurrentState = new DrainState(Context);
                Context.FeedProcessIndex = -1;
                Context.FieldIndex = -1;
            }
            else
            {
                // With mNext set the pump is still running, so IsStart stays true and the next
                // call enters the switch path for the new field.
                if (!mNext)
                {
                    IsStart = false;
                }
                Context.FeedProcessIndex = -1;
                Context.FieldIndex++;
            }
        }

        private void calcWeight(MealContext.RaiseBranch branch, MealContext.RaiseField field,
            MealContext.FeedProcess process)
        {
            // The value returned by MarkMainWeight is taken off the field, branch and context
            // weights. Push uses it as is, WaterFeed scales it by FeedWaterScale, and any other
            // motion leaves the weights unchanged.
            var weight = Context.MarkMainWeight();
            if (process.Motion == MealContext.FeedMotion.Push)
            {
                field.Weight -= weight;
                branch.Weight -= weight;
                Context.Weight -= weight;
            }
            else if (process.Motion == MealContext.FeedMotion.WaterFeed)
            {
                weight *= Context.FeedWaterScale;
                field.Weight -= weight;
                branch.Weight -= weight;
                Context.Weight -= weight;
            }
        }

        public void calcAscentWeight(MealContext.RaiseBranch branch, MealContext.RaiseField field)
        {
            // Ascent discharge is always scaled by FeedWaterScale before it is subtracted.
            var weight = Context.MarkAscentWeight() * Context.FeedWaterScale;
            field.Weight -= weight;
            branch.Weight -= weight;
            Context.Weight -= weight;
        }

        public override void Handler()
        {
            // A field with no feed processes is passed straight to nextField.
            var branch = Context.RaiseBranchList[Context.BranchIndex];
            var field = Context.RaiseBranchList[Context.BranchIndex].FieldList[Context.FieldIndex];
            if (field.Feed.Count == 0)
            {
                nextField(branch);
                return;
            }

            // A FeedProcessIndex of −1 marks a field that has not started, so it moves to the
            // first process.
            if (Context.FeedProcessIndex == -1)
            {
                Context.FeedProcessIndex = 0;
            }

            var process = field.Feed[Context.FeedProcessIndex];
            if (process.Motion == MealContext.FeedMotion.Push
                || process.Motion == MealContext.FeedMotion.WaterFeed)
            {
                var locBranch = Context.BranchList[Context.BranchIndex];
                if (!IsStart)
                {
                    IsStart = true;
                    // The target is the process weight plus its Fly. WaterFeed also adds ClearGap
                    // from the last wash; for example, 12000 + 500 − 300 gives 12200.
                    Context.NextWeigt = process.TargetWeight + process.Fly;
                    if (process.Motion == MealContext.FeedMotion.WaterFeed)
                    {
                        Context.NextWeigt += Context.ClearGap;
                    }

                    // CalcSpeed gets the weight already fed to this field, that is TotalWeight
                    // minus a Weight that calcWeight keeps reducing.
                    Context.CalcSpeed(field.TotalWeight - field.Weight);
                    // RealStart and RealEnd hold scale readings in thousandths of the KG reading.
                    process.RealStart = (int)(DeviceManager.MainInd.Weight * 1000d);
                    Context.SendLog(
                        $"{(process.Motion == MealContext.FeedMotion.Push ? "料推" : "水推")}，主称重：{DeviceManager.MainInd.Weight}KG，喂料量：{field.TotalWeight / 1000d}KG，目标称重：{Context.NextWeigt / 1000d}KG");
                    DeviceManager.Opt("FEED", 0, Context.FeedRate, Context.BranchList, Context.BranchIndex,
                        Context.FieldIndex);
                    // The stirrer is started only while IsClear is false.
                    if (!Context.IsClear)
                    {
                        DeviceManager.Opt("STIR", 0, 0, Context.BranchList, Context.BranchIndex,
                            Context.FieldIndex);
                    }
                }
                else
                {
                    // The pump is still running from the previous field, so GROUP_SWITCH moves the
                    // valves from mPreIndex to this field at FeedRate and no FEED start is sent.
                    if (mNext)
                    {
                        mNext = false;
                        Context.NextWeigt = process.TargetWeight + process.Fly;
                        if (process.Motion == MealContext.FeedMotion.WaterFeed)
                        {
                            Context.NextWeigt += Context.ClearGap;
                        }

                        Context.CalcSpeed(field.TotalWeight - field.Weight);
                        process.RealStart = (int)(DeviceManager.MainInd.Weight * 1000d);
                        Context.SendLog(
                            $"{(process.Motion == MealContext.FeedMotion.Push ? "料推" : "水推")}，主称重：{DeviceManager.MainInd.Weight}KG，喂料量：{field.TotalWeight / 1000d}KG，目标称重：{Context.NextWeigt / 1000d}KG");
                        DeviceManager.Opt("GROUP_SWITCH", 0, Context.FeedRate, Context.BranchList,
                            Context.BranchIndex, mPreIndex, Context.FieldIndex);

                        // The weight measured across the switch is split evenly between the
                        // previous field and this one, while the branch and context take the whole
                        // amount; for example, 800 gives 400 to each field.
                        var weight = Context.MarkMainWeight();
                        if (process.Motion == MealContext.FeedMotion.Push)
                        {
                            field.Weight -= weight / 2;
                            mPreField.Weight -= weight / 2;
                            branch.Weight -= weight;
                            Context.Weight -= weight;
                        }
                        else if (process.Motion == MealContext.FeedMotion.WaterFeed)
                        {
                            weight *= Context.FeedWaterScale;
                            mPreField.Weight -= weight / 2;
                            field.Weight -= weight / 2;
                            branch.Weight -= weight;
                            Context.Weight -= weight;
                        }
                    }
                    else
                    {
                        // Once IsMainDown reports the target reached, a process with HasNext
                        // leaves the pump running. Otherwise the FEED stop runs on OptThread while
                        // calcWeight keeps counting discharge until the stop completes, and any
                        // error from the stop is rethrown here.
                        if (Context.IsMainDown())
                        {
                            if (process.HasNext)
                            {
                                mNext = true;
                                mPreIndex = Context.FieldIndex;
                                mPreField = field;
                            }
                            else
                            {
                                OptThread.Run(() =>
                                {
                                    DeviceManager.Opt("FEED", 1, 0, Context.BranchList, Context.BranchIndex,
                                        Context.FieldIndex);
                                });
                                while (!OptThread.IsCompleted)
                                {
                                    calcWeight(branch, field, process);
                                }

                                if (OptThread.IsError) throw OptThread.Error;
                            }

                            // One more measurement follows the stop, and then RealEnd records
                            // PreMainWeight.
                            calcWeight(branch, field, process);
                            process.RealEnd = (int)Context.PreMainWeight;
                            Context.SendLog(
                                $"结束{(process.Motion == MealContext.FeedMotion.Push ? "料推" : "水推")}下料,主称量：{DeviceManager.MainInd.Weight}KG，下料量：{field.Weight / 1000d}KG");
                            nextCondition(branch, field);
                        }
                        else
                        {
                            // While the target is not yet reached, discharge is counted on each
                            // call and ChangeSpeed adjusts the rate from the weight already fed.
                            calcWeight(branch, field, process);
                            Context.ChangeSpeed(field.TotalWeight - field.Weight);
                        }
                    }
                }
            }
            else if (process.Motion == MealContext.FeedMotion.AscentFeed)
            {
                var locBranch = Context.BranchList[Context.BranchIndex];
                if (!IsStart)
                {
                    IsStart = true;
                    // The AscentFeed target is the branch's AscentLocation less the process's
                    // AscentLocation, plus Fly; for example, 60000 − 48000 + 300 gives 12300.
                    // TargetWeight appears only in the log.
                    Context.NextWeigt = branch.AscentLocation - process.AscentLocation + process.Fly;
                    Context.CalcSpeed(field.TotalWeight - field.Weight);
                    process.RealStart = (int)(DeviceManager.AscentInd.Weight * 1000d);
                    Context.SendLog(
                        $"回水推，回水称重：{DeviceManager.AscentInd.Weight}KG，喂料量：{field.TotalWeight / 1000d}KG，目标称重：{process.TargetWeight / 1000}KG,实际目标：{Context.NextWeigt / 1000d}KG");
                    DeviceManager.Opt("ASCENT_FEED", 0, Context.FeedRate, Context.BranchList,
                        Context.BranchIndex, Context.FieldIndex);
                    if (!Context.IsClear)
                    {
                        DeviceManager.Opt("STIR", 0, 0, Context.BranchList, Context.BranchIndex,
                            Context.FieldIndex);
                    }
                }
                else
                {
                    if (mNext)
                    {
                        mNext = false;
                        Context.NextWeigt = branch.AscentLocation - process.AscentLocation + process.Fly;
                        Context.CalcSpeed(field.TotalWeight - field.Weight);
                        process.RealStart = (int)(DeviceManager.AscentInd.Weight * 1000d);
                        Context.SendLog(
                            $"回水推，回水称重：{DeviceManager.AscentInd.Weight}KG，喂料量：{field.TotalWeight / 1000d}KG，目标称重：{process.TargetWeight / 1000}KG,实际目标：{Context.NextWeigt / 1000d}KG");

                        DeviceManager.Opt("GROUP_SWITCH", 0, Context.FeedRate, Context.BranchList,
                            Context.BranchIndex, mPreIndex, Context.FieldIndex);

                        // This uses the same even split as the main-scale switch, with the ascent
                        // discharge scaled by FeedWaterScale.
                        var weight = Context.MarkAscentWeight() * Context.FeedWaterScale;
                        field.Weight -= weight / 2;
                        mPreField.Weight -= weight / 2;
                        branch.Weight -= weight;
                        Context.Weight -= weight;
                    }
                    else
                    {
                        if (Context.IsAscentDown())
                        {
                            // 回水阶段
                            if (process.HasNext)
                            {
                                mNext = true;
                                mPreIndex = Context.FieldIndex;
                                mPreField = field;
                            }
                            else
                            {
                                // As on the main scale, ASCENT_FEED is stopped on OptThread while
                                // calcAscentWeight keeps counting until the stop completes.
                                OptThread.Run(() =>
                                {
                                    DeviceManager.Opt("ASCENT_FEED", 1, 0, Context.BranchList,
                                        Context.BranchIndex, Context.FieldIndex);
                                });
                                while (!OptThread.IsCompleted)
                                {
                                    calcAscentWeight(branch, field);
                                }

                                if (OptThread.IsError) throw OptThread.Error;
                            }

                            calcAscentWeight(branch, field);
                            process.RealEnd = (int)Context.PreAscentWeight;
                            Context.SendLog(
                                $"结束回水下料，回水称量：{DeviceManager.AscentInd.Weight}KG，下料量：{field.Weight}");
                            nextCondition(branch, field);
                        }
                        else
                        {
                            calcAscentWeight(branch, field);
                            Context.ChangeSpeed(field.TotalWeight - field.Weight);
                        }
                    }
                }
            }
            else if (process.Motion == MealContext.FeedMotion.Clear)
            {
                // On the first visit IsClear is false, so RealStart is noted and ClearState runs
                // the wash. When control comes back here with IsClear set, the process records
                // RealEnd and advances.
                if (Context.IsClear)
                {
                    Context.MarkMainWeight();
                    process.RealEnd = (int)Context.PreMainWeight;
                    nextCondition(branch, field);
                }
                else
                {
                    process.RealStart = (int)(DeviceManager.MainInd.Weight * 1000d);
                    Context.CurrentState = new ClearState(Context);
                    Context.Save();
                }
            }
        }
    }
}
