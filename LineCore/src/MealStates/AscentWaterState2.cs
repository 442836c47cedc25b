/*
 * Fills the ascent scale with water in up to two phases, then hands control to WaterState. The
 * saved AscentStep on the context selects the phase. Init checks whether the ascent scale already
 * holds the capped target. Main pumps through GROUP_WATER_PUSH up to a midpoint target. The last
 * phase pushes water through GROUP_ASCENT_PUSH_WATER up to the full capped target. IsStart
 * separates the call that opens a valve group from the later calls that poll IsAscentUp to close
 * it.
 */
namespace LineCore.MealStates
{
    public class AscentWaterState2 : State
    {
        public AscentWaterState2(MealContext context) : base(context)
        {
            context.SendLog("<开始注水>");
        }

        public override MealContext.MealStatus GetStatus()
        {
            return MealContext.MealStatus.AscentWater;
        }


        public override void Handler()
        {
            if (Context.AscentStep == MealContext.AscentMotion.Init)
            {
                // The target is AscentWaterWeight capped at AscentMaxWeight; for example, 50000
                // wanted with a 40000 cap gives 40000.
                var mWeight = Context.AscentWaterWeight;
                if (Context.AscentWaterWeight > Context.AscentMaxWeight)
                {
                    mWeight = Context.AscentMaxWeight;
                }

                // If the ascent scale already reads at or above the capped target, no water is
                // added: the reading is marked, copied into RealAscentWeight, and WaterState takes
                // over.
                if (mWeight <= Context.GetAscentWeight())
                {
                    Context.MarkAscentWeight();
                    Context.RealAscentWeight = Context.PreAscentWeight;
                    Context.SendLog($"注水结束，称重：{DeviceManager.AscentInd.Weight}KG");
                    Context.CurrentState = new WaterState(Context);
                    Context.Save();
                    return;
                }

                // The main-line phase stops halfway between the capped target and the current
                // reading; for example, a 40000 target and a 10000 reading give 25000, and the
                // push-back phase adds the rest.
                Context.NextWeigt = (mWeight + Context.GetAscentWeight()) / 2d;
                Context.AscentStep = MealContext.AscentMotion.Main;
                Context.Save();
            }
            else if (Context.AscentStep == MealContext.AscentMotion.Main)
            {
                if (!IsStart)
                {
                    IsStart = true;
                    Context.SendLog($"主管注水，称重：{DeviceManager.AscentInd.Weight}KG,目标称重：{Context.NextWeigt / 1000d}KG");
                    // The same group is closed later by calling it with 1 and a zero speed once
                    // IsAscentUp reports true.
                    DeviceManager.Opt("GROUP_WATER_PUSH", 0, Context.WaterSpeed, Context.BranchList,
                        Context.LastIndex, Context.FieldIndex);
                }
                else
                {
                    if (Context.IsAscentUp())
                    {
                        DeviceManager.Opt("GROUP_WATER_PUSH", 1, 0, Context.BranchList,
                            Context.LastIndex, Context.FieldIndex);
                        Context.SendLog($"主管注水结束，称重：{DeviceManager.AscentInd.Weight}KG");
                        Context.AscentStep = MealContext.AscentMotion.Ascent;
                        // IsStart is cleared so that the push-back phase opens its own group on
                        // the next call.
                        IsStart = false;
                        Context.Save();
                    }
                }
            }
            else
            {
                if (!IsStart)
                {
                    IsStart = true;
                    // The push-back phase aims at the full capped weight rather than the midpoint,
                    // using the same cap rule as Init.
                    Context.NextWeigt = Context.AscentWaterWeight;
                    if (Context.AscentWaterWeight > Context.AscentMaxWeight)
                    {
                        Context.NextWeigt = Context.AscentMaxWeight;
                    }

                    Context.SendLog($"回推注水，称重：{DeviceManager.AscentInd.Weight}KG,目标称重：{Context.NextWeigt / 1000d}KG");
                    DeviceManager.Opt("GROUP_ASCENT_PUSH_WATER", 0, Context.WaterSpeed, Context.BranchList,
                        Context.LastIndex, Context.FieldIndex);
                }
                else
                {
                    if (Context.IsAscentUp())
                    {
                        DeviceManager.Opt("GROUP_ASCENT_PUSH_WATER", 1, 0, Context.BranchList,
                            Context.LastIndex, Context.FieldIndex);
                        Context.MarkAscentWeight();
                        Context.RealAscentWeight = Context.PreAscentWeight;
                        Context.SendLog($"回推注水结束，称重：{DeviceManager.AscentInd.Weight}KG");
                        Context.CurrentState = new WaterState(Context);
                        Context.Save();
                    }
                }
            }
        }
    }
}
