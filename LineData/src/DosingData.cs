/*
 * Data access for DosingModel rows through the shared SqlSugar client: lists ordered by No, the
 * stir status of one row or of all rows, a number-taken check, and insert, update and delete.
 */
using SqlSugar;
using System.Collections.Generic;
using LineData.Models;

namespace LineData
{
    public class DosingData : DataBase
    {
        public static List<DosingModel> GetList()
        {
            return GetDb().Queryable<DosingModel>().OrderBy("No").ToList();
        }

        public static List<DosingModel> GetByShow()
        {
            // Keeps only rows with ShowStatus 1.
            return GetDb().Queryable<DosingModel>().Where(t => t.ShowStatus == 1).OrderBy("No").ToList();
        }

        /// <summary>Sets the stir status.</summary>
        public static void ChangeStatus(int id, int status)
        {
            // Only the StirStatus column is written; an id without a row changes nothing.
            GetDb().Updateable<DosingModel>(new Dictionary<string, object> { { "StirStatus", status } }).Where(t => t.Id == id).ExecuteCommand();
        }

        public static void CloseAllStir()
        {
            // With no Where clause this resets StirStatus on every row.
            GetDb().Updateable<DosingModel>(new Dictionary<string, object> { { "StirStatus", 0 } }).ExecuteCommand();
        }

        /// <summary>Whether another row (not excludeId) already has number no.</summary>
        public static bool ExistNo(int no, int excludeId)
        {
            return GetDb().Queryable<DosingModel>().Where(t => t.No == no && t.Id != excludeId).Any();
        }

        public static int ToAdd(DosingModel model)
        {
            // Returns the new row's identity.
            return GetDb().Insertable(model).ExecuteReturnIdentity();
        }

        public static void ToEdit(DosingModel model)
        {
            GetDb().Updateable(model).ExecuteCommand();
        }

        public static void ToDelete(int id)
        {
            GetDb().Deleteable<DosingModel>().In(id).ExecuteCommand();
        }
    }
}
