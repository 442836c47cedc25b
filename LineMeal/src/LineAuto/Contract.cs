namespace LineAuto.Contract
{
    /// <summary>
    /// Hardware port of the auto jobs (implemented by LineCore.AutoProxy.AutoDeviceProxy).
    /// </summary>
    public interface IAutoDevice
    {
        /// <summary>Scale weight in kg.</summary>
        double GetWeight(int id);
        void ImitateWeight(int id, double weight);
        bool OpenValve(int id, ushort num);
        bool CloseValve(int id, ushort num);
        void ChangeSpeed(int id, int speed);
    }

    /// <summary>
    /// Op-group port of the auto jobs (implemented by LineCore.AutoProxy.AutoOptProxy); Work runs
    /// the OptGroup/OptType/Speed/indexes of the tank's job.
    /// </summary>
    public interface IAutoOpt
    {
        void StartStir(int tankNo);
        void StopStir(int tankNo);
        void Work(int tankNo);
    }
}
