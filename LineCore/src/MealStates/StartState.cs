/*
 * Initial meal stage: resets context values, stops all devices and picks the next meal from
 * MealData's list by StartTime in minutes since midnight. It sets NextTime to that start today,
 * initialises raising and moves to WaitState. With no meals, or none still ahead today, it moves
 * to EndState.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using LineDevice;
using LineData.Models;
using LineData;
using LineCore.Domain;
using LineCore.Infrastructure;
using LineUtil;

namespace LineCore.MealStates
{
    public class StartState : MealStates.State
    {
        public StartState(LineCore.MealContext mContext)
            : base(mContext)
        {
            // DateFlag holds today's date as yyyyMMdd.
            mContext.DateFlag = DateTime.Now.ToString("yyyyMMdd");
            Context.SendLog("<开始分餐>");

        }

        public override LineCore.MealContext.MealStatus GetStatus()
        {
            return MealContext.MealStatus.Start;
        }

        public override void Handler()
        {
            Context.InitValue();
            DeviceManager.StopAllDevice();
            List<MealModel> mealList = MealData.GetList();
            if (mealList.Count == 0)
            {
                Context.CurrentState = new MealStates.EndState(Context);
                return;
            }
            int nowMinute = DateTime.Now.Hour * 60 + DateTime.Now.Minute;
            int mealIndex = -1;
            // Takes the first meal, in list order, whose start is later than now. At 11:30 (690),
            // StartTimes 420 and 720 pick the meal at 720. Reaching the last entry without a match
            // goes to EndState.
            while (mealIndex < mealList.Count)
            {
                mealIndex++;
                if (mealList[mealIndex].StartTime > nowMinute)
                {
                    break;
                }
                if (mealIndex + 1 == mealList.Count)
                {
                    Context.CurrentState = new MealStates.EndState(Context);
                    return;
                }
            }
            Context.CurrentMeal = mealList[mealIndex];
            // StartTime is split into hour and minute, so 720 gives 12:00 today.
            Context.NextTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                Context.CurrentMeal.StartTime / 60, Context.CurrentMeal.StartTime % 60, 0);
            Context.InitRaise();
            Context.CurrentState = new MealStates.WaitState(Context);
            Context.Save();
        }
    }
}
