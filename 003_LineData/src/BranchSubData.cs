using SqlSugar;
using System.Collections.Generic;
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
            return q.OrderBy("No").ToList();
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
