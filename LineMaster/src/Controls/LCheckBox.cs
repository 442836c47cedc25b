/*
 * Wraps a single auto-sized CheckBox in a control that grows and shrinks with its text. Title and
 * IsChecked read and write the inner box directly.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    /// <summary>A titled check box that carries the Id of what it selects.</summary>
    public class LCheckBox : UserControl
    {
        private readonly CheckBox vCheck = new CheckBox();

        public LCheckBox()
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            vCheck.AutoSize = true;
            vCheck.Font = new Font("微软雅黑", 14F);
            vCheck.Location = new Point(6, 6);
            Controls.Add(vCheck);
        }

        /// <summary>
        /// The control never reads Id itself; it is left for the host to find the selected item.
        /// </summary>
        public int Id { get; set; }

        public string Title
        {
            get { return vCheck.Text; }
            set { vCheck.Text = value; }
        }

        public bool IsChecked
        {
            get { return vCheck.Checked; }
            set { vCheck.Checked = value; }
        }
    }
}
