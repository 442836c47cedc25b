/*
 * Mixing stage of the meal state machine. The first Handler call marks both scales, sets the
 * deadline and opens the mixer. Later calls come about once a second and wait for the deadline or
 * a skip request. The mixer is then closed, the feed gap computed and control handed to PushState.
 */
using System;
using System.Net.Sockets;
using LineDevice;
using LineData.Models;
using LineData;
using LineCore.Domain;
using LineCore.Infrastructure;
using LineUtil;

namespace LineCore.MealStates
{
    public class MixState : MealStates.State
    {
        public MixState(LineCore.MealContext context)
            : base(context)
        {
            Context.SendLog("<开始搅拌>");
        }

        public override LineCore.MealContext.MealStatus GetStatus()
        {
            return MealContext.MealStatus.Mix;
        }

        public override void Handler()
        {
            if (!IsStart)
            {
                Context.MarkAscentWeight();
                Context.MarkMainWeight();
                IsStart = true;
                if (CoreManager.IsImitate)
                {
                    Context.NextTime = DateTime.Now.AddMilliseconds(2000);
                }
                else
                {
                    // Stir is in minutes, and subtracting MixSecond shortens the deadline for a
                    // resumed mix: Stir 5 with MixSecond 120 leaves 3 minutes from now.
                    Context.NextTime = DateTime.Now.AddMinutes(Context.CurrentMeal.Stir).AddSeconds(-Context.MixSecond);
                }
                DeviceManager.Opt(DeviceMotion.MIX, CoreManager.OptOpenCode, Context.BackSpeed, Context.BranchList, Context.BranchIndex, Context.FieldIndex);
            }
            else
            {
                if (Context.NextTime < DateTime.Now || MealManager.IsSkip)
                {
                    MealManager.IsSkip = false;
                    DeviceManager.Opt(DeviceMotion.MIX, CoreManager.OptCloseCode, 0, Context.BranchList, Context.BranchIndex, Context.FieldIndex);
                    Context.SendLog($"结束搅拌，主称量：{DeviceManager.MainInd.Weight}KG");
                    // FeedGap is in grams. It is the main scale in kg times 1000, minus
                    // TotalWeight and LastFeedWeight: 1.5 kg with 1200 and 200 gives 100.
                    Context.FeedGap = (int)(DeviceManager.MainInd.Weight * 1000 - Context.TotalWeight - Context.LastFeedWeight);
                    Context.BranchIndex = 0;
                    Context.PushProcessIndex = 0;
                    Context.CurrentState = new MealStates.PushState(Context);
                    Context.Save();
                }
                // Elapsed mixing seconds are recomputed on every later call, so a saved context
                // can rebuild the deadline with the formula above.
                Context.MixSecond = Context.CurrentMeal.Stir * 60 - (int)(Context.NextTime - DateTime.Now).TotalSeconds;
            }
            Delay();
        }
    }
}
