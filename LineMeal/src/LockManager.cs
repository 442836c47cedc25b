using System.Collections.Generic;

namespace LineMeal
{
    /// <summary>
    /// Locks on resources that tanks of all groups share (a tower while it charges a tank).
    /// </summary>
    public static class LockManager
    {
        private static readonly Dictionary<string, object> mLocks = new Dictionary<string, object>();

        /// <summary>
        /// Drops every lock; called when the contexts that held them are rebuilt.
        /// </summary>
        public static void UpdateLocks()
        {
            lock (mLocks)
            {
                mLocks.Clear();
            }
        }

        public static bool Lock(string key, object owner)
        {
            lock (mLocks)
            {
                if (mLocks.TryGetValue(key, out object holder) && holder != owner)
                {
                    return false;
                }
                mLocks[key] = owner;
                return true;
            }
        }

        public static void Unlock(string key, object owner)
        {
            lock (mLocks)
            {
                if (mLocks.TryGetValue(key, out object holder) && holder == owner)
                {
                    mLocks.Remove(key);
                }
            }
        }
    }
}
