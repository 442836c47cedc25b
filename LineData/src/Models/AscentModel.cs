/*
 * Table mapping for the ascent units: each property maps to a column of the same name in table
 * ascent, and the type carries no behaviour of its own.
 */
using SqlSugar;

namespace LineData.Models
{
    [SugarTable("ascent")]
    public class AscentModel
    {
        /// <summary>
        /// IsIdentity lets the database assign Id on insert, so the Id of a new model is not
        /// written by the insert.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        public int No { get; set; }
        /// <summary>The tank it serves (TankModel.Ascent).</summary>
        public int TankId { get; set; }
        public int MainId { get; set; }
        public int ScaleId { get; set; }
        public int SignalId { get; set; }
        public int InverterId { get; set; }
        public int WaterInverterId { get; set; }
        public uint Addr { get; set; }
        /// <summary>
        /// HighLow and the Is and Transport values are int columns, not bool, so code reads them by
        /// comparing numbers.
        /// </summary>
        public int HighLow { get; set; }
        public int IsReflux { get; set; }
        public int IsWater { get; set; }
        public int IsClean { get; set; }
        public int LastWeight { get; set; }
        public double MaxWeight { get; set; }
        public int ShowStatus { get; set; }
        public int StirStatus { get; set; }
        public int TransportReflux { get; set; }
        public int TransportRun { get; set; }
        public int TransportStir { get; set; }
        public int TransportSupply { get; set; }
        public int TransportSuspend { get; set; }
        /// <summary>
        /// The Num values are unsigned and stored as plain numbers; nothing in this type links them
        /// to other rows.
        /// </summary>
        public uint BackNum { get; set; }
        public uint CleanNum { get; set; }
        public uint ExpelNum { get; set; }
        public uint FillNum { get; set; }
        public uint HotNum { get; set; }
        public uint LoopNum { get; set; }
        public uint OutNum { get; set; }
        public uint PumpNum { get; set; }
        public uint PushNum { get; set; }
        public uint RinsingNum { get; set; }
        public uint StirNum { get; set; }
        public uint TransportNum { get; set; }
        public uint WaterNum { get; set; }
        public uint WaterPumpNum { get; set; }
    }
}
