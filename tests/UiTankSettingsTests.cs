/*
 * Tests the tank-related settings pages by filling their controls, pressing their 保存 buttons and
 * reading the stored rows and links back through the LineData classes. The constructor seeds one
 * tank group, one main board (type 0), one ascent tank, one ferment tank and two towers, which
 * gives the pages' combos and check lists something to offer. show clears the host form first so
 * only the page under test is there, and save finds buttons by text across the whole control tree.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LineData;
using LineData.Models;
using LineMaster.Controls;
using LineMaster.V3;
using Xunit;
using static LineMaster.Tests.Ui;

namespace LineMaster.Tests
{
    /// <summary>The tank settings pages (分组, 搅拌罐, 回水罐, 发酵罐, 加药罐, 料塔) on a temp database.</summary>
    [Collection("Static")]
    public class UiTankSettingsTests : FormTest
    {
        /// <summary>
        /// Database ids of the seeded rows. The asserts compare stored links against these ids
        /// rather than against the rows' No values.
        /// </summary>
        private readonly int mGroup, mAscent, mFerment, mTower1, mTower2;

        public UiTankSettingsTests() : base("uitanks_")
        {
            var db = DataManager.GetDb();
            mGroup = db.Insertable(new TankGroupModel { No = 1 }).ExecuteReturnIdentity();
            db.Insertable(new ComModel { No = 1, ComType = 0 }).ExecuteCommand();
            mAscent = db.Insertable(new AscentModel { No = 1 }).ExecuteReturnIdentity();
            mFerment = db.Insertable(new FermentModel { No = 1 }).ExecuteReturnIdentity();
            mTower1 = db.Insertable(new TowerModel { No = 1 }).ExecuteReturnIdentity();
            mTower2 = db.Insertable(new TowerModel { No = 2 }).ExecuteReturnIdentity();
        }

        /// <summary>Shows page alone on the form.</summary>
        protected override T show<T>(T page)
        {
            // Tank and Tower are both shown in one test, and clearing first keeps the earlier
            // page's controls out of field lookups and button searches.
            mForm.Controls.Clear();
            return base.show(page);
        }

        /// <summary>
        /// Flattens the tree depth-first, parent before children, so the order of 保存 buttons
        /// follows their order in the layout.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> all(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));

        /// <summary>The n-th 保存 button (GroupConfig: 0 branch groups, 1 tank groups).</summary>
        private static void save(Control page, int n = 0) => all(page).OfType<Button>().Where(b => b.Text == "保存").ElementAt(n).PerformClick();

        [Fact]
        public void Tank_Add_SavesColumnsLinksAndCheckedTower_DeleteDropsThem()
        {
            var page = show(new Tank());
            field<Label>(page, "vNo").Text = "3";
            field<ComboBox>(page, "vGroup").SelectedIndex = 0;
            field<ComboBox>(page, "vMain").SelectedIndex = 0;
            field<System.Collections.Generic.Dictionary<string, Label>>(page, "vPorts")["OutNum"].Text = "5";
            // Index 1 is expected to be the seeded ascent tank, since the assert below compares it
            // with mAscent.
            field<ComboBox>(page, "vAscent").SelectedIndex = 1;
            field<System.Collections.Generic.List<CheckButton>>(page, "vFerments")[0].IsChecked = true;
            // Each row holds one tower's pair of check buttons. Per the asserts, index 0 links the
            // tower to the tank and index 1 marks it as the tank's checked tower.
            var towers = field<System.Collections.Generic.List<CheckButton[]>>(page, "vTowers");
            towers[0][0].IsChecked = true;
            // Both towers are linked but only tower 2 is marked, so the saved checked tower has to
            // be mTower2 while two relations exist.
            towers[1][0].IsChecked = towers[1][1].IsChecked = true;
            save(page);

            var tank = TankData.GetList().Single();
            // GroupNo 1 is copied from the chosen group, and OutNum is cast because it is not
            // stored as int.
            Assert.Equal(new[] { 3, mGroup, 1, 5 }, new[] { tank.No, tank.GroupId, tank.GroupNo, (int)tank.OutNum });
            Assert.Equal(mAscent, tank.Ascent.Id);
            Assert.Equal(mFerment, tank.FermentList.Single().Id);
            Assert.Equal(mTower2, TowerData.GetByChecked(tank.Id).Id);
            Assert.Equal(2, TowerData.GetByTank(tank.Id).Count);

            // Checking tower 1 for the tank on the tower page unchecks tower 2.
            var tower = show(new Tower());
            // The tower page opens on tower 1, the first seeded tower.
            Assert.Equal("1", field<Label>(tower, "vNo").Text);
            var tanks = field<System.Collections.Generic.List<CheckButton[]>>(tower, "vTanks");
            Assert.True(tanks[0][0].IsChecked && !tanks[0][1].IsChecked);
            tanks[0][1].IsChecked = true;
            field<ComboBox>(tower, "vMain").SelectedIndex = 0;
            save(tower);
            Assert.Equal(mTower1, TowerData.GetByChecked(tank.Id).Id);

            // Deleting the tank has to remove its tower relations and reset the linked ascent
            // tank's TankId to 0.
            TankData.ToDelete(tank.Id);
            Assert.Empty(TowerData.GetRelations());
            Assert.Equal(0, AscentData.GetList().Single().TankId);
        }

        [Fact]
        public void GroupConfig_NewTankGroupIsOfferedToBranchGroups_AndItsNumberFollowsAnEdit()
        {
            var page = show(new GroupConfig());
            var tankView = field<object>(page, "mTankView");
            Assert.Equal("1", field<Label>(page, "vTankNo").Text);
            // The tank-group view's private add method is invoked through reflection to start a
            // new tank group on the page.
            tankView.GetType().GetMethod("add", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tankView, null);
            field<Label>(page, "vTankNo").Text = "2";
            // Index 1 picks the tank-group 保存, the second one in tree order.
            save(page, 1);
            var group = TankGroupData.GetList().Single(t => t.No == 2);

            var combo = field<ComboBox>(page, "vTankGroup");
            // The combo now offers the seeded group and the new one with No 2.
            Assert.Equal(2, combo.Items.Count);
            combo.SelectedIndex = 1;
            field<ComboBox>(page, "vMain").SelectedIndex = 0;
            field<Label>(page, "vIn").Text = "7";
            save(page, 0);
            var branchGroup = BranchGroupData.GetList().Single();
            Assert.Equal(new[] { group.Id, 2, 7 }, new[] { branchGroup.TankGroupId, branchGroup.TankGroupNo, (int)branchGroup.InNum });

            field<Label>(page, "vTankNo").Text = "5";
            // Renumbering the tank group to 5 must update the TankGroupNo copied into the branch
            // group saved earlier.
            save(page, 1);
            Assert.Equal(5, BranchGroupData.GetOne(branchGroup.Id).TankGroupNo);
        }

        [Theory]
        [InlineData(typeof(AscentTank))]
        [InlineData(typeof(FermentTank))]
        [InlineData(typeof(DosingTank))]
        public void ServingTankPage_SaveWithoutBoardIsRefused_ThenSaved(Type type)
        {
            // Finds the data class by naming rule, for example AscentTank maps to
            // LineData.AscentData, and takes its static GetList.
            var getList = typeof(AscentData).Assembly.GetType("LineData." + type.Name.Replace("Tank", "Data")).GetMethod("GetList");
            // Reads one property from every stored row, so the asserts work the same way for all
            // three page types.
            Func<string, object[]> values = p => ((System.Collections.IList)getList.Invoke(null, null)).Cast<object>().Select(t => t.GetType().GetProperty(p).GetValue(t)).ToArray();
            var page = show((Control)Activator.CreateInstance(type));
            field<Label>(page, "vNo").Text = "2";
            // No main board has been chosen yet, so this save must not store a row with No 2.
            save(page);
            Assert.DoesNotContain(2, values("No"));
            field<ComboBox>(page, "vMain").SelectedIndex = 0;
            field<Label>(page, "vStir").Text = "4";
            save(page);
            // StirNum is compared as 4u because the property holds an unsigned value.
            Assert.Contains(4u, values("StirNum"));
        }
    }
}
