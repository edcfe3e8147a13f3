/*
 * Provides create, read, update and delete access to the Tc_fastival_money table over DBHelper,
 * with one shared row mapper and one shared parameter builder. Reads pass through
 * GetTc_fastival_moneysBySql, which maps each row with GetTc_fastival_money. The by-id lookup
 * reduces that list to its first element, or null. Insert and update both take their arguments
 * from GetParameters. Rows can be removed one at a time by fmid, or all at once by ftid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_fastival_moneyService
    {
        public static Tc_fastival_money AddTc_fastival_money(Tc_fastival_money tc_fastival_money)
        {
            string sql = "insert into Tc_fastival_money (fmstime, fmetime, fmmoney, ftid, placeid, shopid, ishave, cardTypeId) values (@fmstime, @fmetime, @fmmoney, @ftid, @placeid, @shopid, @ishave, @cardTypeId); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_fastival_money)).Rows[0][0]);
            return GetTc_fastival_moneyByFmid(newId);
        }

        public static void DeleteTc_fastival_money(Tc_fastival_money tc_fastival_money)
        {
            DeleteTc_fastival_moneyByFmid(tc_fastival_money.Fmid);
        }

        public static void DeleteTc_fastival_moneyByFmid(int fmid)
        {
            DBHelper.ExecuteCommand("delete from Tc_fastival_money where fmid = @fmid", new SqlParameter("@fmid", fmid));
        }

        /// <summary>
        /// The ExecuteCommand result is discarded here. The row is matched by Fmid alone, and all
        /// eight other columns are overwritten from the object.
        /// </summary>
        public static void ModifyTc_fastival_money(Tc_fastival_money tc_fastival_money)
        {
            string sql = "update Tc_fastival_money set fmstime = @fmstime, fmetime = @fmetime, fmmoney = @fmmoney, ftid = @ftid, placeid = @placeid, shopid = @shopid, ishave = @ishave, cardTypeId = @cardTypeId where fmid = @fmid";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_fastival_money));
        }

        /// <summary>
        /// Deletes every row that carries the given ftid, not just one.
        /// </summary>
        public static void DeleteTc_fastival_moneyByFtid(int ftid)
        {
            DBHelper.ExecuteCommand("delete from Tc_fastival_money where ftid = @ftid", new SqlParameter("@ftid", ftid));
        }

        public static IList<Tc_fastival_money> GetAllTc_fastival_moneys()
        {
            return GetTc_fastival_moneysBySql("select * from Tc_fastival_money");
        }

        public static Tc_fastival_money GetTc_fastival_moneyByFmid(int fmid)
        {
            IList<Tc_fastival_money> list = GetTc_fastival_moneysBySql("select * from Tc_fastival_money where fmid = @fmid", new SqlParameter("@fmid", fmid));
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_fastival_money> GetTc_fastival_moneysBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_fastival_money> list = new List<Tc_fastival_money>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_fastival_money(row));
            }
            return list;
        }

        /// <summary>
        /// fmstime and fmetime are read with as, so a DBNull or non-string value gives null. The
        /// other columns are unboxed directly and throw on DBNull or on a different stored type,
        /// for example a decimal in fmmoney where double is expected.
        /// </summary>
        private static Tc_fastival_money GetTc_fastival_money(DataRow row)
        {
            Tc_fastival_money tc_fastival_money = new Tc_fastival_money();
            tc_fastival_money.Fmid = (int)row["fmid"];
            tc_fastival_money.Fmstime = row["fmstime"] as string;
            tc_fastival_money.Fmetime = row["fmetime"] as string;
            tc_fastival_money.Fmmoney = (double)row["fmmoney"];
            tc_fastival_money.Ftid = (int)row["ftid"];
            tc_fastival_money.Placeid = (int)row["placeid"];
            tc_fastival_money.Shopid = (int)row["shopid"];
            tc_fastival_money.Ishave = (bool)row["ishave"];
            tc_fastival_money.CardTypeId = (int)row["cardTypeId"];
            return tc_fastival_money;
        }

        private static SqlParameter[] GetParameters(Tc_fastival_money tc_fastival_money)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@fmid", tc_fastival_money.Fmid),
                new SqlParameter("@fmstime", tc_fastival_money.Fmstime),
                new SqlParameter("@fmetime", tc_fastival_money.Fmetime),
                new SqlParameter("@fmmoney", tc_fastival_money.Fmmoney),
                new SqlParameter("@ftid", tc_fastival_money.Ftid),
                new SqlParameter("@placeid", tc_fastival_money.Placeid),
                new SqlParameter("@shopid", tc_fastival_money.Shopid),
                new SqlParameter("@ishave", tc_fastival_money.Ishave),
                new SqlParameter("@cardTypeId", tc_fastival_money.CardTypeId)
            };
        }
    }
}
