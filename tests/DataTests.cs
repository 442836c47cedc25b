/*
 * Checks the data layer on a fresh database in each test. It covers table creation and seeding,
 * that a second InitDatabase changes no row counts, and the upgrade path that restores removed
 * config keys and valves. It also covers meal-to-branch relations, tower-tank relations,
 * newest-first log paging, valve renumbering and the feed curve. The count helper gives the row
 * count of a model known only as a Type, so the init test can compare every table in one loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LineData;
using LineData.Models;
using SqlSugar;
using Xunit;

namespace LineMaster.Tests
{
    /// <summary>The data layer on a new temp database file per test.</summary>
    [Collection("Static")]
    public class DataTests : TempDbTest
    {
        public DataTests() : base("linedata_")
        {
        }

        private static int count(Type model)
        {
            // Queryable is generic, so reflection builds Queryable<model> on the shared client.
            // Count is then called by name on the returned query, which gives that table's row
            // count.
            var q = typeof(SqlSugarClient).GetMethod("Queryable").MakeGenericMethod(model).Invoke(DataManager.GetDb(), null);
            return (int)q.GetType().GetMethod("Count").Invoke(q, null);
        }

        [Fact]
        public void InitDatabase_NewFile_HasEveryTableAndSeeds_AndOpensAgain()
        {
            // Every type in the models assembly that carries SugarTable is taken as a table, so
            // adding or removing such a model changes the expected 24.
            var models = typeof(ConfigModel).Assembly.GetTypes().Where(t => t.GetCustomAttributes(typeof(SugarTable), false).Length > 0).ToList();
            Assert.Equal(24, models.Count);
            var before = models.ToDictionary(t => t, count);
            Assert.Equal("30", ConfigData.GetOne("WATER_SPEED"));
            Assert.False(bool.Parse(ConfigData.GetOne("MODE_TEST")));
            Assert.Equal(21, before[typeof(ValveModel)]);
            Assert.NotEmpty(OptData.GetList(OptGroup.Charge.Code, 1));

            // A second init on the existing file must leave every table's row count as it was, so
            // seeding must not add rows again.
            DataManager.InitDatabase();
            Assert.All(models, t => Assert.Equal(before[t], count(t)));
        }

        [Fact]
        public void InitDatabase_OlderFile_UpgradeAddsMissingKeysAndValves()
        {
            var db = DataManager.GetDb();
            // Removing two config keys and every valve makes the file look older. Init then has to
            // add back the missing keys, all 21 valves and the current version number.
            db.Deleteable<ConfigModel>().Where(t => t.Code == "BRANCH_VIEW" || t.Code == "VERSON_NO").ExecuteCommand();
            db.Deleteable<ValveModel>().ExecuteCommand();

            DataManager.InitDatabase();

            Assert.Equal("0", ConfigData.GetOne("BRANCH_VIEW"));
            Assert.Equal(21, ValveData.GetList().Count);
            Assert.Equal(DataManager.VERSON_NO.ToString(), ConfigData.GetOne("VERSON_NO"));
        }

        [Fact]
        public void Meal_BranchRelation_SavedAndReadBack()
        {
            int tg = DataManager.GetDb().Insertable(new TankGroupModel { No = 1 }).ExecuteReturnIdentity();
            int bg = DataManager.GetDb().Insertable(new BranchGroupModel { No = 1, TankGroupId = tg }).ExecuteReturnIdentity();
            var ids = Enumerable.Range(1, 3).Select(i => BranchData.AddOne(new BranchModel { No = i, GroupId = bg, FieldList = { new FieldInfo { No = 1, Num = 10 } } })).ToList();
            int meal = MealData.AddOne(new MealModel { TankGroupId = tg, DayCount = 3 });
            int meal2 = MealData.AddOne(new MealModel { TankGroupId = tg });
            // The meal takes the first and third branches with day counts 5 and 6 and percents 80
            // and 90. The second meal takes only the first branch.
            MealData.UpdateBranchRelation(meal, new List<int> { ids[0], ids[2] }, new List<int> { 5, 6 }, new List<int> { 80, 90 });
            MealData.UpdateBranchRelation(meal2, new List<int> { ids[0] }, new List<int> { 1 }, new List<int> { 100 });

            var all = BranchData.GetListByMeal(meal);
            // The middle branch is not in the meal, and it reads the meal's DayCount of 3 and a
            // Percent of 100. The first branch counts two meals, since both meals relate it.
            Assert.Equal(new[] { true, false, true }, all.Select(b => b.IsMeal));
            Assert.Equal(new[] { 5, 3, 6 }, all.Select(b => b.DayCount));
            Assert.Equal(new[] { 80, 100, 90 }, all.Select(b => b.Percent));
            Assert.Equal(new[] { 2, 1, 1 }, all.Select(b => b.MealCount));
            Assert.Equal(bg, all[0].Group.Id);
            Assert.Equal(10, all[0].FieldList.Single().Num);
            Assert.Equal(2, BranchData.GetListForMeal(meal).Count);

            // Deleting the second meal removes its relation, so the first branch's meal count
            // falls from 2 to 1.
            MealData.DeleteOne(meal2);
            Assert.Equal(1, BranchData.GetListByMeal(meal)[0].MealCount);
        }

        [Fact]
        public void Tower_TanksAndCheckedTower()
        {
            var db = DataManager.GetDb();
            int tank = db.Insertable(new TankModel { No = 1, GroupId = 1 }).ExecuteReturnIdentity();
            int t1 = db.Insertable(new TowerModel { No = 1 }).ExecuteReturnIdentity();
            int t2 = db.Insertable(new TowerModel { No = 2 }).ExecuteReturnIdentity();
            db.Insertable(new List<TowerTankRelation> { new TowerTankRelation { TowerId = t1, TankId = tank }, new TowerTankRelation { TowerId = t2, TankId = tank, IsChecked = 1 } }).ExecuteCommand();
            db.Insertable(new AscentModel { No = 1, TankId = tank }).ExecuteCommand();

            // Both towers come back in the order t1, t2. The checked tower is the one whose
            // relation has IsChecked 1, and a tank with no relation gets null. A list holding the
            // tank's GroupId 1 returns both towers, and a list holding 2 returns none.
            Assert.Equal(new[] { t1, t2 }, TowerData.GetByTank(tank).Select(t => t.Id));
            Assert.Equal(t2, TowerData.GetByChecked(tank).Id);
            Assert.Null(TowerData.GetByChecked(tank + 1));
            Assert.Equal(tank, TowerData.GetTanks(t1).Single().Id);
            Assert.Equal(2, TowerData.GetList(new List<int> { 1 }).Count);
            Assert.Empty(TowerData.GetList(new List<int> { 2 }));
            // The tank is read with the ascent inserted above and with no ferment, since none was
            // inserted.
            var read = TankData.GetList().Single();
            Assert.NotNull(read.Ascent);
            Assert.Null(read.Ferment);
        }

        [Fact]
        public void Log_PagesNewestFirst_ByGroup()
        {
            for (int i = 1; i <= 5; i++)
            {
                LogData.Add("RUN", 0, "r" + i);
            }
            LogData.Add("USER", 0, "u");

            Assert.Equal(5, LogData.GetCount("RUN"));
            // Pages count from 1 with size 2, newest first: page 1 is r5 and r4, page 2 is r3 and
            // r2, and page 3 holds only r1.
            Assert.Equal(new[] { "r3", "r2" }, LogData.GetPage("RUN", 2, 2).Select(t => t.Text));
            Assert.Equal(new[] { "r1" }, LogData.GetPage("RUN", 3, 2).Select(t => t.Text));
            // DeleteGroup clears only the named group, so the USER entry stays.
            LogData.DeleteGroup("RUN");
            Assert.Equal(0, LogData.GetCount("RUN"));
            Assert.Equal(1, LogData.GetCount("USER"));
        }

        [Fact]
        public void Valve_UpdateNum_SwapsNumbers()
        {
            ValveData.UpdateNum("MAIN_IN", 6);
            var nums = ValveData.GetAll();
            Assert.Equal(6u, nums["MAIN_IN"]);
            Assert.Equal(1u, nums["PIPE_START"]);
            Assert.Equal(2u, nums["MAIN_OUT"]);
        }

        [Fact]
        public void Feed_WeightOfDay_FromSeededCurve()
        {
            Assert.Equal(600, FeedData.GetWeigh(25));
            Assert.Equal(0, FeedData.GetWeigh(-3));
            // Day 1000 gives 3000 and a negative day gives 0.
            Assert.Equal(3000, FeedData.GetWeigh(1000, "NORMAL"));

            FeedData.Import(25, 999, "NORMAL");
            // The value imported for day 25 is what day 26 reads. Default restores the seeded
            // curve of 19 rows, so day 26 reads 600 again.
            Assert.Equal(999, FeedData.GetWeigh(26));
            FeedData.Default("NORMAL");
            Assert.Equal(600, FeedData.GetWeigh(26));
            Assert.Equal(19, FeedData.GetList("NORMAL").Count);
        }
    }
}
