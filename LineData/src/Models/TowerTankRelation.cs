using SqlSugar;

namespace LineData.Models
{
    /// <summary>A tower that can charge a tank; IsChecked marks the one in use.</summary>
    [SugarTable("tower_tank")]
    public class TowerTankRelation
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        public int TowerId { get; set; }
        public int TankId { get; set; }
        public int IsChecked { get; set; }
    }
}
