/*
 * Washes the main tank in two phases, then resumes pushing or feeding. Context.IsClearBack, saved
 * when the first phase ends, decides which phase runs. The first phase is a return-flow wash
 * through GROUP_CLEAR_BACK and the second a wash through CLEAR. The private isStartBack plays the
 * part of IsStart for the first phase only, so the inherited IsStart is still false when the
 * second phase begins. After the second phase the state records ClearGap, sets IsClear and picks
 * PushState or FeedState from PushScene.
 */
namespace LineCore.MealStates
{
    public class ClearState : State
    {
        private bool isStartBack;

        public ClearState(MealContext context) : base(context)
        {
            context.SendLog("<开始洗罐>");
        }

        public override MealContext.MealStatus GetStatus()
        {
            return MealContext.MealStatus.Clear;
        }

        public override void Handler()
        {
            if (!Context.IsClearBack)
            {
                if (!isStartBack)
                {
                    isStartBack = true;
                    // The return-flow target is the wash weight plus the leftover water, less
                    // ClearMin and ClearFly, so ClearMin is held back for the second phase; for
                    // example, 30000 + 5000 − 8000 − 1000 gives 26000.
                    Context.NextWeigt = Context.ClearWeight + Context.LastWaterWeight - Context.ClearMin -
                                        Context.ClearFly;
                    Context.SendLog(
                        $"回流洗罐，称重：{DeviceManager.MainInd.Weight}KG，目标：{Context.NextWeigt / 1000d}KG");
                    DeviceManager.Opt("GROUP_CLEAR_BACK", 0, Context.ClearSpeed, Context.BranchList,
                        Context.BranchIndex, Context.FieldIndex);
                }
                else
                {
                    if (Context.IsMainUp())
                    {
                        DeviceManager.Opt("GROUP_CLEAR_BACK", 1, Context.ClearSpeed, Context.BranchList,
                            Context.BranchIndex, Context.FieldIndex);
                        Context.SendLog($"结束回流洗罐，称重：{DeviceManager.MainInd.Weight}KG");
                        Context.IsClearBack = true;
                        Context.Save();
                    }
                }
                // A call spent in the first phase does nothing more.
                return;
            }

            if (!IsStart)
            {
                IsStart = true;
                // The second target is the wash weight plus leftover water less ClearFly, but
                // never below ClearMin above the leftover water. For example, 30000 + 5000 − 1000
                // gives 34000, while a 5000 wash with a ClearMin of 8000 is raised to 13000.
                var weight = Context.ClearWeight + Context.LastWaterWeight - Context.ClearFly;
                if (weight < Context.ClearMin + Context.LastWaterWeight)
                {
                    weight = Context.ClearMin + Context.LastWaterWeight;
                }

                Context.NextWeigt = weight;
                Context.SendLog($"清洗，称重：{DeviceManager.MainInd.Weight}KG，目标：{Context.NextWeigt / 1000d}KG");
                DeviceManager.Opt("CLEAR", 0, Context.ClearSpeed, Context.BranchList, Context.BranchIndex,
                    Context.FieldIndex);
            }
            else
            {
                if (Context.IsMainUp())
                {
                    DeviceManager.Opt("CLEAR", 1, 0, Context.BranchList, Context.BranchIndex,
                        Context.FieldIndex);
                    Context.IsClear = true;
                    // ClearGap is the reading, scaled by 1000, minus the wash weight and the
                    // leftover water, and it can be negative. For example, 34.5 KG against 30000 +
                    // 5000 gives −500. FeedState adds it to water-push targets.
                    Context.ClearGap = (int)(DeviceManager.MainInd.Weight * 1000 - Context.ClearWeight -
                                             Context.LastWaterWeight);
                    Context.SendLog($"结束清洗，称重：{DeviceManager.MainInd.Weight}KG");
                    if (Context.PushScene == MealContext.WaterPush.Push)
                    {
                        Context.CurrentState = new PushState(Context);
                    }
                    else if (Context.PushScene == MealContext.WaterPush.Feed)
                    {
                        Context.CurrentState = new FeedState(Context);
                    }

                    Context.Save();
                }
            }
        }

    }
}
