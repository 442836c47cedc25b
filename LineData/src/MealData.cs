/*
 * Stores meal schedules and the links between meals and branches. A meal's branches live as
 * MealBranchRelation rows keyed by MealId, which DeleteOne and UpdateBranchRelation keep in step
 * with the meal.
 */
using SqlSugar;
using System.Collections.Generic;
using LineData.Models;

namespace LineData
{
    public class MealData : DataBase
    {
        /// <summary>Meals of a tank group (all when 0), by start time.</summary>
        public static List<MealModel> GetList(int tankGroupId = 0)
        {
            var q = GetDb().Queryable<MealModel>();
            // Zero or any negative id skips the filter and lists the meals of every tank group.
            if (tankGroupId > 0)
            {
                q = q.Where(t => t.TankGroupId == tankGroupId);
            }
            // StartTime holds minutes from midnight, so this orders the meals by time of day.
            return q.OrderBy("StartTime").ToList();
        }

        public static int AddOne(MealModel model)
        {
            return GetDb().Insertable(model).ExecuteReturnIdentity();
        }

        public static void SaveOne(MealModel model)
        {
            GetDb().Updateable(model).ExecuteCommand();
        }

        public static void DeleteOne(int id)
        {
            var db = GetDb();
            db.Deleteable<MealModel>().In(id).ExecuteCommand();
            // Removes the meal's branch links as well, so no relation row points at a deleted
            // meal.
            db.Deleteable<MealBranchRelation>().Where(t => t.MealId == id).ExecuteCommand();
        }

        /// <summary>Replaces the branches a meal feeds; the three lists go by position.</summary>
        public static void UpdateBranchRelation(int mealId, List<int> branchIds, List<int> dayCounts, List<int> percents)
        {
            var db = GetDb();
            // The old links are removed first, so calling again with the same lists does not
            // double the rows.
            db.Deleteable<MealBranchRelation>().Where(t => t.MealId == mealId).ExecuteCommand();
            var list = new List<MealBranchRelation>();
            // branchIds sets the count, and dayCounts and percents need at least as many items,
            // item i of each belonging to branch i. For example, ids [4,7], days [1,2] and
            // percents [60,40] give the rows (4,1,60) and (7,2,40).
            for (int i = 0; i < branchIds.Count; i++)
            {
                list.Add(new MealBranchRelation { MealId = mealId, BranchId = branchIds[i], DayCount = dayCounts[i], Percent = percents[i] });
            }
            db.Insertable(list).ExecuteCommand();
        }
    }
}
