/*
 * Runs a static monitor loop about once per second that pushes stored settings to devices and
 * checks registration. A round counter cycles from 0 to 3599 and schedules the periodic work.
 * Stored stir states are re-sent until each group succeeds or a time limit passes. Tower valves
 * are set every 10 rounds, high-low readings are requested at offset 5, the restart hour is
 * checked every 30 rounds and registration every 60. Each pass stores the current time as
 * RUN_TIME, and Init reads it back on the next start as the time of the previous run; Init must
 * run before Start.
 */
using System;
using System.Text;
using System.Threading;

namespace LineCore
{
    public class MonitorManager
    {
        static Thread mThread;
        static bool mIsRun = false;

        /// <summary>
        /// mRound wraps to 0 on reaching 3600, which is divisible by 10, 30 and 60, so the modulo
        /// schedules stay aligned across the wrap.
        /// </summary>
        public const int ROUND_MAX = 3600;
        static int mRound = 0;

        /// <summary>
        /// All four start false, so the first passes after start try to restore every saved stir
        /// state.
        /// </summary>
        static bool mIsKeepAscentOk;
        static bool mIsKeepFermentOk;
        static bool mIsKeepPicklingOk;
        static bool mIsKeepDosingOk;

        /// <summary>
        /// Set by Init from the stored RUN_TIME and refreshed on each restore attempt.
        /// </summary>
        static DateTime mLastTime;

        /// <summary>
        /// The public key used to decrypt the stored registration data.
        /// </summary>
        const string PUBLIC_KEY =
@"-----BEGIN PUBLIC KEY-----
MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQC6lV2fQb3d5bbElz89KTITEBhy
vTGc8UabdA6/FsJwXDiQqZWJATG/9HGMEu7bdxDjuWct9XCTx5Up/HeDvJSwocUf
aHbahuFS4FiJkBCTBU9XQ1eaTI/rt6Y7kirsf1hdPkwhBJ+0aZ6E2GGAg66cTr2M
0gBqzWjEwNWe1ADRJQIDAQAB
-----END PUBLIC KEY-----";

        private static void task()
        {
            try
            {
                while (mIsRun)
                {
                    mRound++;
                    if (mRound == ROUND_MAX)
                    {
                        mRound = 0;
                    }
                    // Restoring runs only while some group has not yet succeeded.
                    if (!mIsKeepAscentOk || !mIsKeepFermentOk || !mIsKeepPicklingOk || !mIsKeepDosingOk)
                    {
                        int keepLimit = int.Parse(LineData.ConfigData.GetOne("STIR_KEEP_LIMIT"));
                        // For example, with STIR_KEEP_LIMIT 30 and a last run 45 minutes ago, the
                        // CloseAllStir calls run instead of a restore and all groups are marked
                        // done; within 30 minutes, the stored states are replayed.
                        if ((DateTime.Now - mLastTime).TotalMinutes > keepLimit)
                        {
                            LineData.AscentData.CloseAllStir();
                            LineData.FermentData.CloseAllStir();
                            LineData.PicklingData.CloseAllStir();
                            LineData.DosingData.CloseAllStir();
                            mIsKeepAscentOk = true;
                            mIsKeepDosingOk = true;
                            mIsKeepFermentOk = true;
                            mIsKeepPicklingOk = true;
                        }
                        else
                        {
                            // The time is refreshed before each attempt, so retries continue while
                            // passes stay within the limit of one another.
                            mLastTime = DateTime.Now;
                            if(!mIsKeepAscentOk)
                            {
                                mIsKeepAscentOk = KeepAscent();
                            }
                            if (!mIsKeepFermentOk)
                            {
                                mIsKeepFermentOk = KeepFerment();
                            }
                            if (!mIsKeepPicklingOk)
                            {
                                mIsKeepPicklingOk = KeepPickling();
                            }
                            if (!mIsKeepDosingOk)
                            {
                                mIsKeepDosingOk = KeepDosing();
                            }
                        }
                    }

                    if (mRound % 10 == 0)
                    {
                        // With the charge switch on and any meal running, the tower valves are
                        // left alone; otherwise they are forced to their stored status.
                        bool isChargeOpen = bool.Parse(LineData.ConfigData.GetOne("CHARGE_SWITCH"));
                        bool isMeal = false;
                        if(isChargeOpen)
                        {
                            foreach (var item in MealManager.Tasks)
                            {
                                if(item.Value.IsMealRunning())
                                {
                                    isMeal = true;
                                    break;
                                }
                            }
                        }
                        if(!isChargeOpen || !isMeal)
                        {
                            KeepTower();
                        }
                    }
                    if(mRound % 10 == 5)
                    {
                        UpdateHighLow();
                    }
                    if(mRound % 30 == 0)
                    {
                        //重启主机
                        if (DateTime.Now.Hour == RestartHour)
                        {
                            if (DateTime.Now.Minute == 0)
                            {
                                Thread thread = new Thread(new ThreadStart(() => {
                                    LineData.LogData.Add("RUN", 0, "重启主机");
                                    LineData.ConfigData.UpdateValue("RESTART_MAIN", true.ToString());
                                    LogicApi.MainRestart();
                                }));
                                thread.Start();
                            }
                        }
                    }
                    if(mRound % 60 == 0)
                    {
                        NetManager.UpdateRegister();
                        CheckRegister();
                    }
                    // Written on every pass; Init parses it back with DateTime.Parse, so this
                    // format has to stay parseable.
                    LineData.ConfigData.UpdateValue("RUN_TIME", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    Thread.Sleep(1000);
                }
            }
            catch(Exception ex)
            {
                if(mIsRun)
                {
                    // Any exception ends the loop for good, and Start has to be called again.
                    mIsRun = false;
                    LineData.LogData.Add("RUN", 0, "Monitor task:" + ex.Message);
                }
            }
        }

        public static int RestartHour { get; set; }

        public static void Init()
        {
            // Throws if either setting is missing or unparseable, so RUN_TIME must already hold a
            // date.
            RestartHour = int.Parse(LineData.ConfigData.GetOne("RESTART_HOUR"));
            mLastTime = DateTime.Parse(LineData.ConfigData.GetOne("RUN_TIME"));
            CheckRegister();
        }

        public static void Start()
        {
            if(!mIsRun)
            {
                mIsRun = true;
                mThread = new Thread(new ThreadStart(task));
                mThread.Start();
            }
        }

        public static void Stop()
        {
            mIsRun = false;
            if (mThread != null)
            {
                mThread.Abort();
            }
        }

        public static bool KeepAscent()
        {
            bool isOk = true;
            var models = LineData.AscentData.GetList();
            foreach (var item in models)
            {
                // Rows without a main board or stir number are skipped, and a status other than 1
                // or 0 is left untouched.
                if(item.MainId > 0 && item.StirNum > 0)
                {
                    if(item.StirStatus == 1)
                    {
                        // && short-circuits, so after the first failed valve call the later stirs
                        // in the list are not sent; they are retried on the next pass.
                        isOk = isOk && DeviceManager.Mains[item.MainId].OpenValve((UInt16)item.StirNum);
                    }
                    else if(item.StirStatus == 0)
                    {
                        isOk = isOk && DeviceManager.Mains[item.MainId].CloseValve((UInt16)item.StirNum);
                    }
                }
            }
            return isOk;
        }

        public static void KeepTower()
        {
            var models = LineData.TowerData.GetList(null);
            foreach (var item in models)
            {
                if (item.MainId > 0 && item.OutNum > 0)
                {
                    // Unlike the stir methods, any status other than 1 closes the valve, and the
                    // results are ignored.
                    if (item.Status == 1)
                    {
                        DeviceManager.Mains[item.MainId].OpenValve((UInt16)item.OutNum);
                    }
                    else
                    {
                        DeviceManager.Mains[item.MainId].CloseValve((UInt16)item.OutNum);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same rule as KeepAscent, for ferment records.
        /// </summary>
        public static bool KeepFerment()
        {
            bool isOk = true;
            var models = LineData.FermentData.GetList();
            foreach (var item in models)
            {
                if (item.MainId > 0 && item.StirNum > 0)
                {
                    if (item.StirStatus == 1)
                    {
                        isOk = isOk && DeviceManager.Mains[item.MainId].OpenValve((UInt16)item.StirNum);
                    }
                    else if (item.StirStatus == 0)
                    {
                        isOk = isOk && DeviceManager.Mains[item.MainId].CloseValve((UInt16)item.StirNum);
                    }
                }
            }
            return isOk;
        }


        /// <summary>
        /// Follows the same rule as KeepAscent, for dosing records.
        /// </summary>
        public static bool KeepDosing()
        {
            bool isOk = true;
            var models = LineData.DosingData.GetList();
            foreach (var item in models)
            {
                if (item.MainId > 0 && item.StirNum > 0)
                {
                    if (item.StirStatus == 1)
                    {
                        isOk = isOk && DeviceManager.Mains[item.MainId].OpenValve((UInt16)item.StirNum);
                    }
                    else if (item.StirStatus == 0)
                    {
                        isOk = isOk && DeviceManager.Mains[item.MainId].CloseValve((UInt16)item.StirNum);
                    }
                }
            }
            return isOk;
        }


        /// <summary>
        /// Follows the same rule as KeepAscent, for pickling records.
        /// </summary>
        public static bool KeepPickling()
        {
            bool isOk = true;
            var models = LineData.PicklingData.GetList();
            foreach (var item in models)
            {
                if (item.MainId > 0 && item.StirNum > 0)
                {
                    if (item.StirStatus == 1)
                    {
                        isOk = isOk && DeviceManager.Mains[item.MainId].OpenValve((UInt16)item.StirNum);
                    }
                    else if (item.StirStatus == 0)
                    {
                        isOk = isOk && DeviceManager.Mains[item.MainId].CloseValve((UInt16)item.StirNum);
                    }
                }
            }
            return isOk;
        }

        public static void CheckRegister()
        {
            var model = GetRegisterInfo();
            // An empty account matches any user name; a different account fails. An empty model
            // from a failed decrypt has a null RegisterDate, which Convert.ToDateTime turns into
            // DateTime.MinValue, so the date check then marks the installation unregistered.
            if (!(string.IsNullOrEmpty(model.NetAccount) || model.NetAccount == LineData.ConfigData.GetOne("NET_USERNAME")))
            {
                CoreManager.IsRegister = false;
            }
            else if (DateTime.Now >= Convert.ToDateTime(model.RegisterDate))
            {
                CoreManager.IsRegister = false;
            }
            else
            {
                CoreManager.IsRegister = true;
            }
        }

        /// <summary>
        /// Returns an empty model on any decrypt or parse failure, never null (BouncyCastle 2
        /// decrypts empty data to an empty text, which parses to null).
        /// </summary>
        public static RegisterModel GetRegisterInfo()
        {
            RegisterModel model = new RegisterModel();
            try
            {
                string xx = LineData.ConfigData.GetOne("REGISTER_DATA");
                // The stored value is Base64 ciphertext, and decrypting it with the public key
                // yields UTF-8 JSON.
                byte[] bs = RsaHelper.decryptByPublicKey(xx, PUBLIC_KEY);
                string ss = System.Text.Encoding.UTF8.GetString(bs);
                model = Newtonsoft.Json.JsonConvert.DeserializeObject<RegisterModel>(ss) ?? model;
            }
            catch (Exception)
            {
            }
            return model;
        }

        public static void UpdateHighLow()
        {
            var models = LineData.AscentData.GetList();
            foreach (var item in models)
            {
                if(item.HighLow > 0)
                {
                    // Only ascent records with HighLow above zero request a reading from their
                    // main board.
                    DeviceManager.Mains[item.MainId].GetHighLow();
                }
            }
        }
    }
}
