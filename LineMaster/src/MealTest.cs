/*
 * Drives a debugging screen for the meal run by reading and writing the shared state in
 * LineCore.MealManager, CoreManager and DeviceManager. On load it copies the run flags into the
 * check buttons and captions, caches the meal list, subscribes to the context's Log event and
 * starts a 500 ms timer. Each tick rewrites the labels from the context and device readings and
 * rebinds the pigpen grid to BranchList and the field grid to a branch's FieldList; the
 * CellFormatting handlers then fill the unbound columns from RaiseBranchList. Buttons and check
 * buttons write straight back to the manager flags, and some also persist them through ConfigData.
 * Closing disposes the timer and removes the Log handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LineMaster
{
    /// <summary>
    /// 分餐测试
    /// </summary>
    public partial class MealTest : Form
    {
        /// <summary>
        /// 界面更新定时器
        /// </summary>
        private Timer mTimer;

        /// <summary>
        /// 分餐信息
        /// </summary>
        private List<LineData.Models.MealModel> mMeals;

        /// <summary>
        /// 防闪烁
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams c = base.CreateParams;
                // With WS_EX_COMPOSITED, Windows paints the form and all its child controls in one
                // double-buffered pass, which keeps the labels and grids that are refreshed twice
                // a second from flickering.
                c.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return c;
            }
        }

        /// <summary>
        /// 构建
        /// </summary>
        public MealTest()
        {
            InitializeComponent();

            Control.CheckForIllegalCrossThreadCalls = false;

            // initView only sets StartPosition, and that must happen before the form is shown to
            // take effect, so it runs in the constructor rather than in Load.
            initView();
        }

        /// <summary>
        /// 初始化视图
        /// </summary>
        private void initView()
        {
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Main_Load(object sender, EventArgs e)
        {
            // 不自动生成列
            vPigpen.AutoGenerateColumns = false;
            // Without this, binding a list to DataSource would add a column for every public
            // property. Only the designer columns stay: the "No" column is bound through
            // DataPropertyName, and the other columns get their values from the CellFormatting
            // handlers.
            vField.AutoGenerateColumns = false;

            // The three simulation buttons start hidden in the designer and are shown only when
            // the core runs in debug mode.
            if (LineCore.CoreManager.IsDebug)
            {
                vImitate.Visible = true;
                vImitateAscentWeight.Visible = true;
                vImitateMainWeight.Visible = true;
            }

            vStep.IsChecked = LineCore.MealManager.IsStep;
            vErrorMode.IsChecked = LineCore.CoreManager.IsErrorMode;
            vStatisticsMode.IsChecked = LineCore.CoreManager.IsStatistics;

            // The button caption names the action a click will take, so it shows the opposite of
            // the current simulation flag; vImitate_Click keeps the same mapping.
            if (LineCore.CoreManager.IsImitate)
            {
                vImitate.Text = "关闭模拟";
            }
            else
            {
                vImitate.Text = "打开模拟";
            }

            if (LineCore.MealManager.IsSuspend)
            {
                vSuspend.Text = "继续";
            }
            else
            {
                vSuspend.Text = "暂停";
            }

            // Snapshot of the meal list used by Timer_Tick to show the current meal's position in
            // it.
            mMeals = LineData.MealData.GetList();
            vMealPrint.IsChecked = LineCore.MealManager.IsOut;

            // Subscribes to the shared context's Log event; Auto_FormClosed removes this handler
            // again when the form closes.
            LineCore.MealManager.Context.Log += Context_Log;

            mTimer = new Timer();
            mTimer.Interval = 500;
            mTimer.Tick += Timer_Tick;
            mTimer.Start();
        }

        /// <summary>
        /// 过程日志显示
        /// </summary>
        /// <param name="log"></param>
        private void Context_Log(string log)
        {
            // Each entry starts with a newline and then a timestamp down to milliseconds on its
            // own line, with the message after it. Appending grows the text, which raises
            // ContentsResized and scrolls the log to the end.
            vLog.AppendText("\n" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + "\n" + log);
        }

        /// <summary>
        /// 界面刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Timer_Tick(object sender, EventArgs e)
        {
            // Any exception during a tick is caught and ignored. If one occurs, the labels set
            // before it keep their new text, the later ones keep last tick's text, and the next
            // tick tries again.
            try
            {
                var context = LineCore.MealManager.Context;

                if (LineCore.MealManager.CanRun)
                {
                    vRunStatus.Text = "运行中";
                    vRunStatus.ForeColor = Color.Green;
                }
                else
                {
                    vRunStatus.Text = "未运行";
                    vRunStatus.ForeColor = Color.Red;
                }

                // Stays -1 when there is no current meal or its Id is not in the cached list. The
                // label then reads 0 of the count; a match at index 2 of 5 meals reads 3/5.
                int mealIndex = -1;

                if (context.CurrentMeal != null)
                {
                    for (int i = 0; i < mMeals.Count; i++)
                    {
                        if (mMeals[i].Id == context.CurrentMeal.Id)
                        {
                            mealIndex = i;
                            break;
                        }
                    }
                }

                vMeal.Text = $"当前：{mealIndex + 1}/{mMeals.Count}";

                var statusStr = ViewHelper.GetMealStatus(context.Status);

                vStatus.Text = $"状态：{statusStr}";
                // Context weights are divided by 1000 before display and formatted as N3. For
                // example, 12345 shows as 12.345KG, and 1234567 shows as 1,234.567KG under
                // comma-grouping cultures.
                vTotalWeight.Text = $"总料量：{(context.TotalWeight / 1000.0d):N3}KG";
                vAscentWater.Text = $"回水量：{(context.AscentWaterWeight / 1000.0d):N3}KG";
                vWater.Text = $"加水量：{(context.WaterWeight / 1000.0d):N3}KG";
                vClearWeight.Text = $"洗罐水：{(context.ClearWeight / 1000.0d):N3}KG";
                vFeedWaterScale.Text = $"料水密度比：{context.FeedWaterScale}";
                vDrainWeight.Text = $"排水量：{(context.DrainWeight / 1000.0d):N3}KG";

                var meal = context.CurrentMeal;

                // StartTime is split into hours and minutes with / 60 and % 60, and each part is
                // padded to two digits. An integer value of 605 shows as 10:05; with no current
                // meal both parts show as dashes.
                vMealTime.Text = $"时间：{(meal == null ? "--" : (meal.StartTime / 60).ToString().PadLeft(2, '0'))}:{(meal == null ? "--" : (meal.StartTime % 60).ToString().PadLeft(2, '0'))}";
                vMealScale.Text = $"水料比：{(meal == null ? "-" : meal.Scale.ToString())}";
                // Fed weight and feed weight show 0.000 while there is no current meal, even if
                // the context still holds values.
                vWeight.Text = $"已喂重量：{(meal == null ? 0.0d : (context.Weight / 1000.0d)):N3}KG";
                vRealFeedWeight.Text = $"饲料量：{(meal == null ? 0.0d : (context.FeedWeight / 1000.0d)):N3}KG";
                vMainWeight.Text = $"主称重：{LineCore.DeviceManager.MainInd.Weight:N3}KG";
                vAscentWeight.Text = $"回水称重：{LineCore.DeviceManager.AscentInd.Weight:N3}KG";
                // A speed of 0 shows the stopped text; any other value is shown with an HZ suffix,
                // such as 35HZ.
                vVlt.Text = $"变频器：{(LineCore.DeviceManager.MainVlt.Speed == 0 ? "停止" : LineCore.DeviceManager.MainVlt.Speed + "HZ")}";

                vNextTime.Text = "目标时间：" + context.NextTime.ToString("HH:mm:ss");
                // Uses the fixed "f3" format, so 2500 shows as 2.500KG, with no group separator
                // unlike the N3 labels above.
                vNextWeight.Text = "目标重量：" + (context.NextWeigt / 1000.0d).ToString("f3") + "KG";

                // The pigpen grid is rebound on every tick so it follows the context's current
                // branch list; Refresh repaints it, which runs vPigpen_CellFormatting again with
                // fresh values.
                vPigpen.DataSource = context.BranchList;
                vPigpen.Refresh();

                // A BranchIndex of -1 leaves the user's selection alone; any other value moves the
                // selection and current cell to the branch the run is working on.
                if (context.BranchIndex > -1)
                {
                    vPigpen.Rows[context.BranchIndex].Selected = true;
                    vPigpen.CurrentCell = vPigpen.Rows[context.BranchIndex].Cells[0];
                }

                if (context.FieldIndex > -1)
                {
                    vField.Rows[context.FieldIndex].Selected = true;
                    vField.CurrentCell = vField.Rows[context.FieldIndex].Cells[0];

                    // Binds the field grid to the FieldList of the branch in the pigpen grid's
                    // current row. This runs only when FieldIndex is not -1; otherwise the binding
                    // set by vPigpen_SelectionChanged stays in place.
                    vField.DataSource = context.BranchList[vPigpen.CurrentRow.Index].FieldList;

                }

                vField.Refresh();

            }
            catch
            {

            }
        }

        /// <summary>
        /// 界面关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Auto_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops further ticks, so nothing updates the controls of the closed form.
            mTimer.Dispose();

            // Without this, the shared context would keep a reference to this form and call
            // Context_Log on its disposed log box.
            LineCore.MealManager.Context.Log -= Context_Log;
        }

        #region 事件

        /// <summary>
        /// 切换模拟
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vImitate_Click(object sender, EventArgs e)
        {
            // Toggles the core simulation flag and sets the caption to name the next action,
            // matching the mapping used in Main_Load.
            if (LineCore.CoreManager.IsImitate)
            {
                LineCore.CoreManager.IsImitate = false;

                vImitate.Text = "打开模拟";
            }
            else
            {
                LineCore.CoreManager.IsImitate = true;

                vImitate.Text = "关闭模拟";
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vReset_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the reset is caught and discarded, so the click leaves no
                // visible trace when it fails.
                LineCore.MealManager.ResetMeal();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 模拟称重
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vImitateWeight_Click(object sender, EventArgs e)
        {
            // Feeds the context's current target weight, NextWeigt, to it as the simulated
            // main-scale reading.
            LineCore.MealManager.Context.ImitateMainWeight(LineCore.MealManager.Context.NextWeigt);
        }

        /// <summary>
        /// 模拟回水称重
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vImitateAscentWeight_Click(object sender, EventArgs e)
        {
            // Uses the same NextWeigt target, here as the simulated return-water scale reading.
            LineCore.MealManager.Context.ImitateAscentWeight(LineCore.MealManager.Context.NextWeigt);
        }

        /// <summary>
        /// 手动开启
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vRun_Click(object sender, EventArgs e)
        {
            try
            {
                // The stored MEAL_CAN_RUN value is written before ChangeRun is called. An
                // exception from either call is ignored.
                LineData.ConfigData.UpdateValue("MEAL_CAN_RUN", true);

                LineCore.MealManager.ChangeRun();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 手动停止
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vStop_Click(object sender, EventArgs e)
        {
            try
            {
                LineData.ConfigData.UpdateValue("MEAL_CAN_RUN", false);

                // Same sequence as vRun_Click, but with the flag written as false.
                LineCore.MealManager.ChangeRun();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 下一步
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vNext_Click(object sender, EventArgs e)
        {
            LineCore.MealManager.NextStep();
        }

        /// <summary>
        /// 猪舍
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vPigpen_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // RowIndex -1 is the header row, which is left as it is.
                if (e.RowIndex > -1)
                {
                    // Column indexes follow the designer order: 0 is the bound "No" column, 1 is
                    // the push amount, 2 the amount pushed, 3 the feed amount and 4 the amount
                    // fed. While the status is Default these cells are left untouched, and the
                    // unbound ones stay empty.
                    if (e.ColumnIndex == 1)
                    {
                        var context = LineCore.MealManager.Context;

                        if (context.Status != LineCore.MealContext.MealStatus.Default)
                        {
                            // The grid is bound to BranchList, but the values come from
                            // RaiseBranchList at the same row index. An index missing from that
                            // list throws, and the catch below leaves the cell unformatted.
                            e.Value = context.RaiseBranchList[e.RowIndex].TotalPushWeight;
                        }
                    }
                    else if (e.ColumnIndex == 2)
                    {
                        var context = LineCore.MealManager.Context;

                        if (context.Status != LineCore.MealContext.MealStatus.Default)
                        {
                            e.Value = context.RaiseBranchList[e.RowIndex].PushWeight;
                        }
                    }
                    else if (e.ColumnIndex == 3)
                    {
                        var context = LineCore.MealManager.Context;

                        if (context.Status != LineCore.MealContext.MealStatus.Default)
                        {
                            e.Value = context.RaiseBranchList[e.RowIndex].TotalWeight;
                        }
                    }
                    else if (e.ColumnIndex == 4)
                    {
                        var context = LineCore.MealManager.Context;

                        if (context.Status != LineCore.MealContext.MealStatus.Default)
                        {
                            e.Value = context.RaiseBranchList[e.RowIndex].Weight;
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 栏位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vField_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    if (e.ColumnIndex == 1)
                    {
                        var context = LineCore.MealManager.Context;

                        if (context.Status != LineCore.MealContext.MealStatus.Default)
                        {
                            // Field rows are looked up under the pigpen grid's current row. When
                            // that row is null, the exception is caught and the cell keeps its
                            // default value.
                            e.Value = context.RaiseBranchList[vPigpen.CurrentRow.Index].FieldList[e.RowIndex].TotalWeight;
                        }
                    }
                    else if (e.ColumnIndex == 2)
                    {
                        var context = LineCore.MealManager.Context;

                        if (context.Status != LineCore.MealContext.MealStatus.Default)
                        {
                            e.Value = context.RaiseBranchList[vPigpen.CurrentRow.Index].FieldList[e.RowIndex].Weight;
                        }
                    }
                    else if (e.ColumnIndex == 3)
                    {
                        var context = LineCore.MealManager.Context;

                        if (context.Status != LineCore.MealContext.MealStatus.Default)
                        {
                            // Water weight and process text are filled only for fields with a
                            // planned TotalWeight above 0; fields with zero are left blank.
                            if (context.RaiseBranchList[vPigpen.CurrentRow.Index].FieldList[e.RowIndex].TotalWeight > 0)
                            {
                                e.Value = context.RaiseBranchList[vPigpen.CurrentRow.Index].FieldList[e.RowIndex].FeedWaterWeight;
                            }
                        }
                    }
                    else if (e.ColumnIndex == 4)
                    {
                        var context = LineCore.MealManager.Context;

                        if (context.Status != LineCore.MealContext.MealStatus.Default)
                        {
                            if (context.RaiseBranchList[vPigpen.CurrentRow.Index].FieldList[e.RowIndex].TotalWeight > 0)
                            {
                                // Each Feed entry's Motion is mapped to a short label and the
                                // labels are joined with commas. For Water then DryFeed this gives
                                // the water label and the dry-feed label joined by a comma; a
                                // motion not in the switch adds an empty item, leaving two commas
                                // in a row.
                                e.Value = string.Join(",", Array.ConvertAll(context.RaiseBranchList[vPigpen.CurrentRow.Index].FieldList[e.RowIndex].Feed.ToArray(), t =>
                                {
                                    var emu = "";

                                    switch (t.Motion)
                                    {
                                        case LineCore.MealContext.FeedMotion.AscentWater:
                                            emu = "回水喂";
                                            break;
                                        case LineCore.MealContext.FeedMotion.Clear:
                                            emu = "清洗";
                                            break;
                                        case LineCore.MealContext.FeedMotion.Water:
                                            emu = "水喂";
                                            break;
                                        case LineCore.MealContext.FeedMotion.DryFeed:
                                            emu = "料喂";
                                            break;
                                    }

                                    return emu;
                                }));
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 猪舍选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vPigpen_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                var context = LineCore.MealManager.Context;

                // Rebinds the field grid to the FieldList of the newly selected branch. Before any
                // row is current, CurrentRow is null, and the exception is caught.
                if (vPigpen.CurrentRow.Index > -1)
                {
                    vField.DataSource = context.BranchList[vPigpen.CurrentRow.Index].FieldList;

                    vField.Refresh();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 日志自动滚动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vLog_ContentsResized(object sender, ContentsResizedEventArgs e)
        {
            // Moving the caret to the end of the text and scrolling to it keeps the newest log
            // entry in view as text is added.
            vLog.SelectionStart = vLog.Text.Length;
            vLog.ScrollToCaret();
        }

        /// <summary>
        /// 日志详细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vLogDetail_Click(object sender, EventArgs e)
        {
            var form = new LogDetail();

            // Hands the whole log text to the dialog, which is shown modally, so this form waits
            // until it closes.
            form.SetText(vLog.Text);

            form.ShowDialog();
        }

        /// <summary>
        /// 日志清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vClearLog_Click(object sender, EventArgs e)
        {
            vLog.Text = string.Empty;
        }

        /// <summary>
        /// 参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vParam_Click(object sender, EventArgs e)
        {
            // Opens the parameter dialog modally; this form's timer still ticks while the dialog
            // is open, because the modal loop keeps pumping messages.
            var form = new MealParam();

            form.ShowDialog();
        }

        /// <summary>
        /// 文件输出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vMealPrint_Changed(object sender, EventArgs e)
        {
            // Only the runtime flag is set here; no ConfigData value is written for it.
            LineCore.MealManager.IsOut = vMealPrint.IsChecked;
        }

        /// <summary>
        /// 恢复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vResume_Click(object sender, EventArgs e)
        {
            LineCore.MealManager.ErrorResume();
        }

        /// <summary>
        /// 是否是步进模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vStep_Changed(object sender, EventArgs e)
        {
            // Like IsOut above, the step-mode flag is changed only at runtime and is not
            // persisted.
            LineCore.MealManager.IsStep = vStep.IsChecked;
        }

        /// <summary>
        /// 暂停
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vSuspend_Click(object sender, EventArgs e)
        {
            // Flips the shared pause flag and shows the next action: the continue text while
            // paused, the pause text otherwise, as in Main_Load.
            LineCore.MealManager.IsSuspend = !LineCore.MealManager.IsSuspend;

            vSuspend.Text = LineCore.MealManager.IsSuspend ? "继续" : "暂停";
        }

        /// <summary>
        /// 统计模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vStatisticsMode_Changed(object sender, EventArgs e)
        {
            try
            {
                // The runtime flag is set first and then persisted under MODE_STATISTICS. If
                // persisting throws, the runtime flag keeps its new value.
                LineCore.CoreManager.IsStatistics = vStatisticsMode.IsChecked;
                LineData.ConfigData.UpdateValue("MODE_STATISTICS", LineCore.CoreManager.IsStatistics);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 错误模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vErrorMode_Changed(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as statistics mode: the runtime flag is updated first, then stored
                // under MODE_ERROR, and any exception is ignored.
                LineCore.CoreManager.IsErrorMode = vErrorMode.IsChecked;
                LineData.ConfigData.UpdateValue("MODE_ERROR", LineCore.CoreManager.IsErrorMode);
            }
            catch (Exception)
            {

            }
        }

        #endregion

    }
}
