using System.Windows.Forms;

namespace LineMaster.V3
{
	public class GroupConfig : UserControl
	{
		public GroupConfig()
		{
		}
	}
}
