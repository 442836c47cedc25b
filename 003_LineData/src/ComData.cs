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
    }
}
