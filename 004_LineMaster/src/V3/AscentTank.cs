using System.Windows.Forms;

namespace LineMaster.V3
{
	public class AscentTank : UserControl
	{
		public AscentTank()
		{
		}
	}
}
