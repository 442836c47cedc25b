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
        public DosingCard2Wp()
        {
            InitializeComponent();
        }

        public void UpdateView(DosingModel data)
        {
            try
            {
                vTitle.Content = string.Format("加药罐{0}", data.No);
                CardView.ShowStir(vStir, data.MainId, data.StirNum);
            }
            catch (Exception)
            {
            }
        }
    }
}
