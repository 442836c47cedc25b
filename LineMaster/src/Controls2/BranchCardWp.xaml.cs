/*
 * A card for one branch that holds a BranchItemWp child for each field whose Tip matches the given
 * tip. The first call builds these children, sets the title and unit, and sizes the card. Later
 * calls only refresh the existing children. A clean marker is refreshed on every call from the
 * tank group's MealContext.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using LineData;
using LineMeal;

namespace LineMaster.Controls2
{
    /// <summary>
    /// BranchCardWp.xaml 的交互逻辑
    /// </summary>
    public partial class BranchCardWp : UserControl
    {
        /// <summary>
        /// Layout sizes used for the card height: header, one row of items, and bottom padding.
        /// </summary>
        private const int HEAD  = 52;
        private const int ROW = 66;
        private const int BOTTOM = 8;
        /// <summary>
        /// Maps child position to field index: child i shows branch.FieldList[mIndex[i]].
        /// </summary>
        private List<int> mIndex = new List<int>();
        private bool mHasInit;

        public BranchCardWp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 单位文本
        /// </summary>
        public string TipUnit { get; set; }

        /// <summary>
        /// 更新视图
        /// </summary>
        public void UpdateView(LineData.Models.BranchModel branch, string tip)
        {
            try
            {
                // One-time setup; any later call skips it.
                if (!mHasInit)
                {
                    vDetail.Children.Clear();
                    vTitle.Content = string.Format("搅拌组{0}-分路组{1}-分路{2}", branch.Group.TankGroupNo, branch.Group.No, branch.No);
                    if (string.IsNullOrEmpty(tip))
                    {
                        vUnit.Visibility = Visibility.Hidden;
                    }
                    else
                    {
                        // TipUnit has to be set before the first UpdateView, because the label is
                        // built only once.
                        vUnit.Content = tip + TipUnit;
                    }
                    mIndex.Clear();
                }

                // 清洗合并显示
                MealContext context = LineCore.MealManager.Contexts[branch.Group.TankGroupId];
                // The marker shows only when this branch has advance data with a second push whose
                // style is Clean.
                if (context.BranchAdvanceList.Count > 0 && context.BranchAdvances.ContainsKey(branch.Id))
                {
                    BranchAdvance ba = context.BranchAdvances[branch.Id];
                    if (ba.Push.Count > 1 && ba.Push[1].Style == PushStyle.Clean)
                    {
                        vClean.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        vClean.Visibility = Visibility.Hidden;
                    }
                }
                else
                {
                    vClean.Visibility = Visibility.Hidden;
                }

                if (!mHasInit)
                {
                    int pos = 0;
                    for (int i = 0; i < branch.FieldList.Count; ++i)
                    {
                        // A null or empty Tip is treated as "", and so is a null tip argument, so
                        // fields without a tip match a missing tip.
                        string ltip = string.IsNullOrEmpty(branch.FieldList[i].Tip) ? "" : branch.FieldList[i].Tip;
                        if (ltip == (tip ?? ""))
                        {
                            // The child is added first and then reached by pos, which counts the
                            // matches so far and so equals its index.
                            vDetail.Children.Add(new BranchItemWp());
                            mIndex.Add(i);
                            (vDetail.Children[pos] as BranchItemWp).UpdateView(branch, branch.FieldList[i], i);
                            ++pos;
                        }
                    }
                }
                else
                {
                    // Later calls reuse the children made on the first call; fields that start
                    // matching afterwards never get a child.
                    for (int i = 0; i < mIndex.Count; ++i)
                    {
                        (vDetail.Children[i] as BranchItemWp).UpdateView(branch, branch.FieldList[mIndex[i]], mIndex[i]);
                    }
                }

                if (!mHasInit)
                {
                    // Each column is 101 wide.
                    vMain.Width = branch.ViewColumn * 101;
                    // Rows round up: with 5 children and 2 columns, (5-1)/2+1 gives 3 rows, so the
                    // height is 52+3*66+8 = 258. With no children it still counts one row.
                    vMain.Height = HEAD + ((vDetail.Children.Count - 1) / branch.ViewColumn + 1) * ROW + BOTTOM;
                }
                // Set last, so a failed first call is redone in full next time.
                mHasInit = true;
            }
            catch (System.Exception)
            {
            }
        }
    }
}
