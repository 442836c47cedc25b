using LineData.Models;
using System.Windows.Controls;

namespace LineMaster.Controls2
{
    public partial class MealCardWp : UserControl
    {
        public MealCardWp()
        {
            InitializeComponent();
        }

        public void UpdateView(int tankGroupId, int no)
        {
        }
    }
}
