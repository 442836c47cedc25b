using SqlSugar;

namespace LineData.Models
{
    [SugarTable("tank_group")]
    public class TankGroupModel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        public int No { get; set; }
        public bool IsMeal { get; set; }
        /// <summary>Saved run state of the group's meal (JSON), empty when none.</summary>
        public string MealRun { get; set; }
    }
}
