using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DeviceSimulator;
using LineCore;
using LineData;
using LineData.Models;
using LineDevice;
using LineMaster.V3;
using Xunit;
using static LineMaster.Tests.Ui;

namespace LineMaster.Tests
{
    /// <summary>The branch page (分路) on a temp database: its group and its boards on the device simulator.</summary>
    [Collection("Static")]
    public class UiBranchV3Tests : FormTest
    {
        private readonly int mGroup;
        private readonly int mBoard;

        public UiBranchV3Tests() : base("uibranchv3_")
        {
            var db = DataManager.GetDb();
            mGroup = db.Insertable(new BranchGroupModel { No = 1 }).ExecuteReturnIdentity();
            mBoard = db.Insertable(new ComModel { No = 1, ComType = 1 }).ExecuteReturnIdentity();
        }

        [Fact]
        public void BranchWhoseGroupIsGone_NotSavedIntoThePreviousBranchsGroup()
        {
            BranchData.AddOne(new BranchModel { No = 1, GroupId = mGroup, BoardId = mBoard });
            BranchData.AddOne(new BranchModel { No = 2, GroupId = 999, BoardId = mBoard });
            var page = show(new BranchV3());
            find<ListBox>(page, "vBranch").SelectedIndex = 1;
            keypad(find<Label>(page, "vNo"), 3);
            find<Button>(page, "vSave").PerformClick();

            // Nothing is stored: no group is selected.
            Assert.Equal(999, BranchData.GetList().Single(t => t.No == 2).GroupId);
        }

        [Fact]
        public void SetAddr_BoardRowWithItsOwnComId_GoesToThatBoard()
        {
            int own = DataManager.GetDb().Insertable(new ComModel { No = 2, ComType = 1 }).ExecuteReturnIdentity();
            var branch = new BranchModel { No = 1, GroupId = mGroup, BoardId = mBoard };
            branch.DeviceList.Add(new DeviceInfo { No = 1, Addr = 0x0203, Num = 48, Start = 1, ComId = own });
            BranchData.AddOne(branch);
            var sim = new Simulator();
            sim.Start();
            var sent = new List<string>();
            try
            {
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
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(4, 0) });

                Assert.Equal(new[] { own + ":设置地址：0203" }, sent);
            }
            finally
            {
                DeviceManager.Boards.Remove(mBoard);
                DeviceManager.Boards.Remove(own);
                sim.Stop();
            }
        }
    }
}
