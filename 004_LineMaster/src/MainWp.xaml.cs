using System.Windows;

namespace LineMaster
{
    public partial class MainWp : Window
    {
        public MainWp()
        {
            InitializeComponent();
        }
    }
}
