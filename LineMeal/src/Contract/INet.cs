namespace LineMeal.Contract
{
    /// <summary>
    /// Network port (implemented by LineCore.MealProxy.NetProxy).
    /// </summary>
    public interface INet
    {
        void UploadHistory(string history);
        void UpdateRun();
        void UploadLog(string log);
        void UpdateConfig();
    }
}
