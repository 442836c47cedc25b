/*
 * A tile menu that navigates by raising ChangePage with a newly created page. WinForms pages go in
 * the first argument and the WPF run page in the second, with the other argument null. The
 * settings tile is shown in work mode and otherwise opens only after a password dialog. The exit
 * and desktop tiles stay hidden until the empty menu area is clicked repeatedly, and UpdatePage
 * hides them again.
 */
using LineCore;
using LineData;
using LineData.Models;
using LineUI;
using System;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Forms;

namespace LineMaster.V2
{
    /// <summary>
    /// 引导页面
    /// </summary>
    public partial class Menu : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 页面切换
        /// </summary>
        public event Action<System.Windows.Forms.UserControl, System.Windows.Controls.UserControl> ChangePage;

        /// <summary>
        /// 使用双缓冲处理界面重绘事件
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                var p = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint this control and its child tiles together,
                // which reduces flicker.
                p.ExStyle |= 0x02000000; //WS_EX_COMPOSITED;
                return p;
            }
        }

        private const int EXIT_NUM = 3;

        /// <summary>
        /// Counts clicks on vContent. Clicks on the tiles themselves are handled by the tile panels
        /// and are not counted.
        /// </summary>
        private int mExitNum = 1;

        /// <summary>
        /// 对象初始化
        /// </summary>
        public Menu()
        {
            InitializeComponent();
        }

        private void Menu_Load(object sender, EventArgs e)
        {
        }

        private void vHome_Click(object sender, EventArgs e)
        {
            ChangePage?.Invoke(null, new Pages2.RunWp());
        }

        private void vMeal_Click(object sender, EventArgs e)
        {
            ChangePage?.Invoke(new MealV2(), null);
        }

        private void vPigpen_Click(object sender, EventArgs e)
        {
            ChangePage?.Invoke(new PigpenV2(), null);
        }

        private void vFeed_Click(object sender, EventArgs e)
        {
            // FEED_STYLE must parse as an integer: 0 opens FeedV2, 1 opens Feed2Page, and any
            // other value does nothing.
            var v = int.Parse(ConfigData.GetOne("FEED_STYLE"));
            if (v == 0)
            {
                ChangePage?.Invoke(new FeedV2(), null);
            }
            else if (v == 1)
            {
                ChangePage?.Invoke(new V3.Feed2Page(), null);
            }
        }

        private void vHistory_Click(object sender, EventArgs e)
        {
            ChangePage?.Invoke(new HistoryV2(), null);
        }

        private void vStatic_Click(object sender, EventArgs e)
        {
            ChangePage?.Invoke(new ModuleV2(), null);
        }

        private void vSettting_Click(object sender, EventArgs e)
        {
            Password p = null;
            var open = false;
            if (!ViewManager.IsWorkMode)
            {
                p = new Password();
                p.Ok += () =>
                {
                    open = true;
                    p.Close();
                };
                // ShowDialog blocks until the password form closes. open becomes true only if its
                // Ok event fired, so dismissing it without Ok leaves the menu unchanged.
                p.ShowDialog();
            }
            else
            {
                open = true;
            }
            if (open)
            {
                ChangePage?.Invoke(new V3.SettingMenu(), null);

            }
        }

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="visible"></param>
        public void SetSetting(bool visible)
        {
            vSettting.Visible = visible;
        }

        /// <summary>
        /// 更新界面
        /// </summary>
        public void UpdatePage()
        {
            // Hides the exit and desktop tiles on every refresh, so they must be revealed again by
            // clicks.
            vExit.Visible = false;
            vDesk.Visible = false;

            if (ViewManager.IsWorkMode)
            {
                vSettting.Visible = true;
            }
            else
            {
                vSettting.Visible = false;
            }
        }

        private void vExit_Click(object sender, EventArgs e)
        {
            var cho = new Choose();
            cho.SetMessage("关闭系统？");
            cho.OK += new Action(() =>
            {
                try
                {
                    // The server, then the core, are stopped before the application exits. Any
                    // exception is swallowed and the dialog simply returns.
                    LineServer.ServerManager.Stop();
                    CoreManager.Stop();
                    System.Windows.Forms.Application.Exit();
                }
                catch (Exception)
                {
                }
            });
            cho.ShowDialog();
        }

        private void vContent_Click(object sender, EventArgs e)
        {
            // The counter is compared before it is incremented. Starting from 1, the fourth click
            // on the empty area reveals the hidden tiles, and each later reveal takes four more
            // clicks.
            if (mExitNum > EXIT_NUM)
            {
                mExitNum = 0;
                vExit.Visible = true;
                vDesk.Visible = true;
            }
            ++mExitNum;
        }

        [DllImport("user32.dll", SetLastError = true)]
        public static extern void keybd_event(Keys bVk, byte bScan, uint dwFlags, uint dwExtraInfo);

        /// <summary>
        /// 显示桌面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vDesk_Click(object sender, EventArgs e)
        {
            // Flag 0 presses a key and flag 2 releases it. Win down, D down, Win up, D up
            // simulates Win+D, which shows the desktop.
            keybd_event(Keys.LWin, 0, 0, 0);
            keybd_event(Keys.D, 0, 0, 0);
            keybd_event(Keys.LWin, 0, 2, 0);
            keybd_event(Keys.D, 0, 2, 0);
        }
    }
}
