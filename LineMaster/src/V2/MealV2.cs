/*
 * Edits feeding meals on a touch screen. Meal_Load reads feature flags and tank groups, then
 * freshList shows the stored meals as MealItem tiles in vMeal. Picking a tile clones that model
 * into mData, and dataToView writes it into labels that the user changes through NumKey dialogs.
 * calcStatus gives mData and the chosen tank group to the shared mMealContext, calls BuildAdvance,
 * binds its BranchList to vBranch and, through freshPlan, its JobList to vPlanList. Saving runs
 * viewToData and sends the meal with its IsMeal branches to LogicApi.MealSave. mTankGroup must be
 * loaded before any dataToView call, because the combo index is used as an index into it.
 */
using LineData;
using LineData.Models;
using LineMaster.Controls;
using LineMeal;
using LineUI;
using TtUI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LineMaster.V2
{
    public partial class MealV2 : UserControl
    {
        /// <summary>
        /// Meals loaded by freshList; tile i in vMeal shows mList[i], so tile index and list index
        /// are the same.
        /// </summary>
        List<MealModel> mList;
        /// <summary>
        /// The meal being edited: a clone of the selected entry, or a new model built by add.
        /// </summary>
        MealModel mData;
        /// <summary>
        /// Id of the meal that freshList reselects after a reload; set by setMealIndex and by the
        /// id that MealSave returns.
        /// </summary>
        int mId;

        /// <summary>
        /// Shared calculation state: calcStatus fills it, vBranch formatting reads BranchList and
        /// BranchAdvanceList by row index, and vSave reads BranchList.
        /// </summary>
        MealContext mMealContext = new MealContext();
        /// <summary>
        /// Feature flags set once in Meal_Load from config; they decide which option panels
        /// dataToView shows.
        /// </summary>
        bool mIsHot;
        /// <summary>
        /// When true, vFerment and vDosing cannot both stay checked: checking one clears the other.
        /// </summary>
        bool mIsDf;
        bool mIsPreStir;
        bool mIsWater;
        bool mIsChargeSwitch;
        bool mIsManyBranch;
        /// <summary>
        /// Collection index (3 or 13) of the vBranch column last clicked; the keypad callback uses
        /// it to pick DayCount or Percent.
        /// </summary>
        int mColumnIndex;
        bool mWithoutFeed;
        /// <summary>
        /// ChargeItem per tower, keyed by tower Id; every entry is also a child of vContent, so
        /// removal must happen in both places.
        /// </summary>
        Dictionary<int, ChargeItem> mChargeItems = new Dictionary<int, ChargeItem>();
        /// <summary>
        /// Lower bound for the vScale keypad, from MIN_SCALE.
        /// </summary>
        double mMinScale;
        /// <summary>
        /// Index of the selected tile in vMeal; -1 means no tile is selected, as when a new meal is
        /// being added.
        /// </summary>
        int mMealIndex = -1;
        /// <summary>
        /// Filled in the same order as vGroupId.Items, so vGroupId.SelectedIndex indexes this list
        /// directly.
        /// </summary>
        List<TankGroupModel> mTankGroup;
        /// <summary>
        /// Towers of the current tank group, reloaded by freshTower; switchPercent and viewToData
        /// walk it in this order.
        /// </summary>
        List<TowerModel> mTower;
        /// <summary>
        /// Rows bound to vPlanList; freshPlan clears and rebuilds them.
        /// </summary>
        List<MealPlanItem> mPlan = new List<MealPlanItem>();

        /// <summary>
        /// Adds extended window style 0x02000000 (WS_EX_COMPOSITED), so Windows paints this control
        /// and all its children together in one buffered pass, which cuts flicker when many child
        /// panels redraw.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams handleParam = base.CreateParams;
                handleParam.ExStyle |= 0x02000000;
                return handleParam;
            }
        }

        /// <summary>
        /// Builds the designer controls first, because initView changes the grids they create; data
        /// is loaded later, in the Load handler.
        /// </summary>
        public MealV2()
        {
            InitializeComponent();
            initView();
        }

        /// <summary>
        /// With AutoGenerateColumns off, only the designer columns show. Columns with a
        /// DataPropertyName bind to model properties; the rest get their values in
        /// vBranch_CellFormatting.
        /// </summary>
        void initView()
        {
            vBranch.ColumnHeadersDefaultCellStyle.Font = new Font("微软雅黑", 15);
            this.vBranch.AutoGenerateColumns = false;
            this.vPlanList.AutoGenerateColumns = false;
            this.vBranch.ShowCellToolTips = false;

        }

        /// <summary>
        /// Moves the highlight from the old tile to tile index, loads a clone of that meal and
        /// refreshes the form. An index of -1 only clears the highlight and leaves mData to the
        /// caller.
        /// </summary>
        void setMealIndex(int index)
        {
            if (mMealIndex > -1)
            {
                (vMeal.Controls[mMealIndex] as MealItem).IsSelected = false;
            }
            mMealIndex = index;
            if(index > -1)
            {
                (vMeal.Controls[mMealIndex] as MealItem).IsSelected = true;
                // The clone is edited on screen. mId is set so the next freshList can find this
                // meal again.
                mData = mList[mMealIndex].Clone();
                mId = mData.Id;
                dataToView();
            }
        }

        /// <summary>
        /// Reloads meals and rebuilds the tiles. When there are no meals it switches to add so the
        /// form shows a blank meal. Otherwise it reselects the meal whose id equals mId, falling
        /// back to the first one: with mId 7 and ids [3,7,9], tile 1 is selected; with mId 5, tile
        /// 0 is.
        /// </summary>
        void freshList()
        {
            mList = MealData.GetList(0);
            vMeal.Controls.Clear();
            if (mList.Count == 0)
            {
                add();
                return;
            }
            int mealIndex = 0;
            for(int i = 0; i < mList.Count; i++)
            {
                MealItem item = new MealItem();
                item.Index = i;
                item.Selected += (index) => { setMealIndex(index); };
                // Group numbers are shown on tiles only when more than one meal context exists.
                if(LineCore.MealManager.Contexts.Count > 1)
                {
                    item.ShowGroup = true;
                }
                else
                {
                    item.ShowGroup = false;
                }
                item.Data = mList[i];
                vMeal.Controls.Add(item);
                if(mId == mList[i].Id)
                {
                    mealIndex = i;
                }
            }
            setMealIndex(mealIndex);
        }

        /// <summary>
        /// Clears the tile selection and starts a new meal with defaults: scale 3, percent 100,
        /// StartTime 600 (shown as 10:00 by dataToView), stir 15, and 3 days.
        /// </summary>
        void add()
        {
            setMealIndex(-1);
            mData = new MealModel();
            mData.Scale = 3;
            mData.Percent = 100;
            mData.StartTime = 600;
            mData.Stir = 15;
            mData.DayCount = 3;
            dataToView();
        }

        /// <summary>
        /// Creates one ChargeItem per tower in vContent and splits 100 percent among them. With no
        /// saved list, the first tower gets 100 and the others 0. Otherwise each tower takes its
        /// saved percent, capped at what is left, and the last tower always takes the remainder.
        /// Example with three towers saved at 60, 50 and 10: the results are 60, then 40 (capped),
        /// then 0 (remainder), so the total stays 100.
        /// </summary>
        void switchPercent()
        {
            int remainPercent = 100;
            for (int i = 0; i < mTower.Count; i++)
            {
                TowerModel item = mTower[i];
                ChargeItem chargeItem = new ChargeItem();
                chargeItem.Id = item.Id;
                chargeItem.No = item.No;
                chargeItem.Title = string.Format("料塔{0}", item.No);
                // When the user changes one tower's share, the other towers are rebalanced.
                chargeItem.ChangePercent += (s, t) =>
                {
                    changePercent(s, t);
                };
                mChargeItems.Add(chargeItem.Id, chargeItem);
                vContent.Controls.Add(chargeItem);
                int itemPercent = 0;
                if (mData.SwitchList.Count == 0)
                {
                    if (i == 0)
                    {
                        itemPercent = 100;
                    }
                }
                else
                {
                    SwitchInfo chargeInfo = mData.SwitchList.Where((t) => t.TowerId == item.Id).FirstOrDefault();
                    if (chargeInfo != null)
                    {
                        itemPercent = remainPercent - chargeInfo.Percent > 0 ? chargeInfo.Percent : remainPercent;
                    }
                    if (i == mTower.Count - 1)
                    {
                        itemPercent = remainPercent;
                    }
                }
                remainPercent -= itemPercent;
                chargeItem.Percent = itemPercent;
            }
        }

        /// <summary>
        /// Keeps the towers other than id at a total of 100 minus percent. In mTower order, each
        /// keeps its share up to what is left, and the last one visited absorbs any leftover.
        /// Example with three towers at 50/30/20 and tower 1 set to 20: 80 remains, tower 2 keeps
        /// 30, tower 3 keeps 20, and tower 3 then gains the 30 left over, giving 20/30/50.
        /// </summary>
        void changePercent(int id, int percent)
        {
            int remainPercent = 100 - percent;
            int lastId = 0;
            for (int i = 0; i < mTower.Count; i++)
            {
                TowerModel item = mTower[i];
                if (item.Id != id)
                {
                    mChargeItems[item.Id].Percent = remainPercent > mChargeItems[item.Id].Percent ? mChargeItems[item.Id].Percent : remainPercent;
                    lastId = item.Id;
                    remainPercent -= mChargeItems[item.Id].Percent;
                }
            }
            // lastId stays 0 when no other tower was visited, and then nothing is added.
            if (lastId > 0)
            {
                mChargeItems[lastId].Percent += remainPercent;
            }
        }

        /// <summary>
        /// Runs the meal calculation for the selected tank group and shows its totals, branch grid
        /// and plan list. CurrentMeal and TankGroupId must be set before BuildAdvance, since its
        /// results are read right after.
        /// </summary>
        void calcStatus()
        {
            if (vGroupId.SelectedIndex > -1)
            {
                mMealContext.CurrentMeal = mData;
                mMealContext.TankGroupId = mTankGroup[vGroupId.SelectedIndex].Id;
                mMealContext.BuildAdvance();
            
                vTotalWeight.ForeColor = Color.White;
                // Weights are divided by 1000 and shown as KG with three decimals.
                vTotalWeight.Text = string.Format("总料量：{0:N3}KG，总饲料量：{1:N3}KG", mMealContext.TotalWeight / 1000, mMealContext.FeedWeight / 1000);
                // Setting the source to null first forces the grid to rebind even if the context
                // keeps the same list instance.
                vBranch.DataSource = null;
                vBranch.DataSource = mMealContext.BranchList;
            }
            else
            {
                vTotalWeight.Text = "总料量：0KG";
                vBranch.DataSource = null;
            }
            // Runs in both branches, so with no group selected the plan list shows whatever jobs
            // the context already holds.
            freshPlan();
        }

        /// <summary>
        /// Writes mData into the labels and check buttons, shows or hides option panels by the
        /// config flags, and then recalculates. Setting vGroupId.SelectedIndex can fire
        /// vGroupId_SelectedIndexChanged, which already runs calcStatus; that pass reads mData
        /// rather than the labels, and calcStatus runs again at the end.
        /// </summary>
        void dataToView()
        {
            if(mData.Id == 0)
            {
                vFunc.Text = "新增分餐";
                vFuncTitle.BackgroundImage = Properties.Resources.new1;
            }
            else
            {
                vFunc.Text = "编辑分餐";
                vFuncTitle.BackgroundImage = Properties.Resources.edit;
            }
            int index = -1;
            for (int i = 0; i < mTankGroup.Count; i++)
            {
                if (mTankGroup[i].Id == mData.TankGroupId)
                {
                    index = i;
                    break;
                }
            }
            // A meal whose group is not in the list falls back to the first group. With no groups
            // at all, the index stays -1.
            if(mTankGroup.Count > 0 && index == -1)
            {
                vGroupId.SelectedIndex = 0;
            }
            else
            {
                vGroupId.SelectedIndex = index;
            }

            // A saved meal keeps its tank group; only a new meal (Id 0) can pick one.
            if(mData.Id > 0)
            {
                vGroupId.Enabled = false;
            }
            else
            {
                vGroupId.Enabled = true;
            }

            vScale.Text = mData.Scale.ToString();
            vPercent.Text = mData.Percent.ToString();
            vDayCount.Text = mData.DayCount.ToString();
            // StartTime is minutes since midnight: 605 shows as "10" and "05".
            vHour.Text = (mData.StartTime / 60).ToString().PadLeft(2, '0');
            vMinute.Text = (mData.StartTime % 60).ToString().PadLeft(2, '0');
            vStir.Text = mData.Stir.ToString();
            vWaterDelay.Text = mData.WaterDelay.ToString();
            vWaterWeight.Text = mData.FieldWater.ToString();
            vDumpStatus.IsChecked = mData.Status == 1;
            vDosing.IsChecked = mData.Dosing == 1;
            vDosingWeight.Text = mData.DosingWeight.ToString();
            vWaterStatus.IsChecked = mData.WaterStatus == 1;
            vFerment.IsChecked = mData.Ferment == 1;
            vFermentWeight.Text = mData.PerFermentWeight.ToString();
            vHot.IsChecked = mData.Hot == 1;
            vHotScale.Text = mData.HotScale.ToString();
            vPreStir.Text = mData.PreStir.ToString();
            vWithoutFeed.IsChecked = mData.WithoutFeed == 1;
            vWaterScale.Text = mData.WaterScale.ToString();
            if (mIsHot)
            {
                vIsHotBox.Visible = true;
                vHotScaleBox.Visible = true;
            }
            else
            {
                vIsHotBox.Visible = false;
                vHotScaleBox.Visible = false;
            }
            if(mIsPreStir)
            {
                vPreStirBox.Visible = true;

            }
            else
            {
                vPreStirBox.Visible = false;
            }


            if (mIsWater)
            {
                this.vWaterBox0.Visible = true;
                this.vWaterBox1.Visible = true;
                this.vWaterBox2.Visible = true;
            }
            else
            {
                this.vWaterBox0.Visible = false;
                this.vWaterBox1.Visible = false;
                this.vWaterBox2.Visible = false;
            }

            // Towers are reloaded only when charge switching is on; otherwise mTower and
            // mChargeItems stay as they were.
            if (mIsChargeSwitch)
            {
                vChargeSwitch.IsChecked = mData.ChargeSwitch == 1;
                freshTower();
            }

            if (mIsManyBranch)
            {
                vManyFeedBox.Visible = true;
            }
            else
            {
                vManyFeedBox.Visible = false;
            }
            // Shown as at least 1: a stored 0 appears as "1".
            vManyFeed.Text = (mData.ManyFeed > 1 ? mData.ManyFeed : 1) .ToString();

            if(mWithoutFeed)
            {
                vWithoutFeedBox.Visible = true; 
                vWaterScaleBox.Visible = true;
            }
            else
            {
                vWithoutFeedBox.Visible = false;
                vWaterScaleBox.Visible = false;
            }
            vWithoutFeed.IsChecked = mData.WithoutFeed == 1;
            vWaterScale.Text = mData.WaterScale.ToString();

            vWashPipe.IsChecked = mData.WashPipe == 1;

            calcStatus();
        }

        /// <summary>
        /// Reloads towers for the selected group, or for the meal's stored group when nothing is
        /// selected, and rebuilds their ChargeItems. The old items must leave vContent before
        /// Clear, or they would stay on screen, and switchPercent's Add would not find an empty
        /// dictionary.
        /// </summary>
        void freshTower()
        {
            int groupId = vGroupId.SelectedIndex > -1 ? mTankGroup[vGroupId.SelectedIndex].Id : mData.TankGroupId;
            this.mTower = TowerData.GetList(new List<int>() { groupId });
            foreach (KeyValuePair<int, ChargeItem> item in mChargeItems)
            {
                this.vContent.Controls.Remove(item.Value);
            }
            mChargeItems.Clear();
            switchPercent();
        }

        /// <summary>
        /// Parses every label back into mData, including labels on hidden panels, which still hold
        /// the values dataToView wrote. Hour and minute combine into minutes: "10" and "05" give
        /// 605.
        /// </summary>
        void viewToData()
        {
            mData.Percent = int.Parse(this.vPercent.Text);
            mData.Scale = double.Parse(this.vScale.Text);
            mData.Stir = int.Parse(this.vStir.Text);
            mData.StartTime = int.Parse(this.vHour.Text) * 60 + int.Parse(vMinute.Text);
            mData.WaterDelay = int.Parse(vWaterDelay.Text);
            mData.FieldWater = double.Parse(vWaterWeight.Text);
            mData.Status = vDumpStatus.IsChecked ? 1 : 0;
            mData.Dosing = vDosing.IsChecked ? 1 : 0;
            mData.DosingWeight = int.Parse(vDosingWeight.Text);
            mData.DayCount = int.Parse(vDayCount.Text);
            mData.WaterStatus = vWaterStatus.IsChecked ? 1 : 0;
            mData.Ferment = vFerment.IsChecked ? 1 : 0;
            mData.PerFermentWeight = int.Parse(vFermentWeight.Text);
            mData.Hot = vHot.IsChecked ? 1 : 0;
            mData.HotScale = double.Parse(vHotScale.Text);
            // Needs a selected group; index -1 makes the list indexer throw.
            mData.TankGroupId = mTankGroup[vGroupId.SelectedIndex].Id;
            mData.PreStir = int.Parse(vPreStir.Text);
            mData.ManyFeed = int.Parse(vManyFeed.Text);
            mData.WithoutFeed = vWithoutFeed.IsChecked ? 1 : 0;
            mData.WaterScale = double.Parse(vWaterScale.Text);
            mData.WashPipe = vWashPipe.IsChecked ? 1 : 0;
            List<SwitchInfo> chargeList = new List<SwitchInfo>();
            // Tower shares are saved in mTower order from the matching ChargeItems. With the
            // feature off, SwitchList is saved empty and ChargeSwitch is 0.
            if (mIsChargeSwitch)
            {
                mData.ChargeSwitch = vChargeSwitch.IsChecked ? 1 : 0;
                foreach (TowerModel item in this.mTower)
                {
                    SwitchInfo info = new SwitchInfo();
                    info.TowerId = this.mChargeItems[item.Id].Id;
                    info.TowerNo = this.mChargeItems[item.Id].No;
                    info.Percent = this.mChargeItems[item.Id].Percent;
                    chargeList.Add(info);
                }
            }
            else
            {
                mData.ChargeSwitch = 0;
            }
            mData.SwitchList = chargeList;
        }

        /// <summary>
        /// Opens a modal NumKey starting at 0 with the given place, min and max, and routes the
        /// confirmed value t to a target chosen by control. Hour and minute are padded to two
        /// digits ("7" becomes "07"). vDayCount also copies the value to every branch. For vBranch,
        /// mColumnIndex picks DayCount (3) or Percent (13) on the current row. Every other control
        /// just gets the text.
        /// </summary>
        void setKeyboard(Control control, int place, double min, double max)
        {
            NumKey keyBoard = new NumKey();
            keyBoard.SetNum(0);
            keyBoard.SetPlace(place);
            keyBoard.SetMin(min);
            keyBoard.SetMax(max);
            keyBoard.Ok += (s, t) =>
            {
                if (control == vHour || control == vMinute)
                {
                    control.Text = t.ToString().PadLeft(2, '0');
                }
                else if (control == this.vDayCount)
                {
                    control.Text = t.ToString();
                    foreach (BranchModel item in this.mMealContext.BranchList)
                    {
                        item.DayCount = (int)t;
                    }
                    // Rebinding redraws the grid so the new per-branch day counts show.
                    this.vBranch.DataSource = null;
                    this.vBranch.DataSource = this.mMealContext.BranchList;
                }
                else if(control == this.vBranch)
                {
                    if(this.mColumnIndex == 3)
                    {
                        // CurrentRow is the row clicked in vBranch_CellClick; clearing the
                        // selection does not change it.
                        this.mMealContext.BranchList[this.vBranch.CurrentRow.Index].DayCount = (int)t;
                        this.vBranch.DataSource = null;
                        this.vBranch.DataSource = this.mMealContext.BranchList;
                    }
                    else if (this.mColumnIndex == 13)
                    {
                        this.mMealContext.BranchList[this.vBranch.CurrentRow.Index].Percent = (int)t;
                        this.vBranch.DataSource = null;
                        this.vBranch.DataSource = this.mMealContext.BranchList;
                    }
                }
                else
                {
                    control.Text = t.ToString();
                }
                keyBoard.Close();
            };
            // Blocks until the Ok handler closes the keyboard or the user dismisses it.
            keyBoard.ShowDialog();
        }
        /// <summary>
        /// Turns the context's job list into one row per FeedingPlan across all tank jobs, numbered
        /// in one sequence: two jobs with 2 and 1 plans give three rows numbered 1 to 3. The branch
        /// group comes from the first branch in BranchOrder, and BranchNo joins all branch numbers,
        /// such as "4,5,6".
        /// </summary>
        void freshPlan()
        {
            mPlan.Clear();
            int no = 1;
            foreach (TankJob item in this.mMealContext.JobList)
            {
                foreach (FeedingPlan plan in item.Plans)
                {
                    MealPlanItem planItem = new MealPlanItem();
                    planItem.Plan = "计划" + no.ToString();
                    planItem.TankGroupNo = this.mMealContext.TankList[item.TankIndex].GroupNo.ToString();
                    planItem.BranchGroupNo = this.mMealContext.BranchList[plan.BranchOrder[0]].Group.No.ToString();
                    planItem.BranchNo = string.Join(",", plan.BranchOrder.Select((t) => this.mMealContext.BranchList[t].No.ToString()));
                    planItem.TankNo = this.mMealContext.TankList[item.TankIndex].No.ToString();
                    planItem.TotalWeight = string.Format("{0:N}KG", plan.TotalWeight / 1000);
                    planItem.FeedWeight = string.Format("{0:N}KG", plan.FeedWeight / 1000);
                    mPlan.Add(planItem);
                    no++;
                }
            }
            this.vPlanList.DataSource = null;
            vPlanList.DataSource = mPlan;
        }

        void Meal_Load(object sender, EventArgs e)
        {
            // Moves the Percent column (collection index 13) to display position 4, next to
            // DayCount. Handlers still use collection indexes, which DisplayIndex does not change.
            vBranch.Columns[13].DisplayIndex = 4;
            // Each key is read by the indexer and parsed, so a missing key or badly formed value
            // throws here, before any data loads.
            Dictionary<string, object> config = ConfigData.GetByKeys(new List<string>() { "ADD_HOT", "DOSING_FERMENT", "PRE_STIR", "MEAL_WATER", "CHARGE_SWITCH", "MIN_SCALE", "MANY_BRANCH", "WITH_OUT_FEED", "PUSH_STYLE" });
            mIsHot = bool.Parse(config["ADD_HOT"].ToString());
            mIsDf = bool.Parse(config["DOSING_FERMENT"].ToString());
            mIsPreStir = bool.Parse(config["PRE_STIR"].ToString());
            mIsWater = bool.Parse(config["MEAL_WATER"].ToString());
            mIsChargeSwitch = bool.Parse(config["CHARGE_SWITCH"].ToString());
            mIsManyBranch = bool.Parse(config["MANY_BRANCH"].ToString());
            mMinScale = double.Parse(config["MIN_SCALE"].ToString());
            mWithoutFeed = bool.Parse(config["WITH_OUT_FEED"].ToString());
            if (mIsChargeSwitch)
            {
                vChargeSwitchBox.Visible = true;
            }
            // The wash-pipe option is made visible for every push style except 3; otherwise it
            // keeps the designer setting.
            if (int.Parse(config["PUSH_STYLE"].ToString()) != 3)
            {
                vWashPipeBox.Visible = true;
            }
            // Groups are added to the combo in list order so combo index i matches mTankGroup[i].
            // This has to happen before freshList, whose dataToView uses mTankGroup.
            mTankGroup = TankGroupData.GetList(null);
            foreach (TankGroupModel item in mTankGroup)
            {
                vGroupId.Items.Add(item.No);
            }
            freshList();
        }

        void vSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A parse error or a missing tank group throws here and ends in the catch below,
                // so nothing is saved and a message is shown.
                viewToData();
                // Parallel lists for the branches marked IsMeal, in grid order: with branches A
                // (day 3, 100%), B (not a meal) and C (day 2, 80%), the lists become ids [A,C],
                // days [3,2] and percents [100,80].
                List<int> branchIds = new List<int>();
                List<int> dayCounts = new List<int>();
                List<int> percents = new List<int>();
                foreach (BranchModel item in mMealContext.BranchList)
                {
                    if (item.IsMeal)
                    {
                        branchIds.Add(item.Id);
                        dayCounts.Add(item.DayCount);
                        percents.Add(item.Percent);
                    }
                }
                // Keeping the returned id lets freshList reselect the saved meal.
                mId = LineCore.LogicApi.MealSave(mData, branchIds, dayCounts, percents);
                Toast2.Show("保存成功");
                freshList();
            }
            catch (Exception ex)
            {
                Toast2.Show("保存失败：" + ex.Message);
            }
        }

        void vHour_Click(object sender, EventArgs e)
        {
            // Start hour, 0 to 23.
            setKeyboard(vHour, 0, 0, 23);
        }

        void vMinute_Click(object sender, EventArgs e)
        {
            // Start minute, 0 to 59.
            setKeyboard(vMinute, 0, 0, 59);
        }

        void vStir_Click(object sender, EventArgs e)
        {
            setKeyboard(vStir, 0, 0, 250);
        }

        void vScale_Click(object sender, EventArgs e)
        {
            // Scale range runs from the configured minimum up to 3.5.
            setKeyboard(vScale, 2, mMinScale, 3.5);
        }

        void vPercent_Click(object sender, EventArgs e)
        {
            // Percent range 0 to 300.
            setKeyboard(vPercent, 0, 0, 300);
        }

        void vAdd_Click(object sender, EventArgs e)
        {
            add();
        }

        /// <summary>
        /// Deletes the selected saved meal after confirmation. isDel is set only by the OK callback
        /// and read after ShowDialog returns. An empty error string means success. Exceptions are
        /// discarded.
        /// </summary>
        void vDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (mMealIndex > -1)
                {
                    bool isDel = false;
                    Choose choose = new Choose();
                    choose.SetMessage("确定删除？");
                    choose.OK += () =>
                    {
                        isDel = true;
                        choose.Close();
                    };
                    choose.ShowDialog();
                    if (isDel)
                    {
                        string error = LineCore.LogicApi.MealDel(mId, mData.TankGroupId);
                        if (string.IsNullOrEmpty(error))
                        {
                            // Reset before freshList so setMealIndex does not try to clear a tile
                            // in the rebuilt list. The deleted id is no longer present, so the
                            // first meal, or add, takes over.
                            mMealIndex = -1;
                            freshList();
                        }
                        else
                        {
                            Toast2.Show(error);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Custom painting for vBranch: the IsMeal column (2) draws a 30×30 checkbox image inset 5
        /// pixels, and the DayCount (3) and Percent (13) columns draw as blue tiles with centered
        /// white text.
        /// </summary>
        void vBranch_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == 2)
                {
                    e.PaintBackground(e.ClipBounds, true);
                    if (e.Value != null && (bool)e.Value)
                    {
                        e.Graphics.DrawImage(Properties.Resources.check_box_outline, e.CellBounds.X + 5, e.CellBounds.Y + 5, 30, 30);
                    }
                    else
                    {
                        e.Graphics.DrawImage(Properties.Resources.check_box_outline_blank, e.CellBounds.X + 5, e.CellBounds.Y + 5, 30, 30);
                    }
                    e.Handled = true;
                }
                else if (e.ColumnIndex == 3 || e.ColumnIndex == 13)
                {
                    e.Handled = true;
                    // Assumes these two columns always have a value.
                    string text = e.Value.ToString();
                    using (SolidBrush backBrush = new SolidBrush(Color.CornflowerBlue))
                    {
                        e.Graphics.FillRectangle(backBrush, e.CellBounds);
                    }
                    using (SolidBrush textBrush = new SolidBrush(Color.White))
                    {
                        StringFormat format = new StringFormat();
                        format.Alignment = StringAlignment.Center;
                        format.LineAlignment = StringAlignment.Center;
                        e.Graphics.DrawString(text, vBranch.RowTemplate.DefaultCellStyle.Font, textBrush, e.CellBounds, format);
                    }
                    ControlPaint.DrawBorder(e.Graphics, e.CellBounds, Color.White, ButtonBorderStyle.Solid);
                }
            }
        }

        /// <summary>
        /// Handles taps on vBranch. Column 2 flips IsMeal only when the tap falls inside the
        /// painted 30×30 box. Columns 3 and 13 open the keypad for that branch.
        /// </summary>
        void vBranch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 2)
                {
                    DataGridViewCell cell = vBranch.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // Accessibility bounds and Cursor.Position are both in screen coordinates, so
                    // they can be compared directly. A null value counts as false, so the first
                    // tap sets true.
                    Rectangle bounds = cell.AccessibilityObject.Bounds;
                    Point cursor = Cursor.Position;
                    if (bounds.X + 5 < cursor.X && bounds.X + 35 > cursor.X && bounds.Y + 5 < cursor.Y && bounds.Y + 35 > cursor.Y)
                    {
                        object value = cell.Value;
                        cell.Value = !(value != null && (bool)value);
                    }
                }
                else if (e.ColumnIndex == 3)
                {
                    mColumnIndex = e.ColumnIndex;
                    // Day count range -999999 to 999999.
                    setKeyboard(vBranch, 0, -999999, 999999);
                }
                else if (e.ColumnIndex == 13)
                {
                    mColumnIndex = e.ColumnIndex;
                    // Branch percent range 0 to 300.
                    setKeyboard(vBranch, 0, 0, 300);
                }
            }
        }

        /// <summary>
        /// Fills the unbound vBranch columns by row index from BranchList and BranchAdvanceList, so
        /// both lists must have one entry per grid row in the same order. Any exception leaves the
        /// cell with its default value.
        /// </summary>
        void vBranch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (e.ColumnIndex == 0)
                    {
                        e.Value = mMealContext.BranchList[e.RowIndex].Group.No;
                    }
                    else if (e.ColumnIndex == 4)
                    {
                        e.Value = string.Format("{0:N}KG", mMealContext.BranchAdvanceList[e.RowIndex].TotalWeight / 1000d);
                    }
                    else if (e.ColumnIndex == 5)
                    {
                        e.Value = string.Format("{0:N}KG", mMealContext.BranchAdvanceList[e.RowIndex].FeedWeight / 1000d);
                    }
                    else if (e.ColumnIndex == 6)
                    {
                        e.Value = string.Format("{0:N}KG", mMealContext.BranchAdvanceList[e.RowIndex].WaterWeight / 1000d);
                    }
                    else if (e.ColumnIndex == 7)
                    {
                        e.Value = mMealContext.BranchAdvanceList[e.RowIndex].Num;
                    }
                    else if (e.ColumnIndex == 8)
                    {
                        var advance = mMealContext.BranchAdvanceList[e.RowIndex];
                        // Weight per head: a FeedWeight of 120000 with 40 head gives "3.000KG". A
                        // head count of 0 gives 0 instead of dividing.
                        e.Value = string.Format("{0:f3}KG", advance.Num > 0 ? advance.FeedWeight / 1000d / advance.Num : 0d);
                    }
                    else if (e.ColumnIndex == 9)
                    {
                        e.Value = string.Format("{0:N}KG", mMealContext.BranchAdvanceList[e.RowIndex].HotWeight / 1000d);
                    }
                    else if (e.ColumnIndex == 10)
                    {
                        e.Value = string.Format("{0:N}KG", mMealContext.BranchAdvanceList[e.RowIndex].FermentWeight / 1000d);
                    }
                    else if (e.ColumnIndex == 11)
                    {
                        e.Value = string.Format("{0:N}KG", mMealContext.BranchAdvanceList[e.RowIndex].DosingWeight / 1000d);
                    }
                    else if (e.ColumnIndex == 12)
                    {
                        // The status text follows a fixed order: no meal; then a too-small push
                        // with zero total; then no linked tank; then over capacity; then a field
                        // shortfall. FieldErrorIndex is 0-based and shown 1-based.
                        string status;
                        if (!mMealContext.BranchList[e.RowIndex].IsMeal)
                        {
                            status = "未设置";
                        }
                        else
                        {
                            var advance = mMealContext.BranchAdvanceList[e.RowIndex];
                            if (advance.TotalWeight == 0 && advance.AscentPushError)
                            {
                                status = string.Format("料量不能少于{0:f3}KG", advance.AscentErrorWeight / 1000d);
                            }
                            else if (advance.IsTankError)
                            {
                                status = "未关联搅拌罐";
                            }
                            else if (advance.OverMaxWeight)
                            {
                                status = string.Format("料量超过罐容量,{0:f1}KG", advance.OverWeight / 1000d);
                            }
                            else if (advance.IsFieldError)
                            {
                                if (advance.ErrorWeight != 0)
                                {
                                    status = string.Format("第{0}栏或第{0}栏后料量少{1:f3}KG", advance.FieldErrorIndex + 1, advance.ErrorWeight / 1000d);
                                }
                                else
                                {
                                    status = string.Format("第{0}栏料量为0", advance.FieldErrorIndex + 1);
                                }
                            }
                            else
                            {
                                status = "正常";
                            }
                        }
                        e.Value = status;
                        // Any status other than normal is shown inside a not-feeding prefix.
                        if (status != "正常")
                        {
                            e.Value = "不饲喂-[" + status + "]";
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        void vWaterDelay_Click(object sender, EventArgs e)
        {
            setKeyboard(vWaterDelay, 0, 0, 250);
        }

        void vWaterWeight_Click(object sender, EventArgs e)
        {
            // Field water range 0 to 999.
            setKeyboard(vWaterWeight, 1, 0, 999);
        }

        void vLeft_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel gray line down the right edge of vLeft as a divider.
            Pen pen = new Pen(Color.Gray, 1);
            e.Graphics.DrawLine(pen, vLeft.Width - 1, 0, vLeft.Width - 1, vLeft.Height);
        }

        void vDosingWeight_Click(object sender, EventArgs e)
        {
            // Dosing weight range 0 to 9999.
            setKeyboard(vDosingWeight, 0, 0, 9999);
        }

        void vDayCount_Click(object sender, EventArgs e)
        {
            // Day count range 1 to 10; the callback copies it to every branch.
            setKeyboard(vDayCount, 0, 1, 10);
        }

        void vFermentWeight_Click(object sender, EventArgs e)
        {
            setKeyboard(vFermentWeight, 0, 0, 9999);
        }

        /// <summary>
        /// Opens the MealPlan dialog on the shared context that calcStatus filled.
        /// </summary>
        void vPlan_Click(object sender, EventArgs e)
        {
            LineMaster.V3.MealPlan mealPlan = new LineMaster.V3.MealPlan();
            mealPlan.SetContext(mMealContext);
            mealPlan.ShowDialog();
        }

        /// <summary>
        /// Keeps the grid free of highlighted rows; CurrentRow is still kept for the keypad
        /// callback.
        /// </summary>
        void vBranch_SelectionChanged(object sender, EventArgs e)
        {
            vBranch.ClearSelection();
        }

        void vHotScale_Click(object sender, EventArgs e)
        {
            setKeyboard(vHotScale, 1, 0, 100);
        }

        /// <summary>
        /// A new group means a new calculation and, with charge switching on, a new tower set.
        /// Exceptions are discarded.
        /// </summary>
        void vGroupId_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                calcStatus();
                if (mIsChargeSwitch)
                {
                    freshTower();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// With DOSING_FERMENT on, any change to vFerment clears a checked vDosing.
        /// </summary>
        void vFerment_Changed(object sender, EventArgs e)
        {
            if (mIsDf && vDosing.IsChecked)
            {
                vDosing.IsChecked = false;
            }
        }

        /// <summary>
        /// The same rule in the other direction: any change to vDosing clears a checked vFerment.
        /// </summary>
        void vDosing_Changed(object sender, EventArgs e)
        {
            if (mIsDf && vFerment.IsChecked)
            {
                vFerment.IsChecked = false;
            }
        }

        void vPreStir_Click(object sender, EventArgs e)
        {
            setKeyboard(vPreStir, 0, 0, 999);
        }

        void vManyFeed_Click(object sender, EventArgs e)
        {
            // Many-feed count, 1 to 6.
            setKeyboard(vManyFeed, 0, 1, 6);
        }

        /// <summary>
        /// Plan rows are display-only, so the selection is cleared.
        /// </summary>
        void vPlanList_SelectionChanged(object sender, EventArgs e)
        {
            vPlanList.ClearSelection();
        }

        void vWaterScale_Click(object sender, EventArgs e)
        {
            setKeyboard(vWaterScale, 1, 0, 100);
        }

        /// <summary>
        /// Row type for vPlanList. Property names match the DataPropertyName values of Column11
        /// through Column17, and every value is a preformatted string.
        /// </summary>
        class MealPlanItem
        {
            public string Plan { get; set; }
            public string TankGroupNo { get; set; }
            public string BranchGroupNo { get; set; }
            public string TankNo { get; set; }
            public string BranchNo { get; set; }
            public string TotalWeight { get; set; }
            public string FeedWeight { get; set; }
        }
    }
}
