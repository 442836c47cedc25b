/*
 * Tracks one manual operation and a separate stir operation, all in static state shared across the
 * process. Start opens a named group through DeviceManager.Opt and records what it opened, and
 * Stop closes it again with that same recorded group and context. Stir is handled apart from the
 * other groups, so it can run at the same time as one of them. Only one non-stir group can run at
 * a time.
 */
using LineData.Models;
using System.Collections.Generic;

namespace LineCore {
    public class HandManager {
        /// <summary>
        /// The list a group name is in decides how much context Opt gets: main groups get none,
        /// branch groups get the branch list and branch index, and field groups also get the field
        /// index.
        /// </summary>
        private static readonly List<string> MainGroup = new List<string> { "WATER", "CLEAN_WATER", "CLEAR", "GROUP_DOSING", "GROPU_FERMENT", "ASCENT_IN", "ASCENT_CLEAR", "GROUP_FERMENT_IN" };
        private static readonly List<string> BranchGroup = new List<string> { "PUSH", "MAIN_DRIAN", "GROUP_DRIAN" };
        private static readonly List<string> FieldGroup = new List<string> { "FEED", "ASCENT_FEED" };

        private static bool mIsRun = false;
        private static bool mIsStir = false;
        private static string mGroup;
        private static List<BranchModel> mBranch = null;
        /// <summary>
        /// -1 is what Opt receives in the index positions a group does not use.
        /// </summary>
        private static int mBranchIndex = -1;
        private static int mFieldIndex = -1;
        public static bool IsRun {
            get { return mIsRun; }
        }

        public static bool IsStir {
            get { return mIsStir; }
        }

        public static string Group {
            get { return mGroup;}
        }
        public static void Start(string group, int speed, List<BranchModel> branch, int branchIndex, int fieldIndex) {
            if (group == "STIR") {
                // A repeated STIR start sends no second open command.
                if (mIsStir == false) {
                    DeviceManager.Opt("STIR", (int)OperateType.OPEN, 0, null, -1, -1);    
                }
                mIsStir = true;
            } else {
                // A second Start is ignored until Stop clears mIsRun.
                if (mIsRun == true) {
                    return;
                }
                // These are stored before the group is matched, so Stop closes with the context
                // that was given when the group was opened.
                mBranch = branch;
                mBranchIndex = branchIndex;
                mFieldIndex = fieldIndex;

                if (MainGroup.Contains(group)) {
                    DeviceManager.Opt(group, (int)OperateType.OPEN, speed, null, -1, -1);
                    mGroup = group;
                    mIsRun = true;
                } else if(BranchGroup.Contains(group)) {
                    DeviceManager.Opt(group, (int)OperateType.OPEN, speed, mBranch, mBranchIndex, -1);
                    mGroup = group;
                    mIsRun = true;
                } else if(FieldGroup.Contains(group)){
                    DeviceManager.Opt(group, (int)OperateType.OPEN, speed, mBranch, mBranchIndex, mFieldIndex);
                    mGroup = group;
                    mIsRun = true;
                }
            }
        }

        public static void Stop() {
            if (mIsStir) {
                DeviceManager.Opt("STIR", (int)OperateType.CLOSE, 0, null, -1, -1);
                mIsStir = false;
            }
            if (mIsRun) {
                // The close passes the stored branch list and both indexes even for a main group,
                // which was opened without them.
                DeviceManager.Opt(mGroup, (int)OperateType.CLOSE, 0, mBranch,mBranchIndex, mFieldIndex);
                mGroup = string.Empty;
                mIsRun = false;
            }
        }
    }
}

namespace LineCore {
    /// <summary>
    /// Direction of an op group: 0 runs its open sequence, 1 its close sequence (OptParser.Work).
    /// </summary>
    public enum OperateType { OPEN, CLOSE }
}
