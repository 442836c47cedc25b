/*
 * Edits the dosing tank rows through a PageView. The constructor registers the field controls in
 * screen order, together with the list loader, the Id selector and the callbacks below. dataToView
 * copies a DosingModel into the controls, save validates them and copies them back before writing
 * the row, and delete removes one. After writing, both save and delete call only
 * MealManager.UpdateMeal, with no DeviceManager refresh.
 */
using LineCore;
using LineData;
using LineData.Models;
using LineMaster.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster.V3
{
	/// <summary>加药罐 settings: the dosing tanks with their boards and valves.</summary>
	public class DosingTank : UserControl
	{
		private readonly PageView<DosingModel> mView;

		private readonly Label vNo;

		private readonly ComboBox vMain, vAscentMain, vDeliverMain, vInverter, vWaterInverter;

		private readonly CheckButton vShow;

		private readonly Label vOut, vDeliver, vPump, vWaterPump, vRinsing, vWater, vStir, vHot, vExpel, vAscent;

		public DosingTank()
		{
			Size = new Size(1200, 900);
			Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
			mView = new PageView<DosingModel>(this, "加药罐", DosingData.GetList, t => t.Id, dataToView, save, delete);
			vNo = mView.AddNum("编号", 0, 1.0, 99.0);
			// Only the main board is added with false, and save checks only this one of the three
			// boards.
			vMain = mView.AddCom("主板", 0, false);
			vAscentMain = mView.AddCom("回罐主板", 0, true);
			vDeliverMain = mView.AddCom("加药主板", 0, true);
			vInverter = mView.AddCom("变频器", 2, true);
			vWaterInverter = mView.AddCom("水变频器", 2, true);
			vShow = mView.AddCheck("显示");
			vOut = mView.AddPort("出药阀");
			vDeliver = mView.AddPort("加药阀");
			vPump = mView.AddPort("泵机");
			vWaterPump = mView.AddPort("水泵");
			vRinsing = mView.AddPort("清水阀");
			vWater = mView.AddPort("加水阀");
			vStir = mView.AddPort("搅拌");
			vHot = mView.AddPort("热水阀");
			vExpel = mView.AddPort("排污阀");
			vAscent = mView.AddPort("回罐阀");
			Load += delegate { mView.Load(); };
		}

		private void dataToView(DosingModel data)
		{
			// A No of 0 from a fresh model is shown as 1.
			vNo.Text = (data.No == 0) ? "1" : data.No.ToString();
			PageView.SetId(vMain, data.MainId);
			PageView.SetId(vAscentMain, data.AscentMainId);
			PageView.SetId(vDeliverMain, data.DeliverMainId);
			PageView.SetId(vInverter, data.InverterId);
			PageView.SetId(vWaterInverter, data.WaterInverterId);
			// Only a stored 1 ticks the display box.
			vShow.IsChecked = data.ShowStatus == 1;
			vOut.Text = data.OutNum.ToString();
			vDeliver.Text = data.DeliverNum.ToString();
			vPump.Text = data.PumpNum.ToString();
			vWaterPump.Text = data.WaterPumpNum.ToString();
			vRinsing.Text = data.RinsingNum.ToString();
			vWater.Text = data.WaterNum.ToString();
			vStir.Text = data.StirNum.ToString();
			vHot.Text = data.HotNum.ToString();
			vExpel.Text = data.ExpelNum.ToString();
			vAscent.Text = data.AscentNum.ToString();
		}

		private int save(DosingModel data)
		{
			// The checks run before data is changed, so a rejected save returns 0 and leaves the
			// model as it was.
			if (vMain.SelectedIndex < 0)
			{
				LineUI.Toast2.Show("请选择主板");
				return 0;
			}
			if (DosingData.ExistNo(int.Parse(vNo.Text), data.Id))
			{
				LineUI.Toast2.Show("编号已存在");
				return 0;
			}
			data.No = int.Parse(vNo.Text);
			data.MainId = PageView.GetId(vMain);
			data.AscentMainId = PageView.GetId(vAscentMain);
			data.DeliverMainId = PageView.GetId(vDeliverMain);
			data.InverterId = PageView.GetId(vInverter);
			data.WaterInverterId = PageView.GetId(vWaterInverter);
			data.ShowStatus = vShow.IsChecked ? 1 : 0;
			data.OutNum = uint.Parse(vOut.Text);
			data.DeliverNum = uint.Parse(vDeliver.Text);
			data.PumpNum = uint.Parse(vPump.Text);
			data.WaterPumpNum = uint.Parse(vWaterPump.Text);
			data.RinsingNum = uint.Parse(vRinsing.Text);
			data.WaterNum = uint.Parse(vWater.Text);
			data.StirNum = uint.Parse(vStir.Text);
			data.HotNum = uint.Parse(vHot.Text);
			data.ExpelNum = uint.Parse(vExpel.Text);
			data.AscentNum = uint.Parse(vAscent.Text);
			int id = data.Id;
			// An Id above 0 updates the stored row; otherwise the new row's id from ToAdd is
			// returned.
			if (id > 0)
			{
				DosingData.ToEdit(data);
			}
			else
			{
				id = DosingData.ToAdd(data);
			}
			// The meal refresh follows the write, as it does in delete.
			MealManager.UpdateMeal();
			return id;
		}

		private void delete(int id)
		{
			DosingData.ToDelete(id);
			MealManager.UpdateMeal();
		}
	}
}
