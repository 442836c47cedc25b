/*
 * Appends one sample row per call, stamped with local time from DateTime.Now rather than UTC.
 */
using SqlSugar;
using System;
using LineData.Models;

namespace LineData
{
    public class SampleData : DataBase
    {
        /// <summary>Records a device sample (0 weight, 1 speed, 4/5 valve).</summary>
        public static void Add(int type, int no, double value, string text)
        {
            GetDb().Insertable(new SampleModel { Type = type, No = no, Value = value, Text = text, CreateTime = DateTime.Now }).ExecuteCommand();
        }
    }
}
