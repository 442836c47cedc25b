namespace LineMaster.V3
{
    /// <summary>分路替换: the branch editor over the alternate plan (BranchSubData).</summary>
    public class BranchSubV3 : BranchV3
    {
        public BranchSubV3() : base(true) { }
    }
}
