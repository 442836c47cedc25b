using LineData.Models;

namespace LineMeal.Contract
{
    /// <summary>
    /// Hardware port of the feeding engine (implemented by LineCore.MealProxy.DeviceProxy).
    /// Weights are in kg as the scales give them.
    /// </summary>
    public interface IDevice
    {
        double GetWeight(int id);
        void ChangeSpeed(int id, int speed);
        void ImitateWeight(int id, double weight);
        void CheckBranch(bool toClose = false);
        void CheckAscent();
        void GetHighLow(int id, out bool aHigh, out bool aLow, out bool bHigh, out bool bLow);
        bool OpenTower(TowerModel tower);
        bool CloseTower(TowerModel tower);
        bool OpenValve(int id, ushort num);
        bool CloseValve(int id, ushort num);
        void OpenGather(int tankIndex);
        void CloseGather(int tankIndex);
        void GetFlow(int id, out double rate, out double flow);
        bool IsVltError(int id);
        bool StopInverter(int id);
    }
}
