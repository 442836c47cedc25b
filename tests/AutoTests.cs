/*
 * Drives the pipe-cleaning job of AutoContext against Rig, one object that serves as both the
 * device proxy and the operation proxy. The test sets the scale weight by hand, and each job tick
 * that starts or stops an operation adds an entry to Rig.Log. run ticks the job until the log has
 * grown by the asked number of entries. The test then checks the water weight set when the job
 * starts and the exact order of the water, drain and per-field outlet operations.
 */
using System.Collections.Generic;
using LineAuto;
using LineAuto.Contract;
using LineAuto.Strategy;
using LineData;
using LineData.Models;
using Xunit;

namespace LineMaster.Tests
{
    /// <summary>
    /// The auto jobs through AutoContext, with the scale and op groups as test doubles.
    /// </summary>
    [Collection("Static")]
    public class AutoTests : TempDbTest
    {
        /// <summary>
        /// Valve and speed calls always succeed and change nothing, and GetWeight returns whatever
        /// Kg the test last set, so the job sees only the weight changes the test makes. Work needs
        /// Context set first, because it reads the current job in order to log it.
        /// </summary>
        private class Rig : IAutoDevice, IAutoOpt
        {
            public AutoContext Context;
            public double Kg;
            public List<string> Log = new List<string>();
            public double GetWeight(int id) { return Kg; }
            public void ImitateWeight(int id, double weight) { Kg = weight; }
            public bool OpenValve(int id, ushort num) { return true; }
            public bool CloseValve(int id, ushort num) { return true; }
            public void ChangeSpeed(int id, int speed) { }
            public void StartStir(int tankNo) { Log.Add("stir+"); }
            public void StopStir(int tankNo) { Log.Add("stir-"); }
            public void Work(int tankNo)
            {
                var job = Context.Jobs[tankNo];
                // Each entry is the group code, then + for OptType 0 or - for any other type, then
                // the field index when it is 0 or more. An outlet start on field index 2 logs
                // Out.Code + "+2", and a water stop logs Water.Code + "-".
                Log.Add(job.OptGroup + (job.OptType == 0 ? "+" : "-") + (job.FieldIndex >= 0 ? job.FieldIndex.ToString() : ""));
            }
        }

        private Rig mRig = new Rig();
        private AutoContext mContext = new AutoContext();
        private TankModel mTank = new TankModel { Id = 1, No = 1, GroupId = 1, ScaleId = 1, MaxWeight = 500 };

        public AutoTests() : base("auto")
        {
            mRig.Context = mContext;
            mContext.DeviceProxy = mRig;
            mContext.OptProxy = mRig;
        }

        /// <summary>Runs the job until the log has grown by n entries (or the job has gone).</summary>
        private void run(int n)
        {
            int count = mRig.Log.Count + n;
            // Each call makes at most 8 ticks. The loop also ends once the job is gone, so the
            // last call may stop before the log has grown by n and still pass the assert below.
            for (int i = 0; i < 8 && mRig.Log.Count < count && mContext.IsWork(mTank.No); i++)
            {
                mContext.Jobs[mTank.No].Run();
            }
            Assert.True(mRig.Log.Count >= count || !mContext.IsWork(mTank.No));
        }

        [Fact]
        public void CleanPipe_DrainsThenPushesOneWeightPerOpenOutlet()
        {
            var db = DataManager.GetDb();
            int group = db.Insertable(new BranchGroupModel { No = 1, TankGroupId = mTank.GroupId }).ExecuteReturnIdentity();
            var branch = new BranchModel { No = 1, GroupId = group };
            for (int i = 1; i <= 3; i++)
            {
                branch.FieldList.Add(new FieldInfo { No = i });
            }
            int id = BranchData.AddOne(branch);
            BranchData.AddOne(new BranchModel { No = 2, GroupId = group });
            // Fields 1 and 3 are flagged true and field 2 false, and the expected log shows outlet
            // work only on field indices 0 and 2.
            var outs = new Dictionary<int, Dictionary<int, bool>> { { 1, new Dictionary<int, bool> { { 1, true }, { 2, false }, { 3, true } } } };

            mContext.StartCleanPipe(mTank, 5, new List<int> { id }, outs, true);
            var job = mContext.Jobs[mTank.No];
            Assert.Equal(15000, ((CleanOutStrategy)job.Handler).WaterWeight[id]);
            run(1);
            // Each weight yields two entries. 15 ends the water and starts the drain, 10 ends the
            // drain and opens field index 0, 5 closes it and opens index 2, and 0 closes index 2.
            // After that the job is gone, so the last run stops after one entry.
            foreach (var kg in new[] { 15, 10, 5, 0 })
            {
                mRig.Kg = kg;
                run(2);
            }
            Assert.False(mContext.IsWork(mTank.No));
            Assert.Equal(new[] {
                OptGroup.Water.Code + "+", OptGroup.Water.Code + "-", OptGroup.Drain.Code + "+", OptGroup.Drain.Code + "-",
                OptGroup.Out.Code + "+0", OptGroup.Out.Code + "-0", OptGroup.Out.Code + "+2", OptGroup.Out.Code + "-2" }, mRig.Log);
        }
    }
}
