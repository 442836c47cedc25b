/*
 * Shows a feeding schedule as three stacked areas: a meal row, a pigpen (branch) row and a flow of
 * FieldItem tiles, one per field of the shown branch. loadData reads the meal list and finds the
 * meal that matches the shared MealContext. freshMeal then fills the meal row, reloads that meal's
 * branches and computes planned weights into mBranchView. freshBranch fills the branch row and
 * freshField updates the tiles. A 500 ms timer repeats loadData on every tick, and the arrow
 * buttons move the indexes and start the mShowNum countdown that keeps the user's choice on screen
 * before the view snaps back to the running meal.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using LineMaster.Controls;
using LineMaster.Properties;
using LineData.Models;
using LineData;
using LineCore;

namespace LineMaster.V2
{
    public partial class HomeV2 : UserControl
    {
        public HomeV2()
        {
            InitializeComponent();
            // mTimer is only created in Home_Load, so the Disposed handler is how the timer gets
            // stopped when the control goes away.
            this.Disposed += HomeV2_Disposed;
            //防止滚动条对齐影响UI
            vContent.HorizontalScroll.Visible = false;
        }

        private void HomeV2_Disposed(object sender, EventArgs e)
        {
            // The try also covers disposal before Load has run, when mTimer is still null.
            try
            {
                mTimer.Dispose();
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// 防止闪屏
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // With this style Windows paints the control and all its children together in one
                // buffered pass, so the many labels rewritten every tick do not flicker one by
                // one.
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED  
                return cp;
            }
        }



        private Timer mTimer;
        /// <summary>
        /// Countdown in timer ticks. While it is 0 or above, the view stays on whatever meal and
        /// branch is shown; once it drops below 0, ticks jump to the running meal.
        /// </summary>
        private int mShowNum = 0;
        private MealContext mContext;
        private const int SHOW_NUM = 20;
        private List<MealModel> mMeal;
        private int mMealIndex = 0;
        /// <summary>
        /// Id of the meal at mMealIndex; freshMeal loads branches by this Id, so it must be updated
        /// before freshMeal runs.
        /// </summary>
        private int mMealId = 0;
        private double mMealTotal = 0;
        /// <summary>
        /// Position in mMeal of the context's current meal, or -1 when the context has none or it
        /// is not in the list.
        /// </summary>
        private int mCurrentMealIndex;
        private List<BranchModel> mBranch;
        /// <summary>
        /// Index into both mBranch and mBranchView, which freshMeal builds in the same order.
        /// </summary>
        private int mBranchIndex = 0;
        private const int SHOW_KEEP = 0; //不变
        private const int SHOW_MEAL = 1; //以分餐为主
        /// <summary>
        /// SHOW_KEEP leaves mMealIndex and mBranchIndex alone on reload; SHOW_MEAL moves them to
        /// the meal and branch the context is working on.
        /// </summary>
        private int mShowStyle = SHOW_KEEP;
        /// <summary>
        /// Set around every reload and click so a timer tick skips loadData while indexes are being
        /// changed.
        /// </summary>
        private bool mIsLocked = false;
        /// <summary>
        /// 切换视图
        /// </summary>
        private void changeShow()
        {
            // Holds the user's navigation for SHOW_NUM + 1 ticks (20 down to 0, about 10.5 s at
            // 500 ms) before the timer may switch to SHOW_MEAL.
            mShowNum = SHOW_NUM;


        }

        /// <summary>
        /// 刷新流水
        /// </summary>
        private void freshField()
        {
            BranchModel branch = mBranch[mBranchIndex];
            var fields = mBranch[mBranchIndex].FieldList;

            bool isNew = true;
            // Existing tiles are reused when their count matches the field count; otherwise all
            // are rebuilt.
            if (vField.Controls.Count == fields.Count)
            {
                isNew = false;
            }
            if (isNew)
            {
                vField.Controls.Clear();
            }

            for (int i = 0; i < fields.Count; i++)
            {
                FieldItem item = null;
                if (isNew)
                {
                    item = new FieldItem();
                    vField.Controls.Add(item);
                }
                else
                {
                    item = vField.Controls[i] as FieldItem;
                }
                item.Visible = true;
                item.SetNo(fields[i].No);
                if (branch.IsMeal)
                {
                    // Planned total comes from mBranchView, not the model, and is scaled by 1000
                    // like every other weight shown with KG.
                    item.SetTotal(mBranchView[mBranchIndex].FieldList[i].TotalWeight/1000);
                }
                else
                {
                    item.SetTotal(0);
                }


                // Status per tile, assuming the context's BranchList and RaiseBranchList share
                // mBranch's order. Example: context on branch 2, field 3. Viewing branch 1 marks
                // every tile Completed; viewing branch 2 marks fields 0–2 Completed, 3 Ing and the
                // rest Wait; viewing branch 3 falls to the last branch with weight 0.
                if (mMealIndex == (mCurrentMealIndex) && (mContext.Status == MealContext.MealStatus.Completed) && mContext.BranchList[mBranchIndex].IsMeal)
                {
                    item.SetWeight(mContext.RaiseBranchList[mBranchIndex].FieldList[i].Weight/1000.0);
                    item.SetStatus(FieldItemStatus.Completed);
                }
                else if (mMealIndex == mCurrentMealIndex && mContext.BranchIndex >= mBranchIndex && mContext.BranchList[mBranchIndex].IsMeal)
                {
                    if (mContext.BranchIndex > mBranchIndex)
                    {
                        item.SetWeight(mContext.RaiseBranchList[mBranchIndex].FieldList[i].Weight/1000.0);
                        item.SetStatus(FieldItemStatus.Completed);
                    }
                    else if (i < mContext.FieldIndex)
                    {
                        item.SetWeight(mContext.RaiseBranchList[mBranchIndex].FieldList[i].Weight / 1000.0);
                        item.SetStatus(FieldItemStatus.Completed);
                    }
                    else if (i == mContext.FieldIndex)
                    {
                        item.SetWeight(mContext.RaiseBranchList[mBranchIndex].FieldList[i].Weight / 1000.0);
                        item.SetStatus(FieldItemStatus.Ing);
                    }
                    else
                    {
                        item.SetWeight(mContext.RaiseBranchList[mBranchIndex].FieldList[i].Weight / 1000.0);
                        item.SetStatus(FieldItemStatus.Wait);
                    }
                }
                else
                {
                    item.SetWeight(0);
                    item.SetStatus(FieldItemStatus.Wait);
                }

            }



        }

        /// <summary>
        /// 无猪舍信息
        /// </summary>
        private void noPigpen()
        {
            vNoPigpen.Visible = true;
            vPigpenNo.Visible = false;
            vPigpenPre.Visible = false;
            vPigpenNext.Visible = false;
            vPigpenTotalWeight.Visible = false;
            vPigpenWeight.Visible = false;
            vField.Visible = false;
        }

        /// <summary>
        /// 有猪舍信息
        /// </summary>
        private void hasPigpen()
        {
            vNoPigpen.Visible = false;
            vPigpenNo.Visible = true;
            vPigpenPre.Visible = true;
            vPigpenNext.Visible = true;
            vPigpenTotalWeight.Visible = true;
            vPigpenWeight.Visible = true;
            vField.Visible = true;
        }

        /// <summary>
        /// 刷新猪舍
        /// </summary>
        private void freshBranch()
        {
            // Shows count then 1-based position, e.g. 3 branches at index 1 gives "猪舍(3-2)".
            this.vPigpenTitle.Text = $"猪舍({mBranch.Count}-{(mBranchIndex + 1)})";
            if (mBranch.Count > 0)
            {
                //有猪舍
                hasPigpen();
                // hasPigpen shows both arrows; these tests then hide the one that would step past
                // either end, which keeps mBranchIndex in range for the click handlers.
                if (mBranchIndex > 0)
                {
                    vPigpenPre.Visible = true;
                }
                else
                {
                    vPigpenPre.Visible = false;
                }
                if (mBranchIndex < mBranch.Count - 1)
                {
                    vPigpenNext.Visible = true;
                }
                else
                {
                    vPigpenNext.Visible = false;
                }
                BranchModel model = mBranch[mBranchIndex];
                this.vPigpenNo.Text = $"编号：{model.No}";
                var bv = this.mBranchView[mBranchIndex];
                // ":N" prints two decimals with group separators, e.g. 12500 gives "12.50KG".
                vPigpenTotalWeight.Text = $"总料量：{(bv.TotalWeight/1000):N}KG";

                this.vFeedWeight.Text = $"饲料量：{(model.FeedWeight/1000):N}KG";

                // Fed weight comes from the context, so it is only shown for the meal that is
                // running.
                if (mMealIndex == mCurrentMealIndex && mContext.RaiseBranchList.Count > 0)
                {
                    vPigpenWeight.Text = $"已喂料量：{(mContext.RaiseBranchList[mBranchIndex].Weight / 1000.0):N}KG";
                }
                else
                {
                    this.vPigpenWeight.Text = string.Empty;
                }
                

                freshField();
            }
            else
            {
                noPigpen();
            }
        }


        /// <summary>
        /// 无分餐信息
        /// </summary>
        private void noMeal()
        {
            vNoMeal.Visible = true;

            vStartTime.Visible = false;
            vMealScale.Visible = false;
            vMealTotalWeight.Visible = false;
            vMealStatus.Visible = false;
            vMealPre.Visible = false;
            vMealNext.Visible = false;


        }

        /// <summary>
        /// 有分餐信息
        /// </summary>
        private void hasMeal()
        {
            vNoMeal.Visible = false;

            vStartTime.Visible = true;
            vMealScale.Visible = true;
            vMealTotalWeight.Visible = true;
            vMealStatus.Visible = true;
            vMealPre.Visible = true;
            vMealNext.Visible = true;
        }

        /// <summary>
        /// 刷新分餐
        /// </summary>
        private void freshMeal()
        {
            // Meal count then 1-based position; with no meals this reads "分餐(0-1)".
            vMealTitle.Text = $"分餐({mMeal.Count}-{(mMealIndex + 1)})";
            MealModel currentMeal;
            if (mMeal.Count > 0)
            {
                hasMeal();
                //上下页
                if (mMealIndex > 0)
                {
                    vMealPre.Visible = true;
                }
                else
                {
                    vMealPre.Visible = false;
                }
                if (mMealIndex < mMeal.Count - 1)
                {
                    vMealNext.Visible = true;
                }
                else
                {
                    vMealNext.Visible = false;
                }

                MealModel meal = mMeal[mMealIndex];
                // StartTime is minutes since midnight, split by integer division and remainder:
                // 610 gives "10:10".
                vStartTime.Text = $"开始时间：{(meal.StartTime/ 60):D2}:{(meal.StartTime%60):D2}";
                vMealScale.Text = $"水料比：{meal.Scale}";

                vMealStatus.Text = "";
                // Order matters. The running meal shows the context's status; an earlier meal is
                // over; a later meal counts as over only if the context reports Finish, and
                // otherwise has not started.
                if (mCurrentMealIndex == mMealIndex)
                {
                    string st = ViewHelper.GetMealStatus(mContext.Status);
                    if (st == "混合")
                    {
                        // Countdown to NextTime from its Minutes and Seconds components, each
                        // shown as 0 when not positive. For example, 2 min 5 s left reads
                        // "混合(2分钟5秒)". Hours are not included.
                        st = $"混合({(((mContext.NextTime - DateTime.Now).Minutes > 0 ? (mContext.NextTime - DateTime.Now).Minutes + "分钟" : "0分钟") + ((mContext.NextTime - DateTime.Now).Seconds > 0 ? (mContext.NextTime - DateTime.Now).Seconds + "秒" : "0秒"))})";
                    }

                    vMealStatus.Text = st;
                }
                else if(mCurrentMealIndex > mMealIndex)
                {
                    vMealStatus.Text = "已结束";

                }
                else if(MealContext.MealStatus.Finish == mContext.Status)
                {
                    vMealStatus.Text = "已结束";
                }
                else
                {
                    vMealStatus.Text = "未开始";
                }




            }
            else
            {
                noMeal();
            }

            //刷新猪舍
            this.mBranch = BranchData.GetListByMeal(mMealId);
            // mBranchView and mMealTotal are rebuilt from scratch on each call, so they always
            // match the freshly loaded mBranch.
            mBranchView.Clear();
            mMealTotal = 0;
            currentMeal = mMeal.Count > 0 ? mMeal[mMealIndex] : null;
            foreach (var b in mBranch)
            {
                BranchView bv = new BranchView()
                {
                    FieldList = new List<FieldView>()
                };
                // A branch that is not fed this meal gets an empty field list and zero total;
                // freshField then uses SetTotal(0) instead of indexing that list.
                if (b.IsMeal)
                {
                    int weigh = FeedData.GetWeigh(LineData.BranchData.GetDay(b.Birthday));
                    foreach (var f in b.FieldList)
                    {
                        // Adds this meal's feed share to the FeedWeight the model was loaded with.
                        // Per-head weigh × head count × Percent% ÷ meals per day: weigh 2000, Num
                        // 10, Percent 50 and MealCount 2 give 5000, shown as "5.00".
                        b.FeedWeight += ((weigh * f.Num * currentMeal.Percent /100.0)/b.MealCount);
                        var fv = new FieldView();
                        // Same share multiplied by (1 + Scale) to add water at Scale parts per
                        // part of feed; with the numbers above and Scale 3 this is 20000, shown as
                        // "20.00KG".
                        fv.TotalWeight = weigh * f.Num * (1 + currentMeal.Scale) * currentMeal.Percent / 100.0 / b.MealCount;
                        bv.TotalWeight += fv.TotalWeight;
                        bv.FieldList.Add(fv);
                    }
                }

                mMealTotal += bv.TotalWeight;
                mBranchView.Add(bv);
            }

            vMealTotalWeight.Text = $"总料量：{(mMealTotal/1000):N}KG";

            // In SHOW_MEAL the branch follows the context, with -1 meaning branch 0. Then any
            // index past the end is clamped, e.g. index 5 with 3 branches becomes 2.
            if (mBranch.Count > 0)
            {
                if (mShowStyle == SHOW_MEAL)
                {
                    if (mContext.BranchIndex > -1)
                    {
                        mBranchIndex = mContext.BranchIndex;
                    }
                    else
                    {
                        mBranchIndex = 0;
                    }

                }
                if (mBranchIndex >= mBranch.Count)
                {
                    mBranchIndex = mBranch.Count - 1;
                }
            }
            freshBranch();
        }


        /// <summary>
        /// 加载数据
        /// </summary>
        private void loadData()
        {
            mMeal = MealData.GetList();
            // Recomputed on every load because the meal list or the context's meal may have
            // changed since the last tick.
            mCurrentMealIndex = -1;
            //刷新分餐
            if (mMeal.Count > 0)
            {
                if (mContext.CurrentMeal!=null)
                {
                    for (int i = 0; i < mMeal.Count; i++)
                    {
                        if (mMeal[i].Id == mContext.CurrentMeal.Id)
                        {
                            mCurrentMealIndex = i;
                            break;
                        }
                    }
                }
                // Under SHOW_KEEP, mMealIndex keeps the value the user navigated to.
                if (mShowStyle == SHOW_MEAL)
                {
                    if (mCurrentMealIndex > -1)
                    {
                        mMealIndex = mCurrentMealIndex;
                    }
                    else
                    {
                        mMealIndex = 0;
                    }
                }

                mMealId = mMeal[mMealIndex].Id;
            }
            else
            {

                mMealId = 0;
            }

            freshMeal();
        }


        private void Home_Load(object sender, EventArgs e)
        {
            // Read before loadData because every refresh compares against this context.
            mContext = MealManager.Context;

            try
            {
                mIsLocked = true;
                // Exceptions from the first load are swallowed and the lock released, so the timer
                // below still starts and retries.
                loadData();
                mIsLocked = false;
            }
            catch (Exception ex)
            {
                mIsLocked = false;
            }

            //Timer
            this.mTimer = new Timer();
            // Each tick re-reads the context and, unless a reload is already under way, chooses
            // the style and reloads. The style uses mCurrentMealIndex from the previous load.
            // mShowNum is decremented even when the reload was skipped.
            mTimer.Tick += (object w, EventArgs t) =>
             {
                 try
                 {
                     mContext = MealManager.Context;
                     if (!mIsLocked)
                     {
                         mIsLocked = true;
                         //从本地数据库获取刷新页面
                         mShowStyle = SHOW_KEEP;
                         if (mShowNum < 0)
                         {
                             if (mCurrentMealIndex > -1)
                             {
                                 mShowStyle = SHOW_MEAL;
                             }

                         }
                         loadData();
                         mIsLocked = false;
                     }
                     mShowNum--;
                 }
                 catch (Exception ex)
                 {
                     mIsLocked = false;
                 }
             };
            // 500 ms per tick, which sets the meaning of SHOW_NUM and of the mixing countdown's
            // refresh rate.
            mTimer.Interval = 500;
            mTimer.Start();

        }

        private void vMealPre_Click(object sender, EventArgs e)
        {
            try
            {
                mIsLocked = true;
                // The button is only visible when mMealIndex > 0, so the new index stays in range.
                mMealIndex--;
                // Updated before freshMeal, which loads branches by mMealId.
                mMealId = mMeal[mMealIndex].Id;
                changeShow();
                freshMeal();
                mIsLocked = false;
            }
            catch (Exception ex)
            {
                mIsLocked = false;
            }
        }

        private void vMealNext_Click(object sender, EventArgs e)
        {
            try
            {
                mIsLocked = true;
                // Visible only when a later meal exists, so the index stays in range.
                mMealIndex++;
                mMealId = mMeal[mMealIndex].Id;
                changeShow();
                freshMeal();
                mIsLocked = false;
            }
            catch (Exception ex)
            {
                mIsLocked = false;
            }
        }

        private void vPigpenPre_Click(object sender, EventArgs e)
        {
            try
            {
                mIsLocked = true;
                // Only the branch row and tiles are redrawn; mBranch and mBranchView stay as
                // freshMeal built them.
                mBranchIndex--;
                changeShow();
                freshBranch();
                mIsLocked = false;
            }
            catch (Exception ex)
            {
                mIsLocked = false;
            }
        }

        private void vPigpenNext_Click(object sender, EventArgs e)
        {
            try
            {
                mIsLocked = true;
                mBranchIndex++;
                changeShow();
                freshBranch();
                mIsLocked = false;
            }
            catch (Exception ex)
            {
                mIsLocked = false;
            }
        }


        /// <summary>
        /// Planned weight of one field, filled only by freshMeal.
        /// </summary>
        public class FieldView
        {
            public double TotalWeight { get; set; }
        }

        /// <summary>
        /// Planned figures for one branch, with FieldList in the same order as that branch's
        /// FieldList when the branch is fed this meal.
        /// </summary>
        public class BranchView
        {
            public List<FieldView> FieldList { get; set; }
            public double TotalWeight { get; set; }
        }
        private List<BranchView> mBranchView = new List<BranchView>();
    }
}
