using LineData.Models;
using System.Collections.Generic;
using System.Windows.Controls;

namespace LineMaster.Controls2
{
    public partial class BranchTopWp : UserControl
    {
        public BranchTopWp()
        {
            InitializeComponent();
        }

        public int SelectedIndex { get; private set; }

        public void SetData(List<BranchModel> list)
        {
        }
    }
}
