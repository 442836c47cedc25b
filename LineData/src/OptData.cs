/*
 * Holds the fixed catalogue of operation steps and the default step list of each operation group,
 * and stores them as OptModel rows through SqlSugar. Init expands DEFAULTS into two rows per step:
 * a start row (FromType 0) in list order and a stop row (FromType 1) in reverse order, each
 * numbered by Sort from 1. GetList reads one of those lists back in Sort order, and Update writes
 * edited rows back. Init only inserts; it neither reads nor removes rows already in the table.
 */
using SqlSugar;
using System.Collections.Generic;
using System.Linq;
using LineData.Models;

namespace LineData
{
    /// <summary>
    /// All members are static, and each database call gets its connection from GetDb.
    /// </summary>
    public class OptData : DataBase
    {
        // The steps that OptParser knows, by the code it compares with OptModel.OptCode.
        public static readonly OptDefine OptVlt = new OptDefine("VLT", "主变频器");
        public static readonly OptDefine OptVltWater = new OptDefine("VLT_WATER", "水变频器");
        public static readonly OptDefine OptAscentVlt = new OptDefine("ASCENT_VLT", "升料罐变频器");
        public static readonly OptDefine OptAscentWaterVlt = new OptDefine("ASCENT_WATER_VLT", "升料罐水变频器");
        public static readonly OptDefine OptFermentVlt = new OptDefine("FERMENT_VLT", "发酵罐变频器");
        public static readonly OptDefine OptFermentWaterVlt = new OptDefine("FERMENT_WATER_VLT", "发酵罐水变频器");
        public static readonly OptDefine OptDosingVlt = new OptDefine("DOSING_VLT", "加药罐变频器");
        public static readonly OptDefine OptDosingWaterVlt = new OptDefine("DOSING_WATER_VLT", "加药罐水变频器");
        /// <summary>
        /// OptTankPump and OptVlt stand in many default lists. Init writes a separate row for every
        /// list a step is in, so Push alone gets 12 start rows and 12 stop rows.
        /// </summary>
        public static readonly OptDefine OptTankPump = new OptDefine("TANK_PUMP", "搅拌罐料泵");
        public static readonly OptDefine OptTankWaterPump = new OptDefine("TANK_WATER_PUMP", "搅拌罐水泵");
        public static readonly OptDefine OptTankDrawPump = new OptDefine("TANK_DRAW_PUMP", "搅拌罐抽料泵");
        public static readonly OptDefine OptTankOut = new OptDefine("TANK_OUT", "搅拌罐出料阀");
        public static readonly OptDefine OptTankTransport = new OptDefine("TANK_TRANSPORT", "搅拌罐转料阀");
        public static readonly OptDefine OptTankLoop = new OptDefine("TANK_LOOP", "搅拌罐循环阀");
        public static readonly OptDefine OptTankDraw = new OptDefine("TANK_DRAW", "搅拌罐抽料阀");
        public static readonly OptDefine OptTankWater = new OptDefine("TANK_WATER", "搅拌罐进水阀");
        public static readonly OptDefine OptTankClean = new OptDefine("TANK_CLEAN", "搅拌罐清洗阀");
        /// <summary>
        /// OptTankBack is in Reflux, CyclePush and CycleOut, and each of those groups gets its own
        /// rows for it. Editing one group's row through Update leaves the other groups' rows as
        /// they were.
        /// </summary>
        public static readonly OptDefine OptTankBack = new OptDefine("TANK_BACK", "搅拌罐回流阀");
        public static readonly OptDefine OptTankCage = new OptDefine("TANK_CAGE", "搅拌罐下料阀");
        public static readonly OptDefine OptTankRinsing = new OptDefine("TANK_RINSING", "搅拌罐冲洗阀");
        public static readonly OptDefine OptTankHot = new OptDefine("TANK_HOT", "搅拌罐热水阀");
        public static readonly OptDefine OptTankIn = new OptDefine("TANK_IN", "搅拌罐进料阀");
        public static readonly OptDefine OptTankDredge = new OptDefine("TANK_DREDGE", "搅拌罐疏通阀");
        public static readonly OptDefine OptTankExpel = new OptDefine("TANK_EXPEL", "搅拌罐排污阀");
        public static readonly OptDefine OptTankCp = new OptDefine("TANK_CP", "搅拌罐打浆泵");
        public static readonly OptDefine OptTankCreaming = new OptDefine("TANK_CREAMING", "搅拌罐打浆阀");
        public static readonly OptDefine OptAscentLoop = new OptDefine("ASCENT_LOOP", "升料罐循环阀");
        public static readonly OptDefine OptAscentPump = new OptDefine("ASCENT_PUMP", "升料罐料泵");
        /// <summary>
        /// Several step codes, such as ASCENT_OUT here, have the same text as a group code in
        /// OptGroup. Init puts step codes in OptCode and group codes in GroupCode, so the shared
        /// text does not mix the two.
        /// </summary>
        public static readonly OptDefine OptAscentOut = new OptDefine("ASCENT_OUT", "升料罐出料阀");
        public static readonly OptDefine OptAscentPush = new OptDefine("ASCENT_PUSH", "升料罐推水阀");
        public static readonly OptDefine OptAscentFill = new OptDefine("ASCENT_FILL", "升料罐补料阀");
        public static readonly OptDefine OptAscentTransport = new OptDefine("ASCENT_TRANSPORT", "升料罐转料阀");
        public static readonly OptDefine OptAscentRinsing = new OptDefine("ASCENT_RINSING", "升料罐冲洗阀");
        public static readonly OptDefine OptAscentHot = new OptDefine("ASCENT_HOT", "升料罐热水阀");
        public static readonly OptDefine OptAscentClean = new OptDefine("ASCENT_CLEAN", "升料罐清洗阀");
        public static readonly OptDefine OptAscentWater = new OptDefine("ASCENT_WATER", "升料罐进水阀");
        public static readonly OptDefine OptAscentWaterPump = new OptDefine("ASCENT_WATER_PUMP", "升料罐水泵");
        public static readonly OptDefine OptAscentBack = new OptDefine("ASCENT_BACK", "升料罐回流阀");
        public static readonly OptDefine OptAscentExpel = new OptDefine("ASCENT_EXPEL", "升料罐排污阀");
        /// <summary>
        /// OptGroupIn is shared by many groups, from Push to AscentOut; every group gets its own
        /// copy of it as a row, with its own Sort.
        /// </summary>
        public static readonly OptDefine OptGroupIn = new OptDefine("GROUP_IN", "分路组进料阀");
        public static readonly OptDefine OptGroupPush = new OptDefine("GROUP_PUSH", "分路组推水阀");
        public static readonly OptDefine OptGroupLinkIn = new OptDefine("GROUP_LINK_IN", "分路组联通进料阀");
        public static readonly OptDefine OptGroupLinkPush = new OptDefine("GROUP_LINK_PUSH", "分路组联通推水阀");
        public static readonly OptDefine OptGroupLinkLoop = new OptDefine("GROUP_LINK_LOOP", "分路组联通循环阀");
        public static readonly OptDefine OptBranchPre = new OptDefine("BRANCH_PRE", "前分路通过阀");
        public static readonly OptDefine OptBranchPushPre = new OptDefine("BRANCH_PUSH_PRE", "前分路推水通过阀");
        public static readonly OptDefine OptBranchIn = new OptDefine("BRANCH_IN", "分路进料阀");
        public static readonly OptDefine OptBranchOut = new OptDefine("BRANCH_OUT", "分路出料阀");
        public static readonly OptDefine OptBranchEnd = new OptDefine("BRANCH_END", "分路末端阀");
        public static readonly OptDefine OptBranchDrain = new OptDefine("BRANCH_DRAIN", "分路排空阀");
        public static readonly OptDefine OptBranchPush = new OptDefine("BRANCH_PUSH", "分路推水阀");
        /// <summary>
        /// In every default list that has it, OptField comes right after OptBranchOut, so in the
        /// reversed stop list it closes just before OptBranchOut.
        /// </summary>
        public static readonly OptDefine OptField = new OptDefine("FIELD", "料口阀");
        public static readonly OptDefine OptFermentPump = new OptDefine("FERMENT_PUMP", "发酵罐料泵");
        public static readonly OptDefine OptFermentOut = new OptDefine("FERMENT_OUT", "发酵罐出料阀");
        public static readonly OptDefine OptFermentDeliver = new OptDefine("FERMENT_DELIVER", "发酵罐送料阀");
        public static readonly OptDefine OptFermentWater = new OptDefine("FERMENT_WATER", "发酵罐进水阀");
        public static readonly OptDefine OptFermentWaterPump = new OptDefine("FERMENT_WATER_PUMP", "发酵罐水泵");
        public static readonly OptDefine OptFermentRinsing = new OptDefine("FERMENT_RINSING", "发酵罐冲洗阀");
        public static readonly OptDefine OptFermentIn = new OptDefine("FERMENT_IN", "发酵罐进料阀");
        public static readonly OptDefine OptFermentExpel = new OptDefine("FERMENT_EXPEL", "发酵罐排污阀");
        /// <summary>
        /// FERMENT_ASCENT is both this step's code and the FermentAscent group's code; in
        /// FermentAscent this step is the second start step and, of five, the fourth stop step.
        /// </summary>
        public static readonly OptDefine OptFermentAscent = new OptDefine("FERMENT_ASCENT", "发酵罐到升料罐阀");
        public static readonly OptDefine OptDosingPump = new OptDefine("DOSING_PUMP", "加药罐料泵");
        public static readonly OptDefine OptDosingOut = new OptDefine("DOSING_OUT", "加药罐出料阀");
        public static readonly OptDefine OptDosingDeliver = new OptDefine("DOSING_DELIVER", "加药罐送料阀");
        public static readonly OptDefine OptDosingWater = new OptDefine("DOSING_WATER", "加药罐进水阀");
        public static readonly OptDefine OptDosingWaterPump = new OptDefine("DOSING_WATER_PUMP", "加药罐水泵");
        public static readonly OptDefine OptDosingRinsing = new OptDefine("DOSING_RINSING", "加药罐冲洗阀");
        public static readonly OptDefine OptDosingHot = new OptDefine("DOSING_HOT", "加药罐热水阀");
        public static readonly OptDefine OptDosingAscent = new OptDefine("DOSING_ASCENT", "加药罐到升料罐阀");
        public static readonly OptDefine OptDosingExpel = new OptDefine("DOSING_EXPEL", "加药罐排污阀");
        public static readonly OptDefine OptPicklingPump = new OptDefine("PICKLING_PUMP", "酸化罐料泵");
        public static readonly OptDefine OptPicklingOut = new OptDefine("PICKLING_OUT", "酸化罐出料阀");
        public static readonly OptDefine OptPicklingDeliver = new OptDefine("PICKLING_DELIVER", "酸化罐送料阀");
        /// <summary>
        /// These fields must stay declared above DEFAULTS. Static fields initialize in text order,
        /// so a step declared below it would still be null when the dictionary is built, and Init
        /// would throw on steps[i].Code.
        /// </summary>
        public static readonly OptDefine OptPicklingExpel = new OptDefine("PICKLING_EXPEL", "酸化罐排污阀");

        /// <summary>
        /// Default step lists of each group, chosen here from what each step switches (the code
        /// shows none): the start list opens them in this order, the stop list closes them in
        /// reverse. Branch and field steps only stand in groups that LogicApi gives a branch.
        /// </summary>
        private static readonly Dictionary<OptDefine, OptDefine[]> DEFAULTS = new Dictionary<OptDefine, OptDefine[]>
        {
            { OptGroup.Charge, new[] { OptTankCage, OptTankCreaming, OptTankCp } },
            { OptGroup.Water, new[] { OptTankWater, OptTankRinsing, OptTankWaterPump, OptVltWater } },
            { OptGroup.WaterHot, new[] { OptTankHot } },
            { OptGroup.Reflux, new[] { OptTankLoop, OptTankBack, OptTankPump, OptVlt } },
            { OptGroup.Push, new[] { OptTankOut, OptGroupIn, OptGroupLinkIn, OptBranchIn, OptGroupPush, OptGroupLinkPush, OptBranchPushPre, OptBranchPush, OptTankPump, OptVlt, OptTankWaterPump, OptVltWater } },
            { OptGroup.CyclePush, new[] { OptGroupPush, OptGroupLinkPush, OptGroupLinkLoop, OptBranchPushPre, OptBranchPush, OptBranchEnd, OptTankBack, OptTankWaterPump, OptVltWater } },
            { OptGroup.Out, new[] { OptTankOut, OptGroupIn, OptGroupLinkIn, OptBranchPre, OptBranchIn, OptBranchOut, OptField, OptTankPump, OptVlt } },
            { OptGroup.CycleOut, new[] { OptTankOut, OptGroupIn, OptGroupLinkIn, OptGroupLinkLoop, OptBranchPre, OptBranchIn, OptBranchOut, OptField, OptBranchEnd, OptTankBack, OptTankPump, OptVlt } },
            { OptGroup.Drain, new[] { OptTankOut, OptGroupIn, OptGroupLinkIn, OptBranchIn, OptBranchDrain, OptTankPump, OptVlt } },
            { OptGroup.DrawLoop, new[] { OptGroupIn, OptGroupLinkLoop, OptBranchIn, OptBranchEnd, OptTankDraw, OptTankDrawPump } },
            { OptGroup.DrawPipe, new[] { OptGroupIn, OptBranchIn, OptTankDraw, OptTankDrawPump } },
            { OptGroup.FastFill, new[] { OptTankOut, OptGroupIn, OptGroupLinkIn, OptBranchIn, OptBranchPushPre, OptTankPump, OptVlt } },
            { OptGroup.FastOut, new[] { OptTankOut, OptGroupIn, OptGroupLinkIn, OptBranchPre, OptBranchIn, OptBranchOut, OptField, OptBranchPush, OptTankPump, OptVlt } },
            { OptGroup.FastDrain, new[] { OptGroupPush, OptBranchPush, OptBranchDrain, OptTankWaterPump, OptVltWater } },
            { OptGroup.WaterAscent, new[] { OptTankTransport, OptAscentTransport, OptTankPump, OptVlt } },
            { OptGroup.AscentWater, new[] { OptAscentWater, OptAscentHot, OptAscentWaterPump, OptAscentWaterVlt } },
            { OptGroup.AscentReflux, new[] { OptAscentLoop, OptAscentBack, OptAscentPump, OptAscentVlt } },
            { OptGroup.AscentClean, new[] { OptAscentClean, OptAscentRinsing, OptAscentWaterPump, OptAscentWaterVlt } },
            { OptGroup.AscentFill, new[] { OptAscentFill, OptGroupIn, OptBranchIn, OptAscentPump, OptAscentVlt } },
            { OptGroup.AscentOut, new[] { OptAscentOut, OptGroupIn, OptGroupLinkIn, OptBranchPre, OptBranchIn, OptBranchOut, OptField, OptAscentPump, OptAscentVlt } },
            { OptGroup.AscentDrain, new[] { OptAscentPush, OptGroupPush, OptBranchPush, OptBranchDrain, OptAscentPump, OptAscentVlt } },
            { OptGroup.AscentDrege, new[] { OptAscentExpel } },
            { OptGroup.Ferment, new[] { OptTankIn, OptFermentOut, OptFermentDeliver, OptFermentPump, OptFermentVlt } },
            { OptGroup.FermentIn, new[] { OptTankTransport, OptFermentIn, OptTankPump, OptVlt } },
            { OptGroup.FermentAscent, new[] { OptFermentOut, OptFermentAscent, OptFermentPump, OptFermentVlt } },
            { OptGroup.FermentWater, new[] { OptFermentWater, OptFermentWaterPump, OptFermentWaterVlt } },
            { OptGroup.FermentOff, new[] { OptFermentRinsing, OptFermentWaterPump, OptFermentWaterVlt } },
            { OptGroup.FermentDrege, new[] { OptFermentExpel } },
            { OptGroup.Dosing, new[] { OptTankIn, OptDosingOut, OptDosingDeliver, OptDosingAscent, OptDosingPump, OptDosingVlt } },
            { OptGroup.DosingWater, new[] { OptDosingWater, OptDosingWaterPump, OptDosingWaterVlt } },
            { OptGroup.DosingHot, new[] { OptDosingHot } },
            { OptGroup.DosingOff, new[] { OptDosingRinsing, OptDosingExpel, OptDosingWaterPump, OptDosingWaterVlt } },
            { OptGroup.Pickling, new[] { OptTankIn, OptPicklingOut, OptPicklingDeliver, OptPicklingPump } },
            { OptGroup.PicklingOff, new[] { OptPicklingExpel } },
        };

        /// <summary>
        /// Builds every row before writing any and inserts them in one batch. A group of n steps
        /// gives 2n rows. For example, Charge (TankCage, TankCreaming, TankCp) gets start rows
        /// TankCage Sort 1, TankCreaming Sort 2, TankCp Sort 3, and stop rows TankCp Sort 1,
        /// TankCreaming Sort 2, TankCage Sort 3.
        /// </summary>
        public static void Init()
        {
            var list = new List<OptModel>();
            // The order in which the dictionary yields groups does not matter, because GetList
            // filters by group and orders by Sort.
            foreach (var group in DEFAULTS)
            {
                var steps = group.Value;
                for (int i = 0; i < steps.Length; i++)
                {
                    // Start rows get FromType 0 and OptAction 0 together, and Sort is the step's
                    // position counted from 1.
                    list.Add(new OptModel { GroupCode = group.Key.Code, FromType = 0, OptCode = steps[i].Code, OptName = steps[i].Name, OptAction = 0, Sort = i + 1 });
                    // Mirrors the index so one loop fills both lists. With four steps, i = 0 takes
                    // steps[3] and i = 3 takes steps[0].
                    var back = steps[steps.Length - 1 - i];
                    // Stop rows carry FromType 1 and OptAction 1, with the same Sort numbers as
                    // the start rows, so reading them by Sort gives the reverse of the start
                    // order.
                    list.Add(new OptModel { GroupCode = group.Key.Code, FromType = 1, OptCode = back.Code, OptName = back.Name, OptAction = 1, Sort = i + 1 });
                }
            }
            // A single Insertable call writes the whole list, and every row is new.
            GetDb().Insertable(list).ExecuteCommand();
        }

        /// <summary>The start (from 0) or stop (from 1) steps of a group, by Sort.</summary>
        public static List<OptModel> GetList(string groupCode, int from)
        {
            // Sorts ascending by the Sort column, named as a string that must match the column.
            // Init writes only FromType 0 and 1, so other values of from, or a group code with no
            // rows, give an empty list.
            return GetDb().Queryable<OptModel>().Where(t => t.GroupCode == groupCode && t.FromType == from).OrderBy("Sort").ToList();
        }

        /// <summary>Saves changed steps by their Id.</summary>
        public static void Update(List<OptModel> list)
        {
            // Updateable writes every mapped column of each model, matched on its Id. A model
            // edited from a GetList result therefore keeps its other fields, while a model built
            // by hand overwrites them with whatever it holds.
            GetDb().Updateable(list).ExecuteCommand();
        }
    }
}
