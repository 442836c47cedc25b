/*
 * Reads and writes tank rows and the links from ascent, ferment, dosing and pickling rows to a
 * tank, which those rows hold in their own TankId column. GetList attaches the serving rows to
 * each tank, SaveLinks rewrites them, and ToDelete removes the tank, its tower links and every
 * serving link.
 */
using SqlSugar;
using System.Collections.Generic;
using System.Linq;
using LineData.Models;

namespace LineData
{
    public class TankData : DataBase
    {
        /// <summary>Tanks of a tank group (all when 0), with the ascent, ferment, dosing and pickling tanks that serve them.</summary>
        public static List<TankModel> GetList(int groupId = 0)
        {
            var db = GetDb();
            var q = db.Queryable<TankModel>();
            if (groupId > 0)
            {
                q = q.Where(t => t.GroupId == groupId);
            }
            var list = q.OrderBy("No").ToList();
            // Each serving table is loaded once and matched in memory rather than queried once per
            // tank.
            var ascents = db.Queryable<AscentModel>().ToList();
            // Ferments are ordered by No, so FermentList follows No and Ferment is the
            // lowest-numbered one. If ferments No 2 and No 5 serve a tank, Ferment is No 2.
            var ferments = db.Queryable<FermentModel>().OrderBy("No").ToList();
            var dosings = db.Queryable<DosingModel>().ToList();
            var picklings = db.Queryable<PicklingModel>().ToList();
            foreach (var tank in list)
            {
                // The ascent, dosing and pickling queries have no ordering, so if several rows
                // share a TankId, which one FirstOrDefault picks is not fixed.
                tank.Ascent = ascents.FirstOrDefault(t => t.TankId == tank.Id);
                tank.FermentList = ferments.Where(t => t.TankId == tank.Id).ToList();
                tank.Ferment = tank.FermentList.FirstOrDefault();
                tank.Dosing = dosings.FirstOrDefault(t => t.TankId == tank.Id);
                tank.Pickling = picklings.FirstOrDefault(t => t.TankId == tank.Id);
            }
            return list;
        }

        /// <summary>Whether another row (not excludeId) already has number no.</summary>
        public static bool ExistNo(int no, int excludeId)
        {
            return GetDb().Queryable<TankModel>().Where(t => t.No == no && t.Id != excludeId).Any();
        }

        public static int ToAdd(TankModel model)
        {
            return GetDb().Insertable(model).ExecuteReturnIdentity();
        }

        public static void ToEdit(TankModel model)
        {
            GetDb().Updateable(model).ExecuteCommand();
        }

        public static void ToDelete(int id)
        {
            GetDb().Deleteable<TankModel>().In(id).ExecuteCommand();
            // The tank's links go with it: its towers, and the tanks that served it.
            GetDb().Deleteable<TowerTankRelation>().Where(t => t.TankId == id).ExecuteCommand();
            // Passing zeros and an empty list clears TankId on every row that served this tank.
            SaveLinks(id, 0, new List<int>(), 0, 0);
        }

        /// <summary>Sets the ascent, ferment, dosing and pickling tanks that serve the tank (0 or empty: none).</summary>
        public static void SaveLinks(int tankId, int ascentId, List<int> fermentIds, int dosingId, int picklingId)
        {
            var db = GetDb();
            // Each kind is cleared first and set second. If ascent 3 serves tank 7 and stays
            // chosen, clearing and then setting keeps it linked, while the reverse order would
            // leave tank 7 with no ascent. A serving row has one TankId, so linking it here also
            // takes it from any tank it served before.
            db.Updateable<AscentModel>(link(0)).Where(t => t.TankId == tankId).ExecuteCommand();
            db.Updateable<AscentModel>(link(tankId)).Where(t => t.Id == ascentId).ExecuteCommand();
            db.Updateable<FermentModel>(link(0)).Where(t => t.TankId == tankId).ExecuteCommand();
            // Several ferments can serve one tank, so this matches every listed Id at once; an
            // empty list links none.
            db.Updateable<FermentModel>(link(tankId)).Where(t => fermentIds.Contains(t.Id)).ExecuteCommand();
            db.Updateable<DosingModel>(link(0)).Where(t => t.TankId == tankId).ExecuteCommand();
            db.Updateable<DosingModel>(link(tankId)).Where(t => t.Id == dosingId).ExecuteCommand();
            db.Updateable<PicklingModel>(link(0)).Where(t => t.TankId == tankId).ExecuteCommand();
            db.Updateable<PicklingModel>(link(tankId)).Where(t => t.Id == picklingId).ExecuteCommand();
        }

        /// <summary>
        /// Builds the column-name-to-value map for Updateable; the key must match the TankId column
        /// name.
        /// </summary>
        private static Dictionary<string, object> link(int tankId)
        {
            return new Dictionary<string, object> { { "TankId", tankId } };
        }
    }
}
