using LineData.Models;
using System.Windows.Controls;

namespace LineMaster.Controls2
{
    public partial class FermentCard2Wp : UserControl
    {
        public FermentCard2Wp()
        {
            InitializeComponent();
        }

        public void UpdateView(FermentModel data)
        {
        }
    }
}
