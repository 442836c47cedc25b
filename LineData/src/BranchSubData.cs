using SqlSugar;
using System.Collections.Generic;
using System.Linq;
using LineData.Models;

namespace LineData
{
    /// <summary>The second branch plan, swapped with the branch table by the UI.</summary>
    public class BranchSubData : DataBase
    {
        public static List<BranchSubModel> GetList(List<int> groupIds = null)
        {
            var q = GetDb().Queryable<BranchSubModel>();
            if (groupIds != null)
            {
                q = q.Where(t => groupIds.Contains(t.GroupId));
            }
            var list = q.OrderBy("No").ToList();
            // The branch editor (BranchSubV3) shows each row's group, as BranchData.GetList gives it.
            var groups = GetDb().Queryable<BranchGroupModel>().ToList();
            foreach (var b in list)
            {
                b.Group = groups.FirstOrDefault(t => t.Id == b.GroupId);
            }
            return list;
        }

        /// <summary>Stores an edited row of the plan (a clone made as a BranchModel).</summary>
        public static void SaveOne(BranchModel model)
        {
            GetDb().Updateable(ToSub(model)).ExecuteCommand();
        }

        /// <summary>Adds a row to the plan and returns its Id.</summary>
        public static int AddOne(BranchModel model)
        {
            return GetDb().Insertable(ToSub(model)).ExecuteReturnIdentity();
        }

        /// <summary>Whether another row of the plan (not excludeId) already has number no.</summary>
        public static bool ExistNo(int no, int excludeId)
        {
            return GetDb().Queryable<BranchSubModel>().Where(t => t.No == no && t.Id != excludeId).Any();
        }

        private static BranchSubModel ToSub(BranchModel model)
        {
            var sub = new BranchSubModel();
            model.MakeClone(sub);
            return sub;
        }

        public static void AddOne(BranchSubModel model)
        {
            GetDb().Insertable(model).ExecuteCommand();
        }

        public static void DeleteOne(int id)
        {
            GetDb().Deleteable<BranchSubModel>().In(id).ExecuteCommand();
        }
    }
}
