/*
 * Adds fermentation water to the main tank while stirring, then moves to DosingState. The step is
 * skipped when FermentWeight is zero or the meal's IsFerment is not 1. Otherwise the first call
 * opens GROPU_FERMENT and STIR, and later calls poll IsMainUp to close the group and move on.
 */
namespace LineCore.MealStates
{
    /// <summary>
    ///     发酵阶段
    /// </summary>
    public class FermentState : State
    {
        public FermentState(MealContext context) : base(context)
        {
            context.SendLog("<开始加发酵水>");
        }

        public override MealContext.MealStatus GetStatus()
        {
            return MealContext.MealStatus.Ferment;
        }


        private void nextStep()
        {
            Context.CurrentState = new DosingState(Context);
            Context.Save();
        }

        public override void Handler()
        {
            if (Context.FermentWeight == 0 || Context.CurrentMeal.IsFerment != 1)
            {
                nextStep();
                Delay();
                return;
            }

            if (!IsStart)
            {
                IsStart = true;
                // The target is the leftover feed plus WaterWeight; FermentWeight only decides
                // whether the step runs. DosingState builds its own target on this same sum.
                Context.NextWeigt = Context.LastFeedWeight + Context.WaterWeight;
                Context.SendLog($"主称重：{DeviceManager.MainInd.Weight}KG,目标称重：{Context.NextWeigt / 1000d}KG");
                DeviceManager.Opt("GROPU_FERMENT", 0, Context.FermentSpeed, Context.BranchList, Context.BranchIndex,
                    Context.FieldIndex);
                DeviceManager.Opt("STIR", 0, 0, Context.BranchList, Context.BranchIndex,
                        Context.FieldIndex);
            }
            else
            {
                if (Context.IsMainUp())
                {
                    DeviceManager.Opt("GROPU_FERMENT", 1, 0, Context.BranchList, Context.BranchIndex,
                        Context.FieldIndex);
                    Context.SendLog($"加发酵水结束，称重：{DeviceManager.MainInd.Weight}KG");
                    nextStep();
                }
            }
        }
    }
}
