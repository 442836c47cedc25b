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
            return GetDb().Queryable<DosingModel>().Where(t => t.ShowStatus == 1).OrderBy("No").ToList();
        }

        public static void CloseAllStir()
        {
            GetDb().Updateable<DosingModel>(new Dictionary<string, object> { { "StirStatus", 0 } }).ExecuteCommand();
        }
    }
}
