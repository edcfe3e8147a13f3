/*
 * Records and reads Tc_users_dk rows; each holds a uId with dkTime and dkDate stored as strings.
 * Besides insert, update, delete and key lookups, GetByMaxUId and GetByMinUId both call GetByUId
 * to fetch one row of a user, and they differ only in sort direction. All reads end in
 * GetTc_users_dksBySql and the row mapper GetTc_users_dk.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_users_dkService
    {
        /// <summary>
        /// The batch result's first cell is the new dkId. The stored row is then reloaded and
        /// returned.
        /// </summary>
        public static Tc_users_dk AddTc_users_dk(Tc_users_dk tc_users_dk)
        {
            string sql = "insert into Tc_users_dk (uId, dkTime, dkDate) values (@uId, @dkTime, @dkDate); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_users_dk)).Rows[0][0]);
            return GetTc_users_dkByDkId(newId);
        }

        public static void DeleteTc_users_dk(Tc_users_dk tc_users_dk)
        {
            DeleteTc_users_dkByDkId(tc_users_dk.DkId);
        }

        public static void DeleteTc_users_dkByDkId(int dkId)
        {
            DBHelper.ExecuteCommand("delete from Tc_users_dk where dkId = @dkId", new SqlParameter("@dkId", dkId));
        }

        public static void ModifyTc_users_dk(Tc_users_dk tc_users_dk)
        {
            string sql = "update Tc_users_dk set uId = @uId, dkTime = @dkTime, dkDate = @dkDate where dkId = @dkId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_users_dk));
        }

        /// <summary>
        /// Unfiltered, so this returns every row for every user.
        /// </summary>
        public static IList<Tc_users_dk> GetAllTc_users_dks()
        {
            return GetTc_users_dksBySql("select * from Tc_users_dk");
        }

        public static Tc_users_dk GetTc_users_dkByDkId(int dkId)
        {
            IList<Tc_users_dk> list = GetTc_users_dksBySql("select * from Tc_users_dk where dkId = @dkId", new SqlParameter("@dkId", dkId));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Returns the user's row with the highest dkId, limited to one dkDate unless the date-skip
        /// value is passed.
        /// </summary>
        public static Tc_users_dk GetByMaxUId(int uId, string dkDate)
        {
            return GetByUId(uId, dkDate, "desc");
        }

        /// <summary>
        /// Returns the user's row with the lowest dkId, under the same date rule as GetByMaxUId.
        /// </summary>
        public static Tc_users_dk GetByMinUId(int uId, string dkDate)
        {
            return GetByUId(uId, dkDate, "asc");
        }

        private static Tc_users_dk GetByUId(int uId, string dkDate, string order)
        {
            string sql = "select top 1 * from Tc_users_dk where uId = @uId";
            if (dkDate != "1900-01-01")
            {
                sql += " and dkDate = @dkDate";
            }
            // top 1 with order by dkId picks the first or the last row by key. Returns null when
            // the user has no matching row.
            IList<Tc_users_dk> list = GetTc_users_dksBySql(sql + " order by dkId " + order, new SqlParameter("@uId", uId), new SqlParameter("@dkDate", dkDate));
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_users_dk> GetTc_users_dksBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_users_dk> list = new List<Tc_users_dk>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_users_dk(row));
            }
            return list;
        }

        /// <summary>
        /// dkTime and dkDate are read as strings, so both must be text columns; a NULL in either
        /// makes its cast throw.
        /// </summary>
        private static Tc_users_dk GetTc_users_dk(DataRow row)
        {
            Tc_users_dk tc_users_dk = new Tc_users_dk();
            tc_users_dk.DkId = (int)row["dkId"];
            tc_users_dk.UId = (int)row["uId"];
            tc_users_dk.DkTime = (string)row["dkTime"];
            tc_users_dk.DkDate = (string)row["dkDate"];
            return tc_users_dk;
        }

        private static SqlParameter[] GetParameters(Tc_users_dk tc_users_dk)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@dkId", tc_users_dk.DkId),
                new SqlParameter("@uId", tc_users_dk.UId),
                new SqlParameter("@dkTime", tc_users_dk.DkTime),
                new SqlParameter("@dkDate", tc_users_dk.DkDate)
            };
        }
    }
}
