/*
 * Defines OptDefine, a fixed code and display name, and the set of operation groups as static
 * OptDefine instances. OptData.Init stores a group's Code in OptModel.GroupCode, and
 * OptData.DEFAULTS is keyed by these same instances. Groups maps each group Name to its Code, so a
 * lookup by display text yields the stored code, and PowerGroups starts as a separate copy of that
 * map.
 */
using System.Collections.Generic;

namespace LineData
{
    /// <summary>An operation group or step: its stored code and display name.</summary>
    public class OptDefine
    {
        /// <summary>
        /// OptDefine does not override Equals or GetHashCode, so dictionaries keyed by it, such as
        /// OptData.DEFAULTS, match by reference. A new OptDefine with the same code is a different
        /// key from the static field.
        /// </summary>
        public OptDefine(string code, string name)
        {
            Code = code;
            Name = name;
        }

        /// <summary>
        /// Code and Name have only getters, so an instance cannot change after construction and can
        /// be shared as a static field and a dictionary key.
        /// </summary>
        public string Code { get; }
        public string Name { get; }
    }

    /// <summary>The operation groups that OptParser runs; each has a start and a stop step list in OptData.</summary>
    public class OptGroup
    {
        /// <summary>
        /// Adding a group here without an entry in OptData.DEFAULTS gives it no start or stop rows
        /// from Init.
        /// </summary>
        public static readonly OptDefine Charge = new OptDefine("CHARGE", "下料");
        public static readonly OptDefine Water = new OptDefine("WATER", "进水");
        public static readonly OptDefine WaterHot = new OptDefine("WATER_HOT", "进热水");
        public static readonly OptDefine Reflux = new OptDefine("REFLUX", "回流");
        public static readonly OptDefine Push = new OptDefine("PUSH", "推水");
        public static readonly OptDefine CyclePush = new OptDefine("CYCLE_PUSH", "循环推水");
        public static readonly OptDefine Out = new OptDefine("OUT", "出料");
        public static readonly OptDefine CycleOut = new OptDefine("CYCLE_OUT", "循环出料");
        public static readonly OptDefine Drain = new OptDefine("DRAIN", "排空");
        public static readonly OptDefine DrawLoop = new OptDefine("DRAW_LOOP", "抽料循环");
        public static readonly OptDefine DrawPipe = new OptDefine("DRAW_PIPE", "抽管道");
        public static readonly OptDefine FastFill = new OptDefine("FAST_FILL", "快速补料");
        public static readonly OptDefine FastOut = new OptDefine("FAST_OUT", "快速出料");
        public static readonly OptDefine FastDrain = new OptDefine("FAST_DRAIN", "快速排空");
        public static readonly OptDefine WaterAscent = new OptDefine("WATER_ASCENT", "转料到升料罐");
        public static readonly OptDefine AscentWater = new OptDefine("ASCENT_WATER", "升料罐进水");
        public static readonly OptDefine AscentReflux = new OptDefine("ASCENT_REFLUX", "升料罐回流");
        public static readonly OptDefine AscentClean = new OptDefine("ASCENT_CLEAN", "升料罐清洗");
        public static readonly OptDefine AscentFill = new OptDefine("ASCENT_FILL", "升料罐补料");
        public static readonly OptDefine AscentOut = new OptDefine("ASCENT_OUT", "升料罐出料");
        public static readonly OptDefine AscentDrain = new OptDefine("ASCENT_DRAIN", "升料罐排空");
        public static readonly OptDefine AscentDrege = new OptDefine("ASCENT_DREGE", "升料罐排污");
        public static readonly OptDefine Ferment = new OptDefine("FERMENT", "发酵料进罐");
        public static readonly OptDefine FermentIn = new OptDefine("FERMENT_IN", "进发酵罐");
        public static readonly OptDefine FermentAscent = new OptDefine("FERMENT_ASCENT", "发酵料到升料罐");
        public static readonly OptDefine FermentWater = new OptDefine("FERMENT_WATER", "发酵罐进水");
        public static readonly OptDefine FermentOff = new OptDefine("FERMENT_OFF", "发酵罐冲洗");
        public static readonly OptDefine FermentDrege = new OptDefine("FERMENT_DREGE", "发酵罐排污");
        public static readonly OptDefine Dosing = new OptDefine("DOSING", "加药");
        public static readonly OptDefine DosingWater = new OptDefine("DOSING_WATER", "加药罐进水");
        public static readonly OptDefine DosingHot = new OptDefine("DOSING_HOT", "加药罐进热水");
        public static readonly OptDefine DosingOff = new OptDefine("DOSING_OFF", "加药罐冲洗");
        public static readonly OptDefine Pickling = new OptDefine("PICKLING", "酸化料进罐");
        /// <summary>
        /// Groups and PowerGroups are built from the fields above, so these fields must stay
        /// declared first. Two groups with the same Name would make the Groups initializer throw
        /// when the class first loads, because a dictionary initializer calls Add. PowerGroups
        /// copies Groups at load time, so a later change to one does not appear in the other.
        /// </summary>
        public static readonly OptDefine PicklingOff = new OptDefine("PICKLING_OFF", "酸化罐排污");

        /// <summary>Every group, name to code.</summary>
        public static readonly Dictionary<string, string> Groups = new Dictionary<string, string>
        {
            { Charge.Name, Charge.Code },
            { Water.Name, Water.Code },
            { WaterHot.Name, WaterHot.Code },
            { Reflux.Name, Reflux.Code },
            { Push.Name, Push.Code },
            { CyclePush.Name, CyclePush.Code },
            { Out.Name, Out.Code },
            { CycleOut.Name, CycleOut.Code },
            { Drain.Name, Drain.Code },
            { DrawLoop.Name, DrawLoop.Code },
            { DrawPipe.Name, DrawPipe.Code },
            { FastFill.Name, FastFill.Code },
            { FastOut.Name, FastOut.Code },
            { FastDrain.Name, FastDrain.Code },
            { WaterAscent.Name, WaterAscent.Code },
            { AscentWater.Name, AscentWater.Code },
            { AscentReflux.Name, AscentReflux.Code },
            { AscentClean.Name, AscentClean.Code },
            { AscentFill.Name, AscentFill.Code },
            { AscentOut.Name, AscentOut.Code },
            { AscentDrain.Name, AscentDrain.Code },
            { AscentDrege.Name, AscentDrege.Code },
            { Ferment.Name, Ferment.Code },
            { FermentIn.Name, FermentIn.Code },
            { FermentAscent.Name, FermentAscent.Code },
            { FermentWater.Name, FermentWater.Code },
            { FermentOff.Name, FermentOff.Code },
            { FermentDrege.Name, FermentDrege.Code },
            { Dosing.Name, Dosing.Code },
            { DosingWater.Name, DosingWater.Code },
            { DosingHot.Name, DosingHot.Code },
            { DosingOff.Name, DosingOff.Code },
            { Pickling.Name, Pickling.Code },
            { PicklingOff.Name, PicklingOff.Code },
        };

        /// <summary>The groups the function test page can run by hand: all of them.</summary>
        public static readonly Dictionary<string, string> PowerGroups = new Dictionary<string, string>(Groups);
    }
}
