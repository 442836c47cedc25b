/*
 * Reads and appends archived meal states of tank groups.
 */
using SqlSugar;
using System;
using LineData.Models;

namespace LineData
{
    public class MealDataData : DataBase
    {
        public static MealDataModel GetOne(int id)
        {
            return GetDb().Queryable<MealDataModel>().Where(t => t.Id == id).First();
        }

        /// <summary>Archives a tank group's meal state (JSON).</summary>
        public static void ToAdd(int tankGroupId, string json)
        {
            var db = GetDb();
            // The group is read only to copy its No into the archive row.
            var group = db.Queryable<TankGroupModel>().Where(t => t.Id == tankGroupId).First();
            // A missing group leaves TankGroupNo at 0 instead of failing; the copied No stays as
            // it was when the row was archived.
            db.Insertable(new MealDataModel { TankGroupId = tankGroupId, TankGroupNo = group != null ? group.No : 0, Data = json, CreateTime = DateTime.Now }).ExecuteCommand();
        }
    }
}
