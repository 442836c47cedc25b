using System.Windows.Forms;

namespace LineMaster.V3
{
    /// <summary>
    /// 操作配置 page of SettingMain: hosts the Opt form as a child.
    /// </summary>
    public class OptV3 : UserControl
    {
        public OptV3()
        {
            Opt opt = new Opt() { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Dock = DockStyle.Fill };
            // The page has no window to go back from.
            opt.Controls["vBack"].Visible = false;
            this.Controls.Add(opt);
            opt.Show();
        }
    }
}
