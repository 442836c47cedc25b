/*
 * Shows the "DEVICE" log group from LogData as a paged grid. Load defines two columns whose
 * DataField names match ViewModel's properties, wires the pager's events and loads the first page.
 * Each page change and the clear action call loadData again, which also recomputes the page count.
 */
using HZH_Controls.Controls;
using LineData;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using TtUI;

namespace LineMaster.V3
{
    public partial class DeviceLog : Form
    {
        /// <summary>
        /// Rows per page, used both for the LogData query and for the page count.
        /// </summary>
        private int mPageSize = 12;

        /// <summary>
        /// Property names must stay equal to the DataField strings set in TankValve_Load, because
        /// the columns bind by those names.
        /// </summary>
        public class ViewModel
        {
            public string CreatedTime { get; set; }
            public string Text { get; set; }
        }

        public DeviceLog()
        {
            InitializeComponent();
        }

        private void vBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TankValve_Load(object sender, EventArgs e)
        {
            List<DataGridViewColumnEntity> cols = new List<DataGridViewColumnEntity>();
            cols.Add(new DataGridViewColumnEntity { DataField = "CreatedTime", HeadText = "时间", Width = 432, WidthType = SizeType.Absolute });
            cols.Add(new DataGridViewColumnEntity { DataField = "Text", HeadText = "详情", Width = 432, WidthType = SizeType.Absolute });
            vLog.Columns = cols;
            vPage.ShowSourceChanged += VPage_ShowSourceChanged;
            vPage.GoClick += VPage_GoClick;
            loadData();
        }
        private void setKeyboard(Control control, int place, double min, double max)
        {
            NumKey key = new NumKey();
            key.SetNum(0);
            key.SetPlace(place);
            key.SetMin(min);
            key.SetMax(max);
            // The keypad value becomes the pager's target page; VPage_GoClick limits it to 1
            // through PageCount.
            key.Ok += (s, t) =>
            {
                vPage.GoPage = int.Parse(t.ToString());
                key.Close();
            };
            key.ShowDialog();
        }
        private void VPage_GoClick()
        {
            this.setKeyboard(this.vPage, 0, 1, vPage.PageCount);
        }

        private void VPage_ShowSourceChanged(object currentSource)
        {
            loadData();
        }
        private void loadData()
        {
            try
            {
                List<ViewModel> datas = new List<ViewModel>();
                // Fetches only the rows of the pager's current page, so the grid never holds more
                // than mPageSize entries.
                foreach (var item in LogData.GetPage("DEVICE", vPage.PageIndex, mPageSize))
                {
                    datas.Add(new ViewModel
                    {
                        CreatedTime = item.CreateTime.ToString(),
                        Text = item.Text,
                    });
                }
                vLog.DataSource = datas;
                // Rounds the count up to whole pages: 25 logs give 24/12+1 = 3 pages, 12 give 1,
                // and 0 give -1/12+1 = 1, since integer division truncates toward zero.
                vPage.PageCount = (LogData.GetCount("DEVICE") - 1) / mPageSize + 1;
            }
            catch (Exception)
            {

            }
        }

        private void vClear_Click(object sender, EventArgs e)
        {
            Choose ch = new Choose();
            ch.SetMessage("清空日志？");
            // On success the group is deleted, the grid reloads and the dialog closes; if deleting
            // throws, the dialog stays open.
            ch.OK += () => 
            {
                try
                {
                    LogData.DeleteGroup("DEVICE");
                    loadData();
                    ch.Close();
                }
                catch (Exception)
                {
                }
            };
            ch.ShowDialog();
        }
    }
}
