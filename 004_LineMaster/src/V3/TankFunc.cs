using System.Collections.Generic;
using System.Windows.Forms;
using LineData.Models;

namespace LineMaster.V3
{
    /// <summary>
    /// 搅拌罐功能
    /// </summary>
    public class TankFunc : Form
    {
        public TankFunc(TankModel tank, List<BranchModel> branchList)
        {
        }
    }
}
