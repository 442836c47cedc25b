/*
 * Base class for meal stages. The constructor stores the shared context and at once writes this
 * state's GetStatus into Context.Status. IsStart marks whether the first Handler pass has run, and
 * Delay pauses one second.
 */
using System.Threading;

namespace LineCore.MealStates
{
    /// <summary>
    /// 动作抽象类
    /// </summary>
    public abstract class State
    {
        /// <summary>
        /// 动作执行
        /// </summary>
        public abstract void Handler();

        /// <summary>
        /// 获取状态
        /// </summary>
        public abstract LineCore.MealContext.MealStatus GetStatus();

        /// <summary>
        /// 上下文引用
        /// </summary>
        protected MealContext Context { get; private set; }

        public State(MealContext context)
        {
            Context = context;
            Context.Status = GetStatus();
        }

        public bool IsStart { get; set; }

        public void Delay()
        {
            Thread.Sleep(1000);
        }

    }
}
