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
            var list = db.Queryable<TowerModel>().OrderBy("No").ToList();
            if (tankGroupIds == null)
            {
                return list;
            }
            var tankIds = db.Queryable<TankModel>().Where(t => tankGroupIds.Contains(t.GroupId)).ToList().Select(t => t.Id).ToList();
            var towerIds = db.Queryable<TowerTankRelation>().Where(t => tankIds.Contains(t.TankId)).ToList().Select(t => t.TowerId).ToList();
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
            var r = db.Queryable<TowerTankRelation>().Where(t => t.TankId == tankId && t.IsChecked == 1).First();
            return r == null ? null : db.Queryable<TowerModel>().Where(t => t.Id == r.TowerId).First();
        }

        /// <summary>Every tower of the tank.</summary>
        public static List<TowerModel> GetByTank(int tankId)
        {
            var db = GetDb();
            var towerIds = db.Queryable<TowerTankRelation>().Where(t => t.TankId == tankId).ToList().Select(t => t.TowerId).ToList();
            return db.Queryable<TowerModel>().Where(t => towerIds.Contains(t.Id)).OrderBy("No").ToList();
        }

        /// <summary>Every tank the tower charges.</summary>
        public static List<TankModel> GetTanks(int towerId)
        {
            var db = GetDb();
            var tankIds = db.Queryable<TowerTankRelation>().Where(t => t.TowerId == towerId).ToList().Select(t => t.TankId).ToList();
            return db.Queryable<TankModel>().Where(t => tankIds.Contains(t.Id)).OrderBy("No").ToList();
        }

        public static void ChangeStatus(int id, int status)
        {
            GetDb().Updateable<TowerModel>(new Dictionary<string, object> { { "Status", status } }).Where(t => t.Id == id).ExecuteCommand();
        }

        public static void ChangeAutoHammer(int id, int value)
        {
            GetDb().Updateable<TowerModel>(new Dictionary<string, object> { { "AutoHammer", value } }).Where(t => t.Id == id).ExecuteCommand();
        }
    }
}
