/*
 * Implements a manual test screen for the feeding line: operators can toggle single valves, run
 * the frequency inverter, and start one named function group at a time through DeviceManager.Opt.
 * Test_Load binds the branch list and the valve numbers, subscribes to the RS485 logs and starts a
 * 500 ms timer, and Timer_Tick then repaints every valve, level and weight indicator from live
 * device state. The static FuncGroup holds the running group. Every start handler needs it empty,
 * and stopAll clears it again. A group can also be ended automatically: when a weight check box is
 * ticked, a background thread in toMainWeight or toAscentWeight polls a scale until the target is
 * reached and then calls stopAll.
 */
using HZH_Controls;
using HZH_Controls.Forms;
using LineCore;
using LineData;
using LineData.Models;
using LineDevice;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace LineMaster
{
    public partial class Test : Form
    {
        /// <summary>
        /// The single weight-watcher thread; the main-scale and return-water-scale watchers share
        /// it, so starting either one aborts any watcher already running.
        /// </summary>
        Thread mThread;
        /// <summary>
        /// UI-thread timer created in Test_Load that drives Timer_Tick; it is disposed in
        /// Test_FormClosed.
        /// </summary>
        System.Windows.Forms.Timer mTimer;
        /// <summary>
        /// Branch rows bound to vBranch; row indexes in vBranch are positions in this list, which
        /// the cell handlers rely on.
        /// </summary>
        List<BranchModel> mBranch;
        /// <summary>
        /// Branch and field positions last chosen by a start handler; they are passed to every Opt
        /// call, including the stop call in stopAll, and stay 0 until a handler that reads the
        /// grids sets them.
        /// </summary>
        int mBranchIndex = 0;
        int mFieldIndex = 0;

        /// <summary>
        /// Code of the running function group, or null/empty when none runs; it is static, so a
        /// group started from one Test instance is still recorded when another instance opens, and
        /// setFunc then shows it.
        /// </summary>
        public static string FuncGroup;

        public Test()
        {
            InitializeComponent();
            initView();
        }

        /// <summary>
        /// 双缓冲
        /// </summary>
        protected override CreateParams CreateParams
        {
            // Takes the base window parameters and ORs in the extended style bit, so the form and
            // its child controls are composited together when they paint.
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        void initView()
        {
            // Turned off because the watcher thread reaches stopAll and setFunc, which write
            // vStatus.Text from outside the UI thread; with this flag off, WinForms does not throw
            // for those calls.
            CheckForIllegalCrossThreadCalls = false;
            StartPosition = FormStartPosition.CenterScreen;

            // Columns come only from the designer, where each one is mapped to a model property
            // through DataPropertyName; auto-generation would add extra columns and shift the
            // fixed column indexes used by the cell handlers.
            vBranch.AutoGenerateColumns = false;
            vField.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Shows the running group in vStatus by finding the entry in GetOptDefine whose Value
        /// equals FuncGroup and displaying its Key; if no entry matches, vStatus keeps its previous
        /// text.
        /// </summary>
        void setFunc()
        {
            if (string.IsNullOrEmpty(FuncGroup))
            {
                vStatus.Text = "停止";
            }
            else
            {
                foreach (var s in DeviceManager.GetOptDefine())
                {
                    if (FuncGroup == s.Value)
                    {
                        vStatus.Text = s.Key;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Opens a modal numeric keypad for one of the read-only text boxes, which are routed here
        /// through vNum_Click; the keypad starts at 0 and its Ok handler writes the entered value
        /// back into the control it was given.
        /// </summary>
        void setKeyborad(Control control)
        {
            Key key = new Key();

            key.SetControl(control);
            key.SetNum(0);
            key.Ok += (s, w) =>
            {
                if (s != null)
                {
                    s.Text = w.ToString();
                }
                key.Close();
            };
            key.ShowDialog();
        }

        Bitmap getImage(ushort valve)
        {
            if (DeviceManager.Main.GetValveStatus(valve) != ValveCmd.ValveParam.Close)
            {
                return Properties.Resources.check_box_outline;
            }
            return Properties.Resources.check_box_outline_blank;
        }

        Bitmap getStatus(bool status)
        {
            if (status)
            {
                return Properties.Resources.check_box_outline;
            }
            return Properties.Resources.check_box_outline_blank;
        }

        /// <summary>
        /// Any valve status other than Close, an open valve or any other reported state alike,
        /// paints the button green; only Close gives gray.
        /// </summary>
        Color getColor(ushort valve)
        {
            if (DeviceManager.Main.GetValveStatus(valve) != ValveCmd.ValveParam.Close)
            {
                return Color.FromArgb(56, 189, 21);
            }
            return Color.Gray;
        }

        /// <summary>
        /// Called on every timer tick: the two Refresh calls make the grids repaint, so their
        /// CellPainting handlers query branch valve status again, and then each main-board button
        /// and level picture is recolored from the current status.
        /// </summary>
        void freshDevice()
        {
            vBranch.Refresh();
            vField.Refresh();

            vMainIn.BackColor = getColor(DeviceManager.GetValveNum(ValveConst.MainIn.Code));
            vMainOut.BackColor = getColor(DeviceManager.GetValveNum(ValveConst.MainOut.Code));
            vMainStir.BackColor = getColor(DeviceManager.GetValveNum(ValveConst.MainStir.Code));
            vMainClear.BackColor = getColor(DeviceManager.GetValveNum(ValveConst.MainClean.Code));
            vMainAscent.BackColor = getColor(DeviceManager.GetValveNum(ValveConst.MainBackflow.Code));
            vMainPipe.BackColor = getColor(DeviceManager.GetValveNum(ValveConst.PipeStart.Code));
            vMainAscentIn.BackColor = getColor(DeviceManager.GetValveNum(ValveConst.AscentIn.Code));
            vMainAscentOut.BackColor = getColor(DeviceManager.GetValveNum(ValveConst.AscentOut.Code));
            vMainAscentWater.BackColor = getColor(DeviceManager.GetValveNum(ValveConst.AscentWater.Code));
            vMainAscentPush.BackColor = getColor(DeviceManager.GetValveNum(ValveConst.AscentPush.Code));
            vMainWaterIn.BackColor = getColor(DeviceManager.GetValveNum(ValveConst.WaterIn.Code));
            vMainWaterOut.BackColor = getColor(DeviceManager.GetValveNum(ValveConst.WaterOut.Code));
            vAscentStir.BackColor = getColor(DeviceManager.GetValveNum(ValveConst.AscentStir.Code));

            vMainPump.BackColor = getColor(DeviceManager.GetValveNum(ValveConst.MainPump.Code));
            vAscentPump.BackColor = getColor(DeviceManager.GetValveNum(ValveConst.AscentPump.Code));
            vAscentRinsing.BackColor = getColor(DeviceManager.GetValveNum(ValveConst.AscentRinsing.Code));
            vAscentBack.BackColor = getColor(DeviceManager.GetValveNum(ValveConst.AscentBack.Code));
            vAscentClear.BackColor = getColor(DeviceManager.GetValveNum(ValveConst.AscentClear.Code));

            // The A and B high/low level flags are shown as checked or empty boxes; these are the
            // same four pictures that Test_Load sets first.
            vMainHigh.BackgroundImage = getStatus(DeviceManager.Main.AHigh);
            vMainLow.BackgroundImage = getStatus(DeviceManager.Main.ALow);
            vWaterHigh.BackgroundImage = getStatus(DeviceManager.Main.BHigh);
            vWaterLow.BackgroundImage = getStatus(DeviceManager.Main.BLow);

            vDosingOut.BackColor = getColor(DeviceManager.GetValveNum(ValveConst.DosingOut.Code));
            vFermentOut.BackColor = getColor(DeviceManager.GetValveNum(ValveConst.FermentOut.Code));
            vFermentIn.BackColor = getColor(DeviceManager.GetValveNum(ValveConst.FermentIn.Code));
        }

        /// <summary>
        /// Ends the running group by calling Opt with 1 as the second argument (every start handler
        /// passes 0 there) and the same branch and field indexes used to start it. Because the
        /// watcher thread also calls it, mBranchIndex must still be valid when it runs.
        /// </summary>
        void stopAll()
        {
            DeviceManager.Opt(FuncGroup, 1, 0, mBranch, mBranchIndex, mFieldIndex);
            // Guards the empty-list case, where indexing mBranch would throw; otherwise the
            // selected branch's FeedWeight, which some push handlers set to 1, is reset to 0.
            if (mBranch.Count > 0)
            {
                mBranch[mBranchIndex].FeedWeight = 0;
            }
            FuncGroup = string.Empty;
            setFunc();
        }

        /// <summary>
        /// Log events can come from the RS485 objects' own threads, so the call is re-posted to
        /// vLog's thread with BeginInvoke and the method returns at once; on the UI thread it
        /// appends one line of time stamp (with milliseconds), a pipe, and the message.
        /// </summary>
        void logHandler(string log)
        {
            if (vLog.InvokeRequired)
            {
                vLog.BeginInvoke(new Action<string>(logHandler), log);
                return;
            }
            vLog.AppendText($"{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff")}|{log}\n");
        }

        /// <summary>
        /// Starts a watcher that stops the running group when the main scale reaches the target in
        /// vToMainWeight; up = true waits for the weight to rise to it, false waits for it to fall
        /// to it. An empty box starts no watcher.
        /// </summary>
        void toMainWeight(bool up)
        {
            double weight;
            if (!string.IsNullOrEmpty(vToMainWeight.Text))
            {
                // Both sides are scaled by 1000 before the comparison; for example, the text "1.5"
                // gives 1500, and with up = true the loop keeps spinning while Weight is below
                // 1.5.
                weight = double.Parse(vToMainWeight.Text) * 1000;
                if (mThread != null)
                {
                    // Only one watcher may run, so any earlier one (main or return-water) is
                    // aborted before the new thread is created.
                    mThread.Abort();
                }

                mThread = new Thread(() =>
                {
                    // The loops busy-poll the scale with no delay between reads. Any exception,
                    // including the ThreadAbortException raised when the thread is aborted, ends
                    // the thread silently, and in that case stopAll is not called.
                    try
                    {
                        if (up)
                        {
                            do
                            {
                            } while (DeviceManager.MainInd.Weight * 1000 < weight);
                            stopAll();
                        }
                        else
                        {
                            do
                            {
                            } while (DeviceManager.MainInd.Weight * 1000 > weight);
                            stopAll();
                        }
                    }
                    catch (Exception)
                    {
                    }
                });
                mThread.Start();
            }
        }

        /// <summary>
        /// Same as toMainWeight, but it reads vToAscentWeight and polls the return-water scale
        /// AscentInd; it shares mThread, so it replaces a main-scale watcher that is running.
        /// </summary>
        void toAscentWeight(bool up)
        {
            double weight;
            if (!string.IsNullOrEmpty(vToAscentWeight.Text))
            {
                weight = double.Parse(vToAscentWeight.Text) * 1000;
                if (mThread != null)
                {
                    mThread.Abort();
                }

                mThread = new Thread(() =>
                {
                    try
                    {
                        if (up)
                        {
                            do
                            {
                            } while (DeviceManager.AscentInd.Weight * 1000 < weight);
                            stopAll();
                        }
                        else
                        {
                            do
                            {
                            } while (DeviceManager.AscentInd.Weight * 1000 > weight);
                            stopAll();
                        }
                    }
                    catch (Exception)
                    {
                    }
                });
                mThread.Start();
            }
        }

        /// <summary>
        /// Clamps the entered frequency to 0–50 and writes the clamped value back before sending
        /// it, so "75" is shown and sent as 50. Text that does not parse throws before any command
        /// is sent, and the box is reset to "25".
        /// </summary>
        private void vVltSpeed_Click(object sender, EventArgs e)
        {
            try
            {
                int speed = int.Parse(vMainVltSpeed.Text);
                if (speed > 50)
                {
                    speed = 50;
                }
                else if (speed < 0)
                {
                    speed = 0;
                }
                vMainVltSpeed.Text = speed.ToString();
                DeviceManager.MainVlt.SpeedRun(speed);
            }
            catch (Exception)
            {
                vMainVltSpeed.Text = "25";
            }
        }

        /// <summary>
        /// Wired to the inverter's stop button; it only brakes the inverter and leaves FuncGroup
        /// and the valves as they are.
        /// </summary>
        private void vVltStop_Click(object sender, EventArgs e)
        {
            DeviceManager.MainVlt.InertiaBrake();
        }

        private void vBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Test_Load(object sender, EventArgs e)
        {
            // Level pictures are set once here so they are correct before the first timer tick.
            vMainHigh.BackgroundImage = getStatus(DeviceManager.Main.AHigh);
            vMainLow.BackgroundImage = getStatus(DeviceManager.Main.ALow);
            vWaterHigh.BackgroundImage = getStatus(DeviceManager.Main.BHigh);
            vWaterLow.BackgroundImage = getStatus(DeviceManager.Main.BLow);

            // Each main-board valve button stores its valve number in Text; vMain_Click parses it
            // back, so this text must stay a plain ushort.
            vMainIn.Text = DeviceManager.GetValveNum(ValveConst.MainIn.Code).ToString();
            vMainOut.Text = DeviceManager.GetValveNum(ValveConst.MainOut.Code).ToString();
            vMainAscent.Text = DeviceManager.GetValveNum(ValveConst.MainBackflow.Code).ToString();
            vMainStir.Text = DeviceManager.GetValveNum(ValveConst.MainStir.Code).ToString();
            vMainPipe.Text = DeviceManager.GetValveNum(ValveConst.PipeStart.Code).ToString();
            vMainClear.Text = DeviceManager.GetValveNum(ValveConst.MainClean.Code).ToString();
            vMainAscentIn.Text = DeviceManager.GetValveNum(ValveConst.AscentIn.Code).ToString();
            vMainAscentOut.Text = DeviceManager.GetValveNum(ValveConst.AscentOut.Code).ToString();
            vMainAscentPush.Text = DeviceManager.GetValveNum(ValveConst.AscentPush.Code).ToString();
            vMainAscentWater.Text = DeviceManager.GetValveNum(ValveConst.AscentWater.Code).ToString();
            vMainWaterIn.Text = DeviceManager.GetValveNum(ValveConst.WaterIn.Code).ToString();
            vMainWaterOut.Text = DeviceManager.GetValveNum(ValveConst.WaterOut.Code).ToString();
            vAscentStir.Text = DeviceManager.GetValveNum(ValveConst.AscentStir.Code).ToString();

            vMainPump.Text = DeviceManager.GetValveNum(ValveConst.MainPump.Code).ToString();
            vAscentPump.Text = DeviceManager.GetValveNum(ValveConst.AscentPump.Code).ToString();
            vAscentBack.Text = DeviceManager.GetValveNum(ValveConst.AscentBack.Code).ToString();
            vAscentClear.Text = DeviceManager.GetValveNum(ValveConst.AscentClear.Code).ToString();
            vAscentRinsing.Text = DeviceManager.GetValveNum(ValveConst.AscentRinsing.Code).ToString();
            ///dosing_out,ferment_out, ferment_in
            vFermentOut.Text = DeviceManager.GetValveNum(ValveConst.FermentOut.Code).ToString();
            vDosingOut.Text = DeviceManager.GetValveNum(ValveConst.DosingOut.Code).ToString();
            vFermentIn.Text = DeviceManager.GetValveNum(ValveConst.FermentIn.Code).ToString();

            // Binding the list can raise SelectionChanged for the first row, which fills vField
            // with that branch's fields.
            mBranch = BranchData.GetList();
            vBranch.DataSource = mBranch;

            setFunc();

            // 500 ms is the refresh period of all live values on this screen.
            mTimer = new System.Windows.Forms.Timer();
            mTimer.Interval = 500;
            mTimer.Tick += Timer_Tick;
            mTimer.Start();

            ((Rs485)DeviceManager.Main).Log += new Action<string>(logHandler);
            ((Rs485)DeviceManager.Branch).Log += new Action<string>(logHandler);
        }

        /// <summary>
        /// Reads the inverter speed and both scales, and shows the flow total (three decimals) only
        /// while CoreManager.IsOpen. A read that throws skips the rest of the tick, freshDevice
        /// included, until the next tick.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                vMainVlt.Text = $"{DeviceManager.MainVlt.Speed}HZ";
                vMainIndWeight.Text = $"{DeviceManager.MainInd.Weight}KG";
                vAscentIndWeight.Text = $"{DeviceManager.AscentInd.Weight}KG";
                if (CoreManager.IsOpen)
                {
                    vRate.Text = $"总流量 {DeviceManager.Flow.Rate:N3} 立方米";
                }

                freshDevice();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shared by the speed and target-weight boxes, so a click on any of them opens the keypad
        /// for that box.
        /// </summary>
        private void vNum_Click(object sender, EventArgs e)
        {
            setKeyborad(sender as Control);
        }

        /// <summary>
        /// Toggles one main-board valve whose number is the sender's Text: only a reported Open
        /// closes it, and any other status opens it. A parse or device error is ignored and no
        /// state changes.
        /// </summary>
        private void vMain_Click(object sender, EventArgs e)
        {
            try
            {
                var s = sender as Control;
                if (DeviceManager.Main.GetValveStatus(ushort.Parse(s.Text)) == ValveCmd.ValveParam.Open)
                {
                    DeviceManager.Main.CloseValve(ushort.Parse(s.Text));
                }
                else
                {
                    DeviceManager.Main.OpenValve(ushort.Parse(s.Text));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Start handlers all follow one pattern: they do nothing while another group runs, record
        /// and display the group before calling Opt with the current speed, and then, if the
        /// matching check box is ticked, start a watcher. This one passes the literal group code
        /// and waits for the return-water weight to rise.
        /// </summary>
        private void vAscentWater_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(FuncGroup))
                {
                    FuncGroup = "ASCENT_WATER";
                    setFunc();
                    // The speed is parsed from vMainVltSpeed after FuncGroup has already been set,
                    // so text that does not parse throws into the empty catch with FuncGroup still
                    // set.
                    DeviceManager.Opt("ASCENT_WATER", 0, int.Parse(vMainVltSpeed.Text), mBranch, mBranchIndex, mFieldIndex);

                    if (vAscentIndCheck.IsChecked)
                    {
                        toAscentWeight(true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts the WATER group; if the main check box is ticked, the group stops once the main
        /// scale rises to its target.
        /// </summary>
        private void vWater_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(FuncGroup))
                {
                    FuncGroup = "WATER";
                    setFunc();
                    DeviceManager.Opt(FuncGroup, 0, int.Parse(vMainVltSpeed.Text), mBranch, mBranchIndex, mFieldIndex);

                    if (vMainIndCheck.IsChecked)
                    {
                        toMainWeight(true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts the CHARGE group. The weight check sits outside the FuncGroup test, so a click
        /// while another group runs still starts a main-scale watcher.
        /// </summary>
        private void vCharge_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(FuncGroup))
                {
                    FuncGroup = "CHARGE";
                    setFunc();
                    DeviceManager.Opt(FuncGroup, 0, int.Parse(vMainVltSpeed.Text), mBranch, mBranchIndex, mFieldIndex);
                }

                if (vMainIndCheck.IsChecked)
                {
                    toMainWeight(true);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts the MIX group with no weight watcher, so it runs until vStop is pressed.
        /// </summary>
        private void vMix_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(FuncGroup))
                {
                    FuncGroup = "MIX";
                    setFunc();
                    DeviceManager.Opt(FuncGroup, 0, int.Parse(vMainVltSpeed.Text), mBranch, mBranchIndex, mFieldIndex);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts the CLEAR group. As in vCharge_Click, the main-scale watcher is started whether
        /// or not this click started a group.
        /// </summary>
        private void vClear_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(FuncGroup))
                {
                    FuncGroup = "CLEAR";
                    setFunc();
                    DeviceManager.Opt(FuncGroup, 0, int.Parse(vMainVltSpeed.Text), mBranch, mBranchIndex, mFieldIndex);
                }

                if (vMainIndCheck.IsChecked)
                {
                    toMainWeight(true);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Needs a selected branch row, whose index is stored so that Opt and stopAll act on that
        /// branch; the watcher waits for the main weight to fall, since the push empties the main
        /// tank.
        /// </summary>
        private void vPush_Click(object sender, EventArgs e)
        {
            try
            {
                if (vBranch.CurrentRow.Index > -1 && string.IsNullOrEmpty(FuncGroup))
                {
                    mBranchIndex = vBranch.CurrentRow.Index;

                    FuncGroup = "PUSH";
                    setFunc();
                    DeviceManager.Opt(FuncGroup, 0, int.Parse(vMainVltSpeed.Text), mBranch, mBranchIndex, mFieldIndex);

                    if (vMainIndCheck.IsChecked)
                    {
                        toMainWeight(false);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Needs both a branch row and a field row; the field index is a position in the selected
        /// branch's FieldList, because vBranch_SelectionChanged binds vField to that list.
        /// </summary>
        private void vFeed_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(FuncGroup)
                    && vBranch.CurrentRow.Index > -1
                    && vField.CurrentRow.Index > -1)
                {
                    mBranchIndex = vBranch.CurrentRow.Index;
                    mFieldIndex = vField.CurrentRow.Index;

                    FuncGroup = "FEED";
                    setFunc();
                    DeviceManager.Opt(FuncGroup, 0, int.Parse(vMainVltSpeed.Text), mBranch, mBranchIndex, mFieldIndex);

                    if (vMainIndCheck.IsChecked)
                    {
                        toMainWeight(false);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same selection rules as vFeed_Click, but it starts ASCENT_FEED and watches the
        /// return-water scale falling.
        /// </summary>
        private void vAscentFeed_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(FuncGroup)
                    && vBranch.CurrentRow.Index > -1
                    && vField.CurrentRow.Index > -1)
                {
                    mBranchIndex = vBranch.CurrentRow.Index;
                    mFieldIndex = vField.CurrentRow.Index;

                    FuncGroup = "ASCENT_FEED";
                    setFunc();
                    DeviceManager.Opt(FuncGroup, 0, int.Parse(vMainVltSpeed.Text), mBranch, mBranchIndex, mFieldIndex);

                    if (vAscentIndCheck.IsChecked)
                    {
                        toAscentWeight(false);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the operation configuration dialog modally; the group names that setFunc displays
        /// come from DeviceManager.GetOptDefine.
        /// </summary>
        private void vOpt_Click(object sender, EventArgs e)
        {
            Opt opt = new Opt();
            opt.ShowDialog();
        }

        /// <summary>
        /// Rebinds vField to the newly selected branch's FieldList, so field row indexes always
        /// match positions in that list.
        /// </summary>
        private void vBranch_SelectionChanged(object sender, EventArgs e)
        {
            if (vBranch.CurrentRow.Index > -1)
            {
                vField.DataSource = mBranch[vBranch.CurrentRow.Index].FieldList;
            }
        }

        /// <summary>
        /// The watcher is aborted first so it cannot call stopAll a second time. With a group
        /// running, only that group is stopped; with none, StopAllDevice is called.
        /// </summary>
        private void vStop_Click(object sender, EventArgs e)
        {
            if (mThread != null)
            {
                mThread.Abort();
            }
            if (!string.IsNullOrEmpty(FuncGroup))
            {
                stopAll();
            }
            else
            {
                DeviceManager.StopAllDevice();
            }
        }

        /// <summary>
        /// Shows the branch board address (column 1) as two two-digit decimal parts, high byte then
        /// low byte: 773 (0x0305) gives 773 / 256 = 3 and 773 % 256 = 5, shown as "0305".
        /// </summary>
        private void vBranch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                // The cell holds a boxed uint here and a boxed ushort in vField_CellFormatting;
                // unboxing needs the exact boxed type, or the cast throws InvalidCastException.
                var t = (uint)vBranch.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                e.Value = string.Format("{0:D2}{1:D2}", t / 256, t % 256);
            }
        }

        /// <summary>
        /// Same high/low byte display as vBranch_CellFormatting, applied to the field grid's
        /// address column.
        /// </summary>
        private void vField_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                var t = (ushort)vField.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                e.Value = string.Format("{0:D2}{1:D2}", t / 256, t % 256);
            }
        }

        /// <summary>
        /// Removing a newly created delegate works because delegate equality compares target and
        /// method, so it matches the handler added in Test_Load. The watcher and timer are stopped
        /// so neither runs after the form is gone.
        /// </summary>
        private void Test_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((Rs485)DeviceManager.Main).Log -= new Action<string>(logHandler);
            ((Rs485)DeviceManager.Branch).Log -= new Action<string>(logHandler);
            if (mThread != null)
            {
                mThread.Abort();
            }
            if (mTimer != null)
            {
                mTimer.Dispose();
            }
        }

        /// <summary>
        /// Copies the current log text into a modal detail window; later log lines do not reach
        /// that copy.
        /// </summary>
        private void vLogDetail_Click(object sender, EventArgs e)
        {
            LogDetail logDetail = new LogDetail();
            logDetail.SetText(vLog.Text);
            logDetail.ShowDialog();
        }

        private void vMainReset_Click(object sender, EventArgs e)
        {
            try
            {
                DeviceManager.Main.CloseValve(0xFF00);
            }
            catch (Exception)
            {
            }
        }

        private void vBranchReset_Click(object sender, EventArgs e)
        {
            try
            {
                DeviceManager.Branch.BroadcastClose(0xF000);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clears only the on-screen log; the RS485 log subscriptions stay active.
        /// </summary>
        private void vClearLog_Click(object sender, EventArgs e)
        {
            vLog.Text = string.Empty;
        }

        /// <summary>
        /// Custom-paints the six port columns 2–7 (main, back, in, out, end, drain) as status
        /// tiles: the board address comes from the row's model and the port from the cell, and
        /// Close gives gray while any other status gives green.
        /// </summary>
        private void vBranch_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == 4
                    || e.ColumnIndex == 5
                    || e.ColumnIndex == 2
                    || e.ColumnIndex == 3
                    || e.ColumnIndex == 6
                    || e.ColumnIndex == 7)
                {
                    uint t = mBranch[e.RowIndex].DeviceAddr;
                    uint f = (uint)vBranch.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    Color c = DeviceManager.Branch.GetValveStatus((ushort)t, (ushort)f) == ValveCmd.ValveParam.Close ? Color.Gray : Color.FromArgb(56, 189, 21);

                    // Handled = true suppresses the default cell painting, so background, text and
                    // border must all be drawn here.
                    e.Handled = true;
                    string value = e.Value.ToString();
                    // The in and out port columns show the port as four hex digits, so 258 is
                    // drawn as "0102"; the other columns keep the formatted value.
                    if (e.ColumnIndex == 4 || e.ColumnIndex == 5)
                    {
                        value = f.ToString("X4");
                    }
                    using (SolidBrush backBrush = new SolidBrush(c))
                    {
                        e.Graphics.FillRectangle(backBrush, e.CellBounds);
                    }
                    using (SolidBrush foreBrush = new SolidBrush(Color.White))
                    {
                        StringFormat fmt = new StringFormat();
                        fmt.Alignment = StringAlignment.Center;
                        fmt.LineAlignment = StringAlignment.Center;
                        e.Graphics.DrawString(value, vBranch.RowTemplate.DefaultCellStyle.Font, foreBrush, e.CellBounds, fmt);
                    }
                    // The white border separates neighboring tiles, which would otherwise merge
                    // into one colored block.
                    ControlPaint.DrawBorder(e.Graphics, e.CellBounds, Color.White, ButtonBorderStyle.Solid);
                }
            }
        }

        /// <summary>
        /// Clicking a port column toggles that port on the selected branch board; here Close opens
        /// the port and any other status closes it, the reverse of the test in vMain_Click. Clicks
        /// on columns 0 and 1 do nothing.
        /// </summary>
        private void vBranch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (vBranch.CurrentRow.Index > -1)
            {
                if (e.ColumnIndex == 2)
                {
                    // Address and port are read from the model rather than the cells, so the
                    // display formatting of column 1 has no effect on the values sent to the
                    // device.
                    ushort t = (ushort)mBranch[vBranch.CurrentRow.Index].DeviceAddr;
                    ushort f = (ushort)mBranch[vBranch.CurrentRow.Index].MainPort;
                    if (DeviceManager.Branch.GetValveStatus(t, f) == ValveCmd.ValveParam.Close)
                    {
                        DeviceManager.Branch.OpenValve(t, f);
                    }
                    else
                    {
                        DeviceManager.Branch.CloseValve(t, f);
                    }
                }
                else if (e.ColumnIndex == 3)
                {
                    ushort t = (ushort)mBranch[vBranch.CurrentRow.Index].DeviceAddr;
                    ushort f = (ushort)mBranch[vBranch.CurrentRow.Index].BackPort;
                    if (DeviceManager.Branch.GetValveStatus(t, f) == ValveCmd.ValveParam.Close)
                    {
                        DeviceManager.Branch.OpenValve(t, f);
                    }
                    else
                    {
                        DeviceManager.Branch.CloseValve(t, f);
                    }
                }
                else if (e.ColumnIndex == 4)
                {
                    ushort t = (ushort)mBranch[vBranch.CurrentRow.Index].DeviceAddr;
                    ushort f = (ushort)mBranch[vBranch.CurrentRow.Index].InPort;
                    if (DeviceManager.Branch.GetValveStatus(t, f) == ValveCmd.ValveParam.Close)
                    {
                        DeviceManager.Branch.OpenValve(t, f);
                    }
                    else
                    {
                        DeviceManager.Branch.CloseValve(t, f);
                    }
                }
                else if (e.ColumnIndex == 5)
                {
                    ushort t = (ushort)mBranch[vBranch.CurrentRow.Index].DeviceAddr;
                    ushort f = (ushort)mBranch[vBranch.CurrentRow.Index].OutPort;
                    if (DeviceManager.Branch.GetValveStatus(t, f) == ValveCmd.ValveParam.Close)
                    {
                        DeviceManager.Branch.OpenValve(t, f);
                    }
                    else
                    {
                        DeviceManager.Branch.CloseValve(t, f);
                    }
                }
                else if (e.ColumnIndex == 6)
                {
                    ushort t = (ushort)mBranch[vBranch.CurrentRow.Index].DeviceAddr;
                    ushort f = (ushort)mBranch[vBranch.CurrentRow.Index].EndPort;
                    if (DeviceManager.Branch.GetValveStatus(t, f) == ValveCmd.ValveParam.Close)
                    {
                        DeviceManager.Branch.OpenValve(t, f);
                    }
                    else
                    {
                        DeviceManager.Branch.CloseValve(t, f);
                    }
                }
                else if (e.ColumnIndex == 7)
                {
                    ushort t = (ushort)mBranch[vBranch.CurrentRow.Index].DeviceAddr;
                    ushort f = (ushort)mBranch[vBranch.CurrentRow.Index].DrainPort;
                    if (DeviceManager.Branch.GetValveStatus(t, f) == ValveCmd.ValveParam.Close)
                    {
                        DeviceManager.Branch.OpenValve(t, f);
                    }
                    else
                    {
                        DeviceManager.Branch.CloseValve(t, f);
                    }
                }
            }
        }

        /// <summary>
        /// Paints only the port column 2 of the field grid as a status tile, taking the board
        /// address from column 1 of the same row; it uses vBranch's row font so the tiles in both
        /// grids look the same.
        /// </summary>
        private void vField_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == 2)
                {
                    ushort t = (ushort)vField.Rows[e.RowIndex].Cells[1].Value;
                    ushort f = (ushort)vField.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    Color c = DeviceManager.Branch.GetValveStatus(t, f) == ValveCmd.ValveParam.Close ? Color.Gray : Color.FromArgb(56, 189, 21);

                    e.Handled = true;
                    string value = e.Value.ToString();

                    using (SolidBrush backBrush = new SolidBrush(c))
                    {
                        e.Graphics.FillRectangle(backBrush, e.CellBounds);
                    }
                    using (SolidBrush foreBrush = new SolidBrush(Color.White))
                    {
                        StringFormat fmt = new StringFormat();
                        fmt.Alignment = StringAlignment.Center;
                        fmt.LineAlignment = StringAlignment.Center;
                        e.Graphics.DrawString(value, vBranch.RowTemplate.DefaultCellStyle.Font, foreBrush, e.CellBounds, fmt);
                    }
                    ControlPaint.DrawBorder(e.Graphics, e.CellBounds, Color.White, ButtonBorderStyle.Solid);
                }
            }
        }

        /// <summary>
        /// Toggles a field port; both grids must have a current row, and the address and port come
        /// from the selected branch's FieldList at the vField row index.
        /// </summary>
        private void vField_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (vBranch.CurrentRow.Index > -1 && vField.CurrentRow.Index > -1)
            {
                if (e.ColumnIndex == 2)
                {
                    ushort t = mBranch[vBranch.CurrentRow.Index].FieldList[vField.CurrentRow.Index].DeviceAddr;
                    ushort f = mBranch[vBranch.CurrentRow.Index].FieldList[vField.CurrentRow.Index].DevicePort;
                    if (DeviceManager.Branch.GetValveStatus(t, f) == ValveCmd.ValveParam.Close)
                    {
                        DeviceManager.Branch.OpenValve(t, f);
                    }
                    else
                    {
                        DeviceManager.Branch.CloseValve(t, f);
                    }
                }
            }
        }

        /// <summary>
        /// Starts CLEAN_WATER; if the main check box is ticked, it stops once the main scale rises
        /// to its target.
        /// </summary>
        private void vCleanWater_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(FuncGroup))
                {
                    FuncGroup = "CLEAN_WATER";
                    setFunc();
                    DeviceManager.Opt(FuncGroup, 0, int.Parse(vMainVltSpeed.Text), mBranch, mBranchIndex, mFieldIndex);

                    if (vMainIndCheck.IsChecked)
                    {
                        toMainWeight(true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Needs a branch row; the drain group watches the return-water scale falling to its
        /// target.
        /// </summary>
        private void vDrain_Click(object sender, EventArgs e)
        {
            try
            {
                if (vBranch.CurrentRow.Index > -1 && string.IsNullOrEmpty(FuncGroup))
                {
                    mBranchIndex = vBranch.CurrentRow.Index;

                    FuncGroup = "GROUP_DRIAN";
                    setFunc();
                    DeviceManager.Opt(FuncGroup, 0, int.Parse(vMainVltSpeed.Text), mBranch, mBranchIndex, mFieldIndex);

                    if (vAscentIndCheck.IsChecked)
                    {
                        toAscentWeight(false);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Asks the main board for the high/low level flags; the pictures update on the next timer
        /// tick, when freshDevice reads them.
        /// </summary>
        private void vLowHight_Click(object sender, EventArgs e)
        {
            try
            {
                DeviceManager.Main.GetHighLow();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts STIR with no weight watcher, so it runs until vStop is pressed.
        /// </summary>
        private void vStir_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(FuncGroup))
                {
                    FuncGroup = "STIR";
                    setFunc();
                    DeviceManager.Opt(FuncGroup, 0, int.Parse(vMainVltSpeed.Text), mBranch, mBranchIndex, mFieldIndex);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts ASCENT_IN; the watcher waits for the return-water weight to rise.
        /// </summary>
        private void vAscentIn_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(FuncGroup))
                {
                    FuncGroup = "ASCENT_IN";
                    setFunc();
                    DeviceManager.Opt(FuncGroup, 0, int.Parse(vMainVltSpeed.Text), mBranch, mBranchIndex, mFieldIndex);

                    if (vAscentIndCheck.IsChecked)
                    {
                        toAscentWeight(true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Parses the speed before FuncGroup is set, so text that does not parse leaves no group
        /// recorded; the watcher waits for the main weight to fall.
        /// </summary>
        private void vMainDrain_Click(object sender, EventArgs e)
        {
            try
            {
                if (vBranch.CurrentRow.Index > -1 && string.IsNullOrEmpty(FuncGroup))
                {
                    int speed = int.Parse(vMainVltSpeed.Text);
                    mBranchIndex = vBranch.CurrentRow.Index;

                    FuncGroup = "MAIN_DRIAN";
                    setFunc();
                    DeviceManager.Opt(FuncGroup, 0, speed, mBranch, mBranchIndex, mFieldIndex);

                    if (vMainIndCheck.IsChecked)
                    {
                        toMainWeight(false);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Also parses the speed first; the return-water scale is watched rising to its target.
        /// </summary>
        private void vAscentClearFunc_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(FuncGroup))
                {
                    int speed = int.Parse(vMainVltSpeed.Text);
                    FuncGroup = "ASCENT_CLEAR";
                    setFunc();
                    DeviceManager.Opt(FuncGroup, 0, speed, mBranch, mBranchIndex, mFieldIndex);

                    if (vAscentIndCheck.IsChecked)
                    {
                        toAscentWeight(true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets the selected branch's FeedWeight to 1 before Opt reads the list; stopAll resets it
        /// to 0 when the group ends.
        /// </summary>
        private void vAscentPushWater_Click(object sender, EventArgs e)
        {
            try
            {
                if (vBranch.CurrentRow.Index > -1 && string.IsNullOrEmpty(FuncGroup))
                {
                    mBranchIndex = vBranch.CurrentRow.Index;
                    mBranch[mBranchIndex].FeedWeight = 1;

                    FuncGroup = "GROUP_ASCENT_PUSH_WATER";
                    setFunc();
                    DeviceManager.Opt(FuncGroup, 0, int.Parse(vMainVltSpeed.Text), mBranch, mBranchIndex, mFieldIndex);

                    if (vAscentIndCheck.IsChecked)
                    {
                        toAscentWeight(true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same setup as vAscentPushWater_Click for GROUP_WATER_PUSH, including FeedWeight = 1 and
        /// a rising return-water watcher.
        /// </summary>
        private void vWaterPush_Click(object sender, EventArgs e)
        {
            try
            {
                if (vBranch.CurrentRow.Index > -1 && string.IsNullOrEmpty(FuncGroup))
                {
                    mBranchIndex = vBranch.CurrentRow.Index;
                    mBranch[mBranchIndex].FeedWeight = 1;

                    FuncGroup = "GROUP_WATER_PUSH";
                    setFunc();
                    DeviceManager.Opt(FuncGroup, 0, int.Parse(vMainVltSpeed.Text), mBranch, mBranchIndex, mFieldIndex);

                    if (vAscentIndCheck.IsChecked)
                    {
                        toAscentWeight(true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts GROUP_CLEAR_BACK; if the main check box is ticked, it stops once the main scale
        /// rises to its target.
        /// </summary>
        private void vClearBack_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(FuncGroup))
                {
                    FuncGroup = "GROUP_CLEAR_BACK";
                    setFunc();
                    DeviceManager.Opt(FuncGroup, 0, int.Parse(vMainVltSpeed.Text), mBranch, mBranchIndex, mFieldIndex);

                    if (vMainIndCheck.IsChecked)
                    {
                        toMainWeight(true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts GROUP_DOSING with a rising main-scale watcher when the box is ticked.
        /// </summary>
        private void vDosing_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(FuncGroup))
                {
                    FuncGroup = "GROUP_DOSING";
                    setFunc();
                    DeviceManager.Opt(FuncGroup, 0, int.Parse(vMainVltSpeed.Text), mBranch, mBranchIndex, mFieldIndex);

                    if (vMainIndCheck.IsChecked)
                    {
                        toMainWeight(true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts GROPU_FERMENT, code as written, with a rising main-scale watcher when the box is
        /// ticked.
        /// </summary>
        private void vFerment_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(FuncGroup))
                {
                    FuncGroup = "GROPU_FERMENT";
                    setFunc();
                    DeviceManager.Opt(FuncGroup, 0, int.Parse(vMainVltSpeed.Text), mBranch, mBranchIndex, mFieldIndex);

                    if (vMainIndCheck.IsChecked)
                    {
                        toMainWeight(true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts GROUP_FERMENT_IN; unlike the other ferment and dosing groups, its watcher waits
        /// for the main weight to fall.
        /// </summary>
        private void vFeremntIn_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(FuncGroup))
                {
                    FuncGroup = "GROUP_FERMENT_IN";
                    setFunc();
                    DeviceManager.Opt(FuncGroup, 0, int.Parse(vMainVltSpeed.Text), mBranch, mBranchIndex, mFieldIndex);

                    if (vMainIndCheck.IsChecked)
                    {
                        toMainWeight(false);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
