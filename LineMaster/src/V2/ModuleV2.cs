/*
 * Builds the main dashboard of cards and fills it on load from config, forage, alarm-log and other
 * data sources. Statistics_Load refreshes the cards, wires their settings and "more" events to a
 * numeric keypad or detail dialogs, and shows the optional switch and second user cards only when
 * their config flags read true. Clicks on the content area count up in mExitNum until the hidden
 * exit and desktop panels appear. The exit panel asks for confirmation before stopping the server,
 * the core and the application.
 */
using LineCore;
using LineData;
using LineMaster.Controls;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using TtUI;
using Control = System.Windows.Forms.Control;

namespace LineMaster.V2
{
    public partial class ModuleV2 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Serves both as the click threshold for revealing the hidden panels and as the number of
        /// latest forage records shown.
        /// </summary>
        const int EXIT_NUM = 3;

        [DllImport("user32.dll", SetLastError = true)]
        public static extern void keybd_event(Keys bVk, byte bScan, uint dwFlags, uint dwExtraInfo);

        /// <summary>
        /// Starts at 1, so the fourth click on the content area is the first to reveal the panels.
        /// </summary>
        int mExitNum = 1;
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the WS_EX_COMPOSITED extended style, so Windows paints this control and its
                // children together, double-buffered.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        public ModuleV2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only an Ok from the forage card saves anything: the entered value becomes FORAGE_WEIGHT,
        /// is sent on through NetManager, and the card is redrawn from the stored value.
        /// </summary>
        void setKeyboard(Control control, int place, double min, double max)
        {
            NumKey key = new NumKey();
            key.SetNum(0);
            key.SetPlace(place);
            key.SetMin(min);
            key.SetMax(max);
            key.Ok += delegate (System.Windows.Controls.Control s, double t)
            {
                if (control == vForage)
                {
                    ConfigData.UpdateValue("FORAGE_WEIGHT", t);

                    NetManager.UpdateConfig();

                    freshForage();
                }

                // Closes the keypad after Ok whichever control opened it.
                key.Close();
            };
            key.ShowDialog();
        }

        void freshForage()
        {
            vForage.SetWeight(ConfigData.GetOne("FORAGE_WEIGHT"));

            List<LineData.Models.ForageModel> models = ForageData.GetLast(EXIT_NUM);
            vForage.SetDetail(models);
        }

        void freshAlarmLog()
        {
            List<LineData.Models.LogModel> models = LogData.GetPage("ALARM", 1, 4);
            vAlarmLog.SetDetail(models);
        }

        private void Statistics_Load(object sender, EventArgs e)
        {
            freshForage();

            freshAlarmLog();

            vMealData.InitView();

            //欠料设置
            vForage.SettingEvent += delegate ()
            {
                try
                {
                    setKeyboard(vForage, 2, 0, 999999);
                }
                catch (Exception) { }
            };
            vForage.MoreEvent += delegate ()
            {
                try
                {
                    Forage forage = new Forage();
                    forage.ShowDialog();
                }
                catch (Exception) { }
            };

            //报警记录
            vAlarmLog.MoreEvent += delegate ()
            {
                try
                {
                    AlarmLog alarmLog = new AlarmLog();
                    alarmLog.ShowDialog();
                }
                catch (Exception) { }
            };

            vGroup.SetDetail();

            // bool.Parse accepts only true or false, ignoring case, and throws on any other text.
            if (bool.Parse(ConfigData.GetOne("BRANCH_SUB")))
            {
                vUserConfig2.Visible = true;
                vUserConfig2.SetDetail();
            }

            vUserConfig.SetDetail();

            if (bool.Parse(ConfigData.GetOne("BRANCH_SWITCH")))
            {
                vSwitch.Visible = true;
                vSwitch.SetDetail();
            }
        }

        private void vContent_Click(object sender, EventArgs e)
        {
            // Traced from 1: clicks see 1, 2 and 3 and do nothing; the fourth sees 4, resets to 0,
            // and the increment leaves 1, restarting the count.
            if (mExitNum > EXIT_NUM)
            {
                mExitNum = 0;

                vExit.Visible = true;
                vDesk.Visible = true;
            }

            mExitNum++;
        }

        private void vDesk_Click(object sender, EventArgs e)
        {
            // Presses left Windows and D, then releases both (flag 2 is key-up), sending the
            // show-desktop shortcut.
            keybd_event(Keys.LWin, 0, 0, 0);
            keybd_event(Keys.D, 0, 0, 0);
            keybd_event(Keys.LWin, 0, 2, 0);
            keybd_event(Keys.D, 0, 2, 0);
        }

        private void vExit_Click(object sender, EventArgs e)
        {
            Choose choose = new Choose();
            choose.SetMessage("关闭系统？");
            choose.OK += delegate ()
            {
                try
                {
                    // Stops the server before the core; any exception is swallowed and skips the
                    // remaining steps, including Shutdown.
                    LineServer.ServerManager.Stop();
                    CoreManager.Stop();

                    var app = System.Windows.Application.Current;
                    app.Shutdown();
                }
                catch (Exception) { }
            };
            choose.ShowDialog();
        }
    }
}
