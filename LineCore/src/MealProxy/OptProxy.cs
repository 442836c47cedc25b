/*
 * Runs meal-job operations through OptParser for the context bound by BindContext, which must be
 * called first. It also forwards stirring requests and setting queries to ManualManager and
 * MealManager.
 */
namespace LineCore.MealProxy {
    public class OptProxy : LineMeal.Contract.IOpt {
        private LineMeal.MealContext mContext;

        public void Work(int tankIndex, int branchIndex = -1) {
            var job = mContext.JobList[tankIndex];
            // Makes up to three attempts: a positive OptError counts as a communication error and
            // is retried, and zero or less ends the loop. If all three fail, the job is flagged
            // IsSignalAlarm and a RUN log entry is written.
            for(var i = 0; i < 3; i++) {
                // The default -1 means the branch at job.WorkIndex in BranchOrder; once resolved,
                // the value is reused by later retries.
                branchIndex = branchIndex > -1 ? branchIndex : job.BranchOrder[job.WorkIndex];
                job.OptError = OptParser.Work(job.OptGroup, job.OptType, job.Speed, mContext.TankList[tankIndex], mContext.BranchList, branchIndex, job.FieldIndex, job.FermentIndex);
                if(job.OptError <= 0) {//如果没有出现通信错误则break
                    break;
                }
            }

            if(job.OptError>0) {
                job.IsSignalAlarm = true;
                LineData.LogData.Add("RUN", 1, job.OptGroup + "操作错误");
            }
        }

        public bool Port(int tankIndex, int fieldIndex) {
            var job = mContext.JobList[tankIndex];
            return OptParser.OptPort(job.OptType, mContext.BranchList[job.BranchOrder[job.WorkIndex]], fieldIndex);
        }

        public void BindContext(LineMeal.MealContext context) {
            mContext = context;
            mContext.OptProxy = this;
        }

        public void StartStir(int tankIndex, bool isTransport = false) {
            ManualManager.StartStir(mContext.TankList[tankIndex],isTransport);
        }

        public void StopStir(int tankIndex) {
            ManualManager.StopStir(mContext.TankList[tankIndex]);
        }

        public bool IsTestWater() {
            return MealManager.IsTestWater;
        }

        public bool IsStir(int tankIndex) {
            return ManualManager.IsStir(mContext.TankList[tankIndex].No);
        }

        public int AddFrequence() {
            return MealManager.AddFrequency;
        }
    }
}
