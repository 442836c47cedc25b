/*
 * Drives the parameter, communication and system settings pages and two dialogs through the shared
 * Ui helpers: each test fills controls, invokes a private handler by name, then reads the stored
 * config rows or static managers back. FormTest supplies the temp database and host form.
 * ViewManager, ErrorLight, MonitorManager and NetManager are process-wide, so these tests share
 * the "Static" collection and undo their changes in Dispose or finally.
 */
using System.Linq;
using System.Windows.Forms;
using CloudService;
using LineCore;
using LineData;
using LineData.Models;
using LineMaster.Controls;
using LineMaster.V3;
using Xunit;
using static LineMaster.Tests.Ui;

namespace LineMaster.Tests
{
    /// <summary>The settings pages 参数, 通讯 and 系统, and a log dialog, on a temp database.</summary>
    [Collection("Static")]
    public class UiSettingsTests : FormTest
    {
        public UiSettingsTests() : base("uisettings_")
        {
        }

        public override void Dispose()
        {
            // The work-mode test leaves this static flag set to true, and later tests in the same
            // collection would otherwise start in work mode.
            ViewManager.IsWorkMode = false;
            base.Dispose();
        }

        [Fact]
        public void ParamV3_SavesEditedValuesToTheirKeys_AndRebuildsMenuOnlyWhenBranchSubChanges()
        {
            int menus = 0;
            // The callback only counts calls, so the asserts below can check how many times the
            // page asked for the menu to be rebuilt.
            var page = show(new ParamV3 { ChangeMenu = () => menus++ });
            Assert.Equal("30", field<Label>(page, "vWaterSpeed").Text);

            keypad(field<Label>(page, "vWaterSpeed"), 45);
            keypad(field<Label>(page, "vChargeFly"), 1.5);
            field<CheckButton>(page, "vBranchSub").IsChecked = true;
            field<ComboBox>(page, "vFeedStyle").SelectedIndex = 1;
            // Four edits go into one save, so a single call has to write WATER_SPEED, CHARGE_FLY,
            // BRANCH_SUB and FEED_STYLE, and the flipped BRANCH_SUB must cause exactly one
            // rebuild.
            call(page, "vSave_Click");
            Assert.Equal("45", ConfigData.GetOne("WATER_SPEED"));
            Assert.Equal("1.5", ConfigData.GetOne("CHARGE_FLY"));
            Assert.True(bool.Parse(ConfigData.GetOne("BRANCH_SUB")));
            Assert.Equal("1", ConfigData.GetOne("FEED_STYLE"));
            Assert.Equal(1, menus);

            // Nothing was edited since the last save, so BRANCH_SUB is unchanged and the count has
            // to stay at 1.
            call(page, "vSave_Click");
            Assert.Equal(1, menus);
        }

        [Fact]
        public void ComV3_AddsANetworkInverter_RefusesADuplicateNoOfTheSameType()
        {
            var page = show(new ComV3());
            field<ComboBox>(page, "vComType").SelectedIndex = 2;
            field<ComboBox>(page, "vComStyle").SelectedIndex = 1;
            field<Label>(page, "vIp").Text = "127.0.0.1";
            keypad(field<Label>(page, "vPort"), 5020);
            field<ComboBox>(page, "vBrand").SelectedIndex = 1;
            call(page, "vSave_Click");
            var com = Assert.Single(ComData.GetList(2));
            // The first inverter of type 2 gets No 1, and combo index 1 for style and brand is
            // stored as the value 1.
            Assert.Equal(new object[] { 1, 1, "127.0.0.1", 5020, 1 }, new object[] { com.No, com.ComStyle, com.Ip, com.Port, com.DeviceBrand });

            call(page, "vAdd_Click");
            field<ComboBox>(page, "vComType").SelectedIndex = 2;
            field<ComboBox>(page, "vComStyle").SelectedIndex = 1;
            field<Label>(page, "vIp").Text = "127.0.0.1";
            // This second type-2 entry ends up with the same No as the first, so the page must
            // refuse it and the type-2 list stays at one row.
            call(page, "vSave_Click");
            Assert.Single(ComData.GetList(2));

            // A board may take the same number as the inverter.
            call(page, "vAdd_Click");
            field<ComboBox>(page, "vComType").SelectedIndex = 1;
            field<ComboBox>(page, "vComStyle").SelectedIndex = 0;
            field<ComboBox>(page, "vCom").Text = "/dev/ttyS9";
            call(page, "vSave_Click");
            Assert.Equal("/dev/ttyS9", Assert.Single(ComData.GetList(1)).Com);
        }

        [Fact]
        public void SysConfig_SavesSystemKeys_AppliesFaultLampAndRestartHour_AndWorkModeRebuildsMenu()
        {
            // Seeding a type-0 row gives the vErrorMain combo an entry at index 1, and ERROR_MAIN
            // is expected to store that row's id, not its No of 3.
            int mainId = DataManager.GetDb().Insertable(new ComModel { No = 3, ComType = 0 }).ExecuteReturnIdentity();
            int menus = 0;
            var page = show(new SysConfig { ChangeMenu = () => menus++ });
            Assert.Equal(ConfigData.GetOne("SETTING_PWD"), field<Label>(page, "vPwd").Text);

            field<ComboBox>(page, "vErrorMain").SelectedIndex = 1;
            keypad(field<Label>(page, "vErrorPort"), 7);
            field<ComboBox>(page, "vRestartHour").SelectedIndex = 4;
            field<TextBox>(page, "vNetUser").Text = "farm";
            call(page, "vSave_Click");
            Assert.Equal(new object[] { mainId.ToString(), "7", "3", "farm" },
                new object[] { ConfigData.GetOne("ERROR_MAIN"), ConfigData.GetOne("ERROR_PORT"), ConfigData.GetOne("RESTART_HOUR"), ConfigData.GetOne("NET_USERNAME") });
            // Saving has to push the values into the running statics as well as into config.
            // Restart combo index 4 comes back as hour 3.
            Assert.Equal(new[] { mainId, 7, 3 }, new[] { ErrorLight.ErrorMain, ErrorLight.ErrorPort, MonitorManager.RestartHour });

            field<CheckButton>(page, "vWorkMode").IsChecked = true;
            // The change handler is called by hand after the flag is set, so the test does not
            // depend on the control raising an event.
            call(page, "vWorkMode_Changed");
            Assert.True(ViewManager.IsWorkMode);
            Assert.Equal(1, menus);
        }

        [Fact]
        public void RunLog_PagesTheRunGroup()
        {
            // Thirteen RUN entries are more than one page can hold, and the extra USER entry sits
            // in another log group.
            for (int i = 0; i < 13; i++)
            {
                LogData.Add("RUN", 0, "run " + i);
            }
            LogData.Add("USER", 0, "user");
            using (var log = new RunLog())
            {
                log.Show();
                // Pumps pending messages so the dialog's load work runs before the pager is read.
                Application.DoEvents();
                Assert.Equal(2, field<HZH_Controls.Controls.UCPagerControl2>(log, "vPage").PageCount);
            }
        }

        [Fact]
        public void MealUp_ShowsTheServiceAnswer()
        {
            // A local CloudServer on a free port stands in for the cloud service, so the request
            // and its reply stay inside the test.
            var cloud = new CloudServer(Support.freePort());
            cloud.Start();
            try
            {
                ConfigData.UpdateValue("NET_URL", cloud.Url);
                // Init runs after NET_URL is changed so that NetManager picks up the local
                // server's address.
                NetManager.Init();
                using (var up = new MealUp())
                {
                    up.Show();
                    call(up, "vStart_Click");
                }
                Assert.Single(cloud.Received("meal/up"));
                // The reply is shown on some open form, so every open form's labels are searched
                // for the "已收到" prefix.
                Assert.Contains(Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<Label>()), l => l.Text.StartsWith("已收到"));
            }
            finally
            {
                // Stopped in finally so the port is released even when an assert fails.
                cloud.Stop();
            }
        }
    }
}
