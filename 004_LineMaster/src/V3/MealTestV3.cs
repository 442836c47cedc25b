using System.Windows.Forms;

namespace LineMaster.V3
{
    /// <summary>
    /// 分餐调试
    /// </summary>
    public class MealTestV3 : UserControl
    {
        public MealTestV3()
        {
        }
    }
}
