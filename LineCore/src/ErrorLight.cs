/*
 * Drives one fault lamp wired to one valve output of one main device. Update loads that device key
 * and port from config, and Open and Close switch the valve while tracking IsOpen and a lock flag
 * that only Close can set or release.
 */
namespace LineCore
{
    /// <summary>
    /// 故障灯
    /// </summary>
    public class ErrorLight
    {
        public static int ErrorMain { get; private set; }
        public static int ErrorPort { get; private set; }
        public static bool IsOpen { get; private set; }
        private static bool mIsLocked = false;

        /// <summary>
        /// 将数据库数据更新至应用缓存
        /// </summary>
        public static void Update()
        {
            // int.Parse throws if a config value is not a number; a port of 0 or less turns Open
            // and Close into no-ops.
            ErrorMain = int.Parse(LineData.ConfigData.GetOne("ERROR_MAIN"));
            ErrorPort = int.Parse(LineData.ConfigData.GetOne("ERROR_PORT"));
        }

        /// <summary>
        /// 打开
        /// </summary>
        public static void Open()
        {
            if (mIsLocked)
                return;

            if (ErrorPort > 0 && DeviceManager.Mains.ContainsKey(ErrorMain))
            {
                DeviceManager.Mains[ErrorMain].OpenValve((ushort)ErrorPort);
                IsOpen = true;
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="isLock">是否锁定关闭，锁定状态下无法通过Open函数启动</param>
        public static void Close(bool isLock)
        {
            // The lock is set even when the valve is not open, so Close(true) blocks later Open
            // calls until Close(false) is called.
            mIsLocked = isLock;

            if (IsOpen && ErrorPort > 0 && DeviceManager.Mains.ContainsKey(ErrorMain))
            {
                DeviceManager.Mains[ErrorMain].CloseValve((ushort)ErrorPort);
                IsOpen = false;
            }
        }
    }
}
