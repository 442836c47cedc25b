using LineCore;
using LineDevice;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace LineMaster.Controls2
{
    /// <summary>
    /// Readings shared by the run-page cards, shown the way the ascent and tower cards show them.
    /// </summary>
    internal static class CardView
    {
        /// <summary>
        /// Live state of a stir valve on a main board; hidden when there is none.
        /// </summary>
        public static void ShowStir(Label label, int mainId, uint stirNum)
        {
            if (stirNum == 0 || !DeviceManager.Mains.ContainsKey(mainId))
            {
                label.Visibility = Visibility.Collapsed;
                return;
            }
            label.Visibility = Visibility.Visible;
            bool open = DeviceManager.Mains[mainId].GetValveStatus((ushort)stirNum) == ValveCmd.ValveParam.Open;
            label.Content = open ? "搅拌开启" : "搅拌关闭";
            label.Background = open ? Brushes.LightSeaGreen : Brushes.Gray;
        }

        /// <summary>
        /// Holds a stirrer on or off as the ascent card does: the click asks for the state the live
        /// valve does not show, the monitor keeps it, and a USER log names the tank.
        /// </summary>
        public static void HoldStir(int mainId, uint stirNum, string name, Action<int> changeStatus, Func<bool> keep)
        {
            int status = DeviceManager.Mains[mainId].GetValveStatus((ushort)stirNum) == ValveCmd.ValveParam.Open ? 0 : 1;
            changeStatus(status);
            keep();
            LineData.LogData.Add("USER", 0, (status == 1 ? "打开搅拌" : "关闭搅拌") + "[" + name + "]");
        }

        /// <summary>
        /// Weight of a scale, or 无信号; empty when the scale is not configured.
        /// </summary>
        public static string ScaleWeight(int scaleId)
        {
            if (!DeviceManager.Scales.ContainsKey(scaleId))
            {
                return string.Empty;
            }
            var scale = DeviceManager.Scales[scaleId];
            return !scale.CanWork || scale.IsFault ? "无信号" : string.Format("{0:f2}KG", scale.Weight);
        }

        /// <summary>
        /// Weight on an address of a signal board, or 无信号; empty when not configured.
        /// </summary>
        public static string SignalWeight(int signalId, uint addr)
        {
            if (signalId <= 0 || addr == 0 || !DeviceManager.Signals.ContainsKey(signalId))
            {
                return string.Empty;
            }
            var signal = DeviceManager.Signals[signalId];
            if (!signal.IsFault.ContainsKey((byte)addr) || signal.IsFault[(byte)addr])
            {
                return "无信号";
            }
            return string.Format("{0:f2}KG", signal.Weight[(byte)addr]);
        }
    }
}
