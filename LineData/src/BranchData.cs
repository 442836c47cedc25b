using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using LineData.Models;

namespace LineData
{
    public class BranchData : DataBase
    {
        /// <summary>Day 0 of the day numbers that Birthday holds.</summary>
        private static readonly DateTime DAY_ZERO = new DateTime(2000, 1, 1);

        /// <summary>Branches of the given tank groups (all when null), with their branch group.</summary>
        public static List<BranchModel> GetList(List<int> tankGroupIds = null)
        {
            var db = GetDb();
            var groups = db.Queryable<BranchGroupModel>().ToList();
            var list = db.Queryable<BranchModel>().OrderBy("No").ToList();
            foreach (var b in list)
            {
                b.Group = groups.FirstOrDefault(t => t.Id == b.GroupId);
            }
            if (tankGroupIds != null)
            {
                list = list.Where(b => b.Group != null && tankGroupIds.Contains(b.Group.TankGroupId)).ToList();
            }
            return list;
        }

        /// <summary>
        /// Every branch of the meal's tank group; IsMeal, DayCount and Percent tell whether and how
        /// the meal feeds it, MealCount in how many meals it takes part.
        /// </summary>
        public static List<BranchModel> GetListByMeal(int mealId)
        {
            var db = GetDb();
            var meal = db.Queryable<MealModel>().Where(t => t.Id == mealId).First();
            if (meal == null)
            {
                return new List<BranchModel>();
            }
            var relations = db.Queryable<MealBranchRelation>().ToList();
            var list = GetList(new List<int> { meal.TankGroupId });
            foreach (var b in list)
            {
                var r = relations.FirstOrDefault(t => t.MealId == mealId && t.BranchId == b.Id);
                b.IsMeal = r != null;
                b.DayCount = r != null ? r.DayCount : meal.DayCount;
                b.Percent = r != null ? r.Percent : 100;
                b.MealCount = Math.Max(1, relations.Count(t => t.BranchId == b.Id));
            }
            return list;
        }

        /// <summary>Only the branches the meal feeds.</summary>
        public static List<BranchModel> GetListForMeal(int mealId)
        {
            return GetListByMeal(mealId).Where(b => b.IsMeal).ToList();
        }

        public static int AddOne(BranchModel model)
        {
            return GetDb().Insertable(model).ExecuteReturnIdentity();
        }

        public static void SaveOne(BranchModel model)
        {
            GetDb().Updateable(model).ExecuteCommand();
        }

        public static void DeleteOne(int id)
        {
            var db = GetDb();
            db.Deleteable<BranchModel>().In(id).ExecuteCommand();
            db.Deleteable<MealBranchRelation>().Where(t => t.BranchId == id).ExecuteCommand();
        }

        /// <summary>Whether another branch (not excludeId) already has number no.</summary>
        public static bool ExistNo(int no, int excludeId)
        {
            return GetDb().Queryable<BranchModel>().Where(t => t.No == no && t.Id != excludeId).Any();
        }

        /// <summary>Age in days today of a birthday (negative before birth).</summary>
        public static int GetDay(int birthday)
        {
            return (DateTime.Today - DAY_ZERO).Days - birthday;
        }

        /// <summary>The birthday of an age in days today.</summary>
        public static int GetBirthday(int day)
        {
            return (DateTime.Today - DAY_ZERO).Days - day;
        }
    }
}
