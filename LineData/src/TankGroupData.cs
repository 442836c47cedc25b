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

        /// <summary>Whether another row (not excludeId) already has number no.</summary>
        public static bool ExistNo(int no, int excludeId)
        {
            return GetDb().Queryable<TankGroupModel>().Where(t => t.No == no && t.Id != excludeId).Any();
        }

        public static int ToAdd(TankGroupModel model)
        {
            return GetDb().Insertable(model).ExecuteReturnIdentity();
        }

        /// <summary>Changes the number only: IsMeal and MealRun belong to the running meal.</summary>
        public static void ToEdit(TankGroupModel model)
        {
            GetDb().Updateable<TankGroupModel>(new Dictionary<string, object> { { "No", model.No } }).Where(t => t.Id == model.Id).ExecuteCommand();
            // Tanks and branch groups keep the group number beside its id.
            GetDb().Updateable<TankModel>(new Dictionary<string, object> { { "GroupNo", model.No } }).Where(t => t.GroupId == model.Id).ExecuteCommand();
            GetDb().Updateable<BranchGroupModel>(new Dictionary<string, object> { { "TankGroupNo", model.No } }).Where(t => t.TankGroupId == model.Id).ExecuteCommand();
        }

        public static void ToDelete(int id)
        {
            GetDb().Deleteable<TankGroupModel>().In(id).ExecuteCommand();
        }
    }
}
