/*
 * Hosts two PageViews on one control: tank groups in a top strip and branch groups filling the
 * rest. A branch group picks its tank group from vTankGroup, which fillGroups loads from
 * TankGroupData into mGroups. Saving or deleting a tank group refills that list, so the branch
 * choice follows those changes. Saves and deletes of both kinds end with MealManager.UpdateGroup.
 */
using LineCore;
using LineData;
using LineData.Models;
using LineMaster.Controls;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster.V3
{
	/// <summary>分组 settings: the tank groups (搅拌组) above, the branch groups (分路组) with their valves below.</summary>
	public class GroupConfig : UserControl
	{
		private readonly PageView<TankGroupModel> mTankView;

		private readonly PageView<BranchGroupModel> mBranchView;

		private readonly Label vTankNo;

		private readonly Label vNo, vIn, vPush, vLinkIn, vLinkIn2, vLinkPush, vLinkPush2, vLinkLoop, vLinkLoop2;

		private readonly ComboBox vTankGroup, vMain;

		private readonly CheckButton vLink;

		private List<TankGroupModel> mGroups;

		public GroupConfig()
		{
			Size = new Size(1200, 900);
			Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
			Panel vBranchPanel = new Panel { Bounds = new Rectangle(0, 200, 1200, 700), Dock = DockStyle.Fill };
			Panel vTankPanel = new Panel { Bounds = new Rectangle(0, 0, 1200, 200), Dock = DockStyle.Top };
			// The fill panel is added before the top panel, so the top panel docks first and the
			// branch panel takes the rest; Dock overrides the Bounds set above.
			Controls.Add(vBranchPanel);
			Controls.Add(vTankPanel);
			// The tank page edits only the number, so its data-to-view callback just sets vTankNo.
			mTankView = new PageView<TankGroupModel>(vTankPanel, "搅拌组", () => TankGroupData.GetList(), t => t.Id, t => vTankNo.Text = (t.No == 0) ? "1" : t.No.ToString(), saveTank, deleteTank);
			vTankNo = mTankView.AddNum("编号", 0, 1.0, 99.0);
			mBranchView = new PageView<BranchGroupModel>(vBranchPanel, "分路组", BranchGroupData.GetList, t => t.Id, dataToView, save, delete);
			vNo = mBranchView.AddNum("编号", 0, 1.0, 99.0);
			// The combo starts empty, and fillGroups fills it on the next line, which needs
			// vTankGroup to be assigned first.
			vTankGroup = mBranchView.AddCombo("搅拌组", new List<TankGroupModel>(), t => t.Id, t => t.No.ToString(), false);
			fillGroups();
			vMain = mBranchView.AddCom("主板", 0, false);
			vLink = mBranchView.AddCheck("联动");
			vIn = mBranchView.AddPort("进料阀");
			vPush = mBranchView.AddPort("推水阀");
			vLinkIn = mBranchView.AddPort("进连阀");
			vLinkIn2 = mBranchView.AddPort("进连阀2");
			vLinkPush = mBranchView.AddPort("推连阀");
			vLinkPush2 = mBranchView.AddPort("推连阀2");
			vLinkLoop = mBranchView.AddPort("回连阀");
			vLinkLoop2 = mBranchView.AddPort("回连阀2");
			// Tank groups load before branch groups.
			Load += delegate
			{
				mTankView.Load();
				mBranchView.Load();
			};
		}

		/// <summary>Refills the branch groups' choice of tank groups.</summary>
		private void fillGroups()
		{
			mGroups = TankGroupData.GetList();
			PageView.Fill(vTankGroup, mGroups, t => t.Id, t => t.No.ToString(), false);
			// After a refill, the current branch group's tank group is selected again; the null
			// check covers the case where no branch group is shown yet.
			if (mBranchView.Data != null)
			{
				PageView.SetId(vTankGroup, mBranchView.Data.TankGroupId);
			}
		}

		private int saveTank(TankGroupModel data)
		{
			// The check runs before No is written, so a rejected save returns 0 and leaves data
			// unchanged.
			if (TankGroupData.ExistNo(int.Parse(vTankNo.Text), data.Id))
			{
				LineUI.Toast2.Show("编号已存在");
				return 0;
			}
			data.No = int.Parse(vTankNo.Text);
			int id = data.Id;
			if (id > 0)
			{
				TankGroupData.ToEdit(data);
			}
			else
			{
				id = TankGroupData.ToAdd(data);
			}
			// fillGroups follows the write, so a new or renumbered tank group appears in the
			// branch choice straight away.
			MealManager.UpdateGroup();
			fillGroups();
			return id;
		}

		private void deleteTank(int id)
		{
			TankGroupData.ToDelete(id);
			MealManager.UpdateGroup();
			fillGroups();
		}

		private void dataToView(BranchGroupModel data)
		{
			vNo.Text = (data.No == 0) ? "1" : data.No.ToString();
			PageView.SetId(vTankGroup, data.TankGroupId);
			PageView.SetId(vMain, data.MainId);
			vLink.IsChecked = data.LinkStatus == 1;
			vIn.Text = data.InNum.ToString();
			vPush.Text = data.PushNum.ToString();
			vLinkIn.Text = data.LinkInNum.ToString();
			vLinkIn2.Text = data.LinkInNum2.ToString();
			vLinkPush.Text = data.LinkPushNum.ToString();
			vLinkPush2.Text = data.LinkPushNum2.ToString();
			vLinkLoop.Text = data.LinkLoopNum.ToString();
			vLinkLoop2.Text = data.LinkLoopNum2.ToString();
		}

		private int save(BranchGroupModel data)
		{
			// A branch group needs both a tank group and a main board before its number is
			// checked.
			if (vTankGroup.SelectedIndex < 0)
			{
				LineUI.Toast2.Show("未选择罐组");
				return 0;
			}
			if (vMain.SelectedIndex < 0)
			{
				LineUI.Toast2.Show("请选择主板");
				return 0;
			}
			if (BranchGroupData.ExistNo(int.Parse(vNo.Text), data.Id))
			{
				LineUI.Toast2.Show("编号已存在");
				return 0;
			}
			data.No = int.Parse(vNo.Text);
			data.TankGroupId = PageView.GetId(vTankGroup);
			// Besides the Id, the tank group's number is copied from mGroups at the combo's index.
			// This assumes the combo lists mGroups in the same order, as fillGroups fills it.
			data.TankGroupNo = mGroups[vTankGroup.SelectedIndex].No;
			data.MainId = PageView.GetId(vMain);
			data.LinkStatus = vLink.IsChecked ? 1 : 0;
			data.InNum = uint.Parse(vIn.Text);
			data.PushNum = uint.Parse(vPush.Text);
			data.LinkInNum = uint.Parse(vLinkIn.Text);
			data.LinkInNum2 = uint.Parse(vLinkIn2.Text);
			data.LinkPushNum = uint.Parse(vLinkPush.Text);
			data.LinkPushNum2 = uint.Parse(vLinkPush2.Text);
			data.LinkLoopNum = uint.Parse(vLinkLoop.Text);
			data.LinkLoopNum2 = uint.Parse(vLinkLoop2.Text);
			int id = data.Id;
			if (id > 0)
			{
				BranchGroupData.ToEdit(data);
			}
			else
			{
				id = BranchGroupData.ToAdd(data);
			}
			// Branch changes leave the tank group list as it is, so only the group refresh runs
			// and fillGroups is not called.
			MealManager.UpdateGroup();
			return id;
		}

		private void delete(int id)
		{
			BranchGroupData.ToDelete(id);
			MealManager.UpdateGroup();
		}
	}
}
