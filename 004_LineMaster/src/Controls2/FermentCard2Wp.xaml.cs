using LineCore;
using LineData.Models;
using System;
using System.Windows.Controls;

namespace LineMaster.Controls2
{
    /// <summary>
    /// 发酵罐: stirrer, pH and temperature, weight; the picture opens its settings (V3.FermentFunc).
    /// </summary>
    public partial class FermentCard2Wp : UserControl
    {
        private FermentModel mData;

        public FermentCard2Wp()
        {
            InitializeComponent();
        }

        public void UpdateView(FermentModel data)
        {
            try
            {
                mData = data;
                vTitle.Content = string.Format("发酵罐{0}", data.No);
                CardView.ShowStir(vStir, data.MainId, data.StirNum);
                // Ph[addr][0] is pH and [1] the temperature, as on the ascent card.
                if (data.SignalId > 0 && data.Addr > 0 && DeviceManager.Signals.ContainsKey(data.SignalId)
                    && DeviceManager.Signals[data.SignalId].IsFault.ContainsKey((byte)data.Addr) && !DeviceManager.Signals[data.SignalId].IsFault[(byte)data.Addr])
                {
                    vTemp.Text = string.Format("{0:f1}℃", DeviceManager.Signals[data.SignalId].Ph[(byte)data.Addr][1]);
                    vPh.Text = string.Format("PH:{0:f2}", DeviceManager.Signals[data.SignalId].Ph[(byte)data.Addr][0]);
                }
                else
                {
                    vTemp.Text = data.SignalId > 0 && data.Addr > 0 ? "-℃" : string.Empty;
                    vPh.Text = data.SignalId > 0 && data.Addr > 0 ? "PH:-" : string.Empty;
                }
                vWeight.Text = CardView.SignalWeight(data.ScaleSignalId, data.ScaleAddr);
            }
            catch (Exception)
            {
            }
        }

        private void vPic_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new V3.FermentFunc();
                form.SetData(mData);
                form.ShowDialog();
            }
            catch (Exception)
            {
            }
        }
    }
}
