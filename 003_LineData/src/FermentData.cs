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
            return GetDb().Queryable<FermentModel>().Where(t => t.Id == id).First();
        }

        public static void ChangeAdvanceStir(int id, int value)
        {
            GetDb().Updateable<FermentModel>(new Dictionary<string, object> { { "AdvanceStir", value } }).Where(t => t.Id == id).ExecuteCommand();
        }

        public static void ChangeTransportStir(int id, int value)
        {
            GetDb().Updateable<FermentModel>(new Dictionary<string, object> { { "TransportStir", value } }).Where(t => t.Id == id).ExecuteCommand();
        }

        public static void CloseAllStir()
        {
            GetDb().Updateable<FermentModel>(new Dictionary<string, object> { { "StirStatus", 0 } }).ExecuteCommand();
        }
    }
}
