/*
 * One point of a feed curve: FeedData reads rows by Type and takes the Weight of the latest Day
 * that is not after an animal's age.
 */
using SqlSugar;

namespace LineData.Models
{
    [SugarTable("feed")]
    public class FeedModel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        /// <summary>Curve name, "NORMAL"</summary>
        public string Type { get; set; }
        public int Day { get; set; }
        /// <summary>grams</summary>
        public int Weight { get; set; }
    }
}
