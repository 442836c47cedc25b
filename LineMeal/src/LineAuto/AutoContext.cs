/*
 * Keeps at most one auto job per tank No and builds each job with its strategy: making ferment
 * water, a repeating test, or pipe cleaning. The Start methods turn kg into grams, set the job's
 * Handler, and register the job, replacing any job already stored for that tank. add, Remove and
 * JobList lock on Jobs itself; IsWork reads it without that lock.
 */
using System.Collections.Generic;
using System.Linq;
using LineAuto.Contract;
using LineAuto.Strategy;
using LineData;
using LineData.Models;

namespace LineAuto
{
    public enum AutoKind
    {
        制作发酵水,
        自动测试,
        自动清洗管道
    }

    public enum MakeFermentStep
    {
        Start,
        HotWater,
        Water,
        Charge,
        Mix,
        /// <summary>Stirrer stopped, the tank refluxes (only after a charge).</summary>
        StopReflux,
        Transport,
        End
    }

    /// <summary>
    /// The auto jobs, one per tank No; AutoManager runs each job's Run on its own thread.
    /// </summary>
    public class AutoContext
    {
        public Dictionary<int, AutoJob> Jobs { get; } = new Dictionary<int, AutoJob>();

        public IEnumerable<AutoJob> JobList
        {
            get
            {
                lock (Jobs)
                {
                    // A copy is returned so that callers can enumerate it while other threads add
                    // or remove jobs.
                    return Jobs.Values.ToList();
                }
            }
        }

        public IAutoDevice DeviceProxy { get; set; }
        public IAutoOpt OptProxy { get; set; }

        public bool IsWork(int tankNo)
        {
            return Jobs.ContainsKey(tankNo);
        }

        /// <summary>
        /// Weights in kg, scale is water:feed, hotScale the hot-water share in percent.
        /// </summary>
        public void StartMakeFerment(TankModel tank, double weight, double scale, int mixMinute, int fermentIndex, bool isCharge, double hotScale, bool isAscent)
        {
            var job = new AutoJob(this) { Tank = tank, Kind = AutoKind.制作发酵水, FermentIndex = fermentIndex };
            // The strategies work in grams, so 1.5 kg becomes a TotalWeight of 1500.
            job.Handler = new MakeFermentStrategy(this, job) { TotalWeight = weight * 1000, Scale = scale, MixMinute = mixMinute, IsCharge = isCharge, HotScale = hotScale, IsAscent = isAscent };
            add(job);
        }

        public void StartTest(TankModel tank, double weight, int mixMinute, int sleepSeconds)
        {
            var job = new AutoJob(this) { Tank = tank, Kind = AutoKind.自动测试 };
            job.Handler = new TestStrategy(this, job) { WaterWeight = weight * 1000, MixMinute = mixMinute, SleepSeconds = sleepSeconds };
            add(job);
        }

        public void StartCleanPipe(TankModel tank, double oneWeight, List<int> ids, Dictionary<int, Dictionary<int, bool>> outs, bool isCleanPipe)
        {
            var job = new AutoJob(this) { Tank = tank, Kind = AutoKind.自动清洗管道 };
            var handler = new CleanOutStrategy(this, job) { OneWeight = oneWeight * 1000, Ids = ids, Outs = outs, IsCleanPipe = isCleanPipe };
            // Calc runs before the job is registered, so the step list is complete at the first
            // tick; Calc also fills the job's BranchList when it is unset.
            handler.Calc();
            job.Handler = handler;
            add(job);
        }

        private void add(AutoJob job)
        {
            lock (Jobs)
            {
                Jobs[job.Tank.No] = job;
            }
        }

        internal void Remove(AutoJob job)
        {
            lock (Jobs)
            {
                AutoJob current;
                // A job is removed only while it is still the one stored for its tank, so an
                // ending job that has been replaced cannot remove its successor.
                if (Jobs.TryGetValue(job.Tank.No, out current) && current == job)
                {
                    Jobs.Remove(job.Tank.No);
                }
            }
        }

        internal static int GetSpeed(string key)
        {
            // int.Parse throws when the setting is not an integer.
            return int.Parse(ConfigData.GetOne(key));
        }
    }
}
