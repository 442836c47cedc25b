/*
 * Data access for BranchGroupModel rows through the shared SqlSugar client: a list ordered by No,
 * lookup by Id, a number-taken check, and insert, update and delete.
 */
using SqlSugar;
using System.Collections.Generic;
using LineData.Models;

namespace LineData
{
    public class BranchGroupData : DataBase
    {
        public static List<BranchGroupModel> GetList()
        {
            return GetDb().Queryable<BranchGroupModel>().OrderBy("No").ToList();
        }

        public static BranchGroupModel GetOne(int id)
        {
            // First gives null when no row has this Id, so callers need to check for null.
            return GetDb().Queryable<BranchGroupModel>().Where(t => t.Id == id).First();
        }

        /// <summary>Whether another row (not excludeId) already has number no.</summary>
        public static bool ExistNo(int no, int excludeId)
        {
            return GetDb().Queryable<BranchGroupModel>().Where(t => t.No == no && t.Id != excludeId).Any();
        }

        public static int ToAdd(BranchGroupModel model)
        {
            return GetDb().Insertable(model).ExecuteReturnIdentity();
        }

        public static void ToEdit(BranchGroupModel model)
        {
            GetDb().Updateable(model).ExecuteCommand();
        }

        public static void ToDelete(int id)
        {
            // Deletes only the group row; branches that still point to it through GroupId get a
            // null Group in BranchData.GetList.
            GetDb().Deleteable<BranchGroupModel>().In(id).ExecuteCommand();
        }
    }
}
