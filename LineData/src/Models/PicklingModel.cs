/*
 * Table mapping for pickling units. TankId ties a row to its tank, and besides the id and status
 * columns the row holds five uint Num values that nothing here links to other rows.
 */
using SqlSugar;

namespace LineData.Models
{
    [SugarTable("pickling")]
    public class PicklingModel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        public int No { get; set; }
        /// <summary>The tank it serves (TankModel.Pickling).</summary>
        public int TankId { get; set; }
        public int MainId { get; set; }
        public int ShowStatus { get; set; }
        public int StirStatus { get; set; }
        public uint DeliverNum { get; set; }
        public uint ExpelNum { get; set; }
        public uint OutNum { get; set; }
        public uint PumpNum { get; set; }
        public uint StirNum { get; set; }
    }
}
