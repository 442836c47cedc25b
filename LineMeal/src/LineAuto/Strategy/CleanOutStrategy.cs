/*
 * Calc turns the chosen branch ids into a flat list of steps. Each step holds a branch index, an
 * outlet index (-1 for the branch itself), an op group, and a target in grams above the weight
 * read at the first tick. Handle moves to the next step once the current target is reached. Before
 * each step it sets the job's BranchIndex and FieldIndex, which are what the op port works on. The
 * job is done once the index passes the last step, which is at the first tick if Calc made none.
 */
using System.Collections.Generic;
using System.Linq;
using LineData;

namespace LineAuto.Strategy
{
    /// <summary>
    /// Clean pipes: per chosen branch one tankful of water, OneWeight of it through the branch
    /// drain first when IsCleanPipe (the feed left in the pipe), then OneWeight through each open
    /// outlet.
    /// </summary>
    public class CleanOutStrategy : AutoStrategy
    {
        private List<Work> mSteps = new List<Work>();
        private int mIndex = -1;
        private double mTare;
        private int mWaterSpeed;
        private int mClearSpeed;

        private class Work
        {
            public int Branch;
            public int Field;
            public string Group;
            /// <summary>Grams above the start weight.</summary>
            public double Weight;
        }

        public CleanOutStrategy(AutoContext context, AutoJob job) : base(context, job)
        {
            mWaterSpeed = AutoContext.GetSpeed("WATER_SPEED");
            mClearSpeed = AutoContext.GetSpeed("CLEAR_SPEED");
        }

        /// <summary>Grams per outlet.</summary>
        public double OneWeight { get; set; }
        /// <summary>Branch ids.</summary>
        public List<int> Ids { get; set; }
        /// <summary>Branch No to outlet No to open.</summary>
        public Dictionary<int, Dictionary<int, bool>> Outs { get; set; }
        public bool IsCleanPipe { get; set; }
        /// <summary>Branch id to the water of its tankful, grams.</summary>
        public Dictionary<int, double> WaterWeight { get; } = new Dictionary<int, double>();

        public void Calc()
        {
            if (Job.BranchList == null)
            {
                Job.BranchList = BranchData.GetList(new List<int> { Job.Tank.GroupId });
            }
            mSteps.Clear();
            WaterWeight.Clear();
            foreach (var id in Ids)
            {
                // An id that is not in the group's branch list is skipped and gets no steps.
                int bi = Job.BranchList.FindIndex(b => b.Id == id);
                if (bi < 0)
                {
                    continue;
                }
                var branch = Job.BranchList[bi];
                Dictionary<int, bool> outs;
                Outs.TryGetValue(branch.No, out outs);
                // Outlets are the indexes into branch.FieldList whose No maps to true in Outs; a
                // branch with no Outs entry gets none.
                var fields = Enumerable.Range(0, branch.FieldList.Count).Where(i => outs != null && outs.TryGetValue(branch.FieldList[i].No, out bool open) && open).ToList();
                // For example, OneWeight 20000, three open outlets and IsCleanPipe give 80000 g of
                // water.
                double water = OneWeight * (fields.Count + (IsCleanPipe ? 1 : 0));
                // A branch with nothing to clean gets no steps and no WaterWeight entry.
                if (water <= 0)
                {
                    continue;
                }
                WaterWeight[id] = water;
                mSteps.Add(new Work { Branch = bi, Field = -1, Group = OptGroup.Water.Code, Weight = water });
                if (IsCleanPipe)
                {
                    water -= OneWeight;
                    // Each later target is OneWeight lower: in the example, the drain goes down to
                    // 60000, then the outlets to 40000, 20000 and 0 above the tare, so every
                    // branch ends at the start weight.
                    mSteps.Add(new Work { Branch = bi, Field = -1, Group = OptGroup.Drain.Code, Weight = water });
                }
                foreach (var fi in fields)
                {
                    water -= OneWeight;
                    mSteps.Add(new Work { Branch = bi, Field = fi, Group = OptGroup.Out.Code, Weight = water });
                }
            }
        }

        public override bool Handle()
        {
            if (mIndex < 0)
            {
                // The tare is read once; every target of every branch is relative to it.
                mTare = Weight;
                mIndex = 0;
            }
            if (mIndex < mSteps.Count)
            {
                var step = mSteps[mIndex];
                Job.BranchIndex = step.Branch;
                Job.FieldIndex = step.Field;
                // Water steps wait for the weight to rise to the target; drain and outlet steps
                // wait for it to fall.
                bool done = step.Group == OptGroup.Water.Code
                    ? Up(step.Group, mWaterSpeed, mTare + step.Weight)
                    : Down(step.Group, mClearSpeed, mTare + step.Weight);
                if (done)
                {
                    mIndex++;
                }
            }
            return mIndex >= mSteps.Count;
        }
    }
}
