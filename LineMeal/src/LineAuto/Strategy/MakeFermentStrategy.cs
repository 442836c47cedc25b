/*
 * A step machine advances one tick per Handle call. It reads the start weight, fills hot water and
 * then plain or ascent water, and, when IsCharge is set, charges feed while stirring. It then
 * stirs for MixMinute and, after a charge, refluxes for MixMinute. Finally it transports into the
 * fermenter until the weight is back at the start. Every target is in grams above the tare read at
 * Start, so each fill adds on top of the previous one. A step moves on only when the base class
 * reports its weight or time reached.
 */
using LineData;

namespace LineAuto.Strategy
{
    /// <summary>
    /// Make ferment water: hot and cold (or ascent) water, feed by the water:feed scale, stir,
    /// reflux after a charge, then transport into the fermenter until the tank is back at its
    /// start weight.
    /// </summary>
    public class MakeFermentStrategy : AutoStrategy
    {
        private double mTare;
        private double mWater;
        private double mHot;
        private int mWaterSpeed;
        private int mBackSpeed;
        private int mFermentSpeed;

        public MakeFermentStrategy(AutoContext context, AutoJob job) : base(context, job)
        {
            mWaterSpeed = AutoContext.GetSpeed("WATER_SPEED");
            mBackSpeed = AutoContext.GetSpeed("BACK_SPEED");
            mFermentSpeed = AutoContext.GetSpeed("FERMENT_SPEED");
        }

        public MakeFermentStep Step { get; private set; }
        /// <summary>Grams.</summary>
        public double TotalWeight { get; set; }
        public double Scale { get; set; }
        public int MixMinute { get; set; }
        public bool IsCharge { get; set; }
        /// <summary>Percent; below 0 (by temperature) no reading is at hand, so no hot water.</summary>
        public double HotScale { get; set; }
        public bool IsAscent { get; set; }

        public override bool Handle()
        {
            switch (Step)
            {
                case MakeFermentStep.Start:
                    mTare = Weight;
                    // For example, TotalWeight 1200 with Scale 3 gives 900 g of water, and the
                    // Charge step adds the remaining 300 g of feed; without a charge, all of it is
                    // water.
                    mWater = IsCharge ? TotalWeight * Scale / (Scale + 1) : TotalWeight;
                    // With 900 g of water and HotScale 40, 360 g are hot. With HotScale at 0 or
                    // below, the hot target equals the tare, so that step ends at its first check
                    // unless the weight has fallen below the tare.
                    mHot = HotScale > 0 ? mWater * HotScale / 100 : 0;
                    Step = MakeFermentStep.HotWater;
                    break;
                case MakeFermentStep.HotWater:
                    if (Up(OptGroup.WaterHot.Code, mWaterSpeed, mTare + mHot))
                    {
                        Step = MakeFermentStep.Water;
                    }
                    break;
                case MakeFermentStep.Water:
                    // The target is the whole water weight, hot water included, so this step adds
                    // only mWater − mHot.
                    if (Up(IsAscent ? OptGroup.WaterAscent.Code : OptGroup.Water.Code, mWaterSpeed, mTare + mWater))
                    {
                        Step = IsCharge ? MakeFermentStep.Charge : MakeFermentStep.Mix;
                    }
                    break;
                case MakeFermentStep.Charge:
                    // The charge runs at speed 0 with the stirrer on, until the tank holds the
                    // full TotalWeight.
                    if (Up(OptGroup.Charge.Code, 0, mTare + TotalWeight, true))
                    {
                        Step = MakeFermentStep.Mix;
                    }
                    break;
                case MakeFermentStep.Mix:
                    if (Wait(null, 0, true, MixMinute * 60))
                    {
                        Step = IsCharge ? MakeFermentStep.StopReflux : MakeFermentStep.Transport;
                    }
                    break;
                case MakeFermentStep.StopReflux:
                    if (Wait(OptGroup.Reflux.Code, mBackSpeed, false, MixMinute * 60))
                    {
                        Step = MakeFermentStep.Transport;
                    }
                    break;
                case MakeFermentStep.Transport:
                    if (Down(OptGroup.FermentIn.Code, mFermentSpeed, mTare))
                    {
                        Step = MakeFermentStep.End;
                    }
                    break;
            }
            // The switch has no End case, so once End is reached every call returns true and does
            // nothing.
            return Step == MakeFermentStep.End;
        }
    }
}
