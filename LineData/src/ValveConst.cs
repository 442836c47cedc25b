/*
 * Defines the fixed set of valves as shared ValveModel instances. Each instance pairs a display
 * Name with a Code equal to its constant's name and a default Num taken from the constants below.
 * ValveData.Init inserts these instances as the first table rows. After that, ValveData.UpdateNum
 * changes only the stored numbers and never touches these objects.
 */
using LineData.Models;

namespace LineData
{
    public class ValveConst
    {
        /// <summary>
        /// The default numbers run from 1 to 21 with no gaps or repeats. 14 is declared after 15
        /// and 16 but is still unique. UpdateNum finds the row to swap with by Num, so a repeated
        /// number here would make that lookup match more than one row.
        /// </summary>
        const ushort MAIN_IN = 1;
        const ushort MAIN_OUT = 2;
        const ushort MAIN_STIR = 3;
        const ushort MAIN_CLEAN = 4;
        const ushort MAIN_BACKFLOW = 5;
        const ushort PIPE_START = 6;
        const ushort ASCENT_IN = 7;
        const ushort ASCENT_OUT = 8;
        const ushort ASCENT_WATER = 9;
        const ushort ASCENT_PUSH = 10;
        const ushort WATER_IN = 11;
        const ushort WATER_OUT = 12;
        const ushort ASCENT_STIR = 13;
        const ushort MAIN_PUMP = 15;
        const ushort ASCENT_PUMP = 16;
        const ushort ASCENT_RINSING = 14;
        const ushort ASCENT_CLEAR = 17;
        const ushort ASCENT_BACK = 18;
        const ushort DOSING = 19;
        const ushort FERMENT = 20;
        const ushort FERMENT_IN = 21;
        /// <summary>
        /// static readonly fixes only the reference. Name, Code and Num keep public setters, so any
        /// change made through one of these fields is seen by every user of that shared instance,
        /// including a later Init.
        /// </summary>
        public static readonly ValveModel MainIn = new ValveModel() {Name = "进料口", Code = "MAIN_IN", Num = MAIN_IN};
        public static readonly ValveModel MainOut = new ValveModel() {Name = "出料口", Code = "MAIN_OUT", Num = MAIN_OUT};
        public static readonly ValveModel MainStir = new ValveModel() {Name = "搅拌电机", Code = "MAIN_STIR", Num = MAIN_STIR};
        public static readonly ValveModel MainClean = new ValveModel() {Name = "清洗阀", Code = "MAIN_CLEAN", Num = MAIN_CLEAN};
        public static readonly ValveModel MainBackflow = new ValveModel() {Name = "回流阀", Code = "MAIN_BACKFLOW", Num = MAIN_BACKFLOW};
        public static readonly ValveModel PipeStart = new ValveModel() {Name = "管道开始阀", Code = "PIPE_START", Num = PIPE_START};
        public static readonly ValveModel AscentIn = new ValveModel() {Name = "回水进阀", Code = "ASCENT_IN", Num = ASCENT_IN};
        public static readonly ValveModel AscentOut = new ValveModel() {Name = "回水出阀", Code = "ASCENT_OUT", Num = ASCENT_OUT};
        public static readonly ValveModel AscentWater = new ValveModel() {Name = "回水加水阀", Code = "ASCENT_WATER", Num = ASCENT_WATER};
        public static readonly ValveModel AscentPush = new ValveModel() {Name = "回水推水阀", Code = "ASCENT_PUSH", Num = ASCENT_PUSH};
        public static readonly ValveModel WaterIn = new ValveModel() {Name = "清水进口", Code = "WATER_IN", Num = WATER_IN};
        public static readonly ValveModel WaterOut = new ValveModel() {Name = "清水出口", Code = "WATER_OUT", Num = WATER_OUT};
        public static readonly ValveModel AscentStir = new ValveModel() {Name = "回水罐搅拌", Code = "ASCENT_STIR", Num = ASCENT_STIR};
        public static readonly ValveModel MainPump = new ValveModel() {Name = "主泵连接", Code = "MAIN_PUMP", Num = MAIN_PUMP};
        public static readonly ValveModel AscentPump = new ValveModel() {Name = "回水泵连接", Code = "ASCENT_PUMP", Num = ASCENT_PUMP};
        public static readonly ValveModel AscentRinsing = new ValveModel() {Name = "回水清水阀", Code = "ASCENT_RINSING", Num = ASCENT_RINSING};
        public static readonly ValveModel AscentClear = new ValveModel() {Name = "回水清洗阀", Code = "ASCENT_CLEAR", Num = ASCENT_CLEAR};
        public static readonly ValveModel AscentBack = new ValveModel() {Name = "回水回流阀", Code = "ASCENT_BACK", Num = ASCENT_BACK};
        /// <summary>
        /// Field names and Codes differ here: DosingOut and FermentOut use the codes DOSING and
        /// FERMENT, so rows must be looked up by Code, not by field name.
        /// </summary>
        public static readonly ValveModel DosingOut = new ValveModel() {Name = "药出阀", Code = "DOSING", Num = DOSING};
        public static readonly ValveModel FermentOut = new ValveModel() {Name = "发酵出阀", Code = "FERMENT", Num = FERMENT};
        public static readonly ValveModel FermentIn = new ValveModel() {Name = "发酵进阀", Code = "FERMENT_IN", Num = FERMENT_IN};
    }
}
