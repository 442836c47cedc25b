using System;
using System.Windows.Forms;

namespace LineMaster.V3
{
    /// <summary>系统: work mode, logs, export, upload and the system keys no other page sets.</summary>
    public class SysConfig : UserControl
    {
        public Action ChangeMenu { get; set; }

        public SysConfig()
        {
        }
    }
}
