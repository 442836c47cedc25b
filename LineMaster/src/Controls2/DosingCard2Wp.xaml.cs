/*
 * Titles a dosing-tank card and shows its stir valve through CardView. A click on the stir label
 * asks CardView to hold the valve in the opposite state. The status is stored through DosingData
 * and kept by MonitorManager.KeepDosing.
 */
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
        /// <summary>
        /// Set by UpdateView and read by the click handler. A click before the first update throws
        /// inside the try and is ignored.
        /// </summary>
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
                // The stir label is hidden when the tank has no stir port or its main board is not
                // loaded.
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
                CardView.HoldStir(mData.MainId, mData.StirNum, string.Format("加药罐{0}", mData.No), status => LineData.DosingData.ChangeStatus(mData.Id, status), LineCore.MonitorManager.KeepDosing);
            }
            catch (Exception)
            {
            }
        }
    }
}
