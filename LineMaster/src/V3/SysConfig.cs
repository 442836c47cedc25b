/*
 * A settings page for system-wide switches and keys. initView builds a head with the save button,
 * a flow of title and value rows, a row of buttons that open dialogs, and the ZenvovanCard; the
 * Load handler fills the rows from ConfigData and the managers. Work mode and test mode take
 * effect as soon as their checks change. The password, user name, fault-lamp board and port, and
 * restart hour are written only by vSave_Click, which then calls ErrorLight, MonitorManager and
 * NetManager. vErrorMain is offset by one from mMain, with item 0 meaning no board.
 */
using LineCore;
using LineData;
using LineData.Models;
using LineMaster.Controls;
using LineUI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TtUI;

namespace LineMaster.V3
{
    /// <summary>
    /// 系统: work mode and test mode, the system keys no other page sets (password, account,
    /// fault lamp, restart hour), the platform card, and the log, export and upload dialogs.
    /// </summary>
    public class SysConfig : UserControl
    {
        /// <summary>Called after the work mode changes, which adds or removes menu entries.</summary>
        public Action ChangeMenu { get; set; }

        /// <summary>
        /// Loaded in the Load handler; vErrorMain item i + 1 stands for mMain[i], and save maps the
        /// index back by subtracting one.
        /// </summary>
        private List<ComModel> mMain;

        private FlowLayoutPanel vContent;
        private CheckButton vWorkMode;
        private CheckButton vTestMode;
        private Label vPwd;
        private TextBox vNetUser;
        private ComboBox vErrorMain;
        private Label vErrorPort;
        private ComboBox vRestartHour;
        private Button vSave;
        private ZenvovanCard vZenvovan;

        private Font mFont = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, 134);

        public SysConfig()
        {
            initView();
            this.Load += SysConfig_Load;
        }

        #region 界面

        private void initView()
        {
            this.Size = new Size(1200, 900);
            this.Font = mFont;

            // The tip and save button are placed near the right of a 1200-wide head and anchored
            // right, so they stay at the right edge when the page is resized.
            var head = new Panel { Dock = DockStyle.Top, Size = new Size(1200, 56), BackColor = Color.Transparent };
            var tip = new Label { AutoSize = true, Location = new Point(976, 19), ForeColor = Color.CornflowerBlue, Font = new Font("微软雅黑", 12F), Text = "保存后生效", Anchor = AnchorStyles.Top | AnchorStyles.Right };
            vSave = new Button { Location = new Point(1072, 8), Size = new Size(120, 40), BackColor = Color.DodgerBlue, ForeColor = Color.White, FlatStyle = FlatStyle.Flat, Text = "保存", Anchor = AnchorStyles.Top | AnchorStyles.Right };
            vSave.FlatAppearance.BorderSize = 0;
            vSave.Click += vSave_Click;
            head.Controls.AddRange(new Control[] { tip, vSave });

            vContent = new FlowLayoutPanel { Dock = DockStyle.Fill, BackColor = Color.Transparent, AutoScroll = true };
            vWorkMode = newCheck("工作模式");
            vWorkMode.Changed += vWorkMode_Changed;
            vTestMode = newCheck("测试模式");
            vTestMode.Changed += vTestMode_Changed;
            vPwd = new Label { ForeColor = Color.DodgerBlue, BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleLeft };
            vPwd.Click += vPwd_Click;
            newRow("设置密码", vPwd);
            vNetUser = new TextBox();
            newRow("用户名", vNetUser);
            vErrorMain = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            newRow("报警灯主板", vErrorMain);
            vErrorPort = new Label { ForeColor = Color.DodgerBlue, BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleLeft };
            vErrorPort.Click += vErrorPort_Click;
            newRow("报警灯端口", vErrorPort);
            // Item 0 is RESTART_HOUR -1 (never); item h + 1 is hour h.
            vRestartHour = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            vRestartHour.Items.Add("不重启");
            vRestartHour.Items.AddRange(Enumerable.Range(0, 24).Select(h => (object)(h + "点")).ToArray());
            newRow("定时重启", vRestartHour);

            var buttons = new FlowLayoutPanel { Size = new Size(820, 60), Margin = new Padding(10) };
            buttons.Controls.Add(newButton("导出数据", () => new Export()));
            buttons.Controls.Add(newButton("上传数据", () => new MealUp()));
            buttons.Controls.Add(newButton("用户日志", () => new UserLog()));
            buttons.Controls.Add(newButton("运行日志", () => new RunLog()));
            buttons.Controls.Add(newButton("设备日志", () => new DeviceLog()));
            vContent.Controls.Add(buttons);

            vZenvovan = new ZenvovanCard { Margin = new Padding(10) };
            vContent.Controls.Add(vZenvovan);

            // The content is added before the head so that the head is docked to the top first and
            // the content fills the rest.
            this.Controls.Add(vContent);
            this.Controls.Add(head);
        }

        private void newRow(string title, Control value)
        {
            var panel = new Panel { Size = new Size(400, 60), Margin = new Padding(10), BackColor = Color.White };
            panel.Controls.Add(new Label { AutoSize = true, Location = new Point(12, 16), Text = title });
            value.Location = new Point(170, 12);
            // Check buttons get a 36x36 square, and every other value control gets a 210-wide box.
            value.Size = value is CheckButton ? new Size(36, 36) : new Size(210, 36);
            panel.Controls.Add(value);
            vContent.Controls.Add(panel);
        }

        private CheckButton newCheck(string title)
        {
            var check = new CheckButton
            {
                BackColor = Color.Transparent, BackgroundImageLayout = ImageLayout.Stretch, FlatStyle = FlatStyle.Flat,
                CheckedImg = Properties.Resources.check_box_outline, UncheckedImg = Properties.Resources.check_box_outline_blank,
                BackgroundImage = Properties.Resources.check_box_outline_blank,
            };
            check.FlatAppearance.BorderSize = 0;
            newRow(title, check);
            return check;
        }

        private Button newButton(string text, Func<Form> dialog)
        {
            var button = new Button { Size = new Size(150, 50), BackColor = Color.DodgerBlue, ForeColor = Color.White, FlatStyle = FlatStyle.Flat, Text = text };
            button.FlatAppearance.BorderSize = 0;
            // Each click builds a new dialog from the factory and disposes it after the modal
            // closes, so no state carries over from one opening to the next.
            button.Click += (s, e) =>
            {
                using (var form = dialog())
                {
                    form.ShowDialog();
                }
            };
            return button;
        }

        #endregion

        private void SysConfig_Load(object sender, EventArgs e)
        {
            // If setting IsChecked here raises Changed, the handlers find the manager value
            // already equal and do nothing.
            vWorkMode.IsChecked = ViewManager.IsWorkMode;
            vTestMode.IsChecked = MealManager.IsTestWater;
            vPwd.Text = ConfigData.GetOne("SETTING_PWD");
            vNetUser.Text = ConfigData.GetOne("NET_USERNAME");
            mMain = ComData.GetList(0);
            // 无 is item 0, so the boards start at item 1.
            vErrorMain.Items.Add("无");
            vErrorMain.Items.AddRange(mMain.Select(t => (object)t.No).ToArray());
            // ERROR_MAIN holds the main board's id (the key of DeviceManager.Mains).
            int main = mMain.FindIndex(t => t.Id == int.Parse(ConfigData.GetOne("ERROR_MAIN")));
            // FindIndex gives -1 when the stored id matches no board (for example 0), which
            // selects item 0 (无); an id matching the third board gives index 2 and selects item 3.
            vErrorMain.SelectedIndex = main + 1;
            vErrorPort.Text = ConfigData.GetOne("ERROR_PORT");
            int hour = int.Parse(ConfigData.GetOne("RESTART_HOUR"));
            // Hour 5 selects item 6; -1 or any value outside 0 to 23 selects 不重启.
            vRestartHour.SelectedIndex = hour >= 0 && hour < 24 ? hour + 1 : 0;
            vZenvovan.InitView();
        }

        private void vWorkMode_Changed(object sender, EventArgs e)
        {
            // The comparison skips the menu rebuild when the check already matches the current
            // mode.
            if (ViewManager.IsWorkMode != vWorkMode.IsChecked)
            {
                ViewManager.IsWorkMode = vWorkMode.IsChecked;
                ChangeMenu?.Invoke();
            }
        }

        private void vTestMode_Changed(object sender, EventArgs e)
        {
            if (MealManager.IsTestWater == vTestMode.IsChecked)
            {
                return;
            }
            // Applied at once and kept for the next start, as the debug switch of FuncTestV3 is.
            MealManager.IsTestWater = vTestMode.IsChecked;
            ConfigData.UpdateValue("MODE_TEST", MealManager.IsTestWater);
            // NetManager.UpdateConfig is called after MODE_TEST is written, in the same way that
            // save calls it after its own writes.
            NetManager.UpdateConfig();
        }

        private void vPwd_Click(object sender, EventArgs e)
        {
            NumKey key = new NumKey();
            // The keypad starts in text mode with an empty text, so the password is typed in full
            // rather than edited.
            key.SetTextMode(true, "");
            key.TextOk += (s, t) =>
            {
                vPwd.Text = t;
                key.Close();
            };
            key.ShowDialog();
        }

        private void vErrorPort_Click(object sender, EventArgs e)
        {
            NumKey key = new NumKey();
            // The port is entered as a whole number from 0 to 200.
            key.SetNum(0);
            key.SetPlace(0);
            key.SetMin(0);
            key.SetMax(200);
            key.Ok += (s, w) =>
            {
                vErrorPort.Text = w.ToString();
                key.Close();
            };
            key.ShowDialog();
        }

        private void vSave_Click(object sender, EventArgs e)
        {
            // An empty password stops the whole save, so none of the keys are written.
            if (string.IsNullOrEmpty(vPwd.Text))
            {
                Toast2.Show("请输入密码");
                return;
            }
            ConfigData.UpdateValue("SETTING_PWD", vPwd.Text);
            ConfigData.UpdateValue("NET_USERNAME", vNetUser.Text.Trim());
            // Index 0 stores 0 (no board); index 3 stores mMain[2].Id.
            ConfigData.UpdateValue("ERROR_MAIN", vErrorMain.SelectedIndex > 0 ? mMain[vErrorMain.SelectedIndex - 1].Id : 0);
            // The label holds either the stored ERROR_PORT text or a whole number from the keypad,
            // which int.Parse reads back.
            ConfigData.UpdateValue("ERROR_PORT", int.Parse(vErrorPort.Text));
            // Index 0 stores -1 (never restart); index 6 stores hour 5.
            ConfigData.UpdateValue("RESTART_HOUR", vRestartHour.SelectedIndex - 1);
            // ErrorLight.Update, the MonitorManager assignment and NetManager.UpdateConfig run
            // only after every key has been written, and RestartHour gets the same value that was
            // just stored.
            ErrorLight.Update();
            MonitorManager.RestartHour = vRestartHour.SelectedIndex - 1;
            NetManager.UpdateConfig();
            Toast2.Show("保存成功");
        }
    }
}
