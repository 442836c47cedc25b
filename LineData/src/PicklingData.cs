/*
 * Reads and writes pickling tank rows through SqlSugar: it lists them by No, either all or only
 * those with ShowStatus 1, checks that a number is unused, adds, edits and deletes rows, and sets
 * the stir status of one row or of all rows.
 */
using SqlSugar;
using System.Collections.Generic;
using LineData.Models;

namespace LineData
{
    public class PicklingData : DataBase
    {
        public static List<PicklingModel> GetList()
        {
            return GetDb().Queryable<PicklingModel>().OrderBy("No").ToList();
        }

        public static List<PicklingModel> GetByShow()
        {
            return GetDb().Queryable<PicklingModel>().Where(t => t.ShowStatus == 1).OrderBy("No").ToList();
        }

        /// <summary>Whether another row (not excludeId) already has number no.</summary>
        public static bool ExistNo(int no, int excludeId)
        {
            return GetDb().Queryable<PicklingModel>().Where(t => t.No == no && t.Id != excludeId).Any();
        }

        public static int ToAdd(PicklingModel model)
        {
            // Returns the Id the database generated for the new row.
            return GetDb().Insertable(model).ExecuteReturnIdentity();
        }

        public static void ToEdit(PicklingModel model)
        {
            GetDb().Updateable(model).ExecuteCommand();
        }

        public static void ToDelete(int id)
        {
            GetDb().Deleteable<PicklingModel>().In(id).ExecuteCommand();
        }

        /// <summary>Sets the stir status.</summary>
        public static void ChangeStatus(int id, int status)
        {
            // Writes only the StirStatus column, named by string, of the row with this Id; the
            // other columns keep their values.
            GetDb().Updateable<PicklingModel>(new Dictionary<string, object> { { "StirStatus", status } }).Where(t => t.Id == id).ExecuteCommand();
        }

        public static void CloseAllStir()
        {
            // The table-wide counterpart of ChangeStatus: it has no Where and sets StirStatus to
            // 0.
            GetDb().Updateable<PicklingModel>(new Dictionary<string, object> { { "StirStatus", 0 } }).ExecuteCommand();
        }
    }
}
