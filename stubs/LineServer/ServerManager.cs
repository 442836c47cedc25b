// Stand-in for LineServer.ServerManager, the program's local server. The first commit shows only
// that it is started after the core (Program.Main) and stopped on exit, and nothing it serves,
// so this stand-in serves nothing: Start and Stop only set its state.
namespace LineServer
{
    public static class ServerManager
    {
        public static bool IsRunning { get; private set; }

        public static void Start()
        {
            IsRunning = true;
        }

        public static void Stop()
        {
            IsRunning = false;
        }
    }
}
