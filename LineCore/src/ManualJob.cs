/*
 * Tracks manual operations per tank in static dictionaries. Start records a ManualJob for the
 * tank, marks it busy and runs its option group through OptParser.Work with 0 as the second
 * argument on a new thread. Stop replays the same saved parameters with 1, clears OptGroup and
 * then removes the job. A non-empty OptGroup (IsFunc) blocks a second Start and lets Stop proceed,
 * while IsDoing reports that a worker thread is still busy. Stirring is tracked apart from jobs:
 * StartStir opens the stir valve and runs the inverter, StopStir closes both, and mStirs records
 * whether each tank's stir is on.
 */
using System;
using System.Collections.Generic;
using LineData;
using LineData.Models;
using System.Threading;

namespace LineCore
{
    /// <summary>
    /// Holds the parameters of one tank's manual operation so Stop can replay them; OptGroup stays
    /// empty until Start's worker thread fills it in.
    /// </summary>
    public class ManualJob
    {
        public string OptGroup { get; set; }

        public string Name { get; set; }

        public int Speed { get; set; }

        public TankModel Tank { get; set; }

        public List<BranchModel> BranchList { get; set; }

        public int BranchIndex { get; set; }

        public int FieldIndex { get; set; }

        public bool IsDoing { get; set; }

        public int FermentIndex { get; set; }
    }

    public class ManualManager
    {
        /// <summary>
        /// Keyed by tank number; Start adds an entry, and Stop's worker removes it only after a
        /// successful stop.
        /// </summary>
        private static Dictionary<int, ManualJob> mJobs = new Dictionary<int, ManualJob>();
        /// <summary>
        /// Records, per tank, whether the last StartStir left the stir running; a tank with no
        /// entry counts as not stirring.
        /// </summary>
        private static Dictionary<int, bool> mStirs = new Dictionary<int, bool>();

        public static Dictionary<int, ManualJob> Jobs
        {
            get
            {
                return mJobs;
            }
        }

        public static bool IsStir(int tankNo)
        {
            return mStirs.ContainsKey(tankNo) && mStirs[tankNo];
        }

        public static bool IsFunc(int tankNo)
        {
            return mJobs.ContainsKey(tankNo) && !string.IsNullOrEmpty(mJobs[tankNo].OptGroup);
        }

        public static bool IsDoing(int tankNo)
        {
            return mJobs.ContainsKey(tankNo) && mJobs[tankNo].IsDoing;
        }

        public static bool Start(string name,string optGroup,int speed,TankModel tank,List<BranchModel> branch,int branchIndex,int fieldIndex,int fermentIndex = -1)
        {
            // A tank whose job still holds an option group has an operation in effect, so Start
            // refuses and returns false.
            if(IsFunc(tank.No))
            {
                return false;
            }
            if(!mJobs.ContainsKey(tank.No))
            {
                mJobs.Add(tank.No, new ManualJob());
            }
            // Set before the thread starts so the tank reads as busy as soon as Start returns
            // true.
            mJobs[tank.No].IsDoing = true;
            Thread thread = new Thread(new ThreadStart(() =>
            {
                try
                {
                    // The parameters are stored on the job so that a later Stop can replay the
                    // same tank, branches and indexes.
                    ManualJob job = mJobs[tank.No];
                    job.BranchIndex = branchIndex;
                    job.FieldIndex = fieldIndex;
                    job.OptGroup = optGroup;
                    job.Speed = speed;
                    job.Tank = tank;
                    job.BranchList = branch;
                    job.Name = name;
                    job.FermentIndex = fermentIndex;
                    OptParser.Work(job.OptGroup, 0, job.Speed, job.Tank, job.BranchList, job.BranchIndex, job.FieldIndex,job.FermentIndex);
                    LogData.Add("USER", 1, "开始"+job.Name);
                }
                catch (Exception ex)
                {
                    LogData.Add("RUN", 1, optGroup + ":" + ex.Message);
                }
                // Reached whether Work succeeded or threw; the lookup tolerates the entry having
                // been removed in the meantime.
                ManualJob doneJob;
                if (mJobs.TryGetValue(tank.No, out doneJob))
                {
                    doneJob.IsDoing = false;
                }
            }));
            thread.Start();
            // true only means the worker was started; the outcome of the operation is logged, not
            // returned.
            return true;
        }

        public static void Stop(int tankNo)
        {
            if(!IsFunc(tankNo))
            {
                return;
            }
            // Marks the job busy for the length of the stop sequence.
            mJobs[tankNo].IsDoing = true;
            Thread thread = new Thread(new ThreadStart(() =>
            {
                ManualJob stopJob;
                if (!mJobs.TryGetValue(tankNo, out stopJob))
                {
                    return;
                }
                string opt = stopJob.OptGroup;
                try
                {
                    ManualJob job = mJobs[tankNo];
                    OptParser.Work(job.OptGroup, 1, job.Speed, job.Tank, job.BranchList, job.BranchIndex, job.FieldIndex,job.FermentIndex);
                    LogData.Add("USER", 2, "停止"+job.Name);
                    // Cleared only after the stop call succeeds; on an exception OptGroup stays
                    // set, IsFunc stays true and the job is kept, so Stop can be called again.
                    job.OptGroup = string.Empty;
                }
                catch (Exception ex)
                {
                    LogData.Add("RUN", 1, opt + ":" + ex.Message);
                }
                stopJob.IsDoing = false;
                // Removes the entry only when the stop cleared OptGroup.
                if (!IsFunc(tankNo))
                {
                    mJobs.Remove(tankNo);
                }
            }));
            thread.Start();
        }

        public static void StartStir(TankModel tank,bool isTransport)
        {
            try
            {
                if (!mStirs.ContainsKey(tank.No))
                {
                    mStirs.Add(tank.No, false);
                }
                // Stays true when the tank has no stir valve (StirNum 0) or the stir is already
                // on, so the inverter step can still run.
                bool isOpen = true;
                // The valve is opened only when the stir is not yet recorded as on.
                if (!mStirs[tank.No] && tank.StirNum != 0)
                {
                    isOpen = DeviceManager.Mains[tank.MainId].OpenValve((UInt16)tank.StirNum);
                }
                if (isOpen && tank.StirInverterId > 0 && tank.StirSpeed > 0)
                {
                    LineDevice.Inverter inverter = DeviceManager.Inverters[tank.StirInverterId];
                    int speed = inverter.Speed;
                    int newSpeed = 0;
                    // The transport speed applies only when it is requested and configured above
                    // zero; for example, isTransport true with StirTransport 0 still runs at
                    // StirSpeed.
                    if (isTransport && tank.StirTransport > 0)
                    {
                        newSpeed = tank.StirTransport;
                    }
                    else
                    {
                        newSpeed = tank.StirSpeed;
                    }
                    // The inverter is commanded only when the stir was off or its current speed
                    // differs, so repeated calls at the same speed send nothing.
                    if (!mStirs[tank.No] || speed != newSpeed)
                    {
                        isOpen = inverter.SpeedRun(newSpeed);
                    }
                }
                // Stores the result of the last device call, so a failed open or SpeedRun leaves
                // the stir recorded as off and the next call tries again.
                mStirs[tank.No] = isOpen;
            }
            catch(Exception ex)
            {
                LogData.Add("RUN", 1, "Start stir:"+ex.Message);
            }
        }

        public static void StopStir(TankModel tank)
        {
            try
            {
                if(tank.StirNum != 0)
                {
                    DeviceManager.Mains[tank.MainId].CloseValve((UInt16)tank.StirNum);
                 }
                if(tank.StirInverterId > 0)
                {
                    DeviceManager.Inverters[tank.StirInverterId].InertiaBrake();
                }
                // Reached only if neither device call threw; the valve result is not checked.
                mStirs[tank.No] = false;

            }
            catch(Exception ex)
            {
                LogData.Add("RUN", 1, "Stop stir:" + ex.Message);
            }
        }

        public static bool HasRun(int groupId)
        {
            // Walks a snapshot list of the jobs and returns true when any job whose Tank is set
            // belongs to the group, whether it is still running or finished but not yet removed.
            foreach (var job in new List<ManualJob>(mJobs.Values))
            {
                if(job.Tank != null && job.Tank.GroupId == groupId)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
