using SqlSugar;

namespace LineData
{
    /// <summary>Base of the data classes: gives them the database client.</summary>
    public class DataBase
    {
        public static SqlSugarClient GetDb()
        {
            return DataManager.GetDb();
        }
    }
}
