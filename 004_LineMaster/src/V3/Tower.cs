using System.Windows.Forms;

namespace LineMaster.V3
{
	public class Tower : UserControl
	{
		public Tower()
		{
		}
	}
}
