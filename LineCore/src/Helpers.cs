/*
 * Two best-effort file writers under the application base directory. MealLog appends one
 * timestamped line to a meal log file. CollectContext writes a JSON snapshot of a MealContext into
 * a new file named after the current time. Both swallow every exception, so a write failure never
 * reaches the caller.
 */
using LineMeal;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Collections.Generic;

namespace LineCore
{
    public class Helpers
    {
        public static void MealLog(string log)
        {
            try
            {
                string file = AppDomain.CurrentDomain.BaseDirectory + "log_meal.txt";
                List<string> lines = new List<string>();
                // Each entry is the local time in the current culture's format, a dash, then the
                // text.
                lines.Add(string.Format("{0}-{1}",DateTime.Now.ToLocalTime().ToString(),log));
                File.AppendAllLines(file, lines);
            }
            catch(Exception)
            {
            }
        }

        public static void CollectContext(MealContext context)
        {
            try
            {
                string dirPath = AppDomain.CurrentDomain.BaseDirectory + "statistics ";
                if(!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }
                // The file name has second precision, so two snapshots taken in the same second
                // use the same path and the later one overwrites the earlier.
                using (StreamWriter writer = new StreamWriter(dirPath + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt"))
                {
                    writer.Write(JsonConvert.SerializeObject(context));
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
