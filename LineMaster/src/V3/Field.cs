/*
 * Shows a borderless dialog for editing one feeding port of a branch. SetData copies the FieldInfo
 * at the given index into the labels and must run before the form is shown, because freshWeight
 * and the save handler read mBranch. Clicking a value opens a NumKey pad, whose Ok handler writes
 * the value back and calls freshWeight to recompute the displayed total. vSave_Click writes the
 * values into the model, saves the branch, asks that branch's tank-group meal task to change the
 * meal, and closes the form. The top panel's mouse handlers let the user drag the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LineData;
using LineData.Models;
using LineDevice;
using LineDevice.Port;
using TtUI;
using System.Windows.Threading;
using LineCore;

namespace LineMaster.V3
{
    public partial class Field : Form
    {
        BranchModel mBranch;
        int mFieldIndex;
        /// <summary>
        /// Read once from config: 1 shows the stage, day and piglet boxes; in freshWeight, 0 uses
        /// the branch-level FeedData table and any other value uses LogicApi.
        /// </summary>
        int mFeedStyle;
        //鼠标按下的位置
        private Point mouseLocation;
        //判断是否正在拖动
        private bool isDragging = false;
        public Field()
        {
            InitializeComponent();
            // int.Parse throws if the setting is missing or not numeric, so the form cannot be
            // constructed.
            mFeedStyle = int.Parse(ConfigData.GetOne("FEED_STYLE"));
            // Item order is the stage index stored in FieldInfo.Stage; index 1 is the one whose
            // day count is kept as a negative number.
            vStage.Items.Add("普通喂");
            vStage.Items.Add("产前");
            vStage.Items.Add("产后");
            if (mFeedStyle == 1)
            {
                vStageBox.Visible = true;
                vLittleBox.Visible = true;
                vDayBox.Visible = true;
            }
        }

        private void _MouseDown(object sender, MouseEventArgs e)
        {
            // No dragging while maximized.
            if (WindowState == System.Windows.Forms.FormWindowState.Maximized)
            {
                isDragging = false;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Stores the negated click position inside the panel, so adding it to the screen
                // cursor keeps the grabbed point under it: a click at (30,10) with the cursor at
                // (500,300) moves the form to (470,290).
                mouseLocation = new Point(-e.X, -e.Y);
                isDragging = true;
            }
        }

        private void _MouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                //移动窗体
                System.Drawing.Point mousePos = System.Windows.Forms.Control.MousePosition;
                mousePos.Offset(mouseLocation.X, mouseLocation.Y);
                Location = mousePos;
            }
        }

        private void _MouseUp(object sender, MouseEventArgs e)
        {
            if (isDragging == true)
            {
                isDragging = false;
            }
        }

        private void vClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Field_Load(object sender, EventArgs e)
        {

        }

        public void SetData(BranchModel branch, int fieldIndex)
        {
            mBranch = branch;
            mFieldIndex = fieldIndex;
            FieldInfo fi = branch.FieldList[fieldIndex];
            this.vBranch.Text = string.Format("分路{0}", branch.No);
            this.vPort.Text = string.Format("料口{0}", fi.No);
            this.vNum.Text = fi.Num.ToString();
            this.vOneGap.IsChecked = fi.OneGap;
            this.vGap.Text = fi.GapWeight.ToString();
            // This can fire vStage_SelectedIndexChanged, which runs freshWeight before vDay and
            // vLittleNum hold this port's values; an index above 2 throws.
            this.vStage.SelectedIndex = fi.Stage;
            // Before birth GetDay returns a negative count, shown as positive: -5 shows 5; zero or
            // a positive result shows 0.
            if (fi.Stage == 1)
            {
                //产前为负数
                int day = BranchData.GetDay(fi.Birthday);
                if (day < 0)
                {
                    day = -day;
                }
                else
                {
                    day = 0;
                }
                this.vDay.Text = day.ToString();
            }
            else
            {
                this.vDay.Text = BranchData.GetDay(fi.Birthday).ToString();
            }
            this.vLittleNum.Text = fi.LittleNum.ToString();
            freshWeight();
        }

        private void vSave_Click(object sender, EventArgs e)
        {
            // Any parse, save or meal-change exception is swallowed and the form stays open.
            try
            {
                mBranch.FieldList[mFieldIndex].Num = int.Parse(vNum.Text);
                mBranch.FieldList[mFieldIndex].GapWeight = int.Parse(vGap.Text);
                mBranch.FieldList[mFieldIndex].OneGap = vOneGap.IsChecked;
                mBranch.FieldList[mFieldIndex].Stage = vStage.SelectedIndex;
                // An empty port has its birthday and piglet count cleared.
                if (mBranch.FieldList[mFieldIndex].Num == 0)
                {
                    mBranch.FieldList[mFieldIndex].Birthday = 0;
                    mBranch.FieldList[mFieldIndex].LittleNum = 0;
                }
                else
                {
                    if (mBranch.FieldList[mFieldIndex].Stage == 1)
                    {
                        // The shown day count is negated back, undoing the sign flip made in
                        // SetData.
                        mBranch.FieldList[mFieldIndex].Birthday = BranchData.GetBirthday(-int.Parse(vDay.Text));
                    }
                    else
                    {
                        mBranch.FieldList[mFieldIndex].Birthday = BranchData.GetBirthday(int.Parse(vDay.Text));
                    }
                    mBranch.FieldList[mFieldIndex].LittleNum = int.Parse(this.vLittleNum.Text);
                }
                BranchData.SaveOne(mBranch);
                // Runs only after the save succeeds, so the meal is rebuilt from the stored
                // branch.
                MealManager.Tasks[mBranch.Group.TankGroupId].ChangeMeal();
                this.Close();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 设置输入事件
        /// </summary>
        /// <param name="control">要输入的控件</param>
        /// <param name="place">0 整数 1小数</param>
        /// <param name="min">最小值</param>
        /// <param name="max">最大值</param>
        private void setKeyboard(System.Windows.Forms.Control control, int place, double min, double max)
        {
            NumKey numKey = new NumKey();
            numKey.SetNum(0);
            numKey.SetPlace(place);
            numKey.SetMin(min);
            numKey.SetMax(max);
            numKey.Ok += (s, w) =>
            {
                try
                {
                    control.Text = w.ToString();
                    // Setting the head count to 0 also resets the day and piglet counts, matching
                    // what saving does for an empty port.
                    if (control == vNum && w == 0)
                    {
                        vLittleNum.Text = "0";
                        vDay.Text = "0";
                    }
                    freshWeight();
                    numKey.Close();
                }
                catch (Exception)
                {

                }
            };
            // Modal; the Ok handler closes the pad after updating the control.
            numKey.ShowDialog();
        }

        private void vNum_Click(object sender, EventArgs e)
        {
            setKeyboard(vNum, 0, 0, 9999);
        }

        private void vGap_Click(object sender, EventArgs e)
        {
            // A negative adjustment is allowed here; freshWeight later limits how negative it can
            // be.
            setKeyboard(vGap, 0, -999999, 999999);
        }

        /// <summary>
        /// 计算重量
        /// </summary>
        private void freshWeight()
        {
            int mWeight, oWeight, mNum, mGap, mSum;
            //基本料
            if (mFeedStyle == 0)
            {
                // Mode 0 uses the branch's birthday, not the port's.
                int mLevel = BranchData.GetDay(mBranch.Birthday);
                mWeight = FeedData.GetWeigh(mLevel, "NORMAL");
            }
            else
            {
                int day = 0;
                if (vStage.SelectedIndex == 1)
                {
                    // The day count becomes a birthday value, signed as in vSave_Click, and that
                    // value is what GetFeedWeight receives.
                    day = BranchData.GetBirthday(-int.Parse(this.vDay.Text));
                }
                else
                {
                    day = BranchData.GetBirthday(int.Parse(this.vDay.Text));
                }
                mWeight = (int)LogicApi.GetFeedWeight(vStage.SelectedIndex
                    , day
                    , int.Parse(this.vLittleNum.Text)
                    , null);
            }

            mNum = int.Parse(vNum.Text);
            mGap = int.Parse(vGap.Text);

            // The total is base weight times heads plus the adjustment. A negative total pulls the
            // adjustment back to exactly cancel the base: weight 300, heads 4, adjustment -1500
            // gives -300, so vGap becomes -1200 and 0克 is shown.
            mSum = mWeight * mNum + mGap;
            if (mSum < 0)
            {
                vGap.Text = (-(mWeight * mNum)).ToString();
            }
            oWeight = mSum > 0 ? mSum : 0;
            vWeight.Text = string.Format("{0}克", oWeight);
        }

        private void vStage_SelectedIndexChanged(object sender, EventArgs e)
        {
            freshWeight();
        }

        private void vDay_Click(object sender, EventArgs e)
        {
            // sender is the clicked vDay label.
            setKeyboard(sender as Control, 0, 0, 999);
        }

        private void vLittleNum_Click(object sender, EventArgs e)
        {
            setKeyboard(sender as Control, 0, 0, 99);
        }
    }
}
