/*
 * Fills a storage-tank card from a TankModel: the title with its number, plus the scale weight
 * text and the stirrer label, both through CardView.
 */
using LineData.Models;
using System;
using System.Windows.Controls;

namespace LineMaster.Controls2
{
    /// <summary>
    /// 存储罐: a tank shown with ShowStatus 1, its scale weight and stirrer.
    /// </summary>
    public partial class TankCard2Wp : UserControl
    {
        public TankCard2Wp()
        {
            InitializeComponent();
        }

        public void UpdateView(TankModel data)
        {
            // Any exception is swallowed, so the card keeps what it showed before.
            try
            {
                vTitle.Content = string.Format("存储罐{0}", data.No);
                vWeight.Text = CardView.ScaleWeight(data.ScaleId);
                CardView.ShowStir(vStir, data.MainId, data.StirNum);
            }
            catch (Exception)
            {
            }
        }
    }
}
