/*
 * A settings page for feed-tower records, built on PageView<TowerModel>. It edits the same
 * tower-tank relations as the tank page, but from the tower side. The constructor adds one link
 * pair per tank read at build time. dataToView and save keep vTanks[i] matched to mTanks[i]. save
 * stores the tower and one relation per tank. save and delete both call DeviceManager.UpdateSignal
 * and MealManager.UpdateMeal once the data has changed.
 */
using LineCore;
using LineData;
using LineData.Models;
using LineMaster.Controls;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LineMaster.V3
{
	/// <summary>料塔 settings: the feed towers, their weight signal and valves, and the tanks each one charges.</summary>
	public class Tower : UserControl
	{
		private readonly PageView<TowerModel> mView;

		private readonly Label vNo, vGroupNo, vAddr, vOut, vCage, vHammer, vHammerOpen, vHammerClose;

		private readonly ComboBox vMain, vSignal;

		private readonly CheckButton vInc;

		/// <summary>
		/// Read once. Tanks added later get no link pair on this page until it is built again.
		/// </summary>
		private readonly List<TankModel> mTanks = TankData.GetList();

		/// <summary>Per tank: charged by this tower, and this tower checked for it.</summary>
		private readonly List<CheckButton[]> vTanks = new List<CheckButton[]>();

		public Tower()
		{
			Size = new Size(1200, 900);
			Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
			mView = new PageView<TowerModel>(this, "料塔", () => TowerData.GetList(), t => t.Id, dataToView, save, delete);
			vNo = mView.AddNum("编号", 0, 1.0, 99.0);
			vGroupNo = mView.AddNum("料塔组", 0, 0.0, 99.0);
			vInc = mView.AddCheck("组内单开");
			vMain = mView.AddCom("主板", 0, false);
			vSignal = mView.AddCom("信号板", 4, true);
			vAddr = mView.AddNum("地址", 0, 0.0, 255.0);
			vOut = mView.AddPort("出口阀");
			vCage = mView.AddPort("搅笼");
			vHammer = mView.AddPort("气锤");
			vHammerOpen = mView.AddNum("开锤时间", 0, 0.0, 999.0);
			vHammerClose = mView.AddNum("停锤时间", 0, 0.0, 999.0);
			foreach (TankModel tank in mTanks)
			{
				vTanks.Add(mView.AddLink("搅拌罐" + tank.No));
			}
			Load += delegate { mView.Load(); };
		}

		private void dataToView(TowerModel data)
		{
			// A new record has No 0, which is shown as 1, the field's minimum.
			vNo.Text = (data.No == 0) ? "1" : data.No.ToString();
			vGroupNo.Text = data.GroupNo.ToString();
			vInc.IsChecked = data.IsInc == 1;
			PageView.SetId(vMain, data.MainId);
			PageView.SetId(vSignal, data.SignalId);
			vAddr.Text = data.Addr.ToString();
			vOut.Text = data.OutNum.ToString();
			vCage.Text = data.CageNum.ToString();
			vHammer.Text = data.HammerNum.ToString();
			vHammerOpen.Text = data.HammerOpen.ToString();
			vHammerClose.Text = data.HammerClose.ToString();
			// This reads the same TowerData relations the tank page shows. Here they are filtered
			// by tower instead of by tank.
			List<TowerTankRelation> relations = TowerData.GetRelations().Where(t => t.TowerId == data.Id).ToList();
			for (int i = 0; i < mTanks.Count; i++)
			{
				TowerTankRelation r = relations.FirstOrDefault(t => t.TankId == mTanks[i].Id);
				vTanks[i][0].IsChecked = r != null;
				vTanks[i][1].IsChecked = r != null && r.IsChecked == 1;
			}
		}

		private int save(TowerModel data)
		{
			// Only the main board must be chosen; then the number is checked for uniqueness.
			// Either failure returns 0 before data is changed.
			if (vMain.SelectedIndex < 0)
			{
				LineUI.Toast2.Show("请选择主板");
				return 0;
			}
			if (TowerData.ExistNo(int.Parse(vNo.Text), data.Id))
			{
				LineUI.Toast2.Show("编号已存在");
				return 0;
			}
			data.No = int.Parse(vNo.Text);
			data.GroupNo = int.Parse(vGroupNo.Text);
			data.IsInc = vInc.IsChecked ? 1 : 0;
			data.MainId = PageView.GetId(vMain);
			data.SignalId = PageView.GetId(vSignal);
			// The address field is limited to 0 to 255, so uint.Parse gets a value in that range.
			data.Addr = uint.Parse(vAddr.Text);
			data.OutNum = uint.Parse(vOut.Text);
			data.CageNum = uint.Parse(vCage.Text);
			data.HammerNum = uint.Parse(vHammer.Text);
			data.HammerOpen = int.Parse(vHammerOpen.Text);
			data.HammerClose = int.Parse(vHammerClose.Text);
			int id = data.Id;
			if (id > 0)
			{
				TowerData.ToEdit(data);
			}
			else
			{
				id = TowerData.ToAdd(data);
			}
			// One relation is written per tank, using the same argument order the tank page uses:
			// tower id, tank id.
			for (int i = 0; i < mTanks.Count; i++)
			{
				// "Checked" is saved only together with the link. A tank that is checked but not
				// linked saves false, false.
				TowerData.SaveRelation(id, mTanks[i].Id, vTanks[i][0].IsChecked, vTanks[i][0].IsChecked && vTanks[i][1].IsChecked);
			}
			// Called after the tower is stored, since its signal board and address may have
			// changed.
			DeviceManager.UpdateSignal();
			MealManager.UpdateMeal();
			return id;
		}

		private void delete(int id)
		{
			TowerData.ToDelete(id);
			DeviceManager.UpdateSignal();
			MealManager.UpdateMeal();
		}
	}
}
