/*
 * Runs the meal cycle of one tank group. It picks the next meal by its start minute, loads the
 * tanks and branches, plans the weights in grams for each branch and field, and splits the planned
 * branches into batches for the tanks. A one-second tick starts the meal when it is due and ends
 * it once every job reports End. Changes follow the order selectMeal, load, BuildAdvance, Save,
 * because planning reads CurrentMeal and the loaded lists. The context is stored as JSON, and
 * Recover rebuilds the members that JSON skips.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using LineData;
using LineData.Models;
using LineMeal.Contract;
using Newtonsoft.Json;

namespace LineMeal
{
    /// <summary>
    /// Run-time context of one tank group: its tanks, branches and current meal, the plan
    /// (BuildAdvance) and one TankJob per tank. Run starts the meal at its time and ends it when
    /// every job has ended. It is saved as JSON in TankGroupModel.MealRun; proxies, dictionaries
    /// and states are rebuilt by Recover.
    /// </summary>
    public class MealContext
    {
        /// <summary>
        /// Milliseconds that Run sleeps at the end of every tick, including ticks that start or
        /// finish a meal.
        /// </summary>
        public const int GROUP_DELAY = 1000;

        /// <summary>
        /// Save holds this lock, so concurrent calls stamp SaveTime and write MealRun one at a
        /// time.
        /// </summary>
        private readonly object mSaveLock = new object();
        /// <summary>
        /// Load keys: the group and meal id that TankList and BranchList were last loaded for. -1
        /// never matches a meal id, so the first load(false) always loads.
        /// </summary>
        private int mLoadMealId = -1;
        private int mLoadGroupId = -1;
        /// <summary>
        /// Private, so Json.NET does not store it. While it is false, Run calls UpdateMeal to
        /// choose a meal first.
        /// </summary>
        private bool mSelected;

        public int TankGroupId { get; set; }
        public int TankGroupNo { get; set; }
        public MealModel CurrentMeal { get; set; }
        /// <summary>When CurrentMeal starts (or started).</summary>
        public DateTime MealTime { get; set; }
        public MealStatus Status { get; set; }
        /// <summary>Planned weights of the meal (g).</summary>
        public double TotalWeight { get; set; }
        public double FeedWeight { get; set; }
        public List<TankModel> TankList { get; set; } = new List<TankModel>();
        public List<BranchModel> BranchList { get; set; } = new List<BranchModel>();
        /// <summary>One advance per BranchList entry.</summary>
        public List<BranchAdvance> BranchAdvanceList { get; set; } = new List<BranchAdvance>();
        /// <summary>One job per TankList entry.</summary>
        public List<TankJob> JobList { get; set; } = new List<TankJob>();
        public GroupLine TankGroupLine { get; set; } = new GroupLine();
        public MealParams Params { get; set; } = new MealParams();
        public DateTime SaveTime { get; set; }

        [JsonIgnore]
        public bool IsImitated { get; set; }
        /// <summary>Jobs by tank id.</summary>
        [JsonIgnore]
        public Dictionary<int, TankJob> Jobs { get; private set; } = new Dictionary<int, TankJob>();
        /// <summary>Advances by branch id.</summary>
        [JsonIgnore]
        public Dictionary<int, BranchAdvance> BranchAdvances { get; private set; } = new Dictionary<int, BranchAdvance>();
        /// <summary>
        /// DeviceProxy must be assigned after Recover and before Run. Run and finish call it
        /// without a null check, while NetProxy is checked each time.
        /// </summary>
        [JsonIgnore]
        public IDevice DeviceProxy { get; set; }
        [JsonIgnore]
        public IOpt OptProxy { get; set; }
        [JsonIgnore]
        public INet NetProxy { get; set; }

        public event Action<string> Log;

        public void SendLog(string log)
        {
            // With no subscriber the message is dropped.
            Log?.Invoke(log);
        }

        /// <summary>
        /// The saved run of a group (MealRun JSON), or a new context when there is none.
        /// </summary>
        public static MealContext Recover(int tankGroupId, string mealRun)
        {
            MealContext context = null;
            if (!string.IsNullOrEmpty(mealRun))
            {
                // JSON that cannot be read is ignored, and the group starts from a fresh context.
                try
                {
                    context = JsonConvert.DeserializeObject<MealContext>(mealRun);
                }
                catch (JsonException)
                {
                }
            }
            if (context == null)
            {
                context = new MealContext();
            }
            // The caller's group id always overrides any id stored in the JSON.
            context.TankGroupId = tankGroupId;
            return Recover(context);
        }

        /// <summary>
        /// Rebuilds what JSON does not hold: job links, dictionaries, load keys.
        /// </summary>
        public static MealContext Recover(MealContext saved)
        {
            // Marking the stored meal as already loaded makes BuildAdvance's load(false) keep the
            // deserialized BranchList instead of reloading it, and stops Run from choosing a meal
            // again.
            if (saved.CurrentMeal != null)
            {
                saved.mLoadMealId = saved.CurrentMeal.Id;
                saved.mLoadGroupId = saved.TankGroupId;
                saved.mSelected = true;
            }
            // Rebuilds Jobs and BranchAdvances and points each job's Context back to this context.
            saved.index();
            return saved;
        }

        public bool IsRunning()
        {
            // RUN_CHANGE is still a running meal; only the pending reload is different.
            return Status == MealStatus.RUNNING || Status == MealStatus.RUN_CHANGE;
        }

        public bool CanChange()
        {
            return !IsRunning();
        }

        /// <summary>
        /// One step of the group (about a second): starts the meal when due, watches branches and
        /// ascent tanks while it runs and ends it when all jobs have ended.
        /// </summary>
        public void Run()
        {
            if (IsRunning())
            {
                DeviceProxy.CheckBranch();
                DeviceProxy.CheckAscent();
                // All returns true on an empty JobList. That cannot occur while running, because
                // start returns early when no job has a plan.
                if (JobList.All(t => t.Status == TankStatus.End))
                {
                    finish();
                }
            }
            else if (!mSelected)
            {
                UpdateMeal();
            }
            else if (CurrentMeal != null && DateTime.Now >= MealTime)
            {
                // A meal whose time has passed, such as one selected at 08:00:30 for 08:00, starts
                // on the next tick.
                start();
            }
            Thread.Sleep(GROUP_DELAY);
        }

        private void start()
        {
            // The forced load picks up the latest tanks and branches. BuildAdvance's own
            // load(false) then keeps them.
            load(true);
            BuildAdvance();
            if (JobList.All(t => t.Plans.Count == 0))
            {
                // With nothing to feed, the meal is skipped. Searching from MealTime plus one
                // minute (08:00 gives 08:01) finds the next meal at or after 481 minutes.
                SendLog(string.Format("<分餐{0:HH:mm}无料量>", MealTime));
                selectMeal(MealTime.AddMinutes(1));
                Save();
                return;
            }
            // Indexes of the branches that got a plan, in BranchList order. BranchNo holds their
            // numbers, and TankIndex stays -1.
            var order = Enumerable.Range(0, BranchList.Count).Where(i => BranchAdvanceList[i].TotalWeight > 0).ToList();
            TankGroupLine = new GroupLine { BranchOrder = order, BranchNo = order.Select(i => BranchList[i].No).ToList() };
            foreach (var job in JobList)
            {
                job.Start(MealTime);
            }
            // Set only after every job has been started with the meal time.
            Status = MealStatus.RUNNING;
            SendLog(string.Format("<开始分餐{0:HH:mm}>", MealTime));
            NetProxy?.UpdateRun();
            Save();
        }

        private void finish()
        {
            // Runs first, while CurrentMeal, BranchList and the advances still describe the
            // finished meal; the steps below replace them.
            saveHistory();
            // Asks the device to check the branches with toClose set.
            DeviceProxy.CheckBranch(true);
            TankGroupLine = new GroupLine();
            Status = MealStatus.Wait;
            SendLog("<结束分餐>");
            NetProxy?.UpdateRun();
            selectMeal(MealTime.AddMinutes(1));
            // The forced reload also applies a change that UpdateMeal deferred with RUN_CHANGE.
            load(true);
            BuildAdvance();
            Save();
        }

        /// <summary>
        /// Stops a running meal; the next meal is the one after it.
        /// </summary>
        public void Stop()
        {
            // Every job is told to stop, even when no meal is running.
            foreach (var job in JobList)
            {
                job.Stop();
            }
            if (IsRunning())
            {
                TankGroupLine = new GroupLine();
                Status = MealStatus.Wait;
                // Searching from the later of MealTime plus one minute and now skips meals that
                // fell due during the stopped run. Stopped at 08:30 after an 08:00 start, a meal
                // at 08:15 is passed over.
                selectMeal(MealTime.AddMinutes(1) > DateTime.Now ? MealTime.AddMinutes(1) : DateTime.Now);
                load(true);
                BuildAdvance();
            }
            Save();
        }

        /// <summary>
        /// Resets the context to no run, with the next meal planned.
        /// </summary>
        public void Clear()
        {
            Status = MealStatus.Wait;
            TankGroupLine = new GroupLine();
            // Chooses from the current time without stopping jobs; the plan is rebuilt regardless
            // of Status.
            selectMeal(DateTime.Now);
            load(true);
            BuildAdvance();
            Save();
        }

        /// <summary>
        /// Reloads meals, tanks and branches and plans the next meal; while a meal runs the change
        /// waits for its end (RUN_CHANGE).
        /// </summary>
        public void UpdateMeal()
        {
            if (IsRunning())
            {
                // No reload or save here; finish reloads with force when the run ends.
                Status = MealStatus.RUN_CHANGE;
                return;
            }
            selectMeal(DateTime.Now);
            load(true);
            BuildAdvance();
            Save();
        }

        /// <summary>
        /// CurrentMeal becomes the group's first meal starting at or after from (else tomorrow's first).
        /// </summary>
        private void selectMeal(DateTime from)
        {
            mSelected = true;
            // The list is filtered by group again, so only this group's meals are considered.
            var meals = MealData.GetList(TankGroupId).Where(t => t.TankGroupId == TankGroupId).OrderBy(t => t.StartTime).ToList();
            // With no meals CurrentMeal stays null and MealTime keeps its old value; BuildAdvance
            // then clears BranchList.
            CurrentMeal = null;
            if (meals.Count == 0)
            {
                return;
            }
            // StartTime is in minutes after midnight, and seconds are dropped. At 08:00:30 this
            // gives 480, so an 08:00 meal still qualifies.
            int minute = from.Hour * 60 + from.Minute;
            var meal = meals.FirstOrDefault(t => t.StartTime >= minute);
            DateTime day = from.Date;
            if (meal == null)
            {
                // No meal left today means tomorrow's first meal. From 22:00 with meals at 06:00
                // and 17:00, the result is 06:00 the next day.
                meal = meals[0];
                day = day.AddDays(1);
            }
            CurrentMeal = meal;
            MealTime = day.AddMinutes(meal.StartTime);
        }

        /// <summary>
        /// Loads the group's tanks and the meal's branches, unless loaded for the same group and
        /// meal already (so that edits of the branch list are kept) or force.
        /// </summary>
        private void load(bool force)
        {
            // Id 0 stands for no meal and selects the branch list of the whole group.
            int mealId = CurrentMeal != null ? CurrentMeal.Id : 0;
            if (!force && mLoadGroupId == TankGroupId && mLoadMealId == mealId)
            {
                return;
            }
            TankList = TankData.GetList(TankGroupId);
            if (mealId > 0)
            {
                BranchList = BranchData.GetListByMeal(mealId);
            }
            else
            {
                // Without a meal id every branch of the group is used at 100 percent, so the
                // branch factor in BuildAdvance becomes 1.
                BranchList = BranchData.GetList(new List<int> { TankGroupId });
                foreach (var branch in BranchList)
                {
                    branch.DayCount = CurrentMeal != null ? CurrentMeal.DayCount : 0;
                    branch.Percent = 100;
                }
            }
            mLoadGroupId = TankGroupId;
            mLoadMealId = mealId;
        }

        public void UpdateParam()
        {
            // Weights are stored in kg and multiplied by 1000 to get grams ("12.5" gives 12500).
            // Speeds and alarm seconds are truncated to int. double.Parse throws on a value that
            // is not a number.
            var p = ConfigData.GetAll();
            Func<string, double> num = key => double.Parse(p[key].ToString(), CultureInfo.InvariantCulture);
            Params.DataGather = bool.Parse(p["MODE_STATISTICS"].ToString());
            Params.WaterSpeed = (int)num("WATER_SPEED");
            Params.BackSpeed = (int)num("BACK_SPEED");
            Params.ClearSpeed = (int)num("CLEAR_SPEED");
            Params.DrainSpeed = (int)num("DRAIN_SPEED");
            Params.FermentSpeed = (int)num("FERMENT_SPEED");
            Params.DosingSpeed = (int)num("DOSING_SPEED");
            Params.AscentSpeed = (int)num("ASCENT_SPEED");
            Params.SupplySpeed = (int)num("SUPPLY_SPEED");
            Params.UnitWaterWeight = num("UNIT_WATER_WEIGHT") * 1000;
            Params.AscentWaterOutWeight = num("ASCENT_WATER_OUT_WEIGHT") * 1000;
            Params.LastFeedWeight = num("LAST_FEED_WEIGHT") * 1000;
            Params.LastWaterWeight = num("LAST_WATER_WEIGHT") * 1000;
            Params.ChargeFly = num("CHARGE_FLY") * 1000;
            Params.ClearFly = num("CLEAR_FLY") * 1000;
            Params.MaxWeight = num("MAX_WEIGHT") * 1000;
            Params.FeedStyle = (int)num("FEED_STYLE");
            Params.WaterAlarm = (int)num("WATER_ALARM");
            Params.FermentAlarm = (int)num("FERMENT_ALARM");
            Params.DosingAlarm = (int)num("DOSING_ALARM");
            Params.ChargeAlarm = (int)num("CHARGE_ALARM");
            Params.PushAlarm = (int)num("PUSH_ALARM");
            Params.FeedAlarm = (int)num("FEED_ALARM");
            Params.WaterOutAlarm = (int)num("WATER_OUT_ALARM");
            Params.DrainAlarm = (int)num("DRAIN_ALARM");
            Params.CleanAlarm = (int)num("CLEAN_ALARM");
            Params.AlarmWeight = num("ALARM_WEIGHT") * 1000;
        }

        /// <summary>
        /// Plans the current meal: per branch and field the feed (head feed of the day by the feed
        /// curve × heads + the field's gap, × meal and branch percent, over the meals the branch
        /// takes) and the mix (feed × (1 + Scale)), with the error flags; then the tanks' plans,
        /// each a batch of whole branches up to the tank's capacity, handed to the tanks in turn.
        /// </summary>
        public void BuildAdvance()
        {
            // load(false) keeps a branch list that was already loaded for this group and meal.
            load(false);
            BranchAdvanceList = new List<BranchAdvance>();
            // Replaces every job, with its plans, by a new job per tank, in TankList order.
            JobList = TankList.Select((t, i) => new TankJob { TankIndex = i, Context = this }).ToList();
            TotalWeight = 0;
            FeedWeight = 0;
            // Without a meal the dictionaries are emptied, and every tank keeps a job with no
            // plans.
            if (CurrentMeal == null)
            {
                BranchList = new List<BranchModel>();
                index();
                return;
            }
            UpdateParam();
            var meal = CurrentMeal;
            // A feed curve is read only for FeedStyle 1; otherwise GetHeadWeight gets null.
            FeedConfig feed = Params.FeedStyle == 1 ? ConfigData.GetFeed() : null;
            // The smallest tank sets the batch limit. Tanks of 3 kg and 0 kg with MAX_WEIGHT 5
            // give min(3000, 5000) = 3000 g.
            double capacity = TankList.Count > 0 ? TankList.Min(t => t.MaxWeight > 0 ? t.MaxWeight * 1000 : Params.MaxWeight) : Params.MaxWeight;
            bool hasAscent = TankList.Any(t => t.Ascent != null);
            // Adds up the main-pipe lengths of the branches since the last planned branch. It is
            // reset only at the end of a planned branch, so the main length of a skipped branch
            // moves into the next branch's push.
            double mainLen = 0;
            foreach (var branch in BranchList)
            {
                var advance = new BranchAdvance();
                BranchAdvanceList.Add(advance);
                mainLen += branch.MainLen;
                for (int j = 0; j < branch.FieldList.Count; j++)
                {
                    var field = branch.FieldList[j];
                    var fa = new FieldAdvance();
                    advance.FieldList.Add(fa);
                    if (!branch.IsMeal)
                    {
                        continue;
                    }
                    // Feed per day, never below zero.
                    double day = Math.Max(0, Utils.GetHeadWeight(Params.FeedStyle, branch, field, feed) * field.Num + field.GapWeight);
                    // A day of 10000 g, a meal at 50, a branch at 100 and MealCount 2 give
                    // 10000*50*100/10000/2 = 2500 g. A MealCount of 0 counts as 1.
                    fa.FeedWeight = day * meal.Percent * branch.Percent / 10000d / Math.Max(1, branch.MealCount);
                    // The mix adds water at Scale times the feed; Scale 2.5 turns 2500 into 8750.
                    fa.TotalWeight = fa.FeedWeight * (1 + meal.Scale);
                    if (meal.WithoutFeed == 1)
                    {
                        // A meal without feed (无料) gives water, WaterScale times the feed.
                        fa.TotalWeight = fa.FeedWeight * meal.WaterScale;
                        fa.FeedWeight = 0;
                    }
                    // Heads are counted for every field, including fields with no feed.
                    advance.Num += field.Num;
                    // Only the first empty field is recorded. This flag alone does not leave the
                    // branch out.
                    if (fa.TotalWeight <= 0 && !advance.IsFieldError)
                    {
                        advance.IsFieldError = true;
                        advance.FieldErrorIndex = j;
                    }
                }
                if (!branch.IsMeal)
                {
                    continue;
                }
                // From the last fed field back, the mix must fill the branch pipe up to each field.
                double len = 0;
                double weight = 0;
                for (int j = branch.FieldList.Count - 1; j >= 0; j--)
                {
                    // Empty fields at the far end are skipped; after the first fed field, the
                    // length of empty fields still counts.
                    if (weight == 0 && advance.FieldList[j].TotalWeight <= 0)
                    {
                        continue;
                    }
                    len += branch.FieldList[j].LineLen;
                    weight += advance.FieldList[j].TotalWeight;
                    // Length times grams per 100 units. A length of 200 at 1500 g gives 3000 g,
                    // and if the fields from here to the end weigh less, the shortfall becomes
                    // ErrorWeight.
                    double need = len * Params.UnitWaterWeight / 100;
                    if (weight < need)
                    {
                        advance.IsFieldError = true;
                        advance.FieldErrorIndex = j;
                        advance.ErrorWeight = need - weight;
                        break;
                    }
                }
                advance.TotalWeight = advance.FieldList.Sum(t => t.TotalWeight);
                advance.FeedWeight = advance.FieldList.Sum(t => t.FeedWeight);
                // Push[0] is the mix that fills the carried main length and this branch's line.
                advance.Push.Add(new PushStep { Style = PushStyle.Feed, Weight = (mainLen + len) * Params.UnitWaterWeight / 100 });
                // When any tank has an ascent, a branch lighter than its share of main pipe is
                // left out.
                double ascentMin = mainLen * Params.UnitWaterWeight / 100;
                advance.IsTankError = TankList.Count == 0;
                advance.OverMaxWeight = advance.TotalWeight > capacity;
                advance.OverWeight = advance.OverMaxWeight ? advance.TotalWeight - capacity : 0;
                advance.AscentPushError = hasAscent && advance.TotalWeight < ascentMin;
                advance.AscentErrorWeight = advance.AscentPushError ? ascentMin : 0;
                // A branch that fails a check is zeroed here, so buildPlans skips it and mainLen
                // keeps growing.
                if (advance.IsTankError || advance.OverMaxWeight || advance.AscentPushError || advance.ErrorWeight > 0)
                {
                    advance.TotalWeight = 0;
                    advance.FeedWeight = 0;
                    foreach (var fa in advance.FieldList)
                    {
                        fa.TotalWeight = 0;
                        fa.FeedWeight = 0;
                    }
                    continue;
                }
                advance.WaterWeight = advance.TotalWeight - advance.FeedWeight;
                // HotScale is a percentage of the water; 6000 g at 30 gives 1800 g.
                advance.HotWeight = meal.Hot == 1 ? advance.WaterWeight * meal.HotScale / 100 : 0;
                // Ferment is heads times the per-head amount, capped at the branch's water.
                advance.FermentWeight = meal.Ferment == 1 ? Math.Min(advance.WaterWeight, advance.Num * (double)meal.PerFermentWeight) : 0;
                // The group totals include planned branches only.
                TotalWeight += advance.TotalWeight;
                FeedWeight += advance.FeedWeight;
                mainLen = 0;
            }
            buildPlans(capacity);
            index();
        }

        /// <summary>
        /// Fills tanks in turn. Each job at index turn % count matches the tank at the same index,
        /// because JobList is built from TankList.
        /// </summary>
        private void buildPlans(double capacity)
        {
            var meal = CurrentMeal;
            FeedingPlan plan = null;
            TankModel tank = null;
            int turn = 0;
            for (int i = 0; i < BranchAdvanceList.Count && JobList.Count > 0; i++)
            {
                var advance = BranchAdvanceList[i];
                if (advance.TotalWeight <= 0)
                {
                    continue;
                }
                if (meal.Dosing == 1 && FeedWeight > 0)
                {
                    // Splits the meal's dosing kg by feed share and caps it at the branch feed. A
                    // 2 kg dose with 3000 of 12000 g of feed gives 500 g.
                    advance.DosingWeight = Math.Min(advance.FeedWeight, meal.DosingWeight * 1000d * advance.FeedWeight / FeedWeight);
                }
                // A new batch opens when adding the branch would pass capacity. With 3000 g,
                // branches of 1200, 1500 and 900 make 2700 and then a new batch for 900.
                if (plan == null || plan.TotalWeight + advance.TotalWeight > capacity)
                {
                    tank = TankList[turn % TankList.Count];
                    plan = new FeedingPlan
                    {
                        Water = advance.HotWeight > 0 ? WaterStyle.Hot : tank.Ascent != null ? WaterStyle.Circulate : WaterStyle.Cold,
                        Clean = tank.Ascent != null ? CleanStyle.Circulate : CleanStyle.Cold
                    };
                    JobList[turn++ % JobList.Count].Plans.Add(plan);
                }
                plan.BranchOrder.Add(i);
                plan.TotalWeight += advance.TotalWeight;
                plan.FeedWeight += advance.FeedWeight;
                plan.WaterWeight += advance.WaterWeight;
                plan.HotWeight += advance.HotWeight;
                // Ferment and dosing are counted only when this batch's tank has those units.
                plan.FermentWeight += tank.Ferment != null ? advance.FermentWeight : 0;
                plan.DosingWeight += tank.Dosing != null ? advance.DosingWeight : 0;
            }
            foreach (var p in JobList.SelectMany(t => t.Plans))
            {
                // Pipe washing marks the batch's last branch position.
                p.WashPipeIndex = meal.WashPipe == 1 ? p.BranchOrder.Count - 1 : -1;
                // The last branch of a batch is finished with the water that cleans the tank.
                var last = BranchAdvanceList[p.BranchOrder.Last()];
                // Push[1] uses the same weight as that branch's Push[0].
                last.Push.Add(new PushStep { Style = PushStyle.Clean, Weight = last.Push[0].Weight });
                foreach (var advance in p.BranchOrder.Select(i => BranchAdvanceList[i]))
                {
                    // The clean water covers fields from the far end while water is left. With
                    // 3000 g and fields of 2000, 1500 and 800, the first two get a Water step and
                    // the third gets feed only.
                    double water = advance == last ? last.Push[0].Weight : 0;
                    for (int j = advance.FieldList.Count - 1; j >= 0; j--)
                    {
                        var fa = advance.FieldList[j];
                        if (fa.TotalWeight <= 0)
                        {
                            continue;
                        }
                        fa.Outs.Add(new OutStep { Style = OutStyle.Feed });
                        if (water > 0)
                        {
                            fa.Outs.Add(new OutStep { Style = OutStyle.Water });
                            water -= fa.TotalWeight;
                        }
                    }
                }
            }
        }

        private void index()
        {
            foreach (var job in JobList)
            {
                job.Context = this;
            }
            Jobs = new Dictionary<int, TankJob>();
            // Pairs are made by position, up to the shorter of the two lists.
            for (int i = 0; i < JobList.Count && i < TankList.Count; i++)
            {
                Jobs[TankList[i].Id] = JobList[i];
            }
            BranchAdvances = new Dictionary<int, BranchAdvance>();
            for (int i = 0; i < BranchAdvanceList.Count && i < BranchList.Count; i++)
            {
                BranchAdvances[BranchList[i].Id] = BranchAdvanceList[i];
            }
        }

        /// <summary>
        /// Stores the context as the group's MealRun.
        /// </summary>
        public void Save()
        {
            lock (mSaveLock)
            {
                // Stamped before serializing, so the stored JSON carries the new time.
                SaveTime = DateTime.Now;
                TankGroupData.SaveMealRun(TankGroupId, JsonConvert.SerializeObject(this));
            }
        }

        private void saveHistory()
        {
            var meal = CurrentMeal;
            // Grams are truncated to int for the history record.
            var history = new MealHistoryModel
            {
                MealId = meal.Id,
                Percent = meal.Percent,
                Scale = meal.Scale,
                StartTime = meal.StartTime,
                DateFlag = MealTime.ToString("yyyyMMdd"),
                FeedWeight = (int)FeedWeight,
                TotalWeight = (int)TotalWeight
            };
            for (int i = 0; i < BranchList.Count; i++)
            {
                var branch = BranchList[i];
                var advance = BranchAdvanceList[i];
                // The advance is taken by the same index before the skip, so branches and advances
                // stay paired.
                if (!branch.IsMeal)
                {
                    continue;
                }
                var bh = new BranchHistory
                {
                    No = branch.No,
                    Age = BranchData.GetDay(branch.Birthday),
                    FeedWeight = (int)advance.FeedWeight,
                    TotalWeight = (int)advance.TotalWeight,
                    Weight = (int)advance.FieldList.Sum(t => t.Weight)
                };
                for (int j = 0; j < advance.FieldList.Count; j++)
                {
                    var fa = advance.FieldList[j];
                    bh.FieldList.Add(new FieldHistory { No = branch.FieldList[j].No, Num = branch.FieldList[j].Num, FeedWeight = (int)fa.FeedWeight, TotalWeight = (int)fa.TotalWeight, Weight = (int)fa.Weight });
                }
                history.BranchList.Add(bh);
                history.Weight += bh.Weight;
            }
            // Delivered weight times the meal's feed share; 9000 g delivered with 3000 of 12000 g
            // of feed gives 2250.
            history.RealFeed = TotalWeight > 0 ? (int)(history.Weight * FeedWeight / TotalWeight) : 0;
            MealHistoryData.AddOne(history);
            // The history is uploaded only when a network proxy is set.
            NetProxy?.UploadHistory(JsonConvert.SerializeObject(history));
        }
    }
}
