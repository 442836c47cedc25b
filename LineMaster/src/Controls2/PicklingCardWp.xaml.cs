/*
 * Shows one pickling tank's title and stirrer state, and lets the operator toggle that stirrer.
 * UpdateView keeps the model and the click handler reuses it, so a click before any UpdateView
 * throws on the null model and is swallowed.
 */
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
                // The lambda writes the chosen stirrer status to this tank's record by its Id, and
                // the label passed is the same one shown as the title.
                CardView.HoldStir(mData.MainId, mData.StirNum, string.Format("酸洗桶{0}", mData.No), status => LineData.PicklingData.ChangeStatus(mData.Id, status), LineCore.MonitorManager.KeepPickling);
            }
            catch (Exception)
            {
            }
        }
    }
}
