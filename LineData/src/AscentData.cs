/*
 * Reads and writes AscentModel rows through the shared SqlSugar client. Lists come ordered by No,
 * the Change methods each update one column of one row through change, and ExistNo lets an editor
 * check a number before ToAdd or ToEdit.
 */
using SqlSugar;
using System.Collections.Generic;
using LineData.Models;

namespace LineData
{
    public class AscentData : DataBase
    {
        public static List<AscentModel> GetList()
        {
            return GetDb().Queryable<AscentModel>().OrderBy("No").ToList();
        }

        /// <summary>The ones shown on the run page (ShowStatus 1).</summary>
        public static List<AscentModel> GetByShow()
        {
            return GetDb().Queryable<AscentModel>().Where(t => t.ShowStatus == 1).OrderBy("No").ToList();
        }

        /// <summary>Sets the stir status.</summary>
        public static void ChangeStatus(int id, int status)
        {
            change(id, "StirStatus", status);
        }

        public static void ChangeLastWeight(int id, int value)
        {
            change(id, "LastWeight", value);
        }

        public static void ChangeTransportReflux(int id, int value)
        {
            change(id, "TransportReflux", value);
        }

        public static void ChangeTransportRun(int id, int value)
        {
            change(id, "TransportRun", value);
        }

        public static void ChangeTransportStir(int id, int value)
        {
            change(id, "TransportStir", value);
        }

        public static void ChangeTransportSupply(int id, int value)
        {
            change(id, "TransportSupply", value);
        }

        public static void ChangeTransportSuspend(int id, int value)
        {
            change(id, "TransportSuspend", value);
        }

        public static void CloseAllStir()
        {
            // No Where clause, so StirStatus is set to 0 on every row of the table.
            GetDb().Updateable<AscentModel>(new Dictionary<string, object> { { "StirStatus", 0 } }).ExecuteCommand();
        }

        private static void change(int id, string column, int value)
        {
            // The column is named by text in a one-entry dictionary, so only that column is
            // written and it has to match a column of AscentModel; an id with no row updates
            // nothing.
            GetDb().Updateable<AscentModel>(new Dictionary<string, object> { { column, value } }).Where(t => t.Id == id).ExecuteCommand();
        }

        /// <summary>Whether another row (not excludeId) already has number no.</summary>
        public static bool ExistNo(int no, int excludeId)
        {
            // Passing the row's own Id as excludeId lets an edit that keeps its number pass the
            // check.
            return GetDb().Queryable<AscentModel>().Where(t => t.No == no && t.Id != excludeId).Any();
        }

        public static int ToAdd(AscentModel model)
        {
            // Returns the identity the database gives the new row.
            return GetDb().Insertable(model).ExecuteReturnIdentity();
        }

        public static void ToEdit(AscentModel model)
        {
            // Updates the row with the model's primary key, writing all of its columns.
            GetDb().Updateable(model).ExecuteCommand();
        }

        public static void ToDelete(int id)
        {
            GetDb().Deleteable<AscentModel>().In(id).ExecuteCommand();
        }
    }
}
