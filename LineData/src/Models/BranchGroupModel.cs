/*
 * Table mapping for branch groups. TankGroupId and TankGroupNo are both stored, so a group's tank
 * group is kept both by id and by number. The uint Num columns hold plain numbers, and no link to
 * other rows is checked here.
 */
using SqlSugar;

namespace LineData.Models
{
    [SugarTable("branch_group")]
    public class BranchGroupModel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        public int No { get; set; }
        public int MainId { get; set; }
        public int TankGroupId { get; set; }
        public int TankGroupNo { get; set; }
        public int LinkStatus { get; set; }
        public uint InNum { get; set; }
        public uint PushNum { get; set; }
        public uint LinkInNum { get; set; }
        public uint LinkInNum2 { get; set; }
        public uint LinkPushNum { get; set; }
        public uint LinkPushNum2 { get; set; }
        public uint LinkLoopNum { get; set; }
        public uint LinkLoopNum2 { get; set; }
    }
}
