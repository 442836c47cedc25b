using LineData.Models;
using System.Windows;

namespace LineMaster.Widgets2
{
    public partial class TowerUser : Window
    {
        public TowerUser()
        {
            InitializeComponent();
        }

        public void SetData(TowerModel data)
        {
        }
    }
}
