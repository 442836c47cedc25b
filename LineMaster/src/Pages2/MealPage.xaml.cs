/*
 * Lets the operator create, edit, delete and save feeding sessions (meals) and shows a live weight
 * preview. On load it reads feature flags from ConfigData to hide unused controls and fills the
 * tank-group combo. It then calls freshList, which loads the meals and reselects the one whose id
 * is in mId. Selecting a meal clones it into mData, and dataToView copies it onto the controls.
 * That call ends in calcStatus, which builds a MealContext to fill the per-branch status grid and
 * the plan table. Saving runs viewToData, sends the participating branches to LogicApi.MealSave
 * and reloads the list.
 */
using HZH_Controls.Controls;
using LineCore;
using LineData;
using LineData.Models;
using LineMeal;
using LineUI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using TtUI;

namespace LineMaster.Pages2
{
    /// <summary>
    /// MealPage.xaml 的交互逻辑,出料控制
    /// </summary>
    public partial class MealPage : UserControl
    {
        List<MealShowInfo> mList;//餐次列表,显示用
        /// <summary>
        /// 反射名，完
        /// </summary>
        private class MealShowInfo
        {
            /// <summary>
            /// Filled by freshList from BranchData.GetListForMeal for each meal; nothing else here
            /// reads it.
            /// </summary>
            public List<BranchModel> BranchList { get; set; }
            public MealModel Data { get; set; }

            public MealShowInfo() { }
        }
        MealModel mData;//当前餐次,显示用
        int mId;//餐次id，控制保存后，刷新列表，回到原来位置
        List<BranchShowInfo> mBranchList = new List<BranchShowInfo>();//栏位列表
        /// <summary>
        /// 反射名，完
        /// </summary>
        private class BranchShowInfo
        {
            /// <summary>
            /// Rows bound to vBranch; calcStatus rebuilds all of them from a new MealContext,
            /// pairing a branch with its preview result and preformatted AvgFeed and Status texts.
            /// </summary>
            public BranchModel Data { get; set; }
            public BranchAdvance Advance { get; set; }
            public string AvgFeed { get; set; }
            public string Status { get; set; }

            public BranchShowInfo() { }
        }
        //配置项
        bool mIsHot;
        /// <summary>
        /// These flags are set once in the Loaded handler and only read afterwards, so the controls
        /// they hide stay hidden for the page's lifetime.
        /// </summary>
        bool mIsDf;
        bool mIsPreStir;
        bool mIsWater;
        bool mIsChargeSwitch;
        bool mIsManyBranch;
        bool mWithoutFeed;
        /// <summary>
        /// Combo vGroupId gets one item per entry in this same order, so combo index i always means
        /// mTankGroup[i].
        /// </summary>
        List<TankGroupModel> mTankGroup;
        public MealPage()
        {
            InitializeComponent();
            vMeal.Items.Clear();
            vFeedSwitchList.Items.Clear();
            mList = new List<MealShowInfo>();
            //按钮
            vHour.SetConfig(0, 23, 0);
            vMinute.SetConfig(0, 59, 0);
            vDayCount.SetConfig(1, 10, 0);
            vPreStir.SetConfig(0, 999, 0);
            vStir.SetConfig(0, 999, 0);
            vPercent.SetConfig(0, 300, 0);
            vWaterWeight.SetConfig(0, 999, 1);
            vHotScale.SetConfig(0, 100, 1);
            vManyFeed.SetConfig(1, 6, 0);
            vWaterScale.SetConfig(0, 100, 1);
            vWaterDelay.SetConfig(0, 250, 0);
            vFermentWeight.SetConfig(0, 9999, 0);
            vDosingWeight.SetConfig(0, 9999, 0);
            //加载事件
            Loaded += (w, t) =>
            {
                //获取配置
                var configData = ConfigData.GetByKeys(new List<string> {"ADD_HOT", "DOSING_FERMENT", "PRE_STIR", "MEAL_WATER", "CHARGE_SWITCH",
                    "MIN_SCALE", "MANY_BRANCH", "WITH_OUT_FEED", "PUSH_STYLE" });
                // The lower bound of the scale button comes from MIN_SCALE and the upper bound is
                // fixed at 3.5.
                vScale.SetConfig(double.Parse(configData["MIN_SCALE"].ToString()), 3.5, 1);
                // bool.Parse accepts only "true" or "false" in any letter case, so any other
                // stored text throws out of this handler and stops the page from loading.
                mIsHot = bool.Parse(configData["ADD_HOT"].ToString());
                mIsDf = bool.Parse(configData["DOSING_FERMENT"].ToString());
                mIsPreStir = bool.Parse(configData["PRE_STIR"].ToString());
                mIsWater = bool.Parse(configData["MEAL_WATER"].ToString());
                mIsChargeSwitch = bool.Parse(configData["CHARGE_SWITCH"].ToString()); ;
                mIsManyBranch = bool.Parse(configData["MANY_BRANCH"].ToString());
                mWithoutFeed = bool.Parse(configData["WITH_OUT_FEED"].ToString());
                if (mIsChargeSwitch == false)
                    vChargeSwitchBox.Visibility = Visibility.Hidden;
                // A hidden checkbox is still read by viewToData, so the stored WashPipe value is
                // saved back unchanged.
                if (int.Parse(configData["PUSH_STYLE"].ToString()) == 3)
                    vWashPipeBox.Visibility = Visibility.Hidden;
                //获取加水罐
                mTankGroup = TankGroupData.GetList(null);
                // The groups must be loaded before freshList runs, because dataToView and
                // calcStatus index mTankGroup by combo position.
                foreach (var item in mTankGroup)
                {
                    vGroupId.Items.Add(item.No);
                }
                //刷新餐次表
                freshList();
            };
            //餐次切换
            vMeal.SelectionChanged += (w, t) =>
            {
                // The index is -1 while freshList has unbound the list and after add(), so neither
                // case reloads a meal.
                if (vMeal.SelectedIndex > -1)
                {
                    // A clone is edited so the listed model stays as stored until Save; mId
                    // remembers the meal for reselection after a refresh.
                    mData = mList[vMeal.SelectedIndex].Data.Clone();
                    mId = mData.Id;
                    dataToView();
                }
            };
            //时间设置
            vHour.CustomHandle += (w, t) =>
            {
                // The value is padded to two digits, so 7 shows as "07"; viewToData later parses
                // it back to 7.
                w.Content = t.ToString().PadLeft(2, '0');
            };
            vMinute.CustomHandle += (w, t) =>
            {
                w.Content = t.ToString().PadLeft(2, '0');
            };
            // A change of the meal-level day count overwrites the day count of every branch row,
            // including rows set one by one before.
            vDayCount.CustomHandle += (w, t) =>
            {
                foreach (var item in mBranchList)
                {
                    item.Data.DayCount = (int)t;
                }
                // Resetting ItemsSource to null and back makes the grid reread the same list
                // object, whose edited rows would otherwise not be redrawn.
                vBranch.ItemsSource = null;
                vBranch.ItemsSource = mBranchList;
            };
            //添加
            vAdd.Click += (w, t) =>
            {
                add();
            };
            //删除
            vDel.Click += (w, t) =>
            {
                try
                {
                    if (vMeal.SelectedIndex > -1)
                    {
                        bool isDel = false;
                        Choose ch = new Choose();
                        ch.SetMessage("确定删除？");
                        ch.OK += () =>
                        {
                            isDel = true;
                            ch.Close();
                        };
                        // ShowDialog blocks until the dialog closes, so isDel is true here only if
                        // OK was pressed.
                        ch.ShowDialog();
                        if (isDel)
                        {
                            //如果今日，并且有状态记录删除报错
                            var error = LogicApi.MealDel(mId, mData.TankGroupId);
                            if (string.IsNullOrEmpty(error))
                            {
                                //刷新
                                freshList();
                            }
                            else
                            {
                               Toast2.Show(error);
                            }

                        }
                    }
                }
                catch (Exception ex)
                {
                }

            };
            //保存
            vSave.Click += (w, t) =>
            {
                try
                {
                    viewToData();
                    // These three lists are parallel, so index k of each describes the same
                    // branch, and only branches with IsMeal set are sent.
                    List<int> BranchId = new List<int>();
                    List<int> DayCount = new List<int>();
                    List<int> Percent = new List<int>();
                    //只保存参与的栏位
                    foreach (var item in mBranchList)
                    {
                        if (item.Data.IsMeal)
                        {
                            BranchId.Add(item.Data.Id);
                            DayCount.Add(item.Data.DayCount);
                            Percent.Add(item.Data.Percent);
                        }
                    }
                    // The returned value becomes mId, which freshList matches against meal ids to
                    // reselect the saved meal. Any parse or save exception ends in the failure
                    // toast.
                    mId = LogicApi.MealSave(mData, BranchId, DayCount, Percent);
                    Toast2.Show("保存成功");
                    freshList();
                }
                catch (Exception ex)
                {
                    Toast2.Show("保存失败：" + ex.Message);
                }

            };
            //饲料
            vFerment.Checked += (w, t) =>
            {
                // When DOSING_FERMENT is on, the two checkboxes exclude each other. dataToView
                // sets Dosing before Ferment, so a meal stored with both at 1 shows only Ferment
                // checked.
                if (mIsDf)
                {
                    if (vDosing.IsChecked.Value)
                    {
                        vDosing.IsChecked = false;
                    }
                }
            };
            //干料
            vDosing.Checked += (w, t) =>
            {
                if (mIsDf)
                {
                    if (vFerment.IsChecked.Value)
                    {
                        vFerment.IsChecked = false;
                    }
                }
            };
        }

        /// <summary>
        /// 刷新餐次表
        /// </summary>
        private void freshList()
        {
            // Each meal also loads its branch list here, so one query runs per meal.
            var tempList = MealData.GetList(0);
            mList.Clear();
            // Unbinding clears the old rows and selection first, so the later SelectedIndex
            // assignment raises SelectionChanged and loads the meal.
            vMeal.ItemsSource = null;
            if (tempList.Count == 0)
            {
                add();
                return;
            }
            // If mId matches no meal, index stays 0 and the first meal is shown.
            int index = 0;
            for (int i = 0; i < tempList.Count; i++)
            {
                mList.Add(
                    new MealShowInfo
                    {
                        Data = tempList[i],
                        BranchList = BranchData.GetListForMeal(tempList[i].Id)
                    });
                if (mId == tempList[i].Id)
                {
                    index = i;
                }
            }
            vMeal.ItemsSource = mList;
            vMeal.SelectedIndex = index;
        }
        /// <summary>
        /// 添加
        /// </summary>
        private void add()
        {
            // The list selection is cleared first so no listed meal looks selected while a new one
            // is edited; the guard in SelectionChanged ignores -1.
            vMeal.SelectedIndex = -1;
            mData = new MealModel();
            mData.Scale = 3;
            mData.Percent = 100;
            // StartTime counts minutes from midnight, so 10 * 60 = 600 is shown as 10:00 by
            // dataToView.
            mData.StartTime = 10 * 60;
            mData.Stir = 15;
            mData.DayCount = 3;
            dataToView();
        }

        /// <summary>
        /// 数据转页面
        /// </summary>
        private void dataToView()
        {
            
            // Id 0 marks a meal that has not been saved yet; the same test unlocks the group combo
            // below.
            vNewTitle.IsChecked = mData.Id == 0;
            int groupIndex = -1;
            for (int i = 0; i < mTankGroup.Count; i++)
            {
                if (mTankGroup[i].Id == mData.TankGroupId)
                {
                    groupIndex = i;
                    break;
                }
            }
            // A meal whose group is not found, such as a new one, gets the first group. Index -1
            // remains only when there are no groups.
            if(mTankGroup.Count>0&&groupIndex == -1)
                vGroupId.SelectedIndex = 0;
            else
                vGroupId.SelectedIndex = groupIndex;
            vGroupId.IsEnabled = mData.Id == 0;//一经确定，不能修改
            vScale.Content = mData.Scale.ToString();
            vPercent.Content = mData.Percent.ToString();
            vDayCount.Content = mData.DayCount.ToString();
            // For example, StartTime 615 becomes 615 / 60 = 10 and 615 % 60 = 15, shown as "10"
            // and "15".
            vHour.Content = (mData.StartTime / 60).ToString().PadLeft(2, '0');
            vMinute.Content = (mData.StartTime % 60).ToString().PadLeft(2, '0');
            vStir.Content = mData.Stir.ToString();
            vWaterDelay.Content = mData.WaterDelay.ToString();
            vWaterWeight.Content = mData.FieldWater.ToString();
            vDumpStatus.IsChecked = mData.Status == 1;
            // Setting IsChecked here raises the Checked handlers, so the Ferment/Dosing exclusion
            // also applies while loading.
            vDosing.IsChecked = mData.Dosing == 1;
            vDosingWeight.Content = mData.DosingWeight.ToString();
            vWaterStatus.IsChecked = mData.WaterStatus == 1;
            vFerment.IsChecked = mData.Ferment == 1;
            vFermentWeight.Content = mData.PerFermentWeight.ToString();
            vHot.IsChecked = mData.Hot == 1;
            vHotScale.Content = mData.HotScale.ToString();
            vPreStir.Content = mData.PreStir.ToString();
            vWithoutFeed.IsChecked = mData.WithoutFeed == 1;
            vWaterScale.Content = mData.WaterScale.ToString();
            // The boxes are hidden with Visibility.Hidden, which keeps their layout space, and
            // they are never shown again here.
            if (mIsHot == false)
            {
                vHotBox.Visibility = Visibility.Hidden;
                vHotScaleBox.Visibility = Visibility.Hidden;
            }
            if (mIsPreStir == false)
            {
                vPreStirBox.Visibility = Visibility.Hidden;
            }
            if (mIsWater == false)
            {
                vWaterBox0.Visibility = Visibility.Hidden;
                vWaterBox1.Visibility = Visibility.Hidden;
                vWaterBox2.Visibility = Visibility.Hidden;
            }
            if (mIsChargeSwitch)
            {
                vChargeSwitch.IsChecked = mData.ChargeSwitch == 1;
                // The tower split depends on the selected tank group, so it is rebuilt every
                // time a session is loaded and when a new session's group changes.
                towerSwitch();
            }
            if (mIsManyBranch == false)
            {
                vManyFeedBox.Visibility = Visibility.Hidden;
            }
            // Values of 1 or less are shown as 1, matching the 1 to 6 range of vManyFeed.
            vManyFeed.Content = (mData.ManyFeed > 1 ? mData.ManyFeed : 1).ToString();
            if (mWithoutFeed == false)
            {
                vWithoutFeedBox.Visibility = Visibility.Hidden;
                vWaterScaleBox.Visibility = Visibility.Hidden;
            }
            vWithoutFeed.IsChecked = mData.WithoutFeed == 1;
            vWaterScale.Content = mData.WaterScale.ToString();
            vWashPipe.IsChecked = mData.WashPipe == 1;
            calcStatus();
        }
        /// <summary>
        /// 投料转换开关显示
        /// </summary>
        List<SwitchInfo> mTowerSwitch = new List<SwitchInfo>();
        /// <summary>
        /// Rebuilds mTowerSwitch, one row per tower of the group, with percentages that together
        /// add up to 100 when the group has at least one tower.
        /// </summary>
        private void towerSwitch()
        {
            mTowerSwitch.Clear();
            // The combo's group wins over mData.TankGroupId, so a new meal shows the towers of the
            // group being picked before it is saved.
            var towerList = TowerData.GetList(new List<int> { vGroupId.SelectedIndex > -1 ? mTankGroup[vGroupId.SelectedIndex].Id : mData.TankGroupId });
            // last is the share still free. With no saved split the first tower takes all 100 and
            // the others get 0.
            int last = 100;
            for (int i = 0; i < towerList.Count; i++)
            {
                var tower = towerList[i];
                SwitchInfo tranSwitch = new SwitchInfo { TowerId = tower.Id, TowerNo = tower.No };
                int percent = 0;
                if (mData.SwitchList.Count == 0)
                {
                    if (i == 0)
                        percent = 100;
                }
                else
                {
                    // A saved share is capped at what is still free, and the last tower always
                    // takes the rest. For example, saved 60/30/10 keeps 60/30/10, saved 60/50/x
                    // gives 60/40/0, and a tower without a saved share gets 0 unless it is the
                    // last.
                    var temp = mData.SwitchList.Where(t => t.TowerId == tower.Id).FirstOrDefault();
                    if (temp != null)
                    {
                        percent = last - temp.Percent > 0 ? temp.Percent : last;
                    }
                    if (i == towerList.Count - 1)
                        percent = last;
                }
                last -= percent;
                tranSwitch.Percent = percent;
                mTowerSwitch.Add(tranSwitch);
            }
            vFeedSwitchList.ItemsSource = null;
            vFeedSwitchList.ItemsSource = mTowerSwitch;
        }

        /// <summary>
        /// 计算饲料、料量等预估
        /// </summary>
        private void calcStatus()
        {
            // The preview uses mData for the meal values but takes the group from the combo, so it
            // shows meal fields as last loaded and group changes at once.
            MealContext context = new MealContext();
            if (vGroupId.SelectedIndex > -1)
            {               
                context.CurrentMeal = mData;
                // BuildAdvance must run before TotalWeight, FeedWeight and the branch and job
                // lists are read. Weights are divided by 1000 to show kilograms.
                context.TankGroupId = mTankGroup[vGroupId.SelectedIndex].Id;
                context.BuildAdvance();//预测试
                                       //总料量
                vTotalWeight.Foreground = Brushes.White;
                vTotalWeight.Text = string.Format("总料量：{0:N3}KG，总饲料量：{1:N3}KG",
                    context.TotalWeight / 1000, context.FeedWeight / 1000);
                //栏位状态
                mBranchList.Clear();
                // Row i pairs BranchList[i] with BranchAdvanceList[i], so the two lists must have
                // the same order and length.
                for (int i = 0; i < context.BranchList.Count; i++)
                {
                    // The checks are made in this order and the first match wins: not in the meal,
                    // then zero weight with an ascent push error, then a tank error, then over the
                    // tank's capacity, then a field error. A field error shows a 1-based pen
                    // number with the shortfall, so index 0 and ErrorWeight 2500 give pen 1 and
                    // 2.500KG, or a zero-weight message when ErrorWeight is 0.
                    var Status = !context.BranchList[i].IsMeal ? "未设置" :
                                 context.BranchAdvanceList[i].TotalWeight == 0 && context.BranchAdvanceList[i].AscentPushError ? string.Format("料量不能少于{0:f3}KG"
                                 , context.BranchAdvanceList[i].AscentErrorWeight / 1000) :
                                 context.BranchAdvanceList[i].IsTankError ? "未关联搅拌罐" :
                                 context.BranchAdvanceList[i].OverMaxWeight ? string.Format("料量超过罐容量,{0:f1}KG",
                                 context.BranchAdvanceList[i].OverWeight / 1000) :
                                 context.BranchAdvanceList[i].IsFieldError ? context.BranchAdvanceList[i].ErrorWeight != 0 ? string.Format("第{0}栏或第{0}栏后料量少{1:f3}KG", context.BranchAdvanceList[i].FieldErrorIndex + 1,
                                 context.BranchAdvanceList[i].ErrorWeight / 1000) : string.Format("第{0}栏料量为0", context.BranchAdvanceList[i].FieldErrorIndex + 1) : "正常";


                    // AvgFeed is feed per head. For example, FeedWeight 12000 with Num 4 gives
                    // 3.000KG, and Num 0 gives 0 instead of dividing.
                    mBranchList.Add(new BranchShowInfo
                    {
                        Data = context.BranchList[i],
                        Advance = context.BranchAdvanceList[i],
                        AvgFeed = string.Format("{0:f3}KG",
                        context.BranchAdvanceList[i].Num > 0 ? context.BranchAdvanceList[i].FeedWeight / 1000 / context.BranchAdvanceList[i].Num : 0),
                        Status = Status
                    });
                }
                vBranch.ItemsSource = null;
                vBranch.ItemsSource = mBranchList;
            }
            else
            {
                vTotalWeight.Text = "总料量：0KG";
                vBranch.ItemsSource = null;
            }
            freshPlan(context);
        }
        /// <summary>
        /// 饲料量计算表
        /// </summary>
        /// <param name="context"></param>
        private void freshPlan(MealContext context)
        {
            // Flattens every plan of every job into one table.
            List<MealPlanItem> planList = new List<MealPlanItem>();
            // The numbering runs on across jobs, so two jobs with 2 and 1 plans give Plan 1 to 3.
            int index = 1;
            foreach (var job in context.JobList)
            {
                foreach (var plan in job.Plans)
                {
                    MealPlanItem tempPlan = new MealPlanItem();
                    tempPlan.Plan = "计划" + index.ToString();
                    tempPlan.TankGroupNo = context.TankList[job.TankIndex].GroupNo.ToString();
                    // The branch group comes from the first branch in BranchOrder, so each plan is
                    // expected to list at least one branch.
                    tempPlan.BranchGroupNo = context.BranchList[plan.BranchOrder[0]].Group.No.ToString();
                    tempPlan.BranchNo = string.Join(",", plan.BranchOrder.Select(t => context.BranchList[t].No.ToString()));
                    tempPlan.TankNo = context.TankList[job.TankIndex].No.ToString();
                    // "{0:N}" gives two decimals with group separators, unlike the three decimals
                    // used in calcStatus.
                    tempPlan.TotalWeight = string.Format("{0:N}KG", plan.TotalWeight / 1000);
                    tempPlan.FeedWeight = string.Format("{0:N}KG", plan.FeedWeight / 1000);
                    planList.Add(tempPlan);
                    index++;
                }
            }
            vPlanList.ItemsSource = null;
            vPlanList.ItemsSource = planList;
        }
        /// <summary>
        /// One row of vPlanList; every column is preformatted text.
        /// </summary>
        private class MealPlanItem
        {
            public string Plan { get; set; }
            public string TankGroupNo { get; set; }
            public string BranchGroupNo { get; set; }
            public string TankNo { get; set; }
            public string BranchNo { get; set; }
            public string TotalWeight { get; set; }
            public string FeedWeight { get; set; }
        }
        /// <summary>
        /// 栏位修改天数
        /// </summary>
        private void xDayCount_CustomHandle(Button arg1, double arg2)
        {
            try
            {
                // vBranch is bound to mBranchList, so the grid's selected index also indexes that
                // list. The cast truncates, so 2.9 would become 2.
                if (vBranch.SelectedIndex > -1)
                {
                    mBranchList[vBranch.SelectedIndex].Data.DayCount = (int)arg2;
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// 栏位修改比例
        /// </summary>
        private void xPercent_CustomHandle(Button arg1, double arg2)
        {
            try
            {
                if (vBranch.SelectedIndex > -1)
                {
                    mBranchList[vBranch.SelectedIndex].Data.Percent = (int)arg2;
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// 投料转换器的比重发生变化，该料塔后的料塔flag为0，直到剩余为0
        /// </summary>
        private void xTowerPercent_CustomHandle(Button arg1, double arg2)
        {
            try
            {
                //有该料塔后的其他料塔全部置为0，下一个置为剩余，如果剩余为0确保投料为100
                int percent = (int)arg2;
                // The edited row is the SwitchInfo stored in the button's Tag.
                var item = arg1.Tag as SwitchInfo;
                item.Percent = percent;
                int left = 100 - percent;
                int nextIndex = -1;
                for (int i = 0; i < mTowerSwitch.Count; i++)
                {
                    var temp = mTowerSwitch[i];
                    // Each other tower keeps its share up to what is left and takes the rest after
                    // it. For example, with A/B/C at 50/30/20, setting B to 10 gives 50/10/40, and
                    // setting B to 80 gives 20/80/0. With only one tower the remainder is left
                    // unassigned.
                    if (temp.TowerId != item.TowerId)
                    {
                        //1、上一个
                        //2、0
                        temp.Percent = left > temp.Percent ? temp.Percent : left;
                        nextIndex = i;
                        left -= temp.Percent;
                    }
                }
                // nextIndex holds the index of the last tower other than the edited one, -1 when
                // there is none; that tower takes the remainder.
                if (nextIndex > -1)
                {
                    mTowerSwitch[nextIndex].Percent += left;
                }
                vFeedSwitchList.ItemsSource = null;
                vFeedSwitchList.ItemsSource = mTowerSwitch;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Wires a tower row's button of the split list to xTowerPercent_CustomHandle.
        /// </summary>
        private void xTowerPercent_Loaded(object sender, RoutedEventArgs e)
        {
            // Sets the 0 to 100 range every time a row loads.
            var button = sender as Custom.InputButton;
            button.SetConfig(0, 100, 0);
            // Removing before adding keeps exactly one subscription when a row loads again after
            // the list is rebound; removing a handler that is not attached does nothing.
            button.CustomHandle -= xTowerPercent_CustomHandle;
            button.CustomHandle += xTowerPercent_CustomHandle;
        }

        /// <summary>
        /// A new meal's tank group changes its pens, so the preview is rebuilt (MealV2 does the same).
        /// </summary>
        private void vGroupId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Exceptions here are ignored, so an empty group list or a missing mData leaves
                // the previous preview on screen.
                calcStatus();
                if (mIsChargeSwitch)
                {
                    towerSwitch();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 页面转反射
        /// </summary>
        private void viewToData()
        {
            // Each Parse throws on text it cannot read, and the Save handler turns that into its
            // failure toast.
            mData.Percent = int.Parse(vPercent.Content.ToString());
            mData.Scale = double.Parse(vScale.Content.ToString());
            mData.Stir = int.Parse(vStir.Content.ToString());
            // This inverts dataToView: "10" and "15" give 10 * 60 + 15 = 615.
            mData.StartTime = int.Parse(vHour.Content.ToString()) * 60 + int.Parse(vMinute.Content.ToString());
            mData.WaterDelay = int.Parse(vWaterDelay.Content.ToString());
            mData.FieldWater = double.Parse(vWaterWeight.Content.ToString());
            mData.Status = vDumpStatus.IsChecked.Value ? 1 : 0;
            mData.Dosing = vDosing.IsChecked.Value ? 1 : 0;
            mData.DosingWeight = int.Parse(vDosingWeight.Content.ToString());
            mData.DayCount = int.Parse(vDayCount.Content.ToString());
            mData.WaterStatus = vWaterStatus.IsChecked.Value ? 1 : 0;
            mData.Ferment = vFerment.IsChecked.Value ? 1 : 0;
            mData.PerFermentWeight = int.Parse(vFermentWeight.Content.ToString());
            mData.Hot = vHot.IsChecked.Value ? 1 : 0;
            mData.HotScale = double.Parse(vHotScale.Content.ToString());
            // With no group selected the index is -1, so this throws and the save fails.
            mData.TankGroupId = mTankGroup[vGroupId.SelectedIndex].Id;
            mData.PreStir = int.Parse(vPreStir.Content.ToString());
            mData.ManyFeed = int.Parse(vManyFeed.Content.ToString());
            mData.WithoutFeed = vWithoutFeed.IsChecked.Value ? 1 : 0;
            mData.WaterScale = double.Parse(vWaterScale.Content.ToString());
            mData.WashPipe = vWashPipe.IsChecked.Value ? 1 : 0;
            if (mIsChargeSwitch)
            {
                mData.ChargeSwitch = vChargeSwitch.IsChecked.Value ? 1 : 0;
                // mData.SwitchList now refers to the same list object as mTowerSwitch. When the
                // feature is off, no split is saved and the flag is 0.
                mData.SwitchList = mTowerSwitch;
            }
            else
            {
                mData.ChargeSwitch = 0;
                mData.SwitchList = new List<SwitchInfo>();
            }
        }
    }
}
