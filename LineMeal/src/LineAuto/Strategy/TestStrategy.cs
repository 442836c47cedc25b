/*
 * Repeats rounds until the job is ended from outside. Each round fills WaterWeight grams of water,
 * stirs for MixMinute, transports down to the start weight, and rests for SleepSeconds. The tare
 * is read at the first tick and kept for every round, so each round fills and empties relative to
 * the same weight.
 */
using LineData;

namespace LineAuto.Strategy
{
    public enum TestStep
    {
        Water,
        Mix,
        Transport,
        Sleep
    }

    /// <summary>
    /// Test: water into the tank, stir, transport into the fermenter, rest; round after round
    /// until the job is ended.
    /// </summary>
    public class TestStrategy : AutoStrategy
    {
        /// <summary>
        /// Null until the first tick, so the tare is read only once.
        /// </summary>
        private double? mTare;
        private int mWaterSpeed;
        private int mFermentSpeed;

        public TestStrategy(AutoContext context, AutoJob job) : base(context, job)
        {
            mWaterSpeed = AutoContext.GetSpeed("WATER_SPEED");
            mFermentSpeed = AutoContext.GetSpeed("FERMENT_SPEED");
        }

        public TestStep Step { get; private set; }
        /// <summary>Grams.</summary>
        public double WaterWeight { get; set; }
        public int MixMinute { get; set; }
        public int SleepSeconds { get; set; }

        public override bool Handle()
        {
            if (mTare == null)
            {
                mTare = Weight;
            }
            switch (Step)
            {
                case TestStep.Water:
                    if (Up(OptGroup.Water.Code, mWaterSpeed, mTare.Value + WaterWeight))
                    {
                        Step = TestStep.Mix;
                    }
                    break;
                case TestStep.Mix:
                    if (Wait(null, 0, true, MixMinute * 60))
                    {
                        Step = TestStep.Transport;
                    }
                    break;
                case TestStep.Transport:
                    if (Down(OptGroup.FermentIn.Code, mFermentSpeed, mTare.Value))
                    {
                        Step = TestStep.Sleep;
                    }
                    break;
                case TestStep.Sleep:
                    // After the rest, the next round starts again with Water, using the same tare.
                    if (Wait(null, 0, false, SleepSeconds))
                    {
                        Step = TestStep.Water;
                    }
                    break;
            }
            // Handle returns nothing but false, so the test never finishes by itself.
            return false;
        }
    }
}
