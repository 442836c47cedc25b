/*
 * Edits one branch-switch rule. SetData fills a board drop-down from the main list, with an empty
 * first entry, and shows the port number. Clicking the port label opens a numeric keypad. SaveData
 * maps the chosen entry back to a board Id and parses the port text into the model.
 */
using LineData.Models;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    /// <summary>
    /// The rule that switches one branch to one branch group: the main board and its valve port.
    /// Edits stay in the control until SaveData writes them into the model.
    /// </summary>
    public class SwitchItem : UserControl
    {
        private BranchSwitchModel mData;
        /// <summary>
        /// Kept so SaveData can turn a combo index back into a board Id; it must stay in the order
        /// the items were added.
        /// </summary>
        private List<ComModel> mMain;
        private readonly Label vGroup;
        private readonly ComboBox vMainId;
        private readonly Label vNum;

        public SwitchItem()
        {
            Size = new Size(580, 50);
            Margin = new Padding(5);
            Font = new Font("微软雅黑", 14F);
            vGroup = new Label { Location = new Point(0, 5), Size = new Size(140, 40), ForeColor = Color.White, TextAlign = ContentAlignment.MiddleLeft };
            var main = new Label { Text = "主板", Location = new Point(140, 5), Size = new Size(60, 40), ForeColor = Color.White, TextAlign = ContentAlignment.MiddleRight };
            vMainId = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(200, 8), Size = new Size(120, 35) };
            var num = new Label { Text = "阀口", Location = new Point(330, 5), Size = new Size(60, 40), ForeColor = Color.White, TextAlign = ContentAlignment.MiddleRight };
            vNum = new Label { Location = new Point(390, 5), Size = new Size(100, 40), BackColor = Color.White, TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };
            // The keypad allows 0 to 99 with no decimal places; OK copies the value into the label
            // and closes the dialog.
            vNum.Click += (s, e) =>
            {
                Key key = new Key();
                key.SetNum(0);
                key.SetPlace(0);
                key.SetMin(0);
                key.SetMax(99);
                key.Ok += (c, w) =>
                {
                    vNum.Text = w.ToString();
                    key.Close();
                };
                key.ShowDialog();
            };
            Controls.AddRange(new Control[] { vGroup, main, vMainId, num, vNum });
        }

        /// <summary>
        /// Must run before SaveData, which writes through mData and indexes mMain.
        /// </summary>
        public void SetData(BranchSwitchModel data, BranchGroupModel group, List<ComModel> mains)
        {
            mData = data;
            mMain = mains;
            vGroup.Text = string.Format("分组{0}", group.No);
            // Item 0 is the empty entry meaning no board, so board i sits at index i + 1.
            vMainId.Items.Clear();
            vMainId.Items.Add("");
            vMainId.SelectedIndex = 0;
            for (int i = 0; i < mains.Count; i++)
            {
                vMainId.Items.Add(mains[i].No);
                // If no board has data.MainId, the empty entry stays selected. Example: MainId
                // matching mains[1] selects index 2.
                if (mains[i].Id == data.MainId)
                    vMainId.SelectedIndex = i + 1;
            }
            vNum.Text = data.Num.ToString();
        }

        public void SaveData()
        {
            // Index 0, the empty entry, stores 0. Example: index 2 stores mMain[1].Id.
            mData.MainId = vMainId.SelectedIndex > 0 ? mMain[vMainId.SelectedIndex - 1].Id : 0;
            // The label text comes from data.Num or the keypad, so it holds digits only.
            mData.Num = uint.Parse(vNum.Text);
        }
    }
}
