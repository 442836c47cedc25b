/*
 * A card showing one tower's state. UpdateView keeps the TowerModel in mData, reads live valve and
 * weight values from DeviceManager, and fills the labels and check button. Ticking the check
 * button sends the opposite of the stored Status to LogicApi.TowerOpen and shows any returned
 * message in a toast. Both methods swallow every exception, so a missing device entry leaves the
 * card partly updated instead of failing.
 */
using LineCore;
using LineData.Models;
using LineDevice;
using LineUI;
using System;

namespace LineMaster.Controls
{
    /// <summary>
    /// 料塔
    /// </summary>
    public partial class TowerCard : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Set by UpdateView and read by vOpt_Changed, so the toggle needs UpdateView to have run
        /// first.
        /// </summary>
        private TowerModel mData;

        /// <summary>
        /// 对象初始化
        /// </summary>
        public TowerCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 更新界面
        /// </summary>
        /// <param name="data"></param>
        public void UpdateView(TowerModel data)
        {
            try
            {
                mData = data;
                vTitle.Text = string.Format("料塔{0}", mData.No);
                // The check button is shown only when the tower has an outlet or cage number. The
                // outlet label also needs OutNum above zero.
                if (data.OutNum > 0 || data.CageNum > 0)
                {
                    vOpt.Visible = true;

                    if (data.OutNum > 0)
                    {
                        vOutStatus.Visible = true;
                        // OutNum is the valve number queried on the main device keyed by MainId.
                        if (DeviceManager.Mains[data.MainId].GetValveStatus((ushort)data.OutNum) == ValveCmd.ValveParam.Open)
                        {
                            vOutStatus.BackColor = System.Drawing.Color.LightSeaGreen;
                            vOutStatus.Text = "开启";
                        }
                        else
                        {
                            vOutStatus.BackColor = System.Drawing.Color.Red;
                            vOutStatus.Text = "关闭";
                        }
                    }
                    else
                    {
                        vOutStatus.Visible = false;
                    }

                    vOpt.IsChecked = data.Status == 1;
                }
                else
                {
                    vOpt.Visible = false;
                    vOutStatus.Visible = false;
                }

                // Weight is shown only for a positive SignalId and Addr with a registered signal
                // device. Otherwise the label is blanked.
                if (data.SignalId > 0 && data.Addr > 0 && DeviceManager.Signals.ContainsKey(data.SignalId))
                {
                    // A missing fault entry and a set fault flag both show 无信号.
                    if (!DeviceManager.Signals[data.SignalId].IsFault.ContainsKey((byte)data.Addr))
                    {
                        vWeight.Text = "无信号";
                    }
                    else if (DeviceManager.Signals[data.SignalId].IsFault[(byte)data.Addr])
                    {
                        vWeight.Text = "无信号";
                    }
                    else
                    {
                        // Two decimals: a weight of 1234.5 displays as 1234.50KG.
                        vWeight.Text = String.Format("{0:f2}KG", DeviceManager.Signals[data.SignalId].Weight[(byte)data.Addr]);
                    }
                }
                else
                {
                    vWeight.Text = string.Empty;
                }
            }
            catch (Exception)
            {
            }
        }

        private void vOpt_Changed(object sender, EventArgs e)
        {
            try
            {
                // Status 1 sends 0 and any other status sends 1. A non-empty return string is
                // treated as a message for the user.
                var r = LogicApi.TowerOpen(mData.Id, mData.Status == 1 ? 0 : 1);
                if (!string.IsNullOrEmpty(r))
                {
                    Toast2.Show(r);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
