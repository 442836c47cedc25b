/*
 * Table mapping for a communication link: ComType says which kind of device it reaches and
 * ComStyle how it connects, with Com and BaudRate stored beside Ip and Port.
 */
using SqlSugar;

namespace LineData.Models
{
    [SugarTable("com")]
    public class ComModel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        public int No { get; set; }
        /// <summary>0 main, 1 board, 2 inverter, 3 scale, 4 signal, 5 flow</summary>
        public int ComType { get; set; }
        /// <summary>0 serial, otherwise TCP</summary>
        public int ComStyle { get; set; }
        public string Com { get; set; }
        public string Ip { get; set; }
        public int Port { get; set; }
        public int BaudRate { get; set; }
        public int DeviceBrand { get; set; }
    }
}
