using SqlSugar;

namespace LineData.Models
{
    [SugarTable("branch_switch")]
    public class BranchSwitchModel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        public int BranchId { get; set; }
        public int BranchGroupId { get; set; }
        /// <summary>Main controller and valve that switch the branch to that group.</summary>
        public int MainId { get; set; }
        public uint Num { get; set; }
    }
}
