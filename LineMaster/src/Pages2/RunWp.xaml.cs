/*
 * Live status page that polls the data layer every 100 ms on the UI thread. It shows one card per
 * mixing-tank group, tank, shown storage tank, return tank, fermenter, dosing tank, pickling drum
 * and feed tower in vTop, plus branch cards in vBranch. The first successful tick builds the
 * cards; later ticks reuse them by position and only call UpdateView, so the list sizes are
 * assumed not to change between ticks. Any exception clears the init flag, which makes the next
 * tick wipe and rebuild the panels, and errors are appended to a text file at most once every ten
 * minutes.
 */
using LineData;
using LineData.Models;
using LineMaster.Controls2;
using LineMaster.V3;
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Threading;

namespace LineMaster.Pages2
{
    public partial class RunWp : UserControl
    {
        /// <summary>
        /// Maps each branch Id to its distinct Tip values in first-seen order, and one branch card
        /// is shown per entry. It is filled only while not initialised, so tips that change later
        /// are not picked up until a rebuild.
        /// </summary>
        private Dictionary<int, List<String>> unitDict = new Dictionary<int, List<String>>();
        
        private DispatcherTimer mTimer;
        private bool mHasInit;  // 是否已经初始化
        /// <summary>
        /// Starts at DateTime.MinValue, so the first error is always logged.
        /// </summary>
        private DateTime mErrorTime;   // 最近一次异常记录时间
        
        private List<TankModel> mTankList; // 搅拌罐列表
        private List<BranchModel> mBranchList;
        private List<TowerModel> mTowerList;
        private List<TankGroupModel> mTankGroup; //搅拌罐配置列表
        private List<AscentModel> mAscentList;
        private List<FermentModel> mFermentList;
        private List<DosingModel> mDosingList;
        private List<PicklingModel> mPickList;
        
        /// <summary>
        /// Read from BRANCH_VIEW: 1 shows one branch at a time behind a tab bar, and any other
        /// value shows every branch at once.
        /// </summary>
        private int mIsBranchTab;
        private String mTipUnit;
        /// <summary>
        /// Index of the branch whose cards are currently in vBranch; -1 forces the tab view to
        /// recreate them.
        /// </summary>
        private int mBranchIndex = -1;

        public RunWp()
        {
            InitializeComponent();
        }

        private void MTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // This clearing is what lets the catch path recover: after a failure the panels
                // are rebuilt from scratch on the next tick.
                if (!mHasInit)
                {
                    vTop.Children.Clear();
                    vBranch.Children.Clear();
                    mBranchIndex = -1;
                }

                // All lists are re-fetched on every tick, so each card shows data no older than
                // one timer interval.
                mTankGroup = TankGroupData.GetList();
                mTankList = TankData.GetList();
                mBranchList = BranchData.GetList();
                mAscentList = AscentData.GetByShow();
                mTowerList = TowerData.GetList();
                mFermentList = FermentData.GetByShow();
                mDosingList = DosingData.GetByShow();
                mPickList = PicklingData.GetByShow();
                
                //更新搅拌罐配置
                for (int i = 0; i < mTankGroup.Count; i++)
                {
                    if (!mHasInit)
                    {
                        MealCardWp item = new MealCardWp();
                        vTop.Children.Add(item);
                    }

                    (vTop.Children[i] as MealCardWp).UpdateView(mTankGroup[i].Id, mTankGroup[i].No);
                }

                // vTop holds all top cards in one flat sequence, and count is the start offset of
                // the next section. For example, 2 groups and 3 tanks put the tank cards at 2 to 4
                // and the first storage card at 5.
                int count = mTankGroup.Count;

                //更新搅拌罐
                for (int i = 0; i < mTankList.Count; i++)
                {
                    if (!mHasInit)
                    {
                        TankCardWp item = new TankCardWp();
                        item.OpenFunc += Item_OpenFunc;
                        vTop.Children.Add(item);
                    }

                    (vTop.Children[i + count] as TankCardWp).UpdateView(mTankList[i]);
                }

                //更新存储罐
                int num = 0;
                count += mTankList.Count;
                // Storage cards reuse the tank list, but only for tanks with ShowStatus 1. That is
                // why num, not the tank index, addresses them and also sizes this section.
                for (int i = 0; i < mTankList.Count; i++)
                {
                    if (mTankList[i].ShowStatus == 1)
                    {
                        if (!mHasInit)
                        {
                            TankCard2Wp item = new TankCard2Wp();
                            vTop.Children.Add(item);
                        }

                        (vTop.Children[num + count] as TankCard2Wp).UpdateView(mTankList[i]);
                        num++;
                    }
                }
                
                //更新回水罐
                count += num;
                for (int i = 0; i < mAscentList.Count; i++)
                {
                    if (!mHasInit)
                    {
                        AscentCardWp item = new AscentCardWp();
                        vTop.Children.Add(item);
                    }

                    (vTop.Children[i + count] as AscentCardWp).UpdateView(mAscentList[i]);
                }
                
                //更新发酵罐
                count += mAscentList.Count;
                for (int i = 0; i < mFermentList.Count; i++)
                {
                    if (!mHasInit)
                    {   
                        FermentCard2Wp item = new FermentCard2Wp();
                        vTop.Children.Add(item);
                    }

                    (vTop.Children[i + count] as FermentCard2Wp).UpdateView(mFermentList[i]);
                }
                
                //更新加药罐
                count += mFermentList.Count;
                for (int i = 0; i < mDosingList.Count; i++)
                {
                    if (!mHasInit)
                    {   
                        DosingCard2Wp item = new DosingCard2Wp();
                        vTop.Children.Add(item);
                    }

                    (vTop.Children[i + count] as DosingCard2Wp).UpdateView(mDosingList[i]);
                }
                
                //更新酸洗桶
                count += mDosingList.Count;
                for (int i = 0; i < mPickList.Count; i++)
                {
                    if (!mHasInit)
                    {   
                        PicklingCardWp item = new PicklingCardWp();
                        vTop.Children.Add(item);
                    }

                    (vTop.Children[i + count] as PicklingCardWp).UpdateView(mPickList[i]);
                }
                
                //更新料塔状态
                count += mPickList.Count;
                for (int i = 0; i < mTowerList.Count; i++)
                {
                    if (!mHasInit)
                    {
                        TowerCardWp item = new TowerCardWp();
                        vTop.Children.Add(item);
                    }

                    (vTop.Children[i + count] as TowerCardWp).UpdateView(mTowerList[i]);
                }
                
                if (!mHasInit)
                {
                    //更新分路单位列表
                    for (int i = 0; i < mBranchList.Count; i++)
                    {
                        List<String> list = new List<String>();
                        foreach (FieldInfo m in mBranchList[i].FieldList)
                        {
                            // Null or empty tips are normalised to an empty string on the
                            // FieldInfo itself, so fields without a tip share one empty key.
                            if (String.IsNullOrEmpty(m.Tip))
                            {
                                m.Tip = String.Empty;
                            }

                            if (!list.Contains(m.Tip))
                            {
                                list.Add(m.Tip);
                            }
                        }

                        // Assigned through the indexer, so a repeated branch Id overwrites the
                        // earlier list instead of throwing.
                        unitDict[mBranchList[i].Id] = list;
                    }
                }

                if (mIsBranchTab == 1)
                {
                    if (mBranchList.Count > 0)
                    {
                        // The tab bar is created and given the branch list only during
                        // initialisation; after that its SelectedIndex decides which branch is
                        // shown.
                        if (!mHasInit)
                        {
                            BranchTopWp item = new BranchTopWp();
                            item.SetData(mBranchList);
                            vBranchTab.Child = item;
                        }

                        BranchTopWp top = vBranchTab.Child as BranchTopWp;
                        // Branch cards are recreated only when the selection changes, one per
                        // distinct tip of the selected branch, each carrying the configured
                        // TIP_UNIT.
                        if (mBranchIndex != top.SelectedIndex)
                        {
                            vBranch.Children.Clear();
                            foreach (string key in unitDict[mBranchList[top.SelectedIndex].Id])
                            {
                                vBranch.Children.Add(new BranchCardWp() { TipUnit = mTipUnit });
                            }

                            mBranchIndex = top.SelectedIndex;
                        }

                        // Card i is paired with tip i of the selected branch, relying on the cards
                        // having been created in the same order as that branch's list in unitDict.
                        for (int i = 0; i < vBranch.Children.Count; i++)
                        {
                            BranchCardWp item = vBranch.Children[i] as BranchCardWp;
                            String tip = unitDict[mBranchList[top.SelectedIndex].Id][i];
                            item.UpdateView(mBranchList[top.SelectedIndex], tip);
                        }
                    }
                }
                else
                {
                    // num1 walks a flattened sequence of every branch's tips: branches with 2 and
                    // 3 tips use cards 0 to 4.
                    int num1 = 0;
                    for (int i = 0; i < mBranchList.Count; i++)
                    {
                        foreach (string key in unitDict[mBranchList[i].Id])
                        {
                            if (!mHasInit)
                            {
                                vBranch.Children.Add(new BranchCardWp() { TipUnit = mTipUnit});
                            }

                            (vBranch.Children[num1] as BranchCardWp).UpdateView(mBranchList[i], key);

                            num1++;
                        }
                    }
                }

                // Set only after every section has updated without throwing.
                mHasInit = true;
            }
            catch (Exception ex)
            {
                mHasInit = false;
                // Throttles the log: an error within ten minutes of the last logged one is
                // dropped, though it still forces a rebuild.
                if (mErrorTime.AddMinutes(10) < DateTime.Now)
                {
                    // A relative path, so the file is written in the process's current working
                    // directory.
                    System.IO.File.AppendAllText("RunPageTask_Exception.txt", ex.Message + "\n");
                    mErrorTime = DateTime.Now;
                }
            }
        }
        
        private void Item_OpenFunc(TankModel arg1)
        {
            // Opened modally with the branch list fetched on the most recent tick.
            TankFunc dlg = new TankFunc(arg1, mBranchList);
            dlg.ShowDialog();
        }


        private void UserControl_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // VIEW_SCALE shrinks the logical width so the 1920-wide layout scales: 1.5 gives 1280.
            // Zero or a negative value falls back to 1920, and non-numeric text throws from
            // double.Parse.
            double scale = double.Parse(ConfigData.GetOne("VIEW_SCALE"));
            if (scale > 0)
            {
                vBody.Width = 1920 / (double) scale;
            }
            else
            {
                vBody.Width = 1920;
            }

            mIsBranchTab = int.Parse(ConfigData.GetOne("BRANCH_VIEW"));
            mTipUnit = ConfigData.GetOne("TIP_UNIT");

            // A new timer is created on each Loaded, while cards built earlier are kept because
            // mHasInit is not reset here.
            mTimer = new DispatcherTimer();
            mTimer.Tick += MTimer_Tick;
            // DispatcherTimer ticks run on the UI thread, so the card updates in MTimer_Tick touch
            // controls directly.
            mTimer.Interval = new TimeSpan(0, 0, 0, 0, 100);
            mTimer.Start();
        }

        private void UserControl_Unloaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Stops polling while the page is unloaded; the next Loaded creates a fresh timer.
            mTimer.Stop();
        }
    }
}
