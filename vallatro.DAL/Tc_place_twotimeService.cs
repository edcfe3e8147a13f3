/*
 * Persists Tc_place_twotime records keyed by ttid, each carrying a pdetailid, a shopid and the
 * other columns listed in GetParameters. Inserts return the re-read row. Lookups by ttid come in
 * two forms, one of which also requires a matching ishave value. All reads run through
 * GetTc_place_twotimesBySql and GetTc_place_twotime, and all writes except the delete use the
 * parameter set from GetParameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_place_twotimeService
    {
        public static Tc_place_twotime AddTc_place_twotime(Tc_place_twotime tc_place_twotime)
        {
            string sql = "insert into Tc_place_twotime (ttstime, ttendtime, ttmoney, tttweek, minhour, minmoney, pdetailid, shopid, ishave, cardTypeid, doublesPrice) values (@ttstime, @ttendtime, @ttmoney, @tttweek, @minhour, @minmoney, @pdetailid, @shopid, @ishave, @cardTypeid, @doublesPrice); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_place_twotime)).Rows[0][0]);
            return GetTc_place_twotimeByTtid(newId);
        }

        /// <summary>
        /// Only Ttid is taken from the model.
        /// </summary>
        public static void DeleteTc_place_twotime(Tc_place_twotime tc_place_twotime)
        {
            DeleteTc_place_twotimeByTtid(tc_place_twotime.Ttid);
        }

        public static void DeleteTc_place_twotimeByTtid(int ttid)
        {
            DBHelper.ExecuteCommand("delete from Tc_place_twotime where ttid = @ttid", new SqlParameter("@ttid", ttid));
        }

        /// <summary>
        /// Overwrites all eleven data columns of the row whose ttid equals the model's Ttid.
        /// </summary>
        public static void ModifyTc_place_twotime(Tc_place_twotime tc_place_twotime)
        {
            string sql = "update Tc_place_twotime set ttstime = @ttstime, ttendtime = @ttendtime, ttmoney = @ttmoney, tttweek = @tttweek, minhour = @minhour, minmoney = @minmoney, pdetailid = @pdetailid, shopid = @shopid, ishave = @ishave, cardTypeid = @cardTypeid, doublesPrice = @doublesPrice where ttid = @ttid";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_place_twotime));
        }

        public static IList<Tc_place_twotime> GetAllTc_place_twotimes()
        {
            return GetTc_place_twotimesBySql("select * from Tc_place_twotime");
        }

        public static Tc_place_twotime GetTc_place_twotimeByTtid(int ttid)
        {
            IList<Tc_place_twotime> list = GetTc_place_twotimesBySql("select * from Tc_place_twotime where ttid = @ttid", new SqlParameter("@ttid", ttid));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Works like the one-argument lookup, but also returns null when the row exists and its
        /// ishave bit differs. ishave is sent as an int, so 0 matches a false bit and 1 matches a
        /// true one.
        /// </summary>
        public static Tc_place_twotime GetTc_place_twotimeByTtid(int ttid, int ishave)
        {
            IList<Tc_place_twotime> list = GetTc_place_twotimesBySql("select * from Tc_place_twotime where ttid = @ttid and ishave = @ishave", new SqlParameter("@ttid", ttid), new SqlParameter("@ishave", ishave));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Every query must return all the columns GetTc_place_twotime reads.
        /// </summary>
        private static IList<Tc_place_twotime> GetTc_place_twotimesBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_place_twotime> list = new List<Tc_place_twotime>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_place_twotime(row));
            }
            return list;
        }

        /// <summary>
        /// ttstime and ttendtime may be NULL and become null. ttmoney, minhour, minmoney and
        /// doublesPrice must hold float values and ishave must hold a bit, or the unboxing casts
        /// throw.
        /// </summary>
        private static Tc_place_twotime GetTc_place_twotime(DataRow row)
        {
            Tc_place_twotime tc_place_twotime = new Tc_place_twotime();
            tc_place_twotime.Ttid = (int)row["ttid"];
            tc_place_twotime.Ttstime = row["ttstime"] as string;
            tc_place_twotime.Ttendtime = row["ttendtime"] as string;
            tc_place_twotime.Ttmoney = (double)row["ttmoney"];
            tc_place_twotime.Tttweek = (string)row["tttweek"];
            tc_place_twotime.Minhour = (double)row["minhour"];
            tc_place_twotime.Minmoney = (double)row["minmoney"];
            tc_place_twotime.Pdetailid = (int)row["pdetailid"];
            tc_place_twotime.Shopid = (int)row["shopid"];
            tc_place_twotime.Ishave = (bool)row["ishave"];
            tc_place_twotime.CardTypeid = (int)row["cardTypeid"];
            tc_place_twotime.DoublesPrice = (double)row["doublesPrice"];
            return tc_place_twotime;
        }

        private static SqlParameter[] GetParameters(Tc_place_twotime tc_place_twotime)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@ttid", tc_place_twotime.Ttid),
                new SqlParameter("@ttstime", tc_place_twotime.Ttstime),
                new SqlParameter("@ttendtime", tc_place_twotime.Ttendtime),
                new SqlParameter("@ttmoney", tc_place_twotime.Ttmoney),
                new SqlParameter("@tttweek", tc_place_twotime.Tttweek),
                new SqlParameter("@minhour", tc_place_twotime.Minhour),
                new SqlParameter("@minmoney", tc_place_twotime.Minmoney),
                new SqlParameter("@pdetailid", tc_place_twotime.Pdetailid),
                new SqlParameter("@shopid", tc_place_twotime.Shopid),
                new SqlParameter("@ishave", tc_place_twotime.Ishave),
                new SqlParameter("@cardTypeid", tc_place_twotime.CardTypeid),
                new SqlParameter("@doublesPrice", tc_place_twotime.DoublesPrice)
            };
        }
    }
}
