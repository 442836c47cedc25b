/*
 * Exports meal history between two picked dates to an xlsx workbook. On load the pickers default
 * to a span of one month ending today. The export button asks for a file path, reads
 * MEAL_EXPORT_TYPE from configuration, loads records from MealHistoryData and hands them to
 * getTemplate, which fills a single sheet whose weight columns depend on that type. The workbook
 * is written to disk only after the sheet is filled. Any exception along the way shows a toast and
 * leaves the form open.
 */
using HZH_Controls.Controls;
using LineData;
using LineData.Models;
using LineServer;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;

namespace LineMaster.V3
{
    public partial class Export : System.Windows.Forms.Form
    {
        public Export()
        {
            InitializeComponent();
        }

        private void vClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Export_Load(object sender, EventArgs e)
        {
            // Date strips the time so both pickers start at midnight, with the start one calendar
            // month before today.
            vStartDate.CurrentTime = DateTime.Now.Date.AddMonths(-1);
            vEndDate.CurrentTime = DateTime.Now.Date;
        }

        private void vOut_Click(object sender, EventArgs e)
        {
            try
            {
                // The suggested file name joins both picked dates as yyyyMMdd_yyyyMMdd.
                string filename = vStartDate.CurrentTime.ToString("yyyyMMdd") + "_" + vEndDate.CurrentTime.ToString("yyyyMMdd");

                SaveFileDialog dialog = new SaveFileDialog();
                // XSSFWorkbook writes the xlsx format.
                dialog.Filter = "xlsx files(*.xlsx)|*.xlsx";
                dialog.FileName = filename;
                dialog.DefaultExt = "xlsx";
                dialog.AddExtension = true;
                dialog.RestoreDirectory = true;
                // A cancelled dialog skips the export but still reaches Close below.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // A non-numeric setting makes int.Parse throw, which lands in the catch. A
                    // value of 0 returns before any query or file write and leaves the form open.
                    int exprotType = int.Parse(ConfigData.GetOne("MEAL_EXPORT_TYPE"));
                    if (exprotType == 0) return;
                    var start = vStartDate.CurrentTime;
                    // Adding a day to the picked end date gives GetByDate a bound after that whole
                    // day rather than at its start.
                    var end = vEndDate.CurrentTime.AddDays(1);
                    var data = MealHistoryData.GetByDate(start, end, null);

                    XSSFWorkbook workBook = new XSSFWorkbook();
                    getTemplate(workBook, exprotType, data);
                    // FileMode.Create replaces any existing file at the chosen path.
                    using (var stream = new FileStream(dialog.FileName, FileMode.Create, FileAccess.ReadWrite))
                    {
                        workBook.Write(stream);
                    }
                }
                Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open so the user can retry.
                LineUI.Toast2.Show("导出失败：" + ex.Message);
            }
        }

        /// <summary>
        /// Row 0 holds the headers, and record i goes to row i + 1 in list order. Types 1 and 3 put
        /// FeedWeight and TotalWeight in columns 3 and 4; any other type puts RealFeed and Weight
        /// there. Type 3 also adds RealFeed and Weight as columns 5 and 6.
        /// </summary>
        private void getTemplate(XSSFWorkbook workBook, int exprotType, List<MealHistoryModel> data)
        {
            var sheet = workBook.CreateSheet("分餐数据");

            var r0 = sheet.CreateRow(0);
            r0.CreateCell(0).SetCellValue("开始时间");
            sheet.GetRow(0).CreateCell(1).SetCellValue("创建时间");
            sheet.GetRow(0).CreateCell(2).SetCellValue("分路");
            sheet.GetRow(0).CreateCell(3).SetCellValue("饲料量");
            sheet.GetRow(0).CreateCell(4).SetCellValue("总料量");
            // Widths are in 1/256 of a character, so each column is 20 characters wide.
            sheet.SetColumnWidth(0, 20 * 256);
            sheet.SetColumnWidth(1, 20 * 256);
            sheet.SetColumnWidth(2, 20 * 256);
            sheet.SetColumnWidth(3, 20 * 256);
            sheet.SetColumnWidth(4, 20 * 256);
            if (exprotType == 3)
            {
                sheet.GetRow(0).CreateCell(5).SetCellValue("实际饲料量");
                sheet.GetRow(0).CreateCell(6).SetCellValue("实际总料量");
                sheet.SetColumnWidth(5, 20 * 256);
                sheet.SetColumnWidth(6, 20 * 256);
            }
            for (int i = 0; i < data.Count; i++)
            {
                // DateFlag needs at least 8 characters, read as year, month and day. StartTime is
                // split into hours and minutes, e.g. 485 gives 08:05.
                var startTime = string.Format("{0}-{1}-{2} {3:D2}:{4:D2}",
                    data[i].DateFlag.Substring(0, 4),
                    data[i].DateFlag.Substring(4, 2),
                    data[i].DateFlag.Substring(6, 2),
                    data[i].StartTime / 60,
                    data[i].StartTime % 60);
                sheet.CreateRow(i + 1).CreateCell(0).SetCellValue(startTime);
                sheet.GetRow(i + 1).CreateCell(1).SetCellValue(data[i].CreateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                // Branch numbers are joined with commas, and an empty list leaves the cell empty.
                sheet.GetRow(i + 1).CreateCell(2).SetCellValue(string.Join(",", data[i].BranchList.Select(w => w.No.ToString())));
                if (exprotType == 1 || exprotType == 3)
                {
                    // Weights are divided by 1000 and written as two-decimal text, e.g. 12340
                    // becomes 12.34.
                    sheet.GetRow(i + 1).CreateCell(3).SetCellValue(string.Format("{0:f2}", data[i].FeedWeight / 1000d));
                    sheet.GetRow(i + 1).CreateCell(4).SetCellValue(string.Format("{0:f2}", data[i].TotalWeight / 1000d));
                }
                else
                {
                    sheet.GetRow(i + 1).CreateCell(3).SetCellValue(string.Format("{0:f2}", data[i].RealFeed / 1000d));
                    sheet.GetRow(i + 1).CreateCell(4).SetCellValue(string.Format("{0:f2}", data[i].Weight / 1000d));
                }

                if (exprotType == 3)
                {
                    sheet.GetRow(i + 1).CreateCell(5).SetCellValue(string.Format("{0:f2}", data[i].RealFeed / 1000d));
                    sheet.GetRow(i + 1).CreateCell(6).SetCellValue(string.Format("{0:f2}", data[i].Weight / 1000d));
                }
            }
        }
    }
}
