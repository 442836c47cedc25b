/*
 * Loads, edits and saves the line's numeric, on/off and choice settings through ConfigData. The
 * constructor pairs three control arrays with three key arrays by index, so each view array and
 * its key array must keep the same order and length. Param_Load fills every control from its
 * stored value or a default. vSave_Click writes them all back, then calls NetManager.UpdateConfig,
 * then invokes ChangeMenu when either branch switch changed since the last load or save. Numeric
 * labels are edited only through the keypad that the click handlers open, each handler with its
 * own decimals and range.
 */
using System;
using System.Windows.Forms;
using LineCore;
using LineData;
using LineMaster.Controls;
using TtUI;

namespace LineMaster
{
    /// <summary>Fields, load, save and keypad handlers of ParamV3 (the designer half is ParamV3.cs).</summary>
    public partial class ParamV3
    {
        /// <summary>
        /// Holds designer components; Dispose releases it only when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label label25, label32, vFeedAlarm, label33, label34, vPushAlarm, label35, label30, vChargeAlarm,
            label31, label28, vWaterAlarm, label29, vChargeFly, label16, label15, vClearFly, label9, label10,
            vClearSpeed, label3, label7, vBackSpeed, label2, label6, vWaterSpeed, label1, label5, vFillSpeed,
            label51, label52, label24, vFermentAlarm, label27, label17, vDosingAlarm, label23, label41, vFillAlarm,
            label44, label8, vCleanAlarm, label11, label37, vDrainAlarm, label38, label47, vWaterOutAlarm, label49,
            label12, vAlarmWeight, label13, vUnitWaterWeight, label21, label4, label14, label22, label18, vRenewTime,
            label36, label26, label39, label40, vMinFill, label42, label43, label45, vWashWeight, label48, label46,
            label50, label57, label58, label60, label75, label84, label89, label94, vStirLimit, label96, label98,
            label101, label105, label103, label108, vViewScale, label110, label64, label67, vSupplyAlarm, label72,
            label53, vAutoAlarm, label55, label97, vAlarmMix, label99, label100, vAlarmFlow, label102, label109,
            vAlarmMixGap, label112, label63, vAscentSpeed, label106, label107, label19, vDrainSpeed, label20,
            vSupplySpeed, label69, label70, label77, label91, vWashAscentWeight, label93, label56, vPushSkip,
            label59, label66, vStopStir, label68, label54, label61, label65, label71, label73, label74, vSwitchDelay,
            label76, label78, label79, vInNum, label82, label80, vInDelay, label81, label83, label86, vMistakeStat,
            label90, label85, vOutCorrect, label87, vMinScale, label88, label92, label95, label104, label62,
            label111, vMixDredge, label114;
        private Panel vFeedAlarmPl, vPushAlarmPl, vChargeAlarmPl, vWaterAlarmPl, vChargeFlyPl, vClearFlyPl,
            vClearSpeedPl, vBackSpeedPl, vWaterSpeedPl, panel18, panel8, panel7, panel13, panel2, panel4, panel15,
            panel3, vUnitPanel, panel5, panel6, panel9, panel10, panel11, panel12, panel14, panel16, panel17, panel1,
            panel19, panel23, panel27, panel28, panel29, panel38, panel45, panel49, panel52, panel56, panel57,
            panel58, panel59, panel62, panel22, panel34, panel24, panel54, panel55, panel63, panel21, panel60,
            vDrainSpeedPl, panel33, panel39, panel50, panel26, panel32, panel25, panel30, panel31, panel35, panel36,
            panel37, panel40, panel41, panel42, panel43, panel44, panel48, panel46, panel47, panel51, panel53,
            panel61, panel20, panel64;
        private CheckButton vAddAscent, vRestartSuspend, vHot, vChargeBack, vPushStir, vMakeFerment, vUserTestWater,
            vCleanPipe, vDrawLoop, vBranchSwitch, vUserFeed, vBranchSub, vWashAscent, vBackNoStop, vDosingFerment,
            vPreStir, vMealWater, vChargeSwitch, vOutLimit, vInOpen, vOutStat, vManyBranch, vFlowCtrl, vWithoutFeed;
        private ComboBox vPushStyle, vMealExportUse, vBranchView, vFeedStyle;
        private Button vSave;
        private FlowLayoutPanel flowLayoutPanel4, flowLayoutPanel3, flowLayoutPanel2;
        private TextBox vTipUnit;

        /// <summary>Called after a save that changes which settings menu entries exist.</summary>
        public Action ChangeMenu { get; set; }

        /// <summary>Value labels and the config keys they show (keys that nothing else reads keep plain names).</summary>
        private Label[] mNumViews;
        /// <summary>
        /// Index i is the key of mNumViews[i]. For example, vAlarmMix shows MIX_ALARM and
        /// vAlarmMixGap shows MIX_GAP, so both arrays must be reordered together.
        /// </summary>
        private string[] mNumKeys =
        {
            "FEED_ALARM", "PUSH_ALARM", "CHARGE_ALARM", "WATER_ALARM", "FERMENT_ALARM", "DOSING_ALARM", "FILL_ALARM",
            "CLEAN_ALARM", "DRAIN_ALARM", "WATER_OUT_ALARM", "SUPPLY_ALARM", "AUTO_ALARM", "MIX_ALARM",
            "CLEAR_SPEED", "BACK_SPEED", "WATER_SPEED", "FILL_SPEED", "ASCENT_SPEED", "DRAIN_SPEED", "SUPPLY_SPEED",
            "CHARGE_FLY", "CLEAR_FLY", "ALARM_WEIGHT", "UNIT_WATER_WEIGHT", "RENEW_TIME", "MIN_FILL", "WASH_WEIGHT",
            "STIR_KEEP_LIMIT", "VIEW_SCALE", "ALARM_FLOW", "MIX_GAP", "WASH_ASCENT_WEIGHT", "PUSH_SKIP", "STOP_STIR",
            "SWITCH_DELAY", "IN_NUM", "IN_DELAY", "MISTAKE_STAT", "OUT_CORRECT", "MIN_SCALE", "MIX_DREDGE",
        };
        /// <summary>Switches and their config keys.</summary>
        private CheckButton[] mBoolViews;
        /// <summary>
        /// Paired by index with mBoolViews. For example, vHot stores ADD_HOT and vWithoutFeed
        /// stores WITH_OUT_FEED.
        /// </summary>
        private string[] mBoolKeys =
        {
            "ADD_ASCENT", "RESTART_SUSPEND", "ADD_HOT", "CHARGE_BACK", "PUSH_STIR", "MAKE_FERMENT", "USER_TEST_WATER",
            "CLEAN_PIPE", "DRAW_LOOP", "BRANCH_SWITCH", "USER_FEED", "BRANCH_SUB", "WASH_ASCENT", "BACK_NO_STOP",
            "DOSING_FERMENT", "PRE_STIR", "MEAL_WATER", "CHARGE_SWITCH", "OUT_LIMIT", "IN_OPEN", "OUT_STAT",
            "MANY_BRANCH", "FLOW_CTRL", "WITH_OUT_FEED",
        };
        /// <summary>Combo boxes (the item index is the stored value) and their keys.</summary>
        private ComboBox[] mComboViews;
        /// <summary>
        /// Paired by index with mComboViews, so vMealExportUse stores MEAL_EXPORT_TYPE.
        /// </summary>
        private string[] mComboKeys = { "PUSH_STYLE", "MEAL_EXPORT_TYPE", "BRANCH_VIEW", "FEED_STYLE" };
        /// <summary>
        /// The branch switch states as of the last load or successful save; vSave_Click compares
        /// them with the boxes to decide whether the menu must change.
        /// </summary>
        private bool mBranchSub;
        private bool mBranchSwitch;

        public ParamV3()
        {
            InitializeComponent();
            // The same order as mNumKeys, one label per key.
            mNumViews = new[]
            {
                vFeedAlarm, vPushAlarm, vChargeAlarm, vWaterAlarm, vFermentAlarm, vDosingAlarm, vFillAlarm,
                vCleanAlarm, vDrainAlarm, vWaterOutAlarm, vSupplyAlarm, vAutoAlarm, vAlarmMix,
                vClearSpeed, vBackSpeed, vWaterSpeed, vFillSpeed, vAscentSpeed, vDrainSpeed, vSupplySpeed,
                vChargeFly, vClearFly, vAlarmWeight, vUnitWaterWeight, vRenewTime, vMinFill, vWashWeight,
                vStirLimit, vViewScale, vAlarmFlow, vAlarmMixGap, vWashAscentWeight, vPushSkip, vStopStir,
                vSwitchDelay, vInNum, vInDelay, vMistakeStat, vOutCorrect, vMinScale, vMixDredge,
            };
            mBoolViews = new[]
            {
                vAddAscent, vRestartSuspend, vHot, vChargeBack, vPushStir, vMakeFerment, vUserTestWater,
                vCleanPipe, vDrawLoop, vBranchSwitch, vUserFeed, vBranchSub, vWashAscent, vBackNoStop,
                vDosingFerment, vPreStir, vMealWater, vChargeSwitch, vOutLimit, vInOpen, vOutStat,
                vManyBranch, vFlowCtrl, vWithoutFeed,
            };
            mComboViews = new[] { vPushStyle, vMealExportUse, vBranchView, vFeedStyle };
            // PUSH_STYLE 3 hides pipe washing; MEAL_EXPORT_TYPE 0 none, 1 planned, 2 actual, 3 both;
            // BRANCH_VIEW 1 shows one branch with tabs; FEED_STYLE 0 day-age curve, 1 stage table.
            vPushStyle.Items.AddRange(new object[] { "0", "1", "2", "3" });
            vMealExportUse.Items.AddRange(new object[] { "不导出", "计划量", "实际量", "计划和实际" });
            vBranchView.Items.AddRange(new object[] { "全部分路", "单个分路" });
            vFeedStyle.Items.AddRange(new object[] { "日龄", "阶段" });
            // DropDownList blocks typed text, so SelectedIndex is the only value a box can hold.
            foreach (var box in mComboViews)
            {
                box.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }

        /// <summary>A stored value, or dft when the key is not stored yet.</summary>
        private static string getValue(string key, string dft)
        {
            // A null or empty stored value falls back to dft, so a key saved as empty text reads
            // back as the default.
            string value = ConfigData.GetOne(key);
            return string.IsNullOrEmpty(value) ? dft : value;
        }

        private void Param_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < mNumViews.Length; i++)
            {
                // The stored text is shown as it is; it is parsed only on save.
                mNumViews[i].Text = getValue(mNumKeys[i], "0");
            }
            for (int i = 0; i < mBoolViews.Length; i++)
            {
                // bool.Parse accepts only "True" or "False" in any case. Other stored text throws
                // out of this handler.
                mBoolViews[i].IsChecked = bool.Parse(getValue(mBoolKeys[i], "False"));
            }
            for (int i = 0; i < mComboViews.Length; i++)
            {
                // A stored value that is not an integer throws here. A value outside the items,
                // such as 5 for a four-item box, leaves the box unselected (-1).
                int index = int.Parse(getValue(mComboKeys[i], "0"));
                mComboViews[i].SelectedIndex = index >= 0 && index < mComboViews[i].Items.Count ? index : -1;
            }
            vTipUnit.Text = getValue("TIP_UNIT", "");
            // Remembered so that a save can tell whether the branch switches changed.
            mBranchSub = vBranchSub.IsChecked;
            mBranchSwitch = vBranchSwitch.IsChecked;
        }

        private void vSave_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < mNumViews.Length; i++)
                {
                    // A label whose text is not a number throws and jumps to the failure toast.
                    // Keys already written before it stay written.
                    ConfigData.UpdateValue(mNumKeys[i], double.Parse(mNumViews[i].Text));
                }
                for (int i = 0; i < mBoolViews.Length; i++)
                {
                    ConfigData.UpdateValue(mBoolKeys[i], mBoolViews[i].IsChecked);
                }
                for (int i = 0; i < mComboViews.Length; i++)
                {
                    // An unselected box (-1) is skipped, so its stored value is left unchanged.
                    if (mComboViews[i].SelectedIndex >= 0)
                    {
                        ConfigData.UpdateValue(mComboKeys[i], mComboViews[i].SelectedIndex);
                    }
                }
                ConfigData.UpdateValue("TIP_UNIT", vTipUnit.Text);
                // Runs only after every key has been written.
                NetManager.UpdateConfig();
                LineUI.Toast2.Show("保存成功");
            }
            catch (Exception)
            {
                LineUI.Toast2.Show("保存失败");
                // Returning here skips the menu check, so a failed save neither raises ChangeMenu
                // nor updates the remembered switch states.
                return;
            }
            // Branch replacement and branch switching add or remove settings menu entries.
            if (mBranchSub != vBranchSub.IsChecked || mBranchSwitch != vBranchSwitch.IsChecked)
            {
                // Updated before the callback, so the next save compares against the states just
                // saved.
                mBranchSub = vBranchSub.IsChecked;
                mBranchSwitch = vBranchSwitch.IsChecked;
                ChangeMenu?.Invoke();
            }
        }

        /// <summary>Opens the keypad at the control's value; place is the number of decimals.</summary>
        private void setKeyboard(object sender, int place, double min, double max)
        {
            // The sender is the clicked value label, and its text is both the start value and the
            // target.
            Control control = sender as Control;
            NumKey key = new NumKey();
            double num;
            // Text that does not parse starts the keypad at 0.
            key.SetNum(double.TryParse(control.Text, out num) ? num : 0);
            key.SetPlace(place);
            key.SetMin(min);
            key.SetMax(max);
            // The chosen value only goes into the label; it reaches ConfigData on the next save.
            key.Ok += (s, w) =>
            {
                control.Text = w.ToString();
                key.Close();
            };
            // Modal, so the label is updated before this method returns.
            key.ShowDialog();
        }

        /// <summary>Alarm timeouts, seconds.</summary>
        private void vAlarm_Click(object sender, EventArgs e) { setKeyboard(sender, 0, 0, 9999); }
        /// <summary>Inverter speeds, HZ.</summary>
        private void vSpeed_Click(object sender, EventArgs e) { setKeyboard(sender, 0, 0, 50); }
        /// <summary>Fly weights, KG.</summary>
        private void vWeight_Click(object sender, EventArgs e) { setKeyboard(sender, 1, 0, 999); }
        /// <summary>
        /// One decimal, 0 to 9999.
        /// </summary>
        private void vAlarmWeight_Click(object sender, EventArgs e) { setKeyboard(sender, 1, 0, 9999); }
        /// <summary>
        /// Two decimals, 0 to 99.
        /// </summary>
        private void vUnitWaterWeight_Click(object sender, EventArgs e) { setKeyboard(sender, 2, 0, 99); }
        /// <summary>
        /// Whole numbers, 0 to 999.
        /// </summary>
        private void vRenewTime_Click(object sender, EventArgs e) { setKeyboard(sender, 0, 0, 999); }
        private void vMinFill_Click(object sender, EventArgs e) { setKeyboard(sender, 0, 0, 9999); }
        private void vWashWeight_Click(object sender, EventArgs e) { setKeyboard(sender, 0, 0, 9999); }
        private void vStirLimit_Click(object sender, EventArgs e) { setKeyboard(sender, 0, 0, 999); }
        /// <summary>
        /// Two decimals, 0 to 10.
        /// </summary>
        private void vViewScale_Click(object sender, EventArgs e) { setKeyboard(sender, 2, 0, 10); }
        private void vAlarmFlow_Click(object sender, EventArgs e) { setKeyboard(sender, 1, 0, 999); }
        private void vAlarmMixGap_Click(object sender, EventArgs e) { setKeyboard(sender, 1, 0, 999); }
        /// <summary>
        /// Whole numbers, 0 to 9999.
        /// </summary>
        private void vWashWater_Click(object sender, EventArgs e) { setKeyboard(sender, 0, 0, 9999); }
        private void vPushSkip_Click(object sender, EventArgs e) { setKeyboard(sender, 1, 0, 999); }
        private void vStopStir_Click(object sender, EventArgs e) { setKeyboard(sender, 0, 0, 9999); }
        private void vSwitchDelay_Click(object sender, EventArgs e) { setKeyboard(sender, 0, 0, 999); }
        /// <summary>
        /// Whole numbers, 0 to 99.
        /// </summary>
        private void vInNum_Click(object sender, EventArgs e) { setKeyboard(sender, 0, 0, 99); }
        private void vInDelay_Click(object sender, EventArgs e) { setKeyboard(sender, 0, 0, 9999); }
        /// <summary>
        /// One decimal, 0 to 999.
        /// </summary>
        private void vMistakeStat_Click(object sender, EventArgs e) { setKeyboard(sender, 1, 0, 999); }
        private void vOutCorrect_Click(object sender, EventArgs e) { setKeyboard(sender, 1, 0, 999); }
        /// <summary>Water:feed ratio; the meal page allows at most 3.5.</summary>
        private void vMinScale_Click(object sender, EventArgs e) { setKeyboard(sender, 1, 0, 3.5); }
        /// <summary>
        /// Whole numbers, 0 to 9999.
        /// </summary>
        private void vMixDredge_Click(object sender, EventArgs e) { setKeyboard(sender, 0, 0, 9999); }

        /// <summary>
        /// Releases the designer components only on an explicit dispose, then lets the base form
        /// dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
