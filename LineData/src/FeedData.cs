using SqlSugar;
using System.Collections.Generic;
using System.Linq;
using LineData.Models;

namespace LineData
{
    public class FeedData : DataBase
    {
        /// <summary>
        /// The default curve: a plain straight line chosen here (the code shows none), every 10 days
        /// from day 0 (300 g) to day 180 (3000 g).
        /// </summary>
        private static List<FeedModel> defaultCurve(string type)
        {
            var list = new List<FeedModel>();
            for (int day = 0; day <= 180; day += 10)
            {
                list.Add(new FeedModel { Type = type, Day = day, Weight = 300 + day * 15 });
            }
            return list;
        }

        public static void Init()
        {
            GetDb().Insertable(defaultCurve("NORMAL")).ExecuteCommand();
        }

        public static List<FeedModel> GetList(string type)
        {
            return GetDb().Queryable<FeedModel>().Where(t => t.Type == type).OrderBy("Day").ToList();
        }

        /// <summary>Grams a day at this age: the curve's weight for the last day at or before it, 0 before the curve.</summary>
        public static int GetWeigh(int day, string type = "NORMAL")
        {
            var model = GetDb().Queryable<FeedModel>().Where(t => t.Type == type && t.Day <= day).OrderBy(t => t.Day, OrderByType.Desc).First();
            return model == null ? 0 : model.Weight;
        }

        /// <summary>Sets the weight of a day, adding the day when the curve lacks it.</summary>
        public static void Import(int day, int weight, string type)
        {
            var db = GetDb();
            if (db.Updateable<FeedModel>(new Dictionary<string, object> { { "Weight", weight } }).Where(t => t.Type == type && t.Day == day).ExecuteCommand() == 0)
            {
                db.Insertable(new FeedModel { Type = type, Day = day, Weight = weight }).ExecuteCommand();
            }
        }

        public static void Update(int day, int weight, string type)
        {
            Import(day, weight, type);
        }

        public static void ToDelete(int day, string type)
        {
            GetDb().Deleteable<FeedModel>().Where(t => t.Type == type && t.Day == day).ExecuteCommand();
        }

        /// <summary>Puts back the default curve.</summary>
        public static void Default(string type)
        {
            var db = GetDb();
            db.Deleteable<FeedModel>().Where(t => t.Type == type).ExecuteCommand();
            db.Insertable(defaultCurve(type)).ExecuteCommand();
        }
    }
}
