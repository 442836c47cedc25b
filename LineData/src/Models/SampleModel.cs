/*
 * One sampled value with text, kept with a type and a number; CreateTime defaults to when the
 * object is built.
 */
using SqlSugar;
using System;

namespace LineData.Models
{
    [SugarTable("sample")]
    public class SampleModel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        public int Type { get; set; }
        public int No { get; set; }
        public double Value { get; set; }
        public string Text { get; set; }
        public DateTime CreateTime { get; set; } = DateTime.Now;
    }
}
