using SqlSugar;

namespace LineData.Models
{
    /// <summary>One step of an operation group's start (FromType 0) or stop (FromType 1) list.</summary>
    [SugarTable("opt")]
    public class OptModel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        public string GroupCode { get; set; }
        public int FromType { get; set; }
        public string OptCode { get; set; }
        public string OptName { get; set; }
        /// <summary>0 open, 1 close</summary>
        public int OptAction { get; set; }
        /// <summary>ms</summary>
        public int Delay { get; set; }
        public int Sort { get; set; }
    }
}
