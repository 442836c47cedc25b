// Stand-in for the DmUI library's namespace DmUI.Controls: V3/BranchSwitch.cs imports it; the
// controls it uses (CheckItem, SwitchItem) are in LineMaster.Controls, so the namespace holds
// nothing that is called. A namespace exists in a referenced assembly only through a type.
namespace DmUI.Controls
{
    internal static class Namespace
    {
    }
}
