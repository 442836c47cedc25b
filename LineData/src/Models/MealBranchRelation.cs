using SqlSugar;

namespace LineData.Models
{
    /// <summary>A branch fed by a meal, with its day count and percent for that meal.</summary>
    [SugarTable("meal_branch")]
    public class MealBranchRelation
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        public int MealId { get; set; }
        public int BranchId { get; set; }
        public int DayCount { get; set; }
        public int Percent { get; set; }
    }
}
