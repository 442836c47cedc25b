/*
 * Edits two stir settings of one ferment tank record passed in through SetData. SetData must run
 * before either control is used, because both save paths read mData. Toggling the check button or
 * entering a number on the keypad writes the value through FermentData, then calls
 * MealManager.UpdateMeal and adds a user log entry. The header panel also lets the user drag the
 * borderless window.
 */
using LineCore;
using LineData;
using LineData.Models;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster.V3
{
    public partial class FermentFunc : System.Windows.Forms.Form
    {
        public FermentFunc()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen; // 设置窗口的位置
        }

        /// <summary>
        /// Set only by SetData; it holds the tank whose Id and No the handlers use.
        /// </summary>
        private FermentModel mData;

        private Point mouseLocation;
        private bool isDragging;
        private void _MouseDown(object sender, MouseEventArgs e)
        {
            // 当窗口最大化时，停止拖拽
            if (WindowState == FormWindowState.Maximized)
            {
                isDragging = false;
                return;
            }

            // Stores the negated click point inside the header, e.g. a click at (30, 10) gives
            // (-30, -10).
            if (e.Button == MouseButtons.Left)
            {
                // 按下鼠标左键
                mouseLocation = new Point(-e.X, -e.Y);
                isDragging = true;
            }
        }

        private void _MouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                // 拖拽窗口
                Point mousePos = Control.MousePosition;
                // Shifting the screen cursor by that offset keeps the clicked point under the
                // cursor, e.g. a cursor at (500, 300) places the window at (470, 290).
                mousePos.Offset(mouseLocation.X, mouseLocation.Y);
                Location = mousePos;
            }
        }

        private void _MouseUp(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                // 松开鼠标左键
                isDragging = false;
            }
        }

        public void SetData(FermentModel data)
        {
            mData = data;
            vTransportStir.IsChecked = (mData.TransportStir == 1);
            vAdvanceStir.Text = mData.AdvanceStir.ToString();
        }

        /// <summary>
        /// Opens a modal keypad that starts at 0 and takes the given decimal places within
        /// min..max. Only vAdvanceStir is saved on Ok; any other control just gets the new text.
        /// </summary>
        private void setKeyboard(Control control, int place, double min, double max)
        {
            TtUI.NumKey keyboard = new TtUI.NumKey();
            keyboard.SetNum(0);
            keyboard.SetPlace(place);
            keyboard.SetMin(min);
            keyboard.SetMax(max);
            keyboard.Ok += (s, w) =>
            {
                string old = control.Text;
                control.Text = w.ToString();
                if (control == vAdvanceStir)
                {
                    try
                    {
                        FermentData.ChangeAdvanceStir(mData.Id, (int)w);
                        // Once the database write succeeds, old takes the new text, so a later
                        // failure in UpdateMeal or LogData does not revert a value that was
                        // already saved.
                        old = control.Text;
                        MealManager.UpdateMeal();
                        LogData.Add("USER", 0, $"加发酵水前搅拌{w}秒[发酵罐{mData.No}]");
                    }
                    catch (Exception ex)
                    {
                        control.Text = old;
                        LineUI.Toast2.Show(ex.Message);
                    }
                }
                keyboard.Close();
            };

            keyboard.ShowDialog();
        }

        private void vClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// True while the handler flips the check back, so that flip is not saved as a user change.
        /// </summary>
        private bool mRestoring;

        private void vTransportStir_Changed(object sender, EventArgs e)
        {
            if (mRestoring) return;
            bool saved = false;
            try
            {
                int tmp = vTransportStir.IsChecked ? 1 : 0;
                FermentData.ChangeTransportStir(mData.Id, tmp);
                saved = true;
                MealManager.UpdateMeal();
                LogData.Add("USER", 0, (tmp == 1 ? "开启加发酵水搅拌" : "关闭加发酵水搅拌") + $"[发酵罐{mData.No}]");
            }
            catch (Exception ex)
            {
                // Only a failed write reverts the check. If saving succeeded and a later step
                // threw, the checkbox keeps the stored state.
                if (!saved)
                {
                    mRestoring = true;
                    vTransportStir.IsChecked = !vTransportStir.IsChecked;
                    mRestoring = false;
                }
                LineUI.Toast2.Show(ex.Message);
            }
        }

        private void vAdvanceStir_Click(object sender, EventArgs e)
        {
            // Accepts whole seconds from 0 to 999, matching the seconds label next to it.
            setKeyboard(vAdvanceStir, 0, 0, 999);
        }
    }
}
