/*
 * Table mapping for dosing units. TankId ties a row to its tank, and the MainId, InverterId and
 * uint Num columns are plain numbers. Like the other unit tables, it has ShowStatus and
 * StirStatus.
 */
using SqlSugar;

namespace LineData.Models
{
    [SugarTable("dosing")]
    public class DosingModel
    {
        /// <summary>
        /// Identity key, assigned by the database on insert.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        public int No { get; set; }
        /// <summary>The tank it serves (TankModel.Dosing).</summary>
        public int TankId { get; set; }
        public int MainId { get; set; }
        public int AscentMainId { get; set; }
        public int DeliverMainId { get; set; }
        public int InverterId { get; set; }
        public int WaterInverterId { get; set; }
        public int ShowStatus { get; set; }
        public int StirStatus { get; set; }
        public uint AscentNum { get; set; }
        public uint DeliverNum { get; set; }
        public uint ExpelNum { get; set; }
        public uint HotNum { get; set; }
        public uint OutNum { get; set; }
        public uint PumpNum { get; set; }
        public uint RinsingNum { get; set; }
        public uint StirNum { get; set; }
        public uint WaterNum { get; set; }
        public uint WaterPumpNum { get; set; }
    }
}
