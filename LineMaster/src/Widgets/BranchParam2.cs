using LineData.Models;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster.Widgets
{
    /// <summary>
    /// Edits the number settings of one of a branch's sub-objects in place: each value opens the
    /// keypad and Ok writes it into the object; the branch page saves it with the branch.
    /// </summary>
    public class BranchParamForm : Form
    {
        // Weights are kg of remaining feed (the engine compares them with grams / 1000), rates
        // percent of the pump speed, flies the kg that still fall after a valve closes.
        private static readonly Dictionary<string, string> Titles = new Dictionary<string, string>
        {
            { "FastWeight", "快速余量(kg)" }, { "HighWeight", "高速余量(kg)" }, { "MediumWeight", "中速余量(kg)" },
            { "FastRate", "快速(%)" }, { "HighRate", "高速(%)" }, { "MediumRate", "中速(%)" }, { "LowRate", "低速(%)" },
            { "AscentFly", "回水落差(kg)" }, { "AscentSwitchFly", "回水切换落差(kg)" }, { "FeedFly", "下料落差(kg)" },
            { "FeedSwitchFly", "下料切换落差(kg)" }, { "PushFly", "推料落差(kg)" }, { "WaterFly", "加水落差(kg)" },
            { "WaterPushFly", "水推落差(kg)" }, { "WaterSwitchFly", "加水切换落差(kg)" },
        };

        public BranchParamForm(object data, string title)
        {
            Text = title;
            BackColor = Color.Gray;
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(680, 500);
            Font = new Font("微软雅黑", 12F);
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, Padding = new Padding(10) };
            var ok = new Button { Text = "确定", Dock = DockStyle.Bottom, Height = 50, BackColor = Color.DodgerBlue, ForeColor = Color.White, FlatStyle = FlatStyle.Flat };
            ok.Click += (s, e) => Close();
            foreach (var p in data.GetType().GetProperties())
            {
                bool isInt = p.PropertyType == typeof(int);
                if (!isInt && p.PropertyType != typeof(double))
                    continue;
                var value = new Label { Name = p.Name, Text = p.GetValue(data).ToString(), Size = new Size(120, 40), BackColor = Color.White, TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };
                value.Click += (s, e) =>
                {
                    Key key = new Key();
                    key.SetNum(0);
                    key.SetPlace(isInt ? 0 : 2);
                    key.SetMin(0);
                    key.SetMax(isInt ? 100 : 9999);
                    key.Ok += (c, w) =>
                    {
                        p.SetValue(data, isInt ? (object)(int)w : w);
                        value.Text = p.GetValue(data).ToString();
                        key.Close();
                    };
                    key.ShowDialog();
                };
                flow.Controls.Add(new Label { Text = Titles.TryGetValue(p.Name, out var t) ? t : p.Name, Size = new Size(180, 40), ForeColor = Color.White, TextAlign = ContentAlignment.MiddleRight });
                flow.Controls.Add(value);
            }
            Controls.Add(flow);
            Controls.Add(ok);
        }
    }

    /// <summary>速度参数 of a branch (BranchModel.SpeedData).</summary>
    public class BranchParam2 : BranchParamForm
    {
        public BranchParam2(SpeedInfo data) : base(data, "速度参数") { }
    }

    /// <summary>附加参数 of a branch (BranchModel.AttachData).</summary>
    public class BranchAttach : BranchParamForm
    {
        public BranchAttach(AttachInfo data) : base(data, "附加参数") { }
    }
}

namespace LineMaster
{
    /// <summary>加水参数 of a branch (BranchModel.WaterData); root Branch.cs opens it too.</summary>
    public class BranchWater : Widgets.BranchParamForm
    {
        public BranchWater(WaterInfo data) : base(data, "加水参数") { }
    }
}
