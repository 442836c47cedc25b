/*
 * Lets a user drive one inverter by hand and watch its debug traffic. SetData must run before the
 * form is shown, because Load uses the stored model's Id to find the inverter in
 * DeviceManager.Inverters, hooks its Log event and turns on IsDebug, and FormClosed undoes both.
 * Log lines are moved onto the UI thread before they are appended. The run button reads the
 * frequency label, which is filled through a numeric keypad.
 */
using LineCore;
using LineData.Models;
using LineDevice;
using System;
using System.Windows.Forms;
using TtUI;

namespace LineMaster.V3
{
    public partial class DeviceInterver : Form
    {
        public DeviceInterver()
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterParent;
        }

        private ComModel mData;
        public void SetData(ComModel data)
        {
            mData = data;
        }

        private void vBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DeviceInterver_Load(object sender, EventArgs e)
        {
            try
            {
                // Without SetData nothing is hooked. An inverter that is not an Rs485 makes the
                // cast yield null, and the exception this causes is caught, so the form opens with
                // no live log.
                if (mData != null)
                {
                    (DeviceManager.Inverters[mData.Id] as Rs485).Log += DeviceInterver_Log;
                    (DeviceManager.Inverters[mData.Id] as Rs485).IsDebug = true;
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// The keypad result is written back as text into the given control; vSpeed_Click passes 0
        /// places and limits of 0 to 50.
        /// </summary>
        private void setKeyboard(Control control, int place, double min, double max)
        {
            NumKey key = new NumKey();
            key.SetNum(0);
            key.SetPlace(place);
            key.SetMin(min);
            key.SetMax(max);
            key.Ok += (s, w) => { control.Text = w.ToString(); key.Close(); };
            key.ShowDialog();
        }
        private void DeviceInterver_Log(string log)
        {
            try
            {
                // The Log event may be raised off the UI thread, so the call re-posts itself with
                // BeginInvoke and only that second pass appends.
                if (InvokeRequired)
                {
                    BeginInvoke(new Action<string>(DeviceInterver_Log), log);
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
            // Moving the caret to the end each time the content grows keeps the newest line in
            // view.
            vLog.SelectionStart = vLog.Text.Length;
            vLog.ScrollToCaret();
        }

        private void vLogDetail_Click(object sender, EventArgs e)
        {
            LogDetail det = new LogDetail();
            det.SetText(this.vLog.Text);
            det.ShowDialog();
        }

        private void vClearLog_Click(object sender, EventArgs e)
        {
            vLog.Text = string.Empty;
        }

        private void DeviceInterver_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // This must mirror Load, or the inverter keeps calling into the closed form and
                // stays in debug mode.
                if (mData != null)
                {
                    (DeviceManager.Inverters[mData.Id] as Rs485).Log -= DeviceInterver_Log;
                    (DeviceManager.Inverters[mData.Id] as Rs485).IsDebug = false;
                }
            }
            catch (Exception)
            {
            }
        }

        private void vSpeed_Click(object sender, EventArgs e)
        {
            this.setKeyboard(vSpeed, 0, 0, 50);
        }

        private void vRun_Click(object sender, EventArgs e)
        {
            try
            {
                // The label text is parsed as a whole number, so "30" runs at 30; text that does
                // not parse throws and is ignored.
                LineCore.DeviceManager.Inverters[mData.Id].SpeedRun(int.Parse(this.vSpeed.Text));
            }
            catch (Exception)
            {
            }
        }

        private void vStop_Click(object sender, EventArgs e)
        {
            try
            {
                LineCore.DeviceManager.Inverters[mData.Id].InertiaBrake();
            }
            catch (Exception ex)
            {
                // Unlike run and fault query, a failed stop is reported to the user.
                LineUI.Toast2.Show(ex.Message);
            }
        }

        private void vGetError_Click(object sender, EventArgs e)
        {
            try
            {
                // IsError is true when the inverter reports a fault.
                LineUI.Toast2.Show(LineCore.DeviceManager.Inverters[mData.Id].IsError() ? "变频器故障" : "变频器无故障");
            }
            catch (Exception)
            {
            }
        }
    }
}
