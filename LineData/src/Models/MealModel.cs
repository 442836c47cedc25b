/*
 * Table mapping for a meal schedule entry; the branches it feeds are stored separately as relation
 * rows keyed by its Id.
 */
using SqlSugar;
using System.Collections.Generic;

namespace LineData.Models
{
    [SugarTable("meal")]
    public class MealModel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        public int TankGroupId { get; set; }
        public int Status { get; set; }
        /// <summary>minutes from midnight</summary>
        public int StartTime { get; set; }
        public int DayCount { get; set; }
        public int Percent { get; set; }
        public double Scale { get; set; }
        public int ChargeSwitch { get; set; }
        public int Dosing { get; set; }
        public int DosingWeight { get; set; }
        public int DrainDelay { get; set; }
        public int Ferment { get; set; }
        public int Hot { get; set; }
        public int IsDosing { get; set; }
        public int IsFerment { get; set; }
        public int IsWash { get; set; }
        public int ManyFeed { get; set; }
        public int PerFermentWeight { get; set; }
        public int PreStir { get; set; }
        public int Stir { get; set; }
        public int WashPipe { get; set; }
        public int WaterDelay { get; set; }
        public int WaterStatus { get; set; }
        public int WithoutFeed { get; set; }
        public double FieldWater { get; set; }
        public double HotScale { get; set; }
        public double WaterScale { get; set; }
        /// <summary>
        /// SwitchList is stored as one JSON column; each item names a tower and its percent.
        /// </summary>
        [SugarColumn(IsJson = true)]
        public List<SwitchInfo> SwitchList { get; set; } = new List<SwitchInfo>();

        /// <summary>
        /// The JSON round trip gives a deep copy, so the copy's SwitchList is a new list and
        /// changing it leaves the source alone; Id is copied too.
        /// </summary>
        public MealModel Clone()
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MealModel>(Newtonsoft.Json.JsonConvert.SerializeObject(this));
        }
    }
}
