/*
 * Maps rows of the Tc_noplace_twotime table to Tc_noplace_twotime objects and back, through static
 * calls on DBHelper. Insert and update share one parameter array built by GetParameters. Every
 * read goes through GetTc_noplace_twotimesBySql, which turns each DataRow into an object with
 * GetTc_noplace_twotime. Adding runs the insert and then reads the new row back by its identity,
 * so the caller gets what the table holds rather than the object it passed in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_noplace_twotimeService
    {
        public static Tc_noplace_twotime AddTc_noplace_twotime(Tc_noplace_twotime tc_noplace_twotime)
        {
            string sql = "insert into Tc_noplace_twotime (ttstime, ttendtime, ttmoney, tttweek, minhour, minmoney, pro_noplace_id, shopid) values (@ttstime, @ttendtime, @ttmoney, @tttweek, @minhour, @minmoney, @pro_noplace_id, @shopid); select @@IDENTITY";
            // The batch ends with select @@IDENTITY, so the first cell of the first row is the
            // identity SQL Server generated for this insert. It arrives as a numeric value, which
            // is why Convert.ToInt32 is used instead of a cast.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_noplace_twotime)).Rows[0][0]);
            // The object returned carries the generated Ttid. It is null only if the fresh row
            // cannot be read back.
            return GetTc_noplace_twotimeByTtid(newId);
        }

        public static void DeleteTc_noplace_twotime(Tc_noplace_twotime tc_noplace_twotime)
        {
            // Only Ttid is used; the other properties are ignored. A null argument throws
            // NullReferenceException here.
            DeleteTc_noplace_twotimeByTtid(tc_noplace_twotime.Ttid);
        }

        public static void DeleteTc_noplace_twotimeByTtid(int ttid)
        {
            DBHelper.ExecuteCommand("delete from Tc_noplace_twotime where ttid = @ttid", new SqlParameter("@ttid", ttid));
        }

        public static void ModifyTc_noplace_twotime(Tc_noplace_twotime tc_noplace_twotime)
        {
            // The target row is chosen by @ttid, so Ttid must already hold an existing key. If it
            // matches nothing, no row changes, and this method reports nothing because the
            // command's result is discarded.
            string sql = "update Tc_noplace_twotime set ttstime = @ttstime, ttendtime = @ttendtime, ttmoney = @ttmoney, tttweek = @tttweek, minhour = @minhour, minmoney = @minmoney, pro_noplace_id = @pro_noplace_id, shopid = @shopid where ttid = @ttid";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_noplace_twotime));
        }

        public static IList<Tc_noplace_twotime> GetAllTc_noplace_twotimes()
        {
            return GetTc_noplace_twotimesBySql("select * from Tc_noplace_twotime");
        }

        public static Tc_noplace_twotime GetTc_noplace_twotimeByTtid(int ttid)
        {
            IList<Tc_noplace_twotime> list = GetTc_noplace_twotimesBySql("select * from Tc_noplace_twotime where ttid = @ttid", new SqlParameter("@ttid", ttid));
            // Extra rows beyond the first are ignored. An unknown ttid yields null, not an
            // exception.
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Converts every returned row in the order the database yields them. An empty result gives
        /// an empty list, never null.
        /// </summary>
        private static IList<Tc_noplace_twotime> GetTc_noplace_twotimesBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_noplace_twotime> list = new List<Tc_noplace_twotime>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_noplace_twotime(row));
            }
            return list;
        }

        /// <summary>
        /// Each column is unboxed with a direct cast, so its stored type must match exactly: int,
        /// string or double. A NULL column arrives as DBNull.Value, and the cast then throws
        /// InvalidCastException.
        /// </summary>
        private static Tc_noplace_twotime GetTc_noplace_twotime(DataRow row)
        {
            Tc_noplace_twotime tc_noplace_twotime = new Tc_noplace_twotime();
            tc_noplace_twotime.Ttid = (int)row["ttid"];
            tc_noplace_twotime.Ttstime = (string)row["ttstime"];
            tc_noplace_twotime.Ttendtime = (string)row["ttendtime"];
            tc_noplace_twotime.Ttmoney = (double)row["ttmoney"];
            tc_noplace_twotime.Tttweek = (string)row["tttweek"];
            tc_noplace_twotime.Minhour = (double)row["minhour"];
            tc_noplace_twotime.Minmoney = (double)row["minmoney"];
            tc_noplace_twotime.Pro_noplace_id = (int)row["pro_noplace_id"];
            tc_noplace_twotime.Shopid = (int)row["shopid"];
            return tc_noplace_twotime;
        }

        private static SqlParameter[] GetParameters(Tc_noplace_twotime tc_noplace_twotime)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@ttid", tc_noplace_twotime.Ttid),
                new SqlParameter("@ttstime", tc_noplace_twotime.Ttstime),
                new SqlParameter("@ttendtime", tc_noplace_twotime.Ttendtime),
                new SqlParameter("@ttmoney", tc_noplace_twotime.Ttmoney),
                new SqlParameter("@tttweek", tc_noplace_twotime.Tttweek),
                new SqlParameter("@minhour", tc_noplace_twotime.Minhour),
                new SqlParameter("@minmoney", tc_noplace_twotime.Minmoney),
                new SqlParameter("@pro_noplace_id", tc_noplace_twotime.Pro_noplace_id),
                new SqlParameter("@shopid", tc_noplace_twotime.Shopid)
            };
        }
    }
}
