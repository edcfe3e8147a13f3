/*
 * Persists Tc_users_over rows, which hold a user's state, hourMoney, minute1 and minute2. Reads go
 * through GetTc_users_oversBySql, which maps each row with GetTc_users_over. GetByUId and
 * GetTc_users_overByOverId return only the first match, or null. Insert and update share one
 * parameter array, and an insert returns the row reloaded by its new overId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_users_overService
    {
        public static Tc_users_over AddTc_users_over(Tc_users_over tc_users_over)
        {
            string sql = "insert into Tc_users_over (state, uId, hourMoney, minute1, minute2) values (@state, @uId, @hourMoney, @minute1, @minute2); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_users_over)).Rows[0][0]);
            return GetTc_users_overByOverId(newId);
        }

        public static void DeleteTc_users_over(Tc_users_over tc_users_over)
        {
            DeleteTc_users_overByOverId(tc_users_over.OverId);
        }

        public static void DeleteTc_users_overByOverId(int overId)
        {
            DBHelper.ExecuteCommand("delete from Tc_users_over where overId = @overId", new SqlParameter("@overId", overId));
        }

        /// <summary>
        /// The update matches on OverId; state, uId, hourMoney, minute1 and minute2 are all
        /// replaced.
        /// </summary>
        public static void ModifyTc_users_over(Tc_users_over tc_users_over)
        {
            string sql = "update Tc_users_over set state = @state, uId = @uId, hourMoney = @hourMoney, minute1 = @minute1, minute2 = @minute2 where overId = @overId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_users_over));
        }

        /// <summary>
        /// Unfiltered, so this returns the rows of all users.
        /// </summary>
        public static IList<Tc_users_over> GetAllTc_users_overs()
        {
            return GetTc_users_oversBySql("select * from Tc_users_over");
        }

        public static Tc_users_over GetTc_users_overByOverId(int overId)
        {
            IList<Tc_users_over> list = GetTc_users_oversBySql("select * from Tc_users_over where overId = @overId", new SqlParameter("@overId", overId));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// There is no order by, so with several rows for one user the one returned depends on the
        /// server. Returns null when the user has none.
        /// </summary>
        public static Tc_users_over GetByUId(int uId)
        {
            IList<Tc_users_over> list = GetTc_users_oversBySql("select * from Tc_users_over where uId = @uId", new SqlParameter("@uId", uId));
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_users_over> GetTc_users_oversBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_users_over> list = new List<Tc_users_over>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_users_over(row));
            }
            return list;
        }

        /// <summary>
        /// hourMoney is unboxed as double and needs a float column, while minute1 and minute2 must
        /// be int columns. A NULL in any of them makes the cast throw.
        /// </summary>
        private static Tc_users_over GetTc_users_over(DataRow row)
        {
            Tc_users_over tc_users_over = new Tc_users_over();
            tc_users_over.OverId = (int)row["overId"];
            tc_users_over.State = (string)row["state"];
            tc_users_over.UId = (int)row["uId"];
            tc_users_over.HourMoney = (double)row["hourMoney"];
            tc_users_over.Minute1 = (int)row["minute1"];
            tc_users_over.Minute2 = (int)row["minute2"];
            return tc_users_over;
        }

        private static SqlParameter[] GetParameters(Tc_users_over tc_users_over)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@overId", tc_users_over.OverId),
                new SqlParameter("@state", tc_users_over.State),
                new SqlParameter("@uId", tc_users_over.UId),
                new SqlParameter("@hourMoney", tc_users_over.HourMoney),
                new SqlParameter("@minute1", tc_users_over.Minute1),
                new SqlParameter("@minute2", tc_users_over.Minute2)
            };
        }
    }
}
