/*
 * Maps each tank phase to its display label and works out a field's daily feed per head in grams,
 * clamping ages and litter sizes into the FeedConfig table ranges.
 */
using LineData;
using LineData.Models;

namespace LineMeal
{
    public static class Utils
    {
        /// <summary>
        /// Display label of a tank phase.
        /// </summary>
        public static string GetTankStatus(TankStatus status)
        {
            switch (status)
            {
                case TankStatus.WaitStir: return "等待";
                case TankStatus.Water: return "加水";
                case TankStatus.Ferment: return "加发酵料";
                case TankStatus.Dosing: return "加干料";
                case TankStatus.Charge: return "加料";
                case TankStatus.Stir: return "搅拌";
                case TankStatus.WaitFeed: return "等待下料";
                case TankStatus.Push: return "推料";
                case TankStatus.Out: return "下料";
                case TankStatus.Clean: return "清罐";
                case TankStatus.WaterOut: return "栏位加水";
                case TankStatus.Drain: return "排水";
                case TankStatus.Wash: return "洗管";
                case TankStatus.End: return "结束";
                // Any status not listed above, including an undefined enum value, gets this label.
                default: return "空闲";
            }
        }

        /// <summary>
        /// Daily feed per head (g) of a field: the day-age curve (FEED_STYLE 0) or the stage table
        /// of FeedConfig (FEED_STYLE 1), as the field page computes it.
        /// </summary>
        public static double GetHeadWeight(int feedStyle, BranchModel branch, FieldInfo field, FeedConfig feed)
        {
            if (feedStyle == 0)
            {
                // Age comes from the branch birthday here, and the field's stage and birthday are
                // not used.
                return FeedData.GetWeigh(BranchData.GetDay(branch.Birthday));
            }
            if (field.Stage == 0)
            {
                return feed.Normal * 1000;
            }
            int day = BranchData.GetDay(field.Birthday);
            if (field.Stage == 1)
            {
                // A negative day count indexes Pregnant, floored at -7: day -3 reads Pregnant[2]
                // and day -10 reads Pregnant[6], while day 0 or later gives 0 g.
                day = day < -7 ? -7 : day;
                return day < 0 ? feed.Pregnant[-day - 1] * 1000 : 0;
            }
            // Other stages clamp day to 0..28 and LittleNum to 7..13, so Partum needs 29 rows of
            // 7: day 35 with LittleNum 5 reads Partum[28][0].
            day = day < 0 ? 0 : (day > 28 ? 28 : day);
            int num = field.LittleNum < 7 ? 7 : (field.LittleNum > 13 ? 13 : field.LittleNum);
            return feed.Partum[day][num - 7] * 1000;
        }
    }
}
