/*
 * Shows whether ZenvovanManager reports a connection, checking once a second, and edits two config
 * values: the ZENVOVAN_UP upload flag and the ZENVOVAN_NUM number. InitView loads both. Each
 * change is written back at once, and the upload flag is also copied to CoreManager.
 */
using System;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public partial class ZenvovanCard : UserControl
    {
        private Timer mTimer;

        public ZenvovanCard()
        {
            InitializeComponent();
        }

        private void ZenvovanCard_Load(object sender, EventArgs e)
        {
            // The timer is created on Load and disposed through the Disposed handler, so its ticks
            // end with the card.
            mTimer = new Timer();
            mTimer.Interval = 1000;
            mTimer.Tick += MTimer_Tick;
            mTimer.Start();

            this.Disposed += ZenvovanCard_Disposed;
        }

        private void ZenvovanCard_Disposed(object sender, EventArgs e)
        {
            if (mTimer != null)
            {
                mTimer.Dispose();
            }
        }

        private void MTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Any exception during the check is swallowed, which leaves the previous icon in
                // place.
                this.vZenvovan.BackgroundImage = LineZenvovan.ZenvovanManager.Connected() ? Properties.Resources.connect : Properties.Resources.disconnect;
            }
            catch (Exception)
            {

            }
        }

        public void InitView()
        {
            // bool.Parse throws unless the stored value reads True or False, ignoring case.
            vZenvovanUp.IsChecked  = bool.Parse(LineData.ConfigData.GetOne("ZENVOVAN_UP"));
            vZenvovanNum.Text      = LineData.ConfigData.GetOne("ZENVOVAN_NUM");
        }

        private void vZenvovanUp_Changed(object sender, EventArgs e)
        {
            LineData.ConfigData.UpdateValue("ZENVOVAN_UP", vZenvovanUp.IsChecked);
            LineCore.CoreManager.IsZenvovan = vZenvovanUp.IsChecked;
        }

        private void vZenvovanNum_Click(object sender, EventArgs e)
        {
            var key = new TtUI.NumKey();
            key.SetTextMode(true, false, "");
            // The number is saved only when the key pad raises TextOk, so closing it any other way
            // leaves the text and config unchanged.
            key.TextOk += (s, t) =>
            {
                vZenvovanNum.Text = t;
                LineData.ConfigData.UpdateValue("ZENVOVAN_NUM", t);
                key.Close();
            };
            key.ShowDialog();
        }
    }
}
