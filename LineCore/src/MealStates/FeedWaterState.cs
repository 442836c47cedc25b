/*
 * Feeds water to the fields of every branch after draining, then goes to WashState when the meal's
 * IsWash is 1 and to StartState otherwise. Saved context flags order the work: IsWaterWait and
 * NextTime hold a WaterDelay wait, IsFeedWater marks the end of that wait, and IsAddWater marks
 * the main tank as topped up. Fields are then fed one at a time through FEED_WATER, and
 * GROUP_WATER_SWITCH moves between fields of a branch while the pump keeps running. The private
 * feedRate holds the rate last chosen by calcSpeed's weight bands.
 */
namespace LineCore.MealStates
{
    public class FeedWaterState : State
    {
        private bool isNext;
        private int preFieldIndex;
        private int feedRate;

        public FeedWaterState(MealContext context) : base(context)
        {
            // The state starts at the first branch with no field selected, and Handler later picks
            // field 0.
            context.BranchIndex = 0;
            context.FieldIndex = -1;
            context.SendLog("<开始喂水>");
        }

        public override MealContext.MealStatus GetStatus()
        {
            return MealContext.MealStatus.FeedWater;
        }

        /// <summary>
        /// The rate band is chosen from the weight still to feed, in thousandths, against band
        /// limits given in KG. At or above FastWeight the rate is FastRate, then HighWeight and
        /// MediumWeight are checked in turn, and anything lower gets LowRate. For example, with
        /// bands of 50, 20 and 5 KG, 30000 left gives HighRate. The method returns true only when
        /// the rate changes.
        /// </summary>
        private bool calcSpeed(double weight)
        {
            var isSwitch = false;
            var water = Context.BranchList[Context.BranchIndex].WaterData;
            if (weight >= water.FastWeight * 1000d)
            {
                if (feedRate != water.FastRate)
                {
                    isSwitch = true;
                    feedRate = water.FastRate;
                }
            }
            else if (weight >= water.HighWeight * 1000d)
            {
                if (feedRate != water.HighRate)
                {
                    isSwitch = true;
                    feedRate = water.HighRate;
                }
            }
            else if (weight >= water.MediumWeight * 1000d)
            {
                if (feedRate != water.MediumRate)
                {
                    isSwitch = true;
                    feedRate = water.MediumRate;
                }
            }
            else
            {
                if (feedRate != water.LowRate)
                {
                    isSwitch = true;
                    feedRate = water.LowRate;
                }
            }

            return isSwitch;
        }

        private void changeSpeed(double weight)
        {
            // Only a changed band is sent to the main drive, so repeated calls within one band
            // send nothing.
            if (calcSpeed(weight))
            {
                DeviceManager.MainVlt.SpeedRun(feedRate);
            }
        }

        /// <summary>
        /// The method advances to the next field of this branch with a positive FeedWaterWeight,
        /// recursing past fields that have none, and sets isNext only when such a field is found.
        /// At the end of a branch it moves to the next branch with IsStart cleared and isNext left
        /// false, so the caller stops the pump; after the last branch it calls nextState.
        /// </summary>
        private void nextField(MealContext.RaiseBranch branch)
        {
            if (Context.FieldIndex + 1 >= branch.FieldList.Count)
            {
                if (Context.BranchIndex + 1 >= Context.RaiseBranchList.Count)
                {
                    nextState();
                }
                else
                {
                    Context.BranchIndex++;
                    Context.FieldIndex = -1;
                    IsStart = false;
                    
                }
            }
            else
            {
                Context.FieldIndex++;
                if (Context.RaiseBranchList[Context.BranchIndex].FieldList[Context.FieldIndex].FeedWaterWeight > 0)
                {
                    isNext = true;
                }
                else
                {
                    nextField(branch);
                }
            }

            Context.Save();
        }

        private void nextState()
        {
            // Both indexes go to −1 before the next state, and callers save afterwards.
            Context.BranchIndex = -1;
            Context.FieldIndex = -1;
            if (Context.CurrentMeal.IsWash == 1)
            {
                Context.CurrentState = new WashState(Context);
            }
            else
            {
                Context.CurrentState = new StartState(Context);
            }
        }

        public override void Handler()
        {
            // With no feed-water weight the whole stage is skipped.
            if (Context.FeedWaterWeight == 0)
            {
                nextState();
                Context.Save();
                return;
            }

            if (!Context.IsFeedWater)
            {
                if (!Context.IsWaterWait)
                {
                    // The wait ends at NextTime, which is WaterDelay minutes after the call that
                    // set IsWaterWait; Delay is called on every waiting call.
                    Context.NextTime = System.DateTime.Now.AddMinutes(Context.CurrentMeal.WaterDelay);
                    Context.IsWaterWait = true;
                    Context.Save();
                }
                else
                {
                    if (Context.NextTime <= System.DateTime.Now)
                    {
                        Context.IsFeedWater = true;
                        Context.Save();
                    }
                }
                Delay();
            }
            else
            {
                if (!Context.IsAddWater)
                {
                    if (!IsStart)
                    {
                        IsStart = true;
                        // The tank is filled through CLEAR up to the feed-water weight on top of
                        // the leftover water; for example, 40000 + 5000 gives 45000.
                        Context.NextWeigt = Context.FeedWaterWeight + Context.LastWaterWeight;

                        Context.SendLog(
                            $"开始喂水加水，称重：{DeviceManager.MainInd.Weight}KG,目标称重：{Context.NextWeigt / 1000d}KG");
                        DeviceManager.Opt("CLEAR", 0, Context.ClearSpeed, Context.BranchList, Context.BranchIndex,
                            Context.FieldIndex);
                    }
                    else
                    {
                        if (Context.IsMainUp())
                        {
                            DeviceManager.Opt("CLEAR", 1, Context.ClearSpeed, Context.BranchList,
                                Context.BranchIndex, Context.FieldIndex);
                            Context.SendLog($"结束喂水加水，称重：{DeviceManager.MainInd.Weight}KG");
                            // IsStart is cleared so the first field starts FEED_WATER on the next
                            // call.
                            IsStart = false;
                            Context.IsAddWater = true;
                            Context.Save();
                        }
                    }
                    return;
                }

                // A branch with no feed weight or no fields is skipped whole.
                if (Context.BranchList[Context.BranchIndex].FeedWeight == 0 ||
                    Context.RaiseBranchList[Context.BranchIndex].FieldList.Count == 0)
                {
                    if (Context.BranchIndex + 1 >= Context.RaiseBranchList.Count)
                    {
                        nextState();
                    }
                    else
                    {
                        Context.BranchIndex++;
                        Context.FieldIndex = -1;
                        IsStart = false;
                    }

                    Context.Save();
                    return;
                }

                var branch = Context.RaiseBranchList[Context.BranchIndex];
                // A branch with no fields was skipped above, so the first field is selected here.
                if (branch.FieldList.Count > 0 && Context.FieldIndex == -1)
                {
                    Context.FieldIndex = 0;
                }

                // Field 0 is fed as selected, and only fields reached through nextField are
                // checked for a positive FeedWaterWeight.
                var field = Context.RaiseBranchList[Context.BranchIndex].FieldList[Context.FieldIndex];
                if (!IsStart)
                {
                    IsStart = true;
                    // FeedWaterTarget is the reading to stop at, while calcSpeed picks the
                    // starting band from the field's FeedWaterWeight.
                    Context.NextWeigt = field.FeedWaterTarget;
                    Context.SendLog(
                        $"开始，称重：{DeviceManager.MainInd.Weight}KG,目标称重：{Context.NextWeigt / 1000d}KG,阀口：{Context.FieldIndex + 1}");
                    calcSpeed(field.FeedWaterWeight);

                    DeviceManager.Opt("FEED_WATER", 0, feedRate, Context.BranchList, Context.BranchIndex,
                        Context.FieldIndex);
                }
                else
                {
                    if (isNext)
                    {
                        // This is a new field in the same branch while the pump runs: the valves
                        // switch from preFieldIndex, then the band is chosen again for this field.
                        isNext = false;
                        Context.NextWeigt = field.FeedWaterTarget;

                        DeviceManager.Opt("GROUP_WATER_SWITCH", 0, feedRate, Context.BranchList,
                            Context.BranchIndex, preFieldIndex, Context.FieldIndex);

                        calcSpeed(field.FeedWaterWeight);

                        Context.SendLog(
                            $"称重：{DeviceManager.MainInd.Weight}KG,目标称重：{Context.NextWeigt / 1000d}KG，阀口：{Context.FieldIndex + 1}");
                    }
                    else
                    {
                        if (Context.IsMainDown())
                        {
                            // The finished field and branch indexes are kept because nextField may
                            // move both; if no switch follows, FEED_WATER is stopped on those old
                            // indexes.
                            preFieldIndex = Context.FieldIndex;
                            var preBranchIndex = Context.BranchIndex;
                            nextField(branch);
                            if (!isNext)
                            {
                                DeviceManager.Opt("FEED_WATER", 1, 0, Context.BranchList, preBranchIndex,
                                    preFieldIndex);
                                Context.SendLog($"停止，称重：{DeviceManager.MainInd.Weight}KG");
                            }
                        }
                        else
                        {
                            // While the target is not yet reached, the remaining weight is the
                            // reading scaled by 1000 minus the target; for example, 52.0 KG
                            // against 45000 leaves 7000.
                            changeSpeed(DeviceManager.MainInd.Weight * 1000d - Context.NextWeigt);
                        }
                    }
                }
            }
        }
    }
}
