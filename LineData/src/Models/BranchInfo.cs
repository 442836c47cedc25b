namespace LineData.Models
{
    // Sub-objects of BranchModel, stored as JSON in its columns.

    public class BaseModel
    {
        /// <summary>A valve board of a branch (BranchModel.DeviceList).</summary>
        public class DeviceInfo
        {
            public int No { get; set; }
            public ushort Addr { get; set; }
            public int Num { get; set; }
            public int Start { get; set; }
            public int ComId { get; set; }
        }
    }

    /// <summary>The name the UI uses for BaseModel.DeviceInfo.</summary>
    public class DeviceInfo : BaseModel.DeviceInfo
    {
    }

    /// <summary>Feeding speeds of a branch; weights in kg, rates in percent of speed.</summary>
    public class WaterInfo
    {
        public double FastWeight { get; set; }
        public double HighWeight { get; set; }
        public double MediumWeight { get; set; }
        public int FastRate { get; set; }
        public int HighRate { get; set; }
        public int MediumRate { get; set; }
        public int LowRate { get; set; }
    }

    /// <summary>WaterInfo plus the fly (overshoot) weights in kg.</summary>
    public class SpeedInfo : WaterInfo
    {
        public double AscentFly { get; set; }
        public double AscentSwitchFly { get; set; }
        public double FeedFly { get; set; }
        public double FeedSwitchFly { get; set; }
        public double PushFly { get; set; }
        public double WaterFly { get; set; }
        public double WaterPushFly { get; set; }
        public double WaterSwitchFly { get; set; }
    }

    /// <summary>Extra settings of a branch; the first commit reads none of them.</summary>
    public class AttachInfo
    {
    }

    /// <summary>A tower's share of a meal's charge (MealModel.SwitchList).</summary>
    public class SwitchInfo
    {
        public int TowerId { get; set; }
        public int TowerNo { get; set; }
        public int Percent { get; set; }
    }

    /// <summary>Feed amounts in kg: growing, the 7 days before birth, and 29 days after birth by litter size 7..13.</summary>
    public class FeedConfig
    {
        public double Normal { get; set; }
        public double[] Pregnant { get; set; } = new double[7];
        public double[][] Partum { get; set; }
    }
}
