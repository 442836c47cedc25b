/*
 * Writes and reads the valve table through the database handle returned by the inherited GetDb.
 * Init seeds the 21 ValveConst instances in one insert. GetAll and GetList read the rows back as a
 * Code-to-Num map and as a list sorted by Num. UpdateNum moves one valve to a new number and swaps
 * numbers with the valve that held it.
 */
using SqlSugar;
using System.Collections.Generic;
using System.Linq;
using LineData.Models;

namespace LineData
{
    public class ValveData : DataBase
    {
        public static void Init()
        {
            var list = new List<ValveModel>();
            list.Add(ValveConst.MainIn);
            list.Add(ValveConst.MainOut);
            list.Add(ValveConst.MainStir);
            list.Add(ValveConst.MainClean);
            list.Add(ValveConst.MainBackflow);
            list.Add(ValveConst.PipeStart);
            list.Add(ValveConst.AscentIn);
            list.Add(ValveConst.AscentOut);
            list.Add(ValveConst.AscentWater);
            list.Add(ValveConst.AscentPush);
            list.Add(ValveConst.WaterIn);
            list.Add(ValveConst.WaterOut);
            list.Add(ValveConst.AscentStir);
            list.Add(ValveConst.MainPump);
            list.Add(ValveConst.AscentPump);
            list.Add(ValveConst.AscentRinsing);
            list.Add(ValveConst.AscentClear);
            list.Add(ValveConst.AscentBack);
            list.Add(ValveConst.DosingOut);
            list.Add(ValveConst.FermentOut);
            list.Add(ValveConst.FermentIn);
            // Code is the primary key, so this batch expects none of these Codes to be in the
            // table yet.
            GetDb().Insertable(list).ExecuteCommand();
        }

        public static Dictionary<string, object> GetAll()
        {
            // Num is boxed to object so the map fits a Dictionary<string, object>. ToDictionary
            // would throw on a repeated Code, but the primary key prevents one.
            return GetDb().Queryable<ValveModel>().ToDictionary(it => it.Code, it => (object)it.Num);
        }
        public static List<ValveModel> GetList()
        {
            // The list follows the current stored numbering, not the order in which Init inserted
            // the rows.
            return GetDb().Queryable<ValveModel>().OrderBy("Num").ToList();
        }
        public static void UpdateNum(string code, int num)
        {
            var db = GetDb();
            // Both rows are read before any update, so currentModel.Num still holds the old number
            // when it is given to the target row.
            var currentModel = db.Queryable<ValveModel>().Where(t=>t.Code == code).First();

            var targetModel = db.Queryable<ValveModel>().Where(t => t.Num == num).First();
            
            // Example: if MAIN_IN has 1 and MAIN_OUT has 2, UpdateNum("MAIN_IN", 2) sets MAIN_IN
            // to 2 and then gives MAIN_OUT the old 1.
            db.Updateable<ValveModel>(new Dictionary<string, object> { { "Num", num } }).Where(t=>t.Code == code).ExecuteCommand();

            // When no row holds the requested number, only the moved row changes, and its old
            // number is left unused.
            if (targetModel != null)
            {
                db.Updateable<ValveModel>(new Dictionary<string, object> { { "Num", currentModel.Num } }).Where(t => t.Code == targetModel.Code).ExecuteCommand();
            }
        }
    }
}
