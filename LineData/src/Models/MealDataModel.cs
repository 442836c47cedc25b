using SqlSugar;
using System;

namespace LineData.Models
{
    /// <summary>Saved state of a tank group's running meal.</summary>
    [SugarTable("meal_data")]
    public class MealDataModel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        public int TankGroupId { get; set; }
        public int TankGroupNo { get; set; }
        /// <summary>JSON of the meal context</summary>
        public string Data { get; set; }
        public DateTime CreateTime { get; set; } = DateTime.Now;
    }
}
