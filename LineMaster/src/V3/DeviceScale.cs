/*
 * Debug window for one scale, found in DeviceManager.Scales by the Id of the model given to
 * SetData before the form is shown. Load subscribes to the device's Log event and starts a 200 ms
 * timer that copies the device's Weight into the label. Log lines get a timestamp and go into the
 * rich text box, which scrolls to its end as it grows. Closing stops the timer and removes the Log
 * handler.
 */
using LineCore;
using LineData.UI.Enums;
using LineDevice;
using System;
using System.Windows.Forms;

namespace LineMaster.V3
{
    public partial class DeviceScale : Form
    {
        /// <summary>
        /// Set by SetData; while null, Load does nothing and no timer runs.
        /// </summary>
        LineData.Models.ComModel mData;
        Timer mTimer;

        public DeviceScale()
        {
            InitializeComponent();
            // Turns off the WinForms check that throws when a control is touched from another
            // thread; the Log handler still marshals through BeginInvoke.
            CheckForIllegalCrossThreadCalls = false;
            // Overrides the designer's CenterScreen so the window opens centred on its owner.
            StartPosition = FormStartPosition.CenterParent;
        }

        public void SetData(LineData.Models.ComModel data)
        {
            mData = data;
        }


        private void vBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DeviceScale_Load(object sender, EventArgs e)
        {
            if (mData != null)
            {
                // A failed lookup, or a device that is not an Rs485 (the as cast then gives null),
                // shows the red error label instead of throwing; the timer starts only if
                // subscribing succeeded.
                try
                {
                    (DeviceManager.Scales[mData.Id] as Rs485).Log += DeviceScale_Log;

                    mTimer = new Timer();
                    mTimer.Interval = 200;
                    mTimer.Tick += MTimer_Tick;
                    mTimer.Start();
                }
                catch (Exception)
                {
                    vError.Visible = true;
                }
            }
        }

        private void MTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Runs on the UI thread every 200 ms; a failed read is ignored and the label keeps
                // its last text.
                vWeight.Text = $"重量：{DeviceManager.Scales[mData.Id].Weight}KG";
            }
            catch (Exception)
            {
            }
        }

        private void DeviceScale_Log(string log)
        {
            try
            {
                // Log may be raised off the UI thread; BeginInvoke queues this same method on the
                // UI thread without waiting, and the return keeps the line from being appended
                // twice.
                if (InvokeRequired)
                {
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
            // Fires as appended text grows the content; moving the caret to the end and scrolling
            // keeps the newest line in view.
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
                // Cleanup runs only if Load had a model; errors are swallowed so closing never
                // throws.
                if (mData != null)
                {
                    mTimer.Stop();
                    (DeviceManager.Scales[mData.Id] as Rs485).Log -= DeviceScale_Log;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
