/*
 * Dialog that asks for a number of days and passes it to LineCore.NetManager.MealUp. Tapping the
 * day label opens a modal NumKey keypad that writes the chosen whole number back into vDay.
 * Pressing the confirm button parses vDay and calls the upload, and the close picture dismisses
 * the form without calling it.
 */
using LineData;
using LineDevice;
using System;
using System.Windows.Forms;
using TtUI;

namespace LineMaster.V3
{
    public partial class MealUp : Form
    {
        public MealUp()
        {
            InitializeComponent();
        }

        private void vClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MealUp_Load(object sender, EventArgs e)
        {

        }

        private void vStart_Click(object sender, EventArgs e)
        {
            try
            {
                // vDay starts as "30", and the keypad limits later values to whole numbers from 1
                // to 999.
                var vMsg = LineCore.NetManager.MealUp(int.Parse(vDay.Text));
                // An empty result means the upload succeeded; otherwise it is the error message.
                if (!String.IsNullOrEmpty(vMsg))
                {
                    LineUI.Toast2.Show(vMsg);
                }
                // Any exception, including one from int.Parse or the upload, is swallowed, and the
                // form then stays open.
                this.Close();
            }
            catch (Exception)
            {
            }
        }

        #region 输入框

        private void setKeyboard(Control control, int place, double min, double max)
        {
            NumKey vKey = new NumKey();
            // The keypad always starts from 0, not from the control's current text.
            vKey.SetNum(0);
            vKey.SetPlace(place);
            vKey.SetMin(min);
            vKey.SetMax(max);
            // The Ok handler writes the confirmed value into the target control and closes the
            // keypad, which ends the modal ShowDialog below.
            vKey.Ok += (s, w) =>
            {
                control.Text = w.ToString();
                vKey.Close();
            };
            vKey.ShowDialog();
        }

        #endregion

        private void vDay_Click(object sender, EventArgs e)
        {
            setKeyboard(sender as Control, 0, 1, 999);
        }
    }



}
