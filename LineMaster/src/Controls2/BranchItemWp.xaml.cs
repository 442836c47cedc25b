/*
 * Draws one field of a branch: its number, its head count, its weight, and highlights taken from
 * the tank group's MealContext and MealTask. The owning card calls UpdateView for each refresh,
 * which also stores the branch and field index. A click then opens the manual setting dialog for
 * that same field.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using LineData;
using LineMeal;

namespace LineMaster.Controls2
{
    /// <summary>
    /// BranchItemWp.xaml 的交互逻辑
    /// </summary>
    public partial class BranchItemWp : UserControl
    {
        /// <summary>
        /// 分路绑定
        /// </summary>
        private LineData.Models.BranchModel mBranch;

        /// <summary>
        /// Index into branch.FieldList, used both to find the field's advance entry and to open the
        /// dialog.
        /// </summary>
        private int mFieldIndex;
        /// <summary>
        /// Semi-transparent blue (alpha 150) used as the active-field background.
        /// </summary>
        private SolidColorBrush mWorkOn = new SolidColorBrush(Color.FromArgb(150, 30, 144, 255));

        public BranchItemWp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 更新视图
        /// </summary>
        public void UpdateView(LineData.Models.BranchModel branch, FieldInfo field, int fieldIndex)
        {
            // Stored before the try block, so a click still opens the right field even if drawing
            // fails.
            mBranch = branch;  // 用于打开界面
            mFieldIndex = fieldIndex;
            try
            {
                vNo.Text = field.No.ToString();
                vNum.Text = string.Format("{0}头", field.Num);
                // A positive head count is shown in blue, zero or less in gray.
                if (field.Num > 0)
                {
                    vNum.Foreground = Brushes.DeepSkyBlue;
                }
                else
                {
                    vNum.Foreground = Brushes.Gray;
                }

                // 查询正在执行器具信息已正在执行那些步骤来预知标志显示
                MealContext context = LineCore.MealManager.Contexts[branch.Group.TankGroupId];
                LineCore.MealTask task = LineCore.MealManager.Tasks[branch.Group.TankGroupId];
                // Advance entries are read at fieldIndex, so this relies on the advance field list
                // lining up with branch.FieldList.
                if (context.BranchAdvanceList.Count > 0 && context.BranchAdvances.ContainsKey(branch.Id) && context.BranchAdvances[branch.Id].FieldList.Count > 0)
                {
                    FieldAdvance fa = context.BranchAdvances[branch.Id].FieldList[fieldIndex];
                    // The current weight comes first, then the total weight; each is divided by
                    // 1000 for the KG display.
                    if (fa.Weight > 0)
                    {
                        vWeight.Text = string.Format("{0:f2}KG", fa.Weight / 1000);
                    }
                    else if (fa.TotalWeight > 0)
                    {
                        vWeight.Text = string.Format("{0:f2}KG", fa.TotalWeight / 1000);
                    }
                    else
                    {
                        vWeight.Text = string.Empty;
                    }
                    // The style of the second out entry colours the number: Third gets dodger
                    // blue, Fourth steel blue, and anything else stays transparent.
                    if (fa.Outs.Count > 1 && fa.Outs[1].Style == OutStyle.Third)
                    {
                        vNo.Background = Brushes.DodgerBlue;
                    }
                    else if (fa.Outs.Count > 1 && fa.Outs[1].Style == OutStyle.Fourth)
                    {
                        vNo.Background = Brushes.SteelBlue;
                    }
                    else
                    {
                        vNo.Background = Brushes.Transparent;
                    }

                    Boolean work = false;
                    Boolean fill = false;
                    // Highlighting applies only while the meal runs and the group's current job
                    // points at this branch and this field.
                    if (task.IsMealRunning())
                    {
                        GroupLine gl = context.TankGroupLine;
                        // A TankIndex of -1 means there is no current job.
                        if (gl.TankIndex > -1 && context.JobList[gl.TankIndex].GetBranch().Id == branch.Id 
                            && context.JobList[gl.TankIndex].FieldIndex == fieldIndex)
                        {
                            if (context.Status == MealStatus.Fill)
                            {
                                fill = true;
                            }
                            else
                            {
                                work = true;
                            }
                        }
                    }
                    // Filling and working use the same brush; they are tested separately but look
                    // the same.
                    if (fill)
                    {
                        vBg.Background = mWorkOn;
                    }
                    else if (work)
                    {
                        vBg.Background = mWorkOn;
                    }
                    else
                    {
                        vBg.Background = Brushes.Transparent;
                    }
                    // Green marks a current weight above zero, the same test that chose the first
                    // weight text.
                    if (context.BranchAdvances[branch.Id].FieldList[fieldIndex].Weight > 0)
                    {
                        vWeight.Foreground = Brushes.SpringGreen;
                    }
                    else
                    {
                        vWeight.Foreground = Brushes.White;
                    }
                }
                else
                {
                    // Without advance data the weight and both highlights are cleared.
                    vWeight.Text = string.Empty;
                    vBg.Background = Brushes.Transparent;
                    vNo.Background = Brushes.Transparent;
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// 打开手动设置
        /// </summary>
        private void BranchItem_Click(object sender, EventArgs e)
        {
            try
            {
                V3.Field form = new V3.Field();
                // Uses the branch and index from the latest UpdateView.
                form.SetData(mBranch, mFieldIndex);
                form.ShowDialog();
            }
            catch (System.Exception)
            {
            }
        }
    }
}
