/*
 * Shows live error counters for five devices held by DeviceManager. On Load it starts a 500 ms
 * timer whose Tick copies each device's status text and counters into labels. Reset writes zeros
 * into the devices' own counters, so the next tick shows them cleared. The devices are reached
 * through casts to LineDevice.Rs485 and LineDevice.MultiPort, and every handler swallows its
 * exceptions.
 */
using LineCore;
using System;
using System.Windows.Forms;

namespace LineMaster
{
    /// <summary> 错误信息显示 </summary>
    public partial class ErrorInfo : Form
    {
        /// <summary> 错误信息刷新定时器 </summary>
        private Timer mTimer;

        /// <summary>
        /// The labels and groups are built in InitializeComponent; the timer is created later, in
        /// ErrorInfo_Load.
        /// </summary>
        public ErrorInfo() { InitializeComponent(); }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Sets WS_EX_COMPOSITED so the form and its child controls are painted
                // double-buffered together. This cuts flicker when many labels change every tick
                // over the stretched background.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary> 关闭窗口单击事件 </summary>
        private void vClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Disposing the timer before Close stops further Tick calls from writing to labels
                // of a closing form.
                mTimer.Dispose();
                Close();
            }
            catch (Exception) { }
        }

        private void ErrorInfo_Load(object sender, EventArgs e)
        {
            mTimer = new Timer();
            // The labels refresh twice a second. The timer is a Forms timer, so Tick runs on the
            // UI thread and may set label text directly.
            mTimer.Interval = 500;
            mTimer.Tick += MTimer_Tick;
            mTimer.Start();
        }

        private void MTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // When the device's Error is null, the label shows fixed fallback text instead. A
                // failed cast or a missing device throws to the catch below. That skips the rest
                // of this tick and leaves earlier labels updated.
                vMain.Text = string.Format("{0}", ((LineDevice.Rs485)DeviceManager.Main).Error ?? "连接正常");
                vMainConnect.Text = string.Format("连接错误：{0}", ((LineDevice.Rs485)DeviceManager.Main).ConnectError);
                vMainData.Text = string.Format("数据错误：{0}", ((LineDevice.Rs485)DeviceManager.Main).DataError);
                vMainTimeout.Text = string.Format("响应超时：{0}", ((LineDevice.MultiPort)DeviceManager.Main).TimeoutError);
                vMainRepaire.Text = string.Format("超时修复：{0}", DeviceManager.Main.TimeoutRepaire);

                vBranch.Text = string.Format("{0}", ((LineDevice.Rs485)DeviceManager.Branch).Error ?? "连接正常");
                vBranchConnect.Text = string.Format("连接错误：{0}", ((LineDevice.Rs485)DeviceManager.Branch).ConnectError);
                vBranchData.Text = string.Format("数据错误：{0}", ((LineDevice.Rs485)DeviceManager.Branch).DataError);
                vBranchTimeout.Text = string.Format("响应超时：{0}", ((LineDevice.MultiPort)DeviceManager.Branch).TimeoutError);
                vBranchRepaire.Text = string.Format("超时修复：{0}", DeviceManager.Branch.TimeoutRepaire);

                vMainVlt.Text = string.Format("{0}", ((LineDevice.Rs485)DeviceManager.MainVlt).Error ?? "连接正常");
                vMainVltConnect.Text = string.Format("连接错误：{0}", ((LineDevice.Rs485)DeviceManager.MainVlt).ConnectError);
                vMainVltData.Text = string.Format("数据错误：{0}", ((LineDevice.Rs485)DeviceManager.MainVlt).DataError);
                vVltTimeout.Text = string.Format("响应超时：{0}", DeviceManager.MainVlt.TimeoutError);
                vVltRepaire.Text = string.Format("超时修复：{0}", DeviceManager.MainVlt.TimeoutRepaire);

                // The two indicator devices show only connect and data counts; no timeout or
                // repair labels exist for them.
                vMainInd.Text = string.Format("{0}", ((LineDevice.Rs485)DeviceManager.MainInd).Error ?? "连接正常");
                vMainIndConncet.Text = string.Format("连接错误：{0}", ((LineDevice.Rs485)DeviceManager.MainInd).ConnectError);
                vMainIndData.Text = string.Format("数据错误：{0}", ((LineDevice.Rs485)DeviceManager.MainInd).DataError);

                vAscentInd.Text = string.Format("{0}", ((LineDevice.Rs485)DeviceManager.AscentInd).Error ?? "连接正常");
                vAscentIndConnect.Text = string.Format("连接错误：{0}", ((LineDevice.Rs485)DeviceManager.AscentInd).ConnectError);
                vAscentIndData.Text = string.Format("数据错误：{0}", ((LineDevice.Rs485)DeviceManager.AscentInd).DataError);
            }
            catch (Exception) { }
        }

        /// <summary> 重置单击事件 </summary>
        private void vReset_Click(object sender, EventArgs e)
        {
            // The counters are cleared in order. An exception part way through leaves later
            // devices' counters unchanged.
            try
            {
                ((LineDevice.Rs485)DeviceManager.Main).ConnectError = 0;
                ((LineDevice.Rs485)DeviceManager.Main).DataError = 0;
                ((LineDevice.MultiPort)DeviceManager.Main).TimeoutError = 0;
                DeviceManager.Main.TimeoutRepaire = 0;

                ((LineDevice.Rs485)DeviceManager.Branch).ConnectError = 0;
                ((LineDevice.Rs485)DeviceManager.Branch).DataError = 0;
                ((LineDevice.MultiPort)DeviceManager.Branch).TimeoutError = 0;
                DeviceManager.Branch.TimeoutRepaire = 0;

                ((LineDevice.Rs485)DeviceManager.MainVlt).ConnectError = 0;
                ((LineDevice.Rs485)DeviceManager.MainVlt).DataError = 0;
                // MainVlt is used without a MultiPort cast, matching how MTimer_Tick reads its
                // TimeoutError.
                DeviceManager.MainVlt.TimeoutError = 0;
                DeviceManager.MainVlt.TimeoutRepaire = 0;

                ((LineDevice.Rs485)DeviceManager.MainInd).ConnectError = 0;
                ((LineDevice.Rs485)DeviceManager.MainInd).DataError = 0;

                ((LineDevice.Rs485)DeviceManager.AscentInd).ConnectError = 0;
                ((LineDevice.Rs485)DeviceManager.AscentInd).DataError = 0;
            }
            catch (Exception) { }
        }
    }
}
