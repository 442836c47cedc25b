/*
 * Debug window for one signal device, found in DeviceManager.Signals by the Id of the model passed
 * to SetData before showing. Load subscribes to the device's Log event and starts a 200 ms timer.
 * Each tick turns the device's Weight collection into ViewModel rows and rebinds the grid, whose
 * Addr and Weight columns pick those properties by name. Log lines get a timestamp and go into the
 * rich text box, which scrolls to its end; closing stops the timer and removes the handler.
 */
using LineCore;
using LineData.UI.Enums;
using LineDevice;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LineMaster.V3
{
    public partial class DeviceSignal : Form
    {
        LineData.Models.ComModel mData;
        Timer mTimer;
        /// <summary>
        /// One grid row; the property names must stay Addr and Weight because the designer columns
        /// bind to them through DataPropertyName.
        /// </summary>
        public class ViewModel
        {
            public int Addr { get; set; }
            public double Weight { get; set; }
        }
        public DeviceSignal()
        {
            InitializeComponent();
            CheckForIllegalCrossThreadCalls = false;
            StartPosition = FormStartPosition.CenterParent;
            // Keeps the grid to its two designer columns instead of adding one column per
            // ViewModel property.
            vWeight.AutoGenerateColumns = false;
        }

        public void SetData(LineData.Models.ComModel data)
        {
            mData = data;
        }


        private void vBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DeviceSignal_Load(object sender, EventArgs e)
        {
            // A lookup that throws, or a device that is not an Rs485 so the as cast gives null,
            // shows the error label; the timer is created only after subscribing succeeds.
            try
            {
                if (mData != null)
                {
                    (DeviceManager.Signals[mData.Id] as Rs485).Log += DeviceScale_Log;

                    mTimer = new Timer();
                    mTimer.Interval = 200;
                    mTimer.Tick += MTimer_Tick;
                    mTimer.Start();
                }
            }
            catch (Exception)
            {
                vError.Visible = true;
            }
        }

        private void MTimer_Tick(object sender, EventArgs e)
        {
            // Runs on the UI thread because this is a WinForms timer; exceptions are ignored, so
            // the grid keeps its previous rows.
            try
            {
                // A fresh list is assigned as DataSource each tick, rebinding the whole grid: for
                // Weight entries 1 to 12.5 and 2 to 0 the grid shows two rows, address 1 weighing
                // 12.5 and address 2 weighing 0.
                List<ViewModel> weights = new List<ViewModel>();

                foreach(var item in DeviceManager.Signals[mData.Id].Weight)
                {
                    weights.Add(new ViewModel
                    {
                        Addr = item.Key,
                        Weight = item.Value
                    });
                }

                vWeight.DataSource = weights;
            }
            catch (Exception)
            {
            }
        }

        private void DeviceScale_Log(string log)
        {
            try
            {
                if (InvokeRequired)
                {
                    // Calls from other threads are queued onto the UI thread without waiting; the
                    // return stops the off-thread call from also appending.
                    BeginInvoke(new Action<string>(DeviceScale_Log), log);
                    return;
                }
                vLog.AppendText(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + "|" + log + "\n");
            }
            catch (Exception)
            {
            }
        }

        private void vLog_ContentsResized(object sender, ContentsResizedEventArgs e)
        {
            // Moves the caret to the end so the latest log line stays visible.
            vLog.SelectionStart = vLog.Text.Length;
            vLog.ScrollToCaret();
        }

        private void vLogDetail_Click(object sender, EventArgs e)
        {
            LogDetail f = new LogDetail();
            f.SetText(vLog.Text);
            f.ShowDialog();
        }

        private void vClearLog_Click(object sender, EventArgs e)
        {
            vLog.Text = string.Empty;
        }

        private void DeviceScale_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Cleanup runs only if Load had a model; any error during it is swallowed.
                if (mData != null)
                {
                    mTimer.Stop();
                    (DeviceManager.Signals[mData.Id] as Rs485).Log -= DeviceScale_Log;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
