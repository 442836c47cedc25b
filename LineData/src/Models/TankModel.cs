/*
 * Table mapping for tanks. Column properties hold the tank's own settings, and the ignored
 * properties hold the units of the tank's group. SqlSugar never stores the ignored properties, so
 * saving a tank leaves the ascent, dosing, ferment and pickling rows as they are.
 */
using SqlSugar;
using System.Collections.Generic;

namespace LineData.Models
{
    [SugarTable("tank")]
    public class TankModel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        public int No { get; set; }
        /// <summary>
        /// GroupId and GroupNo are both stored, so a tank records its group both by id and by
        /// number.
        /// </summary>
        public int GroupId { get; set; }
        public int GroupNo { get; set; }
        public int MainId { get; set; }
        public int ScaleId { get; set; }
        public int InverterId { get; set; }
        public int WaterInverterId { get; set; }
        public int StirInverterId { get; set; }
        public uint BackNum { get; set; }
        public uint CageNum { get; set; }
        public uint CleanNum { get; set; }
        public uint CreamingNum { get; set; }
        public uint CreamingPumpNum { get; set; }
        public uint DrawNum { get; set; }
        public uint DrawPumpNum { get; set; }
        public uint Dredge2Num { get; set; }
        public uint DredgeNum { get; set; }
        public uint ExpelNum { get; set; }
        public uint HotNum { get; set; }
        public uint InNum { get; set; }
        public uint LoopNum { get; set; }
        public uint OutNum { get; set; }
        public uint PumpNum { get; set; }
        public uint RinsingNum { get; set; }
        public uint StirNum { get; set; }
        public uint TransportNum { get; set; }
        public uint WaterNum { get; set; }
        public uint WaterPumpNum { get; set; }
        /// <summary>
        /// IsHot is an int, not a bool.
        /// </summary>
        public int IsHot { get; set; }
        public double MaxWeight { get; set; }
        public int ShowStatus { get; set; }
        public int StirSpeed { get; set; }
        public int StirTransport { get; set; }

        // Filled by TankData from the tanks of the same group, not columns.
        [SugarColumn(IsIgnore = true)]
        public AscentModel Ascent { get; set; }
        [SugarColumn(IsIgnore = true)]
        public DosingModel Dosing { get; set; }
        [SugarColumn(IsIgnore = true)]
        public FermentModel Ferment { get; set; }
        [SugarColumn(IsIgnore = true)]
        public PicklingModel Pickling { get; set; }
        /// <summary>
        /// Ferment holds one fermenter while FermentList can hold several; neither has an
        /// initializer, so both are null until filled.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public List<FermentModel> FermentList { get; set; }
    }
}
