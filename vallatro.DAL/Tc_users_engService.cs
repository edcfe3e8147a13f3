/*
 * Maps Tc_users_eng rows, keyed by engId and tied to a user by uId, to objects and back. Reads go
 * through GetTc_users_engsBySql and GetTc_users_eng. GetByUId and GetTc_users_engByEngId each keep
 * only the first row returned. An insert reloads the stored row by its new key, and an update
 * writes every column back by engId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_users_engService
    {
        public static Tc_users_eng AddTc_users_eng(Tc_users_eng tc_users_eng)
        {
            string sql = "insert into Tc_users_eng (state, uId, money, maxNum, disMoney) values (@state, @uId, @money, @maxNum, @disMoney); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_users_eng)).Rows[0][0]);
            return GetTc_users_engByEngId(newId);
        }

        public static void DeleteTc_users_eng(Tc_users_eng tc_users_eng)
        {
            DeleteTc_users_engByEngId(tc_users_eng.EngId);
        }

        public static void DeleteTc_users_engByEngId(int engId)
        {
            DBHelper.ExecuteCommand("delete from Tc_users_eng where engId = @engId", new SqlParameter("@engId", engId));
        }

        /// <summary>
        /// The update matches on EngId; state, uId, money, maxNum and disMoney are all replaced.
        /// </summary>
        public static void ModifyTc_users_eng(Tc_users_eng tc_users_eng)
        {
            string sql = "update Tc_users_eng set state = @state, uId = @uId, money = @money, maxNum = @maxNum, disMoney = @disMoney where engId = @engId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_users_eng));
        }

        public static IList<Tc_users_eng> GetAllTc_users_engs()
        {
            return GetTc_users_engsBySql("select * from Tc_users_eng");
        }

        /// <summary>
        /// The query has no order by, so with several rows for one user the first one depends on
        /// the server. Returns null when the user has none.
        /// </summary>
        public static Tc_users_eng GetByUId(int uId)
        {
            IList<Tc_users_eng> list = GetTc_users_engsBySql("select * from Tc_users_eng where uId = @uId", new SqlParameter("@uId", uId));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Returns null when no row has this engId.
        /// </summary>
        public static Tc_users_eng GetTc_users_engByEngId(int engId)
        {
            IList<Tc_users_eng> list = GetTc_users_engsBySql("select * from Tc_users_eng where engId = @engId", new SqlParameter("@engId", engId));
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_users_eng> GetTc_users_engsBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_users_eng> list = new List<Tc_users_eng>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_users_eng(row));
            }
            return list;
        }

        /// <summary>
        /// Unlike the early and late tables, money and disMoney here are read as strings, so those
        /// columns must be text; maxNum must be an int column. A NULL in any column makes its cast
        /// throw.
        /// </summary>
        private static Tc_users_eng GetTc_users_eng(DataRow row)
        {
            Tc_users_eng tc_users_eng = new Tc_users_eng();
            tc_users_eng.EngId = (int)row["engId"];
            tc_users_eng.State = (string)row["state"];
            tc_users_eng.UId = (int)row["uId"];
            tc_users_eng.Money = (string)row["money"];
            tc_users_eng.MaxNum = (int)row["maxNum"];
            tc_users_eng.DisMoney = (string)row["disMoney"];
            return tc_users_eng;
        }

        private static SqlParameter[] GetParameters(Tc_users_eng tc_users_eng)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@engId", tc_users_eng.EngId),
                new SqlParameter("@state", tc_users_eng.State),
                new SqlParameter("@uId", tc_users_eng.UId),
                new SqlParameter("@money", tc_users_eng.Money),
                new SqlParameter("@maxNum", tc_users_eng.MaxNum),
                new SqlParameter("@disMoney", tc_users_eng.DisMoney)
            };
        }
    }
}
