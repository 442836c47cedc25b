using LineData.Models;
using System;
using System.Windows.Controls;

namespace LineMaster.Controls2
{
    /// <summary>
    /// 加药罐 and its stirrer.
    /// </summary>
    public partial class DosingCard2Wp : UserControl
    {
        private DosingModel mData;

        public DosingCard2Wp()
        {
            InitializeComponent();
        }

        public void UpdateView(DosingModel data)
        {
            try
            {
                mData = data;
                vTitle.Content = string.Format("加药罐{0}", data.No);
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
                LineData.DosingData.ChangeStatus(mData.Id, status);
                LineCore.MonitorManager.KeepDosing();
                LineData.LogData.Add("USER", 0, (status == 1 ? "打开搅拌" : "关闭搅拌") + string.Format("[加药罐{0}]", mData.No));
            }
            catch (Exception)
            {
            }
        }
    }
}
