/*
 * Maps two LineCore enums, MealContext.MealStatus and AutoStep, to fixed Chinese display labels.
 * Both static methods work the same way: a switch assigns the label for each listed value, and a
 * value with no case leaves the result as an empty string. The methods share no state and need no
 * call order.
 */
using LineCore;
using System;
namespace LineMaster
{
    /// <summary>
    /// ViewHelper帮助类
    /// </summary>
    public class ViewHelper
    {
        /// <summary>
        /// 获取枚举的中文指面值
        /// </summary>
        /// <param name="ms"></param>
        /// <returns></returns>
        public static String GetMealStatus(MealContext.MealStatus ms)
        {
            // Starting from String.Empty means any MealStatus value not listed below, including an
            // integer cast to the enum, returns an empty label rather than null or an exception.
            String str = String.Empty;
            switch (ms)
            {
                case MealContext.MealStatus.Begin:
                    str = "开始";
                    break;
                case MealContext.MealStatus.Wait:
                    str = "等待";
                    break;
                case MealContext.MealStatus.InjectWater:
                    str = "注水";
                    break;
                case MealContext.MealStatus.AddWater:
                    str = "加水";
                    break;
                case MealContext.MealStatus.AddMaterial:
                    str = "加料";
                    break;
                // Mixed gets the same label as AutoStep.MaterialMixed in GetAutoMakeFerment, so
                // both mappings show the same text for mixing.
                case MealContext.MealStatus.Mixed:
                    str = "混合";
                    break;
                case MealContext.MealStatus.PushMaterial:
                    str = "推料";
                    break;
                case MealContext.MealStatus.FeedMaterial:
                    str = "喂料";
                    break;
                case MealContext.MealStatus.DrainWater:
                    str = "排水";
                    break;
                case MealContext.MealStatus.WashTank:
                    str = "洗罐";
                    break;
                // WashTank and Clean are separate statuses and get two different labels, so the
                // view can tell them apart.
                case MealContext.MealStatus.Clean:
                    str = "清洗";
                    break;
                case MealContext.MealStatus.FeedWater:
                    str = "喂水";
                    break;
                case MealContext.MealStatus.AddFermentationWater:
                    str = "加发酵水";
                    break;
                case MealContext.MealStatus.AddMedicine:
                    str = "加药";
                    break;
                case MealContext.MealStatus.End:
                    str = "结束";
                    break;
            }
            return str;
        }

        /// <summary>
        /// 获取AutoStep的中文指面值
        /// </summary>
        /// <param name="step"></param>
        /// <returns></returns>
        public static String GetAutoMakeFerment(AutoStep step)
        {
            // As in GetMealStatus, an AutoStep value with no case below falls through to this
            // empty string.
            String str = String.Empty;
            switch (step)
            {
                case AutoStep.Begin:
                    str = "开始";
                    break;
                case AutoStep.AddWater:
                    str = "加水";
                    break;
                case AutoStep.AddMaterial:
                    str = "加料";
                    break;
                case AutoStep.MaterialMixed:
                    str = "混合";
                    break;
                case AutoStep.Deliver:
                    str = "输送";
                    break;
                case AutoStep.WashTank:
                    str = "洗罐";
                    break;
                // WashPipe has its own label, distinct from WashTank above, so the two cleaning
                // steps stay distinguishable.
                case AutoStep.WashPipe:
                    str = "洗管";
                    break;
                case AutoStep.End:
                    str = "结束";
                    break;
            }
            // The result is never null, since every path either keeps String.Empty or assigns a
            // literal.
            return str;
        }
    }
}
