/*
 * Settings of one feeding channel of a branch. There is no table for it; the list is kept as JSON
 * inside the branch row, so renaming or retyping a property changes what is read back from rows
 * saved before.
 */
namespace LineData
{
    /// <summary>A feeding channel (pen) of a branch (BranchModel.FieldList).</summary>
    public class FieldInfo
    {
        public int No { get; set; }
        public int Num { get; set; }
        public int Birthday { get; set; }
        /// <summary>0 growing, 1 pregnant, 2 nursing</summary>
        public int Stage { get; set; }
        public int LittleNum { get; set; }
        public int GapWeight { get; set; }
        public int GapSpeed { get; set; }
        public int DeviceCom { get; set; }
        public double LineLen { get; set; }
        public ushort DeviceAddr { get; set; }
        public ushort DevicePort { get; set; }
        public double FeedWeight { get; set; }
        public bool OneGap { get; set; }
        public string Tip { get; set; }
    }
}
