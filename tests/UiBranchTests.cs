/*
 * Drives the branch settings pages through their real controls on a temp database that holds one
 * branch group and one board, then checks what BranchData, BranchSubData, BranchSwitchData and
 * PicklingData read back. Combo boxes are set by index, labels are answered through Ui.keypad, and
 * saves go through the page's own vSave button. Two tests save a branch whose group or board id
 * (999) matches no row and check that the stored id is left unchanged. The SetAddr test registers
 * live Board objects on the simulator's port in the static DeviceManager.Boards and removes them
 * in finally, so they do not leak into later tests.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DeviceSimulator;
using LineCore;
using LineData;
using LineData.Models;
using LineDevice;
using LineMaster.Controls;
using LineMaster.V3;
using Xunit;
using static LineMaster.Tests.Ui;

namespace LineMaster.Tests
{
    /// <summary>The branch settings pages (分路, 分路替换, 分路切换) on a temp database; 分路's boards on the device simulator.</summary>
    [Collection("Static")]
    public class UiBranchTests : FormTest
    {
        /// <summary>
        /// Identity of the only branch group row; addBranch's SelectedIndex 0 is expected to pick
        /// it.
        /// </summary>
        private readonly int mGroup;
        private readonly int mBoard;

        public UiBranchTests() : base("uibranch_")
        {
            // ExecuteReturnIdentity returns the new row ids, which the tests compare against the
            // GroupId and BoardId that are read back.
            var db = DataManager.GetDb();
            mGroup = db.Insertable(new BranchGroupModel { No = 1 }).ExecuteReturnIdentity();
            mBoard = db.Insertable(new ComModel { No = 1, ComType = 1 }).ExecuteReturnIdentity();
        }

        /// <summary>A new branch (empty table) with a group, a board and 3 outlets.</summary>
        private void addBranch(BranchV3 page)
        {
            // Index 0 is valid only because the constructor inserted exactly one group and one
            // board.
            find<ComboBox>(page, "vGroup").SelectedIndex = 0;
            find<ComboBox>(page, "vBordId").SelectedIndex = 0;
            // The outlet count 3 is entered through the keypad dialog the label opens, not by
            // setting the label's text.
            keypad(find<Label>(page, "vFieldNum"), 3);
            find<Button>(page, "vSave").PerformClick();
        }

        [Fact]
        public void BranchV3_AddWithBoardAndOutlets_BranchDataReadsItBack()
        {
            addBranch(show(new BranchV3()));

            var b = BranchData.GetList().Single();
            Assert.Equal(mGroup, b.GroupId);
            Assert.Equal(mBoard, b.BoardId);
            // Outlet ports are numbered from 1, so three outlets give ports 1, 2 and 3.
            Assert.Equal(new ushort[] { 1, 2, 3 }, b.FieldList.Select(t => t.DevicePort));
            Assert.Equal(0x0100, b.FieldList[0].DeviceAddr);
        }

        [Fact]
        public void BranchV3_BranchWhoseBoardIsGone_NotSavedWithThePreviousBranchsBoard()
        {
            // Branch 1 has a real board; branch 2 points at board 999, which has no ComModel row.
            BranchData.AddOne(new BranchModel { No = 1, GroupId = mGroup, BoardId = mBoard });
            BranchData.AddOne(new BranchModel { No = 2, GroupId = mGroup, BoardId = 999 });
            var page = show(new BranchV3());
            // Moving from branch 1 to branch 2 and saving must not write branch 1's board into
            // branch 2, so 999 survives.
            find<ListBox>(page, "vBranch").SelectedIndex = 1;
            find<Button>(page, "vSave").PerformClick();

            Assert.Equal(999, BranchData.GetList().Single(t => t.No == 2).BoardId);
        }

        [Fact]
        public void BranchV3_BranchWhoseGroupIsGone_NotSavedIntoThePreviousBranchsGroup()
        {
            BranchData.AddOne(new BranchModel { No = 1, GroupId = mGroup, BoardId = mBoard });
            BranchData.AddOne(new BranchModel { No = 2, GroupId = 999, BoardId = mBoard });
            var page = show(new BranchV3());
            find<ListBox>(page, "vBranch").SelectedIndex = 1;
            // A new No is keyed in so the save has something to store; the group id must still
            // read 999 afterwards.
            keypad(find<Label>(page, "vNo"), 3);
            find<Button>(page, "vSave").PerformClick();

            // Nothing is stored: no group is selected.
            Assert.Equal(999, BranchData.GetList().Single(t => t.No == 2).GroupId);
        }

        [Fact]
        public void BranchV3_SetAddr_BoardRowWithItsOwnComId_GoesToThatBoard()
        {
            // A second board row; the device row's ComId points here, while the branch's BoardId
            // points at mBoard.
            int own = DataManager.GetDb().Insertable(new ComModel { No = 2, ComType = 1 }).ExecuteReturnIdentity();
            var branch = new BranchModel { No = 1, GroupId = mGroup, BoardId = mBoard };
            // Addr 0x0203 is what the expected log line shows as 0203.
            branch.DeviceList.Add(new DeviceInfo { No = 1, Addr = 0x0203, Num = 48, Start = 1, ComId = own });
            BranchData.AddOne(branch);
            var sim = new Simulator();
            sim.Start();
            var sent = new List<string>();
            try
            {
                // Both boards talk to the same simulator port, so each log line is tagged with its
                // dictionary id to tell which board sent it.
                foreach (int id in new[] { mBoard, own })
                {
                    var board = new Board { ComStyle = 1 };
                    board.SetNet("127.0.0.1", sim.Board.Port);
                    board.TryNet();
                    board.Log += t => sent.Add(id + ":" + t);
                    DeviceManager.Boards[id] = board;
                }
                var grid = find<DataGridView>(show(new BranchV3()), "vDevice");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                // Calls the protected OnCellContentClick for column 4 of row 0, which raises
                // CellContentClick as a user's click on that cell would.
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(4, 0) });

                // Exactly one line is logged, and it comes from the board keyed by the row's
                // ComId; nothing is tagged mBoard.
                Assert.Equal(new[] { own + ":设置地址：0203" }, sent);
            }
            finally
            {
                // DeviceManager.Boards outlives the test, so the entries are removed even when an
                // assert fails.
                DeviceManager.Boards.Remove(mBoard);
                DeviceManager.Boards.Remove(own);
                sim.Stop();
            }
        }
        [Fact]
        public void BranchSubV3_Add_GoesToTheAlternatePlanOnly()
        {
            // The same inputs as the BranchV3 test, but the save must land only in BranchSubData.
            addBranch(show(new BranchSubV3()));

            Assert.Empty(BranchData.GetList());
            var b = BranchSubData.GetList().Single();
            Assert.Equal(3, b.FieldList.Count);
            Assert.Equal(1, b.Group.No);
        }

        [Fact]
        public void BranchSwitch_EditThenChangeBranch_SaveKeepsTheEdit()
        {
            // The only row with ComType 0; the saved rule's MainId is expected to be this id.
            var main = DataManager.GetDb().Insertable(new ComModel { No = 1, ComType = 0 }).ExecuteReturnIdentity();
            var b1 = BranchData.AddOne(new BranchModel { No = 1, GroupId = mGroup, BoardId = mBoard });
            BranchData.AddOne(new BranchModel { No = 2, GroupId = mGroup, BoardId = mBoard });
            var page = show(new BranchSwitch());
            var item = find<Control>(page, "vSwitch").Controls.OfType<SwitchItem>().Single();
            item.Controls.OfType<ComboBox>().Single().SelectedIndex = 1;
            keypad(item.Controls[4], 7);
            // Clicking the second entry in vBranch switches to branch 2 before saving; the edit
            // made under branch 1 must still be stored for b1.
            click(find<Control>(page, "vBranch").Controls[1].Controls[0]);
            find<Button>(page, "vSave").PerformClick();

            var rule = BranchSwitchData.GetList().Single(t => t.BranchId == b1);
            Assert.Equal(main, rule.MainId);
            // Num is unsigned, so the expected value is written as 7u.
            Assert.Equal(7u, rule.Num);
        }

        [Fact]
        public void PicklingTank_AddWithKeypadPort_PicklingDataReadsItBack()
        {
            var main = DataManager.GetDb().Insertable(new ComModel { No = 1, ComType = 0 }).ExecuteReturnIdentity();
            var page = show(new PicklingTank());
            // Index 0 is expected to select the main row inserted just above.
            find<ComboBox>(page, "vMain").SelectedIndex = 0;
            keypad(find<Label>(page, "vOut"), 5);
            find<Button>(page, "vSave").PerformClick();

            var p = PicklingData.GetList().Single();
            Assert.Equal(main, p.MainId);
            Assert.Equal(5u, p.OutNum);
        }
    }
}
