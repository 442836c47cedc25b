/*
 * Shows live readings from one flow meter, picked by the Id of the ComModel given to SetData, and
 * copies that device's log into the text box. SetData must run before the form loads. Load then
 * subscribes to the device's Rs485 Log event and starts a 200 ms timer whose ticks rewrite the
 * labels. FormClosed stops the timer and unsubscribes. If the lookup or cast in Load throws, the
 * red error label is shown instead.
 */
using LineData.Models;
using LineDevice;
using System;
using System.Windows.Forms;

namespace LineMaster.V3 {
    public partial class DeviceFlow : Form {

        /// <summary>
        /// Stays null until SetData is called, in which case Load and FormClosed do nothing.
        /// </summary>
        private ComModel mData;
        private Timer    mTimer;    //定时查询

        public DeviceFlow() {
            InitializeComponent();
            // Lets handlers write to controls from whichever thread raises
            // them.
            CheckForIllegalCrossThreadCalls = false;
            // Replaces the designer's CenterScreen, so the form centres over its owner when it has
            // one.
            this.StartPosition              = FormStartPosition.CenterParent;

        }

        public void SetData(ComModel data) {
            mData = data;
        }

        private void vBack_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void DeviceScale_Load(object sender, EventArgs e) {
            try {

                if (mData != null) {
                    ((Rs485)LineCore.DeviceManager.Flows[mData.Id]).Log += DeviceFlow_Log; ;
                    mTimer                  = new Timer();
                    mTimer.Interval         = 200;
                    mTimer.Tick            += MTimer_Tick;
                    mTimer.Start();
                }
            } catch (Exception) {
                vError.Visible = true; 
            }
        }

        private void MTimer_Tick(object sender, EventArgs e) {
            try {
                // Each tick reads the device entry again. The f5 format gives five decimals, so
                // 1.2 shows as 1.20000. A failed read is swallowed and the previous text stays.
                vFlow.Text     = $"瞬时流量：{LineCore.DeviceManager.Flows[mData.Id].Flow:f5}m³/h";
                vRate.Text     = $"正向累积流量：{LineCore.DeviceManager.Flows[mData.Id].Rate:f6}L";
                vReversion.Text= $"反向累积流量：{LineCore.DeviceManager.Flows[mData.Id].Reversion:f6}L";
                vSpeed.Text    = $"瞬时流速：{LineCore.DeviceManager.Flows[mData.Id].Speed:f5}m/s";
                vPercent.Text  = $"流量百分比：{LineCore.DeviceManager.Flows[mData.Id].Percent}%";
            } catch (Exception) {

            }
        }

        private void DeviceFlow_Log(string log) {
            try {
                // The timestamp carries milliseconds and is separated from the message by "|".
                string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + "|" + log + "\n";
                // BeginInvoke queues the append on the UI thread without blocking the thread that
                // raised Log.
                if (vLog.InvokeRequired) {
                    vLog.BeginInvoke(new Action(() => vLog.AppendText(line)));
                } else {
                    vLog.AppendText(line);
                }
            } catch (Exception) {

            }
            
        }

        private void vLog_ContentsResized(object sender, ContentsResizedEventArgs e) {
            // Moving the caret to the end keeps the newest line in view.
            vLog.SelectionStart = vLog.Text.Length;
            vLog.ScrollToCaret();
        }

        private void vLogDetail_Click(object sender, EventArgs e) {
            LogDetail detail = new LogDetail();
            detail.SetText(vLog.Text);
            detail.ShowDialog();
        }

        private void vClearLog_Click(object sender, EventArgs e) {
            vLog.Text = string.Empty;
        }

        private void DeviceScale_FormClosed(object sender, FormClosedEventArgs e) {
            try {
                if (mData != null) {
                    // Stopping the timer first means no further ticks fire while the device link
                    // is being released.
                    mTimer.Stop();
                    ((Rs485)LineCore.DeviceManager.Flows[mData.Id]).Log -= DeviceFlow_Log;
                }
            } catch (Exception) {

            }
        }
    }
}
