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


        /// <summary>
        /// The client of the calling thread's open transaction. GetDb hands it out, so the data
        /// classes' statements between BeginTran and CommitTran or RollbackTran join it.
        /// </summary>
        [ThreadStatic]
        static SqlSugarClient mTranDb;

        public static SqlSugarClient GetDb()
        {
            if (mTranDb != null)
            {
                return mTranDb;
            }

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

        public static void BeginTran()
        {
            var db = GetDb();
            db.Ado.BeginTran();
            mTranDb = db;
        }

        public static void CommitTran()
        {
            var db = mTranDb;
            mTranDb = null;
            db.Ado.CommitTran();
        }

        /// <summary>Rolls back the calling thread's open transaction; without one it does nothing.</summary>
        public static void RollbackTran()
        {
            var db = mTranDb;
            mTranDb = null;
            if (db != null)
            {
                db.Ado.RollbackTran();
            }
        }
    }
}
