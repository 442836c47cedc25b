using System.Windows.Forms;

namespace LineMaster.V3
{
	public class Tank : UserControl
	{
		public Tank()
		{
		}
	}
}
