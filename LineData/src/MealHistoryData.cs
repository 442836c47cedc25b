using SqlSugar;
using System;
using System.Collections.Generic;
using LineData.Models;

namespace LineData
{
    public class MealHistoryData : DataBase
    {
        public static void AddOne(MealHistoryModel model)
        {
            GetDb().Insertable(model).ExecuteCommand();
        }

        /// <summary>Meals made between start and end, of the given meals only when mealIds is not null.</summary>
        public static List<MealHistoryModel> GetByDate(DateTime start, DateTime end, List<int> mealIds = null)
        {
            var q = GetDb().Queryable<MealHistoryModel>().Where(t => t.CreateTime >= start && t.CreateTime <= end);
            if (mealIds != null)
            {
                q = q.Where(t => mealIds.Contains(t.MealId));
            }
            return q.OrderBy("CreateTime").ToList();
        }
    }
}
