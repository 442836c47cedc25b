/*
 * Maps one row of the SqlSugar "valve" table, keyed by Code, with Num defaulting to zero.
 */
using SqlSugar;

namespace LineData.Models
{
    [SugarTable("valve")]
    public class ValveModel
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string Code { get; set; }
        public string Name { get; set; }
        public uint Num { get; set; } = 0;
    }
}
