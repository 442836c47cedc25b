/*
 * Dialog that gathers settings for an automatic ferment-water run on one tank and passes them to
 * LogicApi.AutoMakeFerment. SetData must be called before the form is shown: it stores the tank,
 * seeds the total weight with the tank's minimum, and shows the ferment, hot-water and
 * return-water rows only when the tank or the configuration calls for them. Each blue value label
 * opens a bounded numeric keypad, and vStart_Click parses those labels. The dialog closes when
 * LogicApi returns an empty result and otherwise shows the returned text as a toast.
 */
using LineCore;
using LineData;
using LineData.Models;
using LineUI;
using System;
using System.Windows.Forms;
using TtUI;

namespace LineMaster.V3
{
    public partial class AutoMakeFerment : Form
    {
        /// <summary>
        /// Assigned only in SetData; vStart_Click passes it and vTotalWeight_Click dereferences it,
        /// so both rely on SetData having run.
        /// </summary>
        private TankModel mTank;

        public AutoMakeFerment()
        {
            InitializeComponent();
        }
        private void vClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MakeFerment_Load(object sender, EventArgs e)
        {
            // bool.Parse throws if the setting is null or not true/false text, so a bad value
            // makes loading fail.
            vCharge.IsChecked = bool.Parse(ConfigData.GetOne("MAKE_FERMENT_CHARGE"));
        }

        private void vStart_Click(object sender, EventArgs e)
        {
            try
            {
                // Values from hidden rows are still passed, such as vHotScale's default "0" and
                // SelectedIndex -1 when no ferment tank is chosen; parse errors are shown by the
                // catch below.
                var result = LogicApi.AutoMakeFerment(mTank, double.Parse(vTotalWeight.Text), double.Parse(vScale.Text), int.Parse(vMixMinute.Text), vFerment.SelectedIndex, vCharge.IsChecked, double.Parse(vHotScale.Text), vAscent.IsChecked);
                // A non-empty string is an error message, so the dialog stays open for correction.
                if (!string.IsNullOrEmpty(result))
                {
                    Toast2.Show(result);
                    return;
                }
                Close();
            }
            catch (Exception ex)
            {
                Toast2.Show(ex.Message);
            }
        }
        public void SetData(TankModel data)
        {
            mTank = data;

            // The default total equals the keypad's lower bound for this field, so it starts at
            // the smallest allowed batch.
            vTotalWeight.Text = mTank.Ferment.MinMake.ToString();

            if (mTank.Ferment.IsLotIn == 1)
            {
                vFermentBox.Visible = true;
                foreach (var item in mTank.FermentList)
                {
                    vFerment.Items.Add(item.No);
                }
                if (mTank.FermentList.Count > 0)
                {
                    // Picks the first entry so a visible list never yields index -1 on execute.
                    vFerment.SelectedIndex = 0;
                }
            }
            bool isHot =bool.Parse(ConfigData.GetOne("ADD_HOT"));
            if (isHot)
            {
                vHotBox.Visible = true;
            }

            if (mTank.Ascent != null)
            {
                vAscentBox.Visible = true;
            }
        }

        /// <summary>
        /// The keypad opens modally at 0 with the given place setting and range; Ok writes the
        /// value back as the label text that vStart_Click later parses.
        /// </summary>
        private void setKeyboard(Control control,int place,double min,double max)
        {
            NumKey som = new NumKey();
            som.SetNum(0);
            som.SetPlace(place);
            som.SetMin(min);
            som.SetMax(max);
            som.Ok += (s, w) =>
            {
                control.Text = w + "";
                som.Close();
            };
            som.ShowDialog();
        }

        private void vTotalWeight_Click(object sender, EventArgs e)
        {
            setKeyboard(sender as Control, 0, mTank.Ferment.MinMake, mTank.MaxWeight);
        }

        private void vScale_Click(object sender, EventArgs e)
        {
            // Ratio is limited to 5–100 here, while mix minutes are limited to 0–999 and hot-water
            // percent to 0–100.
            setKeyboard(sender as Control, 1, 5, 100);
        }

        private void vMixMinute_Click(object sender, EventArgs e)
        {
            setKeyboard(sender as Control, 0, 0, 999);
        }

        private void vHotScale_Click(object sender, EventArgs e)
        {
            setKeyboard(sender as Control, 1, 0, 100);
        }

      
    }
}
