/*
 * Waiting stage: each call checks whether the current meal's start minute has arrived. Before then
 * it calls CheckBranch and sleeps one second.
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
    public class WaitState : MealStates.State
    {
        public WaitState(LineCore.MealContext context)
            : base(context)
        {
            Context.SendLog("开始等待");
        }

        public override LineCore.MealContext.MealStatus GetStatus()
        {
            return MealContext.MealStatus.Wait;
        }

        public override void Handler()
        {
            int nowMinute = DateTime.Now.Hour * 60 + DateTime.Now.Minute;
            // At start time, a zero FeedWeight or any of the four error flags sends the run back
            // to StartState to choose a meal again. Either early return skips the delay. Otherwise
            // the run proceeds to AscentWaterState2 and saves.
            if (nowMinute >= Context.CurrentMeal.StartTime)
            {
                if (Context.FeedWeight == 0)
                {
                    Context.CurrentState = new MealStates.StartState(Context);
                    return;
                }
                if (Context.IsMaxError || Context.IsWaterMaxError || Context.IsDosingError || Context.IsFermentError)
                {
                    Context.CurrentState = new MealStates.StartState(Context);
                    return;
                }
                Context.CurrentState = new MealStates.AscentWaterState2(Context);
                Context.Save();
            }
            else
            {
                Context.CheckBranch();
            }
            Delay();
        }
    }
}
