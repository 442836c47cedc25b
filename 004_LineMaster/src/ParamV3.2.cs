using System;
using System.Windows.Forms;
using LineCore;
using LineData;
using LineMaster.Controls;
using TtUI;

namespace LineMaster
{
    /// <summary>Code half of ParamV3 (the designer half is ParamV3.cs).</summary>
    public partial class ParamV3
    {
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

        public ParamV3()
        {
            InitializeComponent();
        }

        private void Param_Load(object sender, EventArgs e) { }
        private void vSave_Click(object sender, EventArgs e) { }
        private void vAlarm_Click(object sender, EventArgs e) { }
        private void vSpeed_Click(object sender, EventArgs e) { }
        private void vWeight_Click(object sender, EventArgs e) { }
        private void vAlarmWeight_Click(object sender, EventArgs e) { }
        private void vUnitWaterWeight_Click(object sender, EventArgs e) { }
        private void vRenewTime_Click(object sender, EventArgs e) { }
        private void vMinFill_Click(object sender, EventArgs e) { }
        private void vWashWeight_Click(object sender, EventArgs e) { }
        private void vStirLimit_Click(object sender, EventArgs e) { }
        private void vViewScale_Click(object sender, EventArgs e) { }
        private void vAlarmFlow_Click(object sender, EventArgs e) { }
        private void vAlarmMixGap_Click(object sender, EventArgs e) { }
        private void vWashWater_Click(object sender, EventArgs e) { }
        private void vPushSkip_Click(object sender, EventArgs e) { }
        private void vStopStir_Click(object sender, EventArgs e) { }
        private void vSwitchDelay_Click(object sender, EventArgs e) { }
        private void vInNum_Click(object sender, EventArgs e) { }
        private void vInDelay_Click(object sender, EventArgs e) { }
        private void vMistakeStat_Click(object sender, EventArgs e) { }
        private void vOutCorrect_Click(object sender, EventArgs e) { }
        private void vMinScale_Click(object sender, EventArgs e) { }
        private void vMixDredge_Click(object sender, EventArgs e) { }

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
