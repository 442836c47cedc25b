// Stand-in for the toast message of the TtUI library (Toast): a short-lived borderless message
// window at the centre of the screen.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TtUI
{
    public static class Toast
    {
        /// <summary>How long a message stays, in milliseconds.</summary>
        public const int Duration = 2000;

        public static void Show(string message)
        {
            var form = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.CenterScreen,
                ShowInTaskbar = false,
                TopMost = true,
                BackColor = Color.FromArgb(64, 64, 64),
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Padding = new Padding(20, 12, 20, 12),
            };
            form.Controls.Add(new Label
            {
                Text = message,
                AutoSize = true,
                ForeColor = Color.White,
                Font = new Font("微软雅黑", 14F),
            });
            var timer = new Timer { Interval = Duration };
            timer.Tick += (s, e) =>
            {
                timer.Dispose();
                form.Close();
            };
            form.FormClosed += (s, e) => timer.Dispose();
            timer.Start();
            form.Show();
        }
    }
}
