/*
 * Record of one finished meal, with its per-branch and per-channel breakdowns kept as nested JSON.
 */
using SqlSugar;
using System;
using System.Collections.Generic;

namespace LineData.Models
{
    [SugarTable("meal_history")]
    public class MealHistoryModel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        public int MealId { get; set; }
        public int Percent { get; set; }
        public int StartTime { get; set; }
        public double Scale { get; set; }
        /// <summary>grams</summary>
        public int FeedWeight { get; set; }
        public int TotalWeight { get; set; }
        public int Weight { get; set; }
        public int RealFeed { get; set; }
        /// <summary>yyyy-MM-dd of the meal</summary>
        public string DateFlag { get; set; }
        /// <summary>
        /// MealHistoryData.GetByDate filters and sorts on CreateTime, not on DateFlag.
        /// </summary>
        public DateTime CreateTime { get; set; } = DateTime.Now;
        /// <summary>
        /// The whole BranchList, including each branch's FieldList, goes into one JSON column;
        /// these nested classes have no tables of their own.
        /// </summary>
        [SugarColumn(IsJson = true)]
        public List<BranchHistory> BranchList { get; set; } = new List<BranchHistory>();
    }

    /// <summary>
    /// One branch's figures inside a history record; its FieldList holds that branch's channels.
    /// </summary>
    public class BranchHistory
    {
        public int No { get; set; }
        public int Age { get; set; }
        public int FeedWeight { get; set; }
        public int TotalWeight { get; set; }
        public int Weight { get; set; }
        public List<FieldHistory> FieldList { get; set; } = new List<FieldHistory>();
    }

    /// <summary>
    /// One channel's figures inside BranchHistory.FieldList.
    /// </summary>
    public class FieldHistory
    {
        public int No { get; set; }
        public int Num { get; set; }
        public int FeedWeight { get; set; }
        public int TotalWeight { get; set; }
        public int Weight { get; set; }
    }
}
