/*
 * Empty user control; its constructor only runs the designer setup.
 */
using System.Windows.Forms;
using TtUI;

namespace LineMaster.V3
{
    public partial class HomePage : UserControl
    {
        public HomePage() => InitializeComponent();

    }
}
