/*
 * Shows one field as a tile with its number and head count, turning silver when the count is zero.
 * Check box changes are passed on through Changed, which carries the item itself. SetData must run
 * before Num or No are read, since both read the stored data.
 */
using LineCore;
using LineData;
using System;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public partial class WaterOutItem : UserControl
    {
        private FieldInfo mData;

        public WaterOutItem()
        {
            InitializeComponent();
        }

        public event Action<WaterOutItem> Changed;

        public void SetData(FieldInfo data)
        {
            mData                      = data;
            this.vNum.Text             = data.Num.ToString() + "头";
            if (mData.Num == 0)
            {
                // For example, Num 0 shows "0头" on silver, and any other count uses turquoise.
                this.BackColor = System.Drawing.Color.Silver;
            }
            else
            {
                this.BackColor = System.Drawing.Color.Turquoise;
            }
            this.vNo.Text              = data.No.ToString();
        }

        public int Num
        {
            get { return mData.Num; }
        }

        public int No
        {
            get { return mData.No; }
        }

        /// <summary>
        /// SetData does not set this, so callers assign it separately.
        /// </summary>
        public int BranchNo { get; set; }

        public bool IsChecked
        {
            get { return this.vCheck.IsChecked; }
            set { this.vCheck.IsChecked = value; }
        }

        private void vCheck_Changed(object sender, EventArgs e)
        {
            Changed?.Invoke(this);
        }
    }
}
