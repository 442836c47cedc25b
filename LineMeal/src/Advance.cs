using System.Collections.Generic;

namespace LineMeal
{
    /// <summary>
    /// One batch of a tank: the branches it feeds, in order, and its weights (g).
    /// </summary>
    public class FeedingPlan
    {
        public List<int> BranchOrder { get; set; } = new List<int>();
        public double TotalWeight { get; set; }
        public double FeedWeight { get; set; }
        public double WaterWeight { get; set; }
        public double HotWeight { get; set; }
        public double FermentWeight { get; set; }
        public double DosingWeight { get; set; }
        /// <summary>Index in BranchOrder of the branch whose pipe is washed; -1 for none.</summary>
        public int WashPipeIndex { get; set; } = -1;
        public WaterStyle Water { get; set; }
        public CleanStyle Clean { get; set; }
    }

    /// <summary>
    /// Plan and progress of one branch (g). The error flags say why a branch of the meal is left
    /// out (its weights are then 0), except a field with no feed, which is only reported.
    /// </summary>
    public class BranchAdvance
    {
        public double TotalWeight { get; set; }
        public double FeedWeight { get; set; }
        public double WaterWeight { get; set; }
        public double HotWeight { get; set; }
        public double FermentWeight { get; set; }
        public double DosingWeight { get; set; }
        public double AscentErrorWeight { get; set; }
        public double OverWeight { get; set; }
        public double ErrorWeight { get; set; }
        public int Num { get; set; }
        public int FieldErrorIndex { get; set; } = -1;
        public bool AscentPushError { get; set; }
        public bool IsTankError { get; set; }
        public bool OverMaxWeight { get; set; }
        public bool IsFieldError { get; set; }
        public List<FieldAdvance> FieldList { get; set; } = new List<FieldAdvance>();
        /// <summary>Push[0] fills the pipe with feed; Push[1] (last branch of a plan) cleans the tank.</summary>
        public List<PushStep> Push { get; set; } = new List<PushStep>();
    }

    /// <summary>
    /// One field (pen): planned TotalWeight and FeedWeight, delivered Weight (g).
    /// </summary>
    public class FieldAdvance
    {
        public double Weight { get; set; }
        public double TotalWeight { get; set; }
        public double FeedWeight { get; set; }
        public List<OutStep> Outs { get; set; } = new List<OutStep>();
    }

    public class PushStep
    {
        public PushStyle Style { get; set; }
        public double Weight { get; set; }
    }

    public class OutStep
    {
        public OutStyle Style { get; set; }
    }

    /// <summary>
    /// The group's feed line: the branches of the run and the tank that holds the line (-1 none).
    /// </summary>
    public class GroupLine
    {
        public int TankIndex { get; set; } = -1;
        public List<int> BranchNo { get; set; } = new List<int>();
        public List<int> BranchOrder { get; set; } = new List<int>();
    }

    /// <summary>
    /// Settings read from ConfigData (weights in g).
    /// </summary>
    public class MealParams
    {
        public bool DataGather { get; set; }
        public int WaterSpeed { get; set; }
        public int BackSpeed { get; set; }
        public int ClearSpeed { get; set; }
        public int DrainSpeed { get; set; }
        public int FermentSpeed { get; set; }
        public int DosingSpeed { get; set; }
        public int AscentSpeed { get; set; }
        public int SupplySpeed { get; set; }
        public double UnitWaterWeight { get; set; }
        public double AscentWaterOutWeight { get; set; }
        public double LastFeedWeight { get; set; }
        public double LastWaterWeight { get; set; }
        public double ChargeFly { get; set; }
        public double ClearFly { get; set; }
        public double MaxWeight { get; set; }
        public int FeedStyle { get; set; }
        /// <summary>Seconds a phase may weigh without moving AlarmWeight before its alarm.</summary>
        public int WaterAlarm { get; set; }
        public int FermentAlarm { get; set; }
        public int DosingAlarm { get; set; }
        public int ChargeAlarm { get; set; }
        public int PushAlarm { get; set; }
        public int FeedAlarm { get; set; }
        public int WaterOutAlarm { get; set; }
        public int DrainAlarm { get; set; }
        public int CleanAlarm { get; set; }
        public double AlarmWeight { get; set; }
    }
}
