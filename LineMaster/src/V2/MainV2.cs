/*
 * Main window that shows one page at a time in the content panel, either a WinForms control or a
 * WPF control placed in a single reused ElementHost. On load it builds the menu, routes the menu's
 * ChangePage event to changePage, shows the run page and starts a 200 ms timer. Each tick redraws
 * the network icon, clock, mode flags, alarm button and blinking fault icon from the LineCore
 * managers. Closing the form stops the timer, then the server and core managers, then exits the
 * application.
 */
using LineCore;
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace LineMaster.V2
{
    public class MainV2 : HZH_Controls.Forms.FrmBase
    {
        /// <summary>
        /// A WinForms timer (it has Tick and Interval), so ticks run on the UI thread and can set
        /// controls directly.
        /// </summary>
        private Timer mTimer;

        /// <summary>
        /// Created once in Main_Load and kept across page switches, because changePage skips it
        /// instead of disposing it.
        /// </summary>
        private Menu vMenu;
        /// <summary>
        /// The only host for WPF pages; changePage swaps its Child rather than making a new host.
        /// </summary>
        private ElementHost vHost;

        /// <summary>
        /// Click thresholds on the clock label: from the 5th click the settings are shown, and the
        /// 10th click hides them and resets the count.
        /// </summary>
        private const int SETTING_NUM = 5;
        private const int SETTING_CLOSE = 10;
        private int mNum = 0;

        /// <summary>
        /// Minimum milliseconds between blink toggles; with 200 ms ticks the test passes on the
        /// third tick (600 ms), so the icon toggles about every 600 ms.
        /// </summary>
        private const int TIP_GAP = 500;
        private DateTime mTipTime;
        private bool mTipBg = false;


        /// <summary>
        /// 工作模式
        /// </summary>
        public static bool IsWorkMode { get; set; }

        public MainV2()
        {
            this.InitializeComponent();
            vHost = new System.Windows.Forms.Integration.ElementHost()
            {
                Dock = DockStyle.Fill,
                BackColor = System.Drawing.Color.Transparent
            };
            // An empty placeholder child, so the host holds no page until one is set.
            vHost.Child = new System.Windows.UIElement();
            this.vContent.Controls.Add(this.vHost);
        }

        /// <summary>
        /// 主页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Main_Load(object sender, EventArgs e)
        {
            // Starts the blink interval from load time.
            mTipTime = DateTime.Now;
            vMenu = new Menu();
            vMenu.ChangePage += changePage;
            // The first page goes through the same path as menu navigation.
            changePage(null, new Pages2.RunWp());

            vVersion.Text = "V3.13.18";

            //定时器
            mTimer = new Timer();
            mTimer.Interval = 200;
            mTimer.Tick += MTimer_Tick;
            mTimer.Start();
        }

        /// <summary>
        /// 定时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MTimer_Tick(object sender, EventArgs e)
        {
            // An exception in any step skips the rest of this tick; the next tick tries again.
            try
            {
                //网络状态刷新
                this.vNet.BackgroundImage = LineCore.NetManager.IsLogin() ? Properties.Resources.connect : Properties.Resources.disconnect;
                //时间刷新
                this.vTime.Text = DateTime.Now.ToString("HH:mm:ss");
                //工作模式
                this.vWorkMode.Text = string.Format("{0}{1}{2}",
                    LineCore.DeviceManager.IsDebug ? "[设备调试模式]" : "",
                    LineCore.MealManager.IsTestWater ? "[试水模式]" : "",
                    LineCore.CoreManager.IsRegister ? "" : "[未注册]");
                //错误灯开关
                this.vErrorClose.Visible = LineCore.ErrorLight.IsOpen;
                // Runs last, so it is skipped when an earlier refresh step throws.
                freshError();
            }
            catch (Exception ee)
            {
            }
        }

        private void freshError()
        {
            //没有故障
            if (!LineCore.DeviceManager.IsFault && !LineCore.MealManager.HasFault())
            {
                this.vErrorFlag.Visible = false;
            }
            else
            {
                this.vErrorFlag.Visible = true;

                // Toggling only after the gap makes the icon blink instead of flickering on every
                // tick.
                if ((DateTime.Now - mTipTime).TotalMilliseconds > TIP_GAP)
                {
                    mTipBg = !mTipBg;

                    if (mTipBg)
                        vErrorFlag.BackgroundImage = LineMaster.Properties.Resources.设备报警;
                    else
                        vErrorFlag.BackgroundImage = null;
                    // Reset only on a toggle, so the gap is measured from the last change.
                    mTipTime = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// 页面切换
        /// </summary>
        /// <param name="uc"></param>
        /// <param name="wp"></param>
        private void changePage(System.Windows.Forms.UserControl uc, System.Windows.Controls.UserControl wp)
        {
            //执行一些关闭操作
            foreach (var e in this.vContent.Controls)
            {
                // The host is kept for reuse; replacing its child with a placeholder drops the old
                // WPF page.
                if (e.GetType() == typeof(ElementHost))
                {
                    vHost.Child = new System.Windows.UIElement();
                    continue;
                }
                if (e == vMenu)
                {
                    // Leaving or re-showing the menu restarts the settings click count.
                    mNum = 0;
                    vMenu.UpdatePage();
                    continue;
                }

                (e as System.Windows.Forms.UserControl).Dispose();
            }

            // Controls are removed only after the loop has finished going through them.
            this.vContent.Controls.Clear();
            // A WPF page wins if both are given; if both are null the panel stays empty.
            if (wp != null)
            {
                vHost.Child = wp;
                this.vContent.Controls.Add(this.vHost);
                return;
            }

            if (uc != null)
            {
                // Fill and transparency make the page cover the content area and show the form
                // background.
                uc.Dock = DockStyle.Fill;
                uc.BackColor = System.Drawing.Color.Transparent;
                this.vContent.Controls.Add(uc);
            }
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer goes first so no tick reads the managers while they shut down.
            mTimer.Dispose();
            LineServer.ServerManager.Stop();
            LineCore.CoreManager.Stop();
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// 返回主页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vMain_Click(object sender, EventArgs e)
        {
            // Re-adds the kept menu instance; changePage resets its click count and calls
            // UpdatePage.
            changePage(vMenu, null);
        }

        /// <summary>
        /// 开启设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vTime_Click(object sender, EventArgs e)
        {
            mNum++;
            if (mNum >= SETTING_CLOSE)
            {
                // On the 10th click work mode is cleared as well as the settings being hidden.
                IsWorkMode = false;
                mNum = 0;
                vMenu.SetSetting(false);
            }
            else if (mNum >= SETTING_NUM)
            {
                vMenu.SetSetting(true);
            }
        }

        /// <summary>
        /// 故障
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vErrorFlag_Click(object sender, EventArgs e)
        {
            var tip = new V3.Tip();
            tip.ShowDialog();
        }

        private const int REMOTE_NUM = 5;
        private int mRomote = 0;

        private void vLogo_Click(object sender, EventArgs e)
        {
            try
            {
                mRomote++;
                // Strictly greater, so the 6th click starts the process and restarts the count.
                if (mRomote > REMOTE_NUM)
                {
                    mRomote = 0;
                    System.Diagnostics.Process.Start("remote2.exe");
                }
            }
            catch (Exception ee)
            {
            }
        }

        private void vErrorClose_Click(object sender, EventArgs e)
        {
            try
            {
                LineCore.ErrorLight.Close(true);
            }
            catch (Exception ee)
            { }
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel vBottom;
        private System.Windows.Forms.Panel vContent;
        private System.Windows.Forms.PictureBox vLogo;
        private System.Windows.Forms.Label vTime;
        private System.Windows.Forms.Label vVersion;
        private System.Windows.Forms.PictureBox vNet;
        private System.Windows.Forms.Label vWorkMode;
        private System.Windows.Forms.PictureBox vErrorFlag;
        private System.Windows.Forms.PictureBox vMain;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button vErrorClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 1024x768 form. The content panel is added before the bottom and top bars, so
        /// the two bars take their 36 px and 50 px edges first and the content fills the remaining
        /// 682 px.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainV2));
            this.vBottom = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.vWorkMode = new System.Windows.Forms.Label();
            this.vNet = new System.Windows.Forms.PictureBox();
            this.vVersion = new System.Windows.Forms.Label();
            this.vContent = new System.Windows.Forms.Panel();
            this.vTop = new System.Windows.Forms.Panel();
            this.vErrorClose = new System.Windows.Forms.Button();
            this.vMain = new System.Windows.Forms.PictureBox();
            this.vErrorFlag = new System.Windows.Forms.PictureBox();
            this.vTime = new System.Windows.Forms.Label();
            this.vLogo = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.vBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vNet)).BeginInit();
            this.vTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vErrorFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vLogo)).BeginInit();
            this.SuspendLayout();

            this.vBottom.BackColor = System.Drawing.Color.FromArgb(48, 54, 67);
            this.vBottom.Controls.Add(this.label2);
            this.vBottom.Controls.Add(this.vWorkMode);
            this.vBottom.Controls.Add(this.vNet);
            this.vBottom.Controls.Add(this.vVersion);
            this.vBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.vBottom.Location = new System.Drawing.Point(0, 732);
            this.vBottom.Name = "vBottom";
            this.vBottom.Size = new System.Drawing.Size(1024, 36);
            this.vBottom.TabIndex = 1;

            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(9, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(202, 25);
            this.label2.TabIndex = 14;
            this.label2.Text = "示范牧场液态饲喂系统";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.vWorkMode.AutoSize = true;
            this.vWorkMode.BackColor = System.Drawing.Color.Transparent;
            this.vWorkMode.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vWorkMode.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.vWorkMode.Location = new System.Drawing.Point(210, 4);
            this.vWorkMode.Name = "vWorkMode";
            this.vWorkMode.Size = new System.Drawing.Size(188, 25);
            this.vWorkMode.TabIndex = 13;
            this.vWorkMode.Text = "[试水模式][调试模式]";
            this.vWorkMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.vNet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vNet.BackColor = System.Drawing.Color.Transparent;
            this.vNet.BackgroundImage = LineMaster.Properties.Resources.disconnect;
            this.vNet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vNet.Location = new System.Drawing.Point(899, 5);
            this.vNet.Name = "vNet";
            this.vNet.Size = new System.Drawing.Size(26, 26);
            this.vNet.TabIndex = 10;
            this.vNet.TabStop = false;

            this.vVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vVersion.AutoSize = true;
            this.vVersion.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vVersion.ForeColor = System.Drawing.Color.White;
            this.vVersion.Location = new System.Drawing.Point(929, 6);
            this.vVersion.Name = "vVersion";
            this.vVersion.Size = new System.Drawing.Size(52, 25);
            this.vVersion.TabIndex = 9;
            this.vVersion.Text = "V3.1";

            this.vContent.BackColor = System.Drawing.Color.Transparent;
            this.vContent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContent.Location = new System.Drawing.Point(0, 50);
            this.vContent.Name = "vContent";
            this.vContent.Size = new System.Drawing.Size(1024, 682);
            this.vContent.TabIndex = 3;

            this.vTop.BackColor = System.Drawing.Color.Transparent;
            this.vTop.BackgroundImage = LineMaster.Properties.Resources.top;
            this.vTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vTop.Controls.Add(this.vErrorClose);
            this.vTop.Controls.Add(this.vMain);
            this.vTop.Controls.Add(this.vErrorFlag);
            this.vTop.Controls.Add(this.vTime);
            this.vTop.Controls.Add(this.vLogo);
            this.vTop.Controls.Add(this.label1);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(1024, 50);
            this.vTop.TabIndex = 0;

            this.vErrorClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vErrorClose.BackColor = System.Drawing.Color.Transparent;
            this.vErrorClose.BackgroundImage = LineMaster.Properties.Resources.btn;
            this.vErrorClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vErrorClose.FlatAppearance.BorderSize = 0;
            this.vErrorClose.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vErrorClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vErrorClose.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vErrorClose.ForeColor = System.Drawing.Color.White;
            this.vErrorClose.Location = new System.Drawing.Point(765, 10);
            this.vErrorClose.Margin = new System.Windows.Forms.Padding(4);
            this.vErrorClose.Name = "vErrorClose";
            this.vErrorClose.Size = new System.Drawing.Size(108, 36);
            this.vErrorClose.TabIndex = 118;
            this.vErrorClose.Text = "关闭警报";
            this.vErrorClose.UseVisualStyleBackColor = false;
            this.vErrorClose.Visible = false;
            this.vErrorClose.Click += new System.EventHandler(this.vErrorClose_Click);

            this.vMain.BackgroundImage = LineMaster.Properties.Resources.主页;
            this.vMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vMain.Location = new System.Drawing.Point(11, 7);
            this.vMain.Name = "vMain";
            this.vMain.Size = new System.Drawing.Size(42, 42);
            this.vMain.TabIndex = 12;
            this.vMain.TabStop = false;
            this.vMain.Click += new System.EventHandler(this.vMain_Click);

            this.vErrorFlag.BackColor = System.Drawing.Color.Transparent;
            this.vErrorFlag.BackgroundImage = LineMaster.Properties.Resources.设备报警;
            this.vErrorFlag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vErrorFlag.Location = new System.Drawing.Point(350, 10);
            this.vErrorFlag.Name = "vErrorFlag";
            this.vErrorFlag.Size = new System.Drawing.Size(32, 32);
            this.vErrorFlag.TabIndex = 11;
            this.vErrorFlag.TabStop = false;
            this.vErrorFlag.Click += new System.EventHandler(this.vErrorFlag_Click);

            this.vTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vTime.AutoSize = true;
            this.vTime.BackColor = System.Drawing.Color.Transparent;
            this.vTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vTime.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTime.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.vTime.Location = new System.Drawing.Point(886, 8);
            this.vTime.Name = "vTime";
            this.vTime.Size = new System.Drawing.Size(133, 38);
            this.vTime.TabIndex = 2;
            this.vTime.Text = "10:00:00";
            this.vTime.Click += new System.EventHandler(this.vTime_Click);

            this.vLogo.BackgroundImage = LineMaster.Properties.Resources.logo;
            this.vLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.vLogo.Location = new System.Drawing.Point(66, 3);
            this.vLogo.Name = "vLogo";
            this.vLogo.Size = new System.Drawing.Size(118, 50);
            this.vLogo.TabIndex = 1;
            this.vLogo.TabStop = false;
            this.vLogo.Click += new System.EventHandler(this.vLogo_Click);

            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(186, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(158, 31);
            this.label1.TabIndex = 0;
            this.label1.Text = "液态饲喂系统";

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = LineMaster.Properties.Resources.BgImg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.vContent);
            this.Controls.Add(this.vBottom);
            this.Controls.Add(this.vTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainV2";
            this.Text = "液态料线";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.Load += new System.EventHandler(this.Main_Load);
            this.vBottom.ResumeLayout(false);
            this.vBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vNet)).EndInit();
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vErrorFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vLogo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
