/*
 * Shows the "NORMAL" feed table as a grid of day and daily weight rows beside a chart of the same
 * points. loadData is the one refresh path: it replaces mFeed, rebinds the grid and redraws the
 * chart series. It runs on Load and again after a reset, an import, a sync, an add or a delete.
 * Single weight edits go through a numeric keypad dialog and LogicApi and change only the grid
 * cell. Confirmation dialogs are modal, and each handler reads a flag that the dialog's callback
 * sets once ShowDialog returns.
 */
using LineCore;
using LineData;
using LineData.Models;
using LineMaster.Widgets;
using LineUI;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TtUI;

namespace LineMaster.V2
{
    public partial class FeedV2 : UserControl
    {
        #region 字段

        /// <summary>
        /// Rows from the last loadData, bound to vFeed in the same order, so a grid row index is
        /// also an index into this list, which the delete handler relies on.
        /// </summary>
        private List<FeedModel> mFeed;

        #endregion ;

        #region 构造

        public FeedV2()
        {
            InitializeComponent();
            initView();
        }

        #endregion ;

        /// <summary>
        /// Adds the WS_EX_COMPOSITED extended style so the control and its children paint bottom to
        /// top with double buffering, which reduces flicker when the grid and chart redraw.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                return cp;
            }
        }

        #region 方法

        private void initView()
        {
            vFeed.ColumnHeadersDefaultCellStyle.Font = new Font("微软雅黑", 15);
            vFeed.AutoGenerateColumns = false;
        }

        private void loadData()
        {   
            // The sync icon is shown only while NetManager reports a login.
            vSync.Visible = NetManager.IsLogin();

            mFeed = FeedData.GetList("NORMAL");
            // Clearing the source first makes the grid rebuild its rows even if the new value is
            // the same list reference.
            vFeed.DataSource = null;
            vFeed.DataSource = mFeed;

            // The first series is rebuilt from scratch so the chart matches the grid, with X as
            // day and Y as weight.
            var s = vChart.Series[0];
            s.Points.Clear();
            foreach (var feed in mFeed)
            {
                s.Points.AddXY(feed.Day, feed.Weight);
            }
        }

        #endregion ;

        #region 事件

        private void Feed_Load(object sender, EventArgs e)
        {
            loadData();
        }

        /// <summary>
        /// Column 1 is the Weight button column, and RowIndex &gt;= 0 skips the header row. The
        /// keypad is limited to values from 0 to 10000.
        /// </summary>
        private void vFeed_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                var num = new NumKey();
                num.SetNum(0);
                num.SetPlace(0);
                num.SetMax(10000);
                num.SetMin(0);
                num.Ok += (s, w) =>
                {
                    // The row comes from CurrentRow, which full-row selection sets to the clicked
                    // row. The day is parsed from cell 0, and the entered value is cast to int, so
                    // 12.7 is stored as 12. Only the cell text changes, so mFeed and the chart
                    // keep the old value until the next loadData.
                    if (vFeed.CurrentRow.Index > -1)
                    {
                        var weight = w;
                        LogicApi.FeedUpdate(int.Parse(vFeed.Rows[vFeed.CurrentRow.Index].Cells[0].Value.ToString()), (int)weight);
                        vFeed.Rows[vFeed.CurrentRow.Index].Cells[1].Value = weight.ToString();
                    }

                    num.Close();
                };
                num.ShowDialog();
            }
        }

        /// <summary>
        /// isReset becomes true only through the dialog's OK callback, so closing the dialog any
        /// other way leaves the data unchanged.
        /// </summary>
        private void vDefault_Click(object sender, EventArgs e)
        {
            var isReset = false;
            var choose = new Choose();
            choose.SetMessage("确定重置？");
            choose.OK += () =>
            {
                isReset = true;
                choose.Close();
            };
            choose.ShowDialog();

            if (isReset)
            {
                LogicApi.FeedDefault();

                loadData();
            }
        }

        /// <summary>
        /// Paints each Weight cell as a CornflowerBlue block with white centred text and a white
        /// border. Handled = true stops the grid's default button drawing.
        /// </summary>
        private void vFeed_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == 1)
            {
                e.Handled = true;

                var text = e.Value.ToString();

                using (var backBrush = new SolidBrush(Color.CornflowerBlue))
                {
                    e.Graphics.FillRectangle(backBrush, e.CellBounds);
                }

                using (var brush = new SolidBrush(Color.White))
                {
                    var stringFormat = new StringFormat();
                    stringFormat.Alignment = StringAlignment.Center;
                    stringFormat.LineAlignment = StringAlignment.Center;
                    e.Graphics.DrawString(
                        text,
                        vFeed.RowTemplate.DefaultCellStyle.Font,
                        brush,
                        e.CellBounds,
                        stringFormat);
                }

                ControlPaint.DrawBorder(e.Graphics, e.CellBounds, Color.White, ButtonBorderStyle.Solid);
            }
        }

        /// <summary>
        /// Delete is offered only while a row is current.
        /// </summary>
        private void vFeed_SelectionChanged(object sender, EventArgs e)
        {
            if (vFeed.CurrentRow != null && vFeed.CurrentRow.Index > -1)
            {
                vDelete.Visible = true;
            }
            else
            {
                vDelete.Visible = false;
            }
        }

        /// <summary>
        /// ".xlsx" is tested before ".xls" because ".xls" is also found inside ".xlsx". IndexOf
        /// &gt; 0 means the extension was found past the first character. Rows are read from index
        /// 0 onward until any read or import throws. That can be a missing row or cell, a
        /// non-numeric cell, or a FeedData.Import failure, so a text header in row 0 ends the
        /// import with nothing added. Day and weight are truncated to int.
        /// </summary>
        private void vImport_Click(object sender, EventArgs e)
        {
            var ofd = new OpenFileDialog();
            ofd.Filter = "Files|*.xlsx;*.xls;";
            ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                var strFileName = ofd.FileName;
                //Excel文档对象
                IWorkbook hssfworkbook = null;

                using (FileStream file = File.Open(strFileName, FileMode.Open, FileAccess.Read,FileShare.ReadWrite))
                {
                    if (strFileName.IndexOf(".xlsx", StringComparison.OrdinalIgnoreCase) > 0) // 2007版本
                    {
                        hssfworkbook = new XSSFWorkbook(file);
                    }
                    else if (strFileName.IndexOf(".xls", StringComparison.OrdinalIgnoreCase) > 0) // 2003版本
                    {
                        hssfworkbook = new HSSFWorkbook(file);
                    }
                    file.Close();
                }
                //获取excel的第一个sheet
                ISheet sheet = hssfworkbook.GetSheetAt(0);

                int i = 0;
                while (true)
                {
                    try
                    {
                        var d = (int) sheet.GetRow(i).GetCell(0).NumericCellValue;
                        var w = (int) sheet.GetRow(i).GetCell(1).NumericCellValue;

                        FeedData.Import(d, w, "NORMAL");
                    }
                    catch (Exception)
                    {
                        break;
                    }

                    i++;
                }

                NetManager.UpdateFeed();

                Toast2.Show("导入完成");
                loadData();
            }
        }

        /// <summary>
        /// A null result reports no data. Otherwise each entry is imported into "NORMAL", then the
        /// feed is pushed back and the view reloads. Any exception is swallowed, so a failed sync
        /// shows no message.
        /// </summary>
        private void vSync_Click(object sender, EventArgs e)
        {
            try
            {
                List<NetManager.FeedInfo> feeds = NetManager.SyncFeed();
                if (feeds == null)
                {
                    Toast2.Show("无同步数据");
                    return;
                }
                foreach(var feed in feeds)
                {
                    FeedData.Import(feed.day, feed.weight, "NORMAL");
                }

                NetManager.UpdateFeed();

                Toast2.Show("同步完成");
                loadData();
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// The view reloads only if FeedSave raised Saved before its dialog closed.
        /// </summary>
        private void vAdd_Click(object sender, EventArgs e)
        {
            var isSave = false;
            var save = new FeedSave();
            save.Saved += () => { isSave = true; };
            save.ShowDialog();

            if (isSave)
            {
                loadData();
            }
        }

        /// <summary>
        /// The model is taken from mFeed by the current row index, and the entry is deleted by its
        /// Day within "NORMAL". Errors are swallowed, leaving the grid as it was.
        /// </summary>
        private void vDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (vFeed.CurrentRow != null && vFeed.CurrentRow.Index > -1)
                {
                    var isDelete = false; 
                    var model = mFeed[vFeed.CurrentRow.Index];

                    var choose = new Choose();
                    choose.SetMessage(string.Format("删除天龄{0}?", model.Day));
                    choose.OK += () => { isDelete = true;choose.Close(); };
                    choose.ShowDialog();

                    if (isDelete)
                    {
                        FeedData.ToDelete(model.Day,"NORMAL");
                        loadData();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
