/*
 * Refreshes a fermenter card from its model and the device readings. The card can hold the
 * stirrer, run or stop a timed stir cycle through TaskManager, and open the settings dialog.
 * UpdateView must run first, because the handlers read the stored model.
 */
using LineCore;
using LineData.Models;
using LineUI;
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
                // The timed-stir button is shown only when the stir label is, that is, when a stir
                // valve exists.
                vAuto.Visibility = vStir.Visibility;
                // The button shows as checked while TaskManager has a running cycle for this tank.
                vAuto.IsChecked = TaskManager.FermentAutoDict.ContainsKey(data.Id);
                // Ph[addr][0] is pH and [1] the temperature, as on the ascent card.
                if (data.SignalId > 0 && data.Addr > 0 && DeviceManager.Signals.ContainsKey(data.SignalId)
                    && DeviceManager.Signals[data.SignalId].IsFault.ContainsKey((byte)data.Addr) && !DeviceManager.Signals[data.SignalId].IsFault[(byte)data.Addr])
                {
                    vTemp.Text = string.Format("{0:f1}℃", DeviceManager.Signals[data.SignalId].Ph[(byte)data.Addr][1]);
                    vPh.Text = string.Format("PH:{0:f2}", DeviceManager.Signals[data.SignalId].Ph[(byte)data.Addr][0]);
                }
                else
                {
                    // A dash shows for a sensor that is configured but faulty or not yet read;
                    // with no sensor configured, both fields stay empty.
                    vTemp.Text = data.SignalId > 0 && data.Addr > 0 ? "-℃" : string.Empty;
                    vPh.Text = data.SignalId > 0 && data.Addr > 0 ? "PH:-" : string.Empty;
                }
                // The weight comes from its own signal board and address, separate from the pH
                // sensor's.
                vWeight.Text = CardView.SignalWeight(data.ScaleSignalId, data.ScaleAddr);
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
                CardView.HoldStir(mData.MainId, mData.StirNum, string.Format("发酵罐{0}", mData.No), status => LineData.FermentData.ChangeStatus(mData.Id, status), LineCore.MonitorManager.KeepFerment);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 定时搅拌: stops the running cycle, or asks the stir minutes and then the rest minutes
        /// (0: one run) and starts one.
        /// </summary>
        private void vAuto_Click(object sender, EventArgs e)
        {
            try
            {
                // A second click on a running cycle stops it and asks nothing.
                if (TaskManager.FermentAutoDict.ContainsKey(mData.Id))
                {
                    TaskManager.StopFermentAuto(mData.Id);
                    return;
                }
                // Stir minutes must be at least 1. A cancelled keypad returns -1, so the rest
                // prompt is skipped.
                int minute = askMinutes(1);
                // A rest of 0 is allowed and means a single run. Example: stir 10 and rest 0 start
                // StartFermentAuto(id, 10, 0).
                int gap = minute > 0 ? askMinutes(0) : -1;
                // If either keypad is closed without OK, gap stays -1 and nothing starts.
                if (gap >= 0)
                {
                    // A non-empty return is an error text, shown as a toast.
                    var err = TaskManager.StartFermentAuto(mData.Id, minute, gap);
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

        /// <summary>Whole minutes from the keypad, or -1 when it is closed without OK.</summary>
        private static int askMinutes(int min)
        {
            // Stays -1 unless OK is pressed before the dialog closes.
            int value = -1;
            var key = new TtUI.NumKey();
            key.SetMin(min);
            key.SetMax(1440);
            key.SetPlace(0);
            key.SetNum(0);
            key.Ok += (s, v) =>
            {
                value = (int)v;
                key.Close();
            };
            // ShowDialog blocks until the keypad closes, so value has been set by the Ok handler
            // by the time it is read.
            key.ShowDialog();
            return value;
        }

        private void vPic_Click(object sender, EventArgs e)
        {
            try
            {
                // The settings dialog gets the model last passed to UpdateView.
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
