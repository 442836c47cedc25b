/*
 * Water-adding stage: opens the water valve toward a target main-scale weight. Once IsMainUp
 * returns true, it closes the valve and moves to FermentState. While ordinary water runs, a low
 * ascent-scale reading closes it and restarts the state with clean water instead. The target is
 * recomputed with the same formula when clean water opens.
 */
using LineCore.Domain;
using LineCore.Infrastructure;
using LineDevice;
using LineUtil;

namespace LineCore.MealStates
{
    public class WaterState : MealStates.State
    {
        /// <summary>
        /// Once set, this stays true for the life of the state, so the reopening and the final
        /// close both use CLEAN_WATER.
        /// </summary>
        private bool isCleanWater = false;

        public WaterState(LineCore.MealContext context)
            : base(context)
        {
            Context.SendLog("<开始加水>");
        }

        public override LineCore.MealContext.MealStatus GetStatus()
        {
            return MealContext.MealStatus.Water;
        }

        public override void Handler()
        {
            if (!IsStart)
            {
                IsStart = true;
                // The target is in grams: WaterWeight plus LastFeedWeight minus FermentWeight, so
                // 50000 + 2000 − 3000 gives 49000.
                Context.NextWeigt = Context.WaterWeight + Context.LastFeedWeight - Context.FermentWeight;
                Context.SendLog($"主称重：{DeviceManager.MainInd.Weight}KG,目标称重：{Context.NextWeigt / 1000}KG");
                if (isCleanWater)
                {
                    DeviceManager.Opt(DeviceMotion.CLEAN_WATER, CoreManager.OptOpenCode, Context.WaterSpeed, Context.BranchList, Context.BranchIndex, Context.FieldIndex);
                }
                else
                {
                    DeviceManager.Opt(DeviceMotion.WATER, CoreManager.OptOpenCode, Context.WaterSpeed, Context.BranchList, Context.BranchIndex, Context.FieldIndex);
                }
            }
            else
            {
                if (Context.IsMainUp())
                {
                    if (isCleanWater)
                    {
                        DeviceManager.Opt(DeviceMotion.CLEAN_WATER, CoreManager.OptCloseCode, 0, Context.BranchList, Context.BranchIndex,
                            Context.FieldIndex);
                    }
                    else
                    {
                        DeviceManager.Opt(DeviceMotion.WATER, CoreManager.OptCloseCode, 0, Context.BranchList, Context.BranchIndex,
                            Context.FieldIndex);
                    }
                    Context.SendLog($"加水结束，主称重：{DeviceManager.MainInd.Weight}KG,");
                    Context.CurrentState = new FermentState(Context);
                    Context.Save();
                }
                else
                {
                    // The switch to clean water is checked only while ordinary water is still
                    // running.
                    if (!isCleanWater)
                    {
                        if (CoreManager.IsTest)
                        {
                            // In test mode the threshold also adds TotalWeight minus WaterWeight.
                            // Clearing IsStart makes the next call reopen with clean water.
                            if (DeviceManager.AscentInd.Weight * 1000 < Context.AscentWaterOutWeight + Context.DrainWeight + Context.TotalWeight - Context.WaterWeight)
                            {
                                DeviceManager.Opt(DeviceMotion.WATER, CoreManager.OptCloseCode, 0, Context.BranchList, Context.BranchIndex, Context.FieldIndex);
                                IsStart = false;
                                isCleanWater = true;
                                return;
                            }
                        }
                        else
                        {
                            // Outside test mode the threshold is AscentWaterOutWeight plus
                            // DrainWeight. It is compared in grams, since the ascent reading is
                            // multiplied by 1000.
                            if (DeviceManager.AscentInd.Weight * 1000 <
                                Context.AscentWaterOutWeight + Context.DrainWeight)
                            {
                                DeviceManager.Opt(DeviceMotion.WATER, CoreManager.OptCloseCode, 0, Context.BranchList,
                                    Context.BranchIndex, Context.FieldIndex);
                                IsStart = false;
                                isCleanWater = true;
                            }
                        }

                    }
                }
            }
        }
    }
}
