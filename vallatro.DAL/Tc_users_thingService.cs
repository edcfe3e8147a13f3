/*
 * Stores and loads Tc_users_thing records through DBHelper. GetTc_users_thing turns each result
 * row into an object, and GetParameters turns each object into parameters. Insert and update share
 * that parameter array, and every read goes through GetTc_users_thingsBySql.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_users_thingService
    {
        public static Tc_users_thing AddTc_users_thing(Tc_users_thing tc_users_thing)
        {
            string sql = "insert into Tc_users_thing (state, uId, hourMoney, maxMoney) values (@state, @uId, @hourMoney, @maxMoney); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_users_thing)).Rows[0][0]);
            return GetTc_users_thingByThId(newId);
        }

        public static void DeleteTc_users_thing(Tc_users_thing tc_users_thing)
        {
            DeleteTc_users_thingByThId(tc_users_thing.ThId);
        }

        public static void DeleteTc_users_thingByThId(int thId)
        {
            DBHelper.ExecuteCommand("delete from Tc_users_thing where thId = @thId", new SqlParameter("@thId", thId));
        }

        /// <summary>
        /// The where clause uses ThId, so the object must carry an existing key; a ThId that
        /// matches no row updates nothing.
        /// </summary>
        public static void ModifyTc_users_thing(Tc_users_thing tc_users_thing)
        {
            string sql = "update Tc_users_thing set state = @state, uId = @uId, hourMoney = @hourMoney, maxMoney = @maxMoney where thId = @thId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_users_thing));
        }

        public static IList<Tc_users_thing> GetAllTc_users_things()
        {
            return GetTc_users_thingsBySql("select * from Tc_users_thing");
        }

        /// <summary>
        /// Null when no row has this key.
        /// </summary>
        public static Tc_users_thing GetTc_users_thingByThId(int thId)
        {
            IList<Tc_users_thing> list = GetTc_users_thingsBySql("select * from Tc_users_thing where thId = @thId", new SqlParameter("@thId", thId));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Returns the first row for the user, or null if there is none. The query has no order by,
        /// so if several rows share a uId, the database decides which one comes first.
        /// </summary>
        public static Tc_users_thing GetByUId(int uId)
        {
            IList<Tc_users_thing> list = GetTc_users_thingsBySql("select * from Tc_users_thing where uId = @uId", new SqlParameter("@uId", uId));
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_users_thing> GetTc_users_thingsBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_users_thing> list = new List<Tc_users_thing>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_users_thing(row));
            }
            return list;
        }

        /// <summary>
        /// The casts need non-null values of the matching type. hourMoney and maxMoney are read as
        /// strings, not numbers.
        /// </summary>
        private static Tc_users_thing GetTc_users_thing(DataRow row)
        {
            Tc_users_thing tc_users_thing = new Tc_users_thing();
            tc_users_thing.ThId = (int)row["thId"];
            tc_users_thing.State = (string)row["state"];
            tc_users_thing.UId = (int)row["uId"];
            tc_users_thing.HourMoney = (string)row["hourMoney"];
            tc_users_thing.MaxMoney = (string)row["maxMoney"];
            return tc_users_thing;
        }

        private static SqlParameter[] GetParameters(Tc_users_thing tc_users_thing)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@thId", tc_users_thing.ThId),
                new SqlParameter("@state", tc_users_thing.State),
                new SqlParameter("@uId", tc_users_thing.UId),
                new SqlParameter("@hourMoney", tc_users_thing.HourMoney),
                new SqlParameter("@maxMoney", tc_users_thing.MaxMoney)
            };
        }
    }
}
