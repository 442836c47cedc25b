/*
 * Maps automation tank jobs, indexed by tank number in AutoManager.Context.Jobs, onto stirring and
 * OptParser operations. In water-test mode, Work switches charge jobs to the water group at a
 * configured speed, and it skips reflux jobs while the ferment strategy is at its StopReflux step.
 */
namespace LineCore.AutoProxy {
    public class AutoOptProxy : LineAuto.Contract.IAutoOpt {
        public void StartStir(int tankNo) {
            ManualManager.StartStir(AutoManager.Context.Jobs[tankNo].Tank, false);
        }

        public void StopStir(int tankNo) {
            ManualManager.StopStir(AutoManager.Context.Jobs[tankNo].Tank);
        }

        public void Work(int tankNo) {
            var tank = AutoManager.Context.Jobs[tankNo];
            string opGroup = string.Empty;
            if(MealManager.IsTestWater && tank.OptGroup == LineData.OptGroup.Charge.Code) {
                opGroup = LineData.OptGroup.Water.Code;
                // The speed is written onto the job itself, so it stays changed after this call;
                // int.Parse throws if the setting is not a valid integer.
                tank.Speed = int.Parse(LineData.ConfigData.GetOne("WATER_SPEED"));
            } else if(MealManager.IsTestWater && tank.OptGroup == LineData.OptGroup.Reflux.Code) {
                var handler = tank.Handler as LineAuto.Strategy.MakeFermentStrategy;
                if(handler != null && handler.Step == LineAuto.MakeFermentStep.StopReflux) {
                    return;
                }
                opGroup = tank.OptGroup;
            } else {
                opGroup = tank.OptGroup;
            }

            OptParser.Work(opGroup, tank.OptType, tank.Speed, tank.Tank, tank.BranchList, tank.BranchIndex, tank.FieldIndex, tank.FermentIndex);
        }
    }
}
