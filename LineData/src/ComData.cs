using SqlSugar;
using System.Collections.Generic;
using LineData.Models;

namespace LineData
{
    public class ComData : DataBase
    {
        /// <summary>Ports of one type (0 main, 1 board, 2 inverter, 3 scale, 4 signal, 5 flow), or all when -1.</summary>
        public static List<ComModel> GetList(int comType = -1)
        {
            var q = GetDb().Queryable<ComModel>();
            if (comType >= 0)
            {
                q = q.Where(t => t.ComType == comType);
            }
            return q.OrderBy("No").ToList();
        }

        /// <summary>Whether another port (not excludeId) of the same type already has number no.</summary>
        public static bool ExistNo(int comType, int no, int excludeId)
        {
            return GetDb().Queryable<ComModel>().Where(t => t.ComType == comType && t.No == no && t.Id != excludeId).Any();
        }

        public static int ToAdd(ComModel model)
        {
            return GetDb().Insertable(model).ExecuteReturnIdentity();
        }

        public static void ToEdit(ComModel model)
        {
            GetDb().Updateable(model).ExecuteCommand();
        }

        public static void ToDelete(int id)
        {
            GetDb().Deleteable<ComModel>().In(id).ExecuteCommand();
        }
    }
}
