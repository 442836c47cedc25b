/*
 * Data access for fermenter rows: each static method opens a connection through GetDb and runs one
 * SqlSugar query against the ferment table. Lists are ordered by No, single rows are found by Id,
 * and the setters change one column each. Those setters pass a name-to-value dictionary, so only
 * that column is written, while ToEdit writes every mapped column of the model.
 */
using SqlSugar;
using System.Collections.Generic;
using LineData.Models;

namespace LineData
{
    public class FermentData : DataBase
    {
        public static List<FermentModel> GetList()
        {
            return GetDb().Queryable<FermentModel>().OrderBy("No").ToList();
        }

        public static List<FermentModel> GetByShow()
        {
            return GetDb().Queryable<FermentModel>().Where(t => t.ShowStatus == 1).OrderBy("No").ToList();
        }

        public static FermentModel GetOne(int id)
        {
            // First gives the row with that Id, or null when none matches, so callers must check
            // the result.
            return GetDb().Queryable<FermentModel>().Where(t => t.Id == id).First();
        }

        public static void ChangeAdvanceStir(int id, int value)
        {
            // Only the AdvanceStir column changes; the row's other columns keep their stored
            // values.
            GetDb().Updateable<FermentModel>(new Dictionary<string, object> { { "AdvanceStir", value } }).Where(t => t.Id == id).ExecuteCommand();
        }

        public static void ChangeTransportStir(int id, int value)
        {
            GetDb().Updateable<FermentModel>(new Dictionary<string, object> { { "TransportStir", value } }).Where(t => t.Id == id).ExecuteCommand();
        }

        /// <summary>Sets the stir status.</summary>
        public static void ChangeStatus(int id, int status)
        {
            GetDb().Updateable<FermentModel>(new Dictionary<string, object> { { "StirStatus", status } }).Where(t => t.Id == id).ExecuteCommand();
        }

        public static void CloseAllStir()
        {
            // There is no Where clause, so StirStatus becomes 0 on every ferment row at once.
            GetDb().Updateable<FermentModel>(new Dictionary<string, object> { { "StirStatus", 0 } }).ExecuteCommand();
        }

        /// <summary>Whether another row (not excludeId) already has number no.</summary>
        public static bool ExistNo(int no, int excludeId)
        {
            // For a new row pass an id that no row has, so every row is checked; for an edit pass
            // the row's own Id, so its current No is not reported as taken.
            return GetDb().Queryable<FermentModel>().Where(t => t.No == no && t.Id != excludeId).Any();
        }

        public static int ToAdd(FermentModel model)
        {
            // Returns the Id the database assigned on insert, as the model's identity key leaves
            // it to the database.
            return GetDb().Insertable(model).ExecuteReturnIdentity();
        }

        public static void ToEdit(FermentModel model)
        {
            // Matches the row by primary key Id and writes all mapped columns, so every field of
            // the model must hold its wanted value, not only the changed ones.
            GetDb().Updateable(model).ExecuteCommand();
        }

        public static void ToDelete(int id)
        {
            GetDb().Deleteable<FermentModel>().In(id).ExecuteCommand();
        }
    }
}
