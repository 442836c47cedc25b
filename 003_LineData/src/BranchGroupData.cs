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
            return GetDb().Queryable<BranchGroupModel>().Where(t => t.Id == id).First();
        }
    }
}
