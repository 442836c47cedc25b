/*
 * Shows one tower record as a card. UpdateView copies a TowerModel into the title, valve, option,
 * hammer and weight widgets, reading live state from DeviceManager and TaskManager. mData keeps
 * the last record passed in, and the picture, option and hammer handlers act on it, so they depend
 * on UpdateView having run first. mHasInit restricts visibility changes to the first completed
 * UpdateView; later calls refresh only values. Exceptions in every handler and in UpdateView are
 * caught and dropped.
 */
using System;
using System.Windows.Controls;
using LineData.Models;
using LineDevice;
using LineCore;
using LineMaster.Widgets2;
using LineUI;

namespace LineMaster.Controls2
{
    public partial class TowerCardWp : System.Windows.Controls.UserControl
    {
        private TowerModel mData;
        /// <summary>
        /// Set at the end of the first UpdateView that finishes without an exception; after that,
        /// visibility stays as that call left it even if the record's counts change.
        /// </summary>
        private bool mHasInit;
        public TowerCardWp()
        {
            InitializeComponent();
            this.vPic.MouseLeftButtonUp += (w, t) =>
            {
                try
                {
                    // The dialog opens only for towers with a hammer count above zero, the same
                    // condition that shows vHammer.
                    if (mData.HammerNum > 0)
                    {
                        var c = new TowerUser();
                        c.SetData(mData);
                        c.ShowDialog();
                    }
                }
                catch (Exception)
                {
                }
            };
        }

        public void UpdateView(TowerModel data)
        {
            try
            {
                mData = data;
                this.vTitle.Content = string.Format("料塔{0}", mData.No);

                // The option toggle appears when the tower has an output valve or a cage; for
                // example, OutNum 0 with CageNum 2 shows vOpt but collapses vOutStatus.
                if (data.OutNum > 0 || data.CageNum > 0)
                {
                    this.vOpt.Visibility = System.Windows.Visibility.Visible;

                    if (data.OutNum > 0)
                    {
                        if (!mHasInit)
                        {
                            this.vOutStatus.Visibility = System.Windows.Visibility.Visible;
                        }

                        // Valve state is read live from the main device keyed by MainId, with
                        // OutNum as the valve number, so each refresh recolours the status: sea
                        // green for open, red for anything else.
                        if (LineCore.DeviceManager.Mains[data.MainId].GetValveStatus((ushort)data.OutNum) == LineDevice.ValveCmd.ValveParam.Open)
                        {
                            this.vOutStatus.Background = System.Windows.Media.Brushes.LightSeaGreen;
                            this.vOutStatus.Content = "开启";
                        }
                        else
                        {
                            this.vOutStatus.Background = System.Windows.Media.Brushes.Red;
                            this.vOutStatus.Content = "关闭";
                        }
                    }
                    else
                    {
                        if (!mHasInit)
                        {
                            this.vOutStatus.Visibility = System.Windows.Visibility.Collapsed;
                        }
                    }

                    this.vOpt.IsChecked = data.Status == 1;
                }
                else
                {
                    if (!mHasInit)
                    {
                        this.vOpt.Visibility = System.Windows.Visibility.Collapsed;
                        this.vOutStatus.Visibility = System.Windows.Visibility.Collapsed;
                    }
                }

                if (data.HammerNum > 0)
                {
                    if (!mHasInit)
                    {
                        this.vHammer.Visibility = System.Windows.Visibility.Visible;
                    }

                    if (TaskManager.HammerWorkDict != null)
                    {
                        // Checked while TaskManager holds a hammer entry under this tower's Id.
                        this.vHammer.IsChecked = TaskManager.HammerWorkDict.ContainsKey(data.Id);
                    }
                }
                else
                {
                    if (!mHasInit)
                    {
                        this.vHammer.Visibility = System.Windows.Visibility.Collapsed;
                    }
                }

                if (data.SignalId > 0 && data.Addr > 0 && DeviceManager.Signals.ContainsKey(data.SignalId))
                {
                    // A missing fault entry for the address is treated like a fault, so weight
                    // appears only when the signal device has reported Addr as not faulty.
                    if (!DeviceManager.Signals[data.SignalId].IsFault.ContainsKey((byte)data.Addr) || DeviceManager.Signals[data.SignalId].IsFault[(byte)data.Addr])
                    {
                        this.vWeight.Text = "无信号";
                    }
                    else
                    {
                        // Two decimals plus a KG suffix: 12.5 becomes 12.50KG.
                        this.vWeight.Text = string.Format("{0:f2}KG", DeviceManager.Signals[data.SignalId].Weight[(byte)data.Addr]);
                    }
                }
                else
                {
                    // No signal device or address is configured, so the weight text is cleared.
                    this.vWeight.Text = string.Empty;
                }

                mHasInit = true;
            }
            catch (Exception)
            {

            }
        }

        private void vOpt_Changed(object sender, EventArgs e)
        {
            try
            {
                // Requests the opposite of the cached Status: 1 becomes 0, anything else becomes
                // 1. mData is not updated here, so the next request flips correctly only after
                // UpdateView supplies fresh data. A non-empty return is error text.
                var err = LineCore.LogicApi.TowerOpen(mData.Id, mData.Status == 1 ? 0 : 1);
                if (!string.IsNullOrEmpty(err))
                {
                    Toast2.Show(err);
                }
            }
            catch (Exception)
            {
            }
        }

        private void vHammer_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // An entry present means the hammer is running, so it is stopped; otherwise a
                // start is attempted and any error text is toasted.
                if (TaskManager.HammerWorkDict.ContainsKey(mData.Id))
                {
                    TaskManager.StopHammer(mData.Id);
                }
                else
                {
                    var err = TaskManager.StartHammer(mData.Id);
                    if (!string.IsNullOrEmpty(err))
                    {
                        Toast2.Show(err);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
