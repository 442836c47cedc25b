/*
 * Stores program settings as text key-value rows in ConfigModel. Init seeds any key missing from
 * the defaults table, GetOne and the other reads return raw text that callers parse, and
 * UpdateValue writes invariant-culture text, adding the row when the key is new. The feed plan is
 * kept as JSON under FEED_CONFIG and read back by GetFeed.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using LineData.Models;
using Newtonsoft.Json;

namespace LineData
{
    public class ConfigData : DataBase
    {
        /// <summary>Key of the FeedConfig (JSON) that GetFeed reads.</summary>
        public const string FEED_CONFIG = "FEED_CONFIG";

        /// <summary>
        /// Every key the program reads, with its default. Bools "True"/"False", numbers invariant.
        /// Where the code shows no value, a plain one is chosen.
        /// </summary>
        private static Dictionary<string, string> defaults()
        {
            // Built fresh on each call, so RUN_TIME holds the time of that call; Init stores it
            // only when the key is first added.
            return new Dictionary<string, string>
            {
                { "MODE_STATISTICS", "False" }, { "MODE_ERROR", "False" }, { "MODE_DEBUG", "False" }, { "MODE_TEST", "False" },
                { "ZENVOVAN_UP", "False" }, { "ZENVOVAN_NUM", "1" }, { "ZENVOVAN_ADDR", "127.0.0.1:8091" },
                { "NET_URL", "http://127.0.0.1:8090/" }, { "NET_USERNAME", "" }, { "REGISTER_DATA", "" },
                { "RESTART_MAIN", "False" }, { "RESTART_SUSPEND", "False" }, { "RENEW_TIME", "24" }, { "RESTART_HOUR", "-1" },
                { "RUN_TIME", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") }, { "STIR_KEEP_LIMIT", "30" }, { "CHARGE_SWITCH", "False" },
                { "ERROR_MAIN", "0" }, { "ERROR_PORT", "0" },
                { "WATER_SPEED", "30" }, { "BACK_SPEED", "30" }, { "CLEAR_SPEED", "30" }, { "DRAIN_SPEED", "30" }, { "FERMENT_SPEED", "30" }, { "DOSING_SPEED", "30" },
                { "UNIT_WATER_WEIGHT", "0" }, { "ASCENT_WATER_OUT_WEIGHT", "0" }, { "LAST_FEED_WEIGHT", "0" }, { "LAST_WATER_WEIGHT", "0" },
                { "CHARGE_FLY", "0" }, { "CLEAR_FLY", "0" }, { "CLEAR_BACK", "0" }, { "CLEAR_MIN", "0" }, { "OUT_PIPE_LEN", "0" },
                { "MAX_WEIGHT", "1000" }, { "ASCENT_MAX_WEIGHT", "1000" },
                { "DOSING_FERMENT", "False" }, { "FERMENT_AUTO_STIR", "" }, { "ADD_HOT", "False" }, { "PRE_STIR", "False" }, { "MEAL_WATER", "False" },
                { "MANY_BRANCH", "False" }, { "WITH_OUT_FEED", "False" }, { "MIN_SCALE", "1" }, { "PUSH_STYLE", "0" }, { "ADD_ASCENT", "False" },
                { "BRANCH_SUB", "False" }, { "BRANCH_SWITCH", "False" }, { "BRANCH_SUB_STATUS", "0" }, { "BRANCH_VIEW", "0" }, { "TIP_UNIT", "" },
                { "VIEW_SCALE", "1" }, { "FEED_STYLE", "0" }, { "MEAL_EXPORT_TYPE", "3" }, { "MAKE_FERMENT_CHARGE", "False" }, { "FORAGE_WEIGHT", "0" },
                { "SETTING_PWD", "8888" }, { "MEAL_CAN_RUN", "True" },
                { "WATER_ALARM", "120" }, { "FERMENT_ALARM", "120" }, { "DOSING_ALARM", "120" }, { "CHARGE_ALARM", "120" }, { "PUSH_ALARM", "120" },
                { "FEED_ALARM", "120" }, { "WATER_OUT_ALARM", "120" }, { "DRAIN_ALARM", "120" }, { "CLEAN_ALARM", "120" }, { "ALARM_WEIGHT", "0.5" },
                { "ASCENT_SPEED", "30" }, { "SUPPLY_SPEED", "30" },
                { FEED_CONFIG, JsonConvert.SerializeObject(defaultFeed()) },
            };
        }

        /// <summary>A plain feed plan in kg: 2 growing, 2.5 before birth, 3 + 0.2 a day + 0.5 a piglet over 7 after birth.</summary>
        private static FeedConfig defaultFeed()
        {
            // Partum holds 29 rows, day 0 to 28, each of 7 values, n 0 to 6.
            var feed = new FeedConfig { Normal = 2, Partum = new double[29][] };
            for (int i = 0; i < 7; i++)
            {
                feed.Pregnant[i] = 2.5;
            }
            for (int day = 0; day < 29; day++)
            {
                feed.Partum[day] = new double[7];
                for (int n = 0; n < 7; n++)
                {
                    // Each value grows 0.2 kg a day and 0.5 kg per step of n, capped at 9: day 10,
                    // n 3 gives 3 + 2 + 1.5 = 6.5, while day 28, n 6 gives 11.6 and is cut to 9.
                    feed.Partum[day][n] = Math.Min(3 + 0.2 * day + 0.5 * n, 9);
                }
            }
            return feed;
        }

        /// <summary>Adds every default key the table does not hold yet.</summary>
        public static void Init()
        {
            var db = GetDb();
            // Only keys are compared, so a key already present keeps its stored value even when
            // the default differs.
            var have = db.Queryable<ConfigModel>().ToList().Select(t => t.Code).ToList();
            var list = defaults().Where(t => !have.Contains(t.Key)).Select(t => new ConfigModel { Code = t.Key, Value = t.Value }).ToList();
            db.Insertable(list).ExecuteCommand();
        }

        /// <summary>The value of a key, or null when the key is missing.</summary>
        public static string GetOne(string key)
        {
            // Callers that split or parse the result need the key to exist; Init adds every
            // default key.
            var model = GetDb().Queryable<ConfigModel>().Where(t => t.Code == key).First();
            return model == null ? null : model.Value;
        }

        public static Dictionary<string, object> GetAll()
        {
            // Every value comes back as its stored string, boxed as object; nothing is parsed.
            return GetDb().Queryable<ConfigModel>().ToDictionary(it => it.Code, it => (object)it.Value);
        }

        public static Dictionary<string, object> GetByKeys(List<string> keys)
        {
            // Keys that are not stored are simply absent from the result.
            return GetDb().Queryable<ConfigModel>().Where(t => keys.Contains(t.Code)).ToDictionary(it => it.Code, it => (object)it.Value);
        }

        /// <summary>Stores value as text (bools True/False, numbers invariant); a missing key is added.</summary>
        public static void UpdateValue(string key, object value)
        {
            var db = GetDb();
            // Invariant culture keeps decimals with a dot whatever the machine's settings: 0.5
            // becomes "0.5" and true becomes "True".
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            // ExecuteCommand returns the number of rows changed; 0 means no row holds the key, so
            // it is inserted instead.
            if (db.Updateable<ConfigModel>(new Dictionary<string, object> { { "Value", text } }).Where(t => t.Code == key).ExecuteCommand() == 0)
            {
                db.Insertable(new ConfigModel { Code = key, Value = text }).ExecuteCommand();
            }
        }

        /// <summary>The feed plan stored under FEED_CONFIG.</summary>
        public static FeedConfig GetFeed()
        {
            string json = GetOne(FEED_CONFIG);
            // A null or empty stored value falls back to the built-in plan without saving it.
            return string.IsNullOrEmpty(json) ? defaultFeed() : JsonConvert.DeserializeObject<FeedConfig>(json);
        }
    }
}
