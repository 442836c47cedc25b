/*
 * Runs the device maintenance form. Load copies each device's IsDebug and DeviceManager.IsOut into
 * the check buttons, subscribes log to the Log events of Main, Branch, MainInd, AscentInd and
 * MainVlt, and starts a 500 ms timer that refreshes the flow and weight labels. FormClosed undoes
 * the subscriptions and disposes the timer. The number boxes are filled only through the Key
 * keypad. Each valve button parses those boxes on every click and calls Branch or Main; a parse or
 * device exception is swallowed, so a bad entry sends nothing. The Changed handlers write each
 * check button's new state straight back to its device flag.
 */
namespace LineMaster
{
    using HZH_Controls.Forms;
    using LineCore;
    using LineDevice;
    using LineMaster.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Maintenance screen for the main and branch valve boards, the pump drive and the scales; it
    /// mirrors device debug flags and shows their log.
    /// </summary>
    public class Device : Form
    {
        /// <summary>
        /// Not in components, so Dispose never frees it; FormClosed does.
        /// </summary>
        private System.Windows.Forms.Timer mTimer;
        private IContainer components;
        private RichTextBox vLog;
        private PictureBox vBack;
        private Button vOpenAll;
        private Label label1;
        private GroupBox groupBox1;
        private Button vCloseAll;
        private TextBox vBranchAddr;
        private Label label36;
        private Label label2;
        private TextBox vBranchTotal;
        /// <summary>
        /// Each debug CheckButton mirrors one device's IsDebug; with IsHandle false, a click flips
        /// it before Changed fires.
        /// </summary>
        private CheckButton vAscentDebug;
        private Label label15;
        private CheckButton vWeightDebug;
        private Label label3;
        private CheckButton vVltDebug;
        private Label label4;
        private CheckButton vMainDebug;
        private Label label5;
        private CheckButton vBranchDebug;
        private Label label6;
        private Button vClearLog;
        private GroupBox groupBox2;
        private Label label7;
        private TextBox vMainVltSpeed;
        private Label label8;
        private Button vMainVltStart;
        private Button vMainVltStop;
        private Button vBranchSet;
        private Label label9;
        private TextBox vBranchPort;
        private Button vBranchOpen;
        private Button vBranchClose;
        private Button vBranchBroadcastOpen;
        private Button vBranchBroadcastClose;
        private GroupBox groupBox3;
        private Button vMainAllClose;
        private Button vMainAllOpen;
        private Button vMainClose;
        private Button vMainOpen;
        private TextBox vMainPort;
        private Label label10;
        private TextBox vMainNum;
        private Label label11;
        private TextBox vMainAddr;
        private Label label12;
        private Button vMainCloseAll;
        private Button vMainOpenAll;
        /// <summary>
        /// Mirrors DeviceManager.IsOut; Load reads the flag into it and vDevicePrint_Changed writes
        /// it back.
        /// </summary>
        private CheckButton vDevicePrint;
        private Label label13;
        /// <summary>
        /// Refreshed only while CoreManager.IsOpen, so otherwise it keeps its last text.
        /// </summary>
        private Label vRate;
        private Label vMainInd;
        private Label vAscentInd;
        private Button vMainValve;

        public Device()
        {
            this.InitializeComponent();
            // The Log handler passes its text to the UI thread before appending to vLog; with this
            // off, WinForms does not throw when a control is touched from another thread.
            CheckForIllegalCrossThreadCalls = false;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // 0x2000000 is WS_EX_COMPOSITED, which paints the form and its children
                // double-buffered to cut flicker on the many transparent controls.
                createParams.ExStyle |= 0x2000000;
                return createParams;
            }
        }

        /// <summary>
        /// Setting IsChecked in code only redraws the button and raises no Changed, so copying the
        /// flags into the buttons does not write them back to the devices.
        /// </summary>
        private void Device_Load(object sender, EventArgs e)
        {
            // Each cast assumes the DeviceManager member is an Rs485; otherwise Load throws here
            // before the handlers and the timer are set up.
            this.vWeightDebug.IsChecked = ((Rs485)DeviceManager.MainInd).IsDebug;
            this.vAscentDebug.IsChecked = ((Rs485)DeviceManager.AscentInd).IsDebug;
            this.vMainDebug.IsChecked = ((Rs485)DeviceManager.Main).IsDebug;
            this.vVltDebug.IsChecked = ((Rs485)DeviceManager.MainVlt).IsDebug;
            this.vBranchDebug.IsChecked = ((Rs485)DeviceManager.Branch).IsDebug;
            // Shows 0xa00 as "0A00", replacing the designer text "2560", which is the same value
            // in decimal. The box has no click handler, so it is display only.
            this.vMainAddr.Text = 0xa00.ToString("X4");
            this.vDevicePrint.IsChecked = DeviceManager.IsOut;
            ((Rs485)DeviceManager.Main).Log += new Action<string>(this.log);
            ((Rs485)DeviceManager.Branch).Log += new Action<string>(this.log);
            ((Rs485)DeviceManager.MainInd).Log += new Action<string>(this.log);
            ((Rs485)DeviceManager.AscentInd).Log += new Action<string>(this.log);
            ((Rs485)DeviceManager.MainVlt).Log += new Action<string>(this.log);
            // A Forms timer ticks on the UI thread, refreshing the readings every 500 ms.
            this.mTimer = new System.Windows.Forms.Timer();
            this.mTimer.Interval = 500;
            this.mTimer.Tick += new EventHandler(this.Timer_Tick);
            this.mTimer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The flow meter is read only while CoreManager.IsOpen; the scales are always
                // read. An exception skips the rest of that tick's labels.
                if (CoreManager.IsOpen)
                {
                    // N3 gives three decimals with group separators, so 1234.5 shows as 1,234.500
                    // under an en-US culture.
                    this.vRate.Text = string.Format("流量计： {0:N3} 立方米", DeviceManager.Flow.Rate);
                }
                this.vMainInd.Text = string.Format("主称： {0:N3} KG", DeviceManager.MainInd.Weight);
                this.vAscentInd.Text = string.Format("回水称： {0:N3} KG", DeviceManager.AscentInd.Weight);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The keypad always opens at 0, not at the box's current value. It writes w.ToString(), so
        /// a fractional entry later fails ushort.Parse and that click does nothing.
        /// </summary>
        private void setKeyborad(Control control)
        {
            Key key = new Key();
            // The Ok handler writes into the control it receives as s, and checks s for null
            // before setting Text.
            key.SetControl(control);
            key.SetNum(0.0);
            key.Ok += delegate (Control s, double w) {
                if (s != null)
                {
                    s.Text = w.ToString();
                }
                // Close runs even when s is null, so any Ok ends the dialog.
                key.Close();
            };
            // ShowDialog is modal, so the clicked box is filled, or left as it was, before the
            // click handler returns.
            key.ShowDialog();
        }

        private void log(string log)
        {
            // True when a device thread raises Log. BeginInvoke queues a re-call of log on the UI
            // thread without waiting, so the device thread is not held up by the form.
            if (this.vLog.InvokeRequired)
            {
                this.vLog.BeginInvoke(new Action<string>(this.log), log);
                return;
            }
            // Each entry is the local time to the millisecond, a '|' and the text, one entry per
            // line.
            this.vLog.AppendText(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + "|" + log + "\n");
        }

        /// <summary>
        /// Removing a new delegate works because delegates compare equal by target and method.
        /// Without this, the device objects keep calling log on this closed form.
        /// </summary>
        private void Device_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((Rs485)DeviceManager.Main).Log -= new Action<string>(this.log);
            ((Rs485)DeviceManager.Branch).Log -= new Action<string>(this.log);
            ((Rs485)DeviceManager.MainInd).Log -= new Action<string>(this.log);
            ((Rs485)DeviceManager.AscentInd).Log -= new Action<string>(this.log);
            ((Rs485)DeviceManager.MainVlt).Log -= new Action<string>(this.log);
            // mTimer is null if the form closes before Load has run.
            if (this.mTimer != null)
            {
                this.mTimer.Dispose();
            }
        }

        private void vOpenAll_Click(object sender, EventArgs e)
        {
            try
            {
                // The address box takes a decimal number whose last two digits become the low byte
                // and the rest the high byte: 1600 gives 16 * 0x100 + 0 = 0x1000, and 1623 gives
                // 0x1617. Any parse failure is swallowed and nothing is sent.
                ushort addr = (ushort)(((int.Parse(this.vBranchAddr.Text) / 100) * 0x100) + (int.Parse(this.vBranchAddr.Text) % 100));
                // vBranchTotal starts at 48, so a default click steps through ports 1 to 48. A
                // negative or non-integer entry makes ushort.Parse throw before anything is sent.
                ushort num = ushort.Parse(this.vBranchTotal.Text);
                // Sends ports 1 to num one after another; a count of 0 sends nothing. The loop
                // stops at the first port that returns false, so later ports are left as they
                // were.
                for (ushort i = 0; i < num; i = (ushort)(i + 1))
                {
                    // Port numbers are i + 1, so with num 3 the calls go to ports 1, 2 and 3.
                    if (!DeviceManager.Branch.OpenValve(addr, (ushort)(i + 1)))
                    {
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Mirror of vOpenAll_Click using CloseValve: the same address conversion, the same ports 1
        /// to num in order, and the same stop at the first false.
        /// </summary>
        private void vCloseAll_Click(object sender, EventArgs e)
        {
            try
            {
                ushort addr = (ushort)(((int.Parse(this.vBranchAddr.Text) / 100) * 0x100) + (int.Parse(this.vBranchAddr.Text) % 100));
                ushort num = ushort.Parse(this.vBranchTotal.Text);
                for (ushort i = 0; i < num; i = (ushort)(i + 1))
                {
                    if (!DeviceManager.Branch.CloseValve(addr, (ushort)(i + 1)))
                    {
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Changed fires after the click has flipped IsChecked, so the new state is what reaches
        /// the device. The other debug handlers below work the same way.
        /// </summary>
        private void vWeightDebug_Changed(object sender, EventArgs e)
        {
            ((Rs485)DeviceManager.MainInd).IsDebug = this.vWeightDebug.IsChecked;
        }

        private void vAscentDebug_Changed(object sender, EventArgs e)
        {
            ((Rs485)DeviceManager.AscentInd).IsDebug = this.vAscentDebug.IsChecked;
        }

        private void vVltDebug_Changed(object sender, EventArgs e)
        {
            ((Rs485)DeviceManager.MainVlt).IsDebug = this.vVltDebug.IsChecked;
        }

        private void vMainDebug_Changed(object sender, EventArgs e)
        {
            ((Rs485)DeviceManager.Main).IsDebug = this.vMainDebug.IsChecked;
        }

        private void vBranchDebug_Changed(object sender, EventArgs e)
        {
            ((Rs485)DeviceManager.Branch).IsDebug = this.vBranchDebug.IsChecked;
        }

        /// <summary>
        /// Close raises FormClosed, which detaches the log handlers and disposes the timer.
        /// </summary>
        private void vBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void vClearLog_Click(object sender, EventArgs e)
        {
            // Clears only the text already shown; the subscriptions stay, so new device lines keep
            // appending.
            this.vLog.Text = string.Empty;
        }

        /// <summary>
        /// Shared Click handler of every number box. The boxes are ReadOnly, so the keypad is the
        /// only way to change them.
        /// </summary>
        private void vNum_Click(object sender, EventArgs e)
        {
            this.setKeyborad(sender as Control);
        }

        private void vBranchSet_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same decimal-to-high/low-byte conversion as the valve buttons.
                ushort addr = (ushort)(((int.Parse(this.vBranchAddr.Text) / 100) * 0x100) + (int.Parse(this.vBranchAddr.Text) % 100));
                // Reached only if the address parses; one call, with no port.
                DeviceManager.Branch.SetAddr(addr);
            }
            catch (Exception)
            {
            }
        }

        private void vMainVltStart_Click(object sender, EventArgs e)
        {
            try
            {
                // With 60 the box is rewritten to 50 and SpeedRun(50) is sent; with -5 the box
                // becomes 0.
                int rate = int.Parse(this.vMainVltSpeed.Text);
                // Clamps to 0..50 and echoes the clamped value back to the box before sending.
                if (rate > 50)
                {
                    rate = 50;
                }
                else if (rate < 0)
                {
                    rate = 0;
                }
                this.vMainVltSpeed.Text = rate.ToString();
                DeviceManager.MainVlt.SpeedRun(rate);
            }
            catch (Exception)
            {
                // On a parse failure the box resets to 25 and nothing is sent to the drive.
                this.vMainVltSpeed.Text = "25";
            }
        }

        private void vMainVltStop_Click(object sender, EventArgs e)
        {
            DeviceManager.MainVlt.InertiaBrake();
        }

        /// <summary>
        /// Opens one port, vBranchPort (1 by default), on the address converted from vBranchAddr.
        /// </summary>
        private void vBranchOpen_Click(object sender, EventArgs e)
        {
            try
            {
                ushort addr = (ushort)(((int.Parse(this.vBranchAddr.Text) / 100) * 0x100) + (int.Parse(this.vBranchAddr.Text) % 100));
                // A port of 0 is sent as typed; only ushort.Parse limits the range to 0..65535.
                ushort num = ushort.Parse(this.vBranchPort.Text);
                // The result is ignored; a failed single open shows only in the device log.
                DeviceManager.Branch.OpenValve(addr, num);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as vBranchOpen_Click, but with CloseValve.
        /// </summary>
        private void vBranchClose_Click(object sender, EventArgs e)
        {
            try
            {
                ushort addr = (ushort)(((int.Parse(this.vBranchAddr.Text) / 100) * 0x100) + (int.Parse(this.vBranchAddr.Text) % 100));
                ushort num = ushort.Parse(this.vBranchPort.Text);
                DeviceManager.Branch.CloseValve(addr, num);
            }
            catch (Exception)
            {
            }
        }

        private void vBranchBroadcastOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // Fixed address that ignores the value typed into vBranchAddr.
                ushort addr = 0xf000;
                // BroadcastOpen gets only the address, so neither port box is read.
                DeviceManager.Branch.BroadcastOpen(addr);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Uses the same fixed 0xf000 as the broadcast open, again ignoring vBranchAddr.
        /// </summary>
        private void vBranchBroadcastClose_Click(object sender, EventArgs e)
        {
            try
            {
                ushort addr = 0xf000;
                DeviceManager.Branch.BroadcastClose(addr);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The main-board calls take only a port, so the address shown in vMainAddr plays no part
        /// in what is sent.
        /// </summary>
        private void vMainOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // An entry outside 0..65535 makes ushort.Parse throw, and the catch sends nothing.
                ushort port = ushort.Parse(this.vMainPort.Text);
                DeviceManager.Main.OpenValve(port);
            }
            catch (Exception)
            {
            }
        }

        private void vMainClose_Click(object sender, EventArgs e)
        {
            try
            {
                ushort port = ushort.Parse(this.vMainPort.Text);
                DeviceManager.Main.CloseValve(port);
            }
            catch (Exception)
            {
            }
        }

        private void vMainOpenAll_Click(object sender, EventArgs e)
        {
            try
            {
                // vMainNum starts at 30, so a default click sends ports 1 to 30.
                ushort num = ushort.Parse(this.vMainNum.Text);
                // Same sequence as the branch loop: ports 1 to num, stopping at the first false.
                for (ushort i = 0; i < num; i = (ushort)(i + 1))
                {
                    if (!DeviceManager.Main.OpenValve((ushort)(i + 1)))
                    {
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Close counterpart of vMainOpenAll_Click: ports 1 to vMainNum in order, stopping at the
        /// first false.
        /// </summary>
        private void vMainCloseAll_Click(object sender, EventArgs e)
        {
            try
            {
                ushort num = ushort.Parse(this.vMainNum.Text);
                for (ushort i = 0; i < num; i = (ushort)(i + 1))
                {
                    if (!DeviceManager.Main.CloseValve((ushort)(i + 1)))
                    {
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void vMainAllOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends the fixed value 0xff00 as the port in a single call instead of looping
                // over vMainNum.
                ushort addr = 0xff00;
                DeviceManager.Main.OpenValve(addr);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Passes the same fixed 0xff00 port value as the open-all button, this time to CloseValve.
        /// </summary>
        private void vMainAllClose_Click(object sender, EventArgs e)
        {
            try
            {
                ushort addr = 0xff00;
                DeviceManager.Main.CloseValve(addr);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checked sets IsOut to true and unchecked sets it to false; Load copied the starting
        /// value in.
        /// </summary>
        private void vDevicePrint_Changed(object sender, EventArgs e)
        {
            DeviceManager.IsOut = this.vDevicePrint.IsChecked;
        }

        /// <summary>
        /// The valve dialog is modal, yet the Forms timer still ticks meanwhile because ShowDialog
        /// keeps pumping messages.
        /// </summary>
        private void vMainValve_Click(object sender, EventArgs e)
        {
            new TankValve().ShowDialog();
        }

        /// <summary>
        /// Frees the designer components if there are any; mTimer is not among them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates and places every control and attaches every event handler of
        /// the form, Load and FormClosed included. The initial texts 1600, 48, 1, 30 and 25 are
        /// what the click handlers parse until the keypad changes them.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Device));
            this.vLog = new RichTextBox();
            this.vBack = new PictureBox();
            this.vOpenAll = new Button();
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.vBranchBroadcastClose = new Button();
            this.vBranchBroadcastOpen = new Button();
            this.vBranchClose = new Button();
            this.vBranchOpen = new Button();
            this.vBranchPort = new TextBox();
            this.label9 = new Label();
            this.vBranchSet = new Button();
            this.vBranchTotal = new TextBox();
            this.label2 = new Label();
            this.vBranchAddr = new TextBox();
            this.label36 = new Label();
            this.vCloseAll = new Button();
            this.label15 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.vClearLog = new Button();
            this.groupBox2 = new GroupBox();
            this.label7 = new Label();
            this.vMainVltSpeed = new TextBox();
            this.label8 = new Label();
            this.vMainVltStart = new Button();
            this.vMainVltStop = new Button();
            this.groupBox3 = new GroupBox();
            this.vMainAllClose = new Button();
            this.vMainAllOpen = new Button();
            this.vMainClose = new Button();
            this.vMainOpen = new Button();
            this.vMainPort = new TextBox();
            this.label10 = new Label();
            this.vMainNum = new TextBox();
            this.label11 = new Label();
            this.vMainAddr = new TextBox();
            this.label12 = new Label();
            this.vMainCloseAll = new Button();
            this.vMainOpenAll = new Button();
            this.label13 = new Label();
            this.vRate = new Label();
            this.vDevicePrint = new CheckButton();
            this.vBranchDebug = new CheckButton();
            this.vMainDebug = new CheckButton();
            this.vVltDebug = new CheckButton();
            this.vWeightDebug = new CheckButton();
            this.vAscentDebug = new CheckButton();
            this.vMainInd = new Label();
            this.vAscentInd = new Label();
            this.vMainValve = new Button();
            ((ISupportInitialize)this.vBack).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // vLog
            this.vLog.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vLog.Location = new Point(12, 358);
            this.vLog.Name = "vLog";
            this.vLog.Size = new Size(786, 398);
            this.vLog.TabIndex = 0;
            this.vLog.Text = "";
            // vBack
            this.vBack.BackColor = Color.Transparent;
            this.vBack.Image = Properties.Resources.backward;
            this.vBack.Location = new Point(60, 30);
            this.vBack.Name = "vBack";
            this.vBack.Size = new Size(65, 50);
            this.vBack.SizeMode = PictureBoxSizeMode.StretchImage;
            this.vBack.TabIndex = 13;
            this.vBack.TabStop = false;
            this.vBack.Click += new EventHandler(this.vBack_Click);
            // vOpenAll
            this.vOpenAll.BackColor = Color.DodgerBlue;
            this.vOpenAll.FlatAppearance.BorderSize = 0;
            this.vOpenAll.FlatStyle = FlatStyle.Flat;
            this.vOpenAll.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vOpenAll.ForeColor = Color.White;
            this.vOpenAll.Location = new Point(12, 116);
            this.vOpenAll.Name = "vOpenAll";
            this.vOpenAll.Size = new Size(151, 30);
            this.vOpenAll.TabIndex = 84;
            this.vOpenAll.Text = "依次打开所有阀门";
            this.vOpenAll.UseVisualStyleBackColor = false;
            this.vOpenAll.Click += new EventHandler(this.vOpenAll_Click);
            // label1
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("微软雅黑", 21.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label1.ForeColor = Color.WhiteSmoke;
            this.label1.Location = new Point(429, 41);
            this.label1.Name = "label1";
            this.label1.Size = new Size(133, 38);
            this.label1.TabIndex = 85;
            this.label1.Text = "设备调试";
            // groupBox1
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.vBranchBroadcastClose);
            this.groupBox1.Controls.Add(this.vBranchBroadcastOpen);
            this.groupBox1.Controls.Add(this.vBranchClose);
            this.groupBox1.Controls.Add(this.vBranchOpen);
            this.groupBox1.Controls.Add(this.vBranchPort);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.vBranchSet);
            this.groupBox1.Controls.Add(this.vBranchTotal);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.vBranchAddr);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.vCloseAll);
            this.groupBox1.Controls.Add(this.vOpenAll);
            this.groupBox1.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.groupBox1.ForeColor = Color.Cyan;
            this.groupBox1.Location = new Point(385, 120);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(340, 211);
            this.groupBox1.TabIndex = 86;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "分板";
            // vBranchBroadcastClose
            this.vBranchBroadcastClose.BackColor = Color.DodgerBlue;
            this.vBranchBroadcastClose.FlatAppearance.BorderSize = 0;
            this.vBranchBroadcastClose.FlatStyle = FlatStyle.Flat;
            this.vBranchBroadcastClose.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vBranchBroadcastClose.ForeColor = Color.White;
            this.vBranchBroadcastClose.Location = new Point(175, 159);
            this.vBranchBroadcastClose.Name = "vBranchBroadcastClose";
            this.vBranchBroadcastClose.Size = new Size(151, 30);
            this.vBranchBroadcastClose.TabIndex = 96;
            this.vBranchBroadcastClose.Text = "广播关闭";
            this.vBranchBroadcastClose.UseVisualStyleBackColor = false;
            this.vBranchBroadcastClose.Click += new EventHandler(this.vBranchBroadcastClose_Click);
            // vBranchBroadcastOpen
            this.vBranchBroadcastOpen.BackColor = Color.DodgerBlue;
            this.vBranchBroadcastOpen.FlatAppearance.BorderSize = 0;
            this.vBranchBroadcastOpen.FlatStyle = FlatStyle.Flat;
            this.vBranchBroadcastOpen.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vBranchBroadcastOpen.ForeColor = Color.White;
            this.vBranchBroadcastOpen.Location = new Point(12, 159);
            this.vBranchBroadcastOpen.Name = "vBranchBroadcastOpen";
            this.vBranchBroadcastOpen.Size = new Size(151, 30);
            this.vBranchBroadcastOpen.TabIndex = 95;
            this.vBranchBroadcastOpen.Text = "广播打开";
            this.vBranchBroadcastOpen.UseVisualStyleBackColor = false;
            this.vBranchBroadcastOpen.Click += new EventHandler(this.vBranchBroadcastOpen_Click);
            // vBranchClose
            this.vBranchClose.BackColor = Color.DodgerBlue;
            this.vBranchClose.FlatAppearance.BorderSize = 0;
            this.vBranchClose.FlatStyle = FlatStyle.Flat;
            this.vBranchClose.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vBranchClose.ForeColor = Color.White;
            this.vBranchClose.Location = new Point(258, 69);
            this.vBranchClose.Name = "vBranchClose";
            this.vBranchClose.Size = new Size(68, 30);
            this.vBranchClose.TabIndex = 94;
            this.vBranchClose.Text = "关闭";
            this.vBranchClose.UseVisualStyleBackColor = false;
            this.vBranchClose.Click += new EventHandler(this.vBranchClose_Click);
            // vBranchOpen
            this.vBranchOpen.BackColor = Color.DodgerBlue;
            this.vBranchOpen.FlatAppearance.BorderSize = 0;
            this.vBranchOpen.FlatStyle = FlatStyle.Flat;
            this.vBranchOpen.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vBranchOpen.ForeColor = Color.White;
            this.vBranchOpen.Location = new Point(165, 69);
            this.vBranchOpen.Name = "vBranchOpen";
            this.vBranchOpen.Size = new Size(68, 30);
            this.vBranchOpen.TabIndex = 93;
            this.vBranchOpen.Text = "打开";
            this.vBranchOpen.UseVisualStyleBackColor = false;
            this.vBranchOpen.Click += new EventHandler(this.vBranchOpen_Click);
            // vBranchPort
            this.vBranchPort.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vBranchPort.Location = new Point(59, 70);
            this.vBranchPort.Name = "vBranchPort";
            this.vBranchPort.ReadOnly = true;
            this.vBranchPort.Size = new Size(62, 29);
            this.vBranchPort.TabIndex = 92;
            this.vBranchPort.Text = "1";
            this.vBranchPort.Click += new EventHandler(this.vNum_Click);
            // label9
            this.label9.AutoSize = true;
            this.label9.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(14, 71);
            this.label9.Name = "label9";
            this.label9.Size = new Size(42, 21);
            this.label9.TabIndex = 91;
            this.label9.Text = "端口";
            // vBranchSet
            this.vBranchSet.BackColor = Color.DodgerBlue;
            this.vBranchSet.FlatAppearance.BorderSize = 0;
            this.vBranchSet.FlatStyle = FlatStyle.Flat;
            this.vBranchSet.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vBranchSet.ForeColor = Color.White;
            this.vBranchSet.Location = new Point(128, 28);
            this.vBranchSet.Name = "vBranchSet";
            this.vBranchSet.Size = new Size(68, 30);
            this.vBranchSet.TabIndex = 90;
            this.vBranchSet.Text = "设置";
            this.vBranchSet.UseVisualStyleBackColor = false;
            this.vBranchSet.Click += new EventHandler(this.vBranchSet_Click);
            // vBranchTotal
            this.vBranchTotal.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vBranchTotal.Location = new Point(271, 31);
            this.vBranchTotal.Name = "vBranchTotal";
            this.vBranchTotal.ReadOnly = true;
            this.vBranchTotal.Size = new Size(54, 29);
            this.vBranchTotal.TabIndex = 89;
            this.vBranchTotal.Text = "48";
            this.vBranchTotal.Click += new EventHandler(this.vNum_Click);
            // label2
            this.label2.AutoSize = true;
            this.label2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(207, 32);
            this.label2.Name = "label2";
            this.label2.Size = new Size(58, 21);
            this.label2.TabIndex = 88;
            this.label2.Text = "端口数";
            // vBranchAddr
            this.vBranchAddr.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vBranchAddr.Location = new Point(59, 29);
            this.vBranchAddr.Name = "vBranchAddr";
            this.vBranchAddr.ReadOnly = true;
            this.vBranchAddr.Size = new Size(62, 29);
            this.vBranchAddr.TabIndex = 87;
            this.vBranchAddr.Text = "1600";
            this.vBranchAddr.Click += new EventHandler(this.vNum_Click);
            // label36
            this.label36.AutoSize = true;
            this.label36.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label36.ForeColor = Color.White;
            this.label36.Location = new Point(14, 32);
            this.label36.Name = "label36";
            this.label36.Size = new Size(42, 21);
            this.label36.TabIndex = 86;
            this.label36.Text = "地址";
            // vCloseAll
            this.vCloseAll.BackColor = Color.DodgerBlue;
            this.vCloseAll.FlatAppearance.BorderSize = 0;
            this.vCloseAll.FlatStyle = FlatStyle.Flat;
            this.vCloseAll.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vCloseAll.ForeColor = Color.White;
            this.vCloseAll.Location = new Point(175, 116);
            this.vCloseAll.Name = "vCloseAll";
            this.vCloseAll.Size = new Size(151, 30);
            this.vCloseAll.TabIndex = 85;
            this.vCloseAll.Text = "依次关闭所有阀门";
            this.vCloseAll.UseVisualStyleBackColor = false;
            this.vCloseAll.Click += new EventHandler(this.vCloseAll_Click);
            // label15
            this.label15.AutoSize = true;
            this.label15.BackColor = Color.Transparent;
            this.label15.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label15.ForeColor = Color.White;
            this.label15.Location = new Point(832, 401);
            this.label15.Name = "label15";
            this.label15.Size = new Size(107, 25);
            this.label15.TabIndex = 87;
            this.label15.Text = "回水称调试";
            // label3
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(852, 358);
            this.label3.Name = "label3";
            this.label3.Size = new Size(88, 25);
            this.label3.TabIndex = 89;
            this.label3.Text = "主称调试";
            // label4
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(832, 444);
            this.label4.Name = "label4";
            this.label4.Size = new Size(107, 25);
            this.label4.TabIndex = 91;
            this.label4.Text = "变频器调试";
            // label5
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(852, 487);
            this.label5.Name = "label5";
            this.label5.Size = new Size(88, 25);
            this.label5.TabIndex = 93;
            this.label5.Text = "主板调试";
            // label6
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(852, 530);
            this.label6.Name = "label6";
            this.label6.Size = new Size(88, 25);
            this.label6.TabIndex = 95;
            this.label6.Text = "分板调试";
            // vClearLog
            this.vClearLog.BackColor = Color.DodgerBlue;
            this.vClearLog.BackgroundImage = Properties.Resources.clear;
            this.vClearLog.BackgroundImageLayout = ImageLayout.Stretch;
            this.vClearLog.FlatAppearance.BorderSize = 0;
            this.vClearLog.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.vClearLog.FlatStyle = FlatStyle.Flat;
            this.vClearLog.ForeColor = Color.White;
            this.vClearLog.Location = new Point(818, 669);
            this.vClearLog.Name = "vClearLog";
            this.vClearLog.Size = new Size(30, 30);
            this.vClearLog.TabIndex = 97;
            this.vClearLog.Text = "x";
            this.vClearLog.UseVisualStyleBackColor = false;
            this.vClearLog.Click += new EventHandler(this.vClearLog_Click);
            // groupBox2
            this.groupBox2.BackColor = Color.Transparent;
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.vMainVltSpeed);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.vMainVltStart);
            this.groupBox2.Controls.Add(this.vMainVltStop);
            this.groupBox2.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.groupBox2.ForeColor = Color.Cyan;
            this.groupBox2.Location = new Point(748, 120);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(248, 117);
            this.groupBox2.TabIndex = 98;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "变频器";
            // label7
            this.label7.AutoSize = true;
            this.label7.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(19, 33);
            this.label7.Name = "label7";
            this.label7.Size = new Size(42, 21);
            this.label7.TabIndex = 8;
            this.label7.Text = "频率";
            // vMainVltSpeed
            this.vMainVltSpeed.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vMainVltSpeed.Location = new Point(61, 30);
            this.vMainVltSpeed.Name = "vMainVltSpeed";
            this.vMainVltSpeed.ReadOnly = true;
            this.vMainVltSpeed.Size = new Size(52, 29);
            this.vMainVltSpeed.TabIndex = 4;
            this.vMainVltSpeed.Text = "25";
            this.vMainVltSpeed.Click += new EventHandler(this.vNum_Click);
            // label8
            this.label8.AutoSize = true;
            this.label8.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(114, 34);
            this.label8.Name = "label8";
            this.label8.Size = new Size(32, 21);
            this.label8.TabIndex = 5;
            this.label8.Text = "HZ";
            // vMainVltStart
            this.vMainVltStart.BackColor = Color.DodgerBlue;
            this.vMainVltStart.FlatAppearance.BorderSize = 0;
            this.vMainVltStart.FlatStyle = FlatStyle.Flat;
            this.vMainVltStart.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vMainVltStart.ForeColor = Color.White;
            this.vMainVltStart.Location = new Point(16, 69);
            this.vMainVltStart.Name = "vMainVltStart";
            this.vMainVltStart.Size = new Size(100, 33);
            this.vMainVltStart.TabIndex = 3;
            this.vMainVltStart.Text = "运行";
            this.vMainVltStart.UseVisualStyleBackColor = false;
            this.vMainVltStart.Click += new EventHandler(this.vMainVltStart_Click);
            // vMainVltStop
            this.vMainVltStop.BackColor = Color.DodgerBlue;
            this.vMainVltStop.FlatAppearance.BorderSize = 0;
            this.vMainVltStop.FlatStyle = FlatStyle.Flat;
            this.vMainVltStop.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vMainVltStop.ForeColor = Color.White;
            this.vMainVltStop.Location = new Point(131, 69);
            this.vMainVltStop.Name = "vMainVltStop";
            this.vMainVltStop.Size = new Size(100, 33);
            this.vMainVltStop.TabIndex = 1;
            this.vMainVltStop.Text = "停止";
            this.vMainVltStop.UseVisualStyleBackColor = false;
            this.vMainVltStop.Click += new EventHandler(this.vMainVltStop_Click);
            // groupBox3
            this.groupBox3.BackColor = Color.Transparent;
            this.groupBox3.Controls.Add(this.vMainAllClose);
            this.groupBox3.Controls.Add(this.vMainAllOpen);
            this.groupBox3.Controls.Add(this.vMainClose);
            this.groupBox3.Controls.Add(this.vMainOpen);
            this.groupBox3.Controls.Add(this.vMainPort);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.vMainNum);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.vMainAddr);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.vMainCloseAll);
            this.groupBox3.Controls.Add(this.vMainOpenAll);
            this.groupBox3.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.groupBox3.ForeColor = Color.Cyan;
            this.groupBox3.Location = new Point(24, 120);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(340, 211);
            this.groupBox3.TabIndex = 99;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "主板";
            // vMainAllClose
            this.vMainAllClose.BackColor = Color.DodgerBlue;
            this.vMainAllClose.FlatAppearance.BorderSize = 0;
            this.vMainAllClose.FlatStyle = FlatStyle.Flat;
            this.vMainAllClose.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vMainAllClose.ForeColor = Color.White;
            this.vMainAllClose.Location = new Point(175, 159);
            this.vMainAllClose.Name = "vMainAllClose";
            this.vMainAllClose.Size = new Size(151, 30);
            this.vMainAllClose.TabIndex = 96;
            this.vMainAllClose.Text = "全部关闭";
            this.vMainAllClose.UseVisualStyleBackColor = false;
            this.vMainAllClose.Click += new EventHandler(this.vMainAllClose_Click);
            // vMainAllOpen
            this.vMainAllOpen.BackColor = Color.DodgerBlue;
            this.vMainAllOpen.FlatAppearance.BorderSize = 0;
            this.vMainAllOpen.FlatStyle = FlatStyle.Flat;
            this.vMainAllOpen.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vMainAllOpen.ForeColor = Color.White;
            this.vMainAllOpen.Location = new Point(12, 159);
            this.vMainAllOpen.Name = "vMainAllOpen";
            this.vMainAllOpen.Size = new Size(151, 30);
            this.vMainAllOpen.TabIndex = 95;
            this.vMainAllOpen.Text = "全部打开";
            this.vMainAllOpen.UseVisualStyleBackColor = false;
            this.vMainAllOpen.Click += new EventHandler(this.vMainAllOpen_Click);
            // vMainClose
            this.vMainClose.BackColor = Color.DodgerBlue;
            this.vMainClose.FlatAppearance.BorderSize = 0;
            this.vMainClose.FlatStyle = FlatStyle.Flat;
            this.vMainClose.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vMainClose.ForeColor = Color.White;
            this.vMainClose.Location = new Point(258, 69);
            this.vMainClose.Name = "vMainClose";
            this.vMainClose.Size = new Size(68, 30);
            this.vMainClose.TabIndex = 94;
            this.vMainClose.Text = "关闭";
            this.vMainClose.UseVisualStyleBackColor = false;
            this.vMainClose.Click += new EventHandler(this.vMainClose_Click);
            // vMainOpen
            this.vMainOpen.BackColor = Color.DodgerBlue;
            this.vMainOpen.FlatAppearance.BorderSize = 0;
            this.vMainOpen.FlatStyle = FlatStyle.Flat;
            this.vMainOpen.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vMainOpen.ForeColor = Color.White;
            this.vMainOpen.Location = new Point(165, 69);
            this.vMainOpen.Name = "vMainOpen";
            this.vMainOpen.Size = new Size(68, 30);
            this.vMainOpen.TabIndex = 93;
            this.vMainOpen.Text = "打开";
            this.vMainOpen.UseVisualStyleBackColor = false;
            this.vMainOpen.Click += new EventHandler(this.vMainOpen_Click);
            // vMainPort
            this.vMainPort.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vMainPort.Location = new Point(59, 70);
            this.vMainPort.Name = "vMainPort";
            this.vMainPort.ReadOnly = true;
            this.vMainPort.Size = new Size(62, 29);
            this.vMainPort.TabIndex = 92;
            this.vMainPort.Text = "1";
            this.vMainPort.Click += new EventHandler(this.vNum_Click);
            // label10
            this.label10.AutoSize = true;
            this.label10.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label10.ForeColor = Color.White;
            this.label10.Location = new Point(14, 71);
            this.label10.Name = "label10";
            this.label10.Size = new Size(42, 21);
            this.label10.TabIndex = 91;
            this.label10.Text = "端口";
            // vMainNum
            this.vMainNum.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vMainNum.Location = new Point(227, 31);
            this.vMainNum.Name = "vMainNum";
            this.vMainNum.ReadOnly = true;
            this.vMainNum.Size = new Size(54, 29);
            this.vMainNum.TabIndex = 89;
            this.vMainNum.Text = "30";
            this.vMainNum.Click += new EventHandler(this.vNum_Click);
            // label11
            this.label11.AutoSize = true;
            this.label11.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label11.ForeColor = Color.White;
            this.label11.Location = new Point(163, 32);
            this.label11.Name = "label11";
            this.label11.Size = new Size(58, 21);
            this.label11.TabIndex = 88;
            this.label11.Text = "端口数";
            // vMainAddr
            this.vMainAddr.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vMainAddr.Location = new Point(59, 29);
            this.vMainAddr.Name = "vMainAddr";
            this.vMainAddr.ReadOnly = true;
            this.vMainAddr.Size = new Size(62, 29);
            this.vMainAddr.TabIndex = 87;
            this.vMainAddr.Text = "2560";
            // label12
            this.label12.AutoSize = true;
            this.label12.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label12.ForeColor = Color.White;
            this.label12.Location = new Point(14, 32);
            this.label12.Name = "label12";
            this.label12.Size = new Size(42, 21);
            this.label12.TabIndex = 86;
            this.label12.Text = "地址";
            // vMainCloseAll
            this.vMainCloseAll.BackColor = Color.DodgerBlue;
            this.vMainCloseAll.FlatAppearance.BorderSize = 0;
            this.vMainCloseAll.FlatStyle = FlatStyle.Flat;
            this.vMainCloseAll.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vMainCloseAll.ForeColor = Color.White;
            this.vMainCloseAll.Location = new Point(175, 116);
            this.vMainCloseAll.Name = "vMainCloseAll";
            this.vMainCloseAll.Size = new Size(151, 30);
            this.vMainCloseAll.TabIndex = 85;
            this.vMainCloseAll.Text = "依次关闭所有阀门";
            this.vMainCloseAll.UseVisualStyleBackColor = false;
            this.vMainCloseAll.Click += new EventHandler(this.vMainCloseAll_Click);
            // vMainOpenAll
            this.vMainOpenAll.BackColor = Color.DodgerBlue;
            this.vMainOpenAll.FlatAppearance.BorderSize = 0;
            this.vMainOpenAll.FlatStyle = FlatStyle.Flat;
            this.vMainOpenAll.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vMainOpenAll.ForeColor = Color.White;
            this.vMainOpenAll.Location = new Point(12, 116);
            this.vMainOpenAll.Name = "vMainOpenAll";
            this.vMainOpenAll.Size = new Size(151, 30);
            this.vMainOpenAll.TabIndex = 84;
            this.vMainOpenAll.Text = "依次打开所有阀门";
            this.vMainOpenAll.UseVisualStyleBackColor = false;
            this.vMainOpenAll.Click += new EventHandler(this.vMainOpenAll_Click);
            // label13
            this.label13.AutoSize = true;
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label13.ForeColor = Color.White;
            this.label13.Location = new Point(814, 724);
            this.label13.Name = "label13";
            this.label13.Size = new Size(88, 25);
            this.label13.TabIndex = 101;
            this.label13.Text = "文件输出";
            // vRate
            this.vRate.AutoSize = true;
            this.vRate.BackColor = Color.DodgerBlue;
            this.vRate.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vRate.ForeColor = Color.White;
            this.vRate.Location = new Point(753, 251);
            this.vRate.Name = "vRate";
            this.vRate.Size = new Size(141, 21);
            this.vRate.TabIndex = 8;
            this.vRate.Text = "流量计： 0 立方米";
            // vDevicePrint
            this.vDevicePrint.BackColor = Color.Transparent;
            this.vDevicePrint.BackgroundImage = (Image)resources.GetObject("vDevicePrint.BackgroundImage");
            this.vDevicePrint.BackgroundImageLayout = ImageLayout.Stretch;
            this.vDevicePrint.CheckedImg = Properties.Resources.check_box_outline;
            this.vDevicePrint.FlatAppearance.BorderSize = 0;
            this.vDevicePrint.FlatStyle = FlatStyle.Flat;
            this.vDevicePrint.IsChecked = false;
            this.vDevicePrint.IsHandle = false;
            this.vDevicePrint.Location = new Point(909, 720);
            this.vDevicePrint.Name = "vDevicePrint";
            this.vDevicePrint.Size = new Size(36, 36);
            this.vDevicePrint.TabIndex = 100;
            this.vDevicePrint.UncheckedImg = (Image)resources.GetObject("vDevicePrint.UncheckedImg");
            this.vDevicePrint.UseVisualStyleBackColor = false;
            this.vDevicePrint.Changed += new EventHandler(this.vDevicePrint_Changed);
            // vBranchDebug
            this.vBranchDebug.BackColor = Color.Transparent;
            this.vBranchDebug.BackgroundImage = (Image)resources.GetObject("vBranchDebug.BackgroundImage");
            this.vBranchDebug.BackgroundImageLayout = ImageLayout.Stretch;
            this.vBranchDebug.CheckedImg = Properties.Resources.check_box_outline;
            this.vBranchDebug.FlatAppearance.BorderSize = 0;
            this.vBranchDebug.FlatStyle = FlatStyle.Flat;
            this.vBranchDebug.IsChecked = false;
            this.vBranchDebug.IsHandle = false;
            this.vBranchDebug.Location = new Point(952, 527);
            this.vBranchDebug.Name = "vBranchDebug";
            this.vBranchDebug.Size = new Size(36, 36);
            this.vBranchDebug.TabIndex = 96;
            this.vBranchDebug.UncheckedImg = (Image)resources.GetObject("vBranchDebug.UncheckedImg");
            this.vBranchDebug.UseVisualStyleBackColor = false;
            this.vBranchDebug.Changed += new EventHandler(this.vBranchDebug_Changed);
            // vMainDebug
            this.vMainDebug.BackColor = Color.Transparent;
            this.vMainDebug.BackgroundImage = (Image)resources.GetObject("vMainDebug.BackgroundImage");
            this.vMainDebug.BackgroundImageLayout = ImageLayout.Stretch;
            this.vMainDebug.CheckedImg = Properties.Resources.check_box_outline;
            this.vMainDebug.FlatAppearance.BorderSize = 0;
            this.vMainDebug.FlatStyle = FlatStyle.Flat;
            this.vMainDebug.IsChecked = false;
            this.vMainDebug.IsHandle = false;
            this.vMainDebug.Location = new Point(952, 484);
            this.vMainDebug.Name = "vMainDebug";
            this.vMainDebug.Size = new Size(36, 36);
            this.vMainDebug.TabIndex = 94;
            this.vMainDebug.UncheckedImg = (Image)resources.GetObject("vMainDebug.UncheckedImg");
            this.vMainDebug.UseVisualStyleBackColor = false;
            this.vMainDebug.Changed += new EventHandler(this.vMainDebug_Changed);
            // vVltDebug
            this.vVltDebug.BackColor = Color.Transparent;
            this.vVltDebug.BackgroundImage = (Image)resources.GetObject("vVltDebug.BackgroundImage");
            this.vVltDebug.BackgroundImageLayout = ImageLayout.Stretch;
            this.vVltDebug.CheckedImg = Properties.Resources.check_box_outline;
            this.vVltDebug.FlatAppearance.BorderSize = 0;
            this.vVltDebug.FlatStyle = FlatStyle.Flat;
            this.vVltDebug.IsChecked = false;
            this.vVltDebug.IsHandle = false;
            this.vVltDebug.Location = new Point(952, 441);
            this.vVltDebug.Name = "vVltDebug";
            this.vVltDebug.Size = new Size(36, 36);
            this.vVltDebug.TabIndex = 92;
            this.vVltDebug.UncheckedImg = (Image)resources.GetObject("vVltDebug.UncheckedImg");
            this.vVltDebug.UseVisualStyleBackColor = false;
            this.vVltDebug.Changed += new EventHandler(this.vVltDebug_Changed);
            // vWeightDebug
            this.vWeightDebug.BackColor = Color.Transparent;
            this.vWeightDebug.BackgroundImage = (Image)resources.GetObject("vWeightDebug.BackgroundImage");
            this.vWeightDebug.BackgroundImageLayout = ImageLayout.Stretch;
            this.vWeightDebug.CheckedImg = Properties.Resources.check_box_outline;
            this.vWeightDebug.FlatAppearance.BorderSize = 0;
            this.vWeightDebug.FlatStyle = FlatStyle.Flat;
            this.vWeightDebug.IsChecked = false;
            this.vWeightDebug.IsHandle = false;
            this.vWeightDebug.Location = new Point(952, 355);
            this.vWeightDebug.Name = "vWeightDebug";
            this.vWeightDebug.Size = new Size(36, 36);
            this.vWeightDebug.TabIndex = 90;
            this.vWeightDebug.UncheckedImg = (Image)resources.GetObject("vWeightDebug.UncheckedImg");
            this.vWeightDebug.UseVisualStyleBackColor = false;
            this.vWeightDebug.Changed += new EventHandler(this.vWeightDebug_Changed);
            // vAscentDebug
            this.vAscentDebug.BackColor = Color.Transparent;
            this.vAscentDebug.BackgroundImage = (Image)resources.GetObject("vAscentDebug.BackgroundImage");
            this.vAscentDebug.BackgroundImageLayout = ImageLayout.Stretch;
            this.vAscentDebug.CheckedImg = Properties.Resources.check_box_outline;
            this.vAscentDebug.FlatAppearance.BorderSize = 0;
            this.vAscentDebug.FlatStyle = FlatStyle.Flat;
            this.vAscentDebug.IsChecked = false;
            this.vAscentDebug.IsHandle = false;
            this.vAscentDebug.Location = new Point(952, 398);
            this.vAscentDebug.Name = "vAscentDebug";
            this.vAscentDebug.Size = new Size(36, 36);
            this.vAscentDebug.TabIndex = 88;
            this.vAscentDebug.UncheckedImg = (Image)resources.GetObject("vAscentDebug.UncheckedImg");
            this.vAscentDebug.UseVisualStyleBackColor = false;
            this.vAscentDebug.Changed += new EventHandler(this.vAscentDebug_Changed);
            // vMainInd
            this.vMainInd.AutoSize = true;
            this.vMainInd.BackColor = Color.DodgerBlue;
            this.vMainInd.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vMainInd.ForeColor = Color.White;
            this.vMainInd.Location = new Point(753, 281);
            this.vMainInd.Name = "vMainInd";
            this.vMainInd.Size = new Size(99, 21);
            this.vMainInd.TabIndex = 102;
            this.vMainInd.Text = "主称： 0 KG";
            // vAscentInd
            this.vAscentInd.AutoSize = true;
            this.vAscentInd.BackColor = Color.DodgerBlue;
            this.vAscentInd.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vAscentInd.ForeColor = Color.White;
            this.vAscentInd.Location = new Point(753, 310);
            this.vAscentInd.Name = "vAscentInd";
            this.vAscentInd.Size = new Size(115, 21);
            this.vAscentInd.TabIndex = 103;
            this.vAscentInd.Text = "回水称： 0 KG";
            // vMainValve
            this.vMainValve.BackColor = Color.DodgerBlue;
            this.vMainValve.FlatAppearance.BorderSize = 0;
            this.vMainValve.FlatStyle = FlatStyle.Flat;
            this.vMainValve.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.vMainValve.ForeColor = Color.White;
            this.vMainValve.Location = new Point(272, 84);
            this.vMainValve.Name = "vMainValve";
            this.vMainValve.Size = new Size(92, 30);
            this.vMainValve.TabIndex = 104;
            this.vMainValve.Text = "主阀配置";
            this.vMainValve.UseVisualStyleBackColor = false;
            this.vMainValve.Click += new EventHandler(this.vMainValve_Click);
            // Device
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(64, 80, 141);
            this.BackgroundImage = Properties.Resources.BgImg;
            this.ClientSize = new Size(1024, 768);
            this.Controls.Add(this.vMainValve);
            this.Controls.Add(this.vAscentInd);
            this.Controls.Add(this.vMainInd);
            this.Controls.Add(this.vRate);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.vDevicePrint);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.vClearLog);
            this.Controls.Add(this.vBranchDebug);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.vMainDebug);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.vVltDebug);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.vWeightDebug);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.vAscentDebug);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vBack);
            this.Controls.Add(this.vLog);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "Device";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormClosed += new FormClosedEventHandler(this.Device_FormClosed);
            this.Load += new EventHandler(this.Device_Load);
            ((ISupportInitialize)this.vBack).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
