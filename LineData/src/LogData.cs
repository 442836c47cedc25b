/*
 * Writes and pages log lines kept in one table, split into groups by the LogGroup text.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using LineData.Models;

namespace LineData
{
    public class LogData : DataBase
    {
        /// <summary>Adds a log line to a group (RUN, USER, DEVICE, ALARM).</summary>
        public static void Add(string group, int type, string text)
        {
            // CreateTime is set here to the moment of the call.
            GetDb().Insertable(new LogModel { LogGroup = group, Type = type, Text = text, CreateTime = DateTime.Now }).ExecuteCommand();
        }

        /// <summary>One page (from 1) of a group's lines, newest first.</summary>
        public static List<LogModel> GetPage(string group, int pageIndex, int pageSize)
        {
            // Pages count from 1 over the newest-first order. With 45 lines and pageSize 20, page
            // 1 holds the 20 newest and page 3 the 5 oldest; GetCount gives the 45 needed to work
            // out the page count.
            return GetDb().Queryable<LogModel>().Where(t => t.LogGroup == group).OrderBy(t => t.Id, OrderByType.Desc).ToPageList(pageIndex, pageSize);
        }

        public static int GetCount(string group)
        {
            return GetDb().Queryable<LogModel>().Where(t => t.LogGroup == group).Count();
        }

        public static void DeleteGroup(string group)
        {
            GetDb().Deleteable<LogModel>().Where(t => t.LogGroup == group).ExecuteCommand();
        }
    }
}
