/*
 * A fixed-size dialog, centered on its parent, that shows a long log text read-only in a box that
 * scrolls both ways and does not wrap lines.
 */
using System.Windows.Forms;

namespace LineMaster
{
    /// <summary>Shows a full log text.</summary>
    public class LogDetail : Form
    {
        private TextBox vText;

        public LogDetail()
        {
            Text = "日志详情";
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(900, 700);
            vText = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = false };
            Controls.Add(vText);
        }

        public void SetText(string text)
        {
            vText.Text = text;
            // Putting the caret at the end and scrolling to it brings the last lines into view.
            vText.SelectionStart = vText.Text.Length;
            vText.ScrollToCaret();
        }
    }
}
