using SqlSugar;

namespace LineData.Models
{
    /// <summary>The second branch plan: the same columns as BranchModel in its own table.</summary>
    [SugarTable("branch_sub")]
    public class BranchSubModel : BranchModel
    {
    }
}
