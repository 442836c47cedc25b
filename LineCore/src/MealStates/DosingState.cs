/*
 * Doses a medicine into the main tank while stirring, then moves to ChargeState. The step is
 * skipped when the meal's IsDosing is not 1 or its DosingWeight is zero. Otherwise the first call
 * opens GROUP_DOSING and STIR, and later calls poll IsMainUp to close the dosing group and move
 * on.
 */
namespace LineCore.MealStates
{
    /// <summary>
    ///     添加药品阶段
    /// </summary>
    public class DosingState : State
    {
        public DosingState(MealContext context) : base(context)
        {
            context.SendLog("<开始加药>");
        }

        public override MealContext.MealStatus GetStatus()
        {
            return MealContext.MealStatus.Dosing;
        }


        private void nextStep()
        {
            Context.CurrentState = new ChargeState(Context);
            Context.Save();
        }

        public override void Handler()
        {
            // On the skip path the state changes at once and Delay is still called before
            // returning.
            if (Context.CurrentMeal.IsDosing != 1 || Context.CurrentMeal.DosingWeight == 0)
            {
                nextStep();
                Delay();
                return;
            }

            if (!IsStart)
            {
                IsStart = true;
                // DosingWeight is in KG and is multiplied by 1000 to match the other weights; for
                // example, 20000 + 100000 + 2.5 KG gives a target of 122500.
                Context.NextWeigt = Context.LastFeedWeight + Context.WaterWeight +
                                    Context.CurrentMeal.DosingWeight * 1000d;
                Context.SendLog($"主称重：{DeviceManager.MainInd.Weight}KG,目标称重：{Context.NextWeigt / 1000d}KG");
                DeviceManager.Opt("GROUP_DOSING", 0, Context.DosingSpeed, Context.BranchList, Context.BranchIndex,
                    Context.FieldIndex);
                DeviceManager.Opt("STIR", 0, 0, Context.BranchList, Context.BranchIndex, Context.FieldIndex);
            }
            else
            {
                if (Context.IsMainUp())
                {
                    DeviceManager.Opt("GROUP_DOSING", 1, 0, Context.BranchList, Context.BranchIndex,
                        Context.FieldIndex);
                    Context.SendLog($"加药结束，称重：{DeviceManager.MainInd.Weight}KG");
                    nextStep();
                }
            }
        }
    }
}
