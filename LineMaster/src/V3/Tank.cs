/*
 * A settings page for mixing-tank records, built on PageView<TankModel>. The constructor registers
 * each field with the view in screen order and hands it a list loader, an id selector and three
 * callbacks. dataToView copies one record into the controls. save checks the input, writes the
 * controls back into the model, adds or edits the record, and then stores its links to ferment,
 * ascent, dosing and pickling tanks and its tower relations. The group, ferment and tower lists
 * are read once, when the page is built. The check lists and index lookups depend on those lists
 * keeping the order the controls were made in.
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
	/// <summary>搅拌罐 settings: the mixing tanks, their devices and valves, and the tanks and towers that serve them.</summary>
	public class Tank : UserControl
	{
		private readonly PageView<TankModel> mView;

		/// <summary>
		/// save reads mGroups[vGroup.SelectedIndex], so it relies on vGroup listing the groups in
		/// this list's order.
		/// </summary>
		private readonly List<TankGroupModel> mGroups = TankGroupData.GetList();

		/// <summary>
		/// vFerments[i] is the check for mFerments[i], because the constructor fills both in the
		/// same loop.
		/// </summary>
		private readonly List<FermentModel> mFerments = FermentData.GetList();

		/// <summary>
		/// vTowers[i] is the check pair for mTowers[i], in the same order.
		/// </summary>
		private readonly List<TowerModel> mTowers = TowerData.GetList();

		private readonly Label vNo, vMaxWeight, vStirSpeed, vStirTransport;

		private readonly ComboBox vGroup, vMain, vScale, vInverter, vWaterInverter, vStirInverter, vAscent, vDosing, vPickling;

		private readonly CheckButton vHot, vShow;

		/// <summary>The tank's valve and port numbers, with the TankModel columns they edit.</summary>
		private readonly Dictionary<string, Label> vPorts = new Dictionary<string, Label>();

		private readonly List<CheckButton> vFerments = new List<CheckButton>();

		/// <summary>Per tower: it charges this tank, and it is the one checked.</summary>
		private readonly List<CheckButton[]> vTowers = new List<CheckButton[]>();

		/// <summary>
		/// Each pair is a TankModel property name and its caption. dataToView and save reach the
		/// property by reflection through that name, so it must match a real property, or
		/// GetProperty returns null and the call throws. save sets a parsed uint, so the property
		/// must accept a uint.
		/// </summary>
		private static readonly string[][] Ports =
		{
			new[] { "WaterNum", "加水阀" }, new[] { "CleanNum", "清洗阀" }, new[] { "BackNum", "回流阀" }, new[] { "OutNum", "出料阀" },
			new[] { "TransportNum", "送料阀" }, new[] { "RinsingNum", "清水阀" }, new[] { "CageNum", "搅笼" }, new[] { "InNum", "进料阀" },
			new[] { "StirNum", "搅拌" }, new[] { "HotNum", "热水阀" }, new[] { "PumpNum", "料泵" }, new[] { "WaterPumpNum", "水泵" },
			new[] { "LoopNum", "回路阀" }, new[] { "DrawNum", "抽水阀" }, new[] { "DredgeNum", "疏通阀" }, new[] { "Dredge2Num", "疏通阀2" },
			new[] { "ExpelNum", "排污阀" }, new[] { "CreamingNum", "乳化阀" }, new[] { "CreamingPumpNum", "乳化泵" }, new[] { "DrawPumpNum", "抽水泵" }
		};

		public Tank()
		{
			Size = new Size(1200, 900);
			Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
			// save returns the stored id, or 0 when it refuses to store the record.
			mView = new PageView<TankModel>(this, "搅拌罐", () => TankData.GetList(), t => t.Id, dataToView, save, delete);
			vNo = mView.AddNum("编号", 0, 1.0, 99.0);
			vGroup = mView.AddCombo("搅拌组", mGroups, t => t.Id, t => t.No.ToString(), false);
			vMain = mView.AddCom("主板", 0, false);
			vScale = mView.AddCom("秤", 3, true);
			vMaxWeight = mView.AddNum("最大重量", 1, 0.0, 99999.0);
			vInverter = mView.AddCom("变频器", 2, true);
			vWaterInverter = mView.AddCom("水变频器", 2, true);
			vStirInverter = mView.AddCom("搅拌变频器", 2, true);
			vStirSpeed = mView.AddNum("搅拌速度", 0, 0.0, 50.0);
			vStirTransport = mView.AddNum("送料搅拌", 0, 0.0, 50.0);
			vHot = mView.AddCheck("热水");
			vShow = mView.AddCheck("显示");
			// Adds one port field per Ports entry, keyed by property name, in table order.
			foreach (string[] port in Ports)
			{
				vPorts[port[0]] = mView.AddPort(port[1]);
			}
			vAscent = mView.AddCombo("回水罐", AscentData.GetList(), t => t.Id, t => t.No.ToString(), true);
			vDosing = mView.AddCombo("加药罐", DosingData.GetList(), t => t.Id, t => t.No.ToString(), true);
			vPickling = mView.AddCombo("酸洗桶", PicklingData.GetList(), t => t.Id, t => t.No.ToString(), true);
			foreach (FermentModel ferment in mFerments)
			{
				vFerments.Add(mView.AddCheck("发酵罐" + ferment.No));
			}
			foreach (TowerModel tower in mTowers)
			{
				vTowers.Add(mView.AddLink("料塔" + tower.No));
			}
			Load += delegate { mView.Load(); };
		}

		private void dataToView(TankModel data)
		{
			// A new record has No 0, which is shown as 1, the lowest number the field allows.
			vNo.Text = (data.No == 0) ? "1" : data.No.ToString();
			PageView.SetId(vGroup, data.GroupId);
			PageView.SetId(vMain, data.MainId);
			PageView.SetId(vScale, data.ScaleId);
			vMaxWeight.Text = data.MaxWeight.ToString();
			PageView.SetId(vInverter, data.InverterId);
			PageView.SetId(vWaterInverter, data.WaterInverterId);
			PageView.SetId(vStirInverter, data.StirInverterId);
			vStirSpeed.Text = data.StirSpeed.ToString();
			vStirTransport.Text = data.StirTransport.ToString();
			vHot.IsChecked = data.IsHot == 1;
			vShow.IsChecked = data.ShowStatus == 1;
			foreach (KeyValuePair<string, Label> port in vPorts)
			{
				port.Value.Text = typeof(TankModel).GetProperty(port.Key).GetValue(data).ToString();
			}
			// A tank without a linked ascent, dosing or pickling tank passes id 0 to that combo.
			PageView.SetId(vAscent, data.Ascent?.Id ?? 0);
			PageView.SetId(vDosing, data.Dosing?.Id ?? 0);
			PageView.SetId(vPickling, data.Pickling?.Id ?? 0);
			for (int i = 0; i < mFerments.Count; i++)
			{
				// A ferment is checked only if the tank's FermentList holds its Id. A null list
				// leaves every check clear.
				vFerments[i].IsChecked = data.FermentList != null && data.FermentList.Any(t => t.Id == mFerments[i].Id);
			}
			// Relations are re-read on each display. The first check shows that a row exists; the
			// second shows that the row's IsChecked is 1. For example, a row with IsChecked 0
			// gives on, off.
			List<TowerTankRelation> relations = TowerData.GetRelations().Where(t => t.TankId == data.Id).ToList();
			for (int i = 0; i < mTowers.Count; i++)
			{
				TowerTankRelation r = relations.FirstOrDefault(t => t.TowerId == mTowers[i].Id);
				vTowers[i][0].IsChecked = r != null;
				vTowers[i][1].IsChecked = r != null && r.IsChecked == 1;
			}
		}

		private int save(TankModel data)
		{
			// Checks run in order: group, main board, then number. The first failure shows a toast
			// and returns 0 before data is changed.
			if (vGroup.SelectedIndex < 0)
			{
				LineUI.Toast2.Show("未选择罐组");
				return 0;
			}
			if (vMain.SelectedIndex < 0)
			{
				LineUI.Toast2.Show("请选择主板");
				return 0;
			}
			if (TankData.ExistNo(int.Parse(vNo.Text), data.Id))
			{
				LineUI.Toast2.Show("编号已存在");
				return 0;
			}
			data.No = int.Parse(vNo.Text);
			data.GroupId = PageView.GetId(vGroup);
			// GroupNo is copied from the group at the combo's index, next to its Id.
			data.GroupNo = mGroups[vGroup.SelectedIndex].No;
			data.MainId = PageView.GetId(vMain);
			data.ScaleId = PageView.GetId(vScale);
			data.MaxWeight = double.Parse(vMaxWeight.Text);
			data.InverterId = PageView.GetId(vInverter);
			data.WaterInverterId = PageView.GetId(vWaterInverter);
			data.StirInverterId = PageView.GetId(vStirInverter);
			data.StirSpeed = int.Parse(vStirSpeed.Text);
			data.StirTransport = int.Parse(vStirTransport.Text);
			data.IsHot = vHot.IsChecked ? 1 : 0;
			data.ShowStatus = vShow.IsChecked ? 1 : 0;
			foreach (KeyValuePair<string, Label> port in vPorts)
			{
				// Each port label must hold a non-negative integer, since uint.Parse throws on any
				// other text.
				typeof(TankModel).GetProperty(port.Key).SetValue(data, uint.Parse(port.Value.Text));
			}
			// Id above 0 edits an existing record. Otherwise ToAdd supplies the new id, which the
			// link and relation saves below need, so they must run after it.
			int id = data.Id;
			if (id > 0)
			{
				TankData.ToEdit(data);
			}
			else
			{
				id = TankData.ToAdd(data);
			}
			// The indexed Where pairs each ferment with its check at the same position.
			List<int> ferments = mFerments.Where((t, i) => vFerments[i].IsChecked).Select(t => t.Id).ToList();
			TankData.SaveLinks(id, PageView.GetId(vAscent), ferments, PageView.GetId(vDosing), PageView.GetId(vPickling));
			for (int i = 0; i < mTowers.Count; i++)
			{
				// The "checked" flag is saved only together with the link. Second check on and
				// first off saves false, false.
				TowerData.SaveRelation(mTowers[i].Id, id, vTowers[i][0].IsChecked, vTowers[i][0].IsChecked && vTowers[i][1].IsChecked);
			}
			// MealManager.UpdateMeal runs after every successful store, and also after a delete
			// below.
			MealManager.UpdateMeal();
			return id;
		}

		private void delete(int id)
		{
			TankData.ToDelete(id);
			MealManager.UpdateMeal();
		}
	}
}
