/*
 * One forage weight record; CreateTime defaults to when the object is built, not to when it is
 * saved.
 */
using SqlSugar;
using System;

namespace LineData.Models
{
    [SugarTable("forage")]
    public class ForageModel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        public double Weight { get; set; }
        public DateTime CreateTime { get; set; } = DateTime.Now;
    }
}
