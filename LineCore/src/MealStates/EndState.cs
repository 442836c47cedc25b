/*
 * Ends the meal cycle: the first call resets the context through InitValue and saves. Every call
 * compares DateFlag with today's date as yyyyMMdd and switches to StartState once they differ.
 */
using System;

namespace LineCore.MealStates
{
    /// <summary>
    ///     分罐结束阶段
    /// </summary>
    public class EndState : State
    {
        public EndState(MealContext context) : base(context)
        {
            context.SendLog("<结束分餐>");
        }

        public override MealContext.MealStatus GetStatus()
        {
            return MealContext.MealStatus.End;
        }

        public override void Handler()
        {

            if (!IsStart)
            {
                IsStart = true;
                Context.InitValue();
                Context.Save();
            }

            if (Context.DateFlag != DateTime.Now.ToString("yyyyMMdd"))
            {
                Context.CurrentState = new StartState(Context);
            }
            
        }
    }
}
