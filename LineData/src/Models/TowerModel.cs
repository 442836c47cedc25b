/*
 * Maps one row of the tower table through SqlSugar attributes, with Id generated by the database;
 * TowerData lists these rows ordered by No, links them to tanks through TowerTankRelation, and
 * rewrites Status and AutoHammer by column name.
 */
using SqlSugar;

namespace LineData.Models
{
    [SugarTable("tower")]
    public class TowerModel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        public int No { get; set; }
        public int MainId { get; set; }
        public int SignalId { get; set; }
        public uint Addr { get; set; }
        public uint CageNum { get; set; }
        public uint HammerNum { get; set; }
        public uint OutNum { get; set; }
        /// <summary>seconds</summary>
        public int HammerOpen { get; set; }
        public int HammerClose { get; set; }
        public int Status { get; set; }
        public int AutoHammer { get; set; }
        public int GroupNo { get; set; }
        public int IsInc { get; set; }
    }
}
