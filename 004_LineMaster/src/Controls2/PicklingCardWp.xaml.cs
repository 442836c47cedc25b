using LineData.Models;
using System.Windows.Controls;

namespace LineMaster.Controls2
{
    public partial class PicklingCardWp : UserControl
    {
        public PicklingCardWp()
        {
            InitializeComponent();
        }

        public void UpdateView(PicklingModel data)
        {
        }
    }
}
