/*
 * One log line in table log. Type is a plain int, and LogData.Add sets CreateTime itself,
 * replacing the default.
 */
using SqlSugar;
using System;

namespace LineData.Models
{
    [SugarTable("log")]
    public class LogModel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        /// <summary>RUN, USER, DEVICE, ALARM</summary>
        public string LogGroup { get; set; }
        public int Type { get; set; }
        public string Text { get; set; }
        public DateTime CreateTime { get; set; } = DateTime.Now;
    }
}
