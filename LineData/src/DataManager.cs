/*
 * Sets up the SQLite database: InitDatabase checks whether the file already exists, creates or
 * extends the tables for the models, seeds default data only for a new file, then runs Upgrade.
 * Upgrade compares the stored version with VERSON_NO and, when behind, reseeds config, adds the
 * valve table and records the new version.
 */
using LineData.Models;
using SqlSugar;
using System;
using System.IO;

namespace LineData
{
    public partial class DataManager
    {
        /// <summary>
        /// Raising this number makes the next InitDatabase call run Upgrade once on existing files.
        /// </summary>
        public const int VERSON_NO = 78;



        /// <summary>
        /// 初始化数据库
        /// </summary>
        public static void InitDatabase()
        {
            // The existence check must come before InitTables opens and writes the database, or a
            // new file would look existing and miss seeding.
            bool t = true;
            if (!File.Exists(Filename))
            {
                t = false;
            }
            var db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConnectString,
                DbType = DbType.Sqlite,
                IsAutoCloseConnection = true,
                InitKeyType = InitKeyType.Attribute
            });
            db.CodeFirst.InitTables(
                typeof(ConfigModel),
                typeof(ComModel),
                typeof(TankModel),
                typeof(FeedModel),
                typeof(BranchModel),
                typeof(MealModel),
                typeof(MealBranchRelation),
                typeof(OptModel),
                typeof(MealHistoryModel),
                typeof(LogModel),

                // 以下是新加入的数据表
                typeof(ForageModel),
                typeof(AscentModel),
                typeof(FermentModel),
                typeof(DosingModel),
                typeof(PicklingModel),
                typeof(MealDataModel),

                typeof(TankGroupModel),
                typeof(BranchGroupModel),

                typeof(TowerModel),
                typeof(TowerTankRelation),
                typeof(BranchSwitchModel),

                typeof(SampleModel),
                typeof(BranchSubModel)
                );
            if (!t)
            {
                // Seeding runs only for a new file; existing files are brought up to date through
                // Upgrade.
                ConfigData.Init();
                FeedData.Init();
                OptData.Init();
            }
            Upgrade();
        }

        /// <summary>
        /// Brings an older file up to VERSON_NO (kept in config under that name). InitTables has
        /// already added missing tables and columns; this adds the config keys the file lacks and
        /// the valve table with its default rows.
        /// </summary>
        private static void Upgrade()
        {
            int version;
            // A missing or non-numeric value leaves version at 0, so the upgrade runs.
            int.TryParse(ConfigData.GetOne("VERSON_NO"), out version);
            if (version >= VERSON_NO)
            {
                return;
            }
            ConfigData.Init();
            GetDb().CodeFirst.InitTables(typeof(ValveModel));
            // Defaults go in only when the table is empty, so existing valve rows are kept.
            if (ValveData.GetList().Count == 0)
            {
                ValveData.Init();
            }
            // The version is written last, so if an earlier step throws, the next start retries
            // the upgrade.
            ConfigData.UpdateValue("VERSON_NO", VERSON_NO);
        }
    }
}
