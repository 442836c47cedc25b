using System.Windows.Forms;

namespace LineMaster.V3
{
    /// <summary>通讯: communication ports (ComModel rows).</summary>
    public class ComV3 : UserControl
    {
        public ComV3()
        {
        }
    }
}
