/*
 * Collects options for a pipe-clean run on one tank and hands them to LogicApi.AutoCleanPipe.
 * SetData loads the branches of the tank's group, adds one checkbox and one list entry per branch,
 * and fills mDict with a default flag per outlet field. Choosing a list entry rebuilds that
 * branch's outlet items from mDict, and each item writes its changes back. SetData must run before
 * the list or start button is used, since mBranch is null until then.
 */
using LineCore;
using LineData;
using LineData.Models;
using LineMaster.Controls;
using LineMaster.Properties;
using LineUI;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TtUI;

namespace LineMaster.V3
{
    public partial class AutoCleanOut : Form
    {
        public AutoCleanOut()
        {
            InitializeComponent();
            WindowState = FormWindowState.Maximized;
        }

        private TankModel mTank;
        /// <summary>
        /// Keyed by branch No, then field No; holds each outlet's selection across page switches,
        /// since freshPage rebuilds items from it.
        /// </summary>
        private Dictionary<int, Dictionary<int, bool>> mDict = new Dictionary<int, Dictionary<int, bool>>();
        private List<BranchModel> mBranch;

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                // Composited painting draws child controls together, which reduces flicker while
                // the outlet panel is rebuilt.
                cp.ExStyle |= 0x02000000; // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        private void freshPage()
        {
            // List position maps to mBranch position because SetData adds list entries in mBranch
            // order.
            var branch = mBranch[vBList.SelectedIndex];
            vField.Controls.Clear();
            for (int i = 0; i < branch.FieldList.Count; i++)
            {
                var item = new WaterOutItem();
                item.Changed += Item_Changed;
                item.BranchNo = branch.No;
                item.SetData(branch.FieldList[i]);
                // Throws if the branch or outlet number is missing from mDict;
                // vBList_SelectedIndexChanged swallows this, leaving the page partly filled.
                item.IsChecked = mDict[branch.No][item.No];
                vField.Controls.Add(item);
            }
        }

        private void Item_Changed(WaterOutItem obj)
        {
            try
            {
                // A failed lookup is ignored, so that change is simply not recorded.
                mDict[obj.BranchNo][obj.No] = obj.IsChecked;
            }
            catch (Exception)
            {
            }
        }

        private void vClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MakeFerment_Load(object sender, EventArgs e)
        {
            
        }

        private void vStart_Click(object sender, EventArgs e)
        {
            try
            {
                List<int> list = new List<int>();
                foreach (var item in vBranch.Controls)
                {
                    // Collects branch Id values, while mDict is keyed by branch No.
                    var lc = item as LCheckBox;
                    if (lc.IsChecked)
                    {
                        list.Add(lc.Id);
                    }
                }
                // A parse error goes to the catch below; an empty result means success and closes
                // the form.
                var result = LogicApi.AutoCleanPipe(mTank, double.Parse(vWaterWeight.Text), list, mDict,vCleanPipe.IsChecked);
                if (!string.IsNullOrEmpty(result))
                {
                    Toast2.Show(result);
                }
                else
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                Toast2.Show(ex.Message);
            }
            
        }

        public void SetData(TankModel data)
        {
            mTank = data;
            mBranch = BranchData.GetList(new List<int> { mTank.GroupId });
            vBranch.Controls.Clear();
            foreach (var branch in mBranch)
            {
                var lcb = new LCheckBox();
                lcb.Id =  branch.Id;
                lcb.Title = $"{branch.No}号";
                // Every branch starts selected.
                lcb.IsChecked = true;
                vBranch.Controls.Add(lcb);
                vBList.Items.Add("分路"+branch.No);
                mDict[branch.No] = new Dictionary<int, bool>();
                foreach (var field in branch.FieldList)
                {
                    // An outlet starts selected only when its Num is above zero, so Num 0 gives
                    // false.
                    if (field.Num > 0)
                    {
                        mDict[branch.No][field.No] = true;
                    }
                    else
                    {
                        mDict[branch.No][field.No] = false;
                    }
                }
            }
            if (mBranch.Count > 0)
            {
                // Setting the index raises SelectedIndexChanged, which builds the first branch's
                // page.
                vBList.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Opens a modal keypad starting at 0 with the given place, min and max; Ok writes the
        /// value into the control's Text.
        /// </summary>
        private void setKeyboard(Control control, int place, double min, double max)
        {
            var key = new NumKey();
            key.SetNum(0);
            key.SetPlace(place);
            key.SetMin(min);
            key.SetMax(max);
            key.Ok += (s, w) =>
            {
                control.Text = w.ToString();
                key.Close();
            };
            key.ShowDialog();
        }

        private void vOneWeight_Click(object sender, EventArgs e)
        {
            // Water weight is limited to 1 through 999, with place 0.
            setKeyboard(sender as Control, 0, 1, 999);
        }

        private void vBList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                freshPage();
            }
            catch (Exception)
            {
            }
        }
    }
}
