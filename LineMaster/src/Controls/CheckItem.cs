/*
 * Builds a fixed-size tile whose full-size title label takes the clicks. A click only raises
 * Checked; the tile's colour changes when the host sets IsChecked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    /// <summary>A selectable tile with a title; a click raises Checked, the host sets IsChecked.</summary>
    public class CheckItem : UserControl
    {
        public event EventHandler Checked;
        private readonly Label vTitle;
        private bool mChecked;

        public CheckItem()
        {
            Size = new Size(170, 50);
            Margin = new Padding(5);
            BackColor = Color.DimGray;
            vTitle = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("微软雅黑", 14F), Cursor = Cursors.Hand };
            // The label fills the whole tile, so its click stands for a click on the tile, and the
            // CheckItem rather than the label is passed as sender.
            vTitle.Click += (s, e) => Checked?.Invoke(this, e);
            Controls.Add(vTitle);
        }

        public string Title { get => vTitle.Text; set => vTitle.Text = value; }

        public Color TitleColor { get => vTitle.ForeColor; set => vTitle.ForeColor = value; }

        public bool IsChecked
        {
            get => mChecked;
            set
            {
                // Setting the value only recolours the tile and raises no event, so the host can
                // set it from a Checked handler without a loop.
                mChecked = value;
                BackColor = value ? Color.DodgerBlue : Color.DimGray;
            }
        }
    }
}
