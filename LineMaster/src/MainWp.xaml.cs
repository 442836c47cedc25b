using LineCore;
using LineMaster.Pages2;
using LineMaster.Widgets2;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace LineMaster
{
    /// <summary>
    /// Main window: run, meal and settings pages under a status bar (the WPF form of V2.MainV2 and its menu).
    /// </summary>
    public partial class MainWp : Window
    {
        private DispatcherTimer mTimer;

        private const int SETTING_NUM = 5;
        private const int SETTING_CLOSE = 10;
        private int mNum = 0;

        private const int TIP_GAP = 500;
        private DateTime mTipTime = DateTime.Now;
        private bool mTipBg = false;

        private const int REMOTE_NUM = 5;
        private int mRomote = 0;

        /// <summary>
        /// Set once the operator confirmed closing, so the confirmation is asked once.
        /// </summary>
        private bool mCanClose;

        public MainWp()
        {
            InitializeComponent();
            vVersion.Text = CoreManager.VERSION;
            ShowPage(new RunWp());

            mTimer = new DispatcherTimer();
            mTimer.Interval = TimeSpan.FromMilliseconds(200);
            mTimer.Tick += MTimer_Tick;
            mTimer.Start();
        }

        /// <summary>
        /// Shows a page; like the menu of MainV2, the settings button is shown again only in work
        /// mode and the clock taps start from zero.
        /// </summary>
        private void ShowPage(UserControl page)
        {
            mNum = 0;
            vSetting.Visibility = ViewManager.IsWorkMode ? Visibility.Visible : Visibility.Collapsed;
            vContent.Content = page;
        }

        private void MTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                vNet.Fill = NetManager.IsLogin() ? Brushes.LimeGreen : Brushes.Gray;
                vTime.Text = DateTime.Now.ToString("HH:mm:ss");
                vWorkMode.Text = string.Format("{0}{1}{2}",
                    DeviceManager.IsDebug ? "[设备调试模式]" : "",
                    MealManager.IsTestWater ? "[试水模式]" : "",
                    CoreManager.IsRegister ? "" : "[未注册]");
                vErrorClose.Visibility = ErrorLight.IsOpen ? Visibility.Visible : Visibility.Collapsed;
                freshError();
            }
            catch (Exception)
            {
            }
        }

        private void freshError()
        {
            if (!DeviceManager.IsFault && !MealManager.HasFault())
            {
                vErrorFlag.Visibility = Visibility.Collapsed;
            }
            else
            {
                vErrorFlag.Visibility = Visibility.Visible;
                // The icon blinks, toggling at most once per TIP_GAP.
                if ((DateTime.Now - mTipTime).TotalMilliseconds > TIP_GAP)
                {
                    mTipBg = !mTipBg;
                    vErrorIcon.Visibility = mTipBg ? Visibility.Visible : Visibility.Hidden;
                    mTipTime = DateTime.Now;
                }
            }
        }

        private void vRun_Click(object sender, RoutedEventArgs e)
        {
            ShowPage(new RunWp());
        }

        private void vMeal_Click(object sender, RoutedEventArgs e)
        {
            ShowPage(new MealPage());
        }

        /// <summary>
        /// Settings open directly in work mode, else only after the password window raises Ok.
        /// </summary>
        private void vSetting_Click(object sender, RoutedEventArgs e)
        {
            var open = false;
            if (!ViewManager.IsWorkMode)
            {
                var p = new Pwd();
                p.Owner = this;
                p.Ok += () =>
                {
                    open = true;
                    p.Close();
                };
                p.ShowDialog();
            }
            else
            {
                open = true;
            }
            if (open)
            {
                ShowPage(new SettingMain());
            }
        }

        /// <summary>
        /// Taps 5 to 9 show the settings button; tap 10 hides it and leaves work mode.
        /// </summary>
        private void vTime_Click(object sender, RoutedEventArgs e)
        {
            mNum++;
            if (mNum >= SETTING_CLOSE)
            {
                ViewManager.IsWorkMode = false;
                mNum = 0;
                vSetting.Visibility = Visibility.Collapsed;
            }
            else if (mNum >= SETTING_NUM)
            {
                vSetting.Visibility = Visibility.Visible;
            }
        }

        private void vErrorFlag_Click(object sender, RoutedEventArgs e)
        {
            var tip = new V3.Tip();
            tip.ShowDialog();
        }

        /// <summary>
        /// The sixth tap starts the remote tool.
        /// </summary>
        private void vLogo_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                mRomote++;
                if (mRomote > REMOTE_NUM)
                {
                    mRomote = 0;
                    System.Diagnostics.Process.Start("remote2.exe");
                }
            }
            catch (Exception)
            {
            }
        }

        private void vErrorClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ErrorLight.Close(true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Closing stops the line, so it is confirmed first (the exit tile of V2.Menu).
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            if (mCanClose)
            {
                return;
            }
            var cho = new Choose();
            cho.SetMessage("关闭系统？");
            cho.OK += () =>
            {
                mCanClose = true;
                cho.Close();
            };
            cho.ShowDialog();
            e.Cancel = !mCanClose;
        }

        /// <summary>
        /// Stops the timer, the server and the core (its threads are foreground), then ends the
        /// WPF application; Forms.Application.Exit would not end it.
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {
            mTimer.Stop();
            try
            {
                LineServer.ServerManager.Stop();
                CoreManager.Stop();
            }
            catch (Exception)
            {
            }
            Application.Current.Shutdown();
        }
    }
}
