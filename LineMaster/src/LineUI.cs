// The line's own UI helpers: the power-group button of V3/FuncTestV3, the toast, and the
// display helpers for the tanks' level sensors and the board addresses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LineUI
{
    /// <summary>A button for one power group (name shown, code kept); a click raises BtnClicked with the pair.</summary>
    public class OptGroupItem : UserControl
    {
        public event Action<KeyValuePair<string, string>> BtnClicked;

        private readonly Button vButton = new Button();
        private KeyValuePair<string, string> mOptGroup;

        public OptGroupItem()
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            vButton.AutoSize = true;
            vButton.MinimumSize = new Size(56, 32);
            vButton.BackColor = Color.DodgerBlue;
            vButton.ForeColor = Color.White;
            vButton.FlatStyle = FlatStyle.Flat;
            vButton.FlatAppearance.BorderSize = 0;
            vButton.Font = new Font("微软雅黑", 12F);
            vButton.Click += (s, e) => BtnClicked?.Invoke(mOptGroup);
            Controls.Add(vButton);
        }

        public void SetOptGroup(KeyValuePair<string, string> optGroup)
        {
            mOptGroup = optGroup;
            vButton.Text = optGroup.Key;
        }
    }

    public static class ViewHelper
    {
        /// <summary>Level from a tank's high and low sensors (true = the level has reached that sensor).</summary>
        public static string GetHighLow(bool high, bool low)
        {
            if (high)
            {
                return "高位";
            }
            return low ? "中位" : "低位";
        }

        /// <summary>
        /// A board address keeps two decimal pairs as high and low byte: 12*256+34 = 3106 shows as
        /// "1234" (as Branch.cs shows and stores it).
        /// </summary>
        public static string AddrToText(ushort addr)
        {
            return $"{addr / 256:D2}{addr % 256:D2}";
        }

        /// <summary>The four digits typed on the keypad packed as two decimal pairs: 1234 gives 12*256+34.</summary>
        public static ushort NumToAddr(int num)
        {
            return (ushort)(num / 100 * 256 + num % 100);
        }
    }

    public static class Toast2
    {
        public static void Show(string message)
        {
            TtUI.Toast.Show(message);
        }
    }
}
