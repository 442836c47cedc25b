using System.Windows.Forms;

namespace LineMaster.V3
{
    /// <summary>
    /// 故障信息
    /// </summary>
    public class Tip : Form
    {
        public Tip()
        {
        }
    }
}
