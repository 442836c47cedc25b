/*
 * Lets the user switch between two branch schemes by swapping all rows between the BranchData and
 * BranchSubData tables whenever the combo box choice differs from the saved status. SetDetail
 * loads that status from config and selects the matching item; until it runs, the cached status
 * stays 0. Saving is refused while any meal task runs, any manual job exists or automatic mode
 * runs. After the swap, the new index is written back and the network and board valves are
 * refreshed.
 */
using System;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public partial class UserCard2 : UserControl
    {
        /// <summary>
        /// Holds the index last loaded from or saved to BRANCH_SUB_STATUS, compared against the
        /// combo box selection.
        /// </summary>
        private int mBranchSubStatus;

        public UserCard2()
        {
            InitializeComponent();

            // Item order matters because the selected index is saved as the status, so 原方案 is 0
            // and 替换方案 is 1.
            vBranchSub.Items.Add("原方案");
            vBranchSub.Items.Add("替换方案");
        }

        private void UserCard2_Load(object sender, EventArgs e)
        {
        }

        public void SetDetail()
        {
            // int.Parse throws if the value is not numeric, and an index past the two items makes
            // the SelectedIndex assignment throw.
            mBranchSubStatus = int.Parse(LineData.ConfigData.GetOne("BRANCH_SUB_STATUS"));
            vBranchSub.SelectedIndex = mBranchSubStatus;
        }

        private void vBranchSubSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in this order and stop at the first blocker, each showing its own
                // toast.
                bool isRun = false;
                foreach (var item in LineCore.MealManager.Tasks)
                {
                    if (item.Value.IsRun())
                    {
                        isRun = true;
                        break;
                    }
                }

                if (isRun)
                {
                    TtUI.Toast.Show("请关闭所有分餐功能");
                    return;
                }

                if (LineCore.ManualManager.Jobs.Count > 0)
                {
                    TtUI.Toast.Show("请关闭所有手动功能");
                    return;
                }

                if (LineCore.AutoManager.IsRun())
                {
                    TtUI.Toast.Show("请关闭所有自动功能");
                    return;
                }

                if (vBranchSub.SelectedIndex != mBranchSubStatus)
                {
                    // Both lists are read before any delete, so their rows can still be moved
                    // across once each table is emptied.
                    var beforeL = LineData.BranchData.GetList(null);
                    var nextL   = LineData.BranchSubData.GetList(null);

                    // The swap runs in one transaction, so a failure leaves both tables as they
                    // were.
                    LineData.DataManager.BeginTran();
                    foreach (var item in beforeL)
                    {
                        LineData.BranchData.DeleteOne(item.Id);
                    }

                    foreach (var item in nextL)
                    {
                        LineData.BranchSubData.DeleteOne(item.Id);
                    }

                    // Old branch rows become sub rows and old sub rows become branch rows, each
                    // copied into the other table's model by MakeClone.
                    foreach (var item in beforeL)
                    {
                        var data = new LineData.Models.BranchSubModel();
                        item.MakeClone(data);
                        LineData.BranchSubData.AddOne(data);
                    }

                    foreach (var item in nextL)
                    {
                        var data = new LineData.Models.BranchModel();
                        item.MakeClone(data);
                        LineData.BranchData.AddOne(data);
                    }
                    LineData.DataManager.CommitTran();

                    // Caching the index means a second save with the same choice only reports no
                    // change.
                    LineData.ConfigData.UpdateValue("BRANCH_SUB_STATUS", vBranchSub.SelectedIndex);
                    mBranchSubStatus = vBranchSub.SelectedIndex;

                    LineCore.NetManager.UpdateBranch();
                    LineCore.DeviceManager.UpdateBoardValves();

                    TtUI.Toast.Show("保存成功");
                }
                else
                {
                    TtUI.Toast.Show("未更改方案");
                }
            }
            catch (Exception)
            {
                // Any exception from the checks or the swap ends here, and the rollback undoes
                // table changes that were not yet committed.
                LineData.DataManager.RollbackTran();
                TtUI.Toast.Show("保存出错");
            }
        }
    }
}
