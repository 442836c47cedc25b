/*
 * Works as a menu form: each button opens another dialog modally, and the back image closes the
 * form. It also mirrors the shared test-mode flag on CoreManager. On Load the check button takes
 * that flag's value, and when the button is toggled the flag is written back and saved through
 * ConfigData under "MODE_TEST".
 */
using HZH_Controls;
using LineCore;
using LineCore.Service;
using LineData;
using System;
using System.Windows.Forms;
using static HZH_Controls.PubEnum;

namespace LineMaster
{
    public partial class Basic : Form
    {
        public Basic()
        {
            InitializeComponent();

            initView();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED has Windows paint the form and its children in one
                // double-buffered pass, which cuts flicker over the background image.
                cp.ExStyle |= 0x02000000; // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        private void initView()
        {
            // StartPosition only takes effect if it is set before the form is shown, which holds
            // here because this runs from the constructor.
            this.StartPosition = FormStartPosition.CenterScreen;

        }
              
        private void vCom_Click(object sender, EventArgs e)
        {
            Com dialog = new Com();
            // ShowDialog blocks here until the dialog closes, and this form takes no input
            // meanwhile.
            dialog.ShowDialog();
        }

        private void vTest_Click(object sender, EventArgs e)
        {
            Test dialog = new Test();
            dialog.ShowDialog();
        }

        private void vBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void vBranch_Click(object sender, EventArgs e)
        {
            Branch dialog = new Branch();
            dialog.ShowDialog();
        }

        private void vConst_Click(object sender, EventArgs e)
        {
            Fix dialog = new Fix();
            dialog.ShowDialog();
        }

        private void vMeal_Click(object sender, EventArgs e)
        {
            MealTest dialog = new MealTest();
            dialog.ShowDialog();
        }

        private void vDevice_Click(object sender, EventArgs e)
        {
            Device dialog = new Device();
            dialog.ShowDialog();
        }

        private void vExit_Click(object sender, EventArgs e)
        {
        }

        private void vErrorInfo_Click(object sender, EventArgs e)
        {
            ErrorInfo dialog = new ErrorInfo();
            dialog.ShowDialog();
        }

		private void Basic_Load(object sender, EventArgs e)
		{
            // The flag is read at Load time, so the box shows the flag's value as of when the form
            // is displayed.
            vTestMode.IsChecked = CoreManager.IsTest;
        }

		private void vTestMode_Changed(object sender, EventArgs e)
		{
            CoreManager.IsTest = vTestMode.IsChecked;
            // The shared flag is set before it is saved, so the running state and the stored
            // setting end with the same value.
            ConfigData.UpdateValue("MODE_TEST", CoreManager.IsTest);
        }

        private void vDebugMode_Changed(object sender, EventArgs e)
        {
            CoreManager.IsDebug = vDebugMode.IsChecked;
            ConfigData.UpdateValue("MODE_DEBUG", CoreManager.IsDebug);
            CoreManager.RefreshDebug();
        }
    }
}
