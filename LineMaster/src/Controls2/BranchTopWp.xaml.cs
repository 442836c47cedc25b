using LineData.Models;
using System.Collections.Generic;
using System.Windows.Controls;

namespace LineMaster.Controls2
{
    /// <summary>
    /// Tab strip of the branches (BRANCH_VIEW 1); the run page shows the selected one.
    /// </summary>
    public partial class BranchTopWp : UserControl
    {
        public BranchTopWp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Index into the list given to SetData; the first branch while nothing is selected.
        /// </summary>
        public int SelectedIndex
        {
            get { return vTabs.SelectedIndex < 0 ? 0 : vTabs.SelectedIndex; }
        }

        public void SetData(List<BranchModel> list)
        {
            vTabs.Items.Clear();
            foreach (var branch in list)
            {
                vTabs.Items.Add(string.Format("分路{0}", branch.No));
            }
            vTabs.SelectedIndex = 0;
        }
    }
}
