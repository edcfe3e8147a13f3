/*
 * Persists Tc_users_late rows, which hold a user's state, maxMinute, several money amounts,
 * maxTime and disType. All reads pass through GetTc_users_latesBySql, which maps rows with
 * GetTc_users_late. GetByUId keeps the first row found for a user. Insert and update bind the same
 * nine named parameters from GetParameters, and an insert returns the row reloaded by its new
 * lateId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_users_lateService
    {
        public static Tc_users_late AddTc_users_late(Tc_users_late tc_users_late)
        {
            string sql = "insert into Tc_users_late (state, uId, maxMinute, money, overMoney, maxMoney, maxTime, disType) values (@state, @uId, @maxMinute, @money, @overMoney, @maxMoney, @maxTime, @disType); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_users_late)).Rows[0][0]);
            return GetTc_users_lateByLateId(newId);
        }

        public static void DeleteTc_users_late(Tc_users_late tc_users_late)
        {
            DeleteTc_users_lateByLateId(tc_users_late.LateId);
        }

        public static void DeleteTc_users_lateByLateId(int lateId)
        {
            DBHelper.ExecuteCommand("delete from Tc_users_late where lateId = @lateId", new SqlParameter("@lateId", lateId));
        }

        /// <summary>
        /// The update matches on LateId, and all eight other columns are overwritten from the
        /// object.
        /// </summary>
        public static void ModifyTc_users_late(Tc_users_late tc_users_late)
        {
            string sql = "update Tc_users_late set state = @state, uId = @uId, maxMinute = @maxMinute, money = @money, overMoney = @overMoney, maxMoney = @maxMoney, maxTime = @maxTime, disType = @disType where lateId = @lateId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_users_late));
        }

        /// <summary>
        /// Unfiltered, so this returns the rows of all users.
        /// </summary>
        public static IList<Tc_users_late> GetAllTc_users_lates()
        {
            return GetTc_users_latesBySql("select * from Tc_users_late");
        }

        public static Tc_users_late GetTc_users_lateByLateId(int lateId)
        {
            IList<Tc_users_late> list = GetTc_users_latesBySql("select * from Tc_users_late where lateId = @lateId", new SqlParameter("@lateId", lateId));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// There is no order by: with several rows for one user, the row returned depends on the
        /// server. Returns null when the user has none.
        /// </summary>
        public static Tc_users_late GetByUId(int uId)
        {
            IList<Tc_users_late> list = GetTc_users_latesBySql("select * from Tc_users_late where uId = @uId", new SqlParameter("@uId", uId));
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_users_late> GetTc_users_latesBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_users_late> list = new List<Tc_users_late>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_users_late(row));
            }
            return list;
        }

        /// <summary>
        /// maxMinute is read as a string, while money, overMoney and maxMoney are unboxed as double
        /// and need float columns. maxTime and disType are text. A NULL in any column makes its
        /// cast throw.
        /// </summary>
        private static Tc_users_late GetTc_users_late(DataRow row)
        {
            Tc_users_late tc_users_late = new Tc_users_late();
            tc_users_late.LateId = (int)row["lateId"];
            tc_users_late.State = (string)row["state"];
            tc_users_late.UId = (int)row["uId"];
            tc_users_late.MaxMinute = (string)row["maxMinute"];
            tc_users_late.Money = (double)row["money"];
            tc_users_late.OverMoney = (double)row["overMoney"];
            tc_users_late.MaxMoney = (double)row["maxMoney"];
            tc_users_late.MaxTime = (string)row["maxTime"];
            tc_users_late.DisType = (string)row["disType"];
            return tc_users_late;
        }

        private static SqlParameter[] GetParameters(Tc_users_late tc_users_late)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@lateId", tc_users_late.LateId),
                new SqlParameter("@state", tc_users_late.State),
                new SqlParameter("@uId", tc_users_late.UId),
                new SqlParameter("@maxMinute", tc_users_late.MaxMinute),
                new SqlParameter("@money", tc_users_late.Money),
                new SqlParameter("@overMoney", tc_users_late.OverMoney),
                new SqlParameter("@maxMoney", tc_users_late.MaxMoney),
                new SqlParameter("@maxTime", tc_users_late.MaxTime),
                new SqlParameter("@disType", tc_users_late.DisType)
            };
        }
    }
}
