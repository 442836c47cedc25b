/*
 * Settings dialog for one AscentModel record. SetData stores the record and reveals only the
 * panels that apply, filled with their current values. Clicking a value label opens a numeric pad
 * through setKeyboard; its Ok callback saves the number through AscentData, updates the label,
 * refreshes the meal plan and writes a user log entry. The stir check button follows the same
 * save, refresh and log order. The borderless window is moved by dragging its top bar, and the
 * three mouse handlers share mouseLocation and isDragging for that.
 */
using LineData.Models;
using System;
using System.Windows.Forms;
using TtUI;

namespace LineMaster.V3
{
    /// <summary>
    /// 加回水功能设置界面
    /// </summary>
    public partial class AscentFunc : Form
    {
        /// <summary>
        /// Record set by SetData. Every handler reads its Id and No, so SetData has to run before
        /// the user can touch a field; otherwise the catch blocks only show the null-reference
        /// message.
        /// </summary>
        private AscentModel mData;

        public AscentFunc() {
            InitializeComponent();
            // The window opens centered on the screen rather than at the default position.
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Holds the cursor's offset inside the top bar, negated, at the moment of the press.
        /// Adding it to the screen cursor position gives a window location that keeps the grab
        /// point under the pointer.
        /// </summary>
        private System.Drawing.Point mouseLocation;
        private bool isDragging;

        /// <summary>
        /// A maximized window is never dragged, and only the left button starts a drag. Example: a
        /// press at (20, 10) stores (-20, -10).
        /// </summary>
        private void _MouseDown(object sender, MouseEventArgs e) {
            if (WindowState == FormWindowState.Maximized) {
                isDragging = false;
                return;
            }
            if (e.Button == MouseButtons.Left) {
                mouseLocation = new System.Drawing.Point(-e.X, -e.Y);
                isDragging = true;
            }
        }

        private void _MouseMove(object sender, MouseEventArgs e) {
            if (isDragging) {
                System.Drawing.Point currentScreenPos = Control.MousePosition;
                // Continuing the example, a cursor at screen (500, 300) moves the window to (480,
                // 290).
                System.Drawing.Point newPoint = new System.Drawing.Point(currentScreenPos.X + mouseLocation.X, currentScreenPos.Y + mouseLocation.Y);
                this.Location = newPoint;
            }
        }

        private void _MouseUp(object sender, MouseEventArgs e) {
            if (isDragging) {
                isDragging = false;
            }
        }

        /// <summary>
        /// 设置加回水数据
        /// </summary>
        public void SetData(AscentModel data, bool addAscent) {
            mData = data;
            vTitle.Text = $"回水罐{mData.No}";
            // Every panel starts hidden in the designer and is only ever made visible here, so a
            // second call keeps the panels shown by the first. The weight panel appears only when
            // HighLow is 0, and the stir panel only when StirNum is above 0.
            if (mData.HighLow == 0) {
                vWeightBox.Visible = true;
                vLastWeight.Text = mData.LastWeight.ToString();
            }
            if (mData.StirNum > 0) {
                vStir.Visible = true;
                vTransportStir.IsChecked = mData.TransportStir == 1;
            }
            // The reflux, supply and run/pause panels all need addAscent. Reflux and supply also
            // need their own flag to equal 1.
            if (addAscent && mData.IsReflux == 1) {
                vReflux.Visible = true;
                vRefluxSecond.Text = mData.TransportReflux.ToString();
            }
            if (addAscent && mData.IsWater == 1)
            {
                vSupply.Visible = true;
                vTransportSupply.Text = mData.TransportSupply.ToString();
            }
            if (addAscent) {
                vGapBox.Visible = true;
                vTransportRun.Text = mData.TransportRun.ToString();
                vTransportSuspend.Text = mData.TransportSuspend.ToString();
            }
        }

        private void vClose_Click(object sender, EventArgs e) {
            Close();
        }

        private void vTransportStir_Changed(object sender, EventArgs e) {
            // Saves, refreshes the feeding plan, then logs. If one step throws, the later steps
            // are skipped and the error is shown.
            try {
                // Stores 1 or 0, which matches the TransportStir == 1 test in SetData.
                var stir = vTransportStir.IsChecked ? 1 : 0;
                LineData.AscentData.ChangeTransportStir(mData.Id, stir);
                LineCore.MealManager.UpdateMeal();
                LineData.LogData.Add("USER", 0, (stir == 1 ? "开启加回水搅拌" : "关闭加回水搅拌") + $"[回水罐{mData.No}]");
            } catch (Exception ex) { LineUI.Toast2.Show(ex.Message); } 
        }

        /// <summary>
        /// Opens a modal numeric pad preset to 0, with place decimal digits and limits from min to
        /// max. The call blocks until the pad closes.
        /// </summary>
        private void setKeyboard(Control control, int place, double min, double max) {
            var win = new NumKey();
            win.SetNum(0);
            win.SetPlace(place);
            win.SetMin(min);
            win.SetMax(max);
            win.Ok += (s, w) => {
                // The label is updated only after its value is saved.
                // Each field is matched by control identity. A field with no branch here is
                // neither shown nor saved.
                if (control == vRefluxSecond)
                {
                    try
                    {
                        // If saving throws, the label keeps its old text. If UpdateMeal throws,
                        // the new label stays but no log entry is written.
                        LineData.AscentData.ChangeTransportReflux(mData.Id, (int)w);
                        control.Text = w.ToString();
                        LineCore.MealManager.UpdateMeal();
                        LineData.LogData.Add("USER", 0, $"加回水前回流{w}秒" + $"[回水罐{mData.No}]");
                    }
                    catch (Exception ex) { LineUI.Toast2.Show(ex.Message); }
                }
                else if (control == vLastWeight)
                {
                    try
                    {
                        // The pad allows one decimal here, but the cast truncates, so the label
                        // shows the stored whole number.
                        LineData.AscentData.ChangeLastWeight(mData.Id, (int)w);
                        control.Text = ((int)w).ToString();
                        LineCore.MealManager.UpdateMeal();
                        LineData.LogData.Add("USER", 0, $"底重{w}KG" + $"[回水罐{mData.No}]");
                    }
                    catch (Exception ex) { LineUI.Toast2.Show(ex.Message); }
                }
                else if (control == vTransportSupply)
                {
                    try
                    {
                        LineData.AscentData.ChangeTransportSupply(mData.Id, (int)w);
                        control.Text = w.ToString();
                        LineCore.MealManager.UpdateMeal();
                        LineData.LogData.Add("USER", 0, $"加回水前补水到{w}KG" + $"[回水罐{mData.No}]");
                    }
                    catch (Exception ex) { LineUI.Toast2.Show(ex.Message); }
                }
                else if (control == vTransportRun)
                {
                    try
                    {
                        LineData.AscentData.ChangeTransportRun(mData.Id, (int)w);
                        control.Text = w.ToString();
                        LineCore.MealManager.UpdateMeal();
                        LineData.LogData.Add("USER", 0, $"加回水运行{w}秒" + $"[回水罐{mData.No}]");
                    }
                    catch (Exception ex) { LineUI.Toast2.Show(ex.Message); }
                }
                else if (control == vTransportSuspend)
                {
                    try
                    {
                        LineData.AscentData.ChangeTransportSuspend(mData.Id, (int)w);
                        control.Text = w.ToString();
                        LineCore.MealManager.UpdateMeal();
                        LineData.LogData.Add("USER", 0, $"加回水暂停{w}秒" + $"[回水罐{mData.No}]");
                    }
                    catch (Exception ex) { LineUI.Toast2.Show(ex.Message); }
                }
                // Runs after every branch, including a failed save, so the pad closes even after
                // an error is shown.
                win.Close();
            };
            win.ShowDialog();
        }

        private void vRefluxSecond_Click(object sender, System.EventArgs e)
        {
            // Reflux, supply, run and pause values take whole numbers from 0 to 9999.
            setKeyboard(sender as System.Windows.Forms.Control, 0, 0, 9999);
        }

        private void vTransportSupply_Click(object sender, System.EventArgs e)
        {
            setKeyboard(sender as System.Windows.Forms.Control, 0, 0, 9999);
        }

        private void vTransportRun_Click(object sender, System.EventArgs e)
        {
            setKeyboard(sender as System.Windows.Forms.Control, 0, 0, 9999);
        }

        private void vTransportSuspend_Click(object sender, System.EventArgs e)
        {
            setKeyboard(sender as System.Windows.Forms.Control, 0, 0, 9999);
        }

        private void vLastWeight_Click(object sender, System.EventArgs e)
        {
            // The base weight accepts one decimal and values up to 10000; the Ok callback
            // truncates it to a whole number.
            setKeyboard(sender as System.Windows.Forms.Control, 1, 0, 10000);
        }
    }
}
