/*
 * Reads forage records; GetLast sorts by descending identity Id, so the most recently inserted
 * rows come first, and Take limits how many are returned.
 */
using SqlSugar;
using System.Collections.Generic;
using LineData.Models;

namespace LineData
{
    public class ForageData : DataBase
    {
        /// <summary>The latest count records, newest first.</summary>
        public static List<ForageModel> GetLast(int count)
        {
            return GetDb().Queryable<ForageModel>().OrderBy(t => t.Id, OrderByType.Desc).Take(count).ToList();
        }
    }
}
