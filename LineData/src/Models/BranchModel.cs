/*
 * Table mapping for a branch, plus copying helpers. Scalar settings are plain columns, while the
 * device list, the channel list and the speed, water and extra settings are each stored as one
 * JSON column. Some properties are runtime values that SqlSugar skips. Clone and MakeClone copy a
 * branch by two different routes: a JSON round trip and reflection.
 */
using SqlSugar;
using System.Collections.Generic;

namespace LineData.Models
{
    [SugarTable("branch")]
    public class BranchModel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        public int No { get; set; }
        public int GroupId { get; set; }
        public int BoardId { get; set; }
        public int MainId { get; set; }
        public int OutCom { get; set; }
        public uint DeviceAddr { get; set; }
        public uint InAddr { get; set; }
        public uint OutAddr { get; set; }
        public uint BackPort { get; set; }
        public uint DrainPort { get; set; }
        public uint EndPort { get; set; }
        public uint InPort { get; set; }
        public uint OutPort { get; set; }
        public uint MainPort { get; set; }
        public uint MainInPort { get; set; }
        public uint MainNextPort { get; set; }
        public uint MainOutPort { get; set; }
        public uint MainPushPort { get; set; }
        public uint NextPort { get; set; }
        public uint PushNextPort { get; set; }
        public uint PushPort { get; set; }
        public int Birthday { get; set; }
        public int DeviceNum { get; set; }
        public int FieldNum { get; set; }
        public int DrainStatus { get; set; }
        public int PushStatus { get; set; }
        public int ViewColumn { get; set; }
        /// <summary>kg</summary>
        public double DrainWeight { get; set; }
        public double MainLen { get; set; }
        public double MainUnitWeight { get; set; }

        /// <summary>
        /// IsJson makes SqlSugar store the whole list as JSON text in one column; the initializers
        /// give a new model an empty list or object, so code can add items without a null check.
        /// </summary>
        [SugarColumn(IsJson = true)]
        public List<DeviceInfo> DeviceList { get; set; } = new List<DeviceInfo>();
        [SugarColumn(IsJson = true)]
        public List<FieldInfo> FieldList { get; set; } = new List<FieldInfo>();
        [SugarColumn(IsJson = true)]
        public SpeedInfo SpeedData { get; set; } = new SpeedInfo();
        [SugarColumn(IsJson = true)]
        public WaterInfo WaterData { get; set; } = new WaterInfo();
        [SugarColumn(IsJson = true)]
        public AttachInfo AttachData { get; set; } = new AttachInfo();

        // Runtime and navigation values, filled by BranchData, not columns.
        [SugarColumn(IsIgnore = true)]
        public double FeedWeight { get; set; }
        /// <summary>
        /// SqlSugar neither reads nor writes these ignored properties, so a loaded model has them
        /// at their defaults until other code sets them.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public BranchGroupModel Group { get; set; }
        [SugarColumn(IsIgnore = true)]
        public bool IsMeal { get; set; }
        [SugarColumn(IsIgnore = true)]
        public int DayCount { get; set; }
        [SugarColumn(IsIgnore = true)]
        public int Percent { get; set; }
        /// <summary>Meals a day the branch takes part in; a divisor, so at least 1.</summary>
        [SugarColumn(IsIgnore = true)]
        public int MealCount { get; set; } = 1;

        /// <summary>
        /// The JSON round trip builds a deep copy: lists and sub-objects are new instances. The
        /// ignored runtime properties are copied too, because the SqlSugar attributes do not affect
        /// Newtonsoft. The result is always a plain BranchModel, even when called on a
        /// BranchSubModel.
        /// </summary>
        public BranchModel Clone()
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<BranchModel>(Newtonsoft.Json.JsonConvert.SerializeObject(this));
        }

        /// <summary>Copies every value onto target (a BranchSubModel or a BranchModel).</summary>
        public void MakeClone(BranchModel target)
        {
            // Reads the properties of BranchModel, so a BranchSubModel target receives every one,
            // Id included. Values are assigned as they are, so DeviceList, FieldList, SpeedData
            // and the other reference values end up shared between source and target, not copied.
            foreach (var p in typeof(BranchModel).GetProperties())
            {
                if (p.CanWrite) p.SetValue(target, p.GetValue(this));
            }
        }
    }
}
