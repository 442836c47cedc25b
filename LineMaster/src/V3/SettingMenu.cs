/*
 * Settings screen with a list of page names on the left and one page hosted in vContent on the
 * right. freshMenu rebuilds the list from fixed labels plus items that depend on the BRANCH_SUB
 * and BRANCH_SWITCH config flags and on ViewManager.IsWorkMode, then selects an index. That
 * selection raises vMenu_SelectedIndexChanged, which disposes the hosted page and creates the page
 * matching the selected label. The parameter and system pages get a ChangeMenu callback that
 * reruns freshMenu(0), so the list reflects settings they change.
 */
using LineData;
using LineDevice;
using System;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace LineMaster.V3
{
    /// <summary>
    /// 设置菜单
    /// </summary>
    public partial class SettingMenu : UserControl
    {

        /// <summary>
        /// 通讯
        /// </summary>
        public const String LABEL_COM = "通讯";
        /// <summary>
        /// 分组
        /// </summary>
        public const String LABEL_GROUP = "分组";

        /// <summary>
        /// 搅拌罐
        /// </summary>
        public const String LABEL_TANK = "搅拌罐";

        /// <summary>
        /// 分路
        /// </summary>
        public const String LABEL_BRANCH = "分路";

        /// <summary>
        /// 操作
        /// </summary>
        public const String LABEL_OPT = "操作";

        /// <summary>
        /// 参数
        /// </summary>
        public const String LABEL_PARAM = "参数";
        /// <summary>
        /// 分餐调试
        /// </summary>
        public const String LABEL_TEST_MEAL = "分餐调试";
        /// <summary>
        /// 功能调试
        /// </summary>
        public const String LABEL_TEST_FUNC = "功能调试";

        /// <summary>
        /// 系统
        /// </summary>
        public const String LABEL_SYS = "系统";
        /// <summary>
        /// These labels have no summary comments, but they are used the same way: as list items and
        /// as keys in vMenu_SelectedIndexChanged.
        /// </summary>
        public const String LABEL_ASCENT = "回水罐";
        public const String LABEL_FERMENT = "发酵罐";
        public const String LABEL_DOSING = "加药罐";
        public const String LABEL_TOWER = "料塔";
        public const String LABEL_PICKLING = "酸洗桶";
        public const string LABEL_SWITCH = "分路切换";
        public const string LABEL_SUB = "分路替换";
        protected override CreateParams CreateParams
        {
            get
            {
                // Takes the default creation parameters and ORs one extra bit into the extended
                // window style, keeping every existing style bit.
                var handleparam = base.CreateParams;
                handleparam.ExStyle = handleparam.ExStyle | 0x2000000;
                return handleparam;
            }
        }

        public SettingMenu()
        {
            InitializeComponent();
        }

        private void freshMenu(Int32 index)
        {
            // Clearing first prevents duplicate items when the list is rebuilt after a ChangeMenu
            // callback.
            this.vMenu.Items.Clear();
            this.vMenu.Items.Add(LABEL_PARAM);
            this.vMenu.Items.Add(LABEL_COM);
            this.vMenu.Items.Add(LABEL_GROUP);
            this.vMenu.Items.Add(LABEL_TANK);
            this.vMenu.Items.Add(LABEL_ASCENT);
            this.vMenu.Items.Add(LABEL_FERMENT);
            this.vMenu.Items.Add(LABEL_DOSING);
            this.vMenu.Items.Add(LABEL_TOWER);
            this.vMenu.Items.Add(LABEL_PICKLING);
            this.vMenu.Items.Add(LABEL_BRANCH);
            // bool.Parse accepts only "True" or "False" in any letter case and throws on anything
            // else, including null.
            if (bool.Parse(ConfigData.GetOne("BRANCH_SUB")))
            {
                this.vMenu.Items.Add(LABEL_SUB);
            }
            if (bool.Parse(ConfigData.GetOne("BRANCH_SWITCH")))
            {
                this.vMenu.Items.Add(LABEL_SWITCH);
            }
            this.vMenu.Items.Add(LABEL_OPT);

            // The two test pages appear only in work mode, between the operation and system items.
            if (ViewManager.IsWorkMode)
            {
                this.vMenu.Items.Add(LABEL_TEST_MEAL);
                this.vMenu.Items.Add(LABEL_TEST_FUNC);
            }

            this.vMenu.Items.Add(LABEL_SYS);
            // Because the item set varies, indices are not fixed per label, so the handler matches
            // on the label text. Index 0 is always the parameter page.
            this.vMenu.SelectedIndex = index;
        }

        private void Menu_Load(object sender, EventArgs e)
        {
            this.freshMenu(0);
        }

        private void vMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            var name = this.vMenu.SelectedItem as String;
            // This guard returns early when nothing is selected, such as while the list is empty.
            if (name == null)
            {
                return;
            }

            // The previous page is disposed and then removed, so vContent holds only the newly
            // created page.
            foreach (var item in this.vContent.Controls)
            {
                (item as Control).Dispose();
            }
            this.vContent.Controls.Clear();

            UserControl vPage = null;

            if (name == LABEL_COM)
            {
                vPage = new ComV3();
            }
            else if (name == LABEL_GROUP)
            {
                vPage = new GroupConfig();
            }
            else if (name == LABEL_TANK)
            {
                vPage = new Tank();
            }
            else if (name == LABEL_OPT)
            {
                vPage = new OptV3();
            }
            else if (name == LABEL_BRANCH)
            {
                vPage = new BranchV3();
            }
            else if (name == LABEL_SWITCH)
            {
                vPage = new BranchSwitch();
            }
            else if (name == LABEL_SUB)
            {
                vPage = new BranchSubV3();
            }
            else if (name == LABEL_PARAM)
            {
                // ChangeMenu rebuilds the list and reselects index 0, which also replaces this
                // page with a new parameter page.
                vPage = new ParamV3()
                {
                    ChangeMenu = () =>
                    {
                        this.freshMenu(0);
                    }
                };
            }
            else if (name == LABEL_TEST_MEAL)
            {
                vPage = new MealTestV3();
            }
            else if (name == LABEL_SYS)
            {
                vPage = new SysConfig()
                {
                    ChangeMenu = () =>
                    {
                        this.freshMenu(0);
                    }
                };
            }
            else if (name == LABEL_TEST_FUNC)
            {
                vPage = new FuncTestV3();
            }
            else if (name == LABEL_ASCENT)
            {
                vPage = new AscentTank();
            }
            else if (name == LABEL_FERMENT)
            {
                vPage = new FermentTank();
            }
            else if (name == LABEL_DOSING)
            {
                vPage = new DosingTank();
            }
            else if (name == LABEL_TOWER)
            {
                vPage = new Tower();
            }
            else if (name == LABEL_PICKLING)
            {
                vPage = new PicklingTank();
            }
            // The page fills the content panel, and its transparent background lets the control's
            // own background show through.
            vPage.Dock = DockStyle.Fill;
            vPage.BackColor = System.Drawing.Color.Transparent;
            this.vContent.Controls.Add(vPage);

        }
    }
}
