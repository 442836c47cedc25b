using LineData.Models;
using System.Windows.Controls;

namespace LineMaster.Controls2
{
    public partial class DosingCard2Wp : UserControl
    {
        public DosingCard2Wp()
        {
            InitializeComponent();
        }

        public void UpdateView(DosingModel data)
        {
        }
    }
}
