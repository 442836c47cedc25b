/*
 * Edits fermenter rows through a PageView. The constructor registers the field controls in screen
 * order, together with the list loader, the Id selector and the callbacks below. dataToView copies
 * a FermentModel into the controls, and save copies them back after its checks. The model has two
 * signal board choices, each with its own address, so save and delete both call
 * DeviceManager.UpdateSignal and UpdatePhSignal before MealManager.UpdateMeal.
 */
using LineCore;
using LineData;
using LineData.Models;
using LineMaster.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster.V3
{
	/// <summary>发酵罐 settings: the fermenters with their weight and pH signals, switches and valves.</summary>
	public class FermentTank : UserControl
	{
		private readonly PageView<FermentModel> mView;

		private readonly Label vNo, vScaleAddr, vAddr, vMinMake;

		private readonly ComboBox vMain, vOutMain, vScaleSignal, vSignal, vInverter, vWaterInverter;

		private readonly CheckButton vIsWater, vIsIn, vLotIn, vLotOut, vLotWater, vShow;

		private readonly Label vOut, vDeliver, vPump, vWaterPump, vRinsing, vWater, vIn, vMainIn, vStir, vMainOut, vExpel, vAscent;

		public FermentTank()
		{
			Size = new Size(1200, 900);
			Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
			mView = new PageView<FermentModel>(this, "发酵罐", FermentData.GetList, t => t.Id, dataToView, save, delete);
			vNo = mView.AddNum("编号", 0, 1.0, 99.0);
			// Only the main board is added with false, and it is the only board save requires.
			vMain = mView.AddCom("主板", 0, false);
			vOutMain = mView.AddCom("出口主板", 0, true);
			// Each signal board choice is followed by its own 0-255 address field. They are stored
			// as ScaleSignalId with ScaleAddr, and SignalId with Addr.
			vScaleSignal = mView.AddCom("称重信号板", 4, true);
			vScaleAddr = mView.AddNum("称重地址", 0, 0.0, 255.0);
			vSignal = mView.AddCom("PH信号板", 4, true);
			vAddr = mView.AddNum("PH地址", 0, 0.0, 255.0);
			vInverter = mView.AddCom("变频器", 2, true);
			vWaterInverter = mView.AddCom("水变频器", 2, true);
			// MinMake is added with one place and is the only value here parsed as a double.
			vMinMake = mView.AddNum("最小总量", 1, 0.0, 99999.0);
			vIsWater = mView.AddCheck("酵罐加水");
			vIsIn = mView.AddCheck("进酵");
			vLotIn = mView.AddCheck("分罐进酵");
			vLotOut = mView.AddCheck("分罐出酵");
			vLotWater = mView.AddCheck("分罐加水");
			vShow = mView.AddCheck("显示");
			vOut = mView.AddPort("出口阀");
			vDeliver = mView.AddPort("输送阀");
			vPump = mView.AddPort("泵机");
			vWaterPump = mView.AddPort("水泵");
			vRinsing = mView.AddPort("清水阀");
			vWater = mView.AddPort("加水阀");
			vIn = mView.AddPort("进酵阀");
			vMainIn = mView.AddPort("主进酵阀");
			vStir = mView.AddPort("搅拌");
			vMainOut = mView.AddPort("主出口阀");
			vExpel = mView.AddPort("排污阀");
			vAscent = mView.AddPort("回水阀");
			Load += delegate { mView.Load(); };
		}

		private void dataToView(FermentModel data)
		{
			// A No of 0 from a fresh model is shown as 1.
			vNo.Text = (data.No == 0) ? "1" : data.No.ToString();
			PageView.SetId(vMain, data.MainId);
			PageView.SetId(vOutMain, data.OutMainId);
			PageView.SetId(vScaleSignal, data.ScaleSignalId);
			vScaleAddr.Text = data.ScaleAddr.ToString();
			PageView.SetId(vSignal, data.SignalId);
			vAddr.Text = data.Addr.ToString();
			PageView.SetId(vInverter, data.InverterId);
			PageView.SetId(vWaterInverter, data.WaterInverterId);
			vMinMake.Text = data.MinMake.ToString();
			// Switches are stored as ints, and only 1 ticks a box.
			vIsWater.IsChecked = data.IsWater == 1;
			vIsIn.IsChecked = data.IsIn == 1;
			vLotIn.IsChecked = data.IsLotIn == 1;
			vLotOut.IsChecked = data.IsLotOut == 1;
			vLotWater.IsChecked = data.IsLotWater == 1;
			vShow.IsChecked = data.ShowStatus == 1;
			vOut.Text = data.OutNum.ToString();
			vDeliver.Text = data.DeliverNum.ToString();
			vPump.Text = data.PumpNum.ToString();
			vWaterPump.Text = data.WaterPumpNum.ToString();
			vRinsing.Text = data.RinsingNum.ToString();
			vWater.Text = data.WaterNum.ToString();
			vIn.Text = data.InNum.ToString();
			vMainIn.Text = data.MainInNum.ToString();
			vStir.Text = data.StirNum.ToString();
			vMainOut.Text = data.MainOutNum.ToString();
			vExpel.Text = data.ExpelNum.ToString();
			vAscent.Text = data.AscentNum.ToString();
		}

		private int save(FermentModel data)
		{
			// Validation comes before every assignment, so a rejected save returns 0 with data
			// untouched.
			if (vMain.SelectedIndex < 0)
			{
				LineUI.Toast2.Show("请选择主板");
				return 0;
			}
			if (FermentData.ExistNo(int.Parse(vNo.Text), data.Id))
			{
				LineUI.Toast2.Show("编号已存在");
				return 0;
			}
			data.No = int.Parse(vNo.Text);
			data.MainId = PageView.GetId(vMain);
			data.OutMainId = PageView.GetId(vOutMain);
			data.ScaleSignalId = PageView.GetId(vScaleSignal);
			// Both address labels are parsed as uint, within the 0-255 range given to their
			// AddNum.
			data.ScaleAddr = uint.Parse(vScaleAddr.Text);
			data.SignalId = PageView.GetId(vSignal);
			data.Addr = uint.Parse(vAddr.Text);
			data.InverterId = PageView.GetId(vInverter);
			data.WaterInverterId = PageView.GetId(vWaterInverter);
			data.MinMake = double.Parse(vMinMake.Text);
			data.IsWater = vIsWater.IsChecked ? 1 : 0;
			data.IsIn = vIsIn.IsChecked ? 1 : 0;
			data.IsLotIn = vLotIn.IsChecked ? 1 : 0;
			data.IsLotOut = vLotOut.IsChecked ? 1 : 0;
			data.IsLotWater = vLotWater.IsChecked ? 1 : 0;
			data.ShowStatus = vShow.IsChecked ? 1 : 0;
			data.OutNum = uint.Parse(vOut.Text);
			data.DeliverNum = uint.Parse(vDeliver.Text);
			data.PumpNum = uint.Parse(vPump.Text);
			data.WaterPumpNum = uint.Parse(vWaterPump.Text);
			data.RinsingNum = uint.Parse(vRinsing.Text);
			data.WaterNum = uint.Parse(vWater.Text);
			data.InNum = uint.Parse(vIn.Text);
			data.MainInNum = uint.Parse(vMainIn.Text);
			data.StirNum = uint.Parse(vStir.Text);
			data.MainOutNum = uint.Parse(vMainOut.Text);
			data.ExpelNum = uint.Parse(vExpel.Text);
			data.AscentNum = uint.Parse(vAscent.Text);
			int id = data.Id;
			// An Id above 0 updates the stored row; otherwise the id returned by ToAdd is the
			// result.
			if (id > 0)
			{
				FermentData.ToEdit(data);
			}
			else
			{
				id = FermentData.ToAdd(data);
			}
			// Both signal refreshes and the meal refresh follow the write, in the same order as in
			// delete.
			DeviceManager.UpdateSignal();
			DeviceManager.UpdatePhSignal();
			MealManager.UpdateMeal();
			return id;
		}

		private void delete(int id)
		{
			FermentData.ToDelete(id);
			DeviceManager.UpdateSignal();
			DeviceManager.UpdatePhSignal();
			MealManager.UpdateMeal();
		}
	}
}
