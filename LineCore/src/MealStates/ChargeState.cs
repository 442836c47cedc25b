/*
 * Adds feed material to the main tank while stirring, then moves to MixState. The first Handler
 * call sets a main-scale target and opens CHARGE, or WATER when CoreManager.IsTest is set,
 * together with STIR. Later calls poll IsMainUp; once it reports true they close the line that was
 * opened, mark both scales and save the new state.
 */
namespace LineCore.MealStates
{
    /// <summary>
    ///     添加物料阶段
    /// </summary>
    public class ChargeState : State
    {
        public ChargeState(MealContext context) : base(context)
        {
            context.SendLog("<开始加料>");
        }

        public override MealContext.MealStatus GetStatus()
        {
            return MealContext.MealStatus.Charge;
        }

        public override void Handler()
        {
            if (!IsStart)
            {
                IsStart = true;
                // The target is TotalWeight added to the weight left after the last feed, lowered
                // by ChargeFly; for example, 500000 + 20000 − 3000 gives 517000.
                Context.NextWeigt = Context.TotalWeight + Context.LastFeedWeight - Context.ChargeFly;
                Context.SendLog($"主称重：{DeviceManager.MainInd.Weight}KG,目标称重：{Context.NextWeigt / 1000d}KG");
                if (CoreManager.IsTest)
                {
                    DeviceManager.Opt("WATER", 0, Context.WaterSpeed, Context.BranchList, Context.BranchIndex,
                        Context.FieldIndex);
                }
                else
                {
                    DeviceManager.Opt("CHARGE", 0, 0, Context.BranchList, Context.BranchIndex,
                    Context.FieldIndex);
                }

                DeviceManager.Opt("STIR", 0, 0, Context.BranchList, Context.BranchIndex,
                        Context.FieldIndex);
            }
            else
            {
                if (Context.IsMainUp())
                {
                    // The stop repeats the IsTest choice so it closes the same line that the start
                    // opened; STIR is not stopped here.
                    if (CoreManager.IsTest)
                    {
                        DeviceManager.Opt("WATER", 1, 0, Context.BranchList, Context.BranchIndex,
                            Context.FieldIndex);
                    }
                    else
                    {
                        DeviceManager.Opt("CHARGE", 1, 0, Context.BranchList, Context.BranchIndex,
                            Context.FieldIndex);
                    }

                    // Both scales are marked before MixState takes over, so the next marks follow
                    // the finished charge.
                    Context.MarkMainWeight();
                    Context.MarkAscentWeight();
                    Context.SendLog($"加料结束，称重：{DeviceManager.MainInd.Weight}KG");
                    Context.CurrentState = new MixState(Context);
                    Context.Save();
                }
            }
        }
    }
}
