/*
 * Settings page with a menu of section labels and a hosted Windows Forms editor for the selected
 * section. Selecting a label disposes the previously hosted control and builds a fresh one for
 * that label inside a single reused WindowsFormsHost. freshMenu builds the label list from
 * configuration and work mode, then selects an index, which triggers the selection handler. The
 * parameter and system pages can call freshMenu(0) through ChangeMenu to rebuild the menu and
 * reopen its first entry.
 */
using LineData;
using LineMaster.V3;
using System;
using System.Windows.Controls;
using System.Windows.Forms.Integration;

namespace LineMaster.Pages2
{
    public partial class SettingMain : UserControl
    {
        
        /// <summary>
        /// Each label is both the text added to vMenu and the value the selection handler matches
        /// against, so both uses must share the same constant.
        /// </summary>
        public const string LABEL_COM = "通讯";
        public const string LABEL_GROUP = "分组";
        public const string LABEL_TANK = "搅拌罐";
        public const string LABEL_BRANCH = "分路";
        
        public const string LABEL_OPT = "操作";
        public const string LABEL_PARAM = "参数";
        public const string LABEL_TEST_MEAL = "分餐调试";
        public const string LABEL_TEST_FUNC = "功能调试";
        public const string LABEL_SYS = "系统";

        public const string LABEL_ASCENT = "回水罐";
        public const string LABEL_FERMENT = "发酵罐";
        public const string LABEL_DOSING = "加药罐";
        public const string LABEL_TOWER = "料塔";
        public const string LABEL_PICKLING = "酸洗桶";
        public const string LABEL_SWITCH = "分路切换";
        public const string LABEL_SUB = "分路替换";
        
        /// <summary>
        /// One host is reused for every section; only its Child is swapped.
        /// </summary>
        private WindowsFormsHost vHost = new WindowsFormsHost();
        
        public SettingMain()
        {
            InitializeComponent();
            this.Loaded += (w, t) =>
            {
                // Building the menu on Loaded selects index 0, which opens the parameter page
                // through the selection handler.
                freshMenu(0);
            };

            vMenu.SelectionChanged += (w, t) =>
            {
                string label = vMenu.SelectedItem as String;
                // Returns when nothing is selected, for example while the menu items are being
                // cleared.
                if (label == null)
                {
                    return;
                }

                // The previous control is disposed before it is replaced, so returning to a
                // section always creates a new instance rather than reusing the old one.
                if (vHost.Child != null)
                {
                    vHost.Child.Dispose();
                }

                System.Windows.Forms.UserControl item = null;
                if (label == LABEL_COM)
                {
                    item = new ComV3();
                }
                else if (label == LABEL_GROUP)
                {
                    item = new GroupConfig();
                }
                else if (label == LABEL_TANK)
                {
                    item = new Tank();
                }
                else if (label == LABEL_OPT)
                {
                    item = new OptV3();
                }
                else if (label == LABEL_BRANCH)
                {
                    item = new BranchV3();
                }
                else if (label == LABEL_SWITCH)
                {
                    item = new BranchSwitch();
                }
                else if (label == LABEL_SUB)
                {
                    item = new BranchSubV3();
                }
                else if (label == LABEL_PARAM)
                {
                    // ChangeMenu rebuilds the menu and selects index 0, which disposes this page
                    // and opens the parameter page again as a new instance.
                    item = new ParamV3()
                    {
                        ChangeMenu = () =>
                        {
                            freshMenu(0);
                        }
                    };
                }
                else if (label == LABEL_TEST_MEAL)
                {
                    item = new MealTestV3();
                }
                else if (label == LABEL_SYS)
                {
                    item = new SysConfig()
                    {
                        ChangeMenu = () =>
                        {
                            freshMenu(0);
                        }
                    };
                }
                else if (label == LABEL_TEST_FUNC)
                {
                    item = new FuncTestV3();   
                }
                else if (label == LABEL_ASCENT)
                {
                    item = new AscentTank();   
                }
                else if (label == LABEL_FERMENT)
                {
                    item = new FermentTank();   
                }
                else if (label == LABEL_DOSING)
                {
                    item = new DosingTank();   
                }
                else if (label == LABEL_TOWER)
                {
                    item = new Tower();   
                }
                else if (label == LABEL_PICKLING)
                {
                    item = new PicklingTank();   
                }
                item.BackColor = System.Drawing.Color.Transparent;
                vHost.Child = item;
                // The host is assigned to vContent on every selection, so the first selection is
                // what places it in the layout.
                vContent.Child = vHost;
            };
        }

        /// <summary>
        /// Rebuilds the menu in a fixed order, and index refers to that order, so 0 is always the
        /// parameter page.
        /// </summary>
        private void freshMenu(int index)
        {
            vMenu.Items.Clear();
            vMenu.Items.Add(LABEL_PARAM);
            vMenu.Items.Add(LABEL_COM);
            vMenu.Items.Add(LABEL_GROUP);
            vMenu.Items.Add(LABEL_TANK);
            vMenu.Items.Add(LABEL_ASCENT);
            vMenu.Items.Add(LABEL_FERMENT);
            vMenu.Items.Add(LABEL_DOSING);
            vMenu.Items.Add(LABEL_TOWER);
            vMenu.Items.Add(LABEL_PICKLING);

            vMenu.Items.Add(LABEL_BRANCH);
            // BRANCH_SUB and BRANCH_SWITCH must parse as booleans, since bool.Parse throws on any
            // other text. When true, their entries appear right after the branch entry.
            if (bool.Parse(ConfigData.GetOne("BRANCH_SUB")))
            {
                vMenu.Items.Add(LABEL_SUB);
            }

            if (bool.Parse(ConfigData.GetOne("BRANCH_SWITCH")))
            {
                vMenu.Items.Add(LABEL_SWITCH);
            }
            vMenu.Items.Add(LABEL_OPT);

            // The two test entries appear only in work mode.
            if (ViewManager.IsWorkMode)
            {
                vMenu.Items.Add(LABEL_TEST_MEAL);
                 vMenu.Items.Add(LABEL_TEST_FUNC);
            }

            vMenu.Items.Add(LABEL_SYS);
            // Setting the index fires SelectionChanged, which is what actually opens the page.
            vMenu.SelectedIndex = index;
        }
    }
}
