namespace LineMeal.Contract
{
    /// <summary>
    /// Operation port (implemented by LineCore.MealProxy.OptProxy): Work runs the job's OptGroup
    /// with its OptType (0 open, 1 close) and Speed; Port switches one field valve.
    /// </summary>
    public interface IOpt
    {
        void Work(int tankIndex, int branchIndex = -1);
        bool Port(int tankIndex, int fieldIndex);
        void StartStir(int tankIndex, bool isTransport = false);
        void StopStir(int tankIndex);
        bool IsTestWater();
        bool IsStir(int tankIndex);
        int AddFrequence();
    }
}
