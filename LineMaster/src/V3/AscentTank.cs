/*
 * Edits the return-water tank rows through a generic PageView. The constructor registers each
 * field control in screen order and gives PageView the list loader, the Id selector and the three
 * callbacks below. dataToView copies an AscentModel into the controls. save checks the controls,
 * copies them back and writes the row, and delete removes one. After writing, both save and delete
 * call DeviceManager.UpdatePhSignal and then MealManager.UpdateMeal. Loading waits for the
 * control's Load event.
 */
using LineCore;
using LineData;
using LineData.Models;
using LineMaster.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster.V3
{
	/// <summary>回水罐 settings: the return-water tanks with their devices and valves.</summary>
	public class AscentTank : UserControl
	{
		private readonly PageView<AscentModel> mView;

		private readonly Label vNo, vAddr, vMaxWeight;

		private readonly ComboBox vMain, vScale, vSignal, vInverter, vWaterInverter, vHighLow;

		private readonly CheckButton vClean, vReflux, vWater, vShow;

		private readonly Label vOut, vPush, vRinsing, vPump, vWaterPump, vFill, vWaterNum, vLoop, vCleanNum, vTransport, vBack, vExpel, vStir, vHot;

		public AscentTank()
		{
			Size = new Size(1200, 900);
			Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
			// The callbacks passed here read the v fields, which are only assigned in the lines
			// that follow.
			mView = new PageView<AscentModel>(this, "回水罐", AscentData.GetList, t => t.Id, dataToView, save, delete);
			// The second AddNum argument is 1 only for the weight, the one number later parsed as
			// a double. The numbers given to AddCom match the indexes of ComV3's TYPES (0 主板, 2
			// 变频器, 3 秤, 4 信号板). Only the main board is added with false, and it is the one choice
			// save insists on.
			vNo = mView.AddNum("编号", 0, 1.0, 99.0);
			vMain = mView.AddCom("主板", 0, false);
			vHighLow = mView.AddChoice("液位", "秤", "A高位", "B高位");
			vScale = mView.AddCom("秤", 3, true);
			vMaxWeight = mView.AddNum("最大重量", 1, 0.0, 99999.0);
			vSignal = mView.AddCom("PH信号板", 4, true);
			vAddr = mView.AddNum("PH地址", 0, 0.0, 255.0);
			vInverter = mView.AddCom("变频器", 2, true);
			vWaterInverter = mView.AddCom("水变频器", 2, true);
			vClean = mView.AddCheck("回罐清洗");
			vReflux = mView.AddCheck("回罐回流");
			vWater = mView.AddCheck("回罐加水");
			vShow = mView.AddCheck("显示");
			vOut = mView.AddPort("出水阀");
			vPush = mView.AddPort("推水阀");
			vRinsing = mView.AddPort("清水阀");
			vPump = mView.AddPort("回泵");
			vWaterPump = mView.AddPort("水泵");
			vFill = mView.AddPort("注水阀");
			vWaterNum = mView.AddPort("加水阀");
			vLoop = mView.AddPort("回路阀");
			vCleanNum = mView.AddPort("清洗阀");
			vTransport = mView.AddPort("输水阀");
			vBack = mView.AddPort("回流阀");
			vExpel = mView.AddPort("排污阀");
			vStir = mView.AddPort("搅拌");
			vHot = mView.AddPort("热水阀");
			Load += delegate { mView.Load(); };
		}

		private void dataToView(AscentModel data)
		{
			// A stored No of 0, as on a fresh model, is shown as 1, the lowest number the field
			// allows.
			vNo.Text = (data.No == 0) ? "1" : data.No.ToString();
			PageView.SetId(vMain, data.MainId);
			PageView.SetId(vHighLow, data.HighLow);
			PageView.SetId(vScale, data.ScaleId);
			vMaxWeight.Text = data.MaxWeight.ToString();
			PageView.SetId(vSignal, data.SignalId);
			vAddr.Text = data.Addr.ToString();
			PageView.SetId(vInverter, data.InverterId);
			PageView.SetId(vWaterInverter, data.WaterInverterId);
			// The model keeps switches as ints; only 1 ticks a box, and any other value leaves it
			// clear.
			vClean.IsChecked = data.IsClean == 1;
			vReflux.IsChecked = data.IsReflux == 1;
			vWater.IsChecked = data.IsWater == 1;
			vShow.IsChecked = data.ShowStatus == 1;
			vOut.Text = data.OutNum.ToString();
			vPush.Text = data.PushNum.ToString();
			vRinsing.Text = data.RinsingNum.ToString();
			vPump.Text = data.PumpNum.ToString();
			vWaterPump.Text = data.WaterPumpNum.ToString();
			vFill.Text = data.FillNum.ToString();
			vWaterNum.Text = data.WaterNum.ToString();
			vLoop.Text = data.LoopNum.ToString();
			vCleanNum.Text = data.CleanNum.ToString();
			vTransport.Text = data.TransportNum.ToString();
			vBack.Text = data.BackNum.ToString();
			vExpel.Text = data.ExpelNum.ToString();
			vStir.Text = data.StirNum.ToString();
			vHot.Text = data.HotNum.ToString();
		}

		private int save(AscentModel data)
		{
			// Both checks run before any field is copied into data, so a rejected save returns 0
			// and leaves the model unchanged.
			if (vMain.SelectedIndex < 0)
			{
				LineUI.Toast2.Show("请选择主板");
				return 0;
			}
			if (AscentData.ExistNo(int.Parse(vNo.Text), data.Id))
			{
				LineUI.Toast2.Show("编号已存在");
				return 0;
			}
			// Every number comes back from a label's text; int.Parse, uint.Parse and double.Parse
			// throw on text that is not a plain number in range.
			data.No = int.Parse(vNo.Text);
			data.MainId = PageView.GetId(vMain);
			data.HighLow = PageView.GetId(vHighLow);
			data.ScaleId = PageView.GetId(vScale);
			data.MaxWeight = double.Parse(vMaxWeight.Text);
			data.SignalId = PageView.GetId(vSignal);
			data.Addr = uint.Parse(vAddr.Text);
			data.InverterId = PageView.GetId(vInverter);
			data.WaterInverterId = PageView.GetId(vWaterInverter);
			data.IsClean = vClean.IsChecked ? 1 : 0;
			data.IsReflux = vReflux.IsChecked ? 1 : 0;
			data.IsWater = vWater.IsChecked ? 1 : 0;
			data.ShowStatus = vShow.IsChecked ? 1 : 0;
			data.OutNum = uint.Parse(vOut.Text);
			data.PushNum = uint.Parse(vPush.Text);
			data.RinsingNum = uint.Parse(vRinsing.Text);
			data.PumpNum = uint.Parse(vPump.Text);
			data.WaterPumpNum = uint.Parse(vWaterPump.Text);
			data.FillNum = uint.Parse(vFill.Text);
			data.WaterNum = uint.Parse(vWaterNum.Text);
			data.LoopNum = uint.Parse(vLoop.Text);
			data.CleanNum = uint.Parse(vCleanNum.Text);
			data.TransportNum = uint.Parse(vTransport.Text);
			data.BackNum = uint.Parse(vBack.Text);
			data.ExpelNum = uint.Parse(vExpel.Text);
			data.StirNum = uint.Parse(vStir.Text);
			data.HotNum = uint.Parse(vHot.Text);
			int id = data.Id;
			// An Id above 0 marks a stored row to update; otherwise ToAdd inserts it and its
			// returned id becomes the result.
			if (id > 0)
			{
				AscentData.ToEdit(data);
			}
			else
			{
				id = AscentData.ToAdd(data);
			}
			// The refreshes run only after ToEdit or ToAdd has returned, and delete repeats them
			// in the same order.
			DeviceManager.UpdatePhSignal();
			MealManager.UpdateMeal();
			return id;
		}

		private void delete(int id)
		{
			AscentData.ToDelete(id);
			DeviceManager.UpdatePhSignal();
			MealManager.UpdateMeal();
		}
	}
}
