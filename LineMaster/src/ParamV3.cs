/*
 * Builds the parameter screen: clickable value labels, toggles and dropdowns in three titled
 * sections, with a save button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LineData;
using LineDevice.BLL;
using LineDevice.Model;
using LineMaster.Controls;

namespace LineMaster
{
    public partial class ParamV3 : UserControl
    {
        /// <summary>
        /// Docked-top sections added later appear higher, so the Controls.Add order sets the
        /// section order.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ParamV3));
            this.label25 = new Label();
            this.vFeedAlarmPl = new Panel();
            this.label32 = new Label();
            this.vFeedAlarm = new Label();
            this.label33 = new Label();
            this.vPushAlarmPl = new Panel();
            this.label34 = new Label();
            this.vPushAlarm = new Label();
            this.label35 = new Label();
            this.vChargeAlarmPl = new Panel();
            this.label30 = new Label();
            this.vChargeAlarm = new Label();
            this.label31 = new Label();
            this.vWaterAlarmPl = new Panel();
            this.label28 = new Label();
            this.vWaterAlarm = new Label();
            this.label29 = new Label();
            this.vChargeFlyPl = new Panel();
            this.vChargeFly = new Label();
            this.label16 = new Label();
            this.label15 = new Label();
            this.vClearFlyPl = new Panel();
            this.vClearFly = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.vClearSpeedPl = new Panel();
            this.vClearSpeed = new Label();
            this.label3 = new Label();
            this.label7 = new Label();
            this.vBackSpeedPl = new Panel();
            this.vBackSpeed = new Label();
            this.label2 = new Label();
            this.label6 = new Label();
            this.vWaterSpeedPl = new Panel();
            this.vWaterSpeed = new Label();
            this.label1 = new Label();
            this.label5 = new Label();
            this.panel18 = new Panel();
            this.vFillSpeed = new Label();
            this.label51 = new Label();
            this.label52 = new Label();
            this.panel8 = new Panel();
            this.label24 = new Label();
            this.vFermentAlarm = new Label();
            this.label27 = new Label();
            this.panel7 = new Panel();
            this.label17 = new Label();
            this.vDosingAlarm = new Label();
            this.label23 = new Label();
            this.panel13 = new Panel();
            this.label41 = new Label();
            this.vFillAlarm = new Label();
            this.label44 = new Label();
            this.panel2 = new Panel();
            this.label8 = new Label();
            this.vCleanAlarm = new Label();
            this.label11 = new Label();
            this.panel4 = new Panel();
            this.label37 = new Label();
            this.vDrainAlarm = new Label();
            this.label38 = new Label();
            this.panel15 = new Panel();
            this.label47 = new Label();
            this.vWaterOutAlarm = new Label();
            this.label49 = new Label();
            this.panel3 = new Panel();
            this.label12 = new Label();
            this.vAlarmWeight = new Label();
            this.label13 = new Label();
            this.vUnitPanel = new Panel();
            this.vUnitWaterWeight = new Label();
            this.label21 = new Label();
            this.label4 = new Label();
            this.panel5 = new Panel();
            this.label14 = new Label();
            this.vAddAscent = new CheckButton();
            this.panel6 = new Panel();
            this.vPushStyle = new ComboBox();
            this.label22 = new Label();
            this.panel9 = new Panel();
            this.label18 = new Label();
            this.vRenewTime = new Label();
            this.label36 = new Label();
            this.panel10 = new Panel();
            this.label26 = new Label();
            this.vRestartSuspend = new CheckButton();
            this.panel11 = new Panel();
            this.label39 = new Label();
            this.vHot = new CheckButton();
            this.panel12 = new Panel();
            this.label40 = new Label();
            this.vMinFill = new Label();
            this.label42 = new Label();
            this.panel14 = new Panel();
            this.label43 = new Label();
            this.vChargeBack = new CheckButton();
            this.panel16 = new Panel();
            this.label45 = new Label();
            this.vWashWeight = new Label();
            this.label48 = new Label();
            this.panel17 = new Panel();
            this.label46 = new Label();
            this.vPushStir = new CheckButton();
            this.vSave = new Button();
            this.panel1 = new Panel();
            this.panel19 = new Panel();
            this.flowLayoutPanel4 = new FlowLayoutPanel();
            this.panel23 = new Panel();
            this.label50 = new Label();
            this.vMakeFerment = new CheckButton();
            this.panel27 = new Panel();
            this.vMealExportUse = new ComboBox();
            this.label57 = new Label();
            this.panel28 = new Panel();
            this.label58 = new Label();
            this.vUserTestWater = new CheckButton();
            this.panel29 = new Panel();
            this.label60 = new Label();
            this.vCleanPipe = new CheckButton();
            this.panel38 = new Panel();
            this.label75 = new Label();
            this.vDrawLoop = new CheckButton();
            this.panel45 = new Panel();
            this.label84 = new Label();
            this.vBranchSwitch = new CheckButton();
            this.panel49 = new Panel();
            this.vBranchView = new ComboBox();
            this.label89 = new Label();
            this.panel52 = new Panel();
            this.label94 = new Label();
            this.vStirLimit = new Label();
            this.label96 = new Label();
            this.panel56 = new Panel();
            this.vFeedStyle = new ComboBox();
            this.label98 = new Label();
            this.panel57 = new Panel();
            this.label101 = new Label();
            this.vUserFeed = new CheckButton();
            this.panel58 = new Panel();
            this.vTipUnit = new TextBox();
            this.label105 = new Label();
            this.panel59 = new Panel();
            this.label103 = new Label();
            this.vBranchSub = new CheckButton();
            this.panel62 = new Panel();
            this.label108 = new Label();
            this.vViewScale = new Label();
            this.label110 = new Label();
            this.panel22 = new Panel();
            this.label64 = new Label();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.panel34 = new Panel();
            this.label67 = new Label();
            this.vSupplyAlarm = new Label();
            this.label72 = new Label();
            this.panel24 = new Panel();
            this.label53 = new Label();
            this.vAutoAlarm = new Label();
            this.label55 = new Label();
            this.panel54 = new Panel();
            this.label97 = new Label();
            this.vAlarmMix = new Label();
            this.label99 = new Label();
            this.panel55 = new Panel();
            this.label100 = new Label();
            this.vAlarmFlow = new Label();
            this.label102 = new Label();
            this.panel63 = new Panel();
            this.label109 = new Label();
            this.vAlarmMixGap = new Label();
            this.label112 = new Label();
            this.panel21 = new Panel();
            this.label63 = new Label();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.panel60 = new Panel();
            this.vAscentSpeed = new Label();
            this.label106 = new Label();
            this.label107 = new Label();
            this.vDrainSpeedPl = new Panel();
            this.label19 = new Label();
            this.vDrainSpeed = new Label();
            this.label20 = new Label();
            this.panel33 = new Panel();
            this.vSupplySpeed = new Label();
            this.label69 = new Label();
            this.label70 = new Label();
            this.panel39 = new Panel();
            this.label77 = new Label();
            this.vWashAscent = new CheckButton();
            this.panel50 = new Panel();
            this.label91 = new Label();
            this.vWashAscentWeight = new Label();
            this.label93 = new Label();
            this.panel26 = new Panel();
            this.label56 = new Label();
            this.vPushSkip = new Label();
            this.label59 = new Label();
            this.panel32 = new Panel();
            this.label66 = new Label();
            this.vStopStir = new Label();
            this.label68 = new Label();
            this.panel25 = new Panel();
            this.label54 = new Label();
            this.vBackNoStop = new CheckButton();
            this.panel30 = new Panel();
            this.label61 = new Label();
            this.vDosingFerment = new CheckButton();
            this.panel31 = new Panel();
            this.label65 = new Label();
            this.vPreStir = new CheckButton();
            this.panel35 = new Panel();
            this.label71 = new Label();
            this.vMealWater = new CheckButton();
            this.panel36 = new Panel();
            this.label73 = new Label();
            this.vChargeSwitch = new CheckButton();
            this.panel37 = new Panel();
            this.label74 = new Label();
            this.vSwitchDelay = new Label();
            this.label76 = new Label();
            this.panel40 = new Panel();
            this.label78 = new Label();
            this.vOutLimit = new CheckButton();
            this.panel41 = new Panel();
            this.label79 = new Label();
            this.vInOpen = new CheckButton();
            this.panel42 = new Panel();
            this.vInNum = new Label();
            this.label82 = new Label();
            this.panel43 = new Panel();
            this.label80 = new Label();
            this.vInDelay = new Label();
            this.label81 = new Label();
            this.panel44 = new Panel();
            this.label83 = new Label();
            this.vOutStat = new CheckButton();
            this.panel48 = new Panel();
            this.label86 = new Label();
            this.vMistakeStat = new Label();
            this.label90 = new Label();
            this.panel46 = new Panel();
            this.label85 = new Label();
            this.vOutCorrect = new Label();
            this.label87 = new Label();
            this.panel47 = new Panel();
            this.vMinScale = new Label();
            this.label88 = new Label();
            this.panel51 = new Panel();
            this.label92 = new Label();
            this.vManyBranch = new CheckButton();
            this.panel53 = new Panel();
            this.label95 = new Label();
            this.vFlowCtrl = new CheckButton();
            this.panel61 = new Panel();
            this.label104 = new Label();
            this.vWithoutFeed = new CheckButton();
            this.panel20 = new Panel();
            this.label62 = new Label();
            this.panel64 = new Panel();
            this.label111 = new Label();
            this.vMixDredge = new Label();
            this.label114 = new Label();
            this.vFeedAlarmPl.SuspendLayout();
            this.vPushAlarmPl.SuspendLayout();
            this.vChargeAlarmPl.SuspendLayout();
            this.vWaterAlarmPl.SuspendLayout();
            this.vChargeFlyPl.SuspendLayout();
            this.vClearFlyPl.SuspendLayout();
            this.vClearSpeedPl.SuspendLayout();
            this.vBackSpeedPl.SuspendLayout();
            this.vWaterSpeedPl.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel3.SuspendLayout();
            this.vUnitPanel.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel19.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel38.SuspendLayout();
            this.panel45.SuspendLayout();
            this.panel49.SuspendLayout();
            this.panel52.SuspendLayout();
            this.panel56.SuspendLayout();
            this.panel57.SuspendLayout();
            this.panel58.SuspendLayout();
            this.panel59.SuspendLayout();
            this.panel62.SuspendLayout();
            this.panel22.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel54.SuspendLayout();
            this.panel55.SuspendLayout();
            this.panel63.SuspendLayout();
            this.panel21.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel60.SuspendLayout();
            this.vDrainSpeedPl.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel50.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel36.SuspendLayout();
            this.panel37.SuspendLayout();
            this.panel40.SuspendLayout();
            this.panel41.SuspendLayout();
            this.panel42.SuspendLayout();
            this.panel43.SuspendLayout();
            this.panel44.SuspendLayout();
            this.panel48.SuspendLayout();
            this.panel46.SuspendLayout();
            this.panel47.SuspendLayout();
            this.panel51.SuspendLayout();
            this.panel53.SuspendLayout();
            this.panel61.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel64.SuspendLayout();
            this.SuspendLayout();
            // 
            // label25
            // 
            this.label25.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label25.AutoSize = true;
            this.label25.BackColor = Color.Transparent;
            this.label25.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label25.ForeColor = Color.CornflowerBlue;
            this.label25.Location = new Point(1516, 21);
            this.label25.Name = "label25";
            this.label25.Size = new Size(90, 21);
            this.label25.TabIndex = 44;
            this.label25.Text = "保存后生效";
            // 
            // vFeedAlarmPl
            // 
            this.vFeedAlarmPl.Controls.Add(this.label32);
            this.vFeedAlarmPl.Controls.Add(this.vFeedAlarm);
            this.vFeedAlarmPl.Controls.Add(this.label33);
            this.vFeedAlarmPl.Location = new Point(1162, 0);
            this.vFeedAlarmPl.Margin = new Padding(0);
            this.vFeedAlarmPl.Name = "vFeedAlarmPl";
            this.vFeedAlarmPl.Size = new Size(290, 60);
            this.vFeedAlarmPl.TabIndex = 94;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = Color.Transparent;
            this.label32.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label32.ForeColor = Color.White;
            this.label32.Location = new Point(232, 21);
            this.label32.Name = "label32";
            this.label32.Size = new Size(31, 25);
            this.label32.TabIndex = 91;
            this.label32.Text = "秒";
            // 
            // vFeedAlarm
            // 
            this.vFeedAlarm.BackColor = Color.CornflowerBlue;
            this.vFeedAlarm.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vFeedAlarm.ForeColor = Color.White;
            this.vFeedAlarm.Location = new Point(150, 17);
            this.vFeedAlarm.Name = "vFeedAlarm";
            this.vFeedAlarm.Size = new Size(78, 33);
            this.vFeedAlarm.TabIndex = 90;
            this.vFeedAlarm.Text = "0";
            this.vFeedAlarm.TextAlign = ContentAlignment.MiddleCenter;
            this.vFeedAlarm.Click += new EventHandler(this.vAlarm_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = Color.Transparent;
            this.label33.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label33.ForeColor = Color.White;
            this.label33.Location = new Point(60, 21);
            this.label33.Name = "label33";
            this.label33.Size = new Size(88, 25);
            this.label33.TabIndex = 89;
            this.label33.Text = "下料报警";
            // 
            // vPushAlarmPl
            // 
            this.vPushAlarmPl.Controls.Add(this.label34);
            this.vPushAlarmPl.Controls.Add(this.vPushAlarm);
            this.vPushAlarmPl.Controls.Add(this.label35);
            this.vPushAlarmPl.Location = new Point(1452, 0);
            this.vPushAlarmPl.Margin = new Padding(0);
            this.vPushAlarmPl.Name = "vPushAlarmPl";
            this.vPushAlarmPl.Size = new Size(290, 60);
            this.vPushAlarmPl.TabIndex = 95;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = Color.Transparent;
            this.label34.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label34.ForeColor = Color.White;
            this.label34.Location = new Point(232, 22);
            this.label34.Name = "label34";
            this.label34.Size = new Size(31, 25);
            this.label34.TabIndex = 91;
            this.label34.Text = "秒";
            // 
            // vPushAlarm
            // 
            this.vPushAlarm.BackColor = Color.CornflowerBlue;
            this.vPushAlarm.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vPushAlarm.ForeColor = Color.White;
            this.vPushAlarm.Location = new Point(150, 17);
            this.vPushAlarm.Name = "vPushAlarm";
            this.vPushAlarm.Size = new Size(78, 33);
            this.vPushAlarm.TabIndex = 90;
            this.vPushAlarm.Text = "0";
            this.vPushAlarm.TextAlign = ContentAlignment.MiddleCenter;
            this.vPushAlarm.Click += new EventHandler(this.vAlarm_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = Color.Transparent;
            this.label35.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label35.ForeColor = Color.White;
            this.label35.Location = new Point(60, 21);
            this.label35.Name = "label35";
            this.label35.Size = new Size(88, 25);
            this.label35.TabIndex = 89;
            this.label35.Text = "推料报警";
            // 
            // vChargeAlarmPl
            // 
            this.vChargeAlarmPl.Controls.Add(this.label30);
            this.vChargeAlarmPl.Controls.Add(this.vChargeAlarm);
            this.vChargeAlarmPl.Controls.Add(this.label31);
            this.vChargeAlarmPl.Location = new Point(292, 0);
            this.vChargeAlarmPl.Margin = new Padding(0);
            this.vChargeAlarmPl.Name = "vChargeAlarmPl";
            this.vChargeAlarmPl.Size = new Size(290, 60);
            this.vChargeAlarmPl.TabIndex = 93;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = Color.Transparent;
            this.label30.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label30.ForeColor = Color.White;
            this.label30.Location = new Point(232, 21);
            this.label30.Name = "label30";
            this.label30.Size = new Size(31, 25);
            this.label30.TabIndex = 91;
            this.label30.Text = "秒";
            // 
            // vChargeAlarm
            // 
            this.vChargeAlarm.BackColor = Color.CornflowerBlue;
            this.vChargeAlarm.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vChargeAlarm.ForeColor = Color.White;
            this.vChargeAlarm.Location = new Point(150, 17);
            this.vChargeAlarm.Name = "vChargeAlarm";
            this.vChargeAlarm.Size = new Size(78, 33);
            this.vChargeAlarm.TabIndex = 90;
            this.vChargeAlarm.Text = "0";
            this.vChargeAlarm.TextAlign = ContentAlignment.MiddleCenter;
            this.vChargeAlarm.Click += new EventHandler(this.vAlarm_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = Color.Transparent;
            this.label31.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label31.ForeColor = Color.White;
            this.label31.Location = new Point(60, 21);
            this.label31.Name = "label31";
            this.label31.Size = new Size(88, 25);
            this.label31.TabIndex = 89;
            this.label31.Text = "加料报警";
            // 
            // vWaterAlarmPl
            // 
            this.vWaterAlarmPl.Controls.Add(this.label28);
            this.vWaterAlarmPl.Controls.Add(this.vWaterAlarm);
            this.vWaterAlarmPl.Controls.Add(this.label29);
            this.vWaterAlarmPl.Location = new Point(0, 0);
            this.vWaterAlarmPl.Margin = new Padding(0);
            this.vWaterAlarmPl.Name = "vWaterAlarmPl";
            this.vWaterAlarmPl.Size = new Size(292, 60);
            this.vWaterAlarmPl.TabIndex = 92;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = Color.Transparent;
            this.label28.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label28.ForeColor = Color.White;
            this.label28.Location = new Point(232, 22);
            this.label28.Name = "label28";
            this.label28.Size = new Size(31, 25);
            this.label28.TabIndex = 91;
            this.label28.Text = "秒";
            // 
            // vWaterAlarm
            // 
            this.vWaterAlarm.BackColor = Color.CornflowerBlue;
            this.vWaterAlarm.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vWaterAlarm.ForeColor = Color.White;
            this.vWaterAlarm.Location = new Point(150, 17);
            this.vWaterAlarm.Name = "vWaterAlarm";
            this.vWaterAlarm.Size = new Size(78, 33);
            this.vWaterAlarm.TabIndex = 90;
            this.vWaterAlarm.Text = "0";
            this.vWaterAlarm.TextAlign = ContentAlignment.MiddleCenter;
            this.vWaterAlarm.Click += new EventHandler(this.vAlarm_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = Color.Transparent;
            this.label29.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label29.ForeColor = Color.White;
            this.label29.Location = new Point(60, 21);
            this.label29.Name = "label29";
            this.label29.Size = new Size(88, 25);
            this.label29.TabIndex = 89;
            this.label29.Text = "加水报警";
            // 
            // vChargeFlyPl
            // 
            this.vChargeFlyPl.BackColor = Color.Transparent;
            this.vChargeFlyPl.Controls.Add(this.vChargeFly);
            this.vChargeFlyPl.Controls.Add(this.label16);
            this.vChargeFlyPl.Controls.Add(this.label15);
            this.vChargeFlyPl.Location = new Point(292, 60);
            this.vChargeFlyPl.Margin = new Padding(0);
            this.vChargeFlyPl.Name = "vChargeFlyPl";
            this.vChargeFlyPl.Size = new Size(290, 60);
            this.vChargeFlyPl.TabIndex = 8;
            // 
            // vChargeFly
            // 
            this.vChargeFly.BackColor = Color.CornflowerBlue;
            this.vChargeFly.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vChargeFly.ForeColor = Color.White;
            this.vChargeFly.Location = new Point(150, 17);
            this.vChargeFly.Name = "vChargeFly";
            this.vChargeFly.Size = new Size(78, 33);
            this.vChargeFly.TabIndex = 87;
            this.vChargeFly.Text = "0";
            this.vChargeFly.TextAlign = ContentAlignment.MiddleCenter;
            this.vChargeFly.Click += new EventHandler(this.vWeight_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = Color.Transparent;
            this.label16.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label16.ForeColor = Color.White;
            this.label16.Location = new Point(60, 21);
            this.label16.Name = "label16";
            this.label16.Size = new Size(88, 25);
            this.label16.TabIndex = 86;
            this.label16.Text = "加料飞料";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = Color.Transparent;
            this.label15.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label15.ForeColor = Color.White;
            this.label15.Location = new Point(232, 21);
            this.label15.Name = "label15";
            this.label15.Size = new Size(38, 25);
            this.label15.TabIndex = 88;
            this.label15.Text = "KG";
            // 
            // vClearFlyPl
            // 
            this.vClearFlyPl.BackColor = Color.Transparent;
            this.vClearFlyPl.Controls.Add(this.vClearFly);
            this.vClearFlyPl.Controls.Add(this.label9);
            this.vClearFlyPl.Controls.Add(this.label10);
            this.vClearFlyPl.Location = new Point(582, 60);
            this.vClearFlyPl.Margin = new Padding(0);
            this.vClearFlyPl.Name = "vClearFlyPl";
            this.vClearFlyPl.Size = new Size(290, 60);
            this.vClearFlyPl.TabIndex = 7;
            // 
            // vClearFly
            // 
            this.vClearFly.BackColor = Color.CornflowerBlue;
            this.vClearFly.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vClearFly.ForeColor = Color.White;
            this.vClearFly.Location = new Point(150, 17);
            this.vClearFly.Name = "vClearFly";
            this.vClearFly.Size = new Size(78, 33);
            this.vClearFly.TabIndex = 84;
            this.vClearFly.Text = "0";
            this.vClearFly.TextAlign = ContentAlignment.MiddleCenter;
            this.vClearFly.Click += new EventHandler(this.vWeight_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(60, 21);
            this.label9.Name = "label9";
            this.label9.Size = new Size(88, 25);
            this.label9.TabIndex = 83;
            this.label9.Text = "洗罐飞料";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = Color.White;
            this.label10.Location = new Point(232, 22);
            this.label10.Name = "label10";
            this.label10.Size = new Size(38, 25);
            this.label10.TabIndex = 85;
            this.label10.Text = "KG";
            // 
            // vClearSpeedPl
            // 
            this.vClearSpeedPl.Controls.Add(this.vClearSpeed);
            this.vClearSpeedPl.Controls.Add(this.label3);
            this.vClearSpeedPl.Controls.Add(this.label7);
            this.vClearSpeedPl.Location = new Point(872, 0);
            this.vClearSpeedPl.Margin = new Padding(0);
            this.vClearSpeedPl.Name = "vClearSpeedPl";
            this.vClearSpeedPl.Size = new Size(290, 60);
            this.vClearSpeedPl.TabIndex = 2;
            // 
            // vClearSpeed
            // 
            this.vClearSpeed.BackColor = Color.CornflowerBlue;
            this.vClearSpeed.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vClearSpeed.ForeColor = Color.White;
            this.vClearSpeed.Location = new Point(150, 17);
            this.vClearSpeed.Name = "vClearSpeed";
            this.vClearSpeed.Size = new Size(78, 33);
            this.vClearSpeed.TabIndex = 12;
            this.vClearSpeed.Text = "0";
            this.vClearSpeed.TextAlign = ContentAlignment.MiddleCenter;
            this.vClearSpeed.Click += new EventHandler(this.vSpeed_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(60, 21);
            this.label3.Name = "label3";
            this.label3.Size = new Size(88, 25);
            this.label3.TabIndex = 8;
            this.label3.Text = "洗罐速度";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(232, 22);
            this.label7.Name = "label7";
            this.label7.Size = new Size(39, 25);
            this.label7.TabIndex = 17;
            this.label7.Text = "HZ";
            // 
            // vBackSpeedPl
            // 
            this.vBackSpeedPl.Controls.Add(this.vBackSpeed);
            this.vBackSpeedPl.Controls.Add(this.label2);
            this.vBackSpeedPl.Controls.Add(this.label6);
            this.vBackSpeedPl.Location = new Point(582, 0);
            this.vBackSpeedPl.Margin = new Padding(0);
            this.vBackSpeedPl.Name = "vBackSpeedPl";
            this.vBackSpeedPl.Size = new Size(290, 60);
            this.vBackSpeedPl.TabIndex = 1;
            // 
            // vBackSpeed
            // 
            this.vBackSpeed.BackColor = Color.CornflowerBlue;
            this.vBackSpeed.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vBackSpeed.ForeColor = Color.White;
            this.vBackSpeed.Location = new Point(150, 17);
            this.vBackSpeed.Name = "vBackSpeed";
            this.vBackSpeed.Size = new Size(78, 33);
            this.vBackSpeed.TabIndex = 11;
            this.vBackSpeed.Text = "0";
            this.vBackSpeed.TextAlign = ContentAlignment.MiddleCenter;
            this.vBackSpeed.Click += new EventHandler(this.vSpeed_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(60, 21);
            this.label2.Name = "label2";
            this.label2.Size = new Size(88, 25);
            this.label2.TabIndex = 7;
            this.label2.Text = "回流速度";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(232, 21);
            this.label6.Name = "label6";
            this.label6.Size = new Size(39, 25);
            this.label6.TabIndex = 16;
            this.label6.Text = "HZ";
            // 
            // vWaterSpeedPl
            // 
            this.vWaterSpeedPl.Controls.Add(this.vWaterSpeed);
            this.vWaterSpeedPl.Controls.Add(this.label1);
            this.vWaterSpeedPl.Controls.Add(this.label5);
            this.vWaterSpeedPl.Location = new Point(292, 0);
            this.vWaterSpeedPl.Margin = new Padding(0);
            this.vWaterSpeedPl.Name = "vWaterSpeedPl";
            this.vWaterSpeedPl.Size = new Size(290, 60);
            this.vWaterSpeedPl.TabIndex = 0;
            // 
            // vWaterSpeed
            // 
            this.vWaterSpeed.BackColor = Color.CornflowerBlue;
            this.vWaterSpeed.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vWaterSpeed.ForeColor = Color.White;
            this.vWaterSpeed.Location = new Point(150, 17);
            this.vWaterSpeed.Name = "vWaterSpeed";
            this.vWaterSpeed.Size = new Size(78, 33);
            this.vWaterSpeed.TabIndex = 10;
            this.vWaterSpeed.Text = "0";
            this.vWaterSpeed.TextAlign = ContentAlignment.MiddleCenter;
            this.vWaterSpeed.Click += new EventHandler(this.vSpeed_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(60, 21);
            this.label1.Name = "label1";
            this.label1.Size = new Size(88, 25);
            this.label1.TabIndex = 6;
            this.label1.Text = "加水速度";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(232, 21);
            this.label5.Name = "label5";
            this.label5.Size = new Size(39, 25);
            this.label5.TabIndex = 15;
            this.label5.Text = "HZ";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.vFillSpeed);
            this.panel18.Controls.Add(this.label51);
            this.panel18.Controls.Add(this.label52);
            this.panel18.Location = new Point(1452, 0);
            this.panel18.Margin = new Padding(0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new Size(290, 60);
            this.panel18.TabIndex = 123;
            // 
            // vFillSpeed
            // 
            this.vFillSpeed.BackColor = Color.CornflowerBlue;
            this.vFillSpeed.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vFillSpeed.ForeColor = Color.White;
            this.vFillSpeed.Location = new Point(150, 17);
            this.vFillSpeed.Name = "vFillSpeed";
            this.vFillSpeed.Size = new Size(78, 33);
            this.vFillSpeed.TabIndex = 11;
            this.vFillSpeed.Text = "0";
            this.vFillSpeed.TextAlign = ContentAlignment.MiddleCenter;
            this.vFillSpeed.Click += new EventHandler(this.vSpeed_Click);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.BackColor = Color.Transparent;
            this.label51.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label51.ForeColor = Color.White;
            this.label51.Location = new Point(60, 21);
            this.label51.Name = "label51";
            this.label51.Size = new Size(88, 25);
            this.label51.TabIndex = 7;
            this.label51.Text = "注水速度";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.BackColor = Color.Transparent;
            this.label52.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label52.ForeColor = Color.White;
            this.label52.Location = new Point(232, 21);
            this.label52.Name = "label52";
            this.label52.Size = new Size(39, 25);
            this.label52.TabIndex = 16;
            this.label52.Text = "HZ";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label24);
            this.panel8.Controls.Add(this.vFermentAlarm);
            this.panel8.Controls.Add(this.label27);
            this.panel8.Location = new Point(582, 60);
            this.panel8.Margin = new Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(290, 60);
            this.panel8.TabIndex = 107;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = Color.Transparent;
            this.label24.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label24.ForeColor = Color.White;
            this.label24.Location = new Point(232, 22);
            this.label24.Name = "label24";
            this.label24.Size = new Size(31, 25);
            this.label24.TabIndex = 91;
            this.label24.Text = "秒";
            // 
            // vFermentAlarm
            // 
            this.vFermentAlarm.BackColor = Color.CornflowerBlue;
            this.vFermentAlarm.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vFermentAlarm.ForeColor = Color.White;
            this.vFermentAlarm.Location = new Point(150, 17);
            this.vFermentAlarm.Name = "vFermentAlarm";
            this.vFermentAlarm.Size = new Size(78, 33);
            this.vFermentAlarm.TabIndex = 90;
            this.vFermentAlarm.Text = "0";
            this.vFermentAlarm.TextAlign = ContentAlignment.MiddleCenter;
            this.vFermentAlarm.Click += new EventHandler(this.vAlarm_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = Color.Transparent;
            this.label27.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label27.ForeColor = Color.White;
            this.label27.Location = new Point(60, 21);
            this.label27.Name = "label27";
            this.label27.Size = new Size(88, 25);
            this.label27.TabIndex = 89;
            this.label27.Text = "加酵报警";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label17);
            this.panel7.Controls.Add(this.vDosingAlarm);
            this.panel7.Controls.Add(this.label23);
            this.panel7.Location = new Point(292, 60);
            this.panel7.Margin = new Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(290, 60);
            this.panel7.TabIndex = 112;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = Color.Transparent;
            this.label17.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label17.ForeColor = Color.White;
            this.label17.Location = new Point(232, 22);
            this.label17.Name = "label17";
            this.label17.Size = new Size(31, 25);
            this.label17.TabIndex = 91;
            this.label17.Text = "秒";
            // 
            // vDosingAlarm
            // 
            this.vDosingAlarm.BackColor = Color.CornflowerBlue;
            this.vDosingAlarm.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vDosingAlarm.ForeColor = Color.White;
            this.vDosingAlarm.Location = new Point(150, 17);
            this.vDosingAlarm.Name = "vDosingAlarm";
            this.vDosingAlarm.Size = new Size(78, 33);
            this.vDosingAlarm.TabIndex = 90;
            this.vDosingAlarm.Text = "0";
            this.vDosingAlarm.TextAlign = ContentAlignment.MiddleCenter;
            this.vDosingAlarm.Click += new EventHandler(this.vAlarm_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = Color.Transparent;
            this.label23.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label23.ForeColor = Color.White;
            this.label23.Location = new Point(60, 21);
            this.label23.Name = "label23";
            this.label23.Size = new Size(88, 25);
            this.label23.TabIndex = 89;
            this.label23.Text = "加药报警";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.label41);
            this.panel13.Controls.Add(this.vFillAlarm);
            this.panel13.Controls.Add(this.label44);
            this.panel13.Location = new Point(0, 60);
            this.panel13.Margin = new Padding(0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new Size(292, 60);
            this.panel13.TabIndex = 117;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = Color.Transparent;
            this.label41.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label41.ForeColor = Color.White;
            this.label41.Location = new Point(232, 22);
            this.label41.Name = "label41";
            this.label41.Size = new Size(31, 25);
            this.label41.TabIndex = 91;
            this.label41.Text = "秒";
            // 
            // vFillAlarm
            // 
            this.vFillAlarm.BackColor = Color.CornflowerBlue;
            this.vFillAlarm.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vFillAlarm.ForeColor = Color.White;
            this.vFillAlarm.Location = new Point(150, 17);
            this.vFillAlarm.Name = "vFillAlarm";
            this.vFillAlarm.Size = new Size(78, 33);
            this.vFillAlarm.TabIndex = 90;
            this.vFillAlarm.Text = "0";
            this.vFillAlarm.TextAlign = ContentAlignment.MiddleCenter;
            this.vFillAlarm.Click += new EventHandler(this.vAlarm_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = Color.Transparent;
            this.label44.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label44.ForeColor = Color.White;
            this.label44.Location = new Point(60, 21);
            this.label44.Name = "label44";
            this.label44.Size = new Size(88, 25);
            this.label44.TabIndex = 89;
            this.label44.Text = "注水报警";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.vCleanAlarm);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Location = new Point(872, 0);
            this.panel2.Margin = new Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(290, 60);
            this.panel2.TabIndex = 108;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(232, 22);
            this.label8.Name = "label8";
            this.label8.Size = new Size(31, 25);
            this.label8.TabIndex = 91;
            this.label8.Text = "秒";
            // 
            // vCleanAlarm
            // 
            this.vCleanAlarm.BackColor = Color.CornflowerBlue;
            this.vCleanAlarm.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vCleanAlarm.ForeColor = Color.White;
            this.vCleanAlarm.Location = new Point(150, 17);
            this.vCleanAlarm.Name = "vCleanAlarm";
            this.vCleanAlarm.Size = new Size(78, 33);
            this.vCleanAlarm.TabIndex = 90;
            this.vCleanAlarm.Text = "0";
            this.vCleanAlarm.TextAlign = ContentAlignment.MiddleCenter;
            this.vCleanAlarm.Click += new EventHandler(this.vAlarm_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = Color.White;
            this.label11.Location = new Point(60, 21);
            this.label11.Name = "label11";
            this.label11.Size = new Size(88, 25);
            this.label11.TabIndex = 89;
            this.label11.Text = "洗罐报警";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label37);
            this.panel4.Controls.Add(this.vDrainAlarm);
            this.panel4.Controls.Add(this.label38);
            this.panel4.Location = new Point(582, 0);
            this.panel4.Margin = new Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(290, 60);
            this.panel4.TabIndex = 106;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = Color.Transparent;
            this.label37.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label37.ForeColor = Color.White;
            this.label37.Location = new Point(232, 22);
            this.label37.Name = "label37";
            this.label37.Size = new Size(31, 25);
            this.label37.TabIndex = 91;
            this.label37.Text = "秒";
            // 
            // vDrainAlarm
            // 
            this.vDrainAlarm.BackColor = Color.CornflowerBlue;
            this.vDrainAlarm.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vDrainAlarm.ForeColor = Color.White;
            this.vDrainAlarm.Location = new Point(150, 17);
            this.vDrainAlarm.Name = "vDrainAlarm";
            this.vDrainAlarm.Size = new Size(78, 33);
            this.vDrainAlarm.TabIndex = 90;
            this.vDrainAlarm.Text = "0";
            this.vDrainAlarm.TextAlign = ContentAlignment.MiddleCenter;
            this.vDrainAlarm.Click += new EventHandler(this.vAlarm_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = Color.Transparent;
            this.label38.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label38.ForeColor = Color.White;
            this.label38.Location = new Point(60, 21);
            this.label38.Name = "label38";
            this.label38.Size = new Size(88, 25);
            this.label38.TabIndex = 89;
            this.label38.Text = "排水报警";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.label47);
            this.panel15.Controls.Add(this.vWaterOutAlarm);
            this.panel15.Controls.Add(this.label49);
            this.panel15.Location = new Point(1162, 60);
            this.panel15.Margin = new Padding(0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new Size(290, 60);
            this.panel15.TabIndex = 119;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackColor = Color.Transparent;
            this.label47.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label47.ForeColor = Color.White;
            this.label47.Location = new Point(232, 22);
            this.label47.Name = "label47";
            this.label47.Size = new Size(31, 25);
            this.label47.TabIndex = 91;
            this.label47.Text = "秒";
            // 
            // vWaterOutAlarm
            // 
            this.vWaterOutAlarm.BackColor = Color.CornflowerBlue;
            this.vWaterOutAlarm.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vWaterOutAlarm.ForeColor = Color.White;
            this.vWaterOutAlarm.Location = new Point(150, 17);
            this.vWaterOutAlarm.Name = "vWaterOutAlarm";
            this.vWaterOutAlarm.Size = new Size(78, 33);
            this.vWaterOutAlarm.TabIndex = 90;
            this.vWaterOutAlarm.Text = "0";
            this.vWaterOutAlarm.TextAlign = ContentAlignment.MiddleCenter;
            this.vWaterOutAlarm.Click += new EventHandler(this.vAlarm_Click);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = Color.Transparent;
            this.label49.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label49.ForeColor = Color.White;
            this.label49.Location = new Point(60, 21);
            this.label49.Name = "label49";
            this.label49.Size = new Size(88, 25);
            this.label49.TabIndex = 89;
            this.label49.Text = "下水报警";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.vAlarmWeight);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Location = new Point(0, 120);
            this.panel3.Margin = new Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(292, 60);
            this.panel3.TabIndex = 109;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = Color.White;
            this.label12.Location = new Point(232, 22);
            this.label12.Name = "label12";
            this.label12.Size = new Size(38, 25);
            this.label12.TabIndex = 91;
            this.label12.Text = "KG";
            // 
            // vAlarmWeight
            // 
            this.vAlarmWeight.BackColor = Color.CornflowerBlue;
            this.vAlarmWeight.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vAlarmWeight.ForeColor = Color.White;
            this.vAlarmWeight.Location = new Point(150, 17);
            this.vAlarmWeight.Name = "vAlarmWeight";
            this.vAlarmWeight.Size = new Size(78, 33);
            this.vAlarmWeight.TabIndex = 90;
            this.vAlarmWeight.Text = "0";
            this.vAlarmWeight.TextAlign = ContentAlignment.MiddleCenter;
            this.vAlarmWeight.Click += new EventHandler(this.vAlarmWeight_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label13.ForeColor = Color.White;
            this.label13.Location = new Point(60, 21);
            this.label13.Name = "label13";
            this.label13.Size = new Size(88, 25);
            this.label13.TabIndex = 89;
            this.label13.Text = "报警重量";
            // 
            // vUnitPanel
            // 
            this.vUnitPanel.Controls.Add(this.vUnitWaterWeight);
            this.vUnitPanel.Controls.Add(this.label21);
            this.vUnitPanel.Controls.Add(this.label4);
            this.vUnitPanel.Location = new Point(290, 0);
            this.vUnitPanel.Margin = new Padding(0);
            this.vUnitPanel.Name = "vUnitPanel";
            this.vUnitPanel.Size = new Size(290, 60);
            this.vUnitPanel.TabIndex = 107;
            // 
            // vUnitWaterWeight
            // 
            this.vUnitWaterWeight.BackColor = Color.CornflowerBlue;
            this.vUnitWaterWeight.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vUnitWaterWeight.ForeColor = Color.White;
            this.vUnitWaterWeight.Location = new Point(150, 17);
            this.vUnitWaterWeight.Name = "vUnitWaterWeight";
            this.vUnitWaterWeight.Size = new Size(78, 33);
            this.vUnitWaterWeight.TabIndex = 44;
            this.vUnitWaterWeight.Text = "0";
            this.vUnitWaterWeight.TextAlign = ContentAlignment.MiddleCenter;
            this.vUnitWaterWeight.Click += new EventHandler(this.vUnitWaterWeight_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = Color.Transparent;
            this.label21.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label21.ForeColor = Color.White;
            this.label21.Location = new Point(60, 21);
            this.label21.Name = "label21";
            this.label21.Size = new Size(88, 25);
            this.label21.TabIndex = 43;
            this.label21.Text = "单位水量";
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(230, 21);
            this.label4.Name = "label4";
            this.label4.Size = new Size(64, 25);
            this.label4.TabIndex = 55;
            this.label4.Text = "KG/m";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label14);
            this.panel5.Controls.Add(this.vAddAscent);
            this.panel5.Location = new Point(582, 120);
            this.panel5.Margin = new Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(290, 60);
            this.panel5.TabIndex = 110;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = Color.Transparent;
            this.label14.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = Color.White;
            this.label14.Location = new Point(76, 21);
            this.label14.Margin = new Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new Size(72, 27);
            this.label14.TabIndex = 124;
            this.label14.Text = "加回水";
            // 
            // vAddAscent
            // 
            this.vAddAscent.BackColor = Color.Transparent;
            this.vAddAscent.BackgroundImage = ((Image)(resources.GetObject("vAddAscent.BackgroundImage")));
            this.vAddAscent.BackgroundImageLayout = ImageLayout.Stretch;
            this.vAddAscent.CheckedImg = Properties.Resources.check_box_outline;
            this.vAddAscent.FlatAppearance.BorderSize = 0;
            this.vAddAscent.FlatStyle = FlatStyle.Flat;
            this.vAddAscent.IsChecked = false;
            this.vAddAscent.IsHandle = false;
            this.vAddAscent.Location = new Point(170, 16);
            this.vAddAscent.Margin = new Padding(4);
            this.vAddAscent.Name = "vAddAscent";
            this.vAddAscent.Size = new Size(36, 36);
            this.vAddAscent.TabIndex = 125;
            this.vAddAscent.UncheckedImg = ((Image)(resources.GetObject("vAddAscent.UncheckedImg")));
            this.vAddAscent.UseVisualStyleBackColor = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.vPushStyle);
            this.panel6.Controls.Add(this.label22);
            this.panel6.Location = new Point(0, 0);
            this.panel6.Margin = new Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(290, 60);
            this.panel6.TabIndex = 111;
            // 
            // vPushStyle
            // 
            this.vPushStyle.BackColor = Color.CornflowerBlue;
            this.vPushStyle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.vPushStyle.FlatStyle = FlatStyle.Flat;
            this.vPushStyle.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vPushStyle.ForeColor = Color.White;
            this.vPushStyle.FormattingEnabled = true;
            this.vPushStyle.Location = new Point(150, 17);
            this.vPushStyle.Name = "vPushStyle";
            this.vPushStyle.Size = new Size(121, 33);
            this.vPushStyle.TabIndex = 95;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = Color.Transparent;
            this.label22.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label22.ForeColor = Color.White;
            this.label22.Location = new Point(60, 21);
            this.label22.Name = "label22";
            this.label22.Size = new Size(88, 25);
            this.label22.TabIndex = 89;
            this.label22.Text = "下料方式";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label18);
            this.panel9.Controls.Add(this.vRenewTime);
            this.panel9.Controls.Add(this.label36);
            this.panel9.Location = new Point(1160, 0);
            this.panel9.Margin = new Padding(0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(290, 60);
            this.panel9.TabIndex = 113;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = Color.Transparent;
            this.label18.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label18.ForeColor = Color.White;
            this.label18.Location = new Point(232, 21);
            this.label18.Name = "label18";
            this.label18.Size = new Size(50, 25);
            this.label18.TabIndex = 91;
            this.label18.Text = "小时";
            // 
            // vRenewTime
            // 
            this.vRenewTime.BackColor = Color.CornflowerBlue;
            this.vRenewTime.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vRenewTime.ForeColor = Color.White;
            this.vRenewTime.Location = new Point(150, 17);
            this.vRenewTime.Name = "vRenewTime";
            this.vRenewTime.Size = new Size(78, 33);
            this.vRenewTime.TabIndex = 90;
            this.vRenewTime.Text = "0";
            this.vRenewTime.TextAlign = ContentAlignment.MiddleCenter;
            this.vRenewTime.Click += new EventHandler(this.vRenewTime_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = Color.Transparent;
            this.label36.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label36.ForeColor = Color.White;
            this.label36.Location = new Point(22, 21);
            this.label36.Name = "label36";
            this.label36.Size = new Size(126, 25);
            this.label36.TabIndex = 89;
            this.label36.Text = "分餐停止恢复";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label26);
            this.panel10.Controls.Add(this.vRestartSuspend);
            this.panel10.Location = new Point(870, 0);
            this.panel10.Margin = new Padding(0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(290, 60);
            this.panel10.TabIndex = 114;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = Color.Transparent;
            this.label26.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label26.ForeColor = Color.White;
            this.label26.Location = new Point(16, 21);
            this.label26.Margin = new Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new Size(132, 27);
            this.label26.TabIndex = 124;
            this.label26.Text = "断电启动暂停";
            // 
            // vRestartSuspend
            // 
            this.vRestartSuspend.BackColor = Color.Transparent;
            this.vRestartSuspend.BackgroundImage = ((Image)(resources.GetObject("vRestartSuspend.BackgroundImage")));
            this.vRestartSuspend.BackgroundImageLayout = ImageLayout.Stretch;
            this.vRestartSuspend.CheckedImg = Properties.Resources.check_box_outline;
            this.vRestartSuspend.FlatAppearance.BorderSize = 0;
            this.vRestartSuspend.FlatStyle = FlatStyle.Flat;
            this.vRestartSuspend.IsChecked = false;
            this.vRestartSuspend.IsHandle = false;
            this.vRestartSuspend.Location = new Point(170, 16);
            this.vRestartSuspend.Margin = new Padding(4);
            this.vRestartSuspend.Name = "vRestartSuspend";
            this.vRestartSuspend.Size = new Size(36, 36);
            this.vRestartSuspend.TabIndex = 125;
            this.vRestartSuspend.UncheckedImg = ((Image)(resources.GetObject("vRestartSuspend.UncheckedImg")));
            this.vRestartSuspend.UseVisualStyleBackColor = false;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label39);
            this.panel11.Controls.Add(this.vHot);
            this.panel11.Location = new Point(580, 0);
            this.panel11.Margin = new Padding(0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(290, 60);
            this.panel11.TabIndex = 115;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = Color.Transparent;
            this.label39.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label39.ForeColor = Color.White;
            this.label39.Location = new Point(56, 21);
            this.label39.Margin = new Padding(4, 0, 4, 0);
            this.label39.Name = "label39";
            this.label39.Size = new Size(92, 27);
            this.label39.TabIndex = 124;
            this.label39.Text = "热水装置";
            // 
            // vHot
            // 
            this.vHot.BackColor = Color.Transparent;
            this.vHot.BackgroundImage = ((Image)(resources.GetObject("vHot.BackgroundImage")));
            this.vHot.BackgroundImageLayout = ImageLayout.Stretch;
            this.vHot.CheckedImg = Properties.Resources.check_box_outline;
            this.vHot.FlatAppearance.BorderSize = 0;
            this.vHot.FlatStyle = FlatStyle.Flat;
            this.vHot.IsChecked = false;
            this.vHot.IsHandle = false;
            this.vHot.Location = new Point(170, 16);
            this.vHot.Margin = new Padding(4);
            this.vHot.Name = "vHot";
            this.vHot.Size = new Size(36, 36);
            this.vHot.TabIndex = 125;
            this.vHot.UncheckedImg = ((Image)(resources.GetObject("vHot.UncheckedImg")));
            this.vHot.UseVisualStyleBackColor = false;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.label40);
            this.panel12.Controls.Add(this.vMinFill);
            this.panel12.Controls.Add(this.label42);
            this.panel12.Location = new Point(0, 120);
            this.panel12.Margin = new Padding(0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(292, 60);
            this.panel12.TabIndex = 116;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = Color.Transparent;
            this.label40.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label40.ForeColor = Color.White;
            this.label40.Location = new Point(232, 22);
            this.label40.Name = "label40";
            this.label40.Size = new Size(38, 25);
            this.label40.TabIndex = 91;
            this.label40.Text = "KG";
            // 
            // vMinFill
            // 
            this.vMinFill.BackColor = Color.CornflowerBlue;
            this.vMinFill.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vMinFill.ForeColor = Color.White;
            this.vMinFill.Location = new Point(150, 17);
            this.vMinFill.Name = "vMinFill";
            this.vMinFill.Size = new Size(78, 33);
            this.vMinFill.TabIndex = 90;
            this.vMinFill.Text = "0";
            this.vMinFill.TextAlign = ContentAlignment.MiddleCenter;
            this.vMinFill.Click += new EventHandler(this.vMinFill_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = Color.Transparent;
            this.label42.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label42.ForeColor = Color.White;
            this.label42.Location = new Point(60, 21);
            this.label42.Name = "label42";
            this.label42.Size = new Size(88, 25);
            this.label42.TabIndex = 89;
            this.label42.Text = "最小注水";
            // 
            // panel14
            // 
            this.panel14.BackColor = Color.Transparent;
            this.panel14.Controls.Add(this.label43);
            this.panel14.Controls.Add(this.vChargeBack);
            this.panel14.Location = new Point(1452, 120);
            this.panel14.Margin = new Padding(0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new Size(290, 60);
            this.panel14.TabIndex = 120;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = Color.Transparent;
            this.label43.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label43.ForeColor = Color.White;
            this.label43.Location = new Point(56, 21);
            this.label43.Margin = new Padding(4, 0, 4, 0);
            this.label43.Name = "label43";
            this.label43.Size = new Size(92, 27);
            this.label43.TabIndex = 124;
            this.label43.Text = "加料回流";
            // 
            // vChargeBack
            // 
            this.vChargeBack.BackColor = Color.Transparent;
            this.vChargeBack.BackgroundImage = ((Image)(resources.GetObject("vChargeBack.BackgroundImage")));
            this.vChargeBack.BackgroundImageLayout = ImageLayout.Stretch;
            this.vChargeBack.CheckedImg = Properties.Resources.check_box_outline;
            this.vChargeBack.FlatAppearance.BorderSize = 0;
            this.vChargeBack.FlatStyle = FlatStyle.Flat;
            this.vChargeBack.IsChecked = false;
            this.vChargeBack.IsHandle = false;
            this.vChargeBack.Location = new Point(170, 16);
            this.vChargeBack.Margin = new Padding(4);
            this.vChargeBack.Name = "vChargeBack";
            this.vChargeBack.Size = new Size(36, 36);
            this.vChargeBack.TabIndex = 125;
            this.vChargeBack.UncheckedImg = ((Image)(resources.GetObject("vChargeBack.UncheckedImg")));
            this.vChargeBack.UseVisualStyleBackColor = false;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.label45);
            this.panel16.Controls.Add(this.vWashWeight);
            this.panel16.Controls.Add(this.label48);
            this.panel16.Location = new Point(872, 60);
            this.panel16.Margin = new Padding(0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new Size(290, 60);
            this.panel16.TabIndex = 121;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.BackColor = Color.Transparent;
            this.label45.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label45.ForeColor = Color.White;
            this.label45.Location = new Point(232, 22);
            this.label45.Name = "label45";
            this.label45.Size = new Size(38, 25);
            this.label45.TabIndex = 91;
            this.label45.Text = "KG";
            // 
            // vWashWeight
            // 
            this.vWashWeight.BackColor = Color.CornflowerBlue;
            this.vWashWeight.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vWashWeight.ForeColor = Color.White;
            this.vWashWeight.Location = new Point(150, 17);
            this.vWashWeight.Name = "vWashWeight";
            this.vWashWeight.Size = new Size(78, 33);
            this.vWashWeight.TabIndex = 90;
            this.vWashWeight.Text = "0";
            this.vWashWeight.TextAlign = ContentAlignment.MiddleCenter;
            this.vWashWeight.Click += new EventHandler(this.vWashWeight_Click);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = Color.Transparent;
            this.label48.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label48.ForeColor = Color.White;
            this.label48.Location = new Point(41, 21);
            this.label48.Name = "label48";
            this.label48.Size = new Size(107, 25);
            this.label48.TabIndex = 89;
            this.label48.Text = "洗罐清洗量";
            // 
            // panel17
            // 
            this.panel17.BackColor = Color.Transparent;
            this.panel17.Controls.Add(this.label46);
            this.panel17.Controls.Add(this.vPushStir);
            this.panel17.Location = new Point(872, 120);
            this.panel17.Margin = new Padding(0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new Size(290, 60);
            this.panel17.TabIndex = 122;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = Color.Transparent;
            this.label46.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label46.ForeColor = Color.White;
            this.label46.Location = new Point(56, 21);
            this.label46.Margin = new Padding(4, 0, 4, 0);
            this.label46.Name = "label46";
            this.label46.Size = new Size(92, 27);
            this.label46.TabIndex = 124;
            this.label46.Text = "送料搅拌";
            // 
            // vPushStir
            // 
            this.vPushStir.BackColor = Color.Transparent;
            this.vPushStir.BackgroundImage = ((Image)(resources.GetObject("vPushStir.BackgroundImage")));
            this.vPushStir.BackgroundImageLayout = ImageLayout.Stretch;
            this.vPushStir.CheckedImg = Properties.Resources.check_box_outline;
            this.vPushStir.FlatAppearance.BorderSize = 0;
            this.vPushStir.FlatStyle = FlatStyle.Flat;
            this.vPushStir.IsChecked = false;
            this.vPushStir.IsHandle = false;
            this.vPushStir.Location = new Point(170, 16);
            this.vPushStir.Margin = new Padding(4);
            this.vPushStir.Name = "vPushStir";
            this.vPushStir.Size = new Size(36, 36);
            this.vPushStir.TabIndex = 125;
            this.vPushStir.UncheckedImg = ((Image)(resources.GetObject("vPushStir.UncheckedImg")));
            this.vPushStir.UseVisualStyleBackColor = false;
            // 
            // vSave
            // 
            this.vSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.vSave.BackColor = Color.DodgerBlue;
            this.vSave.FlatAppearance.BorderSize = 0;
            this.vSave.FlatStyle = FlatStyle.Flat;
            this.vSave.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vSave.ForeColor = Color.White;
            this.vSave.Location = new Point(1615, 12);
            this.vSave.Name = "vSave";
            this.vSave.Size = new Size(120, 36);
            this.vSave.TabIndex = 43;
            this.vSave.Text = "保存";
            this.vSave.UseVisualStyleBackColor = false;
            this.vSave.Click += new EventHandler(this.vSave_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.vSave);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1760, 60);
            this.panel1.TabIndex = 96;
            // 
            // panel19
            // 
            this.panel19.AutoScroll = true;
            this.panel19.Controls.Add(this.flowLayoutPanel4);
            this.panel19.Controls.Add(this.panel22);
            this.panel19.Controls.Add(this.flowLayoutPanel3);
            this.panel19.Controls.Add(this.panel21);
            this.panel19.Controls.Add(this.flowLayoutPanel2);
            this.panel19.Controls.Add(this.panel20);
            this.panel19.Dock = DockStyle.Fill;
            this.panel19.Location = new Point(0, 60);
            this.panel19.Name = "panel19";
            this.panel19.Size = new Size(1760, 1140);
            this.panel19.TabIndex = 97;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.panel6);
            this.flowLayoutPanel4.Controls.Add(this.vUnitPanel);
            this.flowLayoutPanel4.Controls.Add(this.panel11);
            this.flowLayoutPanel4.Controls.Add(this.panel10);
            this.flowLayoutPanel4.Controls.Add(this.panel9);
            this.flowLayoutPanel4.Controls.Add(this.panel23);
            this.flowLayoutPanel4.Controls.Add(this.panel27);
            this.flowLayoutPanel4.Controls.Add(this.panel28);
            this.flowLayoutPanel4.Controls.Add(this.panel29);
            this.flowLayoutPanel4.Controls.Add(this.panel38);
            this.flowLayoutPanel4.Controls.Add(this.panel45);
            this.flowLayoutPanel4.Controls.Add(this.panel49);
            this.flowLayoutPanel4.Controls.Add(this.panel52);
            this.flowLayoutPanel4.Controls.Add(this.panel56);
            this.flowLayoutPanel4.Controls.Add(this.panel57);
            this.flowLayoutPanel4.Controls.Add(this.panel58);
            this.flowLayoutPanel4.Controls.Add(this.panel59);
            this.flowLayoutPanel4.Controls.Add(this.panel62);
            this.flowLayoutPanel4.Dock = DockStyle.Top;
            this.flowLayoutPanel4.Location = new Point(0, 636);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new Size(1760, 180);
            this.flowLayoutPanel4.TabIndex = 2;
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.label50);
            this.panel23.Controls.Add(this.vMakeFerment);
            this.panel23.Location = new Point(1450, 0);
            this.panel23.Margin = new Padding(0);
            this.panel23.Name = "panel23";
            this.panel23.Size = new Size(290, 60);
            this.panel23.TabIndex = 116;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = Color.Transparent;
            this.label50.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label50.ForeColor = Color.White;
            this.label50.Location = new Point(36, 21);
            this.label50.Margin = new Padding(4, 0, 4, 0);
            this.label50.Name = "label50";
            this.label50.Size = new Size(112, 27);
            this.label50.TabIndex = 124;
            this.label50.Text = "制作发酵水";
            // 
            // vMakeFerment
            // 
            this.vMakeFerment.BackColor = Color.Transparent;
            this.vMakeFerment.BackgroundImage = ((Image)(resources.GetObject("vMakeFerment.BackgroundImage")));
            this.vMakeFerment.BackgroundImageLayout = ImageLayout.Stretch;
            this.vMakeFerment.CheckedImg = Properties.Resources.check_box_outline;
            this.vMakeFerment.FlatAppearance.BorderSize = 0;
            this.vMakeFerment.FlatStyle = FlatStyle.Flat;
            this.vMakeFerment.IsChecked = false;
            this.vMakeFerment.IsHandle = false;
            this.vMakeFerment.Location = new Point(170, 16);
            this.vMakeFerment.Margin = new Padding(4);
            this.vMakeFerment.Name = "vMakeFerment";
            this.vMakeFerment.Size = new Size(36, 36);
            this.vMakeFerment.TabIndex = 125;
            this.vMakeFerment.UncheckedImg = ((Image)(resources.GetObject("vMakeFerment.UncheckedImg")));
            this.vMakeFerment.UseVisualStyleBackColor = false;
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.vMealExportUse);
            this.panel27.Controls.Add(this.label57);
            this.panel27.Location = new Point(0, 60);
            this.panel27.Margin = new Padding(0);
            this.panel27.Name = "panel27";
            this.panel27.Size = new Size(290, 60);
            this.panel27.TabIndex = 117;
            // 
            // vMealExportUse
            // 
            this.vMealExportUse.BackColor = Color.CornflowerBlue;
            this.vMealExportUse.DropDownStyle = ComboBoxStyle.DropDownList;
            this.vMealExportUse.FlatStyle = FlatStyle.Flat;
            this.vMealExportUse.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vMealExportUse.ForeColor = Color.White;
            this.vMealExportUse.FormattingEnabled = true;
            this.vMealExportUse.Location = new Point(150, 17);
            this.vMealExportUse.Name = "vMealExportUse";
            this.vMealExportUse.Size = new Size(121, 33);
            this.vMealExportUse.TabIndex = 95;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.BackColor = Color.Transparent;
            this.label57.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label57.ForeColor = Color.White;
            this.label57.Location = new Point(60, 21);
            this.label57.Name = "label57";
            this.label57.Size = new Size(88, 25);
            this.label57.TabIndex = 89;
            this.label57.Text = "分餐导出";
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.label58);
            this.panel28.Controls.Add(this.vUserTestWater);
            this.panel28.Location = new Point(290, 60);
            this.panel28.Margin = new Padding(0);
            this.panel28.Name = "panel28";
            this.panel28.Size = new Size(290, 60);
            this.panel28.TabIndex = 125;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.BackColor = Color.Transparent;
            this.label58.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label58.ForeColor = Color.White;
            this.label58.Location = new Point(56, 21);
            this.label58.Margin = new Padding(4, 0, 4, 0);
            this.label58.Name = "label58";
            this.label58.Size = new Size(92, 27);
            this.label58.TabIndex = 124;
            this.label58.Text = "用户试水";
            // 
            // vUserTestWater
            // 
            this.vUserTestWater.BackColor = Color.Transparent;
            this.vUserTestWater.BackgroundImage = ((Image)(resources.GetObject("vUserTestWater.BackgroundImage")));
            this.vUserTestWater.BackgroundImageLayout = ImageLayout.Stretch;
            this.vUserTestWater.CheckedImg = Properties.Resources.check_box_outline;
            this.vUserTestWater.FlatAppearance.BorderSize = 0;
            this.vUserTestWater.FlatStyle = FlatStyle.Flat;
            this.vUserTestWater.IsChecked = false;
            this.vUserTestWater.IsHandle = false;
            this.vUserTestWater.Location = new Point(170, 16);
            this.vUserTestWater.Margin = new Padding(4);
            this.vUserTestWater.Name = "vUserTestWater";
            this.vUserTestWater.Size = new Size(36, 36);
            this.vUserTestWater.TabIndex = 125;
            this.vUserTestWater.UncheckedImg = ((Image)(resources.GetObject("vUserTestWater.UncheckedImg")));
            this.vUserTestWater.UseVisualStyleBackColor = false;
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.label60);
            this.panel29.Controls.Add(this.vCleanPipe);
            this.panel29.Location = new Point(580, 60);
            this.panel29.Margin = new Padding(0);
            this.panel29.Name = "panel29";
            this.panel29.Size = new Size(290, 60);
            this.panel29.TabIndex = 126;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.BackColor = Color.Transparent;
            this.label60.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label60.ForeColor = Color.White;
            this.label60.Location = new Point(56, 21);
            this.label60.Margin = new Padding(4, 0, 4, 0);
            this.label60.Name = "label60";
            this.label60.Size = new Size(92, 27);
            this.label60.TabIndex = 124;
            this.label60.Text = "清洗料口";
            // 
            // vCleanPipe
            // 
            this.vCleanPipe.BackColor = Color.Transparent;
            this.vCleanPipe.BackgroundImage = ((Image)(resources.GetObject("vCleanPipe.BackgroundImage")));
            this.vCleanPipe.BackgroundImageLayout = ImageLayout.Stretch;
            this.vCleanPipe.CheckedImg = Properties.Resources.check_box_outline;
            this.vCleanPipe.FlatAppearance.BorderSize = 0;
            this.vCleanPipe.FlatStyle = FlatStyle.Flat;
            this.vCleanPipe.IsChecked = false;
            this.vCleanPipe.IsHandle = false;
            this.vCleanPipe.Location = new Point(170, 16);
            this.vCleanPipe.Margin = new Padding(4);
            this.vCleanPipe.Name = "vCleanPipe";
            this.vCleanPipe.Size = new Size(36, 36);
            this.vCleanPipe.TabIndex = 125;
            this.vCleanPipe.UncheckedImg = ((Image)(resources.GetObject("vCleanPipe.UncheckedImg")));
            this.vCleanPipe.UseVisualStyleBackColor = false;
            // 
            // panel38
            // 
            this.panel38.Controls.Add(this.label75);
            this.panel38.Controls.Add(this.vDrawLoop);
            this.panel38.Location = new Point(870, 60);
            this.panel38.Margin = new Padding(0);
            this.panel38.Name = "panel38";
            this.panel38.Size = new Size(290, 60);
            this.panel38.TabIndex = 127;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.BackColor = Color.Transparent;
            this.label75.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label75.ForeColor = Color.White;
            this.label75.Location = new Point(56, 21);
            this.label75.Margin = new Padding(4, 0, 4, 0);
            this.label75.Name = "label75";
            this.label75.Size = new Size(92, 27);
            this.label75.TabIndex = 124;
            this.label75.Text = "抽水装置";
            // 
            // vDrawLoop
            // 
            this.vDrawLoop.BackColor = Color.Transparent;
            this.vDrawLoop.BackgroundImage = ((Image)(resources.GetObject("vDrawLoop.BackgroundImage")));
            this.vDrawLoop.BackgroundImageLayout = ImageLayout.Stretch;
            this.vDrawLoop.CheckedImg = Properties.Resources.check_box_outline;
            this.vDrawLoop.FlatAppearance.BorderSize = 0;
            this.vDrawLoop.FlatStyle = FlatStyle.Flat;
            this.vDrawLoop.IsChecked = false;
            this.vDrawLoop.IsHandle = false;
            this.vDrawLoop.Location = new Point(170, 16);
            this.vDrawLoop.Margin = new Padding(4);
            this.vDrawLoop.Name = "vDrawLoop";
            this.vDrawLoop.Size = new Size(36, 36);
            this.vDrawLoop.TabIndex = 125;
            this.vDrawLoop.UncheckedImg = ((Image)(resources.GetObject("vDrawLoop.UncheckedImg")));
            this.vDrawLoop.UseVisualStyleBackColor = false;
            // 
            // panel45
            // 
            this.panel45.Controls.Add(this.label84);
            this.panel45.Controls.Add(this.vBranchSwitch);
            this.panel45.Location = new Point(1160, 60);
            this.panel45.Margin = new Padding(0);
            this.panel45.Name = "panel45";
            this.panel45.Size = new Size(290, 60);
            this.panel45.TabIndex = 128;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.BackColor = Color.Transparent;
            this.label84.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label84.ForeColor = Color.White;
            this.label84.Location = new Point(56, 21);
            this.label84.Margin = new Padding(4, 0, 4, 0);
            this.label84.Name = "label84";
            this.label84.Size = new Size(92, 27);
            this.label84.TabIndex = 124;
            this.label84.Text = "分路切换";
            // 
            // vBranchSwitch
            // 
            this.vBranchSwitch.BackColor = Color.Transparent;
            this.vBranchSwitch.BackgroundImage = ((Image)(resources.GetObject("vBranchSwitch.BackgroundImage")));
            this.vBranchSwitch.BackgroundImageLayout = ImageLayout.Stretch;
            this.vBranchSwitch.CheckedImg = Properties.Resources.check_box_outline;
            this.vBranchSwitch.FlatAppearance.BorderSize = 0;
            this.vBranchSwitch.FlatStyle = FlatStyle.Flat;
            this.vBranchSwitch.IsChecked = false;
            this.vBranchSwitch.IsHandle = false;
            this.vBranchSwitch.Location = new Point(170, 16);
            this.vBranchSwitch.Margin = new Padding(4);
            this.vBranchSwitch.Name = "vBranchSwitch";
            this.vBranchSwitch.Size = new Size(36, 36);
            this.vBranchSwitch.TabIndex = 125;
            this.vBranchSwitch.UncheckedImg = ((Image)(resources.GetObject("vBranchSwitch.UncheckedImg")));
            this.vBranchSwitch.UseVisualStyleBackColor = false;
            // 
            // panel49
            // 
            this.panel49.Controls.Add(this.vBranchView);
            this.panel49.Controls.Add(this.label89);
            this.panel49.Location = new Point(1450, 60);
            this.panel49.Margin = new Padding(0);
            this.panel49.Name = "panel49";
            this.panel49.Size = new Size(290, 60);
            this.panel49.TabIndex = 129;
            // 
            // vBranchView
            // 
            this.vBranchView.BackColor = Color.CornflowerBlue;
            this.vBranchView.DropDownStyle = ComboBoxStyle.DropDownList;
            this.vBranchView.FlatStyle = FlatStyle.Flat;
            this.vBranchView.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vBranchView.ForeColor = Color.White;
            this.vBranchView.FormattingEnabled = true;
            this.vBranchView.Location = new Point(150, 17);
            this.vBranchView.Name = "vBranchView";
            this.vBranchView.Size = new Size(100, 33);
            this.vBranchView.TabIndex = 95;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.BackColor = Color.Transparent;
            this.label89.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label89.ForeColor = Color.White;
            this.label89.Location = new Point(60, 21);
            this.label89.Name = "label89";
            this.label89.Size = new Size(88, 25);
            this.label89.TabIndex = 89;
            this.label89.Text = "分路显示";
            // 
            // panel52
            // 
            this.panel52.Controls.Add(this.label94);
            this.panel52.Controls.Add(this.vStirLimit);
            this.panel52.Controls.Add(this.label96);
            this.panel52.Location = new Point(0, 120);
            this.panel52.Margin = new Padding(0);
            this.panel52.Name = "panel52";
            this.panel52.Size = new Size(290, 60);
            this.panel52.TabIndex = 114;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.BackColor = Color.Transparent;
            this.label94.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label94.ForeColor = Color.White;
            this.label94.Location = new Point(232, 21);
            this.label94.Name = "label94";
            this.label94.Size = new Size(50, 25);
            this.label94.TabIndex = 91;
            this.label94.Text = "分钟";
            // 
            // vStirLimit
            // 
            this.vStirLimit.BackColor = Color.CornflowerBlue;
            this.vStirLimit.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vStirLimit.ForeColor = Color.White;
            this.vStirLimit.Location = new Point(150, 17);
            this.vStirLimit.Name = "vStirLimit";
            this.vStirLimit.Size = new Size(78, 33);
            this.vStirLimit.TabIndex = 90;
            this.vStirLimit.Text = "0";
            this.vStirLimit.TextAlign = ContentAlignment.MiddleCenter;
            this.vStirLimit.Click += new EventHandler(this.vStirLimit_Click);
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.BackColor = Color.Transparent;
            this.label96.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label96.ForeColor = Color.White;
            this.label96.Location = new Point(22, 21);
            this.label96.Name = "label96";
            this.label96.Size = new Size(126, 25);
            this.label96.TabIndex = 89;
            this.label96.Text = "搅拌恢复限制";
            // 
            // panel56
            // 
            this.panel56.Controls.Add(this.vFeedStyle);
            this.panel56.Controls.Add(this.label98);
            this.panel56.Location = new Point(290, 120);
            this.panel56.Margin = new Padding(0);
            this.panel56.Name = "panel56";
            this.panel56.Size = new Size(290, 60);
            this.panel56.TabIndex = 130;
            // 
            // vFeedStyle
            // 
            this.vFeedStyle.BackColor = Color.CornflowerBlue;
            this.vFeedStyle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.vFeedStyle.FlatStyle = FlatStyle.Flat;
            this.vFeedStyle.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vFeedStyle.ForeColor = Color.White;
            this.vFeedStyle.FormattingEnabled = true;
            this.vFeedStyle.Location = new Point(150, 17);
            this.vFeedStyle.Name = "vFeedStyle";
            this.vFeedStyle.Size = new Size(100, 33);
            this.vFeedStyle.TabIndex = 95;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.BackColor = Color.Transparent;
            this.label98.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label98.ForeColor = Color.White;
            this.label98.Location = new Point(79, 21);
            this.label98.Name = "label98";
            this.label98.Size = new Size(69, 25);
            this.label98.TabIndex = 89;
            this.label98.Text = "料量表";
            // 
            // panel57
            // 
            this.panel57.Controls.Add(this.label101);
            this.panel57.Controls.Add(this.vUserFeed);
            this.panel57.Location = new Point(580, 120);
            this.panel57.Margin = new Padding(0);
            this.panel57.Name = "panel57";
            this.panel57.Size = new Size(290, 60);
            this.panel57.TabIndex = 131;
            this.panel57.Visible = false;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.BackColor = Color.Transparent;
            this.label101.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label101.ForeColor = Color.White;
            this.label101.Location = new Point(36, 21);
            this.label101.Margin = new Padding(4, 0, 4, 0);
            this.label101.Name = "label101";
            this.label101.Size = new Size(112, 27);
            this.label101.TabIndex = 124;
            this.label101.Text = "料量表切换";
            // 
            // vUserFeed
            // 
            this.vUserFeed.BackColor = Color.Transparent;
            this.vUserFeed.BackgroundImage = ((Image)(resources.GetObject("vUserFeed.BackgroundImage")));
            this.vUserFeed.BackgroundImageLayout = ImageLayout.Stretch;
            this.vUserFeed.CheckedImg = Properties.Resources.check_box_outline;
            this.vUserFeed.FlatAppearance.BorderSize = 0;
            this.vUserFeed.FlatStyle = FlatStyle.Flat;
            this.vUserFeed.IsChecked = false;
            this.vUserFeed.IsHandle = false;
            this.vUserFeed.Location = new Point(170, 16);
            this.vUserFeed.Margin = new Padding(4);
            this.vUserFeed.Name = "vUserFeed";
            this.vUserFeed.Size = new Size(36, 36);
            this.vUserFeed.TabIndex = 125;
            this.vUserFeed.UncheckedImg = ((Image)(resources.GetObject("vUserFeed.UncheckedImg")));
            this.vUserFeed.UseVisualStyleBackColor = false;
            // 
            // panel58
            // 
            this.panel58.Controls.Add(this.vTipUnit);
            this.panel58.Controls.Add(this.label105);
            this.panel58.Location = new Point(870, 120);
            this.panel58.Margin = new Padding(0);
            this.panel58.Name = "panel58";
            this.panel58.Size = new Size(290, 60);
            this.panel58.TabIndex = 132;
            // 
            // vTipUnit
            // 
            this.vTipUnit.BackColor = Color.CornflowerBlue;
            this.vTipUnit.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vTipUnit.ForeColor = Color.White;
            this.vTipUnit.Location = new Point(150, 17);
            this.vTipUnit.Name = "vTipUnit";
            this.vTipUnit.Size = new Size(120, 33);
            this.vTipUnit.TabIndex = 90;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.BackColor = Color.Transparent;
            this.label105.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label105.ForeColor = Color.White;
            this.label105.Location = new Point(60, 21);
            this.label105.Name = "label105";
            this.label105.Size = new Size(88, 25);
            this.label105.TabIndex = 89;
            this.label105.Text = "标签单位";
            // 
            // panel59
            // 
            this.panel59.Controls.Add(this.label103);
            this.panel59.Controls.Add(this.vBranchSub);
            this.panel59.Location = new Point(1160, 120);
            this.panel59.Margin = new Padding(0);
            this.panel59.Name = "panel59";
            this.panel59.Size = new Size(290, 60);
            this.panel59.TabIndex = 133;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.BackColor = Color.Transparent;
            this.label103.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label103.ForeColor = Color.White;
            this.label103.Location = new Point(56, 21);
            this.label103.Margin = new Padding(4, 0, 4, 0);
            this.label103.Name = "label103";
            this.label103.Size = new Size(92, 27);
            this.label103.TabIndex = 124;
            this.label103.Text = "分路替换";
            // 
            // vBranchSub
            // 
            this.vBranchSub.BackColor = Color.Transparent;
            this.vBranchSub.BackgroundImage = ((Image)(resources.GetObject("vBranchSub.BackgroundImage")));
            this.vBranchSub.BackgroundImageLayout = ImageLayout.Stretch;
            this.vBranchSub.CheckedImg = Properties.Resources.check_box_outline;
            this.vBranchSub.FlatAppearance.BorderSize = 0;
            this.vBranchSub.FlatStyle = FlatStyle.Flat;
            this.vBranchSub.IsChecked = false;
            this.vBranchSub.IsHandle = false;
            this.vBranchSub.Location = new Point(170, 16);
            this.vBranchSub.Margin = new Padding(4);
            this.vBranchSub.Name = "vBranchSub";
            this.vBranchSub.Size = new Size(36, 36);
            this.vBranchSub.TabIndex = 125;
            this.vBranchSub.UncheckedImg = ((Image)(resources.GetObject("vBranchSub.UncheckedImg")));
            this.vBranchSub.UseVisualStyleBackColor = false;
            // 
            // panel62
            // 
            this.panel62.Controls.Add(this.label108);
            this.panel62.Controls.Add(this.vViewScale);
            this.panel62.Controls.Add(this.label110);
            this.panel62.Location = new Point(1450, 120);
            this.panel62.Margin = new Padding(0);
            this.panel62.Name = "panel62";
            this.panel62.Size = new Size(290, 60);
            this.panel62.TabIndex = 134;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.BackColor = Color.Transparent;
            this.label108.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label108.ForeColor = Color.White;
            this.label108.Location = new Point(232, 21);
            this.label108.Name = "label108";
            this.label108.Size = new Size(31, 25);
            this.label108.TabIndex = 91;
            this.label108.Text = "倍";
            // 
            // vViewScale
            // 
            this.vViewScale.BackColor = Color.CornflowerBlue;
            this.vViewScale.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vViewScale.ForeColor = Color.White;
            this.vViewScale.Location = new Point(150, 17);
            this.vViewScale.Name = "vViewScale";
            this.vViewScale.Size = new Size(78, 33);
            this.vViewScale.TabIndex = 90;
            this.vViewScale.Text = "0";
            this.vViewScale.TextAlign = ContentAlignment.MiddleCenter;
            this.vViewScale.Click += new EventHandler(this.vViewScale_Click);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.BackColor = Color.Transparent;
            this.label110.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label110.ForeColor = Color.White;
            this.label110.Location = new Point(60, 21);
            this.label110.Name = "label110";
            this.label110.Size = new Size(88, 25);
            this.label110.TabIndex = 89;
            this.label110.Text = "显示比例";
            // 
            // panel22
            // 
            this.panel22.BackColor = Color.DodgerBlue;
            this.panel22.Controls.Add(this.label64);
            this.panel22.Dock = DockStyle.Top;
            this.panel22.Location = new Point(0, 604);
            this.panel22.Name = "panel22";
            this.panel22.Size = new Size(1760, 32);
            this.panel22.TabIndex = 5;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.BackColor = Color.Transparent;
            this.label64.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label64.ForeColor = Color.White;
            this.label64.Location = new Point(12, 3);
            this.label64.Name = "label64";
            this.label64.Size = new Size(92, 27);
            this.label64.TabIndex = 95;
            this.label64.Text = "系统参数";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.vWaterAlarmPl);
            this.flowLayoutPanel3.Controls.Add(this.vChargeAlarmPl);
            this.flowLayoutPanel3.Controls.Add(this.panel4);
            this.flowLayoutPanel3.Controls.Add(this.panel2);
            this.flowLayoutPanel3.Controls.Add(this.vFeedAlarmPl);
            this.flowLayoutPanel3.Controls.Add(this.vPushAlarmPl);
            this.flowLayoutPanel3.Controls.Add(this.panel13);
            this.flowLayoutPanel3.Controls.Add(this.panel7);
            this.flowLayoutPanel3.Controls.Add(this.panel8);
            this.flowLayoutPanel3.Controls.Add(this.panel34);
            this.flowLayoutPanel3.Controls.Add(this.panel15);
            this.flowLayoutPanel3.Controls.Add(this.panel24);
            this.flowLayoutPanel3.Controls.Add(this.panel3);
            this.flowLayoutPanel3.Controls.Add(this.panel54);
            this.flowLayoutPanel3.Controls.Add(this.panel55);
            this.flowLayoutPanel3.Controls.Add(this.panel63);
            this.flowLayoutPanel3.Dock = DockStyle.Top;
            this.flowLayoutPanel3.Location = new Point(0, 424);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(1760, 180);
            this.flowLayoutPanel3.TabIndex = 1;
            // 
            // panel34
            // 
            this.panel34.Controls.Add(this.label67);
            this.panel34.Controls.Add(this.vSupplyAlarm);
            this.panel34.Controls.Add(this.label72);
            this.panel34.Location = new Point(872, 60);
            this.panel34.Margin = new Padding(0);
            this.panel34.Name = "panel34";
            this.panel34.Size = new Size(290, 60);
            this.panel34.TabIndex = 121;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.BackColor = Color.Transparent;
            this.label67.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label67.ForeColor = Color.White;
            this.label67.Location = new Point(232, 22);
            this.label67.Name = "label67";
            this.label67.Size = new Size(31, 25);
            this.label67.TabIndex = 91;
            this.label67.Text = "秒";
            // 
            // vSupplyAlarm
            // 
            this.vSupplyAlarm.BackColor = Color.CornflowerBlue;
            this.vSupplyAlarm.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vSupplyAlarm.ForeColor = Color.White;
            this.vSupplyAlarm.Location = new Point(150, 17);
            this.vSupplyAlarm.Name = "vSupplyAlarm";
            this.vSupplyAlarm.Size = new Size(78, 33);
            this.vSupplyAlarm.TabIndex = 90;
            this.vSupplyAlarm.Text = "0";
            this.vSupplyAlarm.TextAlign = ContentAlignment.MiddleCenter;
            this.vSupplyAlarm.Click += new EventHandler(this.vAlarm_Click);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.BackColor = Color.Transparent;
            this.label72.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label72.ForeColor = Color.White;
            this.label72.Location = new Point(60, 21);
            this.label72.Name = "label72";
            this.label72.Size = new Size(88, 25);
            this.label72.TabIndex = 89;
            this.label72.Text = "补水报警";
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.label53);
            this.panel24.Controls.Add(this.vAutoAlarm);
            this.panel24.Controls.Add(this.label55);
            this.panel24.Location = new Point(1452, 60);
            this.panel24.Margin = new Padding(0);
            this.panel24.Name = "panel24";
            this.panel24.Size = new Size(290, 60);
            this.panel24.TabIndex = 120;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.BackColor = Color.Transparent;
            this.label53.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label53.ForeColor = Color.White;
            this.label53.Location = new Point(232, 22);
            this.label53.Name = "label53";
            this.label53.Size = new Size(31, 25);
            this.label53.TabIndex = 91;
            this.label53.Text = "秒";
            // 
            // vAutoAlarm
            // 
            this.vAutoAlarm.BackColor = Color.CornflowerBlue;
            this.vAutoAlarm.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vAutoAlarm.ForeColor = Color.White;
            this.vAutoAlarm.Location = new Point(150, 17);
            this.vAutoAlarm.Name = "vAutoAlarm";
            this.vAutoAlarm.Size = new Size(78, 33);
            this.vAutoAlarm.TabIndex = 90;
            this.vAutoAlarm.Text = "0";
            this.vAutoAlarm.TextAlign = ContentAlignment.MiddleCenter;
            this.vAutoAlarm.Click += new EventHandler(this.vAlarm_Click);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.BackColor = Color.Transparent;
            this.label55.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label55.ForeColor = Color.White;
            this.label55.Location = new Point(61, 21);
            this.label55.Name = "label55";
            this.label55.Size = new Size(88, 25);
            this.label55.TabIndex = 89;
            this.label55.Text = "自动报警";
            // 
            // panel54
            // 
            this.panel54.Controls.Add(this.label97);
            this.panel54.Controls.Add(this.vAlarmMix);
            this.panel54.Controls.Add(this.label99);
            this.panel54.Location = new Point(292, 120);
            this.panel54.Margin = new Padding(0);
            this.panel54.Name = "panel54";
            this.panel54.Size = new Size(290, 60);
            this.panel54.TabIndex = 122;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.BackColor = Color.Transparent;
            this.label97.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label97.ForeColor = Color.White;
            this.label97.Location = new Point(232, 22);
            this.label97.Name = "label97";
            this.label97.Size = new Size(31, 25);
            this.label97.TabIndex = 91;
            this.label97.Text = "秒";
            // 
            // vAlarmMix
            // 
            this.vAlarmMix.BackColor = Color.CornflowerBlue;
            this.vAlarmMix.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vAlarmMix.ForeColor = Color.White;
            this.vAlarmMix.Location = new Point(150, 17);
            this.vAlarmMix.Name = "vAlarmMix";
            this.vAlarmMix.Size = new Size(78, 33);
            this.vAlarmMix.TabIndex = 90;
            this.vAlarmMix.Text = "0";
            this.vAlarmMix.TextAlign = ContentAlignment.MiddleCenter;
            this.vAlarmMix.Click += new EventHandler(this.vAlarm_Click);
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.BackColor = Color.Transparent;
            this.label99.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label99.ForeColor = Color.White;
            this.label99.Location = new Point(60, 21);
            this.label99.Name = "label99";
            this.label99.Size = new Size(88, 25);
            this.label99.TabIndex = 89;
            this.label99.Text = "混合报警";
            // 
            // panel55
            // 
            this.panel55.Controls.Add(this.label100);
            this.panel55.Controls.Add(this.vAlarmFlow);
            this.panel55.Controls.Add(this.label102);
            this.panel55.Location = new Point(582, 120);
            this.panel55.Margin = new Padding(0);
            this.panel55.Name = "panel55";
            this.panel55.Size = new Size(290, 60);
            this.panel55.TabIndex = 123;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.BackColor = Color.Transparent;
            this.label100.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label100.ForeColor = Color.White;
            this.label100.Location = new Point(232, 22);
            this.label100.Name = "label100";
            this.label100.Size = new Size(58, 25);
            this.label100.TabIndex = 91;
            this.label100.Text = "m³/h";
            // 
            // vAlarmFlow
            // 
            this.vAlarmFlow.BackColor = Color.CornflowerBlue;
            this.vAlarmFlow.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vAlarmFlow.ForeColor = Color.White;
            this.vAlarmFlow.Location = new Point(150, 17);
            this.vAlarmFlow.Name = "vAlarmFlow";
            this.vAlarmFlow.Size = new Size(78, 33);
            this.vAlarmFlow.TabIndex = 90;
            this.vAlarmFlow.Text = "0";
            this.vAlarmFlow.TextAlign = ContentAlignment.MiddleCenter;
            this.vAlarmFlow.Click += new EventHandler(this.vAlarmFlow_Click);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.BackColor = Color.Transparent;
            this.label102.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label102.ForeColor = Color.White;
            this.label102.Location = new Point(60, 21);
            this.label102.Name = "label102";
            this.label102.Size = new Size(88, 25);
            this.label102.TabIndex = 89;
            this.label102.Text = "报警流速";
            // 
            // panel63
            // 
            this.panel63.Controls.Add(this.label109);
            this.panel63.Controls.Add(this.vAlarmMixGap);
            this.panel63.Controls.Add(this.label112);
            this.panel63.Location = new Point(872, 120);
            this.panel63.Margin = new Padding(0);
            this.panel63.Name = "panel63";
            this.panel63.Size = new Size(290, 60);
            this.panel63.TabIndex = 124;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.BackColor = Color.Transparent;
            this.label109.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label109.ForeColor = Color.White;
            this.label109.Location = new Point(232, 22);
            this.label109.Name = "label109";
            this.label109.Size = new Size(38, 25);
            this.label109.TabIndex = 91;
            this.label109.Text = "KG";
            // 
            // vAlarmMixGap
            // 
            this.vAlarmMixGap.BackColor = Color.CornflowerBlue;
            this.vAlarmMixGap.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vAlarmMixGap.ForeColor = Color.White;
            this.vAlarmMixGap.Location = new Point(150, 17);
            this.vAlarmMixGap.Name = "vAlarmMixGap";
            this.vAlarmMixGap.Size = new Size(78, 33);
            this.vAlarmMixGap.TabIndex = 90;
            this.vAlarmMixGap.Text = "0";
            this.vAlarmMixGap.TextAlign = ContentAlignment.MiddleCenter;
            this.vAlarmMixGap.Click += new EventHandler(this.vAlarmMixGap_Click);
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.BackColor = Color.Transparent;
            this.label112.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label112.ForeColor = Color.White;
            this.label112.Location = new Point(60, 21);
            this.label112.Name = "label112";
            this.label112.Size = new Size(88, 25);
            this.label112.TabIndex = 89;
            this.label112.Text = "混合差量";
            // 
            // panel21
            // 
            this.panel21.BackColor = Color.DodgerBlue;
            this.panel21.Controls.Add(this.label63);
            this.panel21.Dock = DockStyle.Top;
            this.panel21.Location = new Point(0, 392);
            this.panel21.Name = "panel21";
            this.panel21.Size = new Size(1760, 32);
            this.panel21.TabIndex = 4;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.BackColor = Color.Transparent;
            this.label63.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label63.ForeColor = Color.White;
            this.label63.Location = new Point(12, 3);
            this.label63.Name = "label63";
            this.label63.Size = new Size(92, 27);
            this.label63.TabIndex = 94;
            this.label63.Text = "报警参数";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.panel60);
            this.flowLayoutPanel2.Controls.Add(this.vWaterSpeedPl);
            this.flowLayoutPanel2.Controls.Add(this.vBackSpeedPl);
            this.flowLayoutPanel2.Controls.Add(this.vClearSpeedPl);
            this.flowLayoutPanel2.Controls.Add(this.vDrainSpeedPl);
            this.flowLayoutPanel2.Controls.Add(this.panel18);
            this.flowLayoutPanel2.Controls.Add(this.panel33);
            this.flowLayoutPanel2.Controls.Add(this.vChargeFlyPl);
            this.flowLayoutPanel2.Controls.Add(this.vClearFlyPl);
            this.flowLayoutPanel2.Controls.Add(this.panel16);
            this.flowLayoutPanel2.Controls.Add(this.panel39);
            this.flowLayoutPanel2.Controls.Add(this.panel50);
            this.flowLayoutPanel2.Controls.Add(this.panel12);
            this.flowLayoutPanel2.Controls.Add(this.panel26);
            this.flowLayoutPanel2.Controls.Add(this.panel5);
            this.flowLayoutPanel2.Controls.Add(this.panel17);
            this.flowLayoutPanel2.Controls.Add(this.panel32);
            this.flowLayoutPanel2.Controls.Add(this.panel14);
            this.flowLayoutPanel2.Controls.Add(this.panel25);
            this.flowLayoutPanel2.Controls.Add(this.panel30);
            this.flowLayoutPanel2.Controls.Add(this.panel31);
            this.flowLayoutPanel2.Controls.Add(this.panel35);
            this.flowLayoutPanel2.Controls.Add(this.panel36);
            this.flowLayoutPanel2.Controls.Add(this.panel37);
            this.flowLayoutPanel2.Controls.Add(this.panel40);
            this.flowLayoutPanel2.Controls.Add(this.panel41);
            this.flowLayoutPanel2.Controls.Add(this.panel42);
            this.flowLayoutPanel2.Controls.Add(this.panel43);
            this.flowLayoutPanel2.Controls.Add(this.panel44);
            this.flowLayoutPanel2.Controls.Add(this.panel48);
            this.flowLayoutPanel2.Controls.Add(this.panel46);
            this.flowLayoutPanel2.Controls.Add(this.panel47);
            this.flowLayoutPanel2.Controls.Add(this.panel51);
            this.flowLayoutPanel2.Controls.Add(this.panel53);
            this.flowLayoutPanel2.Controls.Add(this.panel61);
            this.flowLayoutPanel2.Controls.Add(this.panel64);
            this.flowLayoutPanel2.Dock = DockStyle.Top;
            this.flowLayoutPanel2.Location = new Point(0, 32);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(1760, 360);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // panel60
            // 
            this.panel60.Controls.Add(this.vAscentSpeed);
            this.panel60.Controls.Add(this.label106);
            this.panel60.Controls.Add(this.label107);
            this.panel60.Location = new Point(0, 0);
            this.panel60.Margin = new Padding(0);
            this.panel60.Name = "panel60";
            this.panel60.Size = new Size(292, 60);
            this.panel60.TabIndex = 144;
            // 
            // vAscentSpeed
            // 
            this.vAscentSpeed.BackColor = Color.CornflowerBlue;
            this.vAscentSpeed.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vAscentSpeed.ForeColor = Color.White;
            this.vAscentSpeed.Location = new Point(150, 17);
            this.vAscentSpeed.Name = "vAscentSpeed";
            this.vAscentSpeed.Size = new Size(78, 33);
            this.vAscentSpeed.TabIndex = 10;
            this.vAscentSpeed.Text = "0";
            this.vAscentSpeed.TextAlign = ContentAlignment.MiddleCenter;
            this.vAscentSpeed.Click += new EventHandler(this.vSpeed_Click);
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.BackColor = Color.Transparent;
            this.label106.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label106.ForeColor = Color.White;
            this.label106.Location = new Point(41, 21);
            this.label106.Name = "label106";
            this.label106.Size = new Size(107, 25);
            this.label106.TabIndex = 6;
            this.label106.Text = "加回水速度";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.BackColor = Color.Transparent;
            this.label107.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label107.ForeColor = Color.White;
            this.label107.Location = new Point(232, 21);
            this.label107.Name = "label107";
            this.label107.Size = new Size(39, 25);
            this.label107.TabIndex = 15;
            this.label107.Text = "HZ";
            // 
            // vDrainSpeedPl
            // 
            this.vDrainSpeedPl.Controls.Add(this.label19);
            this.vDrainSpeedPl.Controls.Add(this.vDrainSpeed);
            this.vDrainSpeedPl.Controls.Add(this.label20);
            this.vDrainSpeedPl.Location = new Point(1162, 0);
            this.vDrainSpeedPl.Margin = new Padding(0);
            this.vDrainSpeedPl.Name = "vDrainSpeedPl";
            this.vDrainSpeedPl.Size = new Size(290, 60);
            this.vDrainSpeedPl.TabIndex = 3;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = Color.Transparent;
            this.label19.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label19.ForeColor = Color.White;
            this.label19.Location = new Point(232, 21);
            this.label19.Name = "label19";
            this.label19.Size = new Size(39, 25);
            this.label19.TabIndex = 94;
            this.label19.Text = "HZ";
            // 
            // vDrainSpeed
            // 
            this.vDrainSpeed.BackColor = Color.CornflowerBlue;
            this.vDrainSpeed.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vDrainSpeed.ForeColor = Color.White;
            this.vDrainSpeed.Location = new Point(150, 17);
            this.vDrainSpeed.Name = "vDrainSpeed";
            this.vDrainSpeed.Size = new Size(78, 33);
            this.vDrainSpeed.TabIndex = 93;
            this.vDrainSpeed.Text = "0";
            this.vDrainSpeed.TextAlign = ContentAlignment.MiddleCenter;
            this.vDrainSpeed.Click += new EventHandler(this.vSpeed_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = Color.Transparent;
            this.label20.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label20.ForeColor = Color.White;
            this.label20.Location = new Point(60, 21);
            this.label20.Name = "label20";
            this.label20.Size = new Size(88, 25);
            this.label20.TabIndex = 92;
            this.label20.Text = "排水速度";
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.vSupplySpeed);
            this.panel33.Controls.Add(this.label69);
            this.panel33.Controls.Add(this.label70);
            this.panel33.Location = new Point(0, 60);
            this.panel33.Margin = new Padding(0);
            this.panel33.Name = "panel33";
            this.panel33.Size = new Size(292, 60);
            this.panel33.TabIndex = 129;
            // 
            // vSupplySpeed
            // 
            this.vSupplySpeed.BackColor = Color.CornflowerBlue;
            this.vSupplySpeed.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vSupplySpeed.ForeColor = Color.White;
            this.vSupplySpeed.Location = new Point(150, 17);
            this.vSupplySpeed.Name = "vSupplySpeed";
            this.vSupplySpeed.Size = new Size(78, 33);
            this.vSupplySpeed.TabIndex = 11;
            this.vSupplySpeed.Text = "0";
            this.vSupplySpeed.TextAlign = ContentAlignment.MiddleCenter;
            this.vSupplySpeed.Click += new EventHandler(this.vSpeed_Click);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.BackColor = Color.Transparent;
            this.label69.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label69.ForeColor = Color.White;
            this.label69.Location = new Point(60, 21);
            this.label69.Name = "label69";
            this.label69.Size = new Size(88, 25);
            this.label69.TabIndex = 7;
            this.label69.Text = "补水速度";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.BackColor = Color.Transparent;
            this.label70.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label70.ForeColor = Color.White;
            this.label70.Location = new Point(232, 21);
            this.label70.Name = "label70";
            this.label70.Size = new Size(39, 25);
            this.label70.TabIndex = 16;
            this.label70.Text = "HZ";
            // 
            // panel39
            // 
            this.panel39.BackColor = Color.Transparent;
            this.panel39.Controls.Add(this.label77);
            this.panel39.Controls.Add(this.vWashAscent);
            this.panel39.Location = new Point(1162, 60);
            this.panel39.Margin = new Padding(0);
            this.panel39.Name = "panel39";
            this.panel39.Size = new Size(290, 60);
            this.panel39.TabIndex = 132;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.BackColor = Color.Transparent;
            this.label77.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label77.ForeColor = Color.White;
            this.label77.Location = new Point(36, 21);
            this.label77.Margin = new Padding(4, 0, 4, 0);
            this.label77.Name = "label77";
            this.label77.Size = new Size(112, 27);
            this.label77.TabIndex = 124;
            this.label77.Text = "洗罐加回水";
            // 
            // vWashAscent
            // 
            this.vWashAscent.BackColor = Color.Transparent;
            this.vWashAscent.BackgroundImage = ((Image)(resources.GetObject("vWashAscent.BackgroundImage")));
            this.vWashAscent.BackgroundImageLayout = ImageLayout.Stretch;
            this.vWashAscent.CheckedImg = Properties.Resources.check_box_outline;
            this.vWashAscent.FlatAppearance.BorderSize = 0;
            this.vWashAscent.FlatStyle = FlatStyle.Flat;
            this.vWashAscent.IsChecked = false;
            this.vWashAscent.IsHandle = false;
            this.vWashAscent.Location = new Point(170, 16);
            this.vWashAscent.Margin = new Padding(4);
            this.vWashAscent.Name = "vWashAscent";
            this.vWashAscent.Size = new Size(36, 36);
            this.vWashAscent.TabIndex = 125;
            this.vWashAscent.UncheckedImg = ((Image)(resources.GetObject("vWashAscent.UncheckedImg")));
            this.vWashAscent.UseVisualStyleBackColor = false;
            // 
            // panel50
            // 
            this.panel50.BackColor = Color.Transparent;
            this.panel50.Controls.Add(this.label91);
            this.panel50.Controls.Add(this.vWashAscentWeight);
            this.panel50.Controls.Add(this.label93);
            this.panel50.Location = new Point(1452, 60);
            this.panel50.Margin = new Padding(0);
            this.panel50.Name = "panel50";
            this.panel50.Size = new Size(290, 60);
            this.panel50.TabIndex = 141;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.BackColor = Color.Transparent;
            this.label91.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label91.ForeColor = Color.White;
            this.label91.Location = new Point(232, 22);
            this.label91.Name = "label91";
            this.label91.Size = new Size(38, 25);
            this.label91.TabIndex = 91;
            this.label91.Text = "KG";
            // 
            // vWashAscentWeight
            // 
            this.vWashAscentWeight.BackColor = Color.CornflowerBlue;
            this.vWashAscentWeight.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vWashAscentWeight.ForeColor = Color.White;
            this.vWashAscentWeight.Location = new Point(150, 17);
            this.vWashAscentWeight.Name = "vWashAscentWeight";
            this.vWashAscentWeight.Size = new Size(78, 33);
            this.vWashAscentWeight.TabIndex = 90;
            this.vWashAscentWeight.Text = "0";
            this.vWashAscentWeight.TextAlign = ContentAlignment.MiddleCenter;
            this.vWashAscentWeight.Click += new EventHandler(this.vWashWater_Click);
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.BackColor = Color.Transparent;
            this.label93.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label93.ForeColor = Color.White;
            this.label93.Location = new Point(41, 21);
            this.label93.Name = "label93";
            this.label93.Size = new Size(107, 25);
            this.label93.TabIndex = 89;
            this.label93.Text = "洗罐回水量";
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.label56);
            this.panel26.Controls.Add(this.vPushSkip);
            this.panel26.Controls.Add(this.label59);
            this.panel26.Location = new Point(292, 120);
            this.panel26.Margin = new Padding(0);
            this.panel26.Name = "panel26";
            this.panel26.Size = new Size(290, 60);
            this.panel26.TabIndex = 125;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.BackColor = Color.Transparent;
            this.label56.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label56.ForeColor = Color.White;
            this.label56.Location = new Point(232, 22);
            this.label56.Name = "label56";
            this.label56.Size = new Size(38, 25);
            this.label56.TabIndex = 91;
            this.label56.Text = "KG";
            // 
            // vPushSkip
            // 
            this.vPushSkip.BackColor = Color.CornflowerBlue;
            this.vPushSkip.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vPushSkip.ForeColor = Color.White;
            this.vPushSkip.Location = new Point(150, 17);
            this.vPushSkip.Name = "vPushSkip";
            this.vPushSkip.Size = new Size(78, 33);
            this.vPushSkip.TabIndex = 90;
            this.vPushSkip.Text = "0";
            this.vPushSkip.TextAlign = ContentAlignment.MiddleCenter;
            this.vPushSkip.Click += new EventHandler(this.vPushSkip_Click);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.BackColor = Color.Transparent;
            this.label59.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label59.ForeColor = Color.White;
            this.label59.Location = new Point(60, 21);
            this.label59.Name = "label59";
            this.label59.Size = new Size(88, 25);
            this.label59.TabIndex = 89;
            this.label59.Text = "推料跳过";
            // 
            // panel32
            // 
            this.panel32.BackColor = Color.Transparent;
            this.panel32.Controls.Add(this.label66);
            this.panel32.Controls.Add(this.vStopStir);
            this.panel32.Controls.Add(this.label68);
            this.panel32.Location = new Point(1162, 120);
            this.panel32.Margin = new Padding(0);
            this.panel32.Name = "panel32";
            this.panel32.Size = new Size(290, 60);
            this.panel32.TabIndex = 128;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.BackColor = Color.Transparent;
            this.label66.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label66.ForeColor = Color.White;
            this.label66.Location = new Point(232, 22);
            this.label66.Name = "label66";
            this.label66.Size = new Size(38, 25);
            this.label66.TabIndex = 91;
            this.label66.Text = "KG";
            // 
            // vStopStir
            // 
            this.vStopStir.BackColor = Color.CornflowerBlue;
            this.vStopStir.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vStopStir.ForeColor = Color.White;
            this.vStopStir.Location = new Point(150, 17);
            this.vStopStir.Name = "vStopStir";
            this.vStopStir.Size = new Size(78, 33);
            this.vStopStir.TabIndex = 90;
            this.vStopStir.Text = "0";
            this.vStopStir.TextAlign = ContentAlignment.MiddleCenter;
            this.vStopStir.Click += new EventHandler(this.vStopStir_Click);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.BackColor = Color.Transparent;
            this.label68.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label68.ForeColor = Color.White;
            this.label68.Location = new Point(60, 21);
            this.label68.Name = "label68";
            this.label68.Size = new Size(88, 25);
            this.label68.TabIndex = 89;
            this.label68.Text = "搅拌停止";
            // 
            // panel25
            // 
            this.panel25.BackColor = Color.Transparent;
            this.panel25.Controls.Add(this.label54);
            this.panel25.Controls.Add(this.vBackNoStop);
            this.panel25.Location = new Point(0, 180);
            this.panel25.Margin = new Padding(0);
            this.panel25.Name = "panel25";
            this.panel25.Size = new Size(292, 60);
            this.panel25.TabIndex = 124;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = Color.Transparent;
            this.label54.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label54.ForeColor = Color.White;
            this.label54.Location = new Point(56, 21);
            this.label54.Margin = new Padding(4, 0, 4, 0);
            this.label54.Name = "label54";
            this.label54.Size = new Size(92, 27);
            this.label54.TabIndex = 124;
            this.label54.Text = "连续回流";
            // 
            // vBackNoStop
            // 
            this.vBackNoStop.BackColor = Color.Transparent;
            this.vBackNoStop.BackgroundImage = ((Image)(resources.GetObject("vBackNoStop.BackgroundImage")));
            this.vBackNoStop.BackgroundImageLayout = ImageLayout.Stretch;
            this.vBackNoStop.CheckedImg = Properties.Resources.check_box_outline;
            this.vBackNoStop.FlatAppearance.BorderSize = 0;
            this.vBackNoStop.FlatStyle = FlatStyle.Flat;
            this.vBackNoStop.IsChecked = false;
            this.vBackNoStop.IsHandle = false;
            this.vBackNoStop.Location = new Point(170, 16);
            this.vBackNoStop.Margin = new Padding(4);
            this.vBackNoStop.Name = "vBackNoStop";
            this.vBackNoStop.Size = new Size(36, 36);
            this.vBackNoStop.TabIndex = 125;
            this.vBackNoStop.UncheckedImg = ((Image)(resources.GetObject("vBackNoStop.UncheckedImg")));
            this.vBackNoStop.UseVisualStyleBackColor = false;
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.label61);
            this.panel30.Controls.Add(this.vDosingFerment);
            this.panel30.Location = new Point(292, 180);
            this.panel30.Margin = new Padding(0);
            this.panel30.Name = "panel30";
            this.panel30.Size = new Size(290, 60);
            this.panel30.TabIndex = 126;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.BackColor = Color.Transparent;
            this.label61.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label61.ForeColor = Color.White;
            this.label61.Location = new Point(56, 21);
            this.label61.Margin = new Padding(4, 0, 4, 0);
            this.label61.Name = "label61";
            this.label61.Size = new Size(92, 27);
            this.label61.TabIndex = 124;
            this.label61.Text = "药酵互斥";
            // 
            // vDosingFerment
            // 
            this.vDosingFerment.BackColor = Color.Transparent;
            this.vDosingFerment.BackgroundImage = ((Image)(resources.GetObject("vDosingFerment.BackgroundImage")));
            this.vDosingFerment.BackgroundImageLayout = ImageLayout.Stretch;
            this.vDosingFerment.CheckedImg = Properties.Resources.check_box_outline;
            this.vDosingFerment.FlatAppearance.BorderSize = 0;
            this.vDosingFerment.FlatStyle = FlatStyle.Flat;
            this.vDosingFerment.IsChecked = false;
            this.vDosingFerment.IsHandle = false;
            this.vDosingFerment.Location = new Point(170, 16);
            this.vDosingFerment.Margin = new Padding(4);
            this.vDosingFerment.Name = "vDosingFerment";
            this.vDosingFerment.Size = new Size(36, 36);
            this.vDosingFerment.TabIndex = 125;
            this.vDosingFerment.UncheckedImg = ((Image)(resources.GetObject("vDosingFerment.UncheckedImg")));
            this.vDosingFerment.UseVisualStyleBackColor = false;
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.label65);
            this.panel31.Controls.Add(this.vPreStir);
            this.panel31.Location = new Point(582, 180);
            this.panel31.Margin = new Padding(0);
            this.panel31.Name = "panel31";
            this.panel31.Size = new Size(290, 60);
            this.panel31.TabIndex = 127;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.BackColor = Color.Transparent;
            this.label65.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label65.ForeColor = Color.White;
            this.label65.Location = new Point(76, 21);
            this.label65.Margin = new Padding(4, 0, 4, 0);
            this.label65.Name = "label65";
            this.label65.Size = new Size(72, 27);
            this.label65.TabIndex = 124;
            this.label65.Text = "预搅拌";
            // 
            // vPreStir
            // 
            this.vPreStir.BackColor = Color.Transparent;
            this.vPreStir.BackgroundImage = ((Image)(resources.GetObject("vPreStir.BackgroundImage")));
            this.vPreStir.BackgroundImageLayout = ImageLayout.Stretch;
            this.vPreStir.CheckedImg = Properties.Resources.check_box_outline;
            this.vPreStir.FlatAppearance.BorderSize = 0;
            this.vPreStir.FlatStyle = FlatStyle.Flat;
            this.vPreStir.IsChecked = false;
            this.vPreStir.IsHandle = false;
            this.vPreStir.Location = new Point(170, 16);
            this.vPreStir.Margin = new Padding(4);
            this.vPreStir.Name = "vPreStir";
            this.vPreStir.Size = new Size(36, 36);
            this.vPreStir.TabIndex = 125;
            this.vPreStir.UncheckedImg = ((Image)(resources.GetObject("vPreStir.UncheckedImg")));
            this.vPreStir.UseVisualStyleBackColor = false;
            // 
            // panel35
            // 
            this.panel35.Controls.Add(this.label71);
            this.panel35.Controls.Add(this.vMealWater);
            this.panel35.Location = new Point(872, 180);
            this.panel35.Margin = new Padding(0);
            this.panel35.Name = "panel35";
            this.panel35.Size = new Size(290, 60);
            this.panel35.TabIndex = 127;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.BackColor = Color.Transparent;
            this.label71.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label71.ForeColor = Color.White;
            this.label71.Location = new Point(96, 21);
            this.label71.Margin = new Padding(4, 0, 4, 0);
            this.label71.Name = "label71";
            this.label71.Size = new Size(52, 27);
            this.label71.TabIndex = 124;
            this.label71.Text = "喂水";
            // 
            // vMealWater
            // 
            this.vMealWater.BackColor = Color.Transparent;
            this.vMealWater.BackgroundImage = ((Image)(resources.GetObject("vMealWater.BackgroundImage")));
            this.vMealWater.BackgroundImageLayout = ImageLayout.Stretch;
            this.vMealWater.CheckedImg = Properties.Resources.check_box_outline;
            this.vMealWater.FlatAppearance.BorderSize = 0;
            this.vMealWater.FlatStyle = FlatStyle.Flat;
            this.vMealWater.IsChecked = false;
            this.vMealWater.IsHandle = false;
            this.vMealWater.Location = new Point(170, 16);
            this.vMealWater.Margin = new Padding(4);
            this.vMealWater.Name = "vMealWater";
            this.vMealWater.Size = new Size(36, 36);
            this.vMealWater.TabIndex = 125;
            this.vMealWater.UncheckedImg = ((Image)(resources.GetObject("vMealWater.UncheckedImg")));
            this.vMealWater.UseVisualStyleBackColor = false;
            // 
            // panel36
            // 
            this.panel36.BackColor = Color.Transparent;
            this.panel36.Controls.Add(this.label73);
            this.panel36.Controls.Add(this.vChargeSwitch);
            this.panel36.Location = new Point(1162, 180);
            this.panel36.Margin = new Padding(0);
            this.panel36.Name = "panel36";
            this.panel36.Size = new Size(290, 60);
            this.panel36.TabIndex = 130;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.BackColor = Color.Transparent;
            this.label73.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label73.ForeColor = Color.White;
            this.label73.Location = new Point(56, 21);
            this.label73.Margin = new Padding(4, 0, 4, 0);
            this.label73.Name = "label73";
            this.label73.Size = new Size(92, 27);
            this.label73.TabIndex = 124;
            this.label73.Text = "加料切换";
            // 
            // vChargeSwitch
            // 
            this.vChargeSwitch.BackColor = Color.Transparent;
            this.vChargeSwitch.BackgroundImage = ((Image)(resources.GetObject("vChargeSwitch.BackgroundImage")));
            this.vChargeSwitch.BackgroundImageLayout = ImageLayout.Stretch;
            this.vChargeSwitch.CheckedImg = Properties.Resources.check_box_outline;
            this.vChargeSwitch.FlatAppearance.BorderSize = 0;
            this.vChargeSwitch.FlatStyle = FlatStyle.Flat;
            this.vChargeSwitch.IsChecked = false;
            this.vChargeSwitch.IsHandle = false;
            this.vChargeSwitch.Location = new Point(170, 16);
            this.vChargeSwitch.Margin = new Padding(4);
            this.vChargeSwitch.Name = "vChargeSwitch";
            this.vChargeSwitch.Size = new Size(36, 36);
            this.vChargeSwitch.TabIndex = 125;
            this.vChargeSwitch.UncheckedImg = ((Image)(resources.GetObject("vChargeSwitch.UncheckedImg")));
            this.vChargeSwitch.UseVisualStyleBackColor = false;
            // 
            // panel37
            // 
            this.panel37.BackColor = Color.Transparent;
            this.panel37.Controls.Add(this.label74);
            this.panel37.Controls.Add(this.vSwitchDelay);
            this.panel37.Controls.Add(this.label76);
            this.panel37.Location = new Point(1452, 180);
            this.panel37.Margin = new Padding(0);
            this.panel37.Name = "panel37";
            this.panel37.Size = new Size(290, 60);
            this.panel37.TabIndex = 131;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.BackColor = Color.Transparent;
            this.label74.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label74.ForeColor = Color.White;
            this.label74.Location = new Point(232, 22);
            this.label74.Name = "label74";
            this.label74.Size = new Size(31, 25);
            this.label74.TabIndex = 91;
            this.label74.Text = "秒";
            // 
            // vSwitchDelay
            // 
            this.vSwitchDelay.BackColor = Color.CornflowerBlue;
            this.vSwitchDelay.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vSwitchDelay.ForeColor = Color.White;
            this.vSwitchDelay.Location = new Point(150, 17);
            this.vSwitchDelay.Name = "vSwitchDelay";
            this.vSwitchDelay.Size = new Size(78, 33);
            this.vSwitchDelay.TabIndex = 90;
            this.vSwitchDelay.Text = "0";
            this.vSwitchDelay.TextAlign = ContentAlignment.MiddleCenter;
            this.vSwitchDelay.Click += new EventHandler(this.vSwitchDelay_Click);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.BackColor = Color.Transparent;
            this.label76.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label76.ForeColor = Color.White;
            this.label76.Location = new Point(60, 21);
            this.label76.Name = "label76";
            this.label76.Size = new Size(88, 25);
            this.label76.TabIndex = 89;
            this.label76.Text = "切换延时";
            // 
            // panel40
            // 
            this.panel40.Controls.Add(this.label78);
            this.panel40.Controls.Add(this.vOutLimit);
            this.panel40.Location = new Point(0, 240);
            this.panel40.Margin = new Padding(0);
            this.panel40.Name = "panel40";
            this.panel40.Size = new Size(292, 60);
            this.panel40.TabIndex = 133;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.BackColor = Color.Transparent;
            this.label78.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label78.ForeColor = Color.White;
            this.label78.Location = new Point(56, 21);
            this.label78.Margin = new Padding(4, 0, 4, 0);
            this.label78.Name = "label78";
            this.label78.Size = new Size(92, 27);
            this.label78.TabIndex = 124;
            this.label78.Text = "料口限制";
            // 
            // vOutLimit
            // 
            this.vOutLimit.BackColor = Color.Transparent;
            this.vOutLimit.BackgroundImage = ((Image)(resources.GetObject("vOutLimit.BackgroundImage")));
            this.vOutLimit.BackgroundImageLayout = ImageLayout.Stretch;
            this.vOutLimit.CheckedImg = Properties.Resources.check_box_outline;
            this.vOutLimit.FlatAppearance.BorderSize = 0;
            this.vOutLimit.FlatStyle = FlatStyle.Flat;
            this.vOutLimit.IsChecked = false;
            this.vOutLimit.IsHandle = false;
            this.vOutLimit.Location = new Point(170, 16);
            this.vOutLimit.Margin = new Padding(4);
            this.vOutLimit.Name = "vOutLimit";
            this.vOutLimit.Size = new Size(36, 36);
            this.vOutLimit.TabIndex = 125;
            this.vOutLimit.UncheckedImg = ((Image)(resources.GetObject("vOutLimit.UncheckedImg")));
            this.vOutLimit.UseVisualStyleBackColor = false;
            // 
            // panel41
            // 
            this.panel41.BackColor = Color.Transparent;
            this.panel41.Controls.Add(this.label79);
            this.panel41.Controls.Add(this.vInOpen);
            this.panel41.Location = new Point(292, 240);
            this.panel41.Margin = new Padding(0);
            this.panel41.Name = "panel41";
            this.panel41.Size = new Size(290, 60);
            this.panel41.TabIndex = 134;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.BackColor = Color.Transparent;
            this.label79.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label79.ForeColor = Color.White;
            this.label79.Location = new Point(56, 21);
            this.label79.Margin = new Padding(4, 0, 4, 0);
            this.label79.Name = "label79";
            this.label79.Size = new Size(92, 27);
            this.label79.TabIndex = 124;
            this.label79.Text = "进料打开";
            // 
            // vInOpen
            // 
            this.vInOpen.BackColor = Color.Transparent;
            this.vInOpen.BackgroundImage = ((Image)(resources.GetObject("vInOpen.BackgroundImage")));
            this.vInOpen.BackgroundImageLayout = ImageLayout.Stretch;
            this.vInOpen.CheckedImg = Properties.Resources.check_box_outline;
            this.vInOpen.FlatAppearance.BorderSize = 0;
            this.vInOpen.FlatStyle = FlatStyle.Flat;
            this.vInOpen.IsChecked = false;
            this.vInOpen.IsHandle = false;
            this.vInOpen.Location = new Point(170, 16);
            this.vInOpen.Margin = new Padding(4);
            this.vInOpen.Name = "vInOpen";
            this.vInOpen.Size = new Size(36, 36);
            this.vInOpen.TabIndex = 125;
            this.vInOpen.UncheckedImg = ((Image)(resources.GetObject("vInOpen.UncheckedImg")));
            this.vInOpen.UseVisualStyleBackColor = false;
            // 
            // panel42
            // 
            this.panel42.BackColor = Color.Transparent;
            this.panel42.Controls.Add(this.vInNum);
            this.panel42.Controls.Add(this.label82);
            this.panel42.Location = new Point(582, 240);
            this.panel42.Margin = new Padding(0);
            this.panel42.Name = "panel42";
            this.panel42.Size = new Size(290, 60);
            this.panel42.TabIndex = 135;
            // 
            // vInNum
            // 
            this.vInNum.BackColor = Color.CornflowerBlue;
            this.vInNum.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vInNum.ForeColor = Color.White;
            this.vInNum.Location = new Point(150, 17);
            this.vInNum.Name = "vInNum";
            this.vInNum.Size = new Size(78, 33);
            this.vInNum.TabIndex = 90;
            this.vInNum.Text = "0";
            this.vInNum.TextAlign = ContentAlignment.MiddleCenter;
            this.vInNum.Click += new EventHandler(this.vInNum_Click);
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.BackColor = Color.Transparent;
            this.label82.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label82.ForeColor = Color.White;
            this.label82.Location = new Point(60, 21);
            this.label82.Name = "label82";
            this.label82.Size = new Size(88, 25);
            this.label82.TabIndex = 89;
            this.label82.Text = "开关次数";
            // 
            // panel43
            // 
            this.panel43.BackColor = Color.Transparent;
            this.panel43.Controls.Add(this.label80);
            this.panel43.Controls.Add(this.vInDelay);
            this.panel43.Controls.Add(this.label81);
            this.panel43.Location = new Point(872, 240);
            this.panel43.Margin = new Padding(0);
            this.panel43.Name = "panel43";
            this.panel43.Size = new Size(290, 60);
            this.panel43.TabIndex = 136;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.BackColor = Color.Transparent;
            this.label80.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label80.ForeColor = Color.White;
            this.label80.Location = new Point(232, 22);
            this.label80.Name = "label80";
            this.label80.Size = new Size(39, 25);
            this.label80.TabIndex = 92;
            this.label80.Text = "ms";
            // 
            // vInDelay
            // 
            this.vInDelay.BackColor = Color.CornflowerBlue;
            this.vInDelay.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vInDelay.ForeColor = Color.White;
            this.vInDelay.Location = new Point(150, 17);
            this.vInDelay.Name = "vInDelay";
            this.vInDelay.Size = new Size(78, 33);
            this.vInDelay.TabIndex = 90;
            this.vInDelay.Text = "0";
            this.vInDelay.TextAlign = ContentAlignment.MiddleCenter;
            this.vInDelay.Click += new EventHandler(this.vInDelay_Click);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.BackColor = Color.Transparent;
            this.label81.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label81.ForeColor = Color.White;
            this.label81.Location = new Point(60, 21);
            this.label81.Name = "label81";
            this.label81.Size = new Size(88, 25);
            this.label81.TabIndex = 89;
            this.label81.Text = "开关延时";
            // 
            // panel44
            // 
            this.panel44.BackColor = Color.Transparent;
            this.panel44.Controls.Add(this.label83);
            this.panel44.Controls.Add(this.vOutStat);
            this.panel44.Location = new Point(1162, 240);
            this.panel44.Margin = new Padding(0);
            this.panel44.Name = "panel44";
            this.panel44.Size = new Size(290, 60);
            this.panel44.TabIndex = 137;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.BackColor = Color.Transparent;
            this.label83.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label83.ForeColor = Color.White;
            this.label83.Location = new Point(56, 21);
            this.label83.Margin = new Padding(4, 0, 4, 0);
            this.label83.Name = "label83";
            this.label83.Size = new Size(92, 27);
            this.label83.TabIndex = 124;
            this.label83.Text = "下料统计";
            // 
            // vOutStat
            // 
            this.vOutStat.BackColor = Color.Transparent;
            this.vOutStat.BackgroundImage = ((Image)(resources.GetObject("vOutStat.BackgroundImage")));
            this.vOutStat.BackgroundImageLayout = ImageLayout.Stretch;
            this.vOutStat.CheckedImg = Properties.Resources.check_box_outline;
            this.vOutStat.FlatAppearance.BorderSize = 0;
            this.vOutStat.FlatStyle = FlatStyle.Flat;
            this.vOutStat.IsChecked = false;
            this.vOutStat.IsHandle = false;
            this.vOutStat.Location = new Point(170, 16);
            this.vOutStat.Margin = new Padding(4);
            this.vOutStat.Name = "vOutStat";
            this.vOutStat.Size = new Size(36, 36);
            this.vOutStat.TabIndex = 125;
            this.vOutStat.UncheckedImg = ((Image)(resources.GetObject("vOutStat.UncheckedImg")));
            this.vOutStat.UseVisualStyleBackColor = false;
            // 
            // panel48
            // 
            this.panel48.BackColor = Color.Transparent;
            this.panel48.Controls.Add(this.label86);
            this.panel48.Controls.Add(this.vMistakeStat);
            this.panel48.Controls.Add(this.label90);
            this.panel48.Location = new Point(1452, 240);
            this.panel48.Margin = new Padding(0);
            this.panel48.Name = "panel48";
            this.panel48.Size = new Size(290, 60);
            this.panel48.TabIndex = 140;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.BackColor = Color.Transparent;
            this.label86.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label86.ForeColor = Color.White;
            this.label86.Location = new Point(232, 22);
            this.label86.Name = "label86";
            this.label86.Size = new Size(38, 25);
            this.label86.TabIndex = 92;
            this.label86.Text = "KG";
            // 
            // vMistakeStat
            // 
            this.vMistakeStat.BackColor = Color.CornflowerBlue;
            this.vMistakeStat.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vMistakeStat.ForeColor = Color.White;
            this.vMistakeStat.Location = new Point(150, 17);
            this.vMistakeStat.Name = "vMistakeStat";
            this.vMistakeStat.Size = new Size(78, 33);
            this.vMistakeStat.TabIndex = 90;
            this.vMistakeStat.Text = "0";
            this.vMistakeStat.TextAlign = ContentAlignment.MiddleCenter;
            this.vMistakeStat.Click += new EventHandler(this.vMistakeStat_Click);
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.BackColor = Color.Transparent;
            this.label90.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label90.ForeColor = Color.White;
            this.label90.Location = new Point(60, 21);
            this.label90.Name = "label90";
            this.label90.Size = new Size(88, 25);
            this.label90.TabIndex = 89;
            this.label90.Text = "误差统计";
            // 
            // panel46
            // 
            this.panel46.BackColor = Color.Transparent;
            this.panel46.Controls.Add(this.label85);
            this.panel46.Controls.Add(this.vOutCorrect);
            this.panel46.Controls.Add(this.label87);
            this.panel46.Location = new Point(0, 300);
            this.panel46.Margin = new Padding(0);
            this.panel46.Name = "panel46";
            this.panel46.Size = new Size(292, 60);
            this.panel46.TabIndex = 138;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.BackColor = Color.Transparent;
            this.label85.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label85.ForeColor = Color.White;
            this.label85.Location = new Point(232, 22);
            this.label85.Name = "label85";
            this.label85.Size = new Size(38, 25);
            this.label85.TabIndex = 91;
            this.label85.Text = "KG";
            // 
            // vOutCorrect
            // 
            this.vOutCorrect.BackColor = Color.CornflowerBlue;
            this.vOutCorrect.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vOutCorrect.ForeColor = Color.White;
            this.vOutCorrect.Location = new Point(150, 17);
            this.vOutCorrect.Name = "vOutCorrect";
            this.vOutCorrect.Size = new Size(78, 33);
            this.vOutCorrect.TabIndex = 90;
            this.vOutCorrect.Text = "0";
            this.vOutCorrect.TextAlign = ContentAlignment.MiddleCenter;
            this.vOutCorrect.Click += new EventHandler(this.vOutCorrect_Click);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.BackColor = Color.Transparent;
            this.label87.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label87.ForeColor = Color.White;
            this.label87.Location = new Point(60, 21);
            this.label87.Name = "label87";
            this.label87.Size = new Size(88, 25);
            this.label87.TabIndex = 89;
            this.label87.Text = "下料修正";
            // 
            // panel47
            // 
            this.panel47.BackColor = Color.Transparent;
            this.panel47.Controls.Add(this.vMinScale);
            this.panel47.Controls.Add(this.label88);
            this.panel47.Location = new Point(292, 300);
            this.panel47.Margin = new Padding(0);
            this.panel47.Name = "panel47";
            this.panel47.Size = new Size(290, 60);
            this.panel47.TabIndex = 139;
            // 
            // vMinScale
            // 
            this.vMinScale.BackColor = Color.CornflowerBlue;
            this.vMinScale.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vMinScale.ForeColor = Color.White;
            this.vMinScale.Location = new Point(150, 17);
            this.vMinScale.Name = "vMinScale";
            this.vMinScale.Size = new Size(78, 33);
            this.vMinScale.TabIndex = 90;
            this.vMinScale.Text = "0";
            this.vMinScale.TextAlign = ContentAlignment.MiddleCenter;
            this.vMinScale.Click += new EventHandler(this.vMinScale_Click);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.BackColor = Color.Transparent;
            this.label88.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label88.ForeColor = Color.White;
            this.label88.Location = new Point(41, 21);
            this.label88.Name = "label88";
            this.label88.Size = new Size(107, 25);
            this.label88.TabIndex = 89;
            this.label88.Text = "最小水料比";
            // 
            // panel51
            // 
            this.panel51.Controls.Add(this.label92);
            this.panel51.Controls.Add(this.vManyBranch);
            this.panel51.Location = new Point(582, 300);
            this.panel51.Margin = new Padding(0);
            this.panel51.Name = "panel51";
            this.panel51.Size = new Size(290, 60);
            this.panel51.TabIndex = 142;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.BackColor = Color.Transparent;
            this.label92.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label92.ForeColor = Color.White;
            this.label92.Location = new Point(16, 21);
            this.label92.Margin = new Padding(4, 0, 4, 0);
            this.label92.Name = "label92";
            this.label92.Size = new Size(132, 27);
            this.label92.TabIndex = 124;
            this.label92.Text = "分路多次饲喂";
            // 
            // vManyBranch
            // 
            this.vManyBranch.BackColor = Color.Transparent;
            this.vManyBranch.BackgroundImage = ((Image)(resources.GetObject("vManyBranch.BackgroundImage")));
            this.vManyBranch.BackgroundImageLayout = ImageLayout.Stretch;
            this.vManyBranch.CheckedImg = Properties.Resources.check_box_outline;
            this.vManyBranch.FlatAppearance.BorderSize = 0;
            this.vManyBranch.FlatStyle = FlatStyle.Flat;
            this.vManyBranch.IsChecked = false;
            this.vManyBranch.IsHandle = false;
            this.vManyBranch.Location = new Point(170, 16);
            this.vManyBranch.Margin = new Padding(4);
            this.vManyBranch.Name = "vManyBranch";
            this.vManyBranch.Size = new Size(36, 36);
            this.vManyBranch.TabIndex = 125;
            this.vManyBranch.UncheckedImg = ((Image)(resources.GetObject("vManyBranch.UncheckedImg")));
            this.vManyBranch.UseVisualStyleBackColor = false;
            // 
            // panel53
            // 
            this.panel53.Controls.Add(this.label95);
            this.panel53.Controls.Add(this.vFlowCtrl);
            this.panel53.Location = new Point(872, 300);
            this.panel53.Margin = new Padding(0);
            this.panel53.Name = "panel53";
            this.panel53.Size = new Size(290, 60);
            this.panel53.TabIndex = 143;
            this.panel53.Visible = false;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.BackColor = Color.Transparent;
            this.label95.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label95.ForeColor = Color.White;
            this.label95.Location = new Point(56, 21);
            this.label95.Margin = new Padding(4, 0, 4, 0);
            this.label95.Name = "label95";
            this.label95.Size = new Size(92, 27);
            this.label95.TabIndex = 124;
            this.label95.Text = "流量控制";
            // 
            // vFlowCtrl
            // 
            this.vFlowCtrl.BackColor = Color.Transparent;
            this.vFlowCtrl.BackgroundImage = ((Image)(resources.GetObject("vFlowCtrl.BackgroundImage")));
            this.vFlowCtrl.BackgroundImageLayout = ImageLayout.Stretch;
            this.vFlowCtrl.CheckedImg = Properties.Resources.check_box_outline;
            this.vFlowCtrl.FlatAppearance.BorderSize = 0;
            this.vFlowCtrl.FlatStyle = FlatStyle.Flat;
            this.vFlowCtrl.IsChecked = false;
            this.vFlowCtrl.IsHandle = false;
            this.vFlowCtrl.Location = new Point(170, 16);
            this.vFlowCtrl.Margin = new Padding(4);
            this.vFlowCtrl.Name = "vFlowCtrl";
            this.vFlowCtrl.Size = new Size(36, 36);
            this.vFlowCtrl.TabIndex = 125;
            this.vFlowCtrl.UncheckedImg = ((Image)(resources.GetObject("vFlowCtrl.UncheckedImg")));
            this.vFlowCtrl.UseVisualStyleBackColor = false;
            // 
            // panel61
            // 
            this.panel61.Controls.Add(this.label104);
            this.panel61.Controls.Add(this.vWithoutFeed);
            this.panel61.Location = new Point(1162, 300);
            this.panel61.Margin = new Padding(0);
            this.panel61.Name = "panel61";
            this.panel61.Size = new Size(290, 60);
            this.panel61.TabIndex = 145;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.BackColor = Color.Transparent;
            this.label104.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label104.ForeColor = Color.White;
            this.label104.Location = new Point(56, 21);
            this.label104.Margin = new Padding(4, 0, 4, 0);
            this.label104.Name = "label104";
            this.label104.Size = new Size(92, 27);
            this.label104.TabIndex = 124;
            this.label104.Text = "无料饲喂";
            // 
            // vWithoutFeed
            // 
            this.vWithoutFeed.BackColor = Color.Transparent;
            this.vWithoutFeed.BackgroundImage = ((Image)(resources.GetObject("vWithoutFeed.BackgroundImage")));
            this.vWithoutFeed.BackgroundImageLayout = ImageLayout.Stretch;
            this.vWithoutFeed.CheckedImg = Properties.Resources.check_box_outline;
            this.vWithoutFeed.FlatAppearance.BorderSize = 0;
            this.vWithoutFeed.FlatStyle = FlatStyle.Flat;
            this.vWithoutFeed.IsChecked = false;
            this.vWithoutFeed.IsHandle = false;
            this.vWithoutFeed.Location = new Point(170, 16);
            this.vWithoutFeed.Margin = new Padding(4);
            this.vWithoutFeed.Name = "vWithoutFeed";
            this.vWithoutFeed.Size = new Size(36, 36);
            this.vWithoutFeed.TabIndex = 125;
            this.vWithoutFeed.UncheckedImg = ((Image)(resources.GetObject("vWithoutFeed.UncheckedImg")));
            this.vWithoutFeed.UseVisualStyleBackColor = false;
            // 
            // panel20
            // 
            this.panel20.BackColor = Color.DodgerBlue;
            this.panel20.Controls.Add(this.label62);
            this.panel20.Dock = DockStyle.Top;
            this.panel20.Location = new Point(0, 0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new Size(1760, 32);
            this.panel20.TabIndex = 3;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.BackColor = Color.Transparent;
            this.label62.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label62.ForeColor = Color.White;
            this.label62.Location = new Point(12, 3);
            this.label62.Name = "label62";
            this.label62.Size = new Size(92, 27);
            this.label62.TabIndex = 93;
            this.label62.Text = "功能参数";
            // 
            // panel64
            // 
            this.panel64.BackColor = Color.Transparent;
            this.panel64.Controls.Add(this.label111);
            this.panel64.Controls.Add(this.vMixDredge);
            this.panel64.Controls.Add(this.label114);
            this.panel64.Location = new Point(1452, 300);
            this.panel64.Margin = new Padding(0);
            this.panel64.Name = "panel64";
            this.panel64.Size = new Size(290, 60);
            this.panel64.TabIndex = 146;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.BackColor = Color.Transparent;
            this.label111.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label111.ForeColor = Color.White;
            this.label111.Location = new Point(232, 22);
            this.label111.Name = "label111";
            this.label111.Size = new Size(38, 25);
            this.label111.TabIndex = 92;
            this.label111.Text = "KG";
            // 
            // vMixDredge
            // 
            this.vMixDredge.BackColor = Color.CornflowerBlue;
            this.vMixDredge.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vMixDredge.ForeColor = Color.White;
            this.vMixDredge.Location = new Point(150, 17);
            this.vMixDredge.Name = "vMixDredge";
            this.vMixDredge.Size = new Size(78, 33);
            this.vMixDredge.TabIndex = 90;
            this.vMixDredge.Text = "0";
            this.vMixDredge.TextAlign = ContentAlignment.MiddleCenter;
            this.vMixDredge.Click += new EventHandler(this.vMixDredge_Click);
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.BackColor = Color.Transparent;
            this.label114.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label114.ForeColor = Color.White;
            this.label114.Location = new Point(41, 21);
            this.label114.Name = "label114";
            this.label114.Size = new Size(107, 25);
            this.label114.TabIndex = 89;
            this.label114.Text = "混合前疏通";
            // 
            // ParamV3
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Silver;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.panel19);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "ParamV3";
            this.Size = new Size(1760, 1200);
            this.Load += new EventHandler(this.Param_Load);
            this.vFeedAlarmPl.ResumeLayout(false);
            this.vFeedAlarmPl.PerformLayout();
            this.vPushAlarmPl.ResumeLayout(false);
            this.vPushAlarmPl.PerformLayout();
            this.vChargeAlarmPl.ResumeLayout(false);
            this.vChargeAlarmPl.PerformLayout();
            this.vWaterAlarmPl.ResumeLayout(false);
            this.vWaterAlarmPl.PerformLayout();
            this.vChargeFlyPl.ResumeLayout(false);
            this.vChargeFlyPl.PerformLayout();
            this.vClearFlyPl.ResumeLayout(false);
            this.vClearFlyPl.PerformLayout();
            this.vClearSpeedPl.ResumeLayout(false);
            this.vClearSpeedPl.PerformLayout();
            this.vBackSpeedPl.ResumeLayout(false);
            this.vBackSpeedPl.PerformLayout();
            this.vWaterSpeedPl.ResumeLayout(false);
            this.vWaterSpeedPl.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.vUnitPanel.ResumeLayout(false);
            this.vUnitPanel.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.panel38.ResumeLayout(false);
            this.panel38.PerformLayout();
            this.panel45.ResumeLayout(false);
            this.panel45.PerformLayout();
            this.panel49.ResumeLayout(false);
            this.panel49.PerformLayout();
            this.panel52.ResumeLayout(false);
            this.panel52.PerformLayout();
            this.panel56.ResumeLayout(false);
            this.panel56.PerformLayout();
            this.panel57.ResumeLayout(false);
            this.panel57.PerformLayout();
            this.panel58.ResumeLayout(false);
            this.panel58.PerformLayout();
            this.panel59.ResumeLayout(false);
            this.panel59.PerformLayout();
            this.panel62.ResumeLayout(false);
            this.panel62.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.panel34.ResumeLayout(false);
            this.panel34.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.panel54.ResumeLayout(false);
            this.panel54.PerformLayout();
            this.panel55.ResumeLayout(false);
            this.panel55.PerformLayout();
            this.panel63.ResumeLayout(false);
            this.panel63.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel60.ResumeLayout(false);
            this.panel60.PerformLayout();
            this.vDrainSpeedPl.ResumeLayout(false);
            this.vDrainSpeedPl.PerformLayout();
            this.panel33.ResumeLayout(false);
            this.panel33.PerformLayout();
            this.panel39.ResumeLayout(false);
            this.panel39.PerformLayout();
            this.panel50.ResumeLayout(false);
            this.panel50.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.panel32.ResumeLayout(false);
            this.panel32.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            this.panel36.ResumeLayout(false);
            this.panel36.PerformLayout();
            this.panel37.ResumeLayout(false);
            this.panel37.PerformLayout();
            this.panel40.ResumeLayout(false);
            this.panel40.PerformLayout();
            this.panel41.ResumeLayout(false);
            this.panel41.PerformLayout();
            this.panel42.ResumeLayout(false);
            this.panel42.PerformLayout();
            this.panel43.ResumeLayout(false);
            this.panel43.PerformLayout();
            this.panel44.ResumeLayout(false);
            this.panel44.PerformLayout();
            this.panel48.ResumeLayout(false);
            this.panel48.PerformLayout();
            this.panel46.ResumeLayout(false);
            this.panel46.PerformLayout();
            this.panel47.ResumeLayout(false);
            this.panel47.PerformLayout();
            this.panel51.ResumeLayout(false);
            this.panel51.PerformLayout();
            this.panel53.ResumeLayout(false);
            this.panel53.PerformLayout();
            this.panel61.ResumeLayout(false);
            this.panel61.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel64.ResumeLayout(false);
            this.panel64.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
