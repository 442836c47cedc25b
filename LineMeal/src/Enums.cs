namespace LineMeal
{
    /// <summary>
    /// Status of a tank group's meal. RUN_CHANGE: running, with a meal change waiting for the end
    /// of the run.
    /// </summary>
    public enum MealStatus
    {
        Wait,
        RUNNING,
        RUN_CHANGE,
        Fill,
        End
    }

    /// <summary>
    /// Phase of one tank's job.
    /// </summary>
    public enum TankStatus
    {
        Wait,
        WaitStir,
        Water,
        Ferment,
        Dosing,
        Charge,
        Stir,
        WaitFeed,
        Push,
        Out,
        Clean,
        WaterOut,
        Drain,
        Wash,
        End
    }

    public enum WaterStyle
    {
        Circulate,
        Hot,
        Cold
    }

    public enum CleanStyle
    {
        Circulate,
        Cold,
        Wash
    }

    public enum PushStyle
    {
        Feed,
        Clean
    }

    public enum OutStyle
    {
        Feed,
        Water,
        Third,
        Fourth
    }
}
