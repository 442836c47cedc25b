/*
 * A fixed-size dialog lists "无" and then one row per board given to SetData, and preselects the
 * row whose Id matches comId, or "无" when none matches. When a row is selected, the button raises
 * OkCom with that board's Id, or 0 for "无"; with nothing selected it does nothing. SetData must
 * run before the button is used, because the click reads the list that SetData stored.
 */
using LineData.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster.Widgets
{
    /// <summary>
    /// Picks the board (分板串口) a valve board row talks through; the first entry, 0, means the
    /// branch's own board. OkCom gets the chosen board Id; the caller closes the dialog.
    /// </summary>
    public class DeviceCom : Form
    {
        public event Action<int> OkCom;
        private readonly ListBox vList;
        private List<ComModel> mBoard = new List<ComModel>();

        public DeviceCom()
        {
            Text = "通讯板卡";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(300, 420);
            Font = new Font("微软雅黑", 14F);
            vList = new ListBox { Dock = DockStyle.Fill, ItemHeight = 40 };
            var ok = new Button { Text = "确定", Dock = DockStyle.Bottom, Height = 50, BackColor = Color.DodgerBlue, ForeColor = Color.White, FlatStyle = FlatStyle.Flat };
            ok.Click += (s, e) =>
            {
                // Row 0 is not a board, so row i maps to mBoard[i - 1]; for example, row 2 gives
                // the Id of the second board.
                if (vList.SelectedIndex > -1)
                    OkCom?.Invoke(vList.SelectedIndex > 0 ? mBoard[vList.SelectedIndex - 1].Id : 0);
            };
            Controls.Add(vList);
            Controls.Add(ok);
        }

        public void SetData(List<ComModel> boards, int comId)
        {
            mBoard = boards;
            vList.Items.Clear();
            vList.Items.Add("无");
            // Row 0 is selected first so that an unmatched comId leaves "无" chosen; a later match
            // overrides it, and if several boards have that Id, the last one wins.
            vList.SelectedIndex = 0;
            for (int i = 0; i < boards.Count; i++)
            {
                vList.Items.Add(string.Format("分板{0}", boards[i].No));
                if (boards[i].Id == comId)
                    vList.SelectedIndex = i + 1;
            }
        }
    }
}
