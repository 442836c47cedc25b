/*
 * Loads and saves BranchSwitchModel rows as a whole list through the shared SqlSugar client.
 */
using SqlSugar;
using System.Collections.Generic;
using LineData.Models;

namespace LineData
{
    public class BranchSwitchData : DataBase
    {
        public static List<BranchSwitchModel> GetList()
        {
            return GetDb().Queryable<BranchSwitchModel>().ToList();
        }

        /// <summary>Saves the rows: new ones (Id 0) are inserted, the others updated.</summary>
        public static void UpdateAll(List<BranchSwitchModel> list)
        {
            var db = GetDb();
            foreach (var item in list)
            {
                if (item.Id > 0)
                {
                    db.Updateable(item).ExecuteCommand();
                }
                else
                {
                    // The new identity is written back onto the item, so saving the same list
                    // again updates these rows instead of inserting them twice.
                    item.Id = db.Insertable(item).ExecuteReturnIdentity();
                }
            }
        }
    }
}
