/*
 * Forwards meal-run network calls to NetManager. BindContext must run first, because UploadHistory
 * passes the bound context to Helpers.CollectContext after uploading when CoreManager.IsStatistics
 * is set.
 */
namespace LineCore.MealProxy {
    public class NetProxy : LineMeal.Contract.INet {
        private LineMeal.MealContext mContext;

        public void BindContext(LineMeal.MealContext context) {
            context.NetProxy = this;
            mContext = context;
        }

        public void UploadHistory(string history) {
            NetManager.UploadHistory(history);
            if(CoreManager.IsStatistics) {
                Helpers.CollectContext(mContext);
            }
        }

        public void UpdateRun() {
            NetManager.UpdateRun();
        }

        public void UploadLog(string log) {
            NetManager.UploadLog(log);
        }

        public void UpdateConfig() {
            NetManager.UpdateConfig();
        }
    }
}
