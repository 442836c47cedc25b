using SqlSugar;
using System;

namespace LineData
{
    public partial class DataManager
    {

        public static string Filename = AppDomain.CurrentDomain.BaseDirectory + "line3.db";


        /// <summary>
        /// Depends on Filename being initialized first; static field initializers run in textual
        /// order, so moving this above Filename would leave it null.
        /// </summary>
        public static string ConnectString = "Data Source = " + Filename + "; Version=3;";


        public static SqlSugarClient GetDb()
        {
            // IsAutoCloseConnection closes the connection after each operation, so callers need
            // not dispose the client.
            SqlSugarClient client = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = DataManager.ConnectString,
                DbType = DbType.Sqlite,
                IsAutoCloseConnection = true
            });


            return client;
        }
    }
}
