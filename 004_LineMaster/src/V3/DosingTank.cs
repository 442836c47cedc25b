using System.Windows.Forms;

namespace LineMaster.V3
{
	public class DosingTank : UserControl
	{
		public DosingTank()
		{
		}
	}
}
