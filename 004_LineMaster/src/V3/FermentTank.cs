using System.Windows.Forms;

namespace LineMaster.V3
{
	public class FermentTank : UserControl
	{
		public FermentTank()
		{
		}
	}
}
