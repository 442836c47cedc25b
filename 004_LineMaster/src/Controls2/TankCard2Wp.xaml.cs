using LineData.Models;
using System.Windows.Controls;

namespace LineMaster.Controls2
{
    public partial class TankCard2Wp : UserControl
    {
        public TankCard2Wp()
        {
            InitializeComponent();
        }

        public void UpdateView(TankModel data)
        {
        }
    }
}
