/*
 * A window shows one tower's hammer times, whether its hammer runs according to
 * TaskManager.HammerWorkDict, and the auto-hammer checkbox. SetData fills the window and keeps the
 * model that the checkbox handler later changes. The handler writes the model only after
 * LogicApi.TowerHammerAuto returns, so SetData must run before the box is clicked.
 */
using LineCore;
using LineData.Models;
using System;
using System.Windows;
using System.Windows.Input;

namespace LineMaster.Widgets2
{
    /// <summary>
    /// 料塔气锤: the hammer's times and state, and the automatic hammer on charging
    /// (LogicApi.TowerHammerAuto).
    /// </summary>
    public partial class TowerUser : Window
    {
        private TowerModel mData;

        public TowerUser()
        {
            InitializeComponent();
        }

        public void SetData(TowerModel data)
        {
            mData = data;
            vTitle.Text = string.Format("料塔{0}气锤", data.No);
            vHammerOpen.Text = string.Format("开锤时间：{0}秒", data.HammerOpen);
            vHammerClose.Text = string.Format("停锤时间：{0}秒", data.HammerClose);
            // The running state is read once, here; the text does not follow later changes in
            // HammerWorkDict.
            vHammerWork.Text = TaskManager.HammerWorkDict.ContainsKey(data.Id) ? "气锤：运行" : "气锤：停止";
            vAutoHammer.IsChecked = data.AutoHammer == 1;
        }

        private void vAutoHammer_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A value of 1 becomes 0; any other value, 0 included, becomes 1.
                int status = mData.AutoHammer == 1 ? 0 : 1;
                LogicApi.TowerHammerAuto(mData.Id, mData.No, status);
                mData.AutoHammer = status;
            }
            catch (Exception)
            {
            }
            // The box is reset from the model, so if the call throws, the click's own toggle is
            // undone and the box shows the unchanged value.
            vAutoHammer.IsChecked = mData.AutoHammer == 1;
        }

        private void vTop_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                this.DragMove();
            }
            catch (Exception)
            {
            }
        }

        private void vClose_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }
    }
}
