/*
 * Runs a background loop that drives two timed valve cycles. Ferment auto-stirring alternates the
 * stir valve on for Minute minutes and off for Gap minutes, and is persisted in config under
 * FERMENT_AUTO_STIR. Tower hammers alternate HammerOpen seconds open and HammerClose seconds
 * closed, and are kept only in memory. Other threads add work by staging one pending entry under
 * mLock and end it by setting ToStop flags. Start must be called for any of this to run.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading;

namespace LineCore {
    public class TaskManager {
        /// <summary>
        /// One ferment's stir cycle, serialized whole into config; NextTime marks the end of the
        /// current phase, and IsGap is true during the off phase.
        /// </summary>
        public class AutoStir {
            public int Id { get; set; }

            public int Minute { get; set; }

            public int Gap { get; set; }

            public DateTime NextTime { get; set; }

            public bool IsGap { get; set; }

            public bool ToStart { get; set; }

            public bool ToStop { get; set; }
        }

        /// <summary>
        /// One tower's hammer cycle; IsOpen tells which phase NextTime ends, and Data supplies the
        /// valve number and phase lengths in seconds.
        /// </summary>
        public class HammerWork {
            public LineData.Models.TowerModel Data { get; set; }

            public DateTime NextTime { get; set; }

            public bool IsOpen { get; set; }

            public bool ToStart { get; set; }

            public bool ToStop { get; set; }
        }

        public static Dictionary<int,AutoStir> FermentAutoDict { get; private set; } = new Dictionary<int,AutoStir>();
        public static Dictionary<int, HammerWork> HammerWorkDict { get; private set; } = new Dictionary<int, HammerWork>();

        private static Thread mThread;
        private static bool mIsRun;

        public static void Start() {
            if(!mIsRun) {
                mIsRun = true;
                mThread = new Thread(task);
                mThread.Start();
            }
        }

        /// <summary>
        /// mToInit makes the first pass load state. mAdd and mHammer are single-entry hand-off
        /// slots that the Start methods fill and the loop empties, both under mLock.
        /// </summary>
        private static bool mToInit = true;
        private static AutoStir mAdd = null;
        private static HammerWork mHammer = null;
        private static readonly object mLock = new object();

        /// <summary>
        /// Runs one valve command; a failure affects only that command, not the rest of the tick.
        /// </summary>
        private static void runValve(Action action) {
            try {
                action();
            } catch(Exception) {

            }
        }

        private static void task() {
            while(mIsRun) {
                try {
                    // After a five-second wait, restores the stir schedule from config. Entries
                    // not in their off phase get ToStart so their valve is opened again, and
                    // hammers always start empty.
                    if(mToInit) {
                        Thread.Sleep(5000);
                        string text = LineData.ConfigData.GetOne("FERMENT_AUTO_STIR");
                        if(string.IsNullOrEmpty(text)) {
                            FermentAutoDict = new Dictionary<int, AutoStir>();
                        } else {
                            FermentAutoDict = JsonConvert.DeserializeObject<Dictionary<int, AutoStir>>(text);
                        }

                        foreach(var item in FermentAutoDict) {
                            AutoStir value = item.Value;
                            if(!value.IsGap) {
                                value.ToStart = true;
                            }
                        }

                        HammerWorkDict = new Dictionary<int, HammerWork>();

                        mToInit = false;
                    }

                    bool save = false;

                    // At most one staged entry is added per pass, so until then a second caller
                    // gets the retry message.
                    lock(mLock) {
                        if(mAdd != null) {
                            FermentAutoDict.Add(mAdd.Id, mAdd);
                            mAdd = null;
                            save = true;
                        }
                    }

                    List<int> ids = new List<int>();
                    foreach(var item in FermentAutoDict) {
                        AutoStir value = item.Value;
                        // ToStart is handled before the timer check, so a reopen scheduled by the
                        // timer below takes effect on the next pass. A missing ferment or a zero
                        // stir number turns the entry into a stop.
                        if(value.ToStart) {
                            var ferment = LineData.FermentData.GetOne(value.Id);
                            if(ferment != null && ferment.StirNum > 0) {
                                runValve(() => DeviceManager.Mains[ferment.MainId].OpenValve((ushort)ferment.StirNum));
                            } else {
                                value.ToStop = true;
                            }
                            value.ToStart = false;
                            save = true;
                        }

                        // With Minute 30 and Gap 10, the valve opens at start, closes after 30
                        // minutes, reopens about 10 minutes later, and repeats; with Gap 0 the
                        // entry stops after the first 30 minutes.
                        if(value.NextTime < DateTime.Now) {
                            if(value.IsGap) {
                                value.ToStart = true;
                                value.NextTime = DateTime.Now.AddMinutes(value.Minute);
                                value.IsGap = false;
                            } else {
                                if(value.Gap == 0) {
                                    value.ToStop = true;
                                } else {
                                    var ferment = LineData.FermentData.GetOne(value.Id);
                                    if(ferment != null && ferment.StirNum > 0) {
                                        runValve(() => DeviceManager.Mains[ferment.MainId].CloseValve((ushort)ferment.StirNum));
                                    } else {
                                        value.ToStop = true;
                                    }
                                    value.NextTime = DateTime.Now.AddMinutes(value.Gap);
                                    value.IsGap = true;
                                }
                            }
                            save = true;
                        }

                        // Stopped entries are only collected here and removed after the loop,
                        // because removing from a Dictionary while enumerating it throws
                        // InvalidOperationException.
                        if(value.ToStop) {
                            var ferment = LineData.FermentData.GetOne(value.Id);
                            if(ferment != null && ferment.StirNum > 0) {
                                runValve(() => DeviceManager.Mains[ferment.MainId].CloseValve((ushort)ferment.StirNum));
                            }
                            value.IsGap = false;
                            value.ToStop = false;

                            ids.Add(value.Id);
                            save = true;
                        }
                    }

                    lock(mLock) {
                        foreach(int id in ids) {
                            FermentAutoDict.Remove(id);
                        }
                    }

                    // The whole dictionary is written back as JSON whenever an entry was added,
                    // started, switched phase or stopped.
                    if(save) {
                        LineData.ConfigData.UpdateValue("FERMENT_AUTO_STIR", JsonConvert.SerializeObject(FermentAutoDict));
                    }

                    lock(mLock) {
                        if(mHammer != null) {
                            HammerWorkDict.Add(mHammer.Data.Id, mHammer);
                            mHammer = null;
                        }
                    }

                    ids = new List<int>();
                    foreach(var item in HammerWorkDict) {
                        HammerWork value = item.Value;
                        if(value.ToStart) {
                            if(value.Data.HammerNum > 0) {
                                runValve(() => DeviceManager.Mains[value.Data.MainId].OpenValve((ushort)value.Data.HammerNum));
                            } else {
                                value.ToStop = true;
                            }
                            value.IsOpen = true;
                            value.ToStart = false;
                        }

                        // With HammerOpen 2 and HammerClose 5, the valve stays open about 2 s and
                        // closed about 5 s, then ToStart reopens it on the next pass.
                        if(value.NextTime < DateTime.Now) {
                            if(value.IsOpen) {
                                if(value.Data.HammerNum > 0) {
                                    runValve(() => DeviceManager.Mains[value.Data.MainId].CloseValve((ushort)value.Data.HammerNum));
                                } 
                                value.IsOpen = false;
                                value.NextTime = DateTime.Now.AddSeconds(value.Data.HammerClose);                            
                            } else {
                                value.ToStart = true;
                                value.NextTime = DateTime.Now.AddSeconds(value.Data.HammerOpen);
                            }
                         
                        }

                        if(value.ToStop) {
                            if(value.Data.HammerNum > 0) {
                                runValve(() => DeviceManager.Mains[value.Data.MainId].CloseValve((ushort)value.Data.HammerNum));
                            }
                            value.IsOpen = false;
                            value.ToStop = false;

                            ids.Add(value.Data.Id);
                        }
                    }

                    lock(mLock) {
                        foreach(int id in ids) {
                            HammerWorkDict.Remove(id);
                        }
                    }
                } catch(Exception) {

                }
                // The catch lets the loop reach this sleep after an exception, so an error only
                // cuts short the current pass.
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Only clears the flag; the thread finishes its current pass and sleep before the while
        /// condition ends it.
        /// </summary>
        public static void Stop() {
            mIsRun = false;
        }

        /// <summary>
        /// Returns an empty string when accepted, or a message when an entry is already staged or
        /// the id is already running. A new entry starts in its on phase with ToStart set.
        /// </summary>
        public static string StartFermentAuto(int id,int minute,int gap) {
            lock(mLock) {
                if(mAdd != null) {
                    return "稍后再试";
                }
                if(FermentAutoDict.ContainsKey(id)) {
                    return "重复操作";
                }
                mAdd = new AutoStir();
                mAdd.Minute = minute;
                mAdd.Gap = gap;
                mAdd.NextTime = DateTime.Now.AddMinutes(mAdd.Minute);
                mAdd.ToStart = true;
                mAdd.Id = id;
                return string.Empty;
            }
        }

        /// <summary>
        /// Only flags the entry; the loop then closes the valve, removes the entry and saves. An id
        /// still waiting in the staged slot is not in the dictionary yet, so the call has no effect
        /// on it.
        /// </summary>
        public static void StopFermentAuto(int id) {
            lock(mLock) {
                if(FermentAutoDict.ContainsKey(id)) {
                    FermentAutoDict[id].ToStop = true;
                }
            }
        }

        /// <summary>
        /// Besides the staged-slot and duplicate checks, it rejects an unknown tower or one with a
        /// zero hammer number, and it writes a user log entry when accepted.
        /// </summary>
        public static string StartHammer(int id) {
            lock(mLock) {
                if(mHammer != null) {
                    return "稍后再试";
                }
                if(HammerWorkDict.ContainsKey(id)) {
                    return "重复操作";
                }
                var tower = LineData.TowerData.GetOne(id);
                if(tower == null || tower.HammerNum == 0) {
                    return "数据错误";
                }
                mHammer = new HammerWork();
                mHammer.Data = tower;
                mHammer.ToStart = true;
                mHammer.NextTime = DateTime.Now.AddSeconds(mHammer.Data.HammerOpen);
                LineData.LogData.Add("USER", 1, $"启动料塔[{tower.No}]气锤");
                return string.Empty;
            }
        }

        /// <summary>
        /// Logs and flags the running entry; the loop then closes the valve and removes it.
        /// </summary>
        public static void StopHammer(int id) {
            lock(mLock) {
                if(HammerWorkDict.ContainsKey(id)) {
                    LineData.LogData.Add("USER", 1, $"停止料塔[{HammerWorkDict[id].Data.No}]气锤");
                    HammerWorkDict[id].ToStop = true;
                }
            }
        }
    }
}
