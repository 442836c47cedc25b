/*
 * A dashboard card for one tank from an AscentModel, refreshed by repeated UpdateView calls that
 * pull live values from LineCore.DeviceManager. The first successful call sets the title and
 * decides which optional parts (stir box, pH and temperature) are visible. Every call then
 * rewrites the weight or water level, the stir state and the readings. Clicking the stir box
 * records the new state and logs it. Clicking the picture opens a detail dialog on the last model
 * passed in.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace LineMaster.Controls2
{
    /// <summary>
    /// AscentCardWp.xaml 的交互逻辑
    /// </summary>
    public partial class AscentCardWp : UserControl
    {
        /// <summary>
        /// The last model given to UpdateView; both click handlers read it, so they depend on
        /// UpdateView having run first.
        /// </summary>
        private LineData.Models.AscentModel mData;
        /// <summary>
        /// Becomes true only at the end of a call that didn't throw, so if the first call fails,
        /// the next call repeats the one-time setup.
        /// </summary>
        private bool mHasInit;

        public AscentCardWp()
        {
            InitializeComponent();
            // Hidden until UpdateView sees that the model has a signal device and an address.
            vPh.Visibility = Visibility.Hidden;
            vTemp.Visibility = Visibility.Hidden;
        }

        public void UpdateView(LineData.Models.AscentModel data)
        {
            try
            {
                mData = data;

                // 这里小心搭配顺序，因为下面有判断是否是第一次绘制的条件 mHasInit
                if (!mHasInit)
                {
                    vTitle.Content = string.Format("回水罐{0}", mData.No);
                }

                // HighLow picks the source: 0 is a scale weight, 1 the main device's A high/low
                // pair, 2 its B pair; any other value leaves vWeight as it was.
                if (mData.HighLow == 0)
                {
                    if (LineCore.DeviceManager.Scales.ContainsKey(mData.ScaleId))
                    {
                        // A scale that can't work or is faulted shows a no-signal text rather than
                        // a weight.
                        if (!LineCore.DeviceManager.Scales[mData.ScaleId].CanWork || LineCore.DeviceManager.Scales[mData.ScaleId].IsFault)
                        {
                            vWeight.Text = "无信号";
                        }
                        else
                        {
                            // Two decimals, so a weight of 12.3 shows as "12.30KG".
                            vWeight.Text = string.Format("{0:f2}KG", LineCore.DeviceManager.Scales[mData.ScaleId].Weight);
                        }
                    }
                    else
                    {
                        // A scale id that DeviceManager doesn't know clears the text.
                        vWeight.Text = string.Empty;
                    }
                }
                else if (mData.HighLow == 1)
                {
                    vWeight.Text = string.Format("水位：{0}", LineUI.ViewHelper.GetHighLow(LineCore.DeviceManager.Mains[mData.MainId].AHigh, LineCore.DeviceManager.Mains[mData.MainId].ALow));
                }
                else if (mData.HighLow == 2)
                {
                    vWeight.Text = string.Format("水位：{0}", LineUI.ViewHelper.GetHighLow(LineCore.DeviceManager.Mains[mData.MainId].BHigh, LineCore.DeviceManager.Mains[mData.MainId].BLow));
                }

                // A positive StirNum means the tank has a stir valve. Visibility is set once, but
                // the checked state follows the valve on every call.
                if (mData.StirNum > 0)
                {
                    if (!mHasInit)
                    {
                        vStir.Visibility = Visibility.Visible;
                    }
                    LineDevice.ValveCmd.ValveParam vp = LineCore.DeviceManager.Mains[data.MainId].GetValveStatus((ushort)data.StirNum);
                    // Any valve state other than Open, including unknown ones, shows as unchecked.
                    vStir.IsChecked = vp == LineDevice.ValveCmd.ValveParam.Open;
                }
                else
                {
                    if (!mHasInit)
                    {
                        vStir.Visibility = Visibility.Hidden;
                    }
                }

                // Readings apply only when both the signal id and the address are positive.
                if (mData.SignalId > 0 && mData.Addr > 0)
                {
                    if (!mHasInit)
                    {
                        vPh.Visibility = Visibility.Visible;
                        vTemp.Visibility = Visibility.Visible;
                    }
                    // Values are shown only if the device exists, has a fault entry for this
                    // address, and that entry is false. In Ph[addr], index 0 is pH and index 1 is
                    // temperature.
                    if (LineCore.DeviceManager.Signals.ContainsKey(mData.SignalId) && LineCore.DeviceManager.Signals[mData.SignalId].IsFault.ContainsKey((byte)mData.Addr) && !LineCore.DeviceManager.Signals[mData.SignalId].IsFault[(byte)mData.Addr])
                    {
                        vTemp.Text = string.Format("{0:f1}℃", LineCore.DeviceManager.Signals[mData.SignalId].Ph[(byte)mData.Addr][1]);
                        vPh.Text = string.Format("PH:{0:f2}", LineCore.DeviceManager.Signals[mData.SignalId].Ph[(byte)mData.Addr][0]);
                    }
                    else
                    {
                        // Placeholders replace stale values while the sensor is missing or
                        // faulted.
                        vTemp.Text = "-℃";
                        vPh.Text = "PH:-";
                    }
                }
                else
                {
                    if (!mHasInit)
                    {
                        vPh.Visibility = Visibility.Hidden;
                        vTemp.Visibility = Visibility.Hidden;
                    }
                }

                mHasInit = true;
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// 切换搅拌
        /// </summary>
        private void vStir_Click(object sender, EventArgs e)
        {
            try
            {
                // The box shows the live valve, so the click asks for the state it now shows.
                int status = vStir.IsChecked == true ? 1 : 0;
                // The state is stored under the model's Id, then KeepAscent is called, and only
                // then is the user action logged.
                LineData.AscentData.ChangeStatus(mData.Id, status);
                LineCore.MonitorManager.KeepAscent();
                LineData.LogData.Add("USER", 0, (status == 1 ? "打开搅拌" : "关闭搅拌") + string.Format("[回水罐{0}]", mData.No));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// 打开详细信息
        /// </summary>
        private void vPic_Click(object sender, EventArgs e)
        {
            try
            {
                // A missing or non-boolean config value makes Parse throw; the catch then swallows
                // it, so no dialog opens.
                bool canSet = bool.Parse(LineData.ConfigData.GetOne("ADD_ASCENT"));
                // The dialog opens if adding is allowed in config, or the tank has a stirrer, or
                // it is in scale mode.
                if (canSet || mData.StirNum > 0 || mData.HighLow == 0)
                {
                    V3.AscentFunc form = new V3.AscentFunc();
                    // canSet goes along with the data so the dialog gets the same permission that
                    // let it open.
                    form.SetData(mData, canSet);
                    form.ShowDialog();
                }
            }
            catch (System.Exception)
            {
            }
        }
    }
}
