using SqlSugar;
using System.Collections.Generic;
using LineData.Models;

namespace LineData
{
    public class TankGroupData : DataBase
    {
        public static List<TankGroupModel> GetList(List<int> ids = null)
        {
            var q = GetDb().Queryable<TankGroupModel>();
            if (ids != null)
            {
                q = q.Where(t => ids.Contains(t.Id));
            }
            return q.OrderBy("No").ToList();
        }

        public static void SaveIsMeal(int id, bool isMeal)
        {
            GetDb().Updateable<TankGroupModel>(new Dictionary<string, object> { { "IsMeal", isMeal } }).Where(t => t.Id == id).ExecuteCommand();
        }

        /// <summary>Stores the group's meal run state, read back as TankGroupModel.MealRun.</summary>
        public static void SaveMealRun(int id, string mealRun)
        {
            GetDb().Updateable<TankGroupModel>(new Dictionary<string, object> { { "MealRun", mealRun } }).Where(t => t.Id == id).ExecuteCommand();
        }
    }
}
