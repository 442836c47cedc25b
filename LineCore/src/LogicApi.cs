/*
 * Provides the operator commands for meals, branches, stirring tanks, feed tables, feed towers and
 * automatic jobs. Most commands return an empty string on success, or a short message telling the
 * operator what to do first. Before acting they check state across MealManager, ManualManager and
 * AutoManager, so the meal, manual and automatic paths do not drive the same tank or group at the
 * same time. After acting they usually push changes through NetManager and write a USER entry
 * through LogData.
 */
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using LineData.Models;

namespace LineCore
{
    public class LogicApi
    {
        #region 分餐操作

        /// <summary>
        /// 分配开关
        /// </summary>
        /// <param name="isMeal"></param>
        /// <param name="groupId"></param>
        public static string MealRun(bool isMeal, int groupId)
        {
            // Refuses while the group's task is still processing an earlier switch.
            // MealManager.Tasks is a dictionary, so an unknown groupId throws KeyNotFoundException
            // rather than returning a message.
            if (MealManager.Tasks[groupId].IsDoing)
            {
                return "分餐操作还未完成，勿操作太快";
            }

            // The run state is changed first; then the config is pushed to the network and the
            // action is logged with the tank group number.
            MealManager.Tasks[groupId].ChangeRun(isMeal);
            NetManager.UpdateConfig();
            LineData.LogData.Add("USER", 0, (isMeal ? "打开分餐" : "关闭分餐") + string.Format("[{0}]", MealManager.Contexts[groupId].TankGroupNo));

            return "";
        }
        /// <summary>
        /// 分餐暂停/继续
        /// </summary>
        /// <param name="groupId"></param>
        public static string MealSuspend(int groupId)
        {
            if (MealManager.Tasks[groupId].IsDoing)
            {
                return "分餐操作还未完成，勿操作太快";
            }

            // The task's suspend flag decides the direction: a suspended task resumes and a
            // running one suspends. Resuming is refused while manual work runs on the group with
            // no meal running, or while any automatic work runs on the group; suspending has no
            // such checks.
            if (MealManager.Tasks[groupId].IsSuspend)
            {
                if (!MealManager.Tasks[groupId].IsMealRunning() && ManualManager.HasRun(groupId))
                {
                    return "请停止该组手动功能";
                }
                if (AutoManager.HasWork(groupId))
                {
                    return "请停止该组自动功能";
                }

                MealManager.Tasks[groupId].Recovery();
                LineData.LogData.Add("USER", 0, "继续分餐" + string.Format("[{0}]", MealManager.Contexts[groupId].TankGroupNo));
            }
            else
            {
                MealManager.Tasks[groupId].Suspend();
                LineData.LogData.Add("USER", 0, "暂停分餐" + string.Format("[{0}]", MealManager.Contexts[groupId].TankGroupNo));
            }

            return string.Empty;
        }

        /// <summary>
        /// 删除分餐
        /// </summary>
        /// <param name="id"></param>
        /// <param name="groupId"></param>
        public static string MealDel(int id, int groupId)
        {
            // Deletion is refused only when the meal is the group's current meal and that meal is
            // running. Otherwise the record is deleted and ChangeMeal makes the task pick up the
            // changed meal list.
            if (MealManager.Contexts[groupId].CurrentMeal != null && MealManager.Contexts[groupId].CurrentMeal.Id == id && MealManager.Tasks[groupId].IsMealRunning())
            {
                return "当前分餐正在运行，无法删除！";
            }

            LineData.MealData.DeleteOne(id);
            MealManager.Tasks[groupId].ChangeMeal();
            LineData.LogData.Add("USER", 0, "删除分餐");
            return string.Empty;
        }

        /// <summary>
        /// 保存分餐
        /// </summary>
        /// <param name="data"></param>
        /// <param name="ids"></param>
        public static int MealSave(MealModel data, List<int> ids, List<int> dayCounts = null, List<int> percents = null)
        {
            int mealId = data.Id;

            // When the DOSING_FERMENT config is true, a meal may not use dosing and fermentation
            // together: dosing is cleared and fermentation kept. bool.Parse throws if the value is
            // not true or false.
            if (bool.Parse(LineData.ConfigData.GetOne("DOSING_FERMENT")) && data.Dosing == 1 && data.Ferment == 1)
            {
                data.Dosing = 0;
            }

            // An Id above 0 updates the existing record. Otherwise a new record is inserted, and
            // its returned id is used for the branch relations and as the return value.
            if (data.Id > 0)
            {
                LineData.MealData.SaveOne(data);
            }
            else
            {
                mealId = LineData.MealData.AddOne(data);
            }

            // Missing lists default to one entry per branch id: the meal's DayCount converted to
            // int, and 100 percent. For example, ids [3, 5] with DayCount 10 give dayCounts [10,
            // 10] and percents [100, 100]. Lists passed in are used as given.
            if (dayCounts == null)
            {
                dayCounts = new List<int>();
                foreach (var id in ids)
                {
                    dayCounts.Add((int)data.DayCount);
                }
            }
            if (percents == null)
            {
                percents = new List<int>();
                foreach (var id in ids)
                {
                    percents.Add(100);
                }
            }
            LineData.MealData.UpdateBranchRelation(mealId, ids, dayCounts, percents);
            
            NetManager.UpdateMeal();
            // The task is looked up by the meal's TankGroupId, so the meal must belong to a loaded
            // group.
            MealManager.Tasks[data.TankGroupId].ChangeMeal();
            LineData.LogData.Add("USER", 0, "保存分餐");

            return mealId;
        }

        #endregion

        #region 分路操作

        /// <summary>
        /// 保存分路
        /// </summary>
        /// <param name="data"></param>
        public static void BranchSave(BranchModel data)
        {
            LineData.BranchData.SaveOne(data);
            // The branch's group leads to its tank group, whose task is refreshed after the save.
            var tankGroupId = LineData.BranchGroupData.GetOne(data.GroupId).TankGroupId;
            MealManager.Tasks[tankGroupId].ChangeMeal(); // 清除比重
            NetManager.UpdateBranch();
            LineData.LogData.Add("USER", 0, string.Format("保存分路[{0}]", data.No));
        }

        #endregion

        #region 搅拌罐操作

        #region 自动模式1

        /// <summary>
        /// 搅拌罐暂停/继续
        /// </summary>
        /// <param name="tankId"></param>
        public static string TankSuspend(int tankNo, int tankId, int groupId)
        {
            if (MealManager.Tasks[groupId].IsDoing)
            {
                return "分餐操作还未完成，勿操作太快";
            }

            // The job's own suspend flag picks the direction. Resuming needs a running meal and,
            // in order: the meal not suspended, no manual or automatic function on the tank, the
            // job not busy, and no water supply in progress.
            if (MealManager.Contexts[groupId].Jobs[tankId].IsSuspend)
            {
                if (MealManager.Tasks[groupId].IsSuspend)
                {
                    return "先继续分餐";
                }
                if (ManualManager.IsFunc(tankNo))
                {
                    return "先停止手动功能";
                }
                if (AutoManager.Context.IsWork(tankNo))
                {
                    return "先停止自动功能";
                }

                // When the meal is not running, both resume and suspend do nothing and still
                // return an empty string.
                if (MealManager.Tasks[groupId].IsMealRunning())
                {
                    if (MealManager.Contexts[groupId].Jobs[tankId].IsDoing())
                    {
                        return "任务操作还未完成，勿操作太快";
                    }
                    if (MealManager.Contexts[groupId].Jobs[tankId].IsSupply)
                    {
                        return "先停止补水";
                    }

                    MealManager.Contexts[groupId].Jobs[tankId].Recovery();
                    LineData.LogData.Add("USER", 0, string.Format("任务{0}继续[{1}]", LineMeal.Utils.GetTankStatus(MealManager.Contexts[groupId].Jobs[tankId].Status), MealManager.Contexts[groupId].Jobs[tankId].GetTank().No));
                }
            }
            else
            {

                if (MealManager.Tasks[groupId].IsMealRunning())
                {
                    if (MealManager.Contexts[groupId].Jobs[tankId].IsDoing())
                    {
                        return "任务操作还未完成，勿操作太快";
                    }

                    // Suspending needs only a running meal and a job that is not busy.
                    MealManager.Contexts[groupId].Jobs[tankId].Suspend();
                    LineData.LogData.Add("USER", 0, string.Format("任务{0}暂停[{1}]", LineMeal.Utils.GetTankStatus(MealManager.Contexts[groupId].Jobs[tankId].Status), MealManager.Contexts[groupId].Jobs[tankId].GetTank().No));
                }
            }

            return string.Empty;
        }
        /// <summary>
        /// 搅拌罐跳过
        /// </summary>
        /// <param name="tankId"></param>
        public static string TankSkip(int tankNo, int tankId, int groupId)
        {
            // Skipping needs a job that is not suspended. With no meal running nothing happens and
            // success is returned; CanSkip decides whether the job's current state may be skipped.
            if (MealManager.Contexts[groupId].Jobs[tankId].IsSuspend)
            {
                return "先继续任务";
            }

            if (MealManager.Tasks[groupId].IsMealRunning())
            {
                if (!MealManager.Contexts[groupId].Jobs[tankId].CanSkip)
                {
                    return "该状态不支持跳过";
                }

                MealManager.Contexts[groupId].Jobs[tankId].Skip();
                LineData.LogData.Add("USER", 0, string.Format("任务{0}跳过[{1}]", LineMeal.Utils.GetTankStatus(MealManager.Contexts[groupId].Jobs[tankId].Status), MealManager.Contexts[groupId].Jobs[tankId].GetTank().No));
            }

            return string.Empty;
        }
        /// <summary>
        /// 搅拌罐补水
        /// </summary>
        /// <param name="tankId"></param>
        public static string TankSupply(int tankNo, int tankId, int groupId)
        {
            if (MealManager.Tasks[groupId].IsDoing)
            {
                return "分餐操作还未完成，勿操作太快";
            }

            // Supply works only on a running meal, for a job that is not busy, is suspended, and
            // is in a state that allows supply. The same call stops supply when it is running and
            // starts it otherwise; manual and automatic functions on the tank block it first.
            if (MealManager.Tasks[groupId].IsMealRunning())
            {
                if (ManualManager.IsFunc(tankNo))
                {
                    return "先停止手动功能";
                }
                if (AutoManager.Context.IsWork(tankNo))
                {
                    return "先停止自动功能";
                }

                if (MealManager.Contexts[groupId].Jobs[tankId].IsDoing())
                {
                    return "任务操作还未完成，勿操作太快";
                }
                else if (!MealManager.Contexts[groupId].Jobs[tankId].IsSuspend)
                {
                    return "先暂停任务！";
                }
                else if (!MealManager.Contexts[groupId].Jobs[tankId].CanSupply)
                {
                    return "该状态不支持补水";
                }
                else if (MealManager.Contexts[groupId].Jobs[tankId].IsSupply)
                {
                    MealManager.Contexts[groupId].Jobs[tankId].StopSupply();
                    LineData.LogData.Add("USER", 0, string.Format("任务{0}停止补水[{1}]", LineMeal.Utils.GetTankStatus(MealManager.Contexts[groupId].Jobs[tankId].Status), MealManager.Contexts[groupId].Jobs[tankId].GetTank().No));
                }
                else
                {
                    MealManager.Contexts[groupId].Jobs[tankId].StartSupply();
                    LineData.LogData.Add("USER", 0, string.Format("任务{0}开始补水[{1}]", LineMeal.Utils.GetTankStatus(MealManager.Contexts[groupId].Jobs[tankId].Status), MealManager.Contexts[groupId].Jobs[tankId].GetTank().No));
                }
            }
            else
            {
                return "无效操作";
            }

            return string.Empty;
        }

        #endregion

        #region 手动操作

        /// <summary>
        /// 手动操作前检查
        /// </summary>
        /// <param name="tankId"></param>
        /// <returns></returns>
        public static string ManualCan(int tankNo, int tankId, int groupId)
        {
            // With the meal running, the tank's job must be suspended and not supplying; with the
            // meal stopped, the whole meal must be suspended. In both cases an automatic job on
            // the tank must be absent or suspended. The group's meal suspend flag is not checked
            // while the meal runs.
            if (MealManager.Tasks[groupId].IsMealRunning())
            {
                if (!MealManager.Contexts[groupId].Jobs[tankId].IsSuspend)
                {
                    return "先暂停任务！";
                }
                if (MealManager.Contexts[groupId].Jobs[tankId].IsSupply)
                {
                    return "先停止补水";
                }
            }
            else if (!MealManager.Tasks[groupId].IsSuspend)
            {
                return "先暂停分餐！";
            }
            if (AutoManager.Context.IsWork(tankNo) && !AutoManager.Context.Jobs[tankNo].IsSuspend)
            {
                return "先暂停或停止自动功能";
            }

            return string.Empty;
        }
        /// <summary>
        /// 手动开始搅拌
        /// </summary>
        public static string ManualStirStart(TankModel tank)
        {
            // Stirring starts and stops without the ManualCan checks, and the log call passes 1
            // here and 2 in ManualStirStop instead of 0.
            ManualManager.StartStir(tank, false);
            LineData.LogData.Add("USER", 1, "开始搅拌");
            return string.Empty;
        }
        /// <summary>
        /// 手动关闭搅拌
        /// </summary>
        public static string ManualStirStop(TankModel tank)
        {
            ManualManager.StopStir(tank);
            LineData.LogData.Add("USER", 2, "停止搅拌");
            return string.Empty;
        }
        /// <summary>
        /// 手动开启
        /// </summary>
        public static string ManualStart(TankModel tank, int branchNo, int fieldNo, int speed, KeyValuePair<string, string> obj, List<BranchModel> branchList, int fermentNo = -1)
        {
            // Group-level checks come first, then the per-tank manual busy check, then validation
            // of the chosen operation. Only when every check passes is ManualManager.Start called
            // with list indexes; each index stays -1 for anything not selected.
            var can = ManualCan(tank.No, tank.Id, tank.GroupId);
            if (!string.IsNullOrEmpty(can))
            {
                return can;
            }
            if (ManualManager.IsDoing(tank.No))
            {
                return "手动操作还未完成，勿操作太快";
            }

            int branchIndex = -1;
            int fieldIndex = -1;
            int fermentIndex = -1;

            // 检查操作是否可用
            if (obj.Value == LineData.OptGroup.Ferment.Code || obj.Value == LineData.OptGroup.FermentIn.Code || obj.Value == LineData.OptGroup.FermentAscent.Code || obj.Value == LineData.OptGroup.FermentWater.Code || obj.Value == LineData.OptGroup.FermentOff.Code || obj.Value == LineData.OptGroup.FermentDrege.Code)
            {
                if (tank.Ferment == null)
                {
                    return "未配置发酵罐";
                }
                if (obj.Value == LineData.OptGroup.FermentAscent.Code && tank.Ascent == null)
                {
                    return "未配置回水罐";
                }
            }
            else if (obj.Value == LineData.OptGroup.Dosing.Code || obj.Value == LineData.OptGroup.DosingWater.Code || obj.Value == LineData.OptGroup.DosingHot.Code || obj.Value == LineData.OptGroup.DosingOff.Code)
            {
                if (tank.Dosing == null)
                {
                    return "未配置加药罐";
                }
            }
            else if (obj.Value == LineData.OptGroup.AscentDrain.Code || obj.Value == LineData.OptGroup.AscentFill.Code || obj.Value == LineData.OptGroup.AscentOut.Code || obj.Value == LineData.OptGroup.AscentDrege.Code || obj.Value == LineData.OptGroup.FastDrain.Code || obj.Value == LineData.OptGroup.FastFill.Code || obj.Value == LineData.OptGroup.FastOut.Code || obj.Value == LineData.OptGroup.FermentAscent.Code || obj.Value == LineData.OptGroup.AscentClean.Code || obj.Value == LineData.OptGroup.AscentReflux.Code || obj.Value == LineData.OptGroup.AscentWater.Code || obj.Value == LineData.OptGroup.WaterAscent.Code)
            {
                if (tank.Ascent == null)
                {
                    return "未配置回水罐";
                }
            }
            else if (obj.Value == LineData.OptGroup.Pickling.Code || obj.Value == LineData.OptGroup.PicklingOff.Code)
            {
                if (tank.Pickling == null)
                {
                    return "未配置酸洗桶";
                }
            }

            // AscentClean and AscentWater test for a null Ascent again, together with the tank's
            // clean and water flags.
            if (obj.Value == LineData.OptGroup.AscentClean.Code && (tank.Ascent == null || tank.Ascent.IsClean == 0))
            {
                return "无回罐清洗";
            }

            if (obj.Value == LineData.OptGroup.AscentWater.Code && (tank.Ascent == null || tank.Ascent.IsWater == 0) )
            {
                return "无回罐加水";
            }

            // Ascent is not null here, because AscentReflux is in the ascent list, whose null case
            // returned earlier. Likewise, FermentWater and FermentIn below are in the ferment
            // list, so Ferment is set for them.
            if (obj.Value == LineData.OptGroup.AscentReflux.Code && tank.Ascent.IsReflux == 0)
            {
                return "无回罐回流";
            }

            if (obj.Value == LineData.OptGroup.FermentWater.Code && tank.Ferment.IsWater == 0)
            {
                return "无酵罐加水";
            }

            if (obj.Value == LineData.OptGroup.FermentIn.Code && tank.Ferment.IsIn == 0)
            {
                return "无酵罐进酵";
            }

            // 检查需要选择分路的操作
            if (obj.Value == LineData.OptGroup.Push.Code
                || obj.Value == LineData.OptGroup.CyclePush.Code
                || obj.Value == LineData.OptGroup.Out.Code
                || obj.Value == LineData.OptGroup.CycleOut.Code
                || obj.Value == LineData.OptGroup.Drain.Code
                || obj.Value == LineData.OptGroup.AscentDrain.Code
                || obj.Value == LineData.OptGroup.AscentFill.Code
                || obj.Value == LineData.OptGroup.AscentOut.Code
                || obj.Value == LineData.OptGroup.FastFill.Code
                || obj.Value == LineData.OptGroup.FastDrain.Code
                || obj.Value == LineData.OptGroup.FastOut.Code
                || obj.Value == LineData.OptGroup.DrawLoop.Code
                || obj.Value == LineData.OptGroup.DrawPipe.Code
                )
            {
                // Operations that move feed or water through a branch need a branch number of at
                // least 1. The branch is searched by number in branchList and must belong to the
                // tank's group; its position becomes branchIndex, so branch 4 found at position 2
                // gives 2.
                if (branchNo < 1)
                {
                    return "该操作需要选择分路";
                }

                for (int i = 0; i < branchList.Count; i++)
                {
                    if (branchList[i].No == branchNo)
                    {
                        if (branchList[i].Group.TankGroupId != tank.GroupId)
                        {
                            return "该分路不在搅拌罐组内";
                        }
                        branchIndex = i;
                        break;
                    }
                }

                // A number not present in branchList leaves branchIndex at -1 and is refused.
                if (branchIndex < 0)
                {
                    return "该分路不可操作";
                }
            }

            // 检查禁用操作
            if (obj.Value == LineData.OptGroup.FastDrain.Code || obj.Value == LineData.OptGroup.FastFill.Code || obj.Value == LineData.OptGroup.FastOut.Code)
            {
                // Every code tested here is in the branch list above, so branchIndex is a valid
                // position. A PushStatus of 1 bars the fast operations on that branch, and a
                // DrainStatus of 1 bars the drain operations.
                if (branchList[branchIndex].PushStatus == 1)
                {
                    return "该分路不能进行该操作";
                }
            }
            if (obj.Value == LineData.OptGroup.FastDrain.Code || obj.Value == LineData.OptGroup.AscentDrain.Code || obj.Value == LineData.OptGroup.Drain.Code)
            {
                if (branchList[branchIndex].DrainStatus == 1)
                {
                    return "该分路不能进行该操作";
                }
            }


            if (obj.Value == LineData.OptGroup.Out.Code || obj.Value == LineData.OptGroup.AscentOut.Code || obj.Value == LineData.OptGroup.CycleOut.Code|| obj.Value == LineData.OptGroup.FastOut.Code)
            {
                // Outlet operations also need a feed outlet number. It is searched in the chosen
                // branch's FieldList, and its position becomes fieldIndex.
                if (fieldNo < 1)
                {
                    return "该操作需要选择料口";
                }

                for (int i = 0; i < branchList[branchIndex].FieldList.Count; i++)
                {
                    if (branchList[branchIndex].FieldList[i].No == fieldNo)
                    {
                        fieldIndex = i;
                        break;
                    }
                }

                if (fieldIndex < 0)
                {
                    return "该料口不可操作";
                }
            }

            // When the tank's ferment setup takes ferment in per lot, FermentIn needs a ferment
            // tank number that exists in FermentList and itself allows lot intake.
            if (obj.Value == LineData.OptGroup.FermentIn.Code && tank.Ferment != null && tank.Ferment.IsLotIn == 1)
            {
                if (fermentNo < 1)
                {
                    return "该操作需要选择酵罐";
                }

                for (int i = 0; i < tank.FermentList.Count; i++)
                {
                    if (tank.FermentList[i].No == fermentNo)
                    {
                        if (tank.FermentList[i].IsLotIn != 1)
                        {
                            return "该酵罐无进酵功能";
                        }
                        fermentIndex = i;
                        break;
                    }
                }

                if (fermentIndex < 0)
                {
                    return "该酵罐不可操作";
                }
            }
            // For lot output and lot water, the ferment number is matched the same way. Here
            // fermentNo is not required, and a number with no match leaves fermentIndex at -1
            // without a message.
            if ((obj.Value == LineData.OptGroup.Ferment.Code || obj.Value == LineData.OptGroup.FermentOff.Code || obj.Value == LineData.OptGroup.FermentDrege.Code) && tank.Ferment != null && tank.Ferment.IsLotOut == 1)
            {
                for (int i = 0; i < tank.FermentList.Count; i++)
                {
                    if (tank.FermentList[i].No == fermentNo)
                    {
                        if (tank.FermentList[i].IsLotOut != 1)
                        {
                            return "该酵罐无出酵功能";
                        }
                        fermentIndex = i;
                        break;
                    }
                }
            }
            if ((obj.Value == LineData.OptGroup.FermentWater.Code || obj.Value == LineData.OptGroup.FermentAscent.Code) && tank.Ferment != null && tank.Ferment.IsLotWater == 1)
            {
                for (int i = 0; i < tank.FermentList.Count; i++)
                {
                    if (tank.FermentList[i].No == fermentNo)
                    {
                        if (tank.FermentList[i].IsLotWater != 1)
                        {
                            return "该酵罐无加水功能";
                        }
                        fermentIndex = i;
                        break;
                    }
                }
            }

            // ManualManager.Start reports whether the operation started; false becomes a generic
            // invalid-operation message.
            if (!ManualManager.Start(obj.Key, obj.Value, speed, tank, branchList, branchIndex, fieldIndex, fermentIndex))
            {
                return "无效操作！";
            }

            return string.Empty;
        }
        /// <summary>
        /// 手动关闭
        /// </summary>
        public static string ManualStop(int tankNo, int tankId, int groupId)
        {
            // Stopping runs the same ManualCan and busy checks as starting. A manual function
            // therefore cannot be stopped while the group or its automatic job is in a state that
            // would block starting one.
            var can = ManualCan(tankNo, tankId, groupId);
            if (!string.IsNullOrEmpty(can))
            {
                return can;
            }
            if (ManualManager.IsDoing(tankNo))
            {
                return "手动操作还未完成，勿操作太快";
            }

            ManualManager.Stop(tankNo);

            return string.Empty;
        }

        #endregion
        #endregion

        #region 料量配置

        /// <summary>
        /// 获取加料量，克
        /// </summary>
        /// <param name="stage">生长周期：0育成，1怀孕，2哺乳</param>
        /// <param name="birthday">生日</param>
        /// <param name="littleNum">胎头数</param>
        /// <param name="feed">料量配置</param>
        /// <returns>料量需要大于0</returns>
        public static double GetFeedWeight(int stage, int birthday, int littleNum, FeedConfig feed)
        {
            // A null config is replaced by the stored feed configuration; callers may pass one in
            // to avoid reloading it.
            if (feed == null)
            {
                feed = LineData.ConfigData.GetFeed();
            }

            double weight;

            // Stage 0 uses the flat Normal amount, and every stage scales its table value by 1000.
            if (stage == 0)
            {
                weight = feed.Normal * 1000;
            }
            else if (stage == 1)
            {
                // The day from GetDay is clamped at -7, and a negative day -d reads Pregnant[d -
                // 1]. So -1 reads index 0, and -7 or below reads index 6; a day of 0 or later
                // gives 0.
                var day = LineData.BranchData.GetDay(birthday);

                if (day < -7)
                {
                    day = -7;
                }
                if (day < 0)
                {
                    weight = feed.Pregnant[-day - 1] * 1000;
                }
                else
                {
                    weight = 0;
                }
            }
            else
            {
                // Other stages clamp the day to 0..28 and the litter size to 7..13, then read
                // Partum[day][size - 7]. For example, day 30 with littleNum 5 reads Partum[28][0],
                // and day 3 with 10 reads Partum[3][3].
                var day = LineData.BranchData.GetDay(birthday);

                if (day < 0)
                {
                    day = 0;
                }
                if (day > 28)
                {
                    day = 28;
                }
                var num = littleNum;
                if (num < 7)
                {
                    num = 7;
                }
                if (num > 13)
                {
                    num = 13;
                }

                weight = feed.Partum[day][num - 7] * 1000;
            }

            return weight;
        }

        /// <summary>
        /// 批量修改料量
        /// </summary>
        /// <param name="day"></param>
        /// <param name="weight"></param>
        public static void FeedUpdate(int day, int weight)
        {
            // Writes the day and weight under the NORMAL key, pushes the feed table to the network
            // and logs the change.
            LineData.FeedData.Update(day, weight, "NORMAL");
            NetManager.UpdateFeed();
            LineData.LogData.Add("USER", 0, string.Format("更新料量表：{0}天龄{1}克", day, weight));
        }

        /// <summary>
        /// 重置料量
        /// </summary>
        public static void FeedDefault()
        {
            // Resets the NORMAL feed table, then pushes it out and logs.
            LineData.FeedData.Default("NORMAL");
            NetManager.UpdateFeed();
            LineData.LogData.Add("USER", 0, "重置天龄");
        }

        #endregion

        #region 料塔操作

        /// <summary>
        /// 运转/停止料塔
        /// </summary>
        /// <param name="id"></param>
        /// <param name="status">1运转，0停止</param>
        public static string TowerOpen(int id, int status)
        {
            var tower = LineData.TowerData.GetOne(id);

            // Turning a tower on is refused while any tank it feeds has a meal job switching
            // towers. Tanks without a job in their group's context are skipped.
            if (status == 1)
            {
                var tanks = LineData.TowerData.GetTanks(id);
                foreach (var tank in tanks)
                {
                    if (MealManager.Contexts[tank.GroupId].Jobs.ContainsKey(tank.Id) && MealManager.Contexts[tank.GroupId].Jobs[tank.Id].IsSwitch)
                    {
                        return "正在切换料塔，不可操作";
                    }
                }
            }

            if (status == 1)
            {
                // For a tower with IsInc set, every running IsInc tower with the same GroupNo is
                // turned off first, so afterwards this tower is the only running one of them. If
                // this tower was already running it matches too, but is turned back on below.
                if (tower.IsInc == 1)
                {
                    var towers = LineData.TowerData.GetList(null);
                    foreach (var m in towers)
                    {
                        if (m.GroupNo == tower.GroupNo && m.IsInc == 1 && m.Status == 1)
                        {
                            // 关闭其它料塔
                            LineData.TowerData.ChangeStatus(m.Id, 0);
                        }
                    }
                }
            }

            // Turning a tower off skips both checks. KeepTower is called only after the stored
            // status has changed.
            LineData.TowerData.ChangeStatus(id, status);
            MonitorManager.KeepTower();
            LineData.LogData.Add("USER", 0, (status == 1 ? "打开料塔" : "关闭料塔") + string.Format("[{0}]", tower.No));
            return string.Empty;
        }

        /// <summary>
        /// 启动、取消加料自动气锤。
        /// 加料自动气锤：当料塔达到高位或者满足最低限度，达成时每经过（用户自定义/料塔默认）设置的加料时间长度，启动加料气锤敲打加料桶，敲打时间（用户自定义/料塔默认）。
        /// 响应料塔的开锤操作，但料塔依旧启动加料气锤
        /// </summary>
        /// <param name="id"></param>
        /// <param name="status">1启动，0取消</param>
        public static void TowerHammerAuto(int id, int no, int status)
        {
            // Only the stored flag changes; no state checks are made and no network update is
            // pushed.
            LineData.TowerData.ChangeAutoHammer(id, status);
            LineData.LogData.Add("USER", 0, (status == 1 ? "启动加料自动气锤" : "停止加料自动气锤") + string.Format("[{0}]", no));
        }

        #endregion

        #region 自动模式2
        /// <summary>
        /// 自动功能前检查
        /// </summary>
        public static string AutoCan(int tankNo, int groupId)
        {
            // Automatic functions need the meal not running and suspended, no manual function on
            // the tank, and no automatic job already working on it.
            if (MealManager.Tasks[groupId].IsMealRunning())
            {
                return "分餐正在运行";
            }
            if (!MealManager.Tasks[groupId].IsSuspend)
            {
                return "请暂停分餐";
            }
            if (ManualManager.IsFunc(tankNo))
            {
                return "请停止手动功能";
            }
            if (AutoManager.Context.IsWork(tankNo))
            {
                return "运行中";
            }

            return string.Empty;
        }
        /// <summary>
        /// 开始制作发酵水
        /// </summary>
        /// <param name="tank"></param>
        /// <param name="weight">制发酵水总量</param>
        /// <param name="scale">比例</param>
        /// <param name="mixMinute">搅拌时长，分钟</param>
        /// <param name="fermentIndex">-1的话直接用tank的发酵罐配置，否则使用具体的发酵罐</param>
        /// <param name="isCharge">是否回补到料塔</param>
        /// <param name="hotScale">需要回补热水的比例，小于0则用温度计算</param>
        /// <returns></returns>
        public static string AutoMakeFerment(TankModel tank, double weight, double scale, int mixMinute, int fermentIndex, bool isCharge, double hotScale, bool isAscent)
        {
            var can = AutoCan(tank.No, tank.GroupId);
            if (!string.IsNullOrEmpty(can))
            {
                return can;
            }
            if (tank.Ferment == null)
            {
                return "未配置发酵罐";
            }
            if (tank.Ferment.IsIn != 1)
            {
                return "无酵罐进酵";
            }

            // A chosen ferment tank must allow lot intake and supplies the minimum amount. Without
            // one, the tank's ferment setup is used, and it is refused if it requires a chosen
            // tank. For example, MinMake 200 and weight 150 return the minimum-amount message with
            // 200.
            if (fermentIndex > -1)
            {
                if (tank.FermentList[fermentIndex].IsLotIn != 1)
                {
                    return "该酵罐无进酵";
                }
                if (weight < tank.FermentList[fermentIndex].MinMake)
                {
                    return string.Format("最小总量为{0}KG", tank.FermentList[fermentIndex].MinMake);
                }
            }
            else
            {
                if (tank.Ferment.IsLotIn == 1)
                {
                    return "未选择酵罐";
                }
                if (weight < tank.Ferment.MinMake)
                {
                    return string.Format("最小总量为{0}KG", tank.Ferment.MinMake);
                }
            }

            if (weight > tank.MaxWeight)
            {
                return string.Format("超出搅拌罐量程{0}KG", tank.MaxWeight);
            }

            AutoManager.Context.StartMakeFerment(tank, weight, scale, mixMinute, fermentIndex, isCharge, hotScale, isAscent);
            LineData.LogData.Add("USER", 0, "开始制作发酵水");

            return string.Empty;
        }
        /// <summary>
        /// 开始测试，持续往酵罐加水
        /// </summary>
        /// <param name="tank"></param>
        /// <param name="weight">制发酵水总量</param>
        /// <returns></returns>
        public static string AutoTest(TankModel tank, double weight, int mixMinute, int sleepSeconds)
        {
            var can = AutoCan(tank.No, tank.GroupId);
            if (!string.IsNullOrEmpty(can))
            {
                return can;
            }
            if (tank.Ferment == null)
            {
                return "未配置发酵罐";
            }
            if (tank.Ferment.IsIn != 1)
            {
                return "无酵罐进酵";
            }

            // Unlike AutoMakeFerment, the test checks no amount limits and writes no log entry.
            AutoManager.Context.StartTest(tank, weight, mixMinute, sleepSeconds);

            return string.Empty;
        }
        /// <summary>
        /// 开始清洗管道
        /// </summary>
        /// <param name="tank"></param>
        /// <param name="oneWeight">单次用水量</param>
        /// <param name="ids">选择清洗的分路号</param>
        /// <param name="outs">分路对应的料口状态，料口开启状态true，关闭状态false</param>
        /// <param name="isCleanPipe">清理管内饲料</param>
        /// <returns></returns>
        public static string AutoCleanPipe(TankModel tank, double oneWeight, List<int> ids, Dictionary<int, Dictionary<int, bool>> outs, bool isCleanPipe)
        {
            var can = AutoCan(tank.No, tank.GroupId);
            if (!string.IsNullOrEmpty(can))
            {
                return can;
            }

            // A temporary job and CleanOutStrategy are built only to predict the water per item
            // before anything starts. The strategy gets oneWeight times 1000, and each prediction
            // is compared with MaxWeight times 1000; oneWeight 0.5 and MaxWeight 2 give 500
            // against a limit of 2000. StartCleanPipe then receives the unscaled oneWeight.
            var job = new LineAuto.AutoJob(AutoManager.Context){ Tank = tank, Kind = LineAuto.AutoKind.自动清洗管道};
            var calc = new LineAuto.Strategy.CleanOutStrategy(AutoManager.Context, job){ OneWeight = oneWeight * 1000, Ids = ids, Outs = outs, IsCleanPipe = isCleanPipe };
            calc.Calc();
            foreach (var item in calc.WaterWeight)
            {
                if (item.Value > tank.MaxWeight * 1000)
                {
                    return "水量超过搅拌罐容量";
                }
            }

            AutoManager.Context.StartCleanPipe(tank, oneWeight, ids, outs, isCleanPipe);
            LineData.LogData.Add("USER", 0, "开始清洗管道");
            return string.Empty;
        }
        /// <summary>
        /// 任务暂停
        /// </summary>
        public static string AutoSuspend(int tankNo)
        {
            // The job's suspend flag picks the direction. Resuming is refused while a manual
            // function runs on the tank, and only pausing is logged.
            if (!AutoManager.Context.IsWork(tankNo))
            {
                return "未运行";
            }
            if (AutoManager.Context.Jobs[tankNo].IsDoing)
            {
                return "自动操作还未完成，勿操作太快";
            }

            if (AutoManager.Context.Jobs[tankNo].IsSuspend)
            {
                if (ManualManager.IsFunc(tankNo))
                {
                    return "先停止手动功能";
                }

                AutoManager.Context.Jobs[tankNo].Recovery();
            }
            else
            {
                AutoManager.Context.Jobs[tankNo].Suspend();
                LineData.LogData.Add("USER", 0, "暂停自动操作");
            }

            return string.Empty;
        }
        /// <summary>
        /// 任务终止
        /// </summary>
        public static string AutoStop(int tankNo)
        {
            if (!AutoManager.Context.IsWork(tankNo))
            {
                return "未运行";
            }

            // Ending needs no busy or suspend check.
            AutoManager.Context.Jobs[tankNo].End();
            LineData.LogData.Add("USER", 0, "停止自动操作");
            return string.Empty;
        }
        /// <summary>
        /// 完成当前状态
        /// </summary>
        public static string AutoSkip(int tankNo)
        {
            if (!AutoManager.Context.IsWork(tankNo))
            {
                return "未运行";
            }
            if (AutoManager.Context.Jobs[tankNo].IsSuspend)
            {
                return "先继续功能";
            }

            // A job that cannot skip its current state is left as it is, and success is still
            // returned.
            if (AutoManager.Context.Jobs[tankNo].CanSkip)
            {
                AutoManager.Context.Jobs[tankNo].Skip();
                LineData.LogData.Add("USER", 0, "跳过自动操作");
            }

            return string.Empty;
        }
        #endregion

        /// <summary>
        /// 系统重启
        /// </summary>
        public static void MainRestart()
        {
            // The core is stopped before the machine restarts. cmd then runs shutdown -r with a
            // zero-second delay, which reboots Windows at once.
            CoreManager.Stop();

            var message = string.Format("shutdown -r -t {0}", 0);
            System.Diagnostics.Process.Start("cmd.exe", "/C " + message);
        }
    }
}
