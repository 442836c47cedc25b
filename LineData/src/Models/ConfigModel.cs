/*
 * Key-value settings row; Code is a primary key without identity, so callers supply it.
 */
using SqlSugar;

namespace LineData.Models
{
    [SugarTable("config")]
    public class ConfigModel
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string Code { get; set; }
        public string Value { get; set; }
    }
}
