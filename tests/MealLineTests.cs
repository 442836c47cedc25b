/*
 * Runs a whole meal end to end, with DeviceManager connected to the device simulator through
 * connection rows that point at its local ports. A background mover thread stands in for the tank.
 * Every 10 ms it reads the simulated main's valve states, moves the simulated scale up or down,
 * and records which board ports are open while the outlet is open. Once the job reaches its end,
 * context.Run closes the meal. The test then checks the logged phases, that every field was fed,
 * the field weights against their targets, the saved history and the start time the export writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using DeviceSimulator;
using LineCore;
using LineData;
using LineData.Models;
using LineDevice;
using LineMeal;
using NPOI.XSSF.UserModel;
using Xunit;
using static LineMaster.Tests.Meal;
using static LineMaster.Tests.Support;

namespace LineMaster.Tests
{
    /// <summary>
    /// One meal through MealManager's context on the device simulator, with no imitated weights:
    /// the simulated scale rises while the tank's water or cage valve is open and falls while its
    /// outlet is open, as a tank on the line would.
    /// </summary>
    [Collection("Static")]
    public class MealLineTests : TempDbTest
    {
        /// <summary>
        /// These are the valve numbers of the tank's water, outlet and cage valves, shared by the
        /// tank row and the mover. STEP is how far the scale moves in one 10 ms loop, at most about
        /// 5 per second while a valve stays open.
        /// </summary>
        private const ushort WATER = 1, OUT = 2, CAGE = 3;
        private const double STEP = 0.05;

        private readonly Simulator mSim = new Simulator();

        public MealLineTests() : base("linemealsim_")
        {
            mSim.Start();
        }

        public override void Dispose()
        {
            // The meal engine and the devices are stopped before the simulator they are connected
            // to, and only then is the base dispose called.
            MealManager.Stop();
            DeviceManager.Stop();
            mSim.Stop();
            base.Dispose();
        }

        private static int com(int comType, int port)
        {
            return DataManager.GetDb().Insertable(new ComModel { No = comType + 1, ComType = comType, ComStyle = 1, Ip = "127.0.0.1", Port = port }).ExecuteReturnIdentity();
        }

        [Fact]
        public void Meal_OnWeightsThatFollowTheValves_FeedsEveryField_AndExportsItsStart()
        {
            ConfigData.UpdateValue("UNIT_WATER_WEIGHT", 1);
            int main = com(0, mSim.Main.Port), board = com(1, mSim.Board.Port), scale = com(3, mSim.Scale.Port);
            var db = DataManager.GetDb();
            int group = db.Insertable(new TankGroupModel { No = 1, IsMeal = true }).ExecuteReturnIdentity();
            db.Insertable(new TankModel { No = 1, GroupId = group, GroupNo = 1, MainId = main, ScaleId = scale, WaterNum = WATER, OutNum = OUT, CageNum = CAGE, MaxWeight = 1000 }).ExecuteCommand();
            int branchGroup = db.Insertable(new BranchGroupModel { No = 1, TankGroupId = group, TankGroupNo = 1 }).ExecuteReturnIdentity();
            var fields = new[] { 10, 20 }.Select((num, j) => new LineData.FieldInfo { No = j + 1, Num = num, LineLen = 100, DeviceAddr = 1, DevicePort = (ushort)(j + 1) }).ToList();
            int branch = BranchData.AddOne(new BranchModel { No = 1, GroupId = branchGroup, BoardId = board, Birthday = BranchData.GetBirthday(30), MainLen = 100, FieldNum = 2, FieldList = fields });
            // StartTime 485 counts minutes after midnight: 8 × 60 + 5 gives the 08:05 the export
            // must show at the end.
            int meal = MealData.AddOne(new MealModel { TankGroupId = group, StartTime = 485, Scale = 3, Percent = 50, DayCount = 1 });
            MealData.UpdateBranchRelation(meal, new List<int> { branch }, new List<int> { 1 }, new List<int> { 100 });

            // The devices must connect and the single scale must register before OptParser and
            // MealManager.Init run, since the context read below comes from MealManager.Contexts.
            DeviceManager.Init();
            DeviceManager.ChangeCom();
            DeviceManager.Run();
            Assert.True(waitFor(() => !DeviceManager.IsFault && DeviceManager.Scales.Count == 1), "devices connect");
            OptParser.UpdateOpts();
            MealManager.Init();

            var fed = new HashSet<ushort>();
            bool moving = true;
            // An open water or cage valve raises the weight, and an open outlet lowers it, never
            // below 0. Both can act in the same loop. Board ports seen open while the outlet runs
            // count as fed. The thread is a background thread, and the finally below stops it.
            var mover = new Thread(() =>
            {
                double kg = 0;
                while (moving)
                {
                    if (mSim.Main.IsOpen(Tank.ADDR, WATER) || mSim.Main.IsOpen(Tank.ADDR, CAGE))
                    {
                        kg += STEP;
                    }
                    if (mSim.Main.IsOpen(Tank.ADDR, OUT))
                    {
                        kg = Math.Max(0, kg - STEP);
                        fed.UnionWith(fields.Select(f => f.DevicePort).Where(p => mSim.Board.IsOpen(1, p)));
                    }
                    mSim.SetScale(kg);
                    Thread.Sleep(10);
                }
            }) { IsBackground = true };
            mover.Start();
            var context = MealManager.Contexts[group];
            List<FieldAdvance> delivered;
            var phases = new List<string>();
            try
            {
                // Weights are not imitated, so the job sees only what the mover writes, and each
                // logged phase start is added to phases.
                Meal.started(context, false, phases.Add);
                var job = context.JobList[0];
                runUntil(job, () => job.Status == TankStatus.End, 150);
                // The field list is taken before context.Run, which ends the meal and saves the
                // history compared below.
                delivered = context.BranchAdvanceList[0].FieldList;
                context.Run();
            }
            finally
            {
                // Stops the mover even when the run fails, so no thread keeps writing the scale
                // after the test.
                moving = false;
            }

            Assert.Contains("<罐1" + Utils.GetTankStatus(TankStatus.Push) + ">", phases);
            Assert.Contains("<罐1" + Utils.GetTankStatus(TankStatus.Drain) + ">", phases);
            Assert.Equal(new ushort[] { 1, 2 }, fed.OrderBy(p => p));
            // Each field gets its mix, give or take what the scale moves between two readings.
            Assert.All(delivered, t => Assert.InRange(t.Weight, t.TotalWeight - 1000, t.TotalWeight + 1000));
            var history = Assert.Single(MealHistoryData.GetByDate(DateTime.Today, DateTime.Today.AddDays(1)));
            // History stores whole numbers, so each field weight is cast to int before comparing,
            // and the total is the cast of the sum.
            Assert.Equal(delivered.Select(t => (int)t.Weight), history.BranchList.Single().FieldList.Select(t => t.Weight));
            Assert.Equal((int)delivered.Sum(t => t.Weight), history.Weight);

            var book = new XSSFWorkbook();
            using (var export = new V3.Export())
            {
                // getTemplate is private, so reflection calls it to fill the workbook from the one
                // history record. The first data row's first cell must then hold today's date with
                // the meal's 08:05 start.
                typeof(V3.Export).GetMethod("getTemplate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(export, new object[] { book, 1, new List<MealHistoryModel> { history } });
            }
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd") + " 08:05", book.GetSheet("分餐数据").GetRow(1).GetCell(0).StringCellValue);
        }
    }
}
