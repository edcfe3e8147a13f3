/*
 * Persists Tc_users_early rows, which hold a user's state, money, maxMoney, maxTime and disType.
 * Public reads run through GetTc_users_earliesBySql and GetTc_users_early. GetByUId returns the
 * first row found for a user. Insert and update share the parameter array from GetParameters, and
 * each insert is followed by a reload by the new earlyId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_users_earlyService
    {
        public static Tc_users_early AddTc_users_early(Tc_users_early tc_users_early)
        {
            string sql = "insert into Tc_users_early (state, uId, money, maxMoney, maxTime, disType) values (@state, @uId, @money, @maxMoney, @maxTime, @disType); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_users_early)).Rows[0][0]);
            return GetTc_users_earlyByEarlyId(newId);
        }

        public static void DeleteTc_users_early(Tc_users_early tc_users_early)
        {
            DeleteTc_users_earlyByEarlyId(tc_users_early.EarlyId);
        }

        public static void DeleteTc_users_earlyByEarlyId(int earlyId)
        {
            DBHelper.ExecuteCommand("delete from Tc_users_early where earlyId = @earlyId", new SqlParameter("@earlyId", earlyId));
        }

        /// <summary>
        /// The update matches on EarlyId, and every other column is overwritten, including uId.
        /// </summary>
        public static void ModifyTc_users_early(Tc_users_early tc_users_early)
        {
            string sql = "update Tc_users_early set state = @state, uId = @uId, money = @money, maxMoney = @maxMoney, maxTime = @maxTime, disType = @disType where earlyId = @earlyId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_users_early));
        }

        /// <summary>
        /// Unfiltered, so this returns the rows of all users.
        /// </summary>
        public static IList<Tc_users_early> GetAllTc_users_earlies()
        {
            return GetTc_users_earliesBySql("select * from Tc_users_early");
        }

        public static Tc_users_early GetTc_users_earlyByEarlyId(int earlyId)
        {
            IList<Tc_users_early> list = GetTc_users_earliesBySql("select * from Tc_users_early where earlyId = @earlyId", new SqlParameter("@earlyId", earlyId));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// The query has no order by. If a user has several rows, which one comes first is up to
        /// the server. Returns null when the user has none.
        /// </summary>
        public static Tc_users_early GetByUId(int uId)
        {
            IList<Tc_users_early> list = GetTc_users_earliesBySql("select * from Tc_users_early where uId = @uId", new SqlParameter("@uId", uId));
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_users_early> GetTc_users_earliesBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_users_early> list = new List<Tc_users_early>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_users_early(row));
            }
            return list;
        }

        /// <summary>
        /// money and maxMoney are unboxed as double, which needs a SQL float column; a decimal or
        /// real column, or a NULL, makes the cast throw. maxTime is read as text, not as a time
        /// type.
        /// </summary>
        private static Tc_users_early GetTc_users_early(DataRow row)
        {
            Tc_users_early tc_users_early = new Tc_users_early();
            tc_users_early.EarlyId = (int)row["earlyId"];
            tc_users_early.State = (string)row["state"];
            tc_users_early.UId = (int)row["uId"];
            tc_users_early.Money = (double)row["money"];
            tc_users_early.MaxMoney = (double)row["maxMoney"];
            tc_users_early.MaxTime = (string)row["maxTime"];
            tc_users_early.DisType = (string)row["disType"];
            return tc_users_early;
        }

        private static SqlParameter[] GetParameters(Tc_users_early tc_users_early)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@earlyId", tc_users_early.EarlyId),
                new SqlParameter("@state", tc_users_early.State),
                new SqlParameter("@uId", tc_users_early.UId),
                new SqlParameter("@money", tc_users_early.Money),
                new SqlParameter("@maxMoney", tc_users_early.MaxMoney),
                new SqlParameter("@maxTime", tc_users_early.MaxTime),
                new SqlParameter("@disType", tc_users_early.DisType)
            };
        }
    }
}
