/*
 * Holds the runtime state of one feeding run and turns the configured meal into a plan of tank
 * weight targets. InitValue clears progress. Once CurrentMeal is set, InitRaise reloads parameters
 * through UpdateParam, loads the meal's branches and fills RaiseBranchList entry for entry with
 * BranchList, giving each branch its push steps and each field its feed steps. Run lazily builds
 * the state object for Status through GetState, passing this context, and calls its Handler. The
 * weight checks compare scale readings times 1000 with NextWeigt and simulate readings in imitate
 * mode, and Save and Recover keep the context, minus CurrentState, in meal.xml.
 */
using LineData;
using LineData.Models;
using LineDevice;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace LineCore
{
    /// <summary>
    /// 配餐运行期上下文
    /// </summary>
    public class MealContext
    {
        /// <summary>
        /// 模拟称重每次等待毫秒数
        /// </summary>
        public const int IMITATE_SECOND = 2000;

        /// <summary>
        /// Save writes this file under AppDomain.CurrentDomain.BaseDirectory, Clear deletes it and
        /// Recover reads it back, and all three build the same path.
        /// </summary>
        private const string FILE_NAME = "meal.xml";
        /// <summary>
        /// UpdateParam also multiplies MAX_WEIGHT and ASCENT_MAX_WEIGHT by this value to put them
        /// in the same thousandfold unit as the other weights, so changing it rescales both limits.
        /// </summary>
        public const int STATE_DELAY = 1000;

        public MealContext()
        {
            // Every new context starts with indices at -1, empty lists and zeroed weights,
            // including the one Recover creates when nothing was read.
            InitValue();
        }

        /// <summary>
        /// 单位管道长度水重
        /// </summary>
        public double UnitWaterWeight { get; set; }
        /// <summary>
        /// 清洗水倍数
        /// </summary>
        public double FeedWaterScale { get; set; }
        /// <summary>
        /// 清洗水速度
        /// </summary>
        public int WaterSpeed { get; set; }
        /// <summary>
        /// 回料速度
        /// </summary>
        public int BackSpeed { get; set; }
        /// <summary>
        /// 清洗速度
        /// </summary>
        public int ClearSpeed { get; set; }
        /// <summary>
        /// 排水速度
        /// </summary>
        public int DrainSpeed { get; set; }
        /// <summary>
        /// 发酵速度
        /// </summary>
        public int FermentSpeed { get; set; }
        /// <summary>
        /// 加药速度
        /// </summary>
        public int DosingSpeed { get; set; }
        /// <summary>
        /// 上料水出水量(排水之前)
        /// </summary>
        public int AscentWaterOutWeight { get; set; }
        /// <summary>
        /// 最后排饲料前增加饲料
        /// </summary>
        public int LastFeedWeight { get; set; }
        /// <summary>
        /// 最后排饲料前增加水
        /// </summary>
        public int LastWaterWeight { get; set; }
        /// <summary>
        /// 上料水冲刷主管道
        /// </summary>
        public int ChargeFly { get; set; }
        /// <summary>
        /// 清洗水混料前冲刷管道
        /// </summary>
        public int ClearFly { get; set; }
        /// <summary>
        /// 清洗前的回料
        /// </summary>
        public int ClearBack { get; set; }
        /// <summary>
        /// 清洗时主管道最少机箱重量
        /// </summary>
        public int ClearMin { get; set; }
        /// <summary>
        /// 出料完成后机箱距离进料管道端口长度(滞空)
        /// </summary>
        public int OutPipeLen { get; set; }
        /// <summary>
        /// 机箱最大重量
        /// </summary>
        public int MaxWeight { get; set; }
        /// <summary>
        /// 上料水最大重量
        /// </summary>
        public int AscentMaxWeight { get; set; }
        /// <summary>
        /// 当前状态
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [JsonIgnore]
        public MealStates.State CurrentState { get; set; }
        /// <summary>
        /// 状态枚举
        /// </summary>
        public MealStatus Status { get; set; }
        /// <summary>
        /// 下次状态时间
        /// </summary>
        public DateTime NextTime { get; set; }
        /// <summary>
        /// 下次状态预估重量
        /// </summary>
        public double NextWeigt { get; set; }
        /// <summary>
        /// 重量标记
        /// </summary>
        public double PreMainWeight { get; set; }
        /// <summary>
        /// 重量标记
        /// </summary>
        public double PreAscentWeight { get; set; }
        /// <summary>
        /// 当前日期flag
        /// </summary>
        public string DateFlag { get; set; }
        /// <summary>
        /// 配餐model
        /// </summary>
        public MealModel CurrentMeal { get; set; }
        /// <summary>
        /// 支线list
        /// </summary>
        public List<BranchModel> BranchList { get; set; }
        /// <summary>
        /// 用于上料的水重
        /// </summary>
        public double AscentWaterWeight { get; set; }
        /// <summary>
        /// 机箱配水
        /// </summary>
        public double WaterWeight { get; set; }
        /// <summary>
        /// 机箱实际饲料重量
        /// </summary>
        public double FeedWeight { get; set; }
        /// <summary>
        /// 算法计算出的机箱总重量
        /// </summary>
        public double TotalWeight { get; set; }
        /// <summary>
        /// 清洗的总重量
        /// </summary>
        public double ClearWeight { get; set; }
        /// <summary>
        /// 排料期间定量的水重量
        /// </summary>
        public double FeedWaterWeight { get; set; }
        /// <summary>
        /// 排水重量
        /// </summary>
        public double DrainWeight { get; set; }
        /// <summary>
        /// 机箱总重量
        /// </summary>
        public double Weight { get; set; }
        /// <summary>
        /// 主管道总长度
        /// </summary>
        public double MainPipeLen { get; set; }
        /// <summary>
        /// 主管道总水量
        /// </summary>
        public double MainPipeWeight { get; set; }
        /// <summary>
        /// 总头数
        /// </summary>
        public int Num { get; set; }
        /// <summary>
        /// 发酵重量
        /// </summary>
        public int FermentWeight { get; set; }
        /// <summary>
        /// 计开启了几条支线的ascent称
        /// </summary>
        public double RealAscentWeight { get; set; }
        /// <summary>
        /// 出料后主管道上残留总长度
        /// </summary>
        public int FeedGap { get; set; }
        /// <summary>
        /// 机箱是否会超重
        /// </summary>
        public bool IsMaxError { get; set; }
        /// <summary>
        /// 接水槽水是否超重
        /// </summary>
        public bool IsWaterMaxError { get; set; }
        /// <summary>
        /// 加药重量是否溢出
        /// </summary>
        public bool IsDosingError { get; set; }
        /// <summary>
        /// 发酵是否出问题
        /// </summary>
        public bool IsFermentError { get; set; }
        /// <summary>
        /// 排料截至到了哪一个支线
        /// </summary>
        public int LastIndex { get; set; }
        /// <summary>
        /// 全部运行过程
        /// </summary>
        public List<RaiseBranch> RaiseBranchList { get; set; }
        /// <summary>
        /// 排料支线
        /// </summary>
        public int BranchIndex { get; set; }
        /// <summary>
        /// 排料食槽
        /// </summary>
        public int FieldIndex { get; set; }
        /// <summary>
        /// 进料过程
        /// </summary>
        public int PushProcessIndex { get; set; }
        /// <summary>
        /// 排料过程
        /// </summary>
        public int FeedProcessIndex { get; set; }
        /// <summary>
        /// 进料马达转速等级
        /// </summary>
        public int FeedRate { get; set; }
        /// <summary>
        /// 搅拌计时
        /// </summary>
        public int MixSecond { get; set; }
        /// <summary>
        /// 上料动作
        /// </summary>
        public AscentMotion AscentStep { get; set; }
        /// <summary>
        /// 清洗动作
        /// </summary>
        public WashMotion WashStep { get; set; }
        /// <summary>
        /// 进料水动作
        /// </summary>
        public WaterPush PushScene { get; set; }
        /// <summary>
        /// 清洗状态标记
        /// </summary>
        public bool IsClear { get; set; }
        /// <summary>
        /// 控制清洗前回料
        /// </summary>
        public bool IsClearBack { get; set; }
        /// <summary>
        /// 清洗final状态中主管道的剩余饲料重量
        /// </summary>
        public int ClearGap { get; set; }
        /// <summary>
        /// 清洗时是否等机箱积累到一定饲料重量
        /// </summary>
        public bool IsWaterWait { get; set; }
        /// <summary>
        /// InitValue resets IsFeedWater to false but leaves IsAddWater as it was, so IsAddWater
        /// carries over from one run to the next in the same object.
        /// </summary>
        public bool IsFeedWater { get; set; }
        public bool IsAddWater { get; set; }

        #region 各阶段

        /// <summary>
        /// 进料过程枚举
        /// </summary>
        public enum PushMotion
        {
            /// <summary>
            /// A push step that moves mix straight out of the tank; InitRaise lowers the tank
            /// target by the full push weight.
            /// </summary>
            Push,
            /// <summary>
            /// A push step done with water once the mix has run out; the tank target falls by the
            /// push weight divided by FeedWaterScale, so with FeedWaterScale 1.5 a 24000 push
            /// lowers it by 16000.
            /// </summary>
            WaterPush,
            /// <summary>
            /// A zero-weight step placed where the mix runs out; its target jumps from
            /// LastFeedWeight up to ClearWeight plus LastWaterWeight, the value the plan continues
            /// from.
            /// </summary>
            Clear
        }
        /// <summary>
        /// 上料过程枚举
        /// </summary>
        public enum AscentMotion
        {
            /// <summary>
            /// InitValue puts every run back at Calc.
            /// </summary>
            Calc,
            Main,
            Ascent
        }
        /// <summary>
        /// 发酵排料过程枚举
        /// </summary>
        public enum FeedMotion
        {
            /// <summary>
            /// A field served from the tank; the target drops by the served weight.
            /// </summary>
            Feed,
            /// <summary>
            /// A field served by water; the target drops by the served weight divided by
            /// FeedWaterScale.
            /// </summary>
            WaterFeed,
            /// <summary>
            /// A field served after its branch's water phase has stopped. It carries no tank
            /// weights, only an AscentLocation that grows by each such weight divided by
            /// FeedWaterScale within the branch.
            /// </summary>
            AscentFeed,
            /// <summary>
            /// A zero-weight step where the mix runs out during a field; like PushMotion.Clear, it
            /// resets the target to ClearWeight plus LastWaterWeight.
            /// </summary>
            Clear
        }
        /// <summary>
        /// 清洗过程枚举
        /// </summary>
        public enum WashMotion
        {
            /// <summary>
            /// InitValue resets WashStep to Clear.
            /// </summary>
            Clear,
            Drain
        }
        /// <summary>
        /// 进料水模式
        /// </summary>
        public enum WaterPush
        {
            /// <summary>
            /// InitRaise leaves None when the mix lasts through the whole plan. It sets Push or
            /// Feed once, depending on whether the mix ran out during a branch push or during a
            /// field feed.
            /// </summary>
            None,
            Push,
            Feed
        }
        /// <summary>
        /// 状态枚举
        /// </summary>
        public enum MealStatus
        {
            /// <summary>
            /// GetState maps each value to its own state class; Start and any value without a case
            /// both produce StartState.
            /// </summary>
            Start,
            Wait,
            AscentWater,
            Water,
            Charge,
            Mix,
            Push,
            Feed,
            Drain,
            Clear,
            FeedWater,
            End,
            Wash,
            Dosing,
            Ferment
        }
        /// <summary>
        /// 系统状态对象
        /// </summary>
        /// <param name="status">状态枚举</param>
        /// <returns></returns>
        public MealStates.State GetState(MealStatus status)
        {
            MealStates.State result;
            // Each call creates a new state object bound to this context; nothing is cached here.
            switch (status)
            {
                case MealStatus.Wait:
                    result = new MealStates.WaitState(this);
                    break;
                case MealStatus.AscentWater:
                    // AscentWater is served by AscentWaterState2.
                    result = new MealStates.AscentWaterState2(this);
                    break;
                case MealStatus.Water:
                    result = new MealStates.WaterState(this);
                    break;
                case MealStatus.Charge:
                    result = new MealStates.ChargeState(this);
                    break;
                case MealStatus.Mix:
                    result = new MealStates.MixState(this);
                    break;
                case MealStatus.Push:
                    result = new MealStates.PushState(this);
                    break;
                case MealStatus.Feed:
                    result = new MealStates.FeedState(this);
                    break;
                case MealStatus.FeedWater:
                    result = new MealStates.FeedWaterState(this);
                    break;
                case MealStatus.Clear:
                    result = new MealStates.ClearState(this);
                    break;
                case MealStatus.End:
                    result = new MealStates.EndState(this);
                    break;
                case MealStatus.Drain:
                    result = new MealStates.DrainState(this);
                    break;
                case MealStatus.Wash:
                    result = new MealStates.WashState(this);
                    break;
                case MealStatus.Dosing:
                    result = new MealStates.DosingState(this);
                    break;
                case MealStatus.Ferment:
                    result = new MealStates.FermentState(this);
                    break;
                case MealStatus.Start:
                default:
                    result = new MealStates.StartState(this);
                    break;
            }

            return result;
        }

        #endregion

        /// <summary>
        /// Receives each text passed to SendLog; handlers run synchronously inside that call.
        /// </summary>
        public event Action<string> Log;

        public void SendLog(string log)
        {
            // With no subscribers, the null-conditional call drops the message.
            Log?.Invoke(log);
        }

        /// <summary>
        /// 初始化参数值
        /// </summary>
        public void InitValue()
        {
            // CurrentMeal must be assigned again after this and before InitRaise, since
            // UpdateParam (outside test mode), InitRaise and SaveHistory read it.
            CurrentMeal = null;
            // A value of -1 means nothing is selected yet; CalcSpeed and ImitateMainWeight index
            // lists with BranchIndex and PushProcessIndex, so a state must set them before those
            // run.
            BranchIndex = -1;
            FieldIndex = -1;
            PushProcessIndex = -1;
            FeedProcessIndex = -1;
            TotalWeight = 0;
            WaterWeight = 0;
            FeedWeight = 0;
            AscentWaterWeight = 0;
            ClearWeight = 0;
            FeedWaterWeight = 0;
            DrainWeight = 0;
            Num = 0;
            // New list objects are created rather than cleared, so code still holding the old
            // lists keeps the previous run's data.
            BranchList = new List<BranchModel>();
            RaiseBranchList = new List<RaiseBranch>();
            Weight = 0;
            IsFeedWater = false;
            IsClear = false;
            PushScene = WaterPush.None;
            AscentStep = AscentMotion.Calc;
            WashStep = WashMotion.Clear;
            IsWaterWait = false;
            IsClearBack = false;
            IsMaxError = false;
            IsWaterMaxError = false;
            NextWeigt = 0;
            MixSecond = 0;
            ClearGap = 0;
            // With LastIndex at -1, InitRaise skips the drain correction and ClearWeight, and
            // CheckBranch checks no branch.
            LastIndex = -1;
            // Clears the shared one-shot skip flag that the four weight checks consume.
            MealManager.IsSkip = false;
            FermentWeight = 0;
            IsDosingError = false;
            // Status, CurrentState, FeedRate, PreMainWeight and PreAscentWeight are not touched
            // here, so they keep their values from before the reset.
            IsFermentError = false;
        }

        /// <summary>
        /// 更新最新参数配置
        /// </summary>
        public void UpdateParam()
        {
            // Every key below must be present and must parse with the current culture; a text that
            // int.Parse or double.Parse rejects throws and leaves the fields above it already
            // updated.
            var parameter = LineData.ConfigData.GetAll();
            WaterSpeed = int.Parse(parameter["WATER_SPEED"].ToString());
            BackSpeed = int.Parse(parameter["BACK_SPEED"].ToString());
            ClearSpeed = int.Parse(parameter["CLEAR_SPEED"].ToString());
            DrainSpeed = int.Parse(parameter["DRAIN_SPEED"].ToString());
            FermentSpeed = int.Parse(parameter["FERMENT_SPEED"].ToString());
            DosingSpeed = int.Parse(parameter["DOSING_SPEED"].ToString());
            // Scaled by 1000 to the unit the rest of the code uses, the same as a scale reading
            // times 1000.
            UnitWaterWeight = double.Parse(parameter["UNIT_WATER_WEIGHT"].ToString()) * 1000;
            //算法中要使用一次放完的一股饲料加水倍数去换算进料水
            if (CoreManager.IsTest)
            {
                FeedWaterScale = 1;
            }
            else
            {
                // Outside test mode this reads CurrentMeal.Scale, so CurrentMeal must already be
                // set.
                FeedWaterScale = Helpers.CalcFeedWaterScale(CurrentMeal.Scale);
            }
            // Decimal settings are multiplied by 1000 and truncated toward zero, so 2.5 gives 2500
            // and 0.0004 gives 0.
            AscentWaterOutWeight = (int)(double.Parse(parameter["ASCENT_WATER_OUT_WEIGHT"].ToString()) * 1000);
            LastFeedWeight = (int)(double.Parse(parameter["LAST_FEED_WEIGHT"].ToString()) * 1000);
            LastWaterWeight = (int)(double.Parse(parameter["LAST_WATER_WEIGHT"].ToString()) * 1000);
            ChargeFly = (int)(double.Parse(parameter["CHARGE_FLY"].ToString()) * 1000);
            ClearFly = (int)(double.Parse(parameter["CLEAR_FLY"].ToString()) * 1000);
            ClearBack = (int)(double.Parse(parameter["CLEAR_BACK"].ToString()) * 1000);
            ClearMin = (int)(double.Parse(parameter["CLEAR_MIN"].ToString()) * 1000);
            // OUT_PIPE_LEN is read as an integer length and is not scaled.
            OutPipeLen = int.Parse(parameter["OUT_PIPE_LEN"].ToString());
            // These two must be whole numbers in the configuration because int.Parse rejects
            // decimals; 800 becomes 800000.
            MaxWeight = int.Parse(parameter["MAX_WEIGHT"].ToString()) * STATE_DELAY;
            AscentMaxWeight = int.Parse(parameter["ASCENT_MAX_WEIGHT"].ToString()) * STATE_DELAY;
        }

        /// <summary>
        /// 算法开始
        /// </summary>
        public void InitRaise()
        {
            // Parameters are reloaded first because FeedWaterScale and UnitWaterWeight enter every
            // weight computed below.
            UpdateParam();
            // An empty branch list returns at once, leaving every total at the zeros InitValue set
            // and RaiseBranchList empty.
            BranchList = BranchData.GetListByMeal(CurrentMeal.Id);
            if (BranchList.Count == 0)
            {
                return;
            }

            // tempLen collects the MainLen of branches passed since the last served branch,
            // skipped ones included, and adds it to MainPipeLen only when a served branch follows.
            // With MainLen 10, 20 and 30 and a failing middle branch, MainPipeLen is 10 after the
            // first branch and 60 after the third, so it ends as the main pipe length up to
            // LastIndex.
            MainPipeLen = 0;
            double tempLen = 0;
            // tempFieldCount and tempNum gain only from branches that pass; a failed branch adds a
            // field count of zero and its heads are never added.
            int tempFieldCount = 0;
            int tempIndex = 0;
            int tempNum = 0;

            // Every branch, served or not, appends exactly one RaiseBranch, so RaiseBranchList[i]
            // always describes BranchList[i]; the planning loop, SaveHistory and the LastIndex
            // lookups rely on that pairing. The loop also adds into FeedWeight, DrainWeight and
            // RaiseBranchList, so InitValue must have reset them before this call.
            foreach (var branch in BranchList)
            {
                var raiseBranch = new RaiseBranch();
                raiseBranch.FieldList = new List<RaiseField>();
                raiseBranch.Push = new List<PushProcess>();
                tempLen += branch.MainLen;
                int tempFieldCountInner = 0;
                if (branch.IsMeal)
                {
                    // item is what FeedData.GetWeigh returns for the age BranchData.GetDay gives;
                    // zero or less marks the branch IsAgeError and serves none of it.
                    int item = FeedData.GetWeigh(BranchData.GetDay(branch.Birthday));
                    int tempFieldNum = 0;
                    bool flag = false;
                    if (item > 0)
                    {
                        // Fields are walked from the far end (FieldNum - 1) back to the first, so
                        // PipeLen and TotalWeight at each step cover field i to the end; Insert(0,
                        // ...) then leaves FieldList in the original field order.
                        for (int i = branch.FieldNum - 1; i >= 0; i--)
                        {
                            FieldInfo info = branch.FieldList[i];
                            RaiseField raiseField = new RaiseField();
                            raiseField.Feed = new List<FeedProcess>();
                            // Field feed is item times head count times the meal Percent, split
                            // over MealCount and divided by 100: 2000 × 10 × 50 / 2 / 100 = 5000.
                            info.FeedWeight = item * info.Num * CurrentMeal.Percent / branch.MealCount / 100d;
                            // The field's mix is its feed plus Scale times that feed in water, so
                            // Scale 2 turns 5000 of feed into 15000.
                            raiseField.TotalWeight = (CurrentMeal.Scale + 1) * info.FeedWeight;
                            branch.FeedWeight += info.FeedWeight;
                            raiseBranch.TotalWeight += raiseField.TotalWeight;
                            raiseBranch.PipeLen += info.LineLen;
                            tempFieldNum++;
                            tempFieldCountInner += info.Num;
                            // This is the mix needed to fill the branch pipe from field i to the
                            // end: PipeLen 300, FeedWaterScale 1 and UnitWaterWeight 2000 give 300
                            // × 1 × 2000 / 100 = 6000.
                            var waterWeight = raiseBranch.PipeLen * FeedWaterScale * UnitWaterWeight / 100;
                            // If the fields from i to the end hold less mix than that pipe needs,
                            // the whole branch is dropped. Its feed, mix and pipe length return to
                            // zero, its field list is emptied and FieldErrorIndex keeps the field
                            // where it failed.
                            if (raiseBranch.TotalWeight < waterWeight)
                            {
                                raiseBranch.IsFieldError = true;
                                raiseBranch.FieldErrorIndex = i;
                                branch.FeedWeight = 0;
                                raiseBranch.TotalWeight = 0;
                                raiseBranch.PipeLen = 0;
                                tempFieldNum = 0;
                                raiseBranch.FieldList.Clear();
                                flag = true;
                                break;
                            }
                            raiseBranch.FieldList.Insert(0, raiseField);
                        }
                    }
                    else
                    {
                        raiseBranch.IsAgeError = true;
                        flag = true;
                    }

                    // Only a branch with no age or field error extends MainPipeLen, adds heads and
                    // drain weight and becomes LastIndex, so LastIndex ends as the last served
                    // branch.
                    if (!flag)
                    {
                        MainPipeLen += tempLen;
                        tempLen = 0;
                        tempNum += tempFieldCountInner;
                        DrainWeight += branch.DrainWeight * 1000;
                        LastIndex = tempIndex;
                    }

                    tempFieldCount += tempFieldNum;
                    // Added for every meal branch; after a field error, branch.FeedWeight is
                    // already zero.
                    FeedWeight += branch.FeedWeight;
                }

                RaiseBranchList.Add(raiseBranch);
                tempIndex++;
            }

            // Total mix is feed times (1 + Scale) and water is the difference, so 5000 of feed at
            // Scale 2 gives 15000 total and 10000 water.
            TotalWeight = FeedWeight * (1 + CurrentMeal.Scale);
            WaterWeight = TotalWeight - FeedWeight;
            // Drain water counts for each served branch except the last: drains of 1, 1 and 2 sum
            // to 4000, then 4000 - 2000 = 2000.
            if (LastIndex > -1)
            {
                DrainWeight -= BranchList[LastIndex].DrainWeight * 1000;
            }

            // Water drawn for the ascent is the mix water plus AscentWaterOutWeight and the
            // drains; test mode counts the whole TotalWeight instead of WaterWeight.
            if (CoreManager.IsTest)
            {
                AscentWaterWeight = TotalWeight + AscentWaterOutWeight + DrainWeight;
            }
            else
            {
                AscentWaterWeight = WaterWeight + AscentWaterOutWeight + DrainWeight;
            }

            Num = tempNum;
            if (CurrentMeal.IsFerment == 1)
            {
                // Num holds the heads of served branches only; a ferment weight above WaterWeight
                // sets IsFermentError.
                FermentWeight = Num * CurrentMeal.PerFermentWeight;
                if (FermentWeight > WaterWeight)
                {
                    IsFermentError = true;
                }
            }
            // DosingWeight is scaled by 1000 before it is compared with the total feed.
            if (CurrentMeal.IsDosing == 1 && (CurrentMeal.DosingWeight * 1000) > FeedWeight)
            {
                IsDosingError = true;
            }
            // Each planned field gets FieldWater times 1000, so 12 fields at 0.5 give 6000.
            FeedWaterWeight = tempFieldCount * CurrentMeal.FieldWater * 1000;
            // This is the water, without FeedWaterScale, that fills the main pipe up to the last
            // served branch.
            MainPipeWeight = MainPipeLen * UnitWaterWeight / 100;
            if (LastIndex > -1)
            {
                // Wash water is the main pipe plus the last served branch's pipe; with no served
                // branch, ClearWeight stays at zero.
                ClearWeight = MainPipeWeight + RaiseBranchList[LastIndex].PipeLen * UnitWaterWeight / 100;
            }

            // These flags only record the overflow; the plan below is still built.
            if (TotalWeight > MaxWeight)
            {
                IsMaxError = true;
            }

            // ClearWeight is checked against MaxWeight, the same limit as the mix.
            if (ClearWeight > MaxWeight)
            {
                IsWaterMaxError = true;
            }

            #region 计算进料水使用量

            // Becomes true once the mix in the tank is used up; every later push and feed step is
            // then planned as water.
            bool isBack = false;//是否开始回料
            // processTotal is the expected tank weight as steps are planned, starting at the mix
            // plus the LastFeedWeight held back; each step records it before and after as
            // StartWeight and TargetWeight.
            double processTotal = TotalWeight + LastFeedWeight;
            // waterTotal falls by FieldWater for every field with mix and gives each field its
            // FeedWaterTarget.
            double waterTotal = FeedWaterWeight + LastWaterWeight;
            // clearTotal is the tank weight the plan jumps to when the mix runs out.
            double clearTotal = ClearWeight + LastWaterWeight;
            // distance sums MainLen since the previous served branch, so the main pipe of skipped
            // branches is pushed together with the next served one.
            double distance = 0;
            for (int i = 0; i < BranchList.Count; i++)
            {
                var branch = BranchList[i];
                var raiseBranch = RaiseBranchList[i];
                distance += branch.MainLen;
                // Branches that are not meal branches, or that were dropped, get no steps; their
                // MainLen stays in distance.
                if (branch.IsMeal && raiseBranch.TotalWeight > 0)
                {
                    // This is the mix that fills this branch pipe and the main pipe since the last
                    // served branch: PipeLen 300, distance 500, UnitWaterWeight 2000 and
                    // FeedWaterScale 1.5 give 9000 + 15000 = 24000, each part truncated to whole
                    // units.
                    var pipeWeight = (int)(UnitWaterWeight * FeedWaterScale * raiseBranch.PipeLen / 100);
                    var mainWeight = (int)(distance * UnitWaterWeight * FeedWaterScale / 100);
                    raiseBranch.TotalPushWeight = pipeWeight + mainWeight;
                    // After the switch to water, the whole push is water; with TotalPushWeight
                    // 24000 and FeedWaterScale 1.5, the target falls by 16000.
                    if (isBack)
                    {
                        var pushWaterWeight = (int)(raiseBranch.TotalPushWeight / FeedWaterScale);
                        PushProcess waterPush = new PushProcess();
                        waterPush.Motion = PushMotion.WaterPush;
                        waterPush.PushWeight = (int)raiseBranch.TotalPushWeight;
                        waterPush.StartWeight = (int)processTotal;
                        processTotal -= pushWaterWeight;
                        waterPush.TargetWeight = (int)processTotal;
                        waterPush.Fly = (int)(branch.SpeedData.WaterPushFly * 1000);
                        raiseBranch.Push.Add(waterPush);
                    }
                    else if (processTotal <= raiseBranch.TotalPushWeight + LastFeedWeight)
                    {
                        // The shortfall to finish with water: processTotal 30000, LastFeedWeight
                        // 8000 and a 24000 push leave 24000 + 8000 - 30000 = 2000.
                        var switchToWaterWeight = raiseBranch.TotalPushWeight + LastFeedWeight - processTotal;//饲料用完时剩余的饲料

                        // Pushes the rest of the mix, 22000 in that example, down to
                        // LastFeedWeight.
                        PushProcess feed = new PushProcess();
                        feed.Motion = PushMotion.Push;
                        feed.StartWeight = (int)processTotal;
                        feed.PushWeight = feed.StartWeight - LastFeedWeight;
                        processTotal = LastFeedWeight;
                        feed.TargetWeight = (int)processTotal;
                        feed.Fly = (int)(branch.SpeedData.PushFly * 1000);
                        raiseBranch.Push.Add(feed);

                        // Jumps the target to clearTotal, the start of the water phase.
                        PushProcess clear = new PushProcess();
                        clear.Motion = PushMotion.Clear;
                        clear.StartWeight = (int)processTotal;
                        clear.PushWeight = 0;
                        processTotal = clearTotal;
                        clear.TargetWeight = (int)processTotal;
                        clear.Fly = ClearFly;
                        raiseBranch.Push.Add(clear);

                        // A shortfall of zero adds no water step, but the water phase still
                        // starts.
                        if (switchToWaterWeight > 0)
                        {
                            // Water pushes the 2000 shortfall, lowering the target by 2000 / 1.5,
                            // about 1333.
                            PushProcess waterPush = new PushProcess();
                            waterPush.Motion = PushMotion.WaterPush;
                            waterPush.StartWeight = (int)processTotal;
                            waterPush.PushWeight = (int)switchToWaterWeight;
                            processTotal -= (switchToWaterWeight / FeedWaterScale);
                            waterPush.TargetWeight = (int)processTotal;
                            waterPush.Fly = (int)(branch.SpeedData.WaterPushFly * 1000);
                            raiseBranch.Push.Add(waterPush);
                        }

                        // PushScene = Push records that the mix ran out during a branch push;
                        // isBack keeps this case from being taken again.
                        PushScene = WaterPush.Push;
                        isBack = true;
                    }
                    else
                    {
                        //进料水无用
                        PushProcess feed = new PushProcess();
                        // Enough mix remains, so the push lowers the target by the full push
                        // weight.
                        feed.Motion = PushMotion.Push;
                        feed.StartWeight = (int)processTotal;
                        feed.PushWeight = (int)raiseBranch.TotalPushWeight;
                        processTotal -= raiseBranch.TotalPushWeight;
                        feed.TargetWeight = (int)processTotal;
                        feed.Fly = (int)(branch.SpeedData.PushFly * 1000);
                        raiseBranch.Push.Add(feed);
                    }
                    //计算进料
                    double ascentDistance = 0;
                    // ascentDistance grows by each AscentFeed weight / FeedWaterScale within this
                    // branch, weightDistance sums the mix of fields already planned, and endWater
                    // turns every remaining field into AscentFeed.
                    double weightDistance = 0;
                    bool endWater = false;
                    // j indexes branch.FieldList and the raise field list together, since the
                    // raise list was filled in the same order.
                    for (int j = 0; j < branch.FieldList.Count; j++)
                    {
                        var field = raiseBranch.FieldList[j];
                        // Fields with no mix take no field water but still get the current target.
                        if (field.TotalWeight > 0)
                        {
                            field.FeedWaterWeight = (int)(CurrentMeal.FieldWater * 1000);
                            waterTotal -= field.FeedWaterWeight;
                        }

                        field.FeedWaterTarget = (int)waterTotal;

                        if (field.TotalWeight > 0)
                        {
                            if (endWater)
                            {
                                // AscentFeed has no tank weights; its AscentLocation is the
                                // running ascentDistance.
                                FeedProcess feed = new FeedProcess();
                                feed.Motion = FeedMotion.AscentFeed;
                                feed.FeedWeight = (int)field.TotalWeight;
                                ascentDistance += field.TotalWeight / FeedWaterScale;
                                feed.AscentLocation = (int)ascentDistance;
                                // HasNext looks for any later field in the branch model with feed;
                                // when one exists the switch fly applies, otherwise the final fly.
                                for (int k = j + 1; k < branch.FieldList.Count; k++)
                                {
                                    if (branch.FieldList[k].FeedWeight > 0)
                                    {
                                        feed.HasNext = true;
                                        break;
                                    }
                                }
                                if (feed.HasNext)
                                {
                                    feed.Fly = (int)(branch.SpeedData.AscentSwitchFly * 1000);
                                }
                                else
                                {
                                    feed.Fly = (int)(branch.SpeedData.AscentFly * 1000);
                                }

                                field.Feed.Add(feed);
                            }
                            else if (isBack)
                            {
                                // This is the branch mix not yet planned, less pipeWeight: a 30000
                                // branch mix with 20000 planned and a pipeWeight of 9000 leaves
                                // 1000.
                                var currentFeedWeight = (raiseBranch.TotalWeight - weightDistance) - pipeWeight;
                                // If that remainder fits within this field and the branch is not
                                // LastIndex, water serves only the remainder, and the rest of the
                                // field and every later field of the branch become AscentFeed; the
                                // last served branch stays on water to the end.
                                if (currentFeedWeight <= field.TotalWeight && i != LastIndex)
                                {
                                    FeedProcess feed = new FeedProcess();
                                    feed.Motion = FeedMotion.WaterFeed;
                                    feed.StartWeight = (int)processTotal;
                                    feed.FeedWeight = (int)currentFeedWeight;
                                    processTotal -= currentFeedWeight / FeedWaterScale;
                                    feed.TargetWeight = (int)processTotal;
                                    feed.Fly = (int)(branch.SpeedData.WaterFly * 1000);
                                    field.Feed.Add(feed);

                                    // When the field exactly equals the remainder, no AscentFeed
                                    // step is added, yet endWater still turns later fields into
                                    // AscentFeed.
                                    if (field.TotalWeight != currentFeedWeight)
                                    {
                                        FeedProcess asFeed = new FeedProcess();
                                        asFeed.Motion = FeedMotion.AscentFeed;
                                        // The field's leftover goes to AscentFeed, so a 5000 field
                                        // with 1000 served by water leaves 4000.
                                        asFeed.FeedWeight = (int)(field.TotalWeight - currentFeedWeight);
                                        ascentDistance += (field.TotalWeight - currentFeedWeight) / FeedWaterScale;
                                        asFeed.AscentLocation = (int)ascentDistance;
                                        for (int k = j + 1; k < branch.FieldList.Count; k++)
                                        {
                                            if (branch.FieldList[k].FeedWeight > 0)
                                            {
                                                asFeed.HasNext = true;
                                                break;
                                            }
                                        }
                                        if (asFeed.HasNext)
                                        {
                                            asFeed.Fly = (int)(branch.SpeedData.AscentSwitchFly * 1000);
                                        }
                                        else
                                        {
                                            asFeed.Fly = (int)(branch.SpeedData.AscentFly * 1000);
                                        }
                                        field.Feed.Add(asFeed);
                                    }

                                    endWater = true;
                                }
                                else
                                {
                                    // The whole field is served by water, lowering the target by
                                    // its weight / FeedWaterScale.
                                    FeedProcess feed = new FeedProcess();
                                    feed.Motion = FeedMotion.WaterFeed;
                                    feed.StartWeight = (int)processTotal;
                                    feed.FeedWeight = (int)field.TotalWeight;
                                    processTotal -= field.TotalWeight / FeedWaterScale;
                                    feed.TargetWeight = (int)processTotal;
                                    for (int k = j + 1; k < branch.FieldList.Count; k++)
                                    {
                                        if (branch.FieldList[k].FeedWeight > 0)
                                        {
                                            feed.HasNext = true;
                                            break;
                                        }
                                    }
                                    if (feed.HasNext)
                                    {
                                        feed.Fly = (int)(branch.SpeedData.WaterSwitchFly * 1000);
                                    }
                                    else
                                    {
                                        feed.Fly = (int)(branch.SpeedData.WaterFly * 1000);
                                    }
                                    field.Feed.Add(feed);
                                }
                            }
                            else
                            {
                                // The same remainder as in the water case; here it can cap g, the
                                // part served from the tank.
                                var currentFeedWeight = (raiseBranch.TotalWeight - weightDistance) - pipeWeight;
                                bool isSwitchAscent = false;
                                double g = field.TotalWeight;
                                // When the field reaches the remainder outside LastIndex, only the
                                // remainder is served from the tank and isSwitchAscent marks the
                                // rest for AscentFeed; otherwise g is the whole field.
                                if (field.TotalWeight >= currentFeedWeight && i != LastIndex)
                                {
                                    g = currentFeedWeight;
                                    isSwitchAscent = true;
                                }

                                // The mix runs out within g. With processTotal 12000,
                                // LastFeedWeight 8000 and g 5000, extra is 1000: Feed takes 4000
                                // down to 8000, Clear jumps to clearTotal and WaterFeed serves the
                                // remaining 1000, lowering the target by 1000 / FeedWaterScale.
                                if (g >= (processTotal - LastFeedWeight))
                                {
                                    var extra = g - processTotal + LastFeedWeight;
                                    FeedProcess feed = new FeedProcess();
                                    feed.Motion = FeedMotion.Feed;
                                    feed.StartWeight = (int)processTotal;
                                    feed.FeedWeight = (int)(processTotal - LastFeedWeight);
                                    processTotal = LastFeedWeight;
                                    feed.TargetWeight = (int)processTotal;
                                    feed.Fly = (int)(branch.SpeedData.FeedFly * 1000);
                                    field.Feed.Add(feed);

                                    FeedProcess clearFeed = new FeedProcess();
                                    clearFeed.Motion = FeedMotion.Clear;
                                    clearFeed.StartWeight = (int)processTotal;
                                    clearFeed.FeedWeight = 0;
                                    processTotal = clearTotal;
                                    clearFeed.Fly = ClearFly;
                                    clearFeed.TargetWeight = (int)processTotal;
                                    field.Feed.Add(clearFeed);

                                    // extra is zero when g equals the remaining mix exactly; no
                                    // water step is added then, but the water phase still begins.
                                    if (extra != 0)
                                    {
                                        FeedProcess waterFeed = new FeedProcess();
                                        waterFeed.Motion = FeedMotion.WaterFeed;
                                        waterFeed.StartWeight = (int)processTotal;
                                        waterFeed.FeedWeight = (int)extra;
                                        processTotal -= (extra / FeedWaterScale);
                                        // On a switch to AscentFeed, HasNext stays false and the
                                        // final water fly is used, since an AscentFeed step
                                        // follows in this field.
                                        if (!isSwitchAscent)
                                        {
                                            for (int k = j + 1; k < branch.FieldList.Count; k++)
                                            {
                                                if (branch.FieldList[k].FeedWeight > 0)
                                                {
                                                    waterFeed.HasNext = true;
                                                    break;
                                                }
                                            }
                                        }

                                        if (waterFeed.HasNext)
                                        {
                                            waterFeed.Fly = (int)(branch.SpeedData.WaterSwitchFly * 1000);
                                        }
                                        else
                                        {
                                            waterFeed.Fly = (int)(branch.SpeedData.WaterFly * 1000);
                                        }


                                        waterFeed.TargetWeight = (int)processTotal;
                                        field.Feed.Add(waterFeed);
                                    }

                                    // Records that the mix ran out during a field feed.
                                    PushScene = WaterPush.Feed;
                                    isBack = true;
                                }
                                else
                                {
                                    // Enough mix remains for g, so it is served from the tank.
                                    FeedProcess feed = new FeedProcess();
                                    feed.Motion = FeedMotion.Feed;
                                    feed.StartWeight = (int)processTotal;
                                    feed.FeedWeight = (int)g;
                                    processTotal -= g;
                                    if (!isSwitchAscent)
                                    {
                                        for (int k = j + 1; k < branch.FieldList.Count; k++)
                                        {
                                            if (branch.FieldList[k].FeedWeight > 0)
                                            {
                                                feed.HasNext = true;
                                                break;
                                            }
                                        }
                                    }
                                    feed.TargetWeight = (int)processTotal;
                                    if (feed.HasNext)
                                    {
                                        feed.Fly = (int)(branch.SpeedData.FeedSwitchFly * 1000);
                                    }
                                    else
                                    {
                                        feed.Fly = (int)(branch.SpeedData.FeedFly * 1000);
                                    }
                                    field.Feed.Add(feed);
                                }

                                // When g was capped, adds the field's leftover as AscentFeed, then
                                // sends the remaining fields of the branch to AscentFeed.
                                if (isSwitchAscent)
                                {
                                    if (field.TotalWeight != currentFeedWeight)
                                    {
                                        FeedProcess asFeed = new FeedProcess();
                                        asFeed.Motion = FeedMotion.AscentFeed;
                                        asFeed.FeedWeight = (int)(field.TotalWeight - currentFeedWeight);
                                        ascentDistance += (field.TotalWeight - currentFeedWeight) / FeedWaterScale;
                                        asFeed.AscentLocation = (int)ascentDistance;
                                        for (int k = j + 1; k < branch.FieldList.Count; k++)
                                        {
                                            if (branch.FieldList[k].FeedWeight > 0)
                                            {
                                                asFeed.HasNext = true;
                                                break;
                                            }
                                        }
                                        if (asFeed.HasNext)
                                        {
                                            asFeed.Fly = (int)(branch.SpeedData.AscentSwitchFly * 1000);
                                        }
                                        else
                                        {
                                            asFeed.Fly = (int)(branch.SpeedData.AscentFly * 1000);
                                        }
                                        field.Feed.Add(asFeed);
                                    }
                                    endWater = true;
                                }
                            }

                            // The field's mix is truncated to whole units before it is added.
                            weightDistance += (int)field.TotalWeight;
                        }
                    }

                    // DrainLocation lies past all AscentFeed locations by the branch drain times
                    // 1000; distance restarts for the next served branch.
                    ascentDistance += branch.DrainWeight * 1000;
                    raiseBranch.DrainLocation = (int)ascentDistance;
                    distance = 0;
                }
            }
            #endregion

        }

        public void Run()
        {
            // CurrentState is excluded from XML, so after Recover it is null and is rebuilt from
            // the saved Status; changing Status alone does not replace an existing state object.
            if (CurrentState == null)
            {
                CurrentState = GetState(Status);
            }
            CurrentState.Handler();
        }

        /// <summary>
        /// Writes one history record per run: a meal record, a branch entry for each meal branch
        /// and a field entry for each planned field, with weights truncated to int. CurrentMeal
        /// must be set.
        /// </summary>
        public void SaveHistory()
        {
            MealHistoryModel mealHistory = new MealHistoryModel()
            {
                CreateTime = DateTime.Now,
                DateFlag = DateFlag,
                MealId = CurrentMeal.Id,
                FeedWeight = (int)FeedWeight,
                Percent = CurrentMeal.Percent,
                Scale = CurrentMeal.Scale,
                StartTime = CurrentMeal.StartTime,
                TotalWeight = (int)TotalWeight,
                Weight = (int)Weight
            };

            // RaiseBranchList and BranchList share indexes; a dropped meal branch still gets a
            // branch entry, but with no field entries, because its field plan is empty.
            for (int i = 0; i < RaiseBranchList.Count; i++)
            {
                if (BranchList[i].IsMeal)
                {
                    BranchHistory branchHistory = new BranchHistory()
                    {
                        Age = BranchData.GetDay(BranchList[i].Birthday),
                        FeedWeight = (int)BranchList[i].FeedWeight,
                        TotalWeight = (int)RaiseBranchList[i].TotalWeight,
                        No = BranchList[i].No,
                        Weight = (int)RaiseBranchList[i].Weight
                    };

                    for (int j = 0; j < RaiseBranchList[i].FieldList.Count; j++)
                    {
                        FieldHistory fieldHistory = new FieldHistory()
                        {
                            FeedWeight = (int)BranchList[i].FieldList[j].FeedWeight,
                            TotalWeight = (int)RaiseBranchList[i].FieldList[j].TotalWeight,
                            Weight = (int)RaiseBranchList[i].FieldList[j].Weight,
                            No = BranchList[i].FieldList[j].No,
                            Num = BranchList[i].FieldList[j].Num
                        };
                        branchHistory.FieldList.Add(fieldHistory);
                    }

                    mealHistory.BranchList.Add(branchHistory);
                }
            }

            MealHistoryData.AddOne(mealHistory);
            // Statistics are collected only after the history record has been added.
            if (CoreManager.IsStatistics)
            {
                Helpers.CollectContext(this);
            }
        }

        #region 记录

        public void Save()
        {
            // Writes the whole context except CurrentState, which carries XmlIgnore.
            Helpers.SerializeToXml(AppDomain.CurrentDomain.BaseDirectory + FILE_NAME, this);
        }

        public static void Clear()
        {
            // File.Delete does not throw when the file is absent.
            System.IO.File.Delete(AppDomain.CurrentDomain.BaseDirectory + FILE_NAME);
        }

        public static MealContext Recover()
        {
            // A null result falls back to a fresh context, already reset by its constructor.
            var context = Helpers.DeserializeFromXml<MealContext>(AppDomain.CurrentDomain.BaseDirectory + FILE_NAME);
            if (context == null)
            {
                context = new MealContext();
            }

            return context;
        }

        #endregion

        #region 称重

        public void ImitateMainWeight(double weight)
        {
            // Sets the main reading to weight / 1000, the scale unit, and takes the drop from the
            // previous reading; a fall from 20 to 18 gives a change of 2, and a rise gives a
            // negative change.
            var prev = DeviceManager.MainInd.Weight;
            DeviceManager.MainInd.Weight = weight / 1000;

            var change = prev - DeviceManager.MainInd.Weight;

            if (Status == MealStatus.Water || Status == MealStatus.Charge || Status == MealStatus.Push)
            {
                // During Water, Charge and Push, the change is added to the ascent reading. For a
                // PushMotion.Push step it is first divided by FeedWaterScale, so 2 at 1.5 adds
                // about 1.33. This reads RaiseBranchList[BranchIndex].Push[PushProcessIndex], so
                // both indexes must be valid in Push status.
                if (Status == MealStatus.Push && RaiseBranchList[BranchIndex].Push[PushProcessIndex].Motion == PushMotion.Push)
                {
                    change = change / FeedWaterScale;
                }

                DeviceManager.AscentInd.Weight += change;
            }

            // Blocks the calling thread for IMITATE_SECOND, 2000 ms, on each simulated reading.
            System.Threading.Thread.Sleep(IMITATE_SECOND);
        }

        public void ImitateAscentWeight(double weight)
        {
            // Sets the ascent reading directly, without touching the main one, then blocks for
            // 2000 ms.
            DeviceManager.AscentInd.Weight = weight / 1000;
            System.Threading.Thread.Sleep(IMITATE_SECOND);

        }

        public double GetAscentWeight()
        {
            // Returns the ascent reading in the ×1000 unit NextWeigt uses.
            return DeviceManager.AscentInd.Weight * 1000;
        }

        #region 称重判断

        /// <summary>
        /// 判断机箱重量是否上升到目标重量
        /// </summary>
        /// <returns></returns>
        public bool IsMainUp()
        {
            // MealManager.IsSkip is a one-shot shared flag; the first of the four checks to see it
            // clears it and reports success without reading a scale.
            if (MealManager.IsSkip)
            {
                MealManager.IsSkip = false;
                return true;
            }
            if (CoreManager.IsImitate)
            {
                // In imitate mode the reading is set just above the target, so the comparison
                // below passes.
                ImitateMainWeight(this.NextWeigt + 0.001);
            }
            // True once the main reading × 1000 reaches NextWeigt; equality counts.
            if ((DeviceManager.MainInd.Weight * 1000) >= this.NextWeigt)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 判断机箱重量是否平稳或者下降到目标重量
        /// </summary>
        /// <returns></returns>
        public bool IsMainDown()
        {
            if (MealManager.IsSkip)
            {
                MealManager.IsSkip = false;
                return true;
            }
            if (CoreManager.IsImitate)
            {
                // In imitate mode the reading is set just below the target, so the comparison
                // below passes.
                ImitateMainWeight(this.NextWeigt - 0.001);
            }
            // True once the main reading has fallen to NextWeigt or below.
            if ((DeviceManager.MainInd.Weight * 1000) <= this.NextWeigt)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 上料水机箱是否上升到目标重量
        /// </summary>
        /// <returns></returns>
        public bool IsAscentUp()
        {

            if (MealManager.IsSkip)
            {
                MealManager.IsSkip = false;
                return true;
            }
            if (CoreManager.IsImitate)
            {
                // Simulates an ascent reading just above the target.
                ImitateAscentWeight(this.NextWeigt + 0.001);
            }
            // True once the ascent reading × 1000 reaches NextWeigt; equality counts.
            if ((DeviceManager.AscentInd.Weight * 1000) >= this.NextWeigt)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 上料水机箱是否平稳或者下降到目标重量
        /// </summary>
        /// <returns></returns>
        public bool IsAscentDown()
        {
            if (MealManager.IsSkip)
            {
                MealManager.IsSkip = false;
                return true;
            }
            if (CoreManager.IsImitate)
            {
                // Simulates an ascent reading just below the target.
                ImitateAscentWeight(this.NextWeigt - 0.001);
            }
            // True once the ascent reading has fallen to NextWeigt or below.
            if ((DeviceManager.AscentInd.Weight * 1000) <= this.NextWeigt)
            {
                return true;
            }
            return false;
        }



        #endregion

        /// <summary>
        /// Returns the change in the main reading (×1000) since the previous mark and makes the
        /// current reading the new mark, so 12000 then 15500 returns 3500; InitValue does not reset
        /// PreMainWeight.
        /// </summary>
        public double MarkMainWeight()
        {
            double real = DeviceManager.MainInd.Weight * 1000;
            double result = real - PreMainWeight;
            PreMainWeight = real;
            return result;
        }

        /// <summary>
        /// The same marking for the ascent reading, through PreAscentWeight.
        /// </summary>
        public double MarkAscentWeight()
        {
            double real = DeviceManager.AscentInd.Weight * 1000;
            double result = real - PreAscentWeight;
            PreAscentWeight = real;
            return result;
        }

        #endregion

        #region 速度

        /// <summary>
        /// 判读是否需要更改速度
        /// </summary>
        /// <param name="weight">目标重量</param>
        /// <returns></returns>
        public bool CalcSpeed(double weight)
        {
            bool isNeed = false;
            // Requires a valid BranchIndex. Tiers are tested from Fast down, so the first
            // threshold the weight reaches wins: thresholds 10, 5 and 2 put 6000 in High and 1500
            // in Low.
            var info = BranchList[BranchIndex].SpeedData;
            if (weight >= (info.FastWeight * 1000))
            {
                if (FeedRate != info.FastRate)
                {
                    // Returns true only when the tier differs from FeedRate, which is updated in
                    // the same step.
                    isNeed = true;
                    FeedRate = info.FastRate;
                }
            }
            else if (weight >= (info.HighWeight * 1000))
            {
                if (FeedRate != info.HighRate)
                {
                    isNeed = true;
                    FeedRate = info.HighRate;
                }
            }
            else if (weight >= (info.MediumWeight * 1000))
            {
                if (FeedRate != info.MediumRate)
                {
                    isNeed = true;
                    FeedRate = info.MediumRate;
                }
            }
            else
            {
                if (FeedRate != info.LowRate)
                {
                    isNeed = true;
                    FeedRate = info.LowRate;
                }
            }

            return isNeed;
        }

        public void ChangeSpeed(double weight)
        {
            // The motor command is sent only on a tier change; FeedRate is not reset by InitValue,
            // so a new run that starts in the previous tier sends nothing.
            if (CalcSpeed(weight))
            {
                DeviceManager.MainVlt.SpeedRun(FeedRate);
            }
        }
        #endregion

        #region 支线检查

        public void CheckBranch()
        {
            bool hasError = false;
            List<int> errorNo = new List<int>();
            // Checks every branch from 0 to LastIndex, served or not; with LastIndex -1 none is
            // checked and the alarm is cleared.
            for (int i = 0; i <= LastIndex; i++)
            {
                // DeviceAddr is cast to UInt16 for the online query.
                if (!DeviceManager.Branch.Online((UInt16)BranchList[i].DeviceAddr))
                {
                    hasError = true;
                    errorNo.Add(BranchList[i].No);
                }
            }

            // Results go to shared MealManager fields; the list is replaced, not merged.
            MealManager.BranchAlarmNo = errorNo;
            MealManager.IsBranchAlarm = hasError;
        }



        #endregion

        #region 进料计量

        /// <summary>
        /// 机箱前进过程
        /// </summary>
        public class PushProcess
        {
            public PushMotion Motion { get; set; }
            /// <summary>
            /// For Push steps this is the mix moved, for Clear steps zero, and for WaterPush the
            /// mix moved ahead of the water, not the water drawn.
            /// </summary>
            public int PushWeight { get; set; }
            /// <summary>
            /// StartWeight and TargetWeight are the expected tank weights, in the ×1000 unit,
            /// before and after the step.
            /// </summary>
            public int TargetWeight { get; set; }
            /// <summary>
            /// Fly comes from the branch SpeedData value times 1000, or from ClearFly for Clear
            /// steps.
            /// </summary>
            public int Fly { get; set; }
            public int StartWeight { get; set; }
            /// <summary>
            /// InitRaise leaves RealStart and RealEnd at zero.
            /// </summary>
            public int RealStart { get; set; }
            public int RealEnd { get; set; }
        }

        /// <summary>
        /// 排料过程
        /// </summary>
        public class FeedProcess
        {
            public FeedMotion Motion { get; set; }
            public int FeedWeight { get; set; }
            public int TargetWeight { get; set; }
            /// <summary>
            /// Set only on AscentFeed steps, where it is cumulative within the branch.
            /// </summary>
            public int AscentLocation { get; set; }
            public int Fly { get; set; }
            /// <summary>
            /// True when a later field in the branch model has feed; it selects the switch fly.
            /// </summary>
            public bool HasNext { get; set; }
            /// <summary>
            /// AscentFeed steps leave StartWeight and TargetWeight at zero.
            /// </summary>
            public int StartWeight { get; set; }
            public int RealStart { get; set; }
            public int RealEnd { get; set; }
        }


        public class RaiseField
        {
            public List<FeedProcess> Feed { get; set; }
            /// <summary>
            /// The running target after this field's FieldWater is taken from waterTotal.
            /// </summary>
            public int FeedWaterTarget { get; set; }
            public int FeedWaterWeight { get; set; }
            public double TotalWeight { get; set; }
            /// <summary>
            /// Weight is not set by InitRaise; SaveHistory copies it into the field record.
            /// </summary>
            public double Weight { get; set; }
        }

        public class RaiseBranch
        {
            public List<PushProcess> Push { get; set; }
            public List<RaiseField> FieldList { get; set; }
            public double PipeLen { get; set; }
            /// <summary>
            /// Zero for a dropped branch; InitRaise plans steps only when it is above zero.
            /// </summary>
            public double TotalWeight { get; set; }
            /// <summary>
            /// The mix needed to fill this branch pipe and the main pipe since the previous served
            /// branch.
            /// </summary>
            public double TotalPushWeight { get; set; }
            /// <summary>
            /// InitRaise does not set PushWeight, Weight, AscentLocation or DrainTime; SaveHistory
            /// reads Weight.
            /// </summary>
            public double PushWeight { get; set; }
            public double Weight { get; set; }
            public bool IsAgeError { get; set; }
            public bool IsFieldError { get; set; }
            /// <summary>
            /// Index of the field where the mix-versus-pipe check failed.
            /// </summary>
            public int FieldErrorIndex { get; set; }
            public int AscentLocation { get; set; }
            /// <summary>
            /// The branch's ascentDistance plus its drain weight times 1000.
            /// </summary>
            public int DrainLocation { get; set; }
            public DateTime DrainTime { get; set; }
        }

        #endregion
    }
}
