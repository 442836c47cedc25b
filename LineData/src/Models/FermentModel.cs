/*
 * Table mapping for fermenters, which are read and changed through FermentData.
 */
using SqlSugar;

namespace LineData.Models
{
    [SugarTable("ferment")]
    public class FermentModel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        /// <summary>
        /// FermentData lists rows by No and uses ExistNo to check a No for duplicates.
        /// </summary>
        public int No { get; set; }
        /// <summary>The tank it serves (TankModel.Ferment/FermentList).</summary>
        public int TankId { get; set; }
        public int MainId { get; set; }
        public int OutMainId { get; set; }
        public int InverterId { get; set; }
        public int WaterInverterId { get; set; }
        public int SignalId { get; set; }
        public int ScaleSignalId { get; set; }
        public uint Addr { get; set; }
        public uint ScaleAddr { get; set; }
        /// <summary>
        /// AdvanceStir and TransportStir each have their own single-column setter in FermentData.
        /// </summary>
        public int AdvanceStir { get; set; }
        public int TransportStir { get; set; }
        /// <summary>
        /// GetByShow returns only the rows where this value is 1.
        /// </summary>
        public int ShowStatus { get; set; }
        /// <summary>
        /// Set by ChangeStatus, and reset to 0 on every row by CloseAllStir.
        /// </summary>
        public int StirStatus { get; set; }
        public int IsIn { get; set; }
        public int IsLotIn { get; set; }
        public int IsLotOut { get; set; }
        public int IsLotWater { get; set; }
        public int IsWater { get; set; }
        public double MinMake { get; set; }
        public uint AscentNum { get; set; }
        public uint DeliverNum { get; set; }
        public uint ExpelNum { get; set; }
        public uint InNum { get; set; }
        public uint MainInNum { get; set; }
        public uint MainOutNum { get; set; }
        public uint OutNum { get; set; }
        public uint PumpNum { get; set; }
        public uint RinsingNum { get; set; }
        public uint StirNum { get; set; }
        public uint WaterNum { get; set; }
        public uint WaterPumpNum { get; set; }
    }
}
