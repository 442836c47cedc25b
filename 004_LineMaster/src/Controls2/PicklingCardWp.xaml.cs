using LineData.Models;
using System;
using System.Windows.Controls;

namespace LineMaster.Controls2
{
    /// <summary>
    /// 酸洗桶 and its stirrer.
    /// </summary>
    public partial class PicklingCardWp : UserControl
    {
        private PicklingModel mData;

        public PicklingCardWp()
        {
            InitializeComponent();
        }

        public void UpdateView(PicklingModel data)
        {
            try
            {
                mData = data;
                vTitle.Content = string.Format("酸洗桶{0}", data.No);
                CardView.ShowStir(vStir, data.MainId, data.StirNum);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 切换搅拌: held on or off, kept by the monitor.
        /// </summary>
        private void vStir_Click(object sender, EventArgs e)
        {
            try
            {
                // The label shows the live valve, so the click asks for the other state.
                int status = LineCore.DeviceManager.Mains[mData.MainId].GetValveStatus((ushort)mData.StirNum) == LineDevice.ValveCmd.ValveParam.Open ? 0 : 1;
                LineData.PicklingData.ChangeStatus(mData.Id, status);
                LineCore.MonitorManager.KeepPickling();
                LineData.LogData.Add("USER", 0, (status == 1 ? "打开搅拌" : "关闭搅拌") + string.Format("[酸洗桶{0}]", mData.No));
            }
            catch (Exception)
            {
            }
        }
    }
}
