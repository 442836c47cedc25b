/*
 * Plain field-only classes that ZenvovanManager serializes with Newtonsoft.Json as the data part
 * of each report, so every public field name becomes a JSON property name exactly as written.
 * TowerModel and RunModel carry their lists as an already serialized JSON string, so the platform
 * receives that nested JSON as text.
 */
using System.Collections.Generic;

// Reports sent to the Zenvovan platform; field names are the JSON names.
namespace LineZenvovan.Models
{
    public class TowerModel
    {
        // JSON of List<TowerDataModel>
        public string data;
    }

    public class TowerDataModel
    {
        public int no;
        public double weight;
        public bool connected;
        public bool fault;
    }

    public class RunModel
    {
        // JSON of List<RunDataModel>
        public string meal;
        public bool error;
    }

    public class RunDataModel
    {
        public int group;
        public bool fault;
        public bool alarm;
    }

    public class HouseModel
    {
        public string houseName, houseNum;
        public int fieldNum, pigNum, pigDay, dayWater, dayFeed;
        public List<string> fieldNumList = new List<string>();
        public List<string> fieldPigNum = new List<string>();
        public List<string> fieldDayFeedList = new List<string>();
        public List<string> fieldDayWaterList = new List<string>();
        public List<string> dayFeedStandard = new List<string>();
        /// <summary>
        /// Unlike the lists above it has no initializer, so it stays null and is sent as JSON null
        /// until a provider fills it.
        /// </summary>
        public List<string> feedDefaultTime;
    }

    public class SmartModel
    {
        public List<string> standardDay = new List<string>();
        public List<string> standardFeed = new List<string>();
    }

    public class WBaseModel
    {
        public string supplier, model, fwVersion, reportTime;
    }
}
