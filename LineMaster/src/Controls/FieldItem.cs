/*
 * Shows a tile with a number label and two weight labels over a panel whose background image
 * reflects one of three statuses; callers update each part independently through the setters, and
 * nothing is kept beyond the label text and the image.
 */
using System.Windows.Forms;
using HZH_Controls.Controls;
using HZH_Controls.Forms;
using LineCore;
using LineData;
using System.Windows.Forms.DataVisualization.Charting;

namespace LineMaster.Controls
{
    public partial class FieldItem : UserControl
    {
        public FieldItem()
        {
            InitializeComponent();
        }

        public void SetStatus(FieldItemStatus status)
        {
            // A value outside the three enum members leaves the current image unchanged.
            switch (status)
            {
                case FieldItemStatus.Wait:
                    vStatus.BackgroundImage = Properties.Resources.下料等待;
                    break;
                case FieldItemStatus.Ing:
                    vStatus.BackgroundImage = Properties.Resources.下料中;
                    break;
                case FieldItemStatus.Completed:
                    vStatus.BackgroundImage = Properties.Resources.下料完成;
                    break;
            }
        }

        public void SetNo(int no)
        {
            vNo.Text = no.ToString();
        }

        public void SetTotal(double total)
        {
            // Rounds to one decimal in the current culture and appends "KG", so 12.36 becomes
            // "12.4KG".
            vTotalWeight.Text = total.ToString("0.0") + "KG";
        }

        public void SetWeight(double weight)
        {
            vWeight.Text = weight.ToString("0.0") + "KG";
        }

    }

    public enum FieldItemStatus
    {
        Wait,
        Ing,
        Completed,
    }
}
