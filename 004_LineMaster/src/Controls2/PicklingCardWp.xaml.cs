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
        public PicklingCardWp()
        {
            InitializeComponent();
        }

        public void UpdateView(PicklingModel data)
        {
            try
            {
                vTitle.Content = string.Format("酸洗桶{0}", data.No);
                CardView.ShowStir(vStir, data.MainId, data.StirNum);
            }
            catch (Exception)
            {
            }
        }
    }
}
