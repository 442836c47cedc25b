/*
 * Shows the stored log entries of the "RUN" group in a grid, twelve rows per page. On load the
 * form defines the grid columns, hooks the pager's events and fills the first page. Each later
 * page change from the pager reloads through loadData, which reads one page and the total count
 * from LogData. The Go button opens a numeric keypad whose value becomes the pager's target page.
 * The clear button deletes the whole group after confirmation, then reloads.
 */
using HZH_Controls.Controls;
using LineData;
using LineData.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LineMaster.V3
{
    public partial class RunLog : Form
    {
        public RunLog()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Rows per page, used both in the LogData query and in the page count; the pager's own
        /// PageSize, set to 0 in the designer, is not consulted.
        /// </summary>
        private int mPageSize = 12;
        private void vBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Row type bound to the grid; the columns built on load refer to these properties through
        /// nameof.
        /// </summary>
        public class ViewModel
        {
            public String CreatedTime { get; set; }
            public String Text { get; set; }
        }
        private void ManualLog_Load(object sender, EventArgs e)
        {
            {
                var columns = new List<DataGridViewColumnEntity>();
                columns.Add(new DataGridViewColumnEntity() { DataField = nameof(ViewModel.CreatedTime), HeadText = "时间", Width = 260, WidthType = SizeType.Absolute });
                columns.Add(new DataGridViewColumnEntity() { DataField = nameof(ViewModel.Text), HeadText = "详情", Width = 600, WidthType = SizeType.Absolute });
                vLog.Columns = columns;
            }
            vPage.ShowSourceChanged += VPage_ShowSourceChanged;
            vPage.GoClick += VPage_GoClick;
            // Columns and handlers are in place before the first load, so the first page binds to
            // the defined columns and later page changes reach loadData.
            loadData();
        }
        private void setKeyboard(Control control, int place, double min, double max)
        {
            TtUI.NumKey key = new TtUI.NumKey();
            key.SetNum(0);
            key.SetPlace(place);
            key.SetMin(min);
            key.SetMax(max);
            // The keypad limits input to 1 through the PageCount current when it opened; the
            // accepted value is parsed as an integer and handed to the pager as its target page.
            key.Ok += (s, t) =>
            {
                vPage.GoPage = int.Parse(t.ToString());
                key.Close();
            };
            key.ShowDialog();
        }
        private void VPage_GoClick()
        {
            setKeyboard(vPage, 0, 1, vPage.PageCount);
        }
        private void VPage_ShowSourceChanged(object currentSource)
        {
            loadData();
        }

        private void loadData()
        {
            // Any exception is discarded: a failure while reading the page leaves the old rows
            // shown, and a failure in GetCount leaves the new rows with the old page count.
            try
            {
                var viewModels = new List<ViewModel>();
                foreach (var data in LogData.GetPage("RUN", vPage.PageIndex, mPageSize))
                {
                    viewModels.Add(new ViewModel()
                    {
                        CreatedTime = data.CreateTime.ToString(),
                        Text = data.Text
                    });
                }
                vLog.DataSource = viewModels;
                // Integer ceiling of count / 12: 25 entries give 24 / 12 + 1 = 3 pages, 12 give 1,
                // and an empty group gives -1 / 12 + 1 = 1 because C# division truncates toward
                // zero.
                vPage.PageCount = (LogData.GetCount("RUN") - 1) / mPageSize + 1;
            }
            catch (Exception)
            {

            }
        }

        private void vClear_Click(object sender, EventArgs e)
        {
            TtUI.Choose ch = new TtUI.Choose();
            ch.SetMessage("清空日志？");
            // The dialog closes only after both the delete and the reload succeed; if either
            // throws, the exception is discarded and the dialog stays open.
            ch.OK += () =>
            {
                try
                {
                    LogData.DeleteGroup("RUN");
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
