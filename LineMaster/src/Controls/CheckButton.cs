using System;
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    /// <summary>
    /// A button that shows CheckedImg or UncheckedImg. A click toggles IsChecked (unless IsHandle:
    /// then the host sets it) and raises Changed; setting IsChecked in code raises nothing.
    /// </summary>
    public class CheckButton : Button
    {
        public event EventHandler Changed;
        private bool mChecked;
        private Image mCheckedImg;
        private Image mUncheckedImg;

        public bool IsHandle { get; set; }

        public Image CheckedImg
        {
            get { return mCheckedImg; }
            set { mCheckedImg = value; showImage(); }
        }

        public Image UncheckedImg
        {
            get { return mUncheckedImg; }
            set { mUncheckedImg = value; showImage(); }
        }

        public bool IsChecked
        {
            get { return mChecked; }
            set { mChecked = value; showImage(); }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (!IsHandle)
            {
                IsChecked = !IsChecked;
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }

        private void showImage()
        {
            Image img = mChecked ? mCheckedImg : mUncheckedImg;
            // Until the image of the state is set, the designer's BackgroundImage stays.
            if (img != null)
            {
                BackgroundImage = img;
            }
        }
    }
}
