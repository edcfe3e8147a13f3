/*
 * Saves and reads Tc_users_weak records through DBHelper. GetParameters turns an object into
 * parameters for both insert and update. GetTc_users_weak rebuilds an object from each row
 * returned through GetTc_users_weaksBySql.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_users_weakService
    {
        public static Tc_users_weak AddTc_users_weak(Tc_users_weak tc_users_weak)
        {
            string sql = "insert into Tc_users_weak (state, uId, hourMoney, maxMoney) values (@state, @uId, @hourMoney, @maxMoney); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_users_weak)).Rows[0][0]);
            return GetTc_users_weakByWeakId(newId);
        }

        public static void DeleteTc_users_weak(Tc_users_weak tc_users_weak)
        {
            DeleteTc_users_weakByWeakId(tc_users_weak.WeakId);
        }

        public static void DeleteTc_users_weakByWeakId(int weakId)
        {
            DBHelper.ExecuteCommand("delete from Tc_users_weak where weakId = @weakId", new SqlParameter("@weakId", weakId));
        }

        /// <summary>
        /// Matches on WeakId, so the object needs an existing key; if no row has that key, nothing
        /// is updated.
        /// </summary>
        public static void ModifyTc_users_weak(Tc_users_weak tc_users_weak)
        {
            string sql = "update Tc_users_weak set state = @state, uId = @uId, hourMoney = @hourMoney, maxMoney = @maxMoney where weakId = @weakId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_users_weak));
        }

        public static IList<Tc_users_weak> GetAllTc_users_weaks()
        {
            return GetTc_users_weaksBySql("select * from Tc_users_weak");
        }

        /// <summary>
        /// Null when this key has no row.
        /// </summary>
        public static Tc_users_weak GetTc_users_weakByWeakId(int weakId)
        {
            IList<Tc_users_weak> list = GetTc_users_weaksBySql("select * from Tc_users_weak where weakId = @weakId", new SqlParameter("@weakId", weakId));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Gives the first row for the user, or null if there is none. Without an order by, the
        /// database decides which row comes first when a uId appears more than once.
        /// </summary>
        public static Tc_users_weak GetByUId(int uId)
        {
            IList<Tc_users_weak> list = GetTc_users_weaksBySql("select * from Tc_users_weak where uId = @uId", new SqlParameter("@uId", uId));
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_users_weak> GetTc_users_weaksBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_users_weak> list = new List<Tc_users_weak>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_users_weak(row));
            }
            return list;
        }

        /// <summary>
        /// Direct casts: a null column or one of another type throws InvalidCastException.
        /// hourMoney and maxMoney stay strings.
        /// </summary>
        private static Tc_users_weak GetTc_users_weak(DataRow row)
        {
            Tc_users_weak tc_users_weak = new Tc_users_weak();
            tc_users_weak.WeakId = (int)row["weakId"];
            tc_users_weak.State = (string)row["state"];
            tc_users_weak.UId = (int)row["uId"];
            tc_users_weak.HourMoney = (string)row["hourMoney"];
            tc_users_weak.MaxMoney = (string)row["maxMoney"];
            return tc_users_weak;
        }

        private static SqlParameter[] GetParameters(Tc_users_weak tc_users_weak)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@weakId", tc_users_weak.WeakId),
                new SqlParameter("@state", tc_users_weak.State),
                new SqlParameter("@uId", tc_users_weak.UId),
                new SqlParameter("@hourMoney", tc_users_weak.HourMoney),
                new SqlParameter("@maxMoney", tc_users_weak.MaxMoney)
            };
        }
    }
}
