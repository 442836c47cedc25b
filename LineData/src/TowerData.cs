/*
 * Reads and writes tower rows and the tower-tank links stored as TowerTankRelation rows. Lookups
 * across a link run in two steps: the link rows are fetched and their ids projected in memory,
 * then a second query or an in-memory filter picks the towers or tanks. ToDelete removes a tower's
 * links along with it, and when SaveRelation saves a link as checked, that link becomes the tank's
 * only checked one.
 */
using SqlSugar;
using System.Collections.Generic;
using System.Linq;
using LineData.Models;

namespace LineData
{
    public class TowerData : DataBase
    {
        /// <summary>Towers that charge tanks of the given tank groups (all towers when null).</summary>
        public static List<TowerModel> GetList(List<int> tankGroupIds = null)
        {
            var db = GetDb();
            // Every tower is loaded and ordered by No first, for both the null and the filtered
            // path.
            var list = db.Queryable<TowerModel>().OrderBy("No").ToList();
            if (tankGroupIds == null)
            {
                return list;
            }
            // An empty list is not null, so it takes this filtering path instead of returning
            // every tower.
            var tankIds = db.Queryable<TankModel>().Where(t => tankGroupIds.Contains(t.GroupId)).ToList().Select(t => t.Id).ToList();
            var towerIds = db.Queryable<TowerTankRelation>().Where(t => tankIds.Contains(t.TankId)).ToList().Select(t => t.TowerId).ToList();
            // Filters the already ordered tower list, so each tower appears once and in No order.
            // If tower 4 charges tanks 1 and 2 in the chosen groups, towerIds holds 4 twice but
            // the result holds tower 4 once.
            return list.Where(t => towerIds.Contains(t.Id)).ToList();
        }

        public static TowerModel GetOne(int id)
        {
            return GetDb().Queryable<TowerModel>().Where(t => t.Id == id).First();
        }

        /// <summary>The tower checked for the tank, or null.</summary>
        public static TowerModel GetByChecked(int tankId)
        {
            var db = GetDb();
            // First yields null when no checked link exists. If several links were checked, which
            // one it picks is not fixed.
            var r = db.Queryable<TowerTankRelation>().Where(t => t.TankId == tankId && t.IsChecked == 1).First();
            // The tower query runs only when a checked link exists. A link whose tower row is gone
            // also gives null.
            return r == null ? null : db.Queryable<TowerModel>().Where(t => t.Id == r.TowerId).First();
        }

        /// <summary>Every tower of the tank.</summary>
        public static List<TowerModel> GetByTank(int tankId)
        {
            var db = GetDb();
            // The ids are projected after ToList, in memory, and then passed to the second query
            // as a list.
            var towerIds = db.Queryable<TowerTankRelation>().Where(t => t.TankId == tankId).ToList().Select(t => t.TowerId).ToList();
            return db.Queryable<TowerModel>().Where(t => towerIds.Contains(t.Id)).OrderBy("No").ToList();
        }

        /// <summary>Every tank the tower charges.</summary>
        public static List<TankModel> GetTanks(int towerId)
        {
            var db = GetDb();
            // Same two-step lookup as GetByTank, in the tank direction, ordered by tank No.
            var tankIds = db.Queryable<TowerTankRelation>().Where(t => t.TowerId == towerId).ToList().Select(t => t.TankId).ToList();
            return db.Queryable<TankModel>().Where(t => tankIds.Contains(t.Id)).OrderBy("No").ToList();
        }

        public static void ChangeStatus(int id, int status)
        {
            // Writes only the Status column, named by string, of the row with this Id.
            GetDb().Updateable<TowerModel>(new Dictionary<string, object> { { "Status", status } }).Where(t => t.Id == id).ExecuteCommand();
        }

        public static void ChangeAutoHammer(int id, int value)
        {
            // Writes only the AutoHammer column, in the same way as ChangeStatus.
            GetDb().Updateable<TowerModel>(new Dictionary<string, object> { { "AutoHammer", value } }).Where(t => t.Id == id).ExecuteCommand();
        }

        /// <summary>Whether another row (not excludeId) already has number no.</summary>
        public static bool ExistNo(int no, int excludeId)
        {
            return GetDb().Queryable<TowerModel>().Where(t => t.No == no && t.Id != excludeId).Any();
        }

        public static int ToAdd(TowerModel model)
        {
            return GetDb().Insertable(model).ExecuteReturnIdentity();
        }

        public static void ToEdit(TowerModel model)
        {
            GetDb().Updateable(model).ExecuteCommand();
        }

        public static void ToDelete(int id)
        {
            GetDb().Deleteable<TowerModel>().In(id).ExecuteCommand();
            // Links that point at the deleted tower are removed too, so GetByTank and GetTanks do
            // not return it.
            GetDb().Deleteable<TowerTankRelation>().Where(t => t.TowerId == id).ExecuteCommand();
        }

        public static List<TowerTankRelation> GetRelations()
        {
            return GetDb().Queryable<TowerTankRelation>().ToList();
        }

        /// <summary>Links or unlinks a tower and a tank; a tank has one checked tower, so checking this one unchecks its others.</summary>
        public static void SaveRelation(int towerId, int tankId, bool linked, bool isChecked)
        {
            var db = GetDb();
            // Deleting the pair first means saving again replaces the link instead of duplicating
            // it; after this call a tower-tank pair has at most one row.
            db.Deleteable<TowerTankRelation>().Where(t => t.TowerId == towerId && t.TankId == tankId).ExecuteCommand();
            if (!linked)
            {
                // Unlinking is only the delete above.
                return;
            }
            if (isChecked)
            {
                // Unchecking the tank's other links must come before the insert; done after it,
                // the new row would be unchecked as well.
                db.Updateable<TowerTankRelation>(new Dictionary<string, object> { { "IsChecked", 0 } }).Where(t => t.TankId == tankId).ExecuteCommand();
            }
            // Saved with isChecked false, the link is unchecked. If the deleted row had been the
            // checked one, the tank is left with no checked tower and GetByChecked returns null.
            db.Insertable(new TowerTankRelation { TowerId = towerId, TankId = tankId, IsChecked = isChecked ? 1 : 0 }).ExecuteCommand();
        }
    }
}
