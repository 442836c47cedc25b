/*
 * Holds one process-wide flag, IsWorkMode, that any code can read or set.
 */
namespace LineMaster
{
    public class ViewManager
    {
        public static bool IsWorkMode { get; set; }
    }
}
