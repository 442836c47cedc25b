/*
 * A borderless window that lists the current faults, one red line each. On Load a one-second timer
 * calls fresh. fresh builds the list with GetFaults and replaces the ListBox items only when the
 * text differs, so an unchanged list keeps its scroll position and selection. The timer is
 * disposed when the window closes.
 */
using LineCore;
using LineData;
using LineDevice;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LineMaster.V3
{
    /// <summary>
    /// 故障信息：通讯故障的设备、分路断电和回水罐水满报警
    /// </summary>
    public class Tip : Form
    {
        /// <summary>
        /// Created in Tip_Load. The null-conditional Dispose on close covers a window that never
        /// loaded.
        /// </summary>
        private Timer mTimer;
        private ListBox vList;

        public Tip()
        {
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(600, 400);

            var top = new Panel { Dock = DockStyle.Top, Height = 50 };
            var title = new Label { AutoSize = true, Location = new Point(14, 12), ForeColor = Color.DodgerBlue, Font = new Font("微软雅黑", 15F), Text = "故障信息" };
            var close = new PictureBox { Size = new Size(40, 40), Location = new Point(550, 5), BackgroundImage = global::LineMaster.Properties.Resources.关闭, BackgroundImageLayout = ImageLayout.Stretch };
            close.Click += (s, e) => Close();
            top.Controls.Add(title);
            top.Controls.Add(close);
            vList = new ListBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle, ForeColor = Color.Red, Font = new Font("微软雅黑", 14.25F) };
            this.Controls.Add(vList);
            this.Controls.Add(top);

            this.Load += Tip_Load;
            this.FormClosed += (s, e) => mTimer?.Dispose();
        }

        private void Tip_Load(object sender, EventArgs e)
        {
            mTimer = new Timer();
            mTimer.Interval = 1000;
            mTimer.Tick += (s, ev) => fresh();
            mTimer.Start();
            fresh();
        }

        private void fresh()
        {
            // Any exception while collecting faults leaves the displayed list as it was until the
            // next tick.
            try
            {
                var list = GetFaults();
                // The comparison is order-sensitive, so the same faults in a new order also
                // rebuild the list.
                if (!list.SequenceEqual(vList.Items.Cast<string>()))
                {
                    vList.Items.Clear();
                    vList.Items.AddRange(list.ToArray());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The current faults, one line each: every device that cannot work (what
        /// DeviceManager.IsFault sums up), then per tank group its fault suspension and its
        /// branch and ascent alarms (MealManager.HasFault), and a missing registration.
        /// </summary>
        private static List<string> GetFaults()
        {
            var list = new List<string>();
            // Maps a port id to its No for display. An id missing here is shown as the raw key.
            var coms = ComData.GetList().ToDictionary(t => t.Id, t => t.No);
            // Adds one line per device whose CanWork is false. When Error is null,
            // Rs485.ERROR_CONNECT is shown.
            Action<string, IEnumerable<KeyValuePair<int, Rs485>>> device = (name, dict) =>
            {
                foreach (var kvp in dict.Where(t => !t.Value.CanWork))
                {
                    list.Add(string.Format("{0}{1}通讯故障：{2}", name, coms.ContainsKey(kvp.Key) ? coms[kvp.Key] : kvp.Key, kvp.Value.Error ?? Rs485.ERROR_CONNECT));
                }
            };
            // Each device dictionary is turned into id-to-Rs485 pairs so one helper serves them
            // all. The calls fix the order: main, board, inverter, scale, signal, flow.
            device("主板", DeviceManager.Mains.Select(t => new KeyValuePair<int, Rs485>(t.Key, t.Value)));
            device("分板", DeviceManager.Boards.Select(t => new KeyValuePair<int, Rs485>(t.Key, t.Value)));
            device("变频器", DeviceManager.Inverters.Select(t => new KeyValuePair<int, Rs485>(t.Key, t.Value)));
            device("秤", DeviceManager.Scales.Select(t => new KeyValuePair<int, Rs485>(t.Key, t.Value)));
            device("信号板", DeviceManager.Signals.Select(t => new KeyValuePair<int, Rs485>(t.Key, t.Value)));
            device("流量计", DeviceManager.Flows.Select(t => new KeyValuePair<int, Rs485>(t.Key, t.Value)));

            foreach (var kvp in MealManager.Tasks)
            {
                // Tasks are keyed by tank group id. The line names the group by its context's
                // TankGroupNo, or by the raw key when no context exists.
                int no = MealManager.Contexts.ContainsKey(kvp.Key) ? MealManager.Contexts[kvp.Key].TankGroupNo : kvp.Key;
                if (kvp.Value.IsFault)
                {
                    list.Add(string.Format("搅拌组{0}故障暂停", no));
                }
                // Each alarm collection is copied with ToList and then gives one line per branch
                // or ascent tank number.
                foreach (var branch in kvp.Value.BranchAlarms.ToList())
                {
                    list.Add(string.Format("搅拌组{0}分路{1}断电报警", no, branch));
                }
                foreach (var ascent in kvp.Value.AscentAlarms.ToList())
                {
                    list.Add(string.Format("搅拌组{0}回水罐{1}水满报警", no, ascent));
                }
            }
            // The registration alarm always comes last.
            if (!CoreManager.IsRegister)
            {
                list.Add("未注册报警");
            }
            return list;
        }
    }
}
