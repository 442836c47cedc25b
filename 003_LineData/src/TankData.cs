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
            var ascents = db.Queryable<AscentModel>().ToList();
            var ferments = db.Queryable<FermentModel>().OrderBy("No").ToList();
            var dosings = db.Queryable<DosingModel>().ToList();
            var picklings = db.Queryable<PicklingModel>().ToList();
            foreach (var tank in list)
            {
                tank.Ascent = ascents.FirstOrDefault(t => t.TankId == tank.Id);
                tank.FermentList = ferments.Where(t => t.TankId == tank.Id).ToList();
                tank.Ferment = tank.FermentList.FirstOrDefault();
                tank.Dosing = dosings.FirstOrDefault(t => t.TankId == tank.Id);
                tank.Pickling = picklings.FirstOrDefault(t => t.TankId == tank.Id);
            }
            return list;
        }
    }
}
